/*
 * Keeps a process-wide map from engine voice ids to game uids, so volume reports can name players
 * and per-player calls can find engine ids. When nothing is cached, GetUid returns null and
 * GetVoiceId returns 0.
 */
using System.Collections.Generic;
using Framework.Log;

namespace Framework.Voice
{
    public static class VoiceIdHelper
    {
        private static Dictionary<uint,string> Vid2Uid = new Dictionary<uint, string>();

        public static void CacheUid2VoiceId(string uid,uint id)
        {
            HappyLog.error(string.Format("缓存: {0} {1}",uid,id));
            // A uid holds one id: the entry of its old id goes when it gets a new one.
            var oldId = GetVoiceId(uid);
            if (oldId != id && uid.Equals(GetUid(oldId))) Vid2Uid.Remove(oldId);
            if (Vid2Uid.ContainsKey(id))
            {
                Vid2Uid[id] = uid;
            }
            else
            {
                Vid2Uid.Add(id,uid);
            }
        }

        public static uint GetVoiceId(string uid)
        {
            foreach (var node in Vid2Uid)
            {
                if (node.Value.Equals(uid)) return node.Key;
            }

            return default;
        }

        public static string GetUid(uint vid)
        {
            string result;
            Vid2Uid.TryGetValue(vid, out result);
            return result;
        }
    }
}
