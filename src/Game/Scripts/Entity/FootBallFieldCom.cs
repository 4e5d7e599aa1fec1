/*
 * Keeps two uid-keyed rosters for the football field. One holds the players on the field with
 * their team side and base info; the other holds outer players with their full data. The add
 * methods insert or overwrite by uid, and the remove methods ignore unknown uids. ClearInfo and
 * Reset both empty both rosters.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Voice;
using Game.Scripts.Entity;
using UnityEngine;
using basePlayer = Msg.basePlayer;
using playerDSV = Msg.playerDSV;

namespace Game.Scripts.Entity
{
    public class FootBallFieldCom : IComponent
    {
        //key:uid  value ：红色队伍还是蓝色队伍
        public Dictionary<string, FootBallFileldTeamInfo> FootBallFieldTeam =
            new Dictionary<string, FootBallFileldTeamInfo>();

        /// <summary>
        /// 街上其他人的玩家信息
        /// </summary>
        public Dictionary<string, Msg.playerDSV> FootBallFieldOuterTeam = new Dictionary<string, Msg.playerDSV>();

        public void AddPlayer(basePlayer basePlayer, bool isRed)
        {
            // The voice id is cached even when the uid is already listed, so a repeat call
            // refreshes it.
            VoiceIdHelper.CacheUid2VoiceId(basePlayer.Uid, (uint)basePlayer.Voiceid);
            if (!FootBallFieldTeam.ContainsKey(basePlayer.Uid))
            {
                FootBallFieldTeam.Add(basePlayer.Uid, new FootBallFileldTeamInfo(isRed, basePlayer));
            }
            else
            {
                // An existing entry is updated in place, so any holder of that
                // FootBallFileldTeamInfo sees the new side and info.
                FootBallFileldTeamInfo footBallFileldTeamInfo = FootBallFieldTeam[basePlayer.Uid];
                footBallFileldTeamInfo.IsRed = isRed;
                footBallFileldTeamInfo.BasePlayer = basePlayer;
            }
        }

        public void RemovePlayer(string removeUID)
        {
            if (FootBallFieldTeam.ContainsKey(removeUID))
            {
                FootBallFieldTeam.Remove(removeUID);
            }
        }

        /// <summary>
        /// Entries are keyed by playerDSV.Base.Uid, and a repeated uid replaces the stored object.
        /// </summary>
        public void AddOuterPlayer(playerDSV playerDSV)
        {
            if (!FootBallFieldOuterTeam.ContainsKey(playerDSV.Base.Uid))
            {
                FootBallFieldOuterTeam.Add(playerDSV.Base.Uid, playerDSV);
            }
            else
            {
                FootBallFieldOuterTeam[playerDSV.Base.Uid] = playerDSV;
            }
        }

        public void RemoveOuterPlayer(string removeUID)
        {
            if (FootBallFieldOuterTeam.ContainsKey(removeUID))
            {
                FootBallFieldOuterTeam.Remove(removeUID);
            }
        }

        public void ClearInfo()
        {
            FootBallFieldTeam.Clear();
            FootBallFieldOuterTeam.Clear();
        }

        public void Reset()
        {
            FootBallFieldTeam.Clear();
            FootBallFieldOuterTeam.Clear();
        }
    }

    /// <summary>
    /// The fields are mutable so that AddPlayer can reassign side and info without replacing the
    /// entry.
    /// </summary>
    public class FootBallFileldTeamInfo
    {
        public bool IsRed;
        public Msg.basePlayer BasePlayer;

        public FootBallFileldTeamInfo(bool isRed, basePlayer basePlayer)
        {
            IsRed = isRed;
            BasePlayer = basePlayer;
        }
    }
}
