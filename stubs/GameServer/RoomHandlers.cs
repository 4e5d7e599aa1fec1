// Part of the game server stand-in: team rooms and their chat, voice tokens, the coffee shop's public mic.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        // Codes: 4501 not in that room, 4502 no one near to team with, 4503 the mic is locked, 4504 the stage
        // is full (3 anchors), 4505 not a super client, 4506 not in a mic's range.
        // roomInfoPush.ChangeType: 3 a room made (to both), 1 a player joined, 2 one left (to the rest), 4 dissolved.
        void RoomHandlers()
        {
            // The nearest player within 4 m (the client asks at 3) who is free: not on the pitch, on a stage or busy.
            On<roomConnectReq>((c, m) =>
            {
                var a = c.Account;
                (a.X, a.Y, a.Rot) = (m.PosX, m.PosY, m.Rotation);
                double D(Client o) => Math.Pow(o.Account.X - a.X, 2) + Math.Pow(o.Account.Y - a.Y, 2);
                var o = a.Room != null ? null : c.Space.Members.Where(o => o != c && D(o) <= 16e6 && !o.Account.Lma && !Team.Contains(o) && !_mics.Values.Any(x => x.Anchors.Contains(o))).MinBy(D);
                Send(c, new roomConnectResp { Code = a.Room != null || o != null ? 200 : 4502 });
                if (o == null) return;
                var r = o.Account.Room ??= new Room { Id = "team" + ++_seq, Members = { o } };
                r.Members.Add(c);
                a.Room = r;
                RoomPush(r, r.Members.Count == 2 ? 3 : 1, a.Uid);
            });

            On<roomDisconnectReq>((c, m) =>
            {
                (c.Account.X, c.Account.Y, c.Account.Rot) = (m.PosX, m.PosY, m.Rotation);
                RoomLeave(c);
                Send(c, new roomDisconnectResp { Code = 200 });
            });

            On<talkInRoomReq>((c, m) =>
            {
                var a = c.Account;
                Send(c, new talkInRoomResp { Code = a.Room?.Id == m.Roomid ? 200 : 4501, Msgid = m.Msgid });
                if (a.Room?.Id == m.Roomid) SendTo(a.Room.Members, new talkInRoomPush { Uid = a.Uid, Content = m.Content, Nickname = a.Base.Nickname, Model = a.Base.Model }, c);
            });

            On<AgoraTokenReq>((c, m) => Send(c, new AgoraTokenResp { Code = 200, Roomid = m.Roomid, Agoratoken = $"{m.Roomid}:{m.Uid}:{Guid.NewGuid():N}" }));

            On<EnterOpenMcRangeReq>((c, m) =>
            {
                var x = MicOf(c.Account.Mic = m.Mcid);
                Send(c, new EnterOpenMcRangeResp { Code = 200 });
                Send(c, new OpenMCReadyPush { Mid = m.Mcid, Mcblock = x.Block, AnchorList = { x.Anchors.Select(o => o.Account.Dsv()) } });
            });

            // Another's uid takes that anchor down (super clients only); the response goes to the one who moves.
            // An anchor stays where it stands.
            On<OpenMCReq>((c, m) =>
            {
                var t = m.Uid == "" || m.Uid == c.Account.Uid ? c : _online.GetValueOrDefault(m.Uid);
                var x = t?.Account.Mic == null ? null : MicOf(t.Account.Mic);
                var on = x?.Anchors.Contains(t) == true;
                var code = t != c && !Super(c) ? 4505 : x == null ? 4506 : !m.Want || on ? 200 : x.Block && !Super(c) ? 4503 : x.Anchors.Count >= 3 ? 4504 : 200;
                if (code != 200)
                {
                    Send(c, new OpenMCResp { Code = code, Want = m.Want });
                    return;
                }
                var a = t.Account;
                if (m.Want && !on)
                {
                    RoomLeave(t);
                    x.Anchors.Add(t);
                }
                if (!m.Want) x.Anchors.Remove(t);
                Send(t, new OpenMCResp { Code = 200, Want = m.Want, PosX = a.X, PosY = a.Y });
                if (on != m.Want) McPush(a.Mic, x, a, m.Want);
            });

            On<BanOpenMcReq>((c, m) =>
            {
                var id = c.Account.Mic;
                var code = !Super(c) ? 4505 : id == null ? 4506 : 200;
                Send(c, new BanOpenMcResp { Code = code });
                if (code != 200) return;
                MicOf(id).Block = m.Block;
                McPush(id, _mics[id]);
            });
        }

        bool Super(Client c) => SuperClients.Contains(c.Account.Base.Nickname);

        Mic MicOf(string id) => _mics.TryGetValue(id, out var x) ? x : _mics[id] = new Mic();

        void SendTo(IEnumerable<Client> to, IMessage m, Client except = null)
        {
            foreach (var o in to) if (o != except) Send(o, m);
        }

        void RoomPush(Room r, int type, string who) => SendTo(r.Members, new roomInfoPush
        {
            Roomid = r.Id, ChangeType = type, ChangeMember = who,
            Members = { r.Members.Select(o => new posPush { Uid = o.Account.Uid, Allpos = { o.Account.Pos() } }) }
        });

        void RoomLeave(Client c)
        {
            var r = c.Account.Room;
            if (r == null) return;
            c.Account.Room = null;
            r.Members.Remove(c);
            if (r.Members.Count > 1) RoomPush(r, 2, c.Account.Uid);
            else
            {
                r.Members[0].Account.Room = null;
                Send(r.Members[0], new roomInfoPush { Roomid = r.Id, ChangeType = 4, ChangeMember = c.Account.Uid });
            }
        }

        // To everyone in the mic's range; without a player it tells only the lock.
        void McPush(string id, Mic x, Account a = null, bool on = false) =>
            SendTo(_clients.Where(o => o.Account?.Mic == id), new OpenMCPush { Mcblock = x.Block, Base = a?.B(), OnStage = on, PosX = a?.X ?? 0, PosY = a?.Y ?? 0 });

        void MicLeave(Client c)
        {
            var id = c.Account.Mic;
            c.Account.Mic = null;
            if (id != null && _mics[id].Anchors.Remove(c)) McPush(id, _mics[id], c.Account, false);
        }
    }
}
