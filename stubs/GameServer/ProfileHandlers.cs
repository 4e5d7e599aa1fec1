// Part of the game server stand-in: editing the own player, account deletion and feedback.
using System;
using System.Collections.Generic;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        readonly List<string> _feedback = new List<string>();
        readonly HashSet<string> _deletionAsked = new HashSet<string>();

        /// <summary>The feedback texts received, oldest first.</summary>
        public List<string> Feedback()
        {
            lock (_lock) return new List<string>(_feedback);
        }

        /// <summary>Whether the player of that uid asked for the account's deletion.</summary>
        public bool DeletionAsked(string uid)
        {
            lock (_lock) return _deletionAsked.Contains(uid);
        }

        void ProfileHandlers()
        {
            On<modifyBasePlayerReq>((c, m) =>
            {
                var b = c.Account.Base;
                foreach (var (k, v) in m.Item)
                {
                    if (k == "nickname") b.Nickname = v;
                    else if (k == "bio") b.Bio = v;
                    else if (k == "gender") b.Gender = int.Parse(v);
                    else if (k == "model") b.Model = int.Parse(v);
                }
                Send(c, new modifyBasePlayerResp { Code = 200 });
                SendSpace(c.Space, new ScenePush { Kind = ScenePushKind.PlayerUpdate, PlayerList = { c.Account.Dsv() } });
            });

            On<DeleteAccountReq>((c, m) =>
            {
                Console.WriteLine($"Account deletion asked by {c.Account.Uid}");
                _deletionAsked.Add(c.Account.Uid);
                Send(c, new DeleteAccountResp { Code = 200 });
            });

            On<ReportReq>((c, m) =>
            {
                Console.WriteLine($"Feedback from {c.Account.Uid}: {m.Content}");
                _feedback.Add(m.Content);
                Send(c, new ReportResp { Code = 200 });
            });
        }
    }
}
