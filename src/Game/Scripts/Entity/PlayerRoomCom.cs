/*
 * Holds a player's team room state (id, members, message queue, voice state) and the national
 * broadcast room state (id, anchors, voice state, mic block flag). The collections are created
 * only by Reset, so they stay null until Reset has run. Changes to team messages are reported
 * through the _onAddTeamMsg and _onUpdateTeamMsg callbacks, either of which may be unset.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Voice;
using static Game.Script.Launcher.SelbeTor.Init;
using Game.Scripts.Entity;
using Game.Scripts.Ground;

namespace Game.Scripts.Entity
{
    public class PlayerRoomCom : IComponent
    {
        public string teamRoomID;

        public List<TeamRoomMember> TeamRoomMemberPool { get; private set; }
        public OnTeamMsgChange _onAddTeamMsg;
        public OnTeamMsgChange _onRemoveTeamMsg;
        public OnTeamMsgChange _onUpdateTeamMsg;

        public VoiceRoomState teamVoiceRoomState;

        public void AddTeamMember(string uid)
        {
            TeamRoomMember member = new TeamRoomMember(uid);
            // The local account's entry is appended, while others are put at the front, so among
            // entries added here the local player stays last. Example: adding A, then the local
            // uid, then B gives B, A, local.
            if (uid.Equals(Game.Script.Launcher.SelbeTor.Init.Account.Uid))
            {
                TeamRoomMemberPool.Add(member);
            }
            else
            {
                TeamRoomMemberPool.Insert(0, member);
            }
        }

        /// <summary>
        /// A null id (never in a room) and the empty string (room left) both mean "no room".
        /// </summary>
        public bool IsTemaRoom()
        {
            if (!string.IsNullOrEmpty(teamRoomID))
            {
                return true;
            }

            return false;
        }

        public class TeamRoomMember
        {
            public string Uid;
            public string NickName;
            public MemberVoiceState MemberState;
            public bool IsFriend;

            public TeamRoomMember(string uid)
            {
                Uid = uid;
                // Without a loaded entity or an info component, the nickname stays null and no
                // voice id is cached.
                var characterInfoCom = PlayerHelper.GetEntity(Uid)?.GetComponent<CharacterInfoCom>();
                if (characterInfoCom != null)
                {
                    NickName = characterInfoCom.name;
                    VoiceIdHelper.CacheUid2VoiceId(uid, characterInfoCom.voiceId);
                }

                MemberState = MemberVoiceState.DoNothing;
                IsFriend = false;
            }
        }

        public Queue<RoomMessage> TeamRoomMsgQueue { get; private set; }


        /// <summary>
        /// A chat line in the team room; UpdateTeamMsgState later changes State by matching MsgID.
        /// </summary>
        public class RoomMessage
        {
            public enum MsgState
            {
                Sending, //发送中
                Done, //发送成功
                Failed //发送失败
            }

            public string MsgID;
            public string Uid;
            public string NickName;
            public int ModelID; //模型信息
            public string Content;
            public bool IsMySelf;
            public MsgState State;
        }


        public void AddTeamMsg(RoomMessage msg)
        {
            TeamRoomMsgQueue.Enqueue(msg);

            // The message is enqueued before the callback runs, so the handler already finds it in
            // TeamRoomMsgQueue.
            _onAddTeamMsg?.Invoke(msg);
        }

        public void UpdateTeamMsgState(string msgId, RoomMessage.MsgState status)
        {
            // Only the first message whose non-empty MsgID matches is updated; with no match
            // nothing changes and no callback fires.
            foreach (var roomMessage in TeamRoomMsgQueue)
            {
                if (string.IsNullOrEmpty(roomMessage.MsgID))
                {
                    continue;
                }

                if (!roomMessage.MsgID.Equals(msgId))
                {
                    continue;
                }

                roomMessage.State = status;

                _onUpdateTeamMsg?.Invoke(roomMessage);
                break;
            }
        }

        /// <summary>
        /// The signature shared by the three team message callback fields.
        /// </summary>
        public delegate void OnTeamMsgChange(RoomMessage roomMessage);

        /*国家广播房间的Player属性*/
        public class NationalRoomMember
        {
            public string Uid;
            public string NickName;
            public int ModelID; //模型信息
            public int Gender;
            public uint voiceId;
            public MemberVoiceState MemberState;
        }

        public bool IsMicBlock;
        public VoiceRoomState NationalVoiceRoomState;
        public string nationalRoomID;

        public enum VoiceRoomState
        {
            DoNothing, //啥都没干

            Joining, //加入中

            Joined, //加入成功

            JoinFail, //加入失败

            Exiting, //退出中

            Exited, //退出成功

            ExitFail //退出失败
        }

        /// <summary>
        /// 国家广播员
        /// </summary>
        public List<NationalRoomMember> NationalAnchorMemberPool { get; private set; }

        /// <summary>
        /// Entries are not checked for duplicates, and the uid's voice id is cached on every call.
        /// </summary>
        public void AddNationalAnchorMember(NationalRoomMember roomMemberInfo)
        {
            NationalAnchorMemberPool.Add(roomMemberInfo);
            VoiceIdHelper.CacheUid2VoiceId(roomMemberInfo.Uid, roomMemberInfo.voiceId);
        }

        public void RemoveNationalAnchorMember(string uid)
        {
            // The scan runs from the end and removes one entry, the last one with that uid;
            // earlier duplicates remain.
            for (int a = NationalAnchorMemberPool.Count - 1; a >= 0; a--)
            {
                if (NationalAnchorMemberPool[a].Uid == uid)
                {
                    NationalAnchorMemberPool.RemoveAt(a);
                    break;
                }
            }
        }

        public void RemoveAllNationalAnchorMember()
        {
            NationalAnchorMemberPool.Clear();
        }


        /// <summary>
        /// Fresh collections replace the old ones, so references taken before Reset keep their old
        /// contents. Room ids, callbacks, IsMicBlock and NationalVoiceRoomState are not changed
        /// here.
        /// </summary>
        public void Reset()
        {
            TeamRoomMemberPool = new List<TeamRoomMember>();
            TeamRoomMsgQueue = new Queue<RoomMessage>();
            teamVoiceRoomState = VoiceRoomState.DoNothing;
            NationalAnchorMemberPool = new List<NationalRoomMember>();
        }

        public enum MemberVoiceState
        {
            DoNothing, //啥都没干

            Talking, //说话
        }
    }
}
