/*
 * Handles travel between scenes and keeps the ECS player entities in step with the server. A
 * GoToSpaceCommand event goes to GoToSpace, which may ask for confirmation, then passes a
 * client-side check before an enterSceneReq is sent. A successful enterSceneResp starts a short
 * timer. The timer switches the scene state machine to the state chosen by the stored command's
 * town id. Once a scene is ready, sceneReadyResp stores the space info, while ScenePush and
 * posResp create, refresh or destroy player entities by uid. AddEventListen and DestroyEventListen
 * pair up through the static handle lists.
 */
using System.Collections.Generic;
using Framework.Event.Args;
using Framework.Exceptions;
using Framework.Log;
using Framework.Net;
using Game.Scripts.UI;
using Logical;
using Msg;
using UnityEngine.SceneManagement;
using static Game.Script.Launcher.SelbeTor.Init;
using SelbeTor = Game.Script.Launcher.SelbeTor;
using Init = Game.Script.Launcher.SelbeTor.Init;


namespace Framework.SceneFsm
{
    public class SceneStateTool
    {
        /// <summary>
        /// Handles returned by Listen and Subscribe. Each AddEventListen call appends to both
        /// lists, and DestroyEventListen releases all of them together.
        /// </summary>
        private static List<UnListen> _unListen = new List<UnListen>();
        private static List<Framework.Event.UnSubscribe> _unSubscribe = new List<Framework.Event.UnSubscribe>();
        /// <summary>
        /// Holds the most recent command sent to the server so that ChangeSceneState, run later
        /// from a timer after the server reply, knows the target town.
        /// </summary>
        private static Framework.Event.Args.GoToSpaceCommand goToSpaceCommand;

        public static void NoticePushCallBack(noticePush data)
        {
            UIToast.Toast(data.TriggerString);
        }

        public static void GoToSpace(GoToSpaceCommand command)
        {
            if (command.isNeedConfirm)
            {
                // The prompt names the target scene, or becomes a go-home prompt when the target
                // is a home scene whose space id equals the player's own uid.
                var str = $"去{command.targetScenceName}";
                if (GameSpaceInfo.Instance.IsHomeSence(command.townId) && Account.Uid.Equals(command.spaceId))
                {
                    str = $"回我的小屋";
                }

                // The travel runs only from the confirm callback, so declining the panel sends
                // nothing.
                UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig(str, () => { GoToSceneState(command); }));
            }
            else
            {
                GoToSceneState(command);
            }
        }

        static void GoToSceneState(GoToSpaceCommand command)
        {
            // A failed check has already shown its toast, and no request is sent.
            if (!CheckCanTryEnterByClient(command)) return;
            // The command is stored only when its request is sent, so a declined or still
            // unanswered confirm panel leaves the target of the request in flight.
            goToSpaceCommand = command;
            SendEnterSceneReqToServer(command.townId, command.spaceId);
        }

        static bool CheckCanTryEnterByClient(GoToSpaceCommand command)
        {
            return CheckCanTryEnterByClient(command.townId, command.spaceId);
        }

        public static bool CheckCanTryEnterByClient(string townId, string spaceId)
        {
            bool checkFlag = false;

            string str;
            // The result is true only when GameSpaceInfo accepts the town and space pair.
            // Otherwise its reason text is shown as a toast.
            bool res = GameSpaceInfo.Instance.CheckTownIdAndSpaceId(townId, spaceId, out str);
            if (!res)
            {
                UIToast.Toast(str);
                return checkFlag;
            }

            checkFlag = true;
            return checkFlag;
        }

        public static void AddEventListen()
        {
            _unListen.Add(Init.Net.Listen<noticePush>(NoticePushCallBack));
            _unListen.Add(Init.Net.Listen<ScenePush>(ScenePushByServer));
            _unListen.Add(Init.Net.Listen<posResp>(OnPosRespByServer));
            _unListen.Add(Init.Net.Listen<sceneReadyResp>(SceneReadyRespByServer));
            _unListen.Add(Init.Net.Listen<enterSceneResp>(EnterSceneRespCallBack));

            _unSubscribe.Add(Init.Event.Subscribe<GoToSpaceCommand>(GoToSpaceCommandCallBack));
        }

        public static void DestroyEventListen()
        {
            // Null handles are skipped. Clearing both lists lets a later AddEventListen start from
            // empty.
            foreach (var unListen in _unListen) unListen?.Invoke();
            _unListen.Clear();
            foreach (var unSubscribe in _unSubscribe) unSubscribe?.Invoke();
            _unSubscribe.Clear();
        }

        // 1 跳转场景请求
        public static void SendEnterSceneReqToServer(string targetTownId, string targetSpaceId)
        {
            var enterSenceReq = new enterSceneReq();
            enterSenceReq.Uid = Account.Uid;
            // The space id travels in ExtraUid and the town id in SceneIndex.
            enterSenceReq.ExtraUid = targetSpaceId;
            enterSenceReq.SceneIndex = targetTownId;
            Init.Net.Send(enterSenceReq);
        }

        public static bool EnterSceneRespByServer(enterSceneResp data)
        {
            var checkFlag = false;
            // A true result from HandleError marks the code as a failure. The toast then shows the
            // code with its table message, and the result is false.
            if (HappyException.HandleError(data.Code))
            {
                UIToast.Toast($"进入场景失败：{data.Code} - {ErrorCodeTable.GetMsg(data.Code)}");
                return checkFlag;
            }

            HappyLog.Debug("进入场景成功");
            checkFlag = true;
            return checkFlag;
        }

        public static void SendSceneReadyReqToServer()
        {
            var req = new sceneReadyReq();
            req.Uid = Account.Uid;
            Init.Net.Send(req);
            HappyLog.Debug("请求场景信息!");
        }

        private static void SceneReadyRespByServer(sceneReadyResp data)
        {
            // Only code 200 is accepted. Other codes are toasted and the stored space info stays
            // unchanged.
            if (data.Code != 200)
            {
                UIToast.ToastErrorCode(data.Code);
                return;
            }

            GameSpaceInfo.Instance.SetGameSpaceInfo(data.SceneIndex, data.ExtraId, data.SceneName);
        }

        private static void ScenePushByServer(ScenePush push)
        {
            HappyLog.Debug($"服务器的场景推送：{push}");
            // AddPlayer and SownPlayer also fire PushPlayerPosEvent at once after creating
            // entities. SharePlayer removes entities like DelPlayer, and kinds not listed are
            // ignored.
            switch (push.Kind)
            {
                case ScenePushKind.AroundPlayers:
                    CreateEntities(push.PlayerList);
                    break;
                case ScenePushKind.AddPlayer:
                    CreateEntities(push.PlayerList);
                    Init.Event.FireNow(new PushPlayerPosEvent());
                    break;
                case ScenePushKind.DelPlayer:
                    DestroyPlayerEntities(push.PlayerList);
                    break;
                case ScenePushKind.PlayerUpdate:
                    UpdatePlayerEntities(push.PlayerList);
                    break;
                case ScenePushKind.SownPlayer:
                    CreateEntities(push.PlayerList);
                    Init.Event.FireNow(new PushPlayerPosEvent());
                    break;
                case ScenePushKind.SharePlayer:
                    DestroyPlayerEntities(push.PlayerList);
                    break;
            }
        }

        /// <summary>
        /// 处理服务器返回的位置信息
        /// </summary>
        /// <param name="posResp"></param>
        public static void OnPosRespByServer(posResp posResp)
        {
            // Non-200 replies are ignored without a toast. IncPlayers are created or refreshed,
            // and DecPlayers, given as uid strings, are destroyed.
            if (posResp.Code != 200)
                return;
            CreateEntities(posResp.IncPlayers);
            DestroyPlayerEntities(posResp.DecPlayers);
        }

        /// <summary>
        /// 跳转场景事件的消息回调
        /// </summary>
        /// <param name="command"></param>
        private static void GoToSpaceCommandCallBack(GoToSpaceCommand command)
        {
            GoToSpace(command);
        }

        #region 公共函数

        public static void CreateEntities(Google.Protobuf.Collections.RepeatedField<playerDSV> data)
        {
            foreach (var p in data)
            {
                CreateEntities(p);
            }
        }

        public static void CreateEntities(playerDSV p)
        {
            // An existing entity is looked up by uid first. A record for the player's own uid also
            // refreshes Account.PlayerTag.
            var entity = Game.Scripts.Ground.PlayerHelper.GetEntity(p.Base.Uid);
            if (Account.Uid.Equals(p.Base.Uid))
            {
                Account.PlayerTag = p.Tag;
            }

            if (entity == null)
            {
                // A new entity is spawned at the sent position and rotation. For the player's own
                // uid a BlackMaskEvent(true) follows. The model id is set with a reload flag, the
                // animation state is cast from ActionStatus, and account info is copied.
                entity = Game.Scripts.Ground.PlayerHelper.CreatePeople(p.Base.Uid, p.PosX, p.PosY, p.PosZ, p.Rotation);

                if (p.Base.Uid.Equals(Account.Uid))
                {
                    Init.Event.Fire(new BlackMaskEvent(true));
                }

                var cmc = entity.GetComponent<Game.Scripts.Entity.CharacterModelCom>();
                if (cmc != null)
                {
                    cmc.bodyID = p.Base.Model;
                    cmc.IsNeedReload = true;
                }

                var cac = entity.GetComponent<Game.Scripts.Entity.CharacterAniCom>();
                if (cac != null)
                {
                    cac.AniState = (Game.Scripts.Entity.CharacterAniStateEnum) p.ActionStatus;
                }

                UpdateEntityAccountInfo(entity, p);
            }
            else
            {
                // An existing entity is not moved directly; a position constraint event is fired.
                // Its x comes from PosX, its z from PosY, and y is 0. The own player uses the
                // Player target, and others use Character with their uid.
                var pos = new UnityEngine.Vector3(Game.Scripts.Tools.DataMapper.MapPos2Float(p.PosX), 0,
                    Game.Scripts.Tools.DataMapper.MapPos2Float(p.PosY));
                if (p.Base.Uid == SelbeTor.Init.Account.Uid)
                {
                    SelbeTor.Init.Event.FireNow(new ConstraintPlayPosEvent(pos,
                        ConstraintPlayPosEvent.ConstraintObject.Player));
                }
                else
                {
                    SelbeTor.Init.Event.FireNow(new ConstraintPlayPosEvent(pos,
                        ConstraintPlayPosEvent.ConstraintObject.Character, charId: p.Base.Uid));
                }
            }

            // The banned and celebrity components follow the Lma and Tag.Star flags for both new
            // and existing entities. They are added or removed only when their presence differs
            // from the flag.
            if (p.Lma && !entity.HasComponent<Game.Scripts.Entity.PlayerBannedPostCom>())
            {
                entity.AddComponent<Game.Scripts.Entity.PlayerBannedPostCom>();
            }
            else if (!p.Lma && entity.HasComponent<Game.Scripts.Entity.PlayerBannedPostCom>())
            {
                entity.RemoveComponent<Game.Scripts.Entity.PlayerBannedPostCom>();
            }

            if (p.Tag.Star && !entity.HasComponent<Game.Scripts.Entity.CelebrityCom>())
            {
                entity.AddComponent<Game.Scripts.Entity.CelebrityCom>();
            }
            else if (!p.Tag.Star && entity.HasComponent<Game.Scripts.Entity.CelebrityCom>())
            {
                entity.RemoveComponent<Game.Scripts.Entity.CelebrityCom>();
            }
            
            
        }

        public static void DestroyPlayerEntities(Google.Protobuf.Collections.RepeatedField<playerDSV> data)
        {
            foreach (var p in data)
            {
                DestroyPlayerEntities(p.Base.Uid);
            }
        }

        private static void DestroyPlayerEntities(Google.Protobuf.Collections.RepeatedField<string> data)
        {
            foreach (var uid in data)
                DestroyPlayerEntities(uid);
        }


        public static void DestroyPlayerEntities(string uid)
        {
            // Only a Framework.ECS.Entity is destroyed. An unknown uid, which gives null, is
            // logged as an error.
            var entity = Init.EcsWorld.GetEntityByNetID(uid);
            if (entity != null && entity is Framework.ECS.Entity)
            {
                Init.EcsWorld.DestroyEntity(entity as Framework.ECS.Entity);
            }
            else
            {
                HappyLog.error("Destroy Player Entity Type Is Error!");
            }
        }

        private static void UpdatePlayerEntities(Google.Protobuf.Collections.RepeatedField<playerDSV> data)
        {
            UnityEngine.Debug.Log("有人更新了个人信息");
            foreach (var p in data)
            {
                var entity = Init.EcsWorld.GetEntityByNetID(p.Base.Uid);
                // A null lookup also fails this type test, so unknown uids are logged, not
                // updated.
                if (entity is Framework.ECS.Entity)
                {
                    UpdateEntityAccountInfo(entity, p);
                }
                else
                {
                    HappyLog.error("Updata Player Entity Type Is Error!");
                }
            }
        }

        private static void UpdateEntityAccountInfo(ECS.IEntity entity, playerDSV p)
        {
            var cic = entity.GetComponent<Game.Scripts.Entity.CharacterInfoCom>();
            if (cic != null)
            {
                cic.name = p.Base.Nickname;
                cic.gender = p.Base.Gender;
                // The id text wraps Idcard in a resident-number phrase.
                cic.idStr = string.Format("第 {0} 号居民", p.Base.Idcard);
                cic.signature = p.Base.Bio;
                cic.emoji = p.Base.Emotion.Emoji;
                cic.emotionContent = p.Base.Emotion.Content;
                cic.voiceId = (uint) p.Base.Voiceid;
            }

            var cmc = entity.GetComponent<Game.Scripts.Entity.CharacterModelCom>();
            if (cmc != null)
            {
                // Model ids are compared by their string form. The reload flag is raised only when
                // the model actually changes.
                if (!string.Equals(cmc.bodyID.ToString(), p.Base.Model.ToString()))
                {
                    cmc.bodyID = p.Base.Model;
                    cmc.IsNeedReload = true;
                }
            }

            // Players inside the big scene are drawn normally and all others transparently; an
            // entity without a model has no state to set.
            if (cmc == null) return;
            if (p.SceneStatus == (int) Game.Scripts.Base.SceneStatus.BIG_SCENCE_ING)
            {
                cmc.ModelState = Game.Scripts.Entity.CharacterModelCom.ModelStateEnum.Normal;
            }
            else
            {
                cmc.ModelState = Game.Scripts.Entity.CharacterModelCom.ModelStateEnum.Transparent;
            }
        }

        private static void EnterSceneRespCallBack(enterSceneResp data)

        {
            if (!EnterSceneRespByServer(data))
            {
                return;
            }
            // On success the team room info is cleared and the black mask is lifted. The state
            // change then waits for a 0.8 timer whose callback destroys the timer by its id before
            // switching.
            SelbeTor.Init.Event.Fire(new ClearTeamRoomInfoCommand());
            SelbeTor.Init.Event.Fire(new BlackMaskEvent(false));
            var timerId = SelbeTor.Init.TimerMgr.CreateTimer(0.8f, false, false, (id, args) =>
            {
                SelbeTor.Init.TimerMgr.DestroyTimer(id);
                ChangeSceneState();
            });
            SelbeTor.Init.TimerMgr.StartTimer(timerId);
        }

        private static void ChangeSceneState()
        {
            // Town ids "01", "02" and "03" map to HomeState, SquareState and CoffeeShop. All three
            // use the async route, so LoadingState runs first, and any other id is logged with no
            // state change.
            switch (goToSpaceCommand.townId)
            {
                case "01"://家
                    SelbeTor.Init.sceneFsmComponent.ChangeSceneState(SceneState.HomeState, true);
                    break;
                case "02"://广场
                    SelbeTor.Init.sceneFsmComponent.ChangeSceneState(SceneState.SquareState, true);
                    break;
                case "03"://咖啡厅
                    SelbeTor.Init.sceneFsmComponent.ChangeSceneState(SceneState.CoffeeShop, true);
                    break;
                default:
                    HappyLog.error("场景跳转命令的ID没有对应的状态切换！" + goToSpaceCommand.townId);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// The body is empty, so calls to it have no effect.
        /// </summary>
        public static void FireSceneFinishEvent(Scene scene)
        {
        }

        public static void FireExitSceneEvent()
        {
            Init.Event.FireNow(new ExitSceneEvent());
        }

        public static void ClearSceneUIPanel()
        {
            SelbeTor.Init.UIRoot.ResetUI();
        }
    }
}
