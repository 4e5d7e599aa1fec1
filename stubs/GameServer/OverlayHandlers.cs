// Part of the game server stand-in: mood, do-not-disturb, bubbles and reports of players.
using System;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        void OverlayHandlers()
        {
            On<emoChangeReq>((c, m) =>
            {
                var e = c.Account.Base.Emotion = new emotion { Emoji = m.Emoji, Content = m.Content };
                Send(c, new emoChangeResp { Code = 200 });
                SendSpace(c.Space, new emoChangePush { Uid = c.Account.Uid, Emotion = e }, c);
            });

            On<LeaveMeAloneReq>((c, m) =>
            {
                c.Account.Lma = m.Open;
                Send(c, new LeaveMeAloneResp { Code = 200, Open = m.Open });
                SendSpace(c.Space, new LeaveMeAlonePush { Uid = c.Account.Uid, Open = m.Open }, c);
            });

            On<SendBubbleReq>((c, m) =>
            {
                Send(c, new SendBubbleResp { Code = 200 });
                SendSpace(c.Space, new BubblePush { Uid = c.Account.Uid, Content = m.Content }, c);
            });

            On<ReportForBanReq>((c, m) =>
            {
                Console.WriteLine($"Report by {c.Account.Uid} of {m.Banuid}: {m.Banreason} {m.Evidencestr}");
                Send(c, new ReportForBanResp { Code = 200 });
            });
        }
    }
}
