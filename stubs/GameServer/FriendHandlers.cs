// Part of the game server stand-in: friend requests and answers, the friend list, unfriending, who is in a home.
using System.Collections.Generic;
using System.Linq;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        // Codes: 4405 no such player, 4601 already friends, 4602 no such request to this player, 4603 not friends.
        // Relation: 1 friends, 5 strangers (an ignored request, an unfriending).
        void FriendHandlers()
        {
            // A request to a player offline is kept but not pushed later.
            On<followUReq>((c, m) =>
            {
                var a = c.Account;
                var t = _accounts.GetValueOrDefault(m.TargetId);
                var code = t?.Base == null || t == a ? 4405 : a.Friends.ContainsKey(t.Uid) ? 4601 : 200;
                Send(c, new followUResp { Code = code });
                if (code != 200) return;
                var id = "apply" + ++_seq;
                _applies[id] = (a.Uid, t.Uid);
                if (_online.TryGetValue(t.Uid, out var o)) Send(o, new followUPush { ApplyId = id, OriginId = a.Uid });
            });

            On<followUApplyReq>((c, m) =>
            {
                var a = c.Account;
                if (!_applies.TryGetValue(m.ApplyId, out var r) || r.To != a.Uid)
                {
                    Send(c, new followUApplyResp { Code = 4602 });
                    return;
                }
                _applies.Remove(m.ApplyId);
                var f = _accounts[r.From];
                var now = m.Apply ? a.Friends[f.Uid] = f.Friends[a.Uid] = Now() : 0;
                Send(c, new followUApplyResp { Code = 200 });
                RelationPush(f, a, m.Apply ? 1 : 5, now, c, _online.GetValueOrDefault(f.Uid));
            });

            On<getMyFriendsReq>((c, m) => Send(c, new getMyFriendsResp { Code = 200, FriendList = { c.Account.Friends.Select(f => Fp(_accounts[f.Key], 1, f.Value)) } }));

            On<unfollowUReq>((c, m) =>
            {
                var a = c.Account;
                var t = _accounts.GetValueOrDefault(m.TargetId);
                if (t == null || !a.Friends.Remove(t.Uid))
                {
                    Send(c, new unfollowUResp { Code = 4603 });
                    return;
                }
                t.Friends.Remove(a.Uid);
                Send(c, new unfollowUResp { Code = 200 });
                RelationPush(a, t, 5, 0, _online.GetValueOrDefault(t.Uid));
            });

            On<getHouseReq>((c, m) => Send(c, new getHouseResp
            {
                Code = 200, PlayerList = { (_spaces.GetValueOrDefault("01/" + m.TargetId)?.Members ?? new List<Client>()).Select(o => o.Account.Dsv()) }
            }));
        }

        // Both players of a changed relation, to each one named who is online.
        void RelationPush(Account x, Account y, int relation, long since, params Client[] to) =>
            SendTo(to.Where(o => o != null), new followUApplyPush { NewRelationList = { Fp(x, relation, since), Fp(y, relation, since) } });

        friendPlayer Fp(Account f, int relation, long since) => new friendPlayer { Base = f.B(), Relation = relation, Brtimestamp = since, Location = Loc(f), Tag = new label { Star = f.Star } };

        // Where a player is: the space's town and id, and its name (a home's is its owner's nickname).
        location Loc(Account a)
        {
            var s = _online.GetValueOrDefault(a.Uid)?.Space;
            return new location { Online = s != null, Sceneid = s?.Town ?? "", Spd = new spaceDetails { SpaceId = s?.Id ?? "", SpaceName = s == null ? "" : SpaceName(s) } };
        }
    }
}
