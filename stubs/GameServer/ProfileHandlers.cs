// Part of the game server stand-in: editing the own player, account deletion and feedback.
using System;
using Msg;

namespace GameServer
{
    public partial class Server
    {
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
                Console.WriteLine($"Account deletion asked by {c.Account.Uid}: {m.Reason}");
                Send(c, new DeleteAccountResp { Code = 200 });
            });

            On<ReportReq>((c, m) =>
            {
                Console.WriteLine($"Feedback from {c.Account.Uid}: {m.Content}");
                Send(c, new ReportResp { Code = 200 });
            });
        }
    }
}
