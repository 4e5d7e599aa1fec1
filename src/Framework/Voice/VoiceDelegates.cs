using System.Collections.Generic;

namespace Framework.Voice
{
    public delegate void JoinVoiceRoomSuccess(string roomId);

    public delegate void JoinVoiceRoomFail(string msg);

    public delegate void ExitVoiceRoomSuccess();

    public delegate void ExitVoiceRoomFail(string msg);

    /// <summary>
    /// Whether each member, by uid, is speaking.
    /// </summary>
    public delegate void OnVoiceRoomMemberVoiceStateChangedByUID(Dictionary<string, bool> memberState);
}
