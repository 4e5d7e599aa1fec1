/*
 * Keeps the do-not-disturb mode, marked by PlayerBannedPostCom on an entity, in step with the
 * server. A LeaveMeAloneReqEvent sends a toggle request, the response updates the local player and
 * the UI, and pushes update whichever entity the server names. Start must run before these arrive,
 * and Destroy releases the two listeners and the subscription.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Net;
using Framework.Tool;
using Game.Script.Launcher;
using LitJson;
using Msg;
using UnityEngine;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.Entity
{
    public class PlayerBannedPostController : BaseController
    {
        private UnSubscribe _leaveMeAloneReqEvent;
        /// <summary>
        /// Handles for the response and push listeners, invoked and then cleared in Destroy.
        /// </summary>
        private List<UnListen> _leaveMeAloneList = new List<UnListen>();

        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<PlayerBannedPostCom>();
        }

        public override void Start()
        {
            base.Start();
            _leaveMeAloneList.Add(SelbeTor.Init.Net.Listen<LeaveMeAloneResp>(LeaveMeAloneResp));
            _leaveMeAloneList.Add(SelbeTor.Init.Net.Listen<LeaveMeAlonePush>(LeaveMeAlonePush));
            _leaveMeAloneReqEvent = SelbeTor.Init.Event.Subscribe<LeaveMeAloneReqEvent>(LeaveMeAloneReq);
        }

        public override void Destroy()
        {
            base.Destroy();
            _leaveMeAloneList.ForEach(item =>
            {
                if (item != null)
                {
                    item();
                }
            });
            _leaveMeAloneList.Clear();
            _leaveMeAloneReqEvent?.Invoke();
        }

        /// <summary>
        /// Requests the opposite of the current state: Open is true when the local player lacks
        /// PlayerBannedPostCom. The component changes only when the response arrives, so repeated
        /// requests sent before then all carry the same Open value.
        /// </summary>
        private void LeaveMeAloneReq(LeaveMeAloneReqEvent leaveMeAloneReqEvent)
        {
            bool isOpen = !SelbeTor.Init.EcsWorld.GetPlayerEntity().HasComponent<PlayerBannedPostCom>();
            LeaveMeAloneReq req = new LeaveMeAloneReq()
            {
                Uid = SelbeTor.Init.Account.Uid,
                Open = isOpen
            };
            SelbeTor.Init.Net.Send(req);
        }

        /// <summary>
        /// On 200 the component is made to match resp.Open, and the Has checks make a repeated
        /// response harmless. Turning the mode on while the player's room is a team room also fires
        /// ExitTeamVoiceEvent, and PlayerBannedModeUIEvent is fired in both cases. Other codes are
        /// logged and toasted, leaving state unchanged.
        /// </summary>
        private void LeaveMeAloneResp(LeaveMeAloneResp resp)
        {
            if (resp.Code == 200)
            {
                IEntity player = SelbeTor.Init.EcsWorld.GetPlayerEntity();
                if (resp.Open)
                {
                    if (!player.HasComponent<PlayerBannedPostCom>())
                    {
                        player.AddComponent<PlayerBannedPostCom>();
                    }

                    if (player.GetComponent<PlayerRoomCom>().IsTemaRoom())
                    {
                        SelbeTor.Init.Event.FireNow(new ExitTeamVoiceEvent());
                    }
                }
                else
                {
                    if (player.HasComponent<PlayerBannedPostCom>())
                    {
                        player.RemoveComponent<PlayerBannedPostCom>();
                    }
                }

                SelbeTor.Init.Event.FireNow(new PlayerBannedModeUIEvent(resp.Open));
            }
            else
            {
                Debug.LogError("LeaveMeAloneResp Code:" + resp.Code);
                SelbeTor.Init.UIToast.ToastErrorCode(resp.Code);
            }
        }

        /// <summary>
        /// Applies another client's mode change to the entity with that NetID; pushes for entities
        /// not present in the world are dropped.
        /// </summary>
        private void LeaveMeAlonePush(LeaveMeAlonePush push)
        {
            IEntity player = SelbeTor.Init.EcsWorld.GetEntityByNetID(push.Uid);
            if (player == null)
            {
                return;
            }

            if (push.Open)
            {
                if (!player.HasComponent<PlayerBannedPostCom>())
                {
                    player.AddComponent<PlayerBannedPostCom>();
                }
            }
            else
            {
                if (player.HasComponent<PlayerBannedPostCom>())
                {
                    player.RemoveComponent<PlayerBannedPostCom>();
                }
            }
        }
    }
}
