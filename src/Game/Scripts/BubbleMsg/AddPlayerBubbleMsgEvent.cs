/*
 * Event args carrying a uid and message text. OnRecycle is empty, so neither field is cleared on
 * recycle.
 */
using DG.Tweening;
using Framework.Event;
using Framework.Event.Args;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.Scripts.BubbleMsg
{
    public class AddPlayerBubbleMsgEvent : BaseEventArgs
    {
        public string uid;
        public string msgInfo;

        public override void OnRecycle()
        {
            
        }
    }
}
