/*
 * Bridges the friend feature between game events, the server and the local friend list. Start
 * wires two server pushes (an incoming friend request and a relationship change) and three command
 * events (add, answer, delete) to handlers. Update keeps _entity pointing at the single entity
 * that has both FriendCom and PlayerComponent, and the command handlers send its NetID as the
 * sender uid. Each request method registers a response listener before sending; successful deletes
 * and relationship changes update the FriendManager singleton and fire
 * SomeOneChangeFriendStatusEvent. Destroy releases every stored handle, including the listeners
 * added per request.
 */
using System;
using System.Collections.Generic;
using Framework;
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Framework.Net;
using Framework.Tool;
using Game.Script.Launcher;
using Game.Scripts.Account;
using Msg;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.Entity
{
    public class FriendSys : ISystem
    {
        /// <summary>
        /// Release handles for server listeners: the two pushes from Start plus one appended for
        /// every request sent, all invoked in Destroy.
        /// </summary>
        private List<UnListen> unListens = new List<UnListen>();
        /// <summary>
        /// Release handles for the three command subscriptions made in Start.
        /// </summary>
        private List<UnSubscribe> unSubscribes = new List<UnSubscribe>();

        /// <summary>
        /// The one cared-for entity, reassigned on each Update and null when none matches; its
        /// NetID is the uid put into every request.
        /// </summary>
        private IEntity _entity;


        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<FriendCom>() && entity.HasComponent<PlayerComponent>();
        }


        public override void Start()
        {
            unListens.Add(SelbeTor.Init.Net.Listen<followUPush>(OnSomeOneWantBeFriendWithMe));

            unListens.Add(SelbeTor.Init.Net.Listen<followUApplyPush>(OnMyFriendshipChanged));


            unSubscribes.Add(SelbeTor.Init.Event.Subscribe<AddFriendCommand>(command =>
            {
                SendAddFriend(_entity.NetID, command.uid);
            }));
            

            unSubscribes.Add(SelbeTor.Init.Event.Subscribe<ApplyAddFriendCommand>(command =>
            {
                SendApplyAddFriend(_entity.NetID, command.ApplyId, command.IsApply);
            }));


            unSubscribes.Add(SelbeTor.Init.Event.Subscribe<DeleteFriendCommand>(command => { DeleteFriend(command.uid); }));
        }

        /// <summary>
        /// Allows at most one matching entity: two or more throws HappyException, zero clears
        /// _entity, and with exactly one the loop stores it.
        /// </summary>
        public override void Update(HashSet<IEntity> entities)
        {
            if (entities.Count > 1) throw new HappyException("有多个实体拥有 FriendSys !");

            if (entities.Count < 1) _entity = null;

            foreach (var iEntity in entities)
            {
                _entity = iEntity;
            }
        }

        public override void Destroy()
        {
            base.Destroy();
            // Invokes each handle to detach it (null entries skipped), then empties both lists so
            // a second Destroy invokes nothing.
            foreach (var unListen in unListens)
            {
                unListen?.Invoke();
            }

            foreach (var unSubscribe in unSubscribes)
            {
                unSubscribe?.Invoke();
            }
            
            unListens.Clear();
            unSubscribes.Clear();
        }

        /// <summary>
        /// Asks the server to end the friendship with targetUid. On a 200 reply it toasts, removes
        /// the uid from FriendManager and fires SomeOneChangeFriendStatusEvent with relation value
        /// 2; any other code becomes a HappyExceptionEvent and nothing local changes.
        /// </summary>
        private void DeleteFriend(string targetUid)
        {
            unfollowUReq clientData = new unfollowUReq();
            clientData.Serious = false;
            clientData.Uid = _entity.NetID;
            clientData.TargetId = targetUid;


            // The reply listener is registered before the Send below, so it is in place whenever
            // the reply arrives; the closure captures targetUid for the success path.
            unListens.Add
            (
                SelbeTor.Init.Net.Listen<unfollowUResp>
                (data =>
                {
                    if (data.Code != 200)
                    {
                        SelbeTor.Init.Event.Fire(new HappyExceptionEvent(data.Code));
                        return;
                    }

                    SelbeTor.Init.UIToast.Toast("解除好友关系成功");
                    HappyLog.Debug("我成功删除了 " + targetUid + " 的好友关系！");
                    Singleton<FriendManager>.Instance.RemoveMember(targetUid);
                    SelbeTor.Init.Event.Fire(new SomeOneChangeFriendStatusEvent(targetUid, 2));
                }, true)
            );

            SelbeTor.Init.Net.Send(clientData);
            HappyLog.Debug("我尝试删除了 " + targetUid + " 的好友关系~");
        }


        /// <summary>
        /// Forwards an incoming request as ReceiveAddFriendApplyEvent, carrying the apply id that a
        /// later ApplyAddFriendCommand answers and the requester's id.
        /// </summary>
        private void OnSomeOneWantBeFriendWithMe(followUPush data)
        {
            HappyLog.Debug("有人想和我成为朋友");
            SelbeTor.Init.Event.Fire(new ReceiveAddFriendApplyEvent(data.ApplyId, data.OriginId));
        }

        /// <summary>
        /// The push lists both parties; the loop picks the first entry whose uid differs from the
        /// local NetID, the other player. Relation 1 adds them to FriendManager with a toast, every
        /// other value removes them, and the status event carries their uid and relation before the
        /// loop stops at that entry.
        /// </summary>
        private void OnMyFriendshipChanged(followUApplyPush data)
        {
            foreach (var friendPlayer in data.NewRelationList)
            {
                if (friendPlayer.Base.Uid != _entity.NetID)
                {
                    switch (friendPlayer.Relation)
                    {
                        case 1:
                            Singleton<FriendManager>.Instance.AddMember(friendPlayer);
                            SelbeTor.Init.UIToast.Toast(string.Format("和{0}成为了好友", friendPlayer.Base.Nickname));
                            break;
                        default:
                            Singleton<FriendManager>.Instance.RemoveMember(friendPlayer);
                            break;
                    }

                    SelbeTor.Init.Event.Fire(new SomeOneChangeFriendStatusEvent(friendPlayer.Base.Uid, friendPlayer.Relation));
                    break;
                }
            }

            HappyLog.Debug($"{data.NewRelationList[0].Base.Nickname} 和 {data.NewRelationList[1].Base.Nickname}  的好友关系变化成 {data.NewRelationList[1].Relation}");
        }

        /// <summary>
        /// Answers a received friend request: applyId identifies it and isYes is sent as Apply. The
        /// outcome is only logged on 200 or turned into a HappyExceptionEvent otherwise; this
        /// method does not touch FriendManager.
        /// </summary>
        private void SendApplyAddFriend(string uid, string applyId, bool isYes)
        {
            followUApplyReq clientData = new followUApplyReq();
            clientData.Uid = uid;
            clientData.ApplyId = applyId;
            clientData.Apply = isYes;

            // A response listener is added for each reply and released when the response comes.
            unListens.Add(SelbeTor.Init.Net.Listen<followUApplyResp>(data =>
            {
                if (data.Code != 200)
                {
                    SelbeTor.Init.Event.Fire(new HappyExceptionEvent(data.Code));
                    return;
                }

                HappyLog.Debug("我成功回复了 " + applyId + " 发起的好友申请！");
            }, true));

            HappyLog.Debug("我尝试回复 " + applyId + " 发起的好友申请 " + isYes);
            SelbeTor.Init.Net.Send(clientData);
        }


        /// <summary>
        /// Sends a friend request from uid to targetUid; as with SendApplyAddFriend, success is
        /// only logged, a non-200 code becomes a HappyExceptionEvent, and the local friend list is
        /// left unchanged.
        /// </summary>
        private void SendAddFriend(string uid, string targetUid)
        {
            followUReq clientData = new followUReq();
            clientData.Uid = uid;
            clientData.TargetId = targetUid;

            // A response listener is added for each request and released when the response comes.
            unListens.Add(SelbeTor.Init.Net.Listen<followUResp>(data =>
            {
                if (data.Code != 200)
                {
                    SelbeTor.Init.Event.Fire(new HappyExceptionEvent(data.Code));
                    return;
                }

                HappyLog.Debug("我成功向 " + targetUid + " 发起了好友申请！");
            }, true));

            HappyLog.Debug("我尝试向 " + targetUid + " 发起好友申请");
            SelbeTor.Init.Net.Send(clientData);
        }
    }
}
