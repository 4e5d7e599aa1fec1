// Part of the game server stand-in: what it holds in memory (accounts, sessions, spaces, rooms, posts, the ground).
using System;
using System.Collections.Generic;
using System.Linq;
using Msg;

namespace GameServer
{
    public class Account
    {
        public string Uid;
        public basePlayer Base;   // null until a character is made
        public int X, Y, Z, Rot, Action, Heart = 5;               // Heart: the heart effect's status, 4 shown, 5 hidden
        public bool Lma;
        public Room Room;                                         // the team room
        public string Mic;                                        // the public mic whose range the player entered
        public Dictionary<string, long> Friends = new();          // friend uid -> since (ms)
        public HashSet<string> Fans = new();                      // a celebrity's followers
        public List<Post> Posts = new();                          // a celebrity's posts, oldest first
        public bool Star => Server.Celebrities.Contains(Base?.Nickname);
        public basePlayer B() { Base.Isstar = Star; return Base; }

        // Server coordinates are Unity's (x, z, y) * 1000; SceneStatus stays 0 (in the space).
        public playerDSV Dsv() => new playerDSV { Base = B(), PosX = X, PosY = Y, PosZ = Z, Rotation = Rot, ActionStatus = Action, Lma = Lma, Tag = new label { Star = Star } };
        public EasyPos Pos() => new EasyPos { Uid = Uid, PosX = X, PosY = Y, PosZ = Z, Rotation = Rot };
    }

    // A space: a town ("01" home, "02" square, "03" coffee shop) and its id (the home owner's uid).
    public class Space
    {
        public string Town, Id;
        public List<Client> Members = new List<Client>();
        public List<Post> Board = new();                          // its comment board, oldest first
    }

    public class Room { public string Id; public List<Client> Members = new(); }
    public class Mic { public List<Client> Anchors = new(); public bool Block; }

    // A comment or a celebrity's post; its id is Seq.
    public class Post
    {
        public int Seq; public Account Author; public string Text; public long Time; public HashSet<string> Likes = new();
        public string Id => Seq.ToString();
        public hgMes Mes(string viewer) => new hgMes { MesId = Id, MesContent = Text, MesLikesNum = Likes.Count, MesCreat = Time, Author = Author.B(), IsLike = Likes.Contains(viewer) };
    }

    public partial class Server
    {
        // Nicknames, comma-separated: the celebrities, and the super clients who rule the public mic.
        public static HashSet<string> Celebrities = Names("CELEBRITIES"), SuperClients = Names("SUPER_CLIENTS");
        static HashSet<string> Names(string env) => new((Environment.GetEnvironmentVariable(env) ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));

        readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>();   // by uid
        readonly Dictionary<string, Account> _byLogin = new Dictionary<string, Account>();    // by phone or review account
        readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();       // token -> uid
        readonly Dictionary<string, string> _codes = new Dictionary<string, string>();        // phone -> SMS code
        readonly Dictionary<string, Client> _online = new Dictionary<string, Client>();       // uid -> session
        readonly Dictionary<string, Space> _spaces = new Dictionary<string, Space>();
        readonly Dictionary<string, Mic> _mics = new();                                   // by mic id
        readonly Dictionary<string, (string From, string To)> _applies = new();           // friend requests by id
        readonly List<Client> _red = new(), _blue = new(), _range = new();                // the ground: teams, spectators
        int _count, _residents, _seq, _bx = CX, _by = CY;                                 // _seq numbers posts, rooms, requests
        long _clock;

        // Now in ms, strictly increasing, so a post's time can page.
        long Now() => _clock = Math.Max(_clock + 1, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());

        /// <summary>The SMS code last sent to the phone, or null.</summary>
        public string CodeFor(string phone)
        {
            lock (_lock) return _codes.GetValueOrDefault(phone);
        }

        Account AccountFor(string login)
        {
            if (!_byLogin.TryGetValue(login, out var a))
            {
                a = new Account { Uid = (100000 + ++_count).ToString() };
                _byLogin[login] = _accounts[a.Uid] = a;
            }
            return a;
        }

        // Binds the account to this connection; an older session of it loses it (its pong turns 4404).
        void Login(Client c, Account a)
        {
            Logout(c);
            if (_online.TryGetValue(a.Uid, out var old)) Logout(old);
            c.Account = a;
            _online[a.Uid] = c;
        }

        void Logout(Client c)
        {
            Leave(c);
            if (c.Account != null && _online.GetValueOrDefault(c.Account.Uid) == c) _online.Remove(c.Account.Uid);
            c.Account = null;
            c.Next = null;
        }

        Space SpaceOf(string town, string id)
        {
            var key = town + "/" + id;
            if (!_spaces.TryGetValue(key, out var s)) _spaces[key] = s = new Space { Town = town, Id = id };
            return s;
        }

        string SpaceName(Space s) => s.Town == "01" ? _accounts[s.Id].Base.Nickname : s.Town == "02" ? "广场" : "咖啡馆";

        void Join(Client c, Space s)
        {
            Leave(c);
            var a = c.Account;
            s.Members.Add(c);
            c.Space = s;
            Send(c, new ServerPush { TimeNow = Now(), SuperClient = SuperClients.Contains(a.Base.Nickname) });
            SendSpace(s, new ScenePush { Kind = ScenePushKind.AddPlayer, PlayerList = { a.Dsv() } }, c);
            Send(c, new ScenePush { Kind = ScenePushKind.AroundPlayers, PlayerList = { s.Members.Select(o => o.Account.Dsv()) } });
            MapPush(s, a.Pos());
        }

        void Leave(Client c)
        {
            var s = c.Space;
            if (s == null) return;
            RoomLeave(c);
            MicLeave(c);
            GroundLeave(c);
            s.Members.Remove(c);
            c.Space = null;
            c.MapOpen = false;
            SendSpace(s, new ScenePush { Kind = ScenePushKind.DelPlayer, PlayerList = { c.Account.Dsv() } });
            MapPush(s, new EasyPos { Uid = c.Account.Uid, PosX = -1, PosY = -1 });
        }

        // A negative position takes the marker off the map.
        void MapPush(Space s, EasyPos p)
        {
            foreach (var o in s.Members) if (o.MapOpen) Send(o, new OpenMapPush { Single = p });
        }
    }
}
