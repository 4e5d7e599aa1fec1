// Part of the game server stand-in: the football ground (two teams of at most three, spectators, the ball).
using System;
using System.Collections.Generic;
using System.Linq;
using Msg;

namespace GameServer
{
    public partial class Server
    {
        // Codes: 4901 the team is full, 4902 not on the pitch, 4903 on the pitch.
        // The pitch in server units (Unity metres * 1000, X = Unity x, Y = Unity z): centre (CX, CY), where the
        // client drops the ball after a goal; side lines at X CX -/+ HalfWid, goal lines at Y CY -/+ HalfLen. Red
        // starts on the low side and scores past the high goal line, blue the other way. A player within 1 m of
        // the ball kicks it 3 m on, away from the player; past a goal line it is a goal, and back to the centre.
        const int CX = 8140, CY = 49300, HalfWid = 6000, HalfLen = 10000;
        const string Ground = "soccerground", Ball = "soccerball";

        IEnumerable<Client> Team => _red.Concat(_blue);
        IEnumerable<Client> Watchers => Team.Concat(_range);

        void FootballHandlers()
        {
            // Team players see spectators move by SoccerSpectatorsPush (posReq is registered by WorldHandlers).
            var pos = _handlers[typeof(posReq)];
            _handlers[typeof(posReq)] = (c, m) =>
            {
                pos(c, m);
                if (_range.Contains(c)) SendTo(Team, new SoccerSpectatorsPush { SpectatorList = { SpectatorOf(c) } });
            };

            On<EnterSGRangeReq>((c, m) =>
            {
                var a = c.Account;
                Send(c, new EnterSGRangeResp { Code = Team.Contains(c) ? 4903 : 200 });
                if (Team.Contains(c) || m.Enter == _range.Contains(c)) return;
                if (m.Enter)
                {
                    SendTo(Watchers, new SoccerSpectatorsPush { Inc = { a.Dsv() }, SpectatorList = { SpectatorOf(c) } });
                    _range.Add(c);
                    if (Team.Any()) Send(c, new SoccerGroundPush { Index = 3, Players = { Team.Select(PlayerOf) } });
                    Send(c, Match());
                    return;
                }
                // The others drop a spectator who leaves; it is still in the space, so it comes back.
                GroundLeave(c);
                SendTo(Watchers, new ScenePush { Kind = ScenePushKind.AddPlayer, PlayerList = { a.Dsv() } });
            });

            On<EnterSoccerGroundReq>((c, m) =>
            {
                var a = c.Account;
                var t = m.Red ? _red : _blue;
                if (t.Count >= 3 || Team.Contains(c))
                {
                    Send(c, new EnterSoccerGroundResp { Code = Team.Contains(c) ? 4903 : 4901 });
                    return;
                }
                RoomLeave(c);
                var watched = _range.Remove(c);
                (a.X, a.Y) = (CX + 2000 * t.Count - 2000, m.Red ? CY - HalfLen / 2 : CY + HalfLen / 2);
                t.Add(c);
                Send(c, new EnterSoccerGroundResp { Code = 200, Groundid = Ground, PosX = a.X, PosY = a.Y, Spectators = { _range.Select(o => o.Account.Dsv()) } });
                Send(c, Match());
                SendTo(Watchers, new SoccerGroundPush { Index = 1, Players = { PlayerOf(c) } }, c);
                if (watched) SendTo(Watchers, new SoccerSpectatorsPush { Dec = { a.Uid } }, c);
            });

            // The player leaves the team first, so its own client drops it too; it stays as a spectator.
            On<QuitSoccerGroundReq>((c, m) =>
            {
                var a = c.Account;
                if (!Team.Contains(c))
                {
                    Send(c, new QuitSoccerGroundResp { Code = 4902 });
                    return;
                }
                GroundLeave(c);
                Send(c, new SoccerGroundPush { Index = 2, Players = { PlayerOf(c) } });
                (a.X, a.Y) = (CX + HalfWid + 1500, CY);
                Send(c, new QuitSoccerGroundResp { Code = 200, Groundid = Ground, PosX = a.X, PosY = a.Y });
                SendTo(Watchers, new SoccerSpectatorsPush { Inc = { a.Dsv() }, SpectatorList = { SpectatorOf(c) } });
                _range.Add(c);
            });

            On<SoccerMoveReq>((c, m) =>
            {
                var a = c.Account;
                if (!Team.Contains(c))
                {
                    Send(c, new SoccerMoveResp { Code = 4902 });
                    return;
                }
                (a.X, a.Y, a.Rot) = (m.Sm.PosX, m.Sm.PosY, m.Sm.Rotation);
                Send(c, new SoccerMoveResp { Code = 200 });
                SendTo(Team, new SoccerMovePush { Sms = { m.Sm }, Pids = { a.Uid } }, c);
                Kick(a);
                SendTo(_range, Match());
            });
        }

        void Kick(Account a)
        {
            double dx = _bx - a.X, dy = _by - a.Y, d = Math.Sqrt(dx * dx + dy * dy), r = a.Rot * Math.PI / 180000;
            if (d > 1000) return;
            if (d < 1) (dx, dy, d) = (Math.Sin(r), Math.Cos(r), 1);
            int x = Math.Clamp(_bx + (int)(dx / d * 3000), CX - HalfWid, CX + HalfWid), y = _by + (int)(dy / d * 3000);
            var p = new SoccerBallPush();
            for (var i = 1; i <= 10; i++)
            {
                p.Trails.Add(new BallTrail { TrailX = _bx + (x - _bx) * i / 10, TrailY = _by + (y - _by) * i / 10 });
                p.Frames.Add(i);
            }
            SendTo(Team, p);
            (_bx, _by) = (x, y);
            if (Math.Abs(y - CY) < HalfLen) return;
            SendTo(Watchers, new SoccerGoalPush { Red = y > CY });
            (_bx, _by) = (CX, CY);
        }

        // Where the team players and the ball are (the first one a player gets makes its ball).
        SoccerMatchPush Match() => new SoccerMatchPush
        {
            SpsvList = { Team.Select(o => new SoccerPlayerSimpleView { Uid = o.Account.Uid, Position = o.Account.Pos(), ActionStatus = o.Account.Action, PerformanceStatus = o.Account.Heart }) },
            Ball = new EasyPos { Uid = Ball, PosX = _bx, PosY = _by }
        };

        SoccerPlayer PlayerOf(Client o) => new SoccerPlayer { Player = o.Account.Dsv(), Isred = _red.Contains(o) };

        Spectator SpectatorOf(Client o) => new Spectator { Uid = o.Account.Uid, Position = o.Account.Pos(), ActionStatus = o.Account.Action, PerformanceStatus = o.Account.Heart };

        void GroundLeave(Client c)
        {
            if (_red.Remove(c) || _blue.Remove(c)) SendTo(Watchers, new SoccerGroundPush { Index = 2, Players = { PlayerOf(c) } });
            if (_range.Remove(c)) SendTo(Watchers, new SoccerSpectatorsPush { Dec = { c.Account.Uid } });
        }
    }
}
