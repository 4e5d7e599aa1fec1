/*
 * Checks on every physics step whether the player stands near a travel trigger and offers a
 * confirm panel to go there. FixedUpdate feeds the player position to PlayerHitGotoDetection,
 * which probes a sphere for a PlayerColliderGoToSpace. isGotoTrigger makes the panel appear once
 * per entry, leaving the area closes a panel that is still open, and ExitSceneEvent rearms the
 * prompt.
 */
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Tool;
using Game.Script.Launcher;
using Logical;
using UnityEngine.Events;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.Entity
{
    public class PlayerMotionDetectionController : BasePlayerController
    {
        /// <summary>
        /// True while the player is inside a trigger whose prompt has already been shown; cleared
        /// on leaving it or on scene exit.
        /// </summary>
        private bool isGotoTrigger;
        private UnSubscribe exitSceneUnSubscribe;

        /// <summary>
        /// Id of the open confirm panel, empty once it was confirmed, cancelled or closed; used to
        /// close the panel when the player walks away.
        /// </summary>
        private string confirmPanelID;

        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<PlayerComponent>() && entity.HasComponent<PlayerRoomCom>();
        }

        public override void Start()
        {
            base.Start();
            exitSceneUnSubscribe = SelbeTor.Init.Event.Subscribe<ExitSceneEvent>(ExitSceneEventCallBack);
        }

        protected override void FixedUpdate(IEntity playerEntity)
        {
            if (playerEntity == null)
            {
                return;
            }

            PlayerHitGotoDetection(playerEntity.GetGameObject().transform.position);
        }

        public override void Destroy()
        {
            base.Destroy();

            exitSceneUnSubscribe?.Invoke();
            exitSceneUnSubscribe = null;
        }

        /// <summary>
        /// The probe centre is 0.5 below the player position with radius 1.3, so for a player at y
        /// = 2 it reaches from y 0.2 to 2.8. Confirming fires GoToSpaceCommand with the trigger's
        /// town, space and scene.
        /// </summary>
        private void PlayerHitGotoDetection(UnityEngine.Vector3 playerPos)
        {
            UnityEngine.Vector3 startPos = new UnityEngine.Vector3(playerPos.x, playerPos.y - 0.5f, playerPos.z);
            PlayerColliderGoToSpace playerColliderGoToSpace;

            if (DetectionCollider(startPos, 1.3f, out playerColliderGoToSpace))
            {
                if (!isGotoTrigger)
                {
                    string titleInfo = GetTitleInfo(playerColliderGoToSpace.targetTownId, playerColliderGoToSpace.targetSpaceId,
                        playerColliderGoToSpace.targetScenceName);
                    confirmPanelID = SelbeTor.Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig(titleInfo,
                        () =>
                        {
                            SelbeTor.Init.Event.Fire(new GoToSpaceCommand(playerColliderGoToSpace.targetTownId,
                                playerColliderGoToSpace.targetSpaceId, playerColliderGoToSpace.targetScenceName, false));
                            confirmPanelID = string.Empty;
                        },
                        () => { confirmPanelID = string.Empty; }, true));
                    isGotoTrigger = true;
                }
            }
            else
            {
                isGotoTrigger = false;
                if (!string.IsNullOrEmpty(confirmPanelID))
                {
                    SelbeTor.Init.UIToast.CloseConfirmPanel(confirmPanelID);
                    confirmPanelID = string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns at the first overlapping collider that has PlayerColliderGoToSpace, limited to
        /// the given layer mask. If none has it, the out value ends null, so callers should only
        /// read it when the result is true.
        /// </summary>
        private bool DetectionCollider(UnityEngine.Vector3 center, float radius, out PlayerColliderGoToSpace playerColliderGoToSpace)
        {
            UnityEngine.Collider[] hitColliders = UnityEngine.Physics.OverlapSphere(center, radius, 16384);
            playerColliderGoToSpace = null;

            foreach (UnityEngine.Collider hitCollider in hitColliders)
            {
                playerColliderGoToSpace = hitCollider.gameObject.GetComponent<PlayerColliderGoToSpace>();
                if (playerColliderGoToSpace != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the fixed home title only when the target town is a home scene and the space id
        /// equals the account uid; otherwise the title is the go-to prefix followed by
        /// targetScenceName.
        /// </summary>
        private string GetTitleInfo(string targetTownId, string targetSpaceId, string targetScenceName)
        {
            string titleInfo;

            if (Singleton<GameSpaceInfo>.Instance.IsHomeSence(targetTownId) && SelbeTor.Init.Account.Uid.Equals(targetSpaceId))
            {
                titleInfo = "回我的小屋";
            }
            else
            {
                titleInfo = "去" + targetScenceName;
            }

            return titleInfo;
        }

        /// <summary>
        /// Rearms the prompt, so a trigger the player is still inside after a scene change prompts
        /// again.
        /// </summary>
        private void ExitSceneEventCallBack(ExitSceneEvent e)
        {
            isGotoTrigger = false;
        }
    }
}
