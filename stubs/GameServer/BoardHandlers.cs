// Part of the game server stand-in: each space's comment board (pages, posting, likes, deleting).
using System;
using System.Collections.Generic;
using System.Linq;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        // Codes: 4406 not in a space, 4701 no such message, 4702 not its author.
        // Pages of 10, oldest first within a page; page -1 is the newest; NextPage is the id of the oldest
        // message sent (the next page holds the ones before it), -1 when none are older.
        void BoardHandlers()
        {
            On<getMessageBoardReq>((c, m) =>
            {
                if (c.Space == null)
                {
                    Send(c, new getMessageBoardResp { Code = 4406 });
                    return;
                }
                var (l, more) = Page(c.Space.Board, p => m.Page == -1 || p.Seq < m.Page);
                Send(c, new getMessageBoardResp { Code = 200, MesList = { l.Select(p => p.Mes(c.Account.Uid)) }, NextPage = more ? l[0].Seq : -1 });
            });

            On<createMessageReq>((c, m) =>
            {
                var p = NewPost(c.Account, m.Content);
                c.Space?.Board.Add(p);
                Send(c, c.Space == null ? new createMessageResp { Code = 4406 } : new createMessageResp { Code = 200, SingleMes = p.Mes(c.Account.Uid) });
            });

            On<messageLikeReq>((c, m) =>
            {
                var p = c.Space?.Board.Find(p => p.Id == m.MesId);
                Like(p, c.Account.Uid, m.Like);
                Send(c, new messageLikeResp { Code = p == null ? 4701 : 200, MesId = m.MesId });
            });

            On<delMessageReq>((c, m) =>
            {
                var p = c.Space?.Board.Find(p => p.Id == m.MesId);
                var code = p == null ? 4701 : p.Author != c.Account ? 4702 : 200;
                if (code == 200) c.Space.Board.Remove(p);
                Send(c, new delMessageResp { Code = code });
            });
        }

        Post NewPost(Account a, string text) => new Post { Seq = ++_seq, Author = a, Text = text, Time = Now() };

        static void Like(Post p, string uid, bool like)
        {
            if (like) p?.Likes.Add(uid);
            else p?.Likes.Remove(uid);
        }

        // The newest 10 posts that pass the filter, oldest first, and whether older ones remain.
        static (List<Post>, bool) Page(List<Post> all, Func<Post, bool> filter)
        {
            var l = all.Where(filter).ToList();
            return (l.Skip(l.Count - 10).ToList(), l.Count > 10);
        }
    }
}
