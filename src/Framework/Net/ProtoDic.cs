/*
 * Holds the fixed table that ties each numeric message id to a protobuf message type and its
 * parser, and answers lookups in both directions. The static constructor splits the table into two
 * index-aligned lists, one of ids and one of types, plus a dictionary from type handle to parser.
 * Id and type lookups find an index with a linear IndexOf in one list and read the same index in
 * the other, so each costs time proportional to the table length. Unknown inputs make those two
 * lookups throw, while the Contain methods answer the same question without throwing and
 * GetMessageParser returns null.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using Msg;

namespace Framework.Net
{
    public class ProtoDic
    {
        /// <summary>
        /// _protoId and _protoType are parallel lists: the same index holds one row's id and type,
        /// which is how the two lookups translate one into the other.
        /// </summary>
        private static List<int> _protoId = new List<int>();
        private static List<Type> _protoType = new List<Type>();
        /// <summary>
        /// Keyed by RuntimeTypeHandle rather than Type; each handle comes from ProtoStruct's
        /// constructor.
        /// </summary>
        private static Dictionary<RuntimeTypeHandle, MessageParser> Parsers = new Dictionary<RuntimeTypeHandle, MessageParser>();
        /// <summary>
        /// The wire id table. Ids run from 0 to 121 in order with no gaps, so a row's index equals
        /// its id; a new message takes the next id at the end. Each type and id must appear only
        /// once: a repeated type throws in the static constructor, and a repeated id would resolve
        /// to its first row.
        /// </summary>
        public static readonly List<ProtoStruct> ProtoStructs = new List<ProtoStruct>
        {
            new ProtoStruct(0,typeof(connresp),connresp.Parser),
            new ProtoStruct(1,typeof(ping),ping.Parser),
            new ProtoStruct(2,typeof(pong),pong.Parser),
            new ProtoStruct(3,typeof(guestReq),guestReq.Parser),
            new ProtoStruct(4,typeof(guestResp),guestResp.Parser),
            new ProtoStruct(5,typeof(createPlayerReq),createPlayerReq.Parser),
            new ProtoStruct(6,typeof(createPlayerResp),createPlayerResp.Parser),
            new ProtoStruct(7,typeof(getPlayerDetailsReq),getPlayerDetailsReq.Parser),
            new ProtoStruct(8,typeof(getPlayerDetailsResp),getPlayerDetailsResp.Parser),
            new ProtoStruct(9,typeof(noticePush),noticePush.Parser),
            new ProtoStruct(10,typeof(emoChangeReq),emoChangeReq.Parser),
            new ProtoStruct(11,typeof(emoChangeResp),emoChangeResp.Parser),
            new ProtoStruct(12,typeof(emoChangePush),emoChangePush.Parser),
            new ProtoStruct(13,typeof(getHouseReq),getHouseReq.Parser),
            new ProtoStruct(14,typeof(getHouseResp),getHouseResp.Parser),
            new ProtoStruct(15,typeof(ServerPush),ServerPush.Parser),
            new ProtoStruct(16,typeof(posReq),posReq.Parser),
            new ProtoStruct(17,typeof(posResp),posResp.Parser),
            new ProtoStruct(18,typeof(posPush),posPush.Parser),
            new ProtoStruct(19,typeof(roomConnectReq),roomConnectReq.Parser),
            new ProtoStruct(20,typeof(roomConnectResp),roomConnectResp.Parser),
            new ProtoStruct(21,typeof(roomDisconnectReq),roomDisconnectReq.Parser),
            new ProtoStruct(22,typeof(roomDisconnectResp),roomDisconnectResp.Parser),
            new ProtoStruct(23,typeof(roomInfoPush),roomInfoPush.Parser),
            new ProtoStruct(24,typeof(statusReq),statusReq.Parser),
            new ProtoStruct(25,typeof(statusResp),statusResp.Parser),
            new ProtoStruct(26,typeof(statusPush),statusPush.Parser),
            new ProtoStruct(27,typeof(phoneNumberReq),phoneNumberReq.Parser),
            new ProtoStruct(28,typeof(phoneNumberResp),phoneNumberResp.Parser),
            new ProtoStruct(29,typeof(verifyCodeReq),verifyCodeReq.Parser),
            new ProtoStruct(30,typeof(verifyCodeResq),verifyCodeResq.Parser),
            new ProtoStruct(31,typeof(reconnectReq),reconnectReq.Parser),
            new ProtoStruct(32,typeof(reconnectResp),reconnectResp.Parser),
            new ProtoStruct(33,typeof(talkInRoomReq),talkInRoomReq.Parser),
            new ProtoStruct(34,typeof(talkInRoomResp),talkInRoomResp.Parser),
            new ProtoStruct(35,typeof(talkInRoomPush),talkInRoomPush.Parser),
            new ProtoStruct(36,typeof(followUReq),followUReq.Parser),
            new ProtoStruct(37,typeof(followUResp),followUResp.Parser),
            new ProtoStruct(38,typeof(followUPush),followUPush.Parser),
            new ProtoStruct(39,typeof(followUApplyReq),followUApplyReq.Parser),
            new ProtoStruct(40,typeof(followUApplyResp),followUApplyResp.Parser),
            new ProtoStruct(41,typeof(followUApplyPush),followUApplyPush.Parser),
            new ProtoStruct(42,typeof(getMyFriendsReq),getMyFriendsReq.Parser),
            new ProtoStruct(43,typeof(getMyFriendsResp),getMyFriendsResp.Parser),
            new ProtoStruct(44,typeof(unfollowUReq),unfollowUReq.Parser),
            new ProtoStruct(45,typeof(unfollowUResp),unfollowUResp.Parser),
            new ProtoStruct(46,typeof(enterSceneReq),enterSceneReq.Parser),
            new ProtoStruct(47,typeof(enterSceneResp),enterSceneResp.Parser),
            new ProtoStruct(48,typeof(ScenePush),ScenePush.Parser),
            new ProtoStruct(49,typeof(getMessageBoardReq),getMessageBoardReq.Parser),
            new ProtoStruct(50,typeof(getMessageBoardResp),getMessageBoardResp.Parser),
            new ProtoStruct(51,typeof(createMessageReq),createMessageReq.Parser),
            new ProtoStruct(52,typeof(createMessageResp),createMessageResp.Parser),
            new ProtoStruct(53,typeof(messageLikeReq),messageLikeReq.Parser),
            new ProtoStruct(54,typeof(messageLikeResp),messageLikeResp.Parser),
            new ProtoStruct(55,typeof(delMessageReq),delMessageReq.Parser),
            new ProtoStruct(56,typeof(delMessageResp),delMessageResp.Parser),
            new ProtoStruct(57,typeof(sceneReadyReq),sceneReadyReq.Parser),
            new ProtoStruct(58,typeof(sceneReadyResp),sceneReadyResp.Parser),
            new ProtoStruct(59,typeof(modifyBasePlayerReq),modifyBasePlayerReq.Parser),
            new ProtoStruct(60,typeof(modifyBasePlayerResp),modifyBasePlayerResp.Parser),
            new ProtoStruct(61,typeof(sceneDetailsReq),sceneDetailsReq.Parser),
            new ProtoStruct(62,typeof(sceneDetailsResp),sceneDetailsResp.Parser),
            new ProtoStruct(63, typeof(changeBGReq), changeBGReq.Parser),
            new ProtoStruct(64, typeof(changeBGResp), changeBGResp.Parser),
            new ProtoStruct(65, typeof(eventTrackReq), eventTrackReq.Parser),
            new ProtoStruct(66, typeof(eventTrackResp), eventTrackResp.Parser),
            new ProtoStruct(67, typeof(OpenMCReq), OpenMCReq.Parser),
            new ProtoStruct(68, typeof(OpenMCResp), OpenMCResp.Parser),
            new ProtoStruct(69, typeof(OpenMCPush), OpenMCPush.Parser),
            new ProtoStruct(70, typeof(OpenMCReadyPush), OpenMCReadyPush.Parser),
            new ProtoStruct(71, typeof(OpenMapReq), OpenMapReq.Parser),
            new ProtoStruct(72, typeof(OpenMapResp), OpenMapResp.Parser),
            new ProtoStruct(73, typeof(OpenMapPush), OpenMapPush.Parser),
            new ProtoStruct(74, typeof(ReportReq), ReportReq.Parser),
            new ProtoStruct(75, typeof(ReportResp), ReportResp.Parser),
            new ProtoStruct(76,typeof(EnterOpenMcRangeReq),EnterOpenMcRangeReq.Parser),
            new ProtoStruct(77,typeof(EnterOpenMcRangeResp),EnterOpenMcRangeResp.Parser),
            new ProtoStruct(78,typeof(EnterSoccerGroundReq),EnterSoccerGroundReq.Parser),
            new ProtoStruct(79,typeof(EnterSoccerGroundResp),EnterSoccerGroundResp.Parser),
            new ProtoStruct(80,typeof(SoccerGroundPush),SoccerGroundPush.Parser),
            new ProtoStruct(81,typeof(SoccerMoveReq),SoccerMoveReq.Parser),
            new ProtoStruct(82,typeof(SoccerMoveResp),SoccerMoveResp.Parser),
            new ProtoStruct(83,typeof(SoccerMovePush),SoccerMovePush.Parser),
            new ProtoStruct(84,typeof(SoccerHitReq),SoccerHitReq.Parser),
            new ProtoStruct(85,typeof(SoccerHitResp),SoccerHitResp.Parser),
            new ProtoStruct(86,typeof(SoccerBallPush),SoccerBallPush.Parser),
            new ProtoStruct(87,typeof(SoccerGoalPush),SoccerGoalPush.Parser),
            new ProtoStruct(88,typeof(QuitSoccerGroundReq),QuitSoccerGroundReq.Parser),
            new ProtoStruct(89,typeof(QuitSoccerGroundResp),QuitSoccerGroundResp.Parser),
            new ProtoStruct(90,typeof(EnterSGRangeReq),EnterSGRangeReq.Parser),
            new ProtoStruct(91,typeof(EnterSGRangeResp),EnterSGRangeResp.Parser),
            new ProtoStruct(92,typeof(SoccerMatchPush),SoccerMatchPush.Parser),
            new ProtoStruct(93,typeof(SoccerSpectatorsPush),SoccerSpectatorsPush.Parser),
            new ProtoStruct(94,typeof(SendBubbleReq),SendBubbleReq.Parser),
            new ProtoStruct(95,typeof(SendBubbleResp),SendBubbleResp.Parser),
            new ProtoStruct(96,typeof(BubblePush),BubblePush.Parser),
            new ProtoStruct(97,typeof(LeaveMeAloneReq),LeaveMeAloneReq.Parser),
            new ProtoStruct(98,typeof(LeaveMeAloneResp),LeaveMeAloneResp.Parser),
            new ProtoStruct(99,typeof(LeaveMeAlonePush),LeaveMeAlonePush.Parser),
            new ProtoStruct(100,typeof(AgoraTokenReq),AgoraTokenReq.Parser),
            new ProtoStruct(101,typeof(AgoraTokenResp),AgoraTokenResp.Parser),
            new ProtoStruct(102,typeof(ReportForBanReq),ReportForBanReq.Parser),
            new ProtoStruct(103,typeof(ReportForBanResp),ReportForBanResp.Parser),
            new ProtoStruct(104,typeof(StarsReq),StarsReq.Parser),
            new ProtoStruct(105,typeof(StarResp),StarResp.Parser),
            new ProtoStruct(106,typeof(DeleteAccountReq),DeleteAccountReq.Parser),
            new ProtoStruct(107,typeof(DeleteAccountResp),DeleteAccountResp.Parser),
            new ProtoStruct(108,typeof(StarFeelingReq),StarFeelingReq.Parser),
            new ProtoStruct(109,typeof(StarFeelingResp),StarFeelingResp.Parser),
            new ProtoStruct(110,typeof(StarFeelingListReq),StarFeelingListReq.Parser),
            new ProtoStruct(111,typeof(StarFeelingListResp),StarFeelingListResp.Parser),
            new ProtoStruct(112,typeof(StarFollowReq),StarFollowReq.Parser),
            new ProtoStruct(113,typeof(StarFollowResp),StarFollowResp.Parser),
            new ProtoStruct(114,typeof(StarFeelingDelReq),StarFeelingDelReq.Parser),
            new ProtoStruct(115,typeof(StarFeelingDelResp),StarFeelingDelResp.Parser),
            new ProtoStruct(116,typeof(LikeStarFeelingReq),LikeStarFeelingReq.Parser),
            new ProtoStruct(117,typeof(LikeStarFeelingResp),LikeStarFeelingResp.Parser),
            new ProtoStruct(118,typeof(CheckFollowReq),CheckFollowReq.Parser),
            new ProtoStruct(119,typeof(CheckFollowResp),CheckFollowResp.Parser),
            new ProtoStruct(120,typeof(BanOpenMcReq),BanOpenMcReq.Parser),
            new ProtoStruct(121,typeof(BanOpenMcResp),BanOpenMcResp.Parser)
        };
        
        /// <summary>
        /// Runs once, before the first use of ProtoDic; the static field initializers above,
        /// including ProtoStructs, have already run, so the loop sees the full table. If it throws,
        /// for example on a duplicate type, every later use of ProtoDic throws
        /// TypeInitializationException.
        /// </summary>
        static ProtoDic()
        {
            _protoId.Clear();
            _protoType.Clear();
            Parsers.Clear();
            // Fills the three collections in table order, keeping _protoId and _protoType
            // index-aligned.
            for (int i = 0; i < ProtoStructs.Count; i++)
            {
                // ProtoStruct is a struct, so this is a copy of the row; changing it would not
                // alter the table.
                ProtoStruct protoStruct = ProtoStructs[i];
                _protoId.Add(protoStruct.protoId);
                _protoType.Add(protoStruct.type);
                // Dictionary.Add throws ArgumentException when the same type handle is added
                // twice.
                Parsers.Add(protoStruct.typeHandle,protoStruct.parser);
            }
        }
        /// <summary>
        /// Returns the parser registered for a message type, or null when the type is not in the
        /// table, since TryGetValue leaves the out value at its default.
        /// </summary>
        public static MessageParser GetMessageParser(RuntimeTypeHandle typeHandle)
        {
            Parsers.TryGetValue(typeHandle,out var parser);
            return parser;
        }
        
        /// <summary>
        /// Maps a wire id to its message type through the shared index. Example: id 20 is found at
        /// index 20, and _protoType[20] is typeof(roomConnectResp).
        /// </summary>
        public static Type GetProtoTypeByProtoId(int protoId)
        {
            // An unknown id gives -1 and the indexer below throws ArgumentOutOfRangeException;
            // ContainProtoId can be checked first.
            int i = _protoId.IndexOf(protoId);
            return _protoType[i];
        }
        
        /// <summary>
        /// The reverse of GetProtoTypeByProtoId: typeof(pong) sits at index 2, so its id is 2.
        /// </summary>
        public static int GetProtoIdByProtoType(Type type)
        {
            // IndexOf matches the exact type only; a type not in the table gives -1, and the
            // indexer below throws.
            int i = _protoType.IndexOf(type);
            return _protoId[i];
        }

        /// <summary>
        /// Linear search over the ids; true exactly when GetProtoTypeByProtoId would find the id
        /// instead of throwing.
        /// </summary>
        public static bool ContainProtoId(int protoId)
        {
            if (_protoId.Contains(protoId))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Same check for types; true exactly when GetProtoIdByProtoType can resolve the type,
        /// matching the exact type only, not base types.
        /// </summary>
        public static bool ContainProtoType(Type type)
        {
            if (_protoType.Contains(type))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// One table row: the wire id, the message type, that type's handle and the parser for
        /// messages of that type.
        /// </summary>
        public struct ProtoStruct
        {
            /// <summary>
            /// Wire id; the lookups never assume it equals the row's position, they only rely on
            /// _protoId and _protoType sharing indexes.
            /// </summary>
            public int protoId;
            public Type type;
            public RuntimeTypeHandle typeHandle;
            /// <summary>
            /// Typed as the non-generic MessageParser so rows of different message types fit one
            /// list; each value comes from the message's static Parser property.
            /// </summary>
            public MessageParser parser;
            /// <summary>
            /// Takes the handle from the type itself so Parsers and the lists cannot disagree about
            /// which type a row describes; a null type throws NullReferenceException here.
            /// </summary>
            public ProtoStruct(int protoId,Type type,MessageParser parser)
            {
                this.protoId = protoId;
                this.type = type;
                this.typeHandle = type.TypeHandle;
                this.parser = parser;
            }
        }
    }
}
