// Stand-in for the Agora voice SDK (agora_gaming_rtc): every call succeeds (0) at once; no audio, no callbacks.
namespace agora_gaming_rtc
{
    public enum CHANNEL_PROFILE { CHANNEL_PROFILE_COMMUNICATION, CHANNEL_PROFILE_LIVE_BROADCASTING }
    public enum CLIENT_ROLE_TYPE { CLIENT_ROLE_BROADCASTER = 1, CLIENT_ROLE_AUDIENCE = 2 }
    public enum AUDIO_PROFILE_TYPE { AUDIO_PROFILE_SPEECH_STANDARD = 1, AUDIO_PROFILE_MUSIC_HIGH_QUALITY = 4 }
    public enum AUDIO_SCENARIO_TYPE { AUDIO_SCENARIO_GAME_STREAMING = 3, AUDIO_SCENARIO_CHATROOM_GAMING = 5 }

    public struct AudioVolumeInfo { public uint uid, volume, vad; public string channelId; }

    public struct ChannelMediaOptions
    {
        /// <summary>
        /// The constructor ignores all four flags, so the options carry nothing. In the Agora SDK
        /// they set whether the channel subscribes to remote audio and video and publishes local
        /// audio and video.
        /// </summary>
        public ChannelMediaOptions(bool autoSubscribeAudio, bool autoSubscribeVideo, bool publishLocalAudio, bool publishLocalVideo) { }
    }

    public delegate void OnVolumeIndicationHandler(AudioVolumeInfo[] speakers, int speakerNumber, int totalVolume);
    public delegate void ChannelOnUserJoinedHandler(string channelId, uint uid, int elapsed);
    public delegate void ChannelOnTokenPrivilegeWillExpireHandler(string channelId, string token);

    public class IRtcEngine
    {
        static IRtcEngine engine;
        public OnVolumeIndicationHandler OnVolumeIndication;
        /// <summary>
        /// The appId is ignored here; in the Agora SDK it initializes the native engine.
        /// </summary>
        public static IRtcEngine GetEngine(string appId) => engine ??= new IRtcEngine();
        public static void Destroy() => engine = null;
        public int SetChannelProfile(CHANNEL_PROFILE profile) => 0;
        public int EnableAudioVolumeIndication(int interval, int smooth, bool report_vad) => 0;
        public int EnableLocalAudio(bool enabled) => 0;
        public int SetParameters(string parameters) => 0;
        public int SetDefaultAudioRouteToSpeakerphone(bool defaultToSpeaker) => 0;
        public int SetAudioProfile(AUDIO_PROFILE_TYPE profile, AUDIO_SCENARIO_TYPE scenario) => 0;
        public AgoraChannel CreateChannel(string channelId) => new AgoraChannel();
    }

    public class AgoraChannel
    {
        public ChannelOnUserJoinedHandler ChannelOnUserJoined;
        public ChannelOnTokenPrivilegeWillExpireHandler ChannelOnTokenPrivilegeWillExpire;
        public int JoinChannel(string token, string info, uint uid, ChannelMediaOptions options) => 0;
        public int LeaveChannel() => 0;
        public int ReleaseChannel() => 0;
        public int RenewToken(string token) => 0;
        public int SetClientRole(CLIENT_ROLE_TYPE role) => 0;
        public int AdjustUserPlaybackSignalVolume(uint uid, int volume) => 0;
        public int MuteLocalAudioStream(bool mute) => 0;
        public int MuteAllRemoteAudioStreams(bool mute) => 0;
        public int MuteRemoteAudioStream(uint uid, bool mute) => 0;
    }
}
