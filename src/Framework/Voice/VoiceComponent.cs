/*
 * Runs the game's voice chat on one RTC engine that can hold two channels at once: a team channel
 * and a public microphone channel. Joining only stores the room id and callbacks and asks the game
 * server for a token. The channel is created and joined later in AgoraTokenRespCallBack, which
 * matches the response's room id against the stored ids. That same callback renews the token of a
 * channel that already exists, and the expiry handler feeds it by requesting a fresh token, so
 * joining and renewal share one path. Engine volume reports are split by channel id into two
 * speaking maps for subscribers, while mute, volume and role calls go to whichever channel the
 * VoiceRoomType picks.
 */
using System;
using System.Collections.Generic;
using agora_gaming_rtc;
using Framework.Base;
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Framework.Net;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Msg;
using Debug = UnityEngine.Debug;

namespace Framework.Voice
{
    public class VoiceComponent : BaseComponent
    {
        private const string appId = "YOUR_AGORA_APP_ID";
        /// <summary>
        /// Selects the channel a call acts on. Range has no channel behind it, so every call given
        /// Range leaves its result at -1 and returns false.
        /// </summary>
        public enum VoiceRoomType
        {
            Team,
            PicMic,
            Range
        }

        /// <summary>
        /// Created once in InitVoiceEngine and shared by both rooms; each channel is made from it
        /// with CreateChannel.
        /// </summary>
        private IRtcEngine iRtcEngine;

        /// <summary>
        /// teamChannel is non-null only after a token response has created it, while teamChannelID
        /// is set as soon as a join is requested, so the response can be routed before the channel
        /// exists.
        /// </summary>
        private AgoraChannel teamChannel = null;
        private string teamChannelID = null;

        /// <summary>
        /// Same pattern as the team pair: the id is known before the channel exists, and the exit
        /// methods reset the id to an empty string.
        /// </summary>
        private AgoraChannel pubMicChannel = null;
        private string pubMicChannelID = null;

        /// <summary>
        /// Whether local audio counts as published. It is set true on a successful team join and by
        /// SetPubMicMemberRole and SetLocalAudioStream, and cleared when the team room is left
        /// through the callback exit.
        /// </summary>
        private bool isPushVoiceStream;

        /// <summary>
        /// Refused token answers in a row, each asked for again until TokenRetryLimit is reached.
        /// </summary>
        private int tokenRetries;
        private const int TokenRetryLimit = 3;



        public override void OnInit()
        {
            base.OnInit();
            // The engine must exist before AddEvent starts listening, because a token response
            // calls into iRtcEngine.
            InitVoiceEngine();
            AddEvent();
        }

        private void OnDestroy()
        {
            // Listeners are removed first, so no token response or login event arrives while the
            // engine is being torn down.
            DestroyEvent();
            DestroyVoiceEngine();
        }

        #region 引擎
        void InitVoiceEngine()
        {
            iRtcEngine = IRtcEngine.GetEngine(appId);
            iRtcEngine.SetChannelProfile(CHANNEL_PROFILE.CHANNEL_PROFILE_LIVE_BROADCASTING);
            // Asks for volume reports every 300 ms with a smoothing factor of 3; true turns on
            // voice activity detection, which OnVolumeIndicationCallBack reads as vad for the
            // local user.
            iRtcEngine.EnableAudioVolumeIndication(300, 3, true);
            iRtcEngine.EnableLocalAudio(true);
            iRtcEngine.OnVolumeIndication = OnVolumeIndicationCallBack;
            iRtcEngine.SetParameters("{\"che.audio.keep.audiosession\":true}");
        }

        void DestroyVoiceEngine()
        {
            // Both rooms are left and released before the engine is destroyed, since their
            // channels were created from it; each exit returns at once if its channel is null.
            ExitTeamVoiceRoom();
            ExitPubMicVoiceRoom();
            IRtcEngine.Destroy();
        }
        #endregion

        #region 事件
        /// <summary>
        /// Each entry is the undo delegate returned by a subscription or listen call, which
        /// DestroyEvent invokes and then clears.
        /// </summary>
        List<UnSubscribe> _unSubscribeListens = new List<UnSubscribe>();
        List<UnListen> _unListens = new List<UnListen>();

        private void AddEvent()
        {
            _unSubscribeListens.Add(Init.Event.Subscribe<LoginEvent>(LoginCompleteCallBack));

            // Token responses for every room arrive at this one handler and are told apart by room
            // id.
            _unListens.Add(Init.Net.Listen<AgoraTokenResp>(AgoraTokenRespCallBack, false));
        }

        void LoginCompleteCallBack(LoginEvent e)
        {

        }

        private void DestroyEvent()
        {
            foreach (var val in _unSubscribeListens)
            {
                // Null entries are skipped by the null-conditional call.
                val?.Invoke();
            }

            _unSubscribeListens.Clear();

            foreach (var val in _unListens)
            {
                val?.Invoke();
            }

            _unListens.Clear();
        }
        #endregion



        #region 团队房间

        /// <summary>
        /// 加入私密房间
        /// </summary>
        /// <param name="roomID"></param>
        /// <param name="joinVoiceRoomSuccess"></param>
        /// <param name="joinVoiceRoomFail"></param>
        public void JoinTeamVoiceRoom(string roomID, JoinVoiceRoomSuccess joinVoiceRoomSuccess, JoinVoiceRoomFail joinVoiceRoomFail)
        {
            // Only one team channel can exist at a time; a second join fails through its callback
            // without touching the stored id or callbacks.
            if (teamChannel != null)
            {
                joinVoiceRoomFail("team channel is exist!");
                return;
            }

            // The id and callbacks are stored before the token request goes out, because
            // AgoraTokenRespCallBack uses them to recognise the response and report the result; a
            // later join replaces them.
            this.teamChannelID = roomID;
            this.joinTeamChannelSuccessEvent = joinVoiceRoomSuccess;
            this.joinTeamChannelFailEvent = joinVoiceRoomFail;

            // The permission request runs alongside the token request and does not hold back the
            // join.
            CheckRequestUserMic();
            GetVoiceRoomToken(roomID);
        }


        /// <summary>
        /// 退出私密房间
        /// </summary>
        public void ExitTeamVoiceRoom(ExitVoiceRoomSuccess exitVoiceRoomSuccess, ExitVoiceRoomFail exitVoiceRoomFail)
        {
            if (teamChannel == null)
            {
                exitVoiceRoomFail("team channel is nonentity");
                return;
            }

            // LeaveChannel returns 0 on success, and only then is the channel released and the state
            // cleared; otherwise the channel stays set and the failure string carries the code.
            var code = teamChannel.LeaveChannel();
            if (code == 0)
            {
                exitVoiceRoomSuccess();
                teamChannel.ChannelOnUserJoined -= TeamChannelOnUserJoined;
                teamChannel.ChannelOnTokenPrivilegeWillExpire -= ChannelOnTokenPrivilegeWillExpire;
                teamChannel.ReleaseChannel();
                teamChannel = null;
                teamChannelID = string.Empty;
                isPushVoiceStream = false;
                return;
            }

            var failStr = string.Format("quit team room fail! leaveCode: {0} releaseCode: {1}", code, 0);
            exitVoiceRoomFail(failStr);
        }

        /// <summary>
        /// Silent variant used on teardown: handlers are detached before leaving, and the channel
        /// is released as well as left, whatever LeaveChannel returns.
        /// </summary>
        public void ExitTeamVoiceRoom()
        {
            if (teamChannel == null) return;

            teamChannel.ChannelOnUserJoined -= TeamChannelOnUserJoined;
            teamChannel.ChannelOnTokenPrivilegeWillExpire -= ChannelOnTokenPrivilegeWillExpire;
            teamChannel.LeaveChannel();
            teamChannel.ReleaseChannel();
            teamChannel = null;
            teamChannelID = string.Empty;
        }

        /// <summary>
        /// Every member who joins the team channel gets playback volume 100 through the uint
        /// overload, so no id lookup is needed.
        /// </summary>
        private void TeamChannelOnUserJoined(string channelId, uint uid, int elapsed)
        {
            AdjustUserPlaybackSignalVolume(VoiceRoomType.Team, uid, 100);
        }
        #endregion


        #region 公共麦房间

        /// <summary>
        /// 加入公共麦房间
        /// </summary>
        /// <param name="joinVoiceRoomSuccess"></param>
        /// <param name="joinVoiceRoomFail"></param>
        public void JoinPubMicVoiceRoom(string roomID, JoinVoiceRoomSuccess joinVoiceRoomSuccess, JoinVoiceRoomFail joinVoiceRoomFail)
        {
            // Mirrors JoinTeamVoiceRoom. If roomID equals the team room id, AgoraTokenRespCallBack
            // takes the team branch first and returns.
            if (pubMicChannel != null)
            {
                joinVoiceRoomFail("pubMic channel is exist!");
                return;
            }

            this.pubMicChannelID = roomID;
            this.joinPubMicChannelSuccessEvent = joinVoiceRoomSuccess;
            this.joinPubMicChannelFailEvent = joinVoiceRoomFail;

            CheckRequestUserMic();
            GetVoiceRoomToken(roomID);
        }

        /// <summary>
        /// 退出公共麦房间
        /// </summary>
        public void ExitPubMicVoiceRoom(ExitVoiceRoomSuccess exitVoiceRoomSuccess, ExitVoiceRoomFail exitVoiceRoomFail)
        {
            if (pubMicChannel == null)
            {
                exitVoiceRoomFail("pubMic channel is nonentity");
                return;
            }

            // On success only the expiry handler needs detaching, because the public channel never
            // subscribes to user-joined events.
            var code = pubMicChannel.LeaveChannel();
            if (code == 0)
            {
                exitVoiceRoomSuccess();
                pubMicChannel.ChannelOnTokenPrivilegeWillExpire -= ChannelOnTokenPrivilegeWillExpire;
                pubMicChannel.ReleaseChannel();
                pubMicChannel = null;
                pubMicChannelID = string.Empty;
                return;
            }

            var failStr = string.Format("quit team room fail! leaveCode: {0} releaseCode: {1}", code, 0);
            exitVoiceRoomFail(failStr);
        }

        /// <summary>
        /// Teardown variant: leaves and releases without reporting anything, and returns quietly
        /// when not in the room.
        /// </summary>
        public void ExitPubMicVoiceRoom()
        {
            if (pubMicChannel == null)
                return;

            pubMicChannel.ChannelOnTokenPrivilegeWillExpire -= ChannelOnTokenPrivilegeWillExpire;
            pubMicChannel.LeaveChannel();
            pubMicChannel.ReleaseChannel();
            pubMicChannel = null;
            pubMicChannelID = string.Empty;
        }

        /// <summary>
        /// 设置公共麦成员身份
        /// </summary>
        /// <param name="isAnchor"></param>
        public void SetPubMicMemberRole(bool isAnchor)
        {
            // A role change needs an existing public channel; without one the call only logs.
            if (pubMicChannel == null)
            {
                Debug.LogError("PubMicChannel Is Null!");
                return;
            }

            int result;
            // A broadcaster publishes the local microphone, while audience only listens.
            if (isAnchor)
            {
                result = pubMicChannel.SetClientRole(CLIENT_ROLE_TYPE.CLIENT_ROLE_BROADCASTER);
            }
            else
            {
                result = pubMicChannel.SetClientRole(CLIENT_ROLE_TYPE.CLIENT_ROLE_AUDIENCE);
            }

            // The push flag changes only when the SDK accepted the role, so a failed switch leaves
            // it as it was.
            if (result != 0)
            {
                Debug.LogError("Set Client Role Error! codeID:" + result);
                return;
            }

            this.isPushVoiceStream = isAnchor;
        }
        #endregion


        #region 公共内容


        public bool IsInPubMicVoiceRoom()
        {
            if (pubMicChannel != null) return true;
            return false;
        }

        /// <summary>
        /// Rebuilt on every volume report and handed to subscribers as the same instances, so
        /// subscribers always see only the latest report's speaking states, keyed by game uid.
        /// </summary>
        private Dictionary<string, bool> teamMonitorUid = new Dictionary<string, bool>();
        private Dictionary<string, bool> pubMicMonitorUid = new Dictionary<string, bool>();

        //私密房间对象成员说话状态变化
        public OnVoiceRoomMemberVoiceStateChangedByUID _onTeamRoomMemberVoiceStateChanged;

        //公共房间对象成员说话状态变化
        public OnVoiceRoomMemberVoiceStateChangedByUID _onNationalRoomMemberVoiceStateChanged;

        /// <summary>
        /// 检测说话状态变化
        /// </summary>
        /// <param name="speakers"></param>
        /// <param name="speakerNumber"></param>
        /// <param name="totalVolume"></param>
        private void OnVolumeIndicationCallBack(AudioVolumeInfo[] speakers, int speakerNumber, int totalVolume)
        {
            // Clearing first means a member missing from this report drops out of both maps
            // instead of keeping an old state.
            teamMonitorUid.Clear();
            pubMicMonitorUid.Clear();

            foreach (var speakerInfo in speakers)
            {
                bool isSpeaking;
                string uid;
                // Uid 0 is the local user in the report. Its state comes from voice activity
                // detection and is added to both maps, whether or not the local user is in either
                // room.
                if (speakerInfo.uid == 0)
                {
                    isSpeaking = speakerInfo.vad == 0 ? false : true;
                    uid = Init.Account.Uid;
                    teamMonitorUid.Add(Init.Account.Uid, isSpeaking);
                    pubMicMonitorUid.Add(Init.Account.Uid, isSpeaking);
                }
                else
                {
                    // A remote member counts as speaking only above volume 50: a report of 51
                    // yields true and 50 yields false. The engine id is mapped back to a game uid;
                    // a speaker whose id was never cached has none and is dropped.
                    isSpeaking = speakerInfo.volume > 50 ? true : false;
                    uid = VoiceIdHelper.GetUid(speakerInfo.uid);
                    if (uid == null) continue;
                    // A remote speaker lands in a map only when its channelId equals that room's
                    // stored id, so a speaker in neither room is dropped.
                    if (speakerInfo.channelId == teamChannelID)
                        teamMonitorUid.Add(uid, isSpeaking);

                    if (speakerInfo.channelId == pubMicChannelID)
                        pubMicMonitorUid.Add(uid, isSpeaking);
                }
            }


            _onTeamRoomMemberVoiceStateChanged?.Invoke(teamMonitorUid);
            _onNationalRoomMemberVoiceStateChanged?.Invoke(pubMicMonitorUid);
        }

        /// <summary>
        /// Finds the engine id for a game uid (0 if the uid was never cached) and sets how loud
        /// that member plays locally in the chosen room.
        /// </summary>
        public bool AdjustUserPlaybackSignalVolume(VoiceRoomType voiceRoomType, string uid, int volume)
        {
            //默认设置为-1  表示失败
            int? result = -1;
            uint voiceId = VoiceIdHelper.GetVoiceId(uid);
            // The result is nullable. When the chosen channel is null, the ?. call yields null,
            // and null == 0 is false, so the method returns false just as it does for -1.
            switch (voiceRoomType)
            {
                case VoiceRoomType.Team:
                    result = teamChannel?.AdjustUserPlaybackSignalVolume(voiceId, volume);
                    break;

                case VoiceRoomType.PicMic:
                    result = pubMicChannel?.AdjustUserPlaybackSignalVolume(voiceId, volume);
                    break;

                case VoiceRoomType.Range:

                    break;
            }

            return result == 0;
        }

        /// <summary>
        /// Same as the string overload but takes the engine id directly, as the user-joined handler
        /// receives it.
        /// </summary>
        public bool AdjustUserPlaybackSignalVolume(VoiceRoomType voiceRoomType, uint uid, int volume)
        {
            //默认设置为-1  表示失败
            int? result = -1;
            switch (voiceRoomType)
            {
                case VoiceRoomType.Team:
                    result = teamChannel?.AdjustUserPlaybackSignalVolume(uid, volume);
                    break;

                case VoiceRoomType.PicMic:
                    result = pubMicChannel?.AdjustUserPlaybackSignalVolume(uid, volume);
                    break;

                case VoiceRoomType.Range:

                    break;
            }

            return result == 0;
        }

        /// <summary>
        /// 获取麦克风是否处在推流状态
        /// </summary>
        /// <returns></returns>
        public bool GetLocalAudioStreamIsPush()
        {
            // Without microphone permission (the code treats the string "1" as granted), this
            // reports false whatever the stored flag says.
            if (PermissionHelper.CheckMic() != "1")
                return false;
            return isPushVoiceStream;
        }
        /// <summary>
        /// 设置本地语音推流状态
        /// </summary>
        /// <returns>True是设置正确，False是设置失败</returns>
        public bool SetLocalAudioStream(VoiceRoomType voiceRoomType, bool isMute)
        {
            // Without permission nothing is muted or unmuted, and the push flag is left untouched.
            if (PermissionHelper.CheckMic() != "1")
                return false;

            //默认设置为-1  表示失败
            int? result = -1;
            switch (voiceRoomType)
            {
                case VoiceRoomType.Team:
                    result = teamChannel?.MuteLocalAudioStream(isMute);
                    break;

                case VoiceRoomType.PicMic:
                    result = pubMicChannel?.MuteLocalAudioStream(isMute);
                    break;

                case VoiceRoomType.Range:

                    break;
            }

            if (result == 0) isPushVoiceStream = !isMute;

            return result == 0;
        }


        /// <summary>
        /// 设置本地是否接收房间内所有成员语音（静音状态）
        /// </summary>
        /// <param name="isMute"></param>
        /// <returns></returns>
        public bool SetAllRemoteAudioStream(VoiceRoomType voiceRoomType, bool isMute)
        {
            //默认设置为-1  表示失败
            int? result = -1;
            // True stops playback of every remote member in the chosen room; the local microphone
            // is not affected.
            switch (voiceRoomType)
            {
                case VoiceRoomType.Team:
                    result = teamChannel?.MuteAllRemoteAudioStreams(isMute);
                    break;

                case VoiceRoomType.PicMic:
                    result = pubMicChannel?.MuteAllRemoteAudioStreams(isMute);
                    break;

                case VoiceRoomType.Range:
                    break;
            }

            return result == 0;
        }

        /// <summary>
        /// 设置本地是否接收某个成员语音（静音状态）
        /// </summary>
        /// <param name="isMute"></param>
        /// <returns></returns>
        public bool SetRemoteAudioStreamByUid(VoiceRoomType voiceRoomType, string uid, bool isMute)
        {
            //默认设置为-1  表示失败
            int? result = -1;
            // An uncached uid maps to engine id 0, so the mute is then sent for id 0.
            uint voiceId = VoiceIdHelper.GetVoiceId(uid);
            switch (voiceRoomType)
            {
                case VoiceRoomType.Team:
                    result = teamChannel?.MuteRemoteAudioStream(voiceId, isMute);
                    break;

                case VoiceRoomType.PicMic:
                    result = pubMicChannel?.MuteRemoteAudioStream(voiceId, isMute);
                    break;

                case VoiceRoomType.Range:
                    break;
            }

            return result == 0;
        }

        /// <summary>
        /// 请求麦克风权限
        /// </summary>
        private void CheckRequestUserMic()
        {
            // Requests permission only when it is missing, then starts a timer whose callback
            // polls for the grant. That callback is the only place the timer is destroyed.
            if (PermissionHelper.CheckMic() != "1")
            {
                PermissionHelper.CheckAndRequestMic();
                var monitorid = Init.TimerMgr.CreateTimer(3f, true, false, RequestUserMic);
                Init.TimerMgr.StartTimer(monitorid);
            }
        }

        void RequestUserMic(uint timerId, object[] args)
        {
            // Polling stops once neither channel exists, which includes the time before any token
            // response has created a channel.
            if (teamChannel == null && pubMicChannel == null)
            {
                Init.TimerMgr.DestroyTimer(timerId);
                return;
            }


            if (PermissionHelper.CheckMic() == "1")
            {
                // Turning local audio off and on again makes the engine restart capture now that
                // the permission exists. RequestSuccMicEvent then tells listeners the microphone
                // is usable.
                iRtcEngine.EnableLocalAudio(false);
                iRtcEngine.EnableLocalAudio(true);
                Init.Event.Fire<RequestSuccMicEvent>(new RequestSuccMicEvent());
                Init.TimerMgr.DestroyTimer(timerId);
            }
        }

        /// <summary>
        /// 获取语音token
        /// </summary>
        private void GetVoiceRoomToken(string roomID)
        {
            // The request carries the room id and the account's voice id as a string. The response
            // echoes Roomid, which is how AgoraTokenRespCallBack routes it.
            AgoraTokenReq req = new AgoraTokenReq();
            req.Roomid = roomID;
            req.Uid = Init.Account.AccountInfo.Voiceid.ToString();
            Init.Net.Send(req);
        }

        private void AgoraTokenRespCallBack(AgoraTokenResp e)
        {
            // Any code other than 200 sends the same request again at once for the echoed room id,
            // up to TokenRetryLimit times in a row; then a join that awaits this room's token fails
            // through its fail callback.
            if (e.Code != 200)
            {
                Debug.LogError("获取Token失败！");
                if (tokenRetries++ < TokenRetryLimit)
                {
                    GetVoiceRoomToken(e.Roomid);
                    return;
                }
                tokenRetries = 0;
                var tokenFail = string.Format("get token fail! code : {0}", e.Code);
                if (e.Roomid == teamChannelID && teamChannel == null) joinTeamChannelFailEvent?.Invoke(tokenFail);
                else if (e.Roomid == pubMicChannelID && pubMicChannel == null) joinPubMicChannelFailEvent?.Invoke(tokenFail);
                return;
            }
            tokenRetries = 0;
            // Playback goes to the loudspeaker for both rooms.
            iRtcEngine.SetDefaultAudioRouteToSpeakerphone(true);

            // The same voice id sent in the token request is used to join, so the token and the
            // joining user agree.
            var voiceID = (uint)Init.Account.AccountInfo.Voiceid;

            //进入小队语音房
            if (e.Roomid == teamChannelID)
            {
                // No channel yet means this response answers a join; an existing channel means it
                // answers an expiry, and the channel only renews.
                if (teamChannel == null)
                {
                    //1.设置语音编码质量(比特率设置为华为兼容模式)
                    iRtcEngine.SetAudioProfile(AUDIO_PROFILE_TYPE.AUDIO_PROFILE_SPEECH_STANDARD, AUDIO_SCENARIO_TYPE.AUDIO_SCENARIO_CHATROOM_GAMING);

                    //2.创建语音频道
                    teamChannel = iRtcEngine.CreateChannel(teamChannelID);

                    //3.将频道事件挂载
                    teamChannel.ChannelOnUserJoined += TeamChannelOnUserJoined;
                    teamChannel.ChannelOnTokenPrivilegeWillExpire += ChannelOnTokenPrivilegeWillExpire;

                    //4.设置频道成员身份为主播
                    teamChannel.SetClientRole(CLIENT_ROLE_TYPE.CLIENT_ROLE_BROADCASTER);

                    //5.加入频道
                    var result = teamChannel.JoinChannel(e.Agoratoken, string.Empty,
                        voiceID,
                        new ChannelMediaOptions(true, false, true, false));

                    // On success the team room publishes the microphone from the start (the media
                    // options subscribe to remote audio and publish local audio), so the push flag
                    // is set to true.
                    if (result == 0)
                    {
                        //回调加入房间成功
                        joinTeamChannelSuccessEvent?.Invoke(teamChannelID);
                        isPushVoiceStream = true;
                        HappyLog.Debug(("加入小队房间成功"));
                        return;
                    }

                    var failStr = string.Format("join team room fail! code : {0}", result);
                    // On failure the channel stays assigned with its handlers attached, so a new
                    // JoinTeamVoiceRoom reports that it already exists until an exit clears it.
                    joinTeamChannelFailEvent?.Invoke(failStr);
                    return;
                }


                // Reached through the request made by ChannelOnTokenPrivilegeWillExpire; the live
                // channel keeps running with the new token.
                teamChannel.RenewToken(e.Agoratoken);
                return;
            }

            //进入公共麦
            if (e.Roomid == pubMicChannelID)
            {
                // The public room uses a music-quality profile. The profile is set on the engine,
                // not the channel, so the room joined last decides it for both.
                if (pubMicChannel == null)
                {
                    //1.设置音频质量
                    iRtcEngine.SetAudioProfile(AUDIO_PROFILE_TYPE.AUDIO_PROFILE_MUSIC_HIGH_QUALITY,
                        AUDIO_SCENARIO_TYPE.AUDIO_SCENARIO_GAME_STREAMING);

                    //2.创建频道
                    pubMicChannel = iRtcEngine.CreateChannel(pubMicChannelID);

                    //3.将频道事件挂载
                    pubMicChannel.ChannelOnTokenPrivilegeWillExpire += ChannelOnTokenPrivilegeWillExpire;
                    //4.设置成员为主播
                    pubMicChannel.SetClientRole(CLIENT_ROLE_TYPE.CLIENT_ROLE_BROADCASTER);

                    //5.加入频道
                    var result = pubMicChannel.JoinChannel(e.Agoratoken, string.Empty,
                        voiceID,
                        new ChannelMediaOptions(true, false, false, false));

                    // Joined as broadcaster but with local audio publishing off in the media
                    // options, so the push flag is not set here. SetPubMicMemberRole and
                    // SetLocalAudioStream change it later.
                    if (result == 0)
                    {
                        //回调加入房间成功
                        joinPubMicChannelSuccessEvent.Invoke(pubMicChannelID);
                        HappyLog.Debug(("加入公共麦房间成功"));
                        return;
                    }

                    var reason = string.Format("join PubMic room fail! code : {0}", result);
                    joinPubMicChannelFailEvent.Invoke(reason);
                    return;
                }

                pubMicChannel.RenewToken(e.Agoratoken);
            }
        }





        /// <summary>
        /// 更新Token
        /// </summary>
        /// <param name="channelId"></param>
        /// <param name="token"></param>
        private void ChannelOnTokenPrivilegeWillExpire(string channelId, string token)
        {
            // The token passed in is ignored; a new one is requested for the channel id, and the
            // response lands in the RenewToken branch.
            GetVoiceRoomToken(channelId);
        }
        #endregion




        #region Event

        /// <summary>
        /// Hold the callbacks from the latest join request for each room. Joins assign rather than
        /// add, so only the latest caller per room is notified.
        /// </summary>
        private event JoinVoiceRoomSuccess joinTeamChannelSuccessEvent;
        private event JoinVoiceRoomFail joinTeamChannelFailEvent;

        private event JoinVoiceRoomSuccess joinPubMicChannelSuccessEvent;
        private event JoinVoiceRoomFail joinPubMicChannelFailEvent;

        #endregion
    }
}
