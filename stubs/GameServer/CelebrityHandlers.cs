// Part of the game server stand-in: celebrities (named by CELEBRITIES), following them, their posts and likes.
using System.Collections.Generic;
using System.Linq;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        // Codes: 4405 no such player, 4701 no such post, 4702 not its author, 4801 not a celebrity, 4802 a post without text.
        // Posts come in pages of 10, oldest first within a page: Lastindex 1999999999 asks for the newest,
        // any other value for the ones posted before that MesCreat (ms, unique).
        void CelebrityHandlers()
        {
            On<StarsReq>((c, m) => Send(c, new StarResp
            {
                Code = 200,
                Allstars = { _accounts.Values.Where(a => a.Base != null && a.Star).Select(a => new StarDSV { Uid = a.Uid, Base = a.B(), FollowNums = a.Fans.Count, Fbio = a.Base.Bio, Location = Loc(a) }) }
            }));

            On<CheckFollowReq>((c, m) =>
            {
                var s = _accounts.GetValueOrDefault(m.Starid);
                Send(c, new CheckFollowResp { Code = s == null ? 4405 : 200, Follow = s?.Fans.Contains(c.Account.Uid) == true });
            });

            On<StarFollowReq>((c, m) =>
            {
                var s = _accounts.GetValueOrDefault(m.Starid);
                var ok = s?.Base != null && s.Star;
                if (ok && m.Follow) s.Fans.Add(c.Account.Uid);
                else if (ok) s.Fans.Remove(c.Account.Uid);
                Send(c, new StarFollowResp { Code = ok ? 200 : 4801 });
            });

            On<StarFeelingListReq>((c, m) =>
            {
                var s = _accounts.GetValueOrDefault(m.Starid);
                var (l, _) = Page(s?.Posts ?? new List<Post>(), p => m.Lastindex == 1999999999 || p.Time < m.Lastindex);
                Send(c, new StarFeelingListResp { Code = s == null ? 4405 : 200, FeelingList = { l.Select(p => p.Mes(c.Account.Uid)) } });
            });

            On<StarFeelingReq>((c, m) =>
            {
                var a = c.Account;
                var code = !a.Star ? 4801 : string.IsNullOrWhiteSpace(m.Content) ? 4802 : 200;
                var p = NewPost(a, m.Content);
                if (code == 200) a.Posts.Add(p);
                Send(c, code == 200 ? new StarFeelingResp { Code = 200, SingleMes = p.Mes(a.Uid) } : new StarFeelingResp { Code = code });
            });

            // Only the author's own posts are searched.
            On<StarFeelingDelReq>((c, m) => Send(c, new StarFeelingDelResp { Code = c.Account.Posts.RemoveAll(p => p.Id == m.Mid) > 0 ? 200 : 4702 }));

            On<LikeStarFeelingReq>((c, m) =>
            {
                var p = _accounts.Values.SelectMany(a => a.Posts).FirstOrDefault(p => p.Id == m.Mid);
                Like(p, c.Account.Uid, m.Like);
                Send(c, new LikeStarFeelingResp { Code = p == null ? 4701 : 200 });
            });
        }
    }
}
