/*
 * Keeps the local player's friend list, the friend and online counts, and LocationMap, which maps
 * a space name to that space's online friends. Every AccountUpdateEvent triggers
 * FetchMyFriendData, which allows one request in flight and rebuilds all of that state from the
 * reply. Only relation 1 entries are kept. The list is sorted online first, then newer timestamp
 * first, and online friends are grouped by space name. AddMember and RemoveMember adjust the list
 * and counts between fetches, without re-sorting or touching LocationMap.
 */
using System;
using System.Collections.Generic;
using Framework.Event.Args;
using Framework.Log;
using Framework.Net;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Logical;
using Game.Scripts.Account.Events;
using JetBrains.Annotations;
using Msg;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.Account
{
    /// <summary>
    /// 我的好友管理器
    /// </summary>
    public sealed class FriendManager:Singleton<FriendManager>
    {
        /// <summary>
        /// Counters kept alongside _friendPlayers. Each fetch rebuilds them from zero, and
        /// AddMember and RemoveMember adjust them in between.
        /// </summary>
        public int OnlineFriendsCount = 0;
        public int FriendsCount = 0;
        
        public List<friendPlayer> _friendPlayers = new List<friendPlayer>();
        
        /// <summary>
        /// 键：场景名字
        /// 值：该场景的所有成员
        /// </summary>
        public Dictionary<string, List<friendPlayer>> LocationMap = new Dictionary<string, List<friendPlayer>>();

        /// <summary>
        /// Set just before the request is sent and cleared at the end of the reply handler. While
        /// it is set, further fetches return at once.
        /// </summary>
        public bool _isSending = false;
        public FriendManager()
        {
            // Subscribed once per instance, and the subscription is not stored for removal.
            SelbeTor.Init.Event.Subscribe<AccountUpdateEvent>(a =>
            {
                //玩家信息刷新后再获取好友列表
                FetchMyFriendData();
            });
        }
        public void AddMember(friendPlayer player)
        {
            // There is no duplicate check, so adding the same friend twice counts it twice.
            _friendPlayers.Add(player);
            FriendsCount++;
            if (player.Location != null && player.Location.Online) OnlineFriendsCount++;
        }

        public void RemoveMember(friendPlayer player)
        {
            RemoveMember(player.Base.Uid);
        }
        public void RemoveMember(string playerUid)
        {
            friendPlayer del = null;
            // The loop scans the whole list, so when uids repeat, the last match is the one
            // removed.
            foreach (var player in _friendPlayers)
            {
                if (player.Base.Uid.Equals(playerUid))
                {
                    del = player;
                }
            }
            if (del != null)
            {
                HappyLog.Debug("从好友列表删除用户");
                _friendPlayers.Remove(del);
                // Both counts are floored at zero.
                if (FriendsCount > 0)
                {
                    FriendsCount--;
                }
                if (del.Location != null && del.Location.Online && OnlineFriendsCount>0)
                {
                    OnlineFriendsCount--;
                }
            }
            // EventRefFriendUI fires with the uid even when no friend matched.
            SelbeTor.Init.Event.Fire(new EventRefFriendUI(playerUid));
        }

        public List<friendPlayer> GetAllMyFriend()
        {
            // Returns the live list, so callers see later adds, removals and the clear done by
            // each fetch.
            return _friendPlayers;
        }

        public bool GetEntityIDIsMyFriend(string uid)
        {
            return GetPlayerByUid(uid) != null;
        }

        [CanBeNull]
        public friendPlayer GetPlayerByUid(string uid)
        {
            foreach (var player in _friendPlayers)
            {
                // String == compares by value, and the first match is returned.
                if (player.Base.Uid == uid)
                {
                    return player;
                }
            }
            return null;
        }

        public void FetchMyFriendData()
        {
            if (_isSending)
            {
                return;
            }
            string uid = SelbeTor.Init.Account.Uid;
            // No fetch happens before login has set a uid.
            if (string.IsNullOrEmpty(uid))
            {
                return;
            }
            
            var cmd = new getMyFriendsReq();
            cmd.Uid = uid;

            // The listener is registered before _isSending is set and the request is sent.
            SelbeTor.Init.Net.Listen<getMyFriendsResp>(data =>
            {
                // All state is rebuilt from the reply, so AddMember or RemoveMember changes made
                // in the meantime are replaced.
                _friendPlayers.Clear();
                FriendsCount = 0;
                OnlineFriendsCount = 0;
                LocationMap.Clear();

                foreach (var friendPlayer in data.FriendList )
                {
                    //Relation 1好友,2好友申请, 3黑名单 ，4仇人（如果玩家状态异常才是仇人）、
                    //5陌生人  6我的申请(发送好友申请，对方还没回应的假好友)
                    if (friendPlayer.Relation == 1)
                    {
                        _friendPlayers.Add(friendPlayer);
                        FriendsCount++;
                        if (friendPlayer.Location != null && friendPlayer.Location.Online)
                        {
                            OnlineFriendsCount++;
                        }
                    }
                }

                // Sorting runs before grouping, so each LocationMap list keeps the
                // online-then-newest order.
                _friendPlayers.Sort(GetFriendSortComparison());

                foreach (var player in _friendPlayers)
                {
                    // A friend without a Location counts as offline, as in the counting above.
                    if (player.Location != null && player.Location.Online)
                    {
                        List<friendPlayer> list = null;
                        if (Singleton<GameSpaceInfo>.Instance.IsHomeSence(player.Location.Sceneid))
                        {
                            // The suffix is appended to the friend's own Location object. The list
                            // entries show it too, and home-scene friends are grouped under the
                            // suffixed name.
                            player.Location.Spd.SpaceName += "的小屋";
                        }

                        
                        // TryGetValue then Add creates each space's list once. Later friends in
                        // the same space are added to that same list.
                        if (!LocationMap.TryGetValue(player.Location.Spd.SpaceName,out list))
                        {
                            list=new List<friendPlayer>();
                            LocationMap.Add(player.Location.Spd.SpaceName,list);
                        }
                        list.Add(player);
                    }
                }

                SelbeTor.Init.Event.Fire(new FriendDataUpdateEvent());
                HappyLog.Debug($"获取好友列表成功，我有：{FriendsCount} 个好友，{OnlineFriendsCount} 个在线 , 分布在{LocationMap.Count} 个场景里面");
                // Cleared only after FriendDataUpdateEvent fires, so a fetch requested by one of
                // its handlers returns early.
                _isSending = false;
            },true);
            _isSending = true;
            SelbeTor.Init.Net.Send(cmd);
        }
        /// <summary>
        /// 好友列表排序，先按在线状态排序，后按加入时间排序
        /// 在线->离线
        /// </summary>
        /// <returns></returns>
        public static Comparison<friendPlayer> GetFriendSortComparison()
        {
            // Example: A is online with Brtimestamp 5 and B is offline with 9, so A sorts first.
            // If both are online, B sorts first because 9 > 5.
            return ((player1, player2) =>
            {
                // Arguments are swapped so true (online) sorts before false, and larger timestamps
                // sort first. A friend without a Location sorts as offline.
                int stateResult = (player2.Location != null && player2.Location.Online).CompareTo(player1.Location != null && player1.Location.Online); 
                if (stateResult == 0)
                {
                    return player2.Brtimestamp.CompareTo(player1.Brtimestamp);
                }
                return stateResult;
            });
        }
    }
}
