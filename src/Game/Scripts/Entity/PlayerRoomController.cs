/*
 * Tracks the local player's membership in two kinds of rooms: a team room for nearby players, with
 * its own voice channel and text chat, and a public-mic room with anchors on a stage. Start
 * registers network listeners and event-bus subscriptions. Update hooks the joystick so that a
 * join check runs when movement ends, while FixedUpdate runs the checks for leaving the team room,
 * the public-mic range and stage, and the public-mic voice channel. Server pushes and responses
 * write into the player's PlayerRoomCom, and voice callbacks set its voice-room states. Three
 * RoomConnectingState fields allow one request of each kind in flight, and Destroy undoes every
 * registration.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Framework.Net;
using Framework.Voice;
using static Framework.Voice.VoiceComponent;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Tools;
using UnityEngine;
using UnityEngine.Events;

namespace Game.Scripts.Entity
{
    /// <summary>
    /// Runs for one player entity and keeps its room state in PlayerRoomCom and in the private
    /// fields below, which persist between ticks.
    /// </summary>
    public class PlayerRoomController : BasePlayerController
    {
        /// <summary>
        /// Stays null until GameETCJoystick supplies one; Update keeps trying, so the move-end hook
        /// is attached on the first frame the joystick exists.
        /// </summary>
        private ETCJoystick _joystick;
        /// <summary>
        /// Threshold used by MoveEntity, in the float units produced by DataMapper.MapPos2Float,
        /// below which a remote member's pose counts as unchanged.
        /// </summary>
        private const float TOLERANCE = 0.001f;

        /// <summary>
        /// Playback volume given to public-mic anchors while the player is in a team voice room
        /// (30), against 100 when not. Both values go to AdjustUserPlaybackSignalVolume.
        /// </summary>
        private int anchorVoiceVolumeByTeamModel = 30;
        private int anchorVoiceVolumeByOneselfModel = 100;

        // 用于存储Subscribe事件的取消订阅委托，确保此对象被正确回收
        private List<UnListen> unListens = new List<UnListen>();
        /// <summary>
        /// Handles returned by Init.Event.Subscribe, kept apart from unListens because the handle
        /// type differs. DestroyEvent invokes both lists.
        /// </summary>
        private List<UnSubscribe> unSubscribeListens = new List<UnSubscribe>();

        /// <summary>
        /// Sending means a request has gone out and its response has not yet come back; each
        /// response handler resets the state to None whatever its code.
        /// </summary>
        private enum RoomConnectingState
        {
            None,
            Sending
        }

        /// <summary>
        /// Blocks a new team connect or disconnect request while either is pending.
        /// </summary>
        private RoomConnectingState _connectingTeamStatus;

        /// <summary>
        /// Starts false, so a player who is already inside the stage range gets no prompt until
        /// they step out once. Stepping out sets it true, and the next entry shows one prompt and
        /// sets it false again.
        /// </summary>
        private bool isOpenStage;
        /// <summary>
        /// Id returned by ShowConfirmPanel for the open stage prompt. A non-empty value means the
        /// panel is showing, and it is cleared by the panel's callbacks or when the player leaves
        /// the stage range.
        /// </summary>
        private string AnchorConfirmPanelID;
        /// <summary>
        /// Id of the prompt asking to leave the team before becoming an anchor. It is also closed
        /// when the player leaves the stage range.
        /// </summary>
        private string AnchorTeamDissolveConfirmPanelID;

        public override void Start()
        {
            // Only the network and event-bus handlers are registered here; the joystick is looked
            // up later in Update because it may not exist yet.
            AddEvent();
        }

        protected override void Update(IEntity playerEntity)
        {
            // Runs every frame but returns at once after the joystick has been hooked.
            AddJoystickEvent();
        }

        protected override void FixedUpdate(IEntity playerEntity)
        {
            // The team room is checked for leaving every physics tick, while joining only happens
            // when the joystick stops moving.
            DetectionOutTeamRoom();
            DetectionCollideByNationalRoom();
            DetectionPubMicVoiceRoom();
        }
        
        public override void Destroy()
        {
            DestroyEvent();
        }

        /// <summary>
        /// Blocks a new EnterOpenMcRangeReq until the EnterOpenMcRangeResp arrives.
        /// </summary>
        private RoomConnectingState _connectingNationalStatus;

        /// <summary>
        /// Blocks the stage prompts while an OpenMCReq, for either anchor or audience, is pending.
        /// </summary>
        private RoomConnectingState _connectingNationalAnchorStatus;

        private void AddEvent()
        {
            // Each Listen returns an UnListen handle, which DestroyEvent invokes to detach the
            // handler.
            unListens.Add(Init.Net.Listen<Msg.roomInfoPush>(OnUpdateTeamRoom));
            unListens.Add(Init.Net.Listen<Msg.roomConnectResp>(TeamRoomConnectRespCallBack));
            unListens.Add(Init.Net.Listen<Msg.roomDisconnectResp>(TeamRoomDisconnectRespCallBack));
            // SendMsgCommand is raised on the local event bus when the player sends team chat
            // text.
            unSubscribeListens.Add(Init.Event.Subscribe<SendMsgCommand>(OnTeamSendMsgToServer));
            unListens.Add(Init.Net.Listen<Msg.talkInRoomResp>(TeamSendMsgRespCallBack));
            unListens.Add(Init.Net.Listen<Msg.talkInRoomPush>(TeamRoomMsgPushCallBack));
            unListens.Add(Init.Net.Listen<Msg.EnterOpenMcRangeResp>(NationalEnterOpenMcRangeRespCallBack));
            unListens.Add(Init.Net.Listen<Msg.OpenMCReadyPush>(NationalOpenMCReadyPushCallBack));
            unListens.Add(Init.Net.Listen<Msg.OpenMCPush>(NationalOpenMCPushCallBack));
            // One response type answers both the anchor request and the audience request; its Want
            // field tells them apart.
            unListens.Add(Init.Net.Listen<Msg.OpenMCResp>(Listen2MCStatus));
            unSubscribeListens.Add(Init.Event.Subscribe<ClearTeamRoomInfoCommand>(ClearTeamRoomInfoCommandCallBack));
            unSubscribeListens.Add(Init.Event.Subscribe<ExitTeamVoiceEvent>(ExitTeamVoiceEvent));
        }

        /// <summary>
        /// Attaches DetectionInTeamRoom to onMoveEnd once only; the early return prevents the same
        /// listener being added every frame.
        /// </summary>
        private void AddJoystickEvent()
        {
            if (_joystick != null)
            {
                return;
            }

            // A null Init leaves _joystick null, so the next Update tries again.
            _joystick = GameETCJoystick.Init?.ETCJ;
            if (_joystick == null)
            {
                return;
            }

            _joystick.onMoveEnd.AddListener(DetectionInTeamRoom);
        }

        private void DestroyEvent()
        {
            // The null-conditional invoke skips null handles, and the lists are cleared afterwards
            // so a second call does nothing.
            for (int i = 0; i < unListens.Count; i++)
            {
                unListens[i]?.Invoke();
            }

            unListens.Clear();

            for (int i = 0; i < unSubscribeListens.Count; i++)
            {
                unSubscribeListens[i]?.Invoke();
            }

            unSubscribeListens.Clear();

            // The voice service outlives this controller; its handlers and the joystick's go here.
            _joystick?.onMoveEnd.RemoveListener(DetectionInTeamRoom);
            _joystick = null;
            // Removing a delegate that was never added leaves the event unchanged, so these run
            // whether or not the voice rooms were ever joined.
            Init.Voice._onTeamRoomMemberVoiceStateChanged -= OnMemberStateChangedByTeamRoom;
            Init.Voice._onNationalRoomMemberVoiceStateChanged -= OnMemberStateChangedByNationalRoom;
        }

        /// <summary>
        /// 玩家更新队伍信息
        /// </summary>
        private void OnUpdateTeamRoom(Msg.roomInfoPush data)
        {
            // Fetched before the switch because the dissolve branch also clears the message queue.
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            // ChangeType values other than 1 to 4 skip the switch but still refresh the room ID
            // and member list below. Leave (2) only logs.
            switch (data.ChangeType)
            {
                case 1: //加入
                    HappyLog.Debug("收到 Room 加入 push");
                    // JoinTeamVoiceRoom refuses when teamRoomID is already set, and teamRoomID is
                    // only updated after the switch. A first join therefore goes through, while a
                    // join push that arrives when the player is already in a room is logged and
                    // skipped.
                    JoinTeamVoiceRoom(data.Roomid);
                    break;
                case 2: //离开
                    HappyLog.Debug("收到 Room 离开 push");
                    break;
                case 3: //创建
                    HappyLog.Debug("收到 Room 创建 push");
                    JoinTeamVoiceRoom(data.Roomid);
                    break;
                case 4: //解散
                    HappyLog.Debug("收到 Room 解散 push ， 清空");
                    // Called before teamRoomID is overwritten, because ExitTeamVoiceRoom returns
                    // early when the ID is already empty.
                    ExitTeamVoiceRoom();
                    // Blanking the push makes the shared code below store an empty room ID and an
                    // empty member pool, which is how the rest of the controller sees that the
                    // player has left.
                    data.Roomid = string.Empty;
                    data.Members.Clear();
                    playerRoomCom.TeamRoomMsgQueue.Clear();
                    break;
            }

            // IsInTeamRoom and MySelfIsTeamVoiceRoom read this field, so it decides every later
            // join and leave check.
            playerRoomCom.teamRoomID = data.Roomid;
            // The pool is rebuilt from scratch on each push, so each push must carry the full
            // member list.
            playerRoomCom.TeamRoomMemberPool.Clear();

            foreach (var member in data.Members)
            {
                HappyLog.Debug($"刷 room 数据:Add Member {member.Uid}");
                playerRoomCom.AddTeamMember(member.Uid);

                // The player's own avatar is not moved from the push; only other members are
                // placed.
                if (member.Uid != Init.Account.Uid)
                {
                    //更新当前位置
                    MoveEntity(member.Uid, member.Allpos[member.Allpos.Count - 1].PosX,
                        member.Allpos[member.Allpos.Count - 1].PosY, member.Allpos[member.Allpos.Count - 1].Rotation);
                }
            }
        }

        /// <summary>
        /// 检测当前进入组队房间
        /// </summary>
        private void DetectionInTeamRoom()
        {
            // This runs from the joystick callback, which can fire before an entity is assigned.
            if (_playerEntity == null)
            {
                return;
            }

            // Order: already in a room, the player is a public-mic anchor, or no eligible entity
            // lies within the 3-unit sphere. Each of these ends the check without a request.
            if (IsInTeamRoom() || MySelfIsAnchorByNationalRoom() || !DetectionInTeamRoomEntity())
            {
                return;
            }

            if (IsFootBall())
            {
                return;
            }

            // Being banned is the presence of a PlayerBannedPostCom component; the player then
            // never auto-joins a team room.
            if (IsBannedToPost())
            {
                return;
            }

            Connect2TeamRoom();
        }

        /// <summary>
        /// 检测当前离开组队房间
        /// </summary>
        private void DetectionOutTeamRoom()
        {
            if (_playerEntity == null)
            {
                return;
            }

            // Leaving needs both membership and at least one member farther than 5.3 units.
            // Players between 3 and 5.3 units apart therefore neither join nor leave.
            if (!IsInTeamRoom() || !DetectionOutTeamRoomEntity())
            {
                return;
            }

            // The football pitch exempts the player from automatic leaving, as it does from
            // joining.
            if (_playerEntity.GetComponent<PlaceCom>().CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
            {
                return;
            }

            DisConnectFromTeamRoom();
        }

        /// <summary>
        /// 从房间断开连接
        /// </summary>
        private void DisConnectFromTeamRoom()
        {
            // This guard also stops the call when the player is not in a room, although the log
            // text only mentions a pending request.
            if (!IsInTeamRoom() || _connectingTeamStatus != RoomConnectingState.None)
            {
                HappyLog.Debug("尝试离开房间，还在上一个请求中，不执行");
                return;
            }

            HappyLog.Debug("尝试离开房间");
            var req = new Msg.roomDisconnectReq();
            // The position goes as integers through DataMapper; Unity's z is sent as PosY and only
            // the y rotation is sent.
            req.Uid = _playerEntity.NetID;
            var moveCom = _playerEntity.GetComponent<CharacterMoveCom>();

            req.PosX = DataMapper.MapPos2Int(moveCom.characterPos.x);
            req.PosY = DataMapper.MapPos2Int(moveCom.characterPos.z);
            req.Rotation = DataMapper.MapPos2Int(moveCom.characterRot.y);
            
            Init.Net.Send(req);
            
            // Set after Send and cleared only by TeamRoomDisconnectRespCallBack, so a lost
            // response blocks later team connect and disconnect requests.
            _connectingTeamStatus = RoomConnectingState.Sending;
        }

        /// <summary>
        /// Lets other code ask for a disconnect through the event bus with the same in-flight
        /// guard.
        /// </summary>
        private void ExitTeamVoiceEvent(ExitTeamVoiceEvent exitTeamVoiceEvent)
        {
            DisConnectFromTeamRoom();
        }

        /// <summary>
        /// 房间断连回调
        /// </summary>
        private void TeamRoomDisconnectRespCallBack(Msg.roomDisconnectResp data)
        {
            // Reset before the error check so that a failed disconnect does not block later
            // attempts.
            _connectingTeamStatus = RoomConnectingState.None;
            // When HandleError returns true the local room state is left as it was.
            if (Framework.HappyException.HandleError(data.Code))
            {
                return;
            }

            HappyLog.Debug("断连 room 成功");
            TeamRoomDisconnect();
        }

        /// <summary>
        /// Clears local team state without sending anything to the server.
        /// </summary>
        private void ClearTeamRoomInfoCommandCallBack(ClearTeamRoomInfoCommand e)
        {
            TeamRoomDisconnect();
        }

        private void TeamRoomDisconnect()
        {
            // A synthetic dissolve push (ChangeType 4) reuses OnUpdateTeamRoom, which exits the
            // voice room and clears the ID, the members and the messages.
            var push = new Msg.roomInfoPush();
            push.ChangeType = 4;
            OnUpdateTeamRoom(push);
        }

        /// <summary>
        /// 连接到房间
        /// </summary>
        private void Connect2TeamRoom()
        {
            // Same guard as the disconnect: nothing is sent while already in a room or while a
            // team request is pending.
            if (IsInTeamRoom() || _connectingTeamStatus != RoomConnectingState.None)
            {
                HappyLog.Debug("尝试连接房间，还在上一个请求中，不执行");
                return;
            }

            HappyLog.Debug("尝试连接房间");
            var req = new Msg.roomConnectReq();
            req.Uid = _playerEntity.NetID;
            var moveCom = _playerEntity.GetComponent<CharacterMoveCom>();

            req.PosX = DataMapper.MapPos2Int(moveCom.characterPos.x);
            req.PosY = DataMapper.MapPos2Int(moveCom.characterPos.z);
            req.Rotation = DataMapper.MapPos2Int(moveCom.characterRot.y);
            
            Init.Net.Send(req);
            // Cleared by TeamRoomConnectRespCallBack whatever code it carries.
            _connectingTeamStatus = RoomConnectingState.Sending;
        }

        /// <summary>
        /// 连接房间回调
        /// </summary>
        private void TeamRoomConnectRespCallBack(Msg.roomConnectResp data)
        {
            // The response does not record membership; teamRoomID is only set when a roomInfoPush
            // arrives.
            _connectingTeamStatus = RoomConnectingState.None;
            // This code is handled before HandleError so that it only logs instead of going
            // through the shared error handling.
            if (data.Code == 4502) //没有房间可进入
            {
                HappyLog.Debug("没有可进入的房间");
                return;
            }

            if (Framework.HappyException.HandleError(data.Code))
            {
                return;
            }

            HappyLog.Debug("连接room 成功");
        }

        /// <summary>
        /// Converts the server's integers back to floats and writes them to the entity's
        /// CharacterMoveCom. The write is skipped when x, z and y rotation all differ by less than
        /// 0.001 from the current values.
        /// </summary>
        private void MoveEntity(string uid, int x, int y, int r = 0)
        {
            float xf = DataMapper.MapPos2Float(x);
            float yf = DataMapper.MapPos2Float(y);
            float rf = DataMapper.MapPos2Float(r);

            var entity = Init.EcsWorld.GetEntityByNetID(uid);
            // A member whose avatar is not loaded here has nothing to move.
            if (entity == null)
            {
                return;
            }

            var characterMoveCom = entity.GetComponent<CharacterMoveCom>();
            // The server's y is Unity's z.
            if (Mathf.Abs(xf - characterMoveCom.characterPos.x) < TOLERANCE &&
                Mathf.Abs(yf - characterMoveCom.characterPos.z) < TOLERANCE &&
                Mathf.Abs(rf - characterMoveCom.characterRot.y) < TOLERANCE)
            {
                return;
            }

            // Height is forced to 0 and rotation is applied on y only.
            characterMoveCom.characterPos = new Vector3(xf, 0, yf);
            characterMoveCom.characterRot = new Vector3(0, rf, 0);
        }

        /// <summary>
        /// 我自己当前是否在组队语音房间中
        /// </summary>
        private bool MySelfIsTeamVoiceRoom()
        {
            // Same test as IsInTeamRoom but without its null handling for the entity and
            // component.
            if (!string.IsNullOrEmpty(_playerEntity.GetComponent<PlayerRoomCom>().teamRoomID))
            {
                return true;
            }

            return false;
        }

        private bool IsBannedToPost()
        {
            if (_playerEntity.GetComponent<PlayerBannedPostCom>() != null)
            {
                return true;
            }

            return false;
        }

        private bool IsFootBall()
        {
            if (_playerEntity.GetComponent<PlaceCom>().CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
            {
                return true;
            }

            return false;
        }

        private bool IsInTeamRoom()
        {
            // A missing entity or component falls back to an empty string, which counts as not in
            // a room.
            return !string.IsNullOrEmpty(_playerEntity?.GetComponent<PlayerRoomCom>()?.teamRoomID ?? "");
        }

        private bool DetectionInTeamRoomEntity()
        {
            // A radius-3 sphere cast with zero distance, limited to layer 9. With no distance the
            // cast behaves as an overlap test around the player's transform, and the direction has
            // no effect.
            var hits = Physics.SphereCastAll(
                _playerEntity.GetGameObject().transform.position,
                3.0f,
                Vector3.forward,
                0.0f,
                1 << 9);

            foreach (var hit in hits)
            {
                // Only hit objects carrying an IEntity component count, and footballers and
                // public-mic anchors among them are skipped.
                var entity = hit.transform.gameObject.GetComponent<IEntity>();
                if (entity == null)
                {
                    continue;
                }

                if (IsInFootBallField(entity))
                {
                    continue;
                }

                if (IsAnchorByNationalRoom(entity.NetID))
                {
                    continue;
                }

                // The first eligible entity is enough to try connecting.
                return true;
            }

            return false;
        }

        private bool DetectionOutTeamRoomEntity()
        {
            // Distance uses the logical CharacterMoveCom positions, not the transforms.
            var playerPos = _playerEntity.GetComponent<CharacterMoveCom>().characterPos;

            var teamMembers = _playerEntity.GetComponent<PlayerRoomCom>().TeamRoomMemberPool;


            // The pool includes the player, whose distance is 0, and members with no loaded entity
            // are skipped.
            foreach (var member in teamMembers)
            {
                var entity = Init.EcsWorld.GetEntityByNetID(member.Uid);

                if (entity == null)
                {
                    continue;
                }

                if (entity.GetComponent<PlaceCom>().CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
                {
                    continue;
                }

                var entityPos = entity.GetComponent<CharacterMoveCom>().characterPos;


                // One distant member is enough. With the player at (0,0,0) and a member at
                // (6,0,0), the distance of 6 exceeds 5.3 and the player leaves the room.
                if ((entityPos - playerPos).magnitude > 5.3f)
                {
                    return true;
                }
            }


            return false;
        }

        /// <summary>
        /// Sends the text and adds a local copy marked Sending; TeamSendMsgRespCallBack later
        /// changes that copy by Msgid.
        /// </summary>
        private void OnTeamSendMsgToServer(SendMsgCommand sendMsgCommand)
        {
            string roomID = _playerEntity.GetComponent<PlayerRoomCom>().teamRoomID;
            // Without a team room the message is dropped; nothing is queued.
            if (string.IsNullOrEmpty(roomID))
            {
                return;
            }

            string uid = _playerEntity.NetID;
            var req = new Msg.talkInRoomReq();
            req.Content = sendMsgCommand.content;
            req.Uid = uid;
            req.Roomid = roomID;
            req.Msgid = sendMsgCommand.msgId;
            Init.Net.Send(req);

            var playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            var characterInfoCom = _playerEntity.GetComponent<CharacterInfoCom>();
            var characterModelCom = _playerEntity.GetComponent<CharacterModelCom>();
            var msg = new PlayerRoomCom.RoomMessage();

            msg.Content = sendMsgCommand.content;
            msg.Uid = uid;
            msg.MsgID = sendMsgCommand.msgId;
            msg.State = PlayerRoomCom.RoomMessage.MsgState.Sending;
            msg.IsMySelf = true;
            msg.NickName = characterInfoCom.name;
            msg.ModelID = characterModelCom.bodyID;

            playerRoomCom.AddTeamMsg(msg);
            HappyLog.Debug("发送信息：" + sendMsgCommand.content);
        }

        private void TeamSendMsgRespCallBack(Msg.talkInRoomResp data)
        {
            var playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();

            // Only 200 counts as delivered; every other code marks the local copy Failed.
            if (data.Code == 200)
            {
                playerRoomCom.UpdateTeamMsgState(data.Msgid, PlayerRoomCom.RoomMessage.MsgState.Done);
                HappyLog.Debug("发送成功！");
            }
            else
            {
                playerRoomCom.UpdateTeamMsgState(data.Msgid, PlayerRoomCom.RoomMessage.MsgState.Failed);
                HappyLog.Debug("发送失败！");
            }
        }

        /// <summary>
        /// Pushed messages are stored as Done with no MsgID, and IsMySelf is set when the sender is
        /// the player.
        /// </summary>
        private void TeamRoomMsgPushCallBack(Msg.talkInRoomPush push)
        {
            HappyLog.Debug($"PushUid : {push.Uid} 内容 : {push.Content}");
            var msg = new PlayerRoomCom.RoomMessage();

            msg.Content = push.Content;
            msg.Uid = push.Uid;
            msg.State = PlayerRoomCom.RoomMessage.MsgState.Done;
            msg.IsMySelf = _playerEntity.NetID == push.Uid;
            msg.NickName = push.Nickname;
            msg.ModelID = push.Model;
            _playerEntity.GetComponent<PlayerRoomCom>().AddTeamMsg(msg);
        }

        private void ExitTeamVoiceRoom()
        {
            // Anchor volume goes back to 100 before the ID check, so it is restored even when the
            // exit itself is skipped.
            SetPubMicRoomAnchorVoiceVolume(anchorVoiceVolumeByOneselfModel);

            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();

            if (string.IsNullOrEmpty(playerRoomCom.teamRoomID))
            {
                HappyLog.error("在离开语音房间前RoomID已为空！");
                return;
            }

            // Exiting becomes Exited or ExitFail in the callbacks. The talk-state handler is
            // removed first, so no speaking updates reach the member pool during the exit.
            playerRoomCom.teamVoiceRoomState = PlayerRoomCom.VoiceRoomState.Exiting;
            Init.Voice._onTeamRoomMemberVoiceStateChanged -= OnMemberStateChangedByTeamRoom;
            Init.Voice.ExitTeamVoiceRoom(() => { playerRoomCom.teamVoiceRoomState = PlayerRoomCom.VoiceRoomState.Exited; },
                (msg) => { playerRoomCom.teamVoiceRoomState = PlayerRoomCom.VoiceRoomState.ExitFail; });
        }

        private void JoinTeamVoiceRoom(string roomID)
        {
            // Public-mic anchors are turned down to 30 while a team voice room is active.
            SetPubMicRoomAnchorVoiceVolume(anchorVoiceVolumeByTeamModel);

            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();

            if (!string.IsNullOrEmpty(playerRoomCom.teamRoomID))
            {
                HappyLog.error("在加入语音房间前RoomID不为空！");
                return;
            }

            playerRoomCom.teamVoiceRoomState = PlayerRoomCom.VoiceRoomState.Joining;
            Init.Voice.JoinTeamVoiceRoom(roomID,
                (RoomID) =>
                {
                    playerRoomCom.teamVoiceRoomState = PlayerRoomCom.VoiceRoomState.Joined;
                    // The talk-state handler is attached only after a successful join;
                    // ExitTeamVoiceRoom and DestroyEvent remove it.
                    Init.Voice._onTeamRoomMemberVoiceStateChanged += OnMemberStateChangedByTeamRoom;
                },
                (msg) => { playerRoomCom.teamVoiceRoomState = PlayerRoomCom.VoiceRoomState.JoinFail; });
        }

        /// <summary>
        /// Each call records a talk event, sets every member to DoNothing, and then marks Talking
        /// each member whose uid maps to true. Uids that are not in the pool are ignored.
        /// </summary>
        private void OnMemberStateChangedByTeamRoom(Dictionary<string, bool> memberState)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            Init.EventTracker.TrackTodayAlreadlyTalk();
            foreach (var member in playerRoomCom.TeamRoomMemberPool)
            {
                member.MemberState = PlayerRoomCom.MemberVoiceState.DoNothing;
            }

            foreach (var state in memberState)
            {
                foreach (var member in playerRoomCom.TeamRoomMemberPool)
                {
                    if (state.Key == member.Uid)
                    {
                        member.MemberState = state.Value
                            ? PlayerRoomCom.MemberVoiceState.Talking
                            : PlayerRoomCom.MemberVoiceState.DoNothing;
                    }
                }
            }
        }

        /// <summary>
        /// First phase: public-mic range membership, skipped while an enter request is pending.
        /// Second phase: the stage prompts, only while the player holds a public-mic room and no
        /// anchor request is pending.
        /// </summary>
        private void DetectionCollideByNationalRoom()
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            if (_connectingNationalStatus != RoomConnectingState.Sending)
            {
                if (DetectionListenRangeByNationalRoom(out var roomID))
                {
                    // A join is attempted only when no public room is held.
                    if (string.IsNullOrEmpty(playerRoomCom.nationalRoomID))
                    {
                        JoinNationalRoom(roomID);
                    }
                }
                else
                {
                    // Leaving the listen range only clears the local room ID; no message goes to
                    // the server.
                    ExitNationalRoom();
                }
            }

            if (!string.IsNullOrEmpty(playerRoomCom.nationalRoomID) &&
                _connectingNationalAnchorStatus != RoomConnectingState.Sending)
            {
                // The stage range is the listen test with the PublicMicStageRange object instead.
                if (DetectionStageRangeByNationalRoom(out var id))
                {
                    if (!isOpenStage)
                    {
                        return;
                    }

                    // An anchor is offered a rest, which asks to become audience; anyone else is
                    // offered the microphone, which asks to become an anchor.
                    if (MySelfIsAnchorByNationalRoom())
                    {
                        AnchorConfirmPanelID = Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig("休息一下",
                            onYesCallback: () =>
                            {
                                WantAudienceOnNationalRoom();
                                AnchorConfirmPanelID = string.Empty;
                            },
                            onNoCallback: () => { AnchorConfirmPanelID = string.Empty; },
                            true));
                    }
                    else
                    {
                        AnchorConfirmPanelID = Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig("使用麦克风",
                            onYesCallback: () =>
                            {
                                WantAnchorOnNationalRoom();
                                AnchorConfirmPanelID = string.Empty;
                            },
                            onNoCallback: () => { AnchorConfirmPanelID = string.Empty; },
                            true));
                    }

                    // Cleared after a panel is shown, so standing on the stage produces one prompt
                    // per entry instead of one per tick.
                    isOpenStage = false;
                }
                else
                {
                    isOpenStage = true;

                    // Walking off the stage closes whichever prompts are still open.
                    if (!string.IsNullOrEmpty(AnchorConfirmPanelID))
                    {
                        Init.UIToast.CloseConfirmPanel(AnchorConfirmPanelID);
                        AnchorConfirmPanelID = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(AnchorTeamDissolveConfirmPanelID))
                    {
                        Init.UIToast.CloseConfirmPanel(AnchorTeamDissolveConfirmPanelID);
                        AnchorTeamDissolveConfirmPanelID = string.Empty;
                    }
                }
            }
        }

        private bool DetectionListenRangeByNationalRoom(out string roomID)
        {
            var playerPos = _playerEntity.GetGameObject().transform.position;
            // The test sphere sits 0.5 units below the transform and has a radius of 1.5.
            playerPos = new Vector3(playerPos.x, playerPos.y - 0.5f, playerPos.z);
            return DetectionSphereCollider(playerPos, 1.5f, "PublicMicListenRange", out roomID);
        }

        private bool DetectionStageRangeByNationalRoom(out string roomID)
        {
            var playerPos = _playerEntity.GetGameObject().transform.position;
            playerPos = new Vector3(playerPos.x, playerPos.y - 0.5f, playerPos.z);
            return DetectionSphereCollider(playerPos, 1.5f, "PublicMicStageRange", out roomID);
        }

        /// <summary>
        /// Searches layer 14 for a collider whose GameObject has exactly the given name and returns
        /// on the first match. The parent of that object must carry a PublicMic component.
        /// </summary>
        private bool DetectionSphereCollider(Vector3 center, float radius, string targetName, out string roomID)
        {
            roomID = string.Empty;
            var hits = Physics.OverlapSphere(center, radius, 1 << 14);
            foreach (var hit in hits)
            {
                var gameObject = hit.transform.gameObject;

                if (gameObject.name == targetName)
                {
                    // The environment suffix keeps room IDs apart across server types. A MicID of
                    // 7 under BETA gives "7beta".
                    roomID = gameObject.transform.parent.GetComponent<PublicMic>().MicID + GetContextName();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Any net type not listed returns an empty suffix, which leaves the MicID unchanged.
        /// </summary>
        private string GetContextName()
        {
            switch (AppConst.CurrentNetType())
            {
                case Framework.Config.NetType.RELEASE:
                    return "release";
                case Framework.Config.NetType.BETA:
                    return "beta";
                case Framework.Config.NetType.TEST:
                    return "test";
                case Framework.Config.NetType.DEV:
                    return "dev";
                default:
                    return string.Empty;
            }
        }

        private bool MySelfIsAnchorByNationalRoom()
        {
            return IsAnchorByNationalRoom(_playerEntity.NetID);
        }

        /// <summary>
        /// An anchor is any uid found in NationalAnchorMemberPool; a missing PlayerRoomCom means no
        /// anchors.
        /// </summary>
        private bool IsAnchorByNationalRoom(string uid)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            if (playerRoomCom == null)
            {
                return false;
            }

            foreach (var member in playerRoomCom.NationalAnchorMemberPool)
            {
                if (member.Uid == uid)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsInFootBallField(IEntity entity)
        {
            if (entity.GetComponent<PlaceCom>().CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
            {
                return true;
            }

            return false;
        }

        private void JoinNationalRoom(string roomID)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();

            if (playerRoomCom == null)
            {
                HappyLog.error("Get PlayerRoomCom By Player Is Null!");
                return;
            }

            // At most one public-mic room is held, and nothing is sent while an enter request is
            // pending.
            if (!string.IsNullOrEmpty(playerRoomCom.nationalRoomID) || _connectingNationalStatus != RoomConnectingState.None)
            {
                return;
            }

            // The ID is recorded before the server answers; a failed EnterOpenMcRangeResp clears
            // it again.
            playerRoomCom.nationalRoomID = roomID;
            var req = new Msg.EnterOpenMcRangeReq();
            req.Uid = _playerEntity.NetID;
            req.Mcid = roomID;
            Init.Net.Send(req);
            _connectingNationalStatus = RoomConnectingState.Sending;
        }

        private void ExitNationalRoom()
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            if (playerRoomCom == null)
            {
                return;
            }

            playerRoomCom.nationalRoomID = string.Empty;
        }

        private void WantAnchorOnNationalRoom()
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            if (playerRoomCom == null)
            {
                HappyLog.error("PlayerRoomCom is null!");
                return;
            }

            // At most 3 anchors are allowed. A full stage, or no public-mic room, gives the player
            // a toast instead of a request.
            if (string.IsNullOrEmpty(playerRoomCom.nationalRoomID) ||
                playerRoomCom.NationalAnchorMemberPool.Count >= 3)
            {
                Init.UIToast.Toast("台上太拥挤了，等会来吧");
                HappyLog.error("National Room ID Is Null Or National Anchor Member Max");
                return;
            }

            // A player in a team room must confirm before the request is sent; the team room is
            // torn down once the server accepts.
            if (!string.IsNullOrEmpty(playerRoomCom.teamRoomID))
            {
                AnchorTeamDissolveConfirmPanelID = Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig(
                    "希望退出小队并成为主播吗",
                    onYesCallback: () =>
                    {
                        SendAnchorToServer();
                        AnchorTeamDissolveConfirmPanelID = string.Empty;
                    },
                    onNoCallback: () => { AnchorTeamDissolveConfirmPanelID = string.Empty; },
                    true));
            }
            else
            {
                SendAnchorToServer();
            }
        }

        private void SendAnchorToServer()
        {
            // Set before Send so that the stage check in FixedUpdate stops prompting at once.
            _connectingNationalAnchorStatus = RoomConnectingState.Sending;
            var req = new Msg.OpenMCReq();
            req.Uid = _playerEntity.NetID;
            req.Want = true;
            Init.Net.Send(req);
        }

        private void Listen2MCStatus(Msg.OpenMCResp data)
        {
            // Reset first so that a failure does not freeze the stage prompts.
            _connectingNationalAnchorStatus = RoomConnectingState.None;
            if (data.Code != 200)
            {
                Init.UIToast.ToastErrorCode(data.Code);
                return;
            }

            if (data.Want)
            {
                // Local teardown only: TeamRoomDisconnect sends no roomDisconnectReq.
                TeamRoomDisconnect();
                SetNationalMemberRole(true);
            }
            else
            {
                SetNationalMemberRole(false);
            }
        }

        private void WantAudienceOnNationalRoom()
        {
            // The same request as SendAnchorToServer but with Want false, and it is answered
            // through Listen2MCStatus.
            _connectingNationalAnchorStatus = RoomConnectingState.Sending;
            var req = new Msg.OpenMCReq();
            req.Uid = _playerEntity.NetID;
            req.Want = false;
            Init.Net.Send(req);
        }

        private void NationalOpenMCReadyPushCallBack(Msg.OpenMCReadyPush data)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            if (playerRoomCom == null)
            {
                HappyLog.error("Get PlayerRoomCom Is Null!");
                return;
            }

            // The server's room ID replaces whatever ID was set locally, and each listed anchor is
            // added to the pool.
            playerRoomCom.IsMicBlock = data.Mcblock;
            playerRoomCom.nationalRoomID = data.Mid;

            for (int i = 0; i < data.AnchorList.Count; i++)
            {
                Msg.playerDSV anchorDSV = data.AnchorList[i];
                PlayerRoomCom.NationalRoomMember nationalMember = new PlayerRoomCom.NationalRoomMember();
                nationalMember.Uid = anchorDSV.Base.Uid;
                nationalMember.NickName = anchorDSV.Base.Nickname;
                nationalMember.ModelID = anchorDSV.Base.Model;
                nationalMember.Gender = anchorDSV.Base.Gender;
                // Voiceid is cast to uint here, as in NationalOpenMCPushCallBack.
                nationalMember.voiceId = (uint)anchorDSV.Base.Voiceid;

                playerRoomCom.AddNationalAnchorMember(nationalMember);
            }
        }

        private void NationalEnterOpenMcRangeRespCallBack(Msg.EnterOpenMcRangeResp data)
        {
            // Reset before the code check so that the range test in FixedUpdate can retry.
            _connectingNationalStatus = RoomConnectingState.None;
            if (data.Code != 200)
            {
                // Undoes the ID set by JoinNationalRoom, so the next tick inside the listen range
                // asks again.
                _playerEntity.GetComponent<PlayerRoomCom>().nationalRoomID = string.Empty;

                Debug.LogError("进入失败 : " + data.Code);
                return;
            }

            Debug.Log("进入公共麦房间！");
        }

        private void NationalOpenMCPushCallBack(Msg.OpenMCPush data)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();

            // Pushes that arrive outside a public-mic room are ignored.
            if (playerRoomCom == null || string.IsNullOrEmpty(playerRoomCom.nationalRoomID))
            {
                HappyLog.error(" National OpenMCPush Call Back PlayerRoomCom Is Null Or PlayerRoomCom nationalRoomID Is Null!");
                return;
            }

            // The block flag is updated even when the push carries no player.
            playerRoomCom.IsMicBlock = data.Mcblock;

            if (data.Base == null)
            {
                return;
            }

            if (data.OnStage)
            {
                PlayerRoomCom.NationalRoomMember nationalRoomMember = new PlayerRoomCom.NationalRoomMember();
                nationalRoomMember.Uid = data.Base.Uid;
                nationalRoomMember.NickName = data.Base.Nickname;
                nationalRoomMember.ModelID = data.Base.Model;
                nationalRoomMember.Gender = data.Base.Gender;
                nationalRoomMember.voiceId = (uint)data.Base.Voiceid;
                playerRoomCom.AddNationalAnchorMember(nationalRoomMember);

                // A new anchor gets the same volume as the existing anchors: 30 with a team voice
                // room, 100 without.
                if (MySelfIsTeamVoiceRoom())
                {
                    SetPubMicRoomAnchorVoiceVolume(nationalRoomMember.Uid, anchorVoiceVolumeByTeamModel);
                }
                else
                {
                    SetPubMicRoomAnchorVoiceVolume(nationalRoomMember.Uid, anchorVoiceVolumeByOneselfModel);
                }

                return;
            }

            // Any push with OnStage false removes that uid from the anchor pool.
            playerRoomCom.RemoveNationalAnchorMember(data.Base.Uid);
        }

        /// <summary>
        /// The voice channel follows the anchor pool: while it has anchors the player joins or
        /// retries the join, and once it is empty the player exits.
        /// </summary>
        private void DetectionPubMicVoiceRoom()
        {
            if (_playerEntity == null)
            {
                return;
            }

            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            if (playerRoomCom.NationalAnchorMemberPool.Count > 0)
            {
                // Retries happen on every tick after DoNothing, JoinFail or Exited. Joining, Joined and
                // the exit states do not trigger another join.
                if (playerRoomCom.NationalVoiceRoomState == PlayerRoomCom.VoiceRoomState.DoNothing ||
                    playerRoomCom.NationalVoiceRoomState == PlayerRoomCom.VoiceRoomState.JoinFail ||
                    playerRoomCom.NationalVoiceRoomState == PlayerRoomCom.VoiceRoomState.Exited)
                {
                    // Once the join succeeds, the player's anchor role is applied if their uid is
                    // in the anchor pool.
                    JoinNationalVoiceRoom(playerRoomCom.nationalRoomID,
                        () =>
                        {
                            if (MySelfIsAnchorByNationalRoom())
                            {
                                SetNationalMemberRole(true);
                            }
                        });
                }
            }
            else
            {
                ExitNationalVoiceRoom();
            }
        }

        private void JoinNationalVoiceRoom(string roomID, System.Action joinSuccess)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
            // Without a public-mic room ID the join is refused and the state stays as it was.
            if (playerRoomCom == null || string.IsNullOrEmpty(playerRoomCom.nationalRoomID))
            {
                HappyLog.error("再加入语音房间前PlayerRoomCom为空或者公共麦ID为空！");
                return;
            }

            // Set before the call so that the following ticks do not start a second join.
            playerRoomCom.NationalVoiceRoomState = PlayerRoomCom.VoiceRoomState.Joining;
            Init.Voice.JoinPubMicVoiceRoom(roomID,
                (RoomID) =>
                {
                    playerRoomCom.NationalVoiceRoomState = PlayerRoomCom.VoiceRoomState.Joined;
                    Init.Voice._onNationalRoomMemberVoiceStateChanged += OnMemberStateChangedByNationalRoom;
                    joinSuccess?.Invoke();
                },
                (msg) => { playerRoomCom.NationalVoiceRoomState = PlayerRoomCom.VoiceRoomState.JoinFail; });
        }

        private void ExitNationalVoiceRoom()
        {
            // With the pool empty this runs every tick, so the early return keeps it cheap when
            // the player is not in the channel.
            if (!Init.Voice.IsInPubMicVoiceRoom())
            {
                return;
            }

            // A successful exit detaches the talk handler, marks the state Exited and empties the
            // anchor pool. Exited lets the player join again when anchors reappear.
            Init.Voice.ExitPubMicVoiceRoom(() =>
                {
                    Init.Voice._onNationalRoomMemberVoiceStateChanged -= OnMemberStateChangedByNationalRoom;
                    PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
                    if (playerRoomCom != null)
                    {
                        playerRoomCom.NationalVoiceRoomState = PlayerRoomCom.VoiceRoomState.Exited;
                        playerRoomCom.RemoveAllNationalAnchorMember();
                    }
                },
                (msg) =>
                {
                    PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();
                    if (playerRoomCom != null)
                    {
                        playerRoomCom.NationalVoiceRoomState = PlayerRoomCom.VoiceRoomState.ExitFail;
                    }
                });
        }

        /// <summary>
        /// Works like OnMemberStateChangedByTeamRoom over the anchor pool, but records no talk
        /// event.
        /// </summary>
        private void OnMemberStateChangedByNationalRoom(Dictionary<string, bool> memberState)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();

            if (playerRoomCom == null)
            {
                return;
            }

            foreach (var member in playerRoomCom.NationalAnchorMemberPool)
            {
                member.MemberState = PlayerRoomCom.MemberVoiceState.DoNothing;
            }

            foreach (var state in memberState)
            {
                foreach (var member in playerRoomCom.NationalAnchorMemberPool)
                {
                    if (state.Key == member.Uid)
                    {
                        member.MemberState = state.Value
                            ? PlayerRoomCom.MemberVoiceState.Talking
                            : PlayerRoomCom.MemberVoiceState.DoNothing;
                    }
                }
            }
        }

        /// <summary>
        /// Has no effect outside the public-mic voice channel; DetectionPubMicVoiceRoom applies the
        /// role again after a join.
        /// </summary>
        private void SetNationalMemberRole(bool isAudience)
        {
            if (Init.Voice.IsInPubMicVoiceRoom())
            {
                Init.Voice.SetPubMicMemberRole(isAudience);
            }
        }

        /// <summary>
        /// Covers only the anchors already in the pool; anchors added later get their volume in
        /// NationalOpenMCPushCallBack.
        /// </summary>
        private void SetPubMicRoomAnchorVoiceVolume(int voiceVolume)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();

            foreach (var member in playerRoomCom.NationalAnchorMemberPool)
            {
                SetPubMicRoomAnchorVoiceVolume(member.Uid, voiceVolume);
            }
        }

        private void SetPubMicRoomAnchorVoiceVolume(string uid, int voiceVolume)
        {
            // Applies to one uid in the voice room of type PicMic.
            Init.Voice.AdjustUserPlaybackSignalVolume(VoiceRoomType.PicMic, uid, voiceVolume);
        }

        /// <summary>
        /// Applies one playback volume to every member in the team pool through the per-uid
        /// overload below.
        /// </summary>
        private void SetTeamRoomVoiceVolume(int voiceVolume)
        {
            PlayerRoomCom playerRoomCom = _playerEntity.GetComponent<PlayerRoomCom>();

            foreach (var member in playerRoomCom.TeamRoomMemberPool)
            {
                SetTeamRoomVoiceVolume(member.Uid, voiceVolume);
            }
        }

        private void SetTeamRoomVoiceVolume(string uid, int voiceVolume)
        {
            Init.Voice.AdjustUserPlaybackSignalVolume(VoiceRoomType.Team, uid, voiceVolume);
        }
    }
}
