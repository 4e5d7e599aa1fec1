using Framework.ECS;
using Framework.Tool;
using static Game.Script.Launcher.SelbeTor.Init;
using UnityEngine;

namespace Game.Scripts.Entity
{
    /// <summary>
    /// Holds the head and body models of a character; Reset destroys the spawned objects and puts
    /// the ids and the model state back to their defaults.
    /// </summary>
    public class CharacterModelCom : IComponent
    {
        public int headID;
        public int bodyID;
        public GameObject head;
        public GameObject body;

        public bool IsNeedReload;
        public ModelStateEnum ModelState;
        public GameObject RotateEffect;

        public enum ModelStateEnum
        {
            Normal,
            Transparent
        }


        public void Reset()
        {
            headID = -1;
            bodyID = 100;
            ModelState = ModelStateEnum.Normal;
            if (head != null)
            {
                Object.Destroy(head);
            }

            if (body != null)
            {
                Object.Destroy(body);
            }

            // Unity's implicit bool check is used here, so an already destroyed effect is not
            // handed back to the loader.
            if (RotateEffect)
            {
                Singleton<PrefabsLoad>.Instance.UnLoad(RotateEffect);
            }
        }
    }
}
