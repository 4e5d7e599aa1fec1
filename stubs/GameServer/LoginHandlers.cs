// Part of the game server stand-in: the start (ping) and login handlers.
using System;
using System.Collections.Generic;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        // Error codes: 4401 wrong account or password, 4402 wrong SMS code, 4404 unknown sign,
        // 4405 no such player, 4406 no such space, 4410 unknown token.
        void LoginHandlers()
        {
            // The sign is the connection's before login and the uid after it.
            On<ping>((c, m) => Send(c, new pong { Code = m.Sign == c.Sign || m.Sign == c.Account?.Uid ? 200 : 4404 }), false);

            On<phoneNumberReq>((c, m) =>
            {
                var code = Random.Shared.Next(10000).ToString("D4");
                _codes[m.Phone] = code;
                Console.WriteLine($"SMS to {m.Phone}: code {code}");
                Send(c, new phoneNumberResp { Code = 200, TimeStamp = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
            }, false);

            On<verifyCodeReq>((c, m) =>
            {
                if (_codes.GetValueOrDefault(m.Phone) != m.Code || m.Code == "")
                {
                    Send(c, new verifyCodeResq { Code = 4402 });
                    return;
                }
                _codes.Remove(m.Phone);
                var a = AccountFor(m.Phone);
                var token = Guid.NewGuid().ToString("N");
                _tokens[token] = a.Uid;
                Login(c, a);
                Send(c, new verifyCodeResq { Code = 200, Uid = a.Uid, NeedCreate = a.Base == null, Token = token });
            }, false);

            // The password login knows the one review account.
            On<guestReq>((c, m) =>
            {
                if (m.Account != "18888888888" || m.Pwd != "1234")
                {
                    Send(c, new guestResp { Code = 4401 });
                    return;
                }
                var a = AccountFor(m.Account);
                Login(c, a);
                Send(c, new guestResp { Code = 200, Account = m.Account, Pwd = m.Pwd, Uid = a.Uid, NeedCreate = a.Base == null });
            }, false);

            On<reconnectReq>((c, m) =>
            {
                if (!_tokens.TryGetValue(m.Token, out var uid))
                {
                    Send(c, new reconnectResp { Code = 4410 });
                    return;
                }
                var a = _accounts[uid];
                Login(c, a);
                Send(c, new reconnectResp { Code = 200, Uid = uid, NeedCreate = a.Base == null });
            }, false);

            On<createPlayerReq>((c, m) =>
            {
                var a = c.Account;
                if (a == null)
                {
                    Send(c, new createPlayerResp { Code = 4405 });
                    return;
                }
                a.Base ??= new basePlayer { Uid = a.Uid, Idcard = ++_residents, Voiceid = _residents, Emotion = new emotion() };
                a.Base.Nickname = m.Nickname;
                a.Base.Model = m.Model;
                a.Base.Gender = m.Gender;
                Send(c, new createPlayerResp { Code = 200 });
            }, false);

            On<getPlayerDetailsReq>((c, m) =>
            {
                var p = _accounts.GetValueOrDefault(m.Uid == "" ? c.Account.Uid : m.Uid)?.Base;
                Send(c, p == null ? new getPlayerDetailsResp { Code = 4405 } : new getPlayerDetailsResp { Code = 200, Player = p });
            });
        }
    }
}
