using System;
using Msg;

namespace Game.Script.Launcher.SelbeTor
{
    /// <summary>
    /// Tells the server of the player's tracked actions.
    /// </summary>
    public class EventTracker
    {
        private const string TodayAlreadlyTalk = "TodayAlreadlyTalk";

        /// <summary>
        /// The player spoke in voice chat; sent once a day.
        /// </summary>
        public void TrackTodayAlreadlyTalk()
        {
            var key = $"EventTracker_{TodayAlreadlyTalk}_{Init.Account.Uid}";
            var today = DateTime.Now.ToString("yyyy-MM-dd");
            if (Init.KV.GetString(key, "") == today)
            {
                return;
            }
            Init.KV.SetString(key, today);
            Init.Net.Send(new eventTrackReq { Uid = Init.Account.Uid, Index = TodayAlreadlyTalk });
        }
    }
}
