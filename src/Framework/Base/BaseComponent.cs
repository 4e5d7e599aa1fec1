using Framework.Event;
using UnityEngine;

namespace Framework.Base
{
    /// <summary>
    /// A framework part living on the hub object. The hub adds it and calls OnInit once; the rest
    /// runs from Unity's own messages.
    /// </summary>
    public abstract class BaseComponent : MonoBehaviour
    {
        protected static EventComponent Event => Game.Script.Launcher.SelbeTor.Init.Event;

        public virtual void OnInit()
        {
        }
    }
}
