/*
 * Reset destroys only the Text component, not its GameObject, and sets name to the string "Null".
 */
using Framework.ECS;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Scripts.Entity
{
    public class FriendCom : IComponent
    {
        public string name;
        public Text text;

        public void Reset()
        {
            Object.Destroy(text);
            name = "Null";
        }
    }
}
