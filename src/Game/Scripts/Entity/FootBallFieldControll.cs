/*
 * Keeps the client's view of the soccer pitch in step with the server: who plays on which side,
 * who watches from the surrounding range, and where each of them stands. Local UI events become
 * requests sent through Init.Net, and the matching responses and pushes update the local player's
 * PlaceCom and FootBallFieldCom, create or destroy character entities, and switch UI panels.
 * PlaceCom tells apart the pitch (FootBall), the range around it (FootBallScope) and neither
 * (Nil). The handlers give FootBallInsideCom to characters on the other side of that boundary from
 * the local player and take it from those on the same side, and the spectator and match pushes
 * then steer those characters.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Net;
using Framework.SceneFsm;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Tools;
using Msg;
using UnityEngine;

namespace Game.Scripts.Entity
{
    public class FootBallFieldControll : BaseController
    {
        /// <summary>
        /// Side chosen in the last enter request. EnterSoccerGroundResp reads it to add the local
        /// account to that side, so the request must be sent before the response is handled.
        /// </summary>
        private bool isRed = false;
        /// <summary>
        /// Handles from Subscribe and Listen, kept so that Destroy can call each one and then clear
        /// the lists.
        /// </summary>
        private List<UnSubscribe> unSubscribes = new List<UnSubscribe>();
        private List<UnListen> unListens = new List<UnListen>();
        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<FootBallFieldCom>() && entity.HasComponent<PlayerComponent>() && entity.HasComponent<PlaceCom>();
        }

        public override void Start()
        {
            base.Start();
            unSubscribes.Add(Init.Event.Subscribe<EQSoccerGroundReqEvent>(EQSoccerGroundReq));
            unSubscribes.Add(Init.Event.Subscribe<EnterSGRangeReqEvent>(EnterSGRangeReq));
            unSubscribes.Add(Init.Event.Subscribe<EnterFootBallSelectTeamEvent>(EnterFootBallSelectTeamEvent));
            //------------------------监听Api-----------------------
            unListens.Add(Init.Net.Listen<EnterSoccerGroundResp>(EnterSoccerGroundResp));
            unListens.Add(Init.Net.Listen<SoccerGroundPush>(SoccerGroundPush));
            unListens.Add(Init.Net.Listen<SoccerMovePush>(SoccerMovePush));
            unListens.Add(Init.Net.Listen<QuitSoccerGroundResp>(QuitSoccerGroundResp));
            unListens.Add(Init.Net.Listen<EnterSGRangeResp>(EnterSGRangeResp));
            unListens.Add(Init.Net.Listen<SoccerSpectatorsPush>(SoccerSpectatorsPush));
        }

        public override void Destroy()
        {
            base.Destroy();
            unSubscribes.ForEach(item =>
            {
                item?.Invoke();
            });
            unSubscribes.Clear();
            unListens.ForEach(item =>
            {
                item?.Invoke();
            });
            unListens.Clear();
        }

        private void EnterFootBallSelectTeamEvent(EnterFootBallSelectTeamEvent enterFootBallSelectTeamEvent)
        {
            var footballFieldCom = Init.EcsWorld.GetPlayerEntity().GetComponent<FootBallFieldCom>();
            Dictionary<string,object> param = new Dictionary<string, object>()
            {
                {"teamData", footballFieldCom.FootBallFieldTeam}
            };

            // The chat goes first, so a choice that closes at once on a full pitch brings it back.
            Init.UIRoot.Hide<PlayerChatSystem>();
            Init.UIRoot.Show<ConfirmFootBallPanel>(param);
            
        }
        
        private void EQSoccerGroundReq(EQSoccerGroundReqEvent eQSoccerGroundReqEvent)
        {
            // IsEnter picks between joining with the chosen side and quitting. Only the join path
            // records isRed, so a quit leaves the earlier side in place.
            if (eQSoccerGroundReqEvent.IsEnter)
            {
                EnterSoccerGroundReq enterSoccerGroundReq = new EnterSoccerGroundReq
                {
                    Uid = eQSoccerGroundReqEvent.UID,
                    Red = eQSoccerGroundReqEvent.IsRed
                };
                isRed = eQSoccerGroundReqEvent.IsRed;
                Init.Net.Send(enterSoccerGroundReq);
            }
            else
            {
                QuitSoccerGroundReq quitSoccerGroundReq = new QuitSoccerGroundReq
                {
                    Uid = eQSoccerGroundReqEvent.UID
                };
                Init.Net.Send(quitSoccerGroundReq);
            }
        }

        private void EnterSoccerGroundResp(EnterSoccerGroundResp resp)
        {
            // Code 200 is the success branch. Any other code shows the error toast and shows again
            // the chat that EnterFootBallSelectTeamEvent hid.
            if (resp.Code == 200)
            {
                Init.Event.FireNow(new ClearTeamRoomInfoCommand());
                Init.Event.FireNow(new ConstraintClearPlayerPosEvent());
                IEntity playerEntity = Init.EcsWorld.GetPlayerEntity();
                // The place is switched to FootBall and the local account is added to the team
                // before the team is walked below.
                playerEntity.GetComponent<PlaceCom>().CurPlayerPlace = PlaceCom.PlayerPlace.FootBall;
                var footballFieldCom = playerEntity.GetComponent<FootBallFieldCom>();
                footballFieldCom.AddPlayer(Init.Account.AccountInfo,isRed);
                
                // Team members whose entity exists are set to idle, get a heart effect, and lose
                // FootBallInsideCom, since they now share the pitch with the local player.
                foreach (var footItem in footballFieldCom.FootBallFieldTeam)
                {
                    IEntity item = Init.EcsWorld.GetEntityByNetID(footItem.Value.BasePlayer.Uid);
                    if (item != null)
                    {
                        item.GetComponent<CharacterAniCom>().AniState = CharacterAniStateEnum.idle;
                        Init.Event.FireNow<HeartEffectTriggerEvent>(new HeartEffectTriggerEvent(footItem.Value.BasePlayer.Uid,(int)CharacterAniStateEnum.WhirlColse));
                        EnterFootBallComponent(footItem.Value.BasePlayer.Uid, true);
                    }
                }

                // Spectators are recorded as outer players and given FootBallInsideCom, because
                // from the pitch they are on the other side of the boundary.
                foreach (var item in resp.Spectators)
                {
                    footballFieldCom.AddOuterPlayer(item);
                    EnterFootBallComponent(item.Base.Uid, false);
                }

                // Server coordinates are mapped to floats for X and Z with Y fixed at 0, and the
                // local player is then moved there through ConstraintPlayPosEvent.
                Vector3 pos = new Vector3(DataMapper.MapPos2Float(resp.PosX),0.0f,DataMapper.MapPos2Float(resp.PosY));
                Init.Event.FireNow(new ConstraintPlayPosEvent(pos, ConstraintPlayPosEvent.ConstraintObject.Player));
                Init.UIRoot.Hide<PlayerChatSystem>();

                Dictionary<string, object> param = new Dictionary<string, object>()
                {
                    {"PlayerInfo", Init.EcsWorld.GetPlayerEntity().GetComponent<FootBallFieldCom>().FootBallFieldTeam},
                    {"Groundid", resp.Groundid}
                };
                
                Init.UIRoot.Show<FootBallChatPanel>(param);

                Init.Event.FireNow(new AnimStatusReqEvent(playerEntity.NetID, CharacterAniStateEnum.idle));
            }
            else
            {
                Init.UIToast.ToastErrorCode(resp.Code);
                Init.UIRoot.Show<PlayerChatSystem>();
            }
            // The confirm panel is hidden on success and on failure alike.
            Init.UIRoot.Hide<ConfirmFootBallPanel>();
        }

        private void QuitSoccerGroundResp(QuitSoccerGroundResp resp)
        {
            if (resp.Code == 200)
            {
                IEntity playerEntity = Init.EcsWorld.GetPlayerEntity();
                FootBallFieldCom footballFieldCom = playerEntity.GetComponent<FootBallFieldCom>();
                // Leaving the pitch drops the player back to the surrounding range. The component
                // assignment is the inverse of entering: team members gain FootBallInsideCom, and
                // spectators lose it.
                playerEntity.GetComponent<PlaceCom>().CurPlayerPlace = PlaceCom.PlayerPlace.FootBallScope;
                Init.UIRoot.Hide<FootBallChatPanel>();
                Init.UIRoot.Show<PlayerChatSystem>();
                foreach (var footBallFieldTeamInfo in footballFieldCom.FootBallFieldTeam)
                {
                    EnterFootBallComponent(footBallFieldTeamInfo.Value.BasePlayer.Uid, false);
                }
                
                foreach (var footBallFieldOuterTeam in footballFieldCom.FootBallFieldOuterTeam)
                {
                    EnterFootBallComponent(footBallFieldOuterTeam.Value.Base.Uid, true);
                }

                Vector3 pos = new Vector3(DataMapper.MapPos2Float(resp.PosX),0.0f,DataMapper.MapPos2Float(resp.PosY));
                Init.Event.FireNow(new ConstraintPlayPosEvent(pos, ConstraintPlayPosEvent.ConstraintObject.Player));
                Init.Event.FireNow(new PushPlayerPosEvent());
                // The move lock is released on both branches, so a failed quit still frees
                // movement.
                Init.Event.FireNow(new FootBallMoveLockEvent(false));
                
            }
            else
            {
                Init.UIToast.ToastErrorCode(resp.Code);
                Init.Event.FireNow(new FootBallMoveLockEvent(false));
            }
        }

        private void SoccerGroundPush(SoccerGroundPush push)
        {
            // Index selects the change. A value of 1 adds or updates other players, 2 removes
            // players, and 3 applies SetRedBlueTeam to every listed player. Any other value is
            // ignored.
            switch (push.Index)
            {
                case 1:
                    foreach (var item in  push.Players)
                    {
                        // The local account is skipped here. For other players, the panel is
                        // refreshed only when their uid is found in FootBallFieldTeam after
                        // SetRedBlueTeam.
                        if(item.Player.Base.Uid != Init.Account.Uid)
                        {
                            IEntity playerEntity = Init.EcsWorld.GetPlayerEntity();
                            PlaceCom playerCom = playerEntity.GetComponent<PlaceCom>();
                            SetRedBlueTeam(item);
                            if(playerEntity.GetComponent<FootBallFieldCom>().FootBallFieldTeam.TryGetValue(item.Player.Base.Uid,out FootBallFileldTeamInfo team))
                            {
                                Init.Event.FireNow(new FootBallChatPanelRefEvent(team,false));
                            }
                        }
                    }
                    break;
                case 2:
                    foreach (var item in  push.Players)
                    {
                        // Removal from the team runs for every listed uid, the local one included.
                        // Only other players then lose FootBallInsideCom and their entity, and the
                        // component is removed before the entity is destroyed.
                        Init.EcsWorld.GetPlayerEntity().GetComponent<FootBallFieldCom>()
                            .RemovePlayer(item.Player.Base.Uid);
                        
                        if(item.Player.Base.Uid != Init.Account.Uid)
                        {
                            EnterFootBallComponent(item.Player.Base.Uid,true);
                            SceneStateTool.DestroyPlayerEntities(item.Player.Base.Uid);
                            Init.Event.FireNow(new FootBallChatPanelRefEvent(new FootBallFileldTeamInfo(false,item.Player.Base),true));
                        }
                    }
                    break;
                case 3:
                    foreach (var item in  push.Players)
                    {
                        SetRedBlueTeam(item);
                    }
                    break;
                default:
                    
                    break;
            }

        }
        private void SetRedBlueTeam(SoccerPlayer item)
        {
            // Entities are created before any check, so even the local account's uid passes
            // through CreateEntities. The early return then leaves the local player out of the
            // team bookkeeping below.
            SceneStateTool.CreateEntities(item.Player);
            IEntity itemEntity = Init.EcsWorld.GetEntityByNetID(item.Player.Base.Uid);
            if (itemEntity == null || item.Player.Base.Uid == Init.Account.Uid)
            {
                return;
            }
            FootBallFieldCom footBallFieldCom = Init.EcsWorld.GetPlayerEntity().GetComponent<FootBallFieldCom>();
            var placeCom = itemEntity.GetComponent<PlaceCom>();
            // A character in the range or in no place is moved to FootBall. Any other place it
            // holds is left as it is.
            if (placeCom.CurPlayerPlace == PlaceCom.PlayerPlace.FootBallScope || placeCom.CurPlayerPlace == PlaceCom.PlayerPlace.Nil)
            {
                placeCom.CurPlayerPlace = PlaceCom.PlayerPlace.FootBall;
            }
            PlaceCom playerEntityPlaceCom = Init.EcsWorld.GetPlayerEntity().GetComponent<PlaceCom>();
            // The component follows the local player's place. Seen from the range, a player on the
            // pitch gets FootBallInsideCom; seen from the pitch, it loses it. With any other local
            // place, nothing changes.
            if (playerEntityPlaceCom.CurPlayerPlace == PlaceCom.PlayerPlace.FootBallScope)
            {
                EnterFootBallComponent(item.Player.Base.Uid, false);
            }
            else if (playerEntityPlaceCom.CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
            {
                EnterFootBallComponent(item.Player.Base.Uid, true);
            }

         
            
            Vector3 pos = new Vector3(DataMapper.MapPos2Float(item.Player.PosX),0.0f,DataMapper.MapPos2Float(item.Player.PosY));
            Init.Event.FireNow(new ConstraintPlayPosEvent(pos, ConstraintPlayPosEvent.ConstraintObject.Character,item.Player.Base.Uid));
            // The team entry is written last, after the character's position has been constrained,
            // with the side taken from the push.
            footBallFieldCom.AddPlayer(item.Player.Base,item.Isred);
        }
       
        /// <summary>
        /// Despite the name, isRemove set to true removes the component and false adds it. Both
        /// branches check presence first, so a repeated call changes nothing, and an unknown uid
        /// returns at once.
        /// </summary>
        private void EnterFootBallComponent(string uid, bool isRemove)
        {
            IEntity itemEntity = Init.EcsWorld.GetEntityByNetID(uid);
            if (itemEntity == null)
            {
                return;
            }

            if (!itemEntity.HasComponent<FootBallInsideCom>() && !isRemove)
            {
                var com = itemEntity.AddComponent<FootBallInsideCom>();
                // A new component starts from the character's current transform, so its target
                // position and rotation match where the character already stands.
                com.NextCharacterPos = itemEntity.GetGameObject().transform.position;
                com.NextCharacterRot = itemEntity.GetGameObject().transform.rotation.eulerAngles;
            }else if(itemEntity.HasComponent<FootBallInsideCom>() && isRemove)
            {
                itemEntity.RemoveComponent<FootBallInsideCom>();
            }
        }
        private void SoccerMovePush(SoccerMovePush push)
        {
            //使用队列处理场景内玩家的Push
            if (push.Pids.Count <= 0)
            {
                return;
            }
            // Pids and Sms are parallel lists read by the same index i. Missing entities and
            // entities that carry PlayerComponent are skipped.
            for (int i = 0; i < push.Pids.Count; i++)
            {
                IEntity itemEntity = Init.EcsWorld.GetEntityByNetID(push.Pids[i]);
                if (itemEntity == null || itemEntity.GetComponent<PlayerComponent>()!=null)
                {
                    continue;
                }
                CharacterMoveCom characterMovePushCom = itemEntity.GetComponent<CharacterMoveCom>();
                //---------清空队列中移动位置和转向
                characterMovePushCom.CharacterPosQueue.Clear();
                characterMovePushCom.CharacterRotQueue.Clear();

                Vector3 playerPos = new Vector3(DataMapper.MapPos2Float(push.Sms[i].PosX), 0.0f,
                    DataMapper.MapPos2Float(push.Sms[i].PosY));
                CharacterAniCom aniStatus = itemEntity.GetComponent<CharacterAniCom>();
                // A FootBallLastPos equal to Vector3.zero marks that there is no earlier position,
                // so the first push only records it. After that, a change such as (1,0,2) to
                // (1,0,3) sets run, and an identical position sets idle. A pushed position of
                // exactly zero keeps the entity in the first-push case.
                if (characterMovePushCom.FootBallLastPos == Vector3.zero)
                {
                    characterMovePushCom.FootBallLastPos = playerPos;
                }
                else
                {
                    if (characterMovePushCom.FootBallLastPos != playerPos)
                    {
                        characterMovePushCom.FootBallLastPos = playerPos;
                        aniStatus.AniState = CharacterAniStateEnum.run;
                    }
                    else
                    {
                        aniStatus.AniState = CharacterAniStateEnum.idle;
                    }
                }
                
                // Because both queues were cleared above, each holds just the latest pushed
                // position and rotation. The rotation goes through the same MapPos2Float mapping
                // as the positions.
                characterMovePushCom.CharacterPosQueue.Enqueue(playerPos);
                characterMovePushCom.CharacterRotQueue.Enqueue(DataMapper.MapPos2Float(push.Sms[i].Rotation));
            }
        }
        private void EnterSGRangeReq(EnterSGRangeReqEvent enterSGRangeReqEvent)
        {
            PlaceCom placeCom = Init.EcsWorld.GetPlayerEntity().GetComponent<PlaceCom>();
            // Enter is false only when the local player is already in FootBallScope. From FootBall
            // or Nil, the request asks to enter.
            EnterSGRangeReq enterSGRangeReq = new EnterSGRangeReq
            {
                Uid = Init.Account.Uid,
                Enter = placeCom.CurPlayerPlace != PlaceCom.PlayerPlace.FootBallScope
            };
            Init.Net.Send(enterSGRangeReq);
        }

        private void EnterSGRangeResp(EnterSGRangeResp resp)
        {
            if (resp.Code == 200)
            {
                PlaceCom placeCom = Init.EcsWorld.GetPlayerEntity().GetComponent<PlaceCom>();
                // A success flips the place the way the request chose: into FootBallScope from any
                // other place, or out to Nil, which also tears down the range through
                // QuitFootBallRange.
                if (placeCom.CurPlayerPlace != PlaceCom.PlayerPlace.FootBallScope)
                {
                    placeCom.CurPlayerPlace = PlaceCom.PlayerPlace.FootBallScope;
                }
                else
                {
                    placeCom.CurPlayerPlace = PlaceCom.PlayerPlace.Nil;
                    QuitFootBallRange();
                }
            }
            else
            {
                Debug.LogError("EnterSGRangeResp:"+resp.Code);
                Init.UIToast.ToastErrorCode(resp.Code);
            }
        }

        private void SoccerSpectatorsPush(SoccerSpectatorsPush push)
        {
            IEntity playerEntity = Init.EcsWorld.GetPlayerEntity();
            FootBallFieldCom footBallFieldCom = playerEntity.GetComponent<FootBallFieldCom>();
            PlaceCom placeCom = playerEntity.GetComponent<PlaceCom>();
            foreach (playerDSV item in push.Inc)
            {
                // An arriving spectator with no entity yet is created first and then looked up
                // again, so the lines below can use it.
                var entity = Init.EcsWorld.GetEntityByNetID(item.Base.Uid);
                if (entity == null)
                {
                    SceneStateTool.CreateEntities(item);
                    entity = Init.EcsWorld.GetEntityByNetID(item.Base.Uid);
                }
                entity.GetComponent<PlaceCom>().CurPlayerPlace = PlaceCom.PlayerPlace.FootBallScope;
                footBallFieldCom.AddOuterPlayer(item);
                // Spectators get FootBallInsideCom only while the local player is on the pitch. In
                // any other place, they lose it.
                if (placeCom.CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
                {
                    EnterFootBallComponent(item.Base.Uid, false);
                }
                else
                {
                    EnterFootBallComponent(item.Base.Uid, true);
                }
            }

            foreach (var item in push.Dec)
            {
                // The local account is ignored in the leave list. Every other departing uid is
                // dropped from the outer team, but a character whose place is now FootBall keeps
                // its entity and component.
                if (item != Init.Account.Uid)
                {
                    var entity = Init.EcsWorld.GetEntityByNetID(item);
                    if (entity == null)
                    {
                        footBallFieldCom.RemoveOuterPlayer(item);
                        continue;
                    }
                    var itemPlatceCom = entity.GetComponent<PlaceCom>();
                    footBallFieldCom.RemoveOuterPlayer(item);
                    if (itemPlatceCom.CurPlayerPlace != PlaceCom.PlayerPlace.FootBall)
                    {
                        itemPlatceCom.CurPlayerPlace = PlaceCom.PlayerPlace.Nil;
                        EnterFootBallComponent(item, true);
                        SceneStateTool.DestroyPlayerEntities(item);
                    }
                }
            }

            // Position updates apply only to entities that carry FootBallInsideCom. Other entries
            // in SpectatorList are passed over.
            foreach (var item in push.SpectatorList)
            {
                IEntity itemEntity = Init.EcsWorld.GetEntityByNetID(item.Uid);
                if(itemEntity == null)
                {
                    continue;
                }
                FootBallInsideCom footBallInsideCom = itemEntity.GetComponent<FootBallInsideCom>();
                if (footBallInsideCom != null)
                {
                    Vector3 targetPos = new Vector3(DataMapper.MapPos2Float(item.Position.PosX), 0.0f,
                        DataMapper.MapPos2Float(item.Position.PosY));
                    CharacterAniCom aniStatus = itemEntity.GetComponent<CharacterAniCom>();
                    float distance = Vector3.Distance(footBallInsideCom.LastPos, targetPos);
                    // A LastPos of zero means there is no earlier position, so the target is only
                    // recorded. Otherwise, a move of at least 0.1 shifts the old target into
                    // LastPos and sets the new target with run. For example, LastPos (2,0,2) and
                    // target (2,0,2.05) are 0.05 apart, so the target is dropped and the state is
                    // idle.
                    if (footBallInsideCom.LastPos == Vector3.zero)
                    {
                        footBallInsideCom.LastPos = targetPos;
                    }
                    else
                    {
                        if (distance >= 0.1f)
                        {
                            footBallInsideCom.LastPos = footBallInsideCom.NextCharacterPos;
                            footBallInsideCom.NextCharacterPos = targetPos;
                            aniStatus.AniState = CharacterAniStateEnum.run;
                        }
                        else
                        {
                            aniStatus.AniState = CharacterAniStateEnum.idle;
                        }
                    }
                    
                    // Rotation and the heart effect are applied on every update, whether or not
                    // the position moved.
                    footBallInsideCom.NextCharacterRot =
                        new Vector3(0.0f, DataMapper.MapPos2Float(item.Position.Rotation), 0.0f);

                    Init.Event.FireNow(new HeartEffectTriggerEvent(item.Uid,item.PerformanceStatus));
                }
            }
        }

        /// <summary>
        /// Strips FootBallInsideCom from spectators and players and destroys only the players'
        /// entities. ClearInfo is called last, after the loops that read its dictionaries.
        /// </summary>
        private void QuitFootBallRange()
        {
            FootBallFieldCom footBallFieldCom = Init.EcsWorld.GetPlayerEntity().GetComponent<FootBallFieldCom>();
            foreach (var item in footBallFieldCom.FootBallFieldOuterTeam)
            {
                EnterFootBallComponent(item.Value.Base.Uid, true);
            }
            foreach (var footBallFieldTeamInfo in footBallFieldCom.FootBallFieldTeam)
            {
                EnterFootBallComponent(footBallFieldTeamInfo.Value.BasePlayer.Uid,true);
                SceneStateTool.DestroyPlayerEntities(footBallFieldTeamInfo.Value.BasePlayer.Uid);
            }
            footBallFieldCom.ClearInfo();
        }
    }
}
