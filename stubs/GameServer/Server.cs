// Part of the game server stand-in: the listener, the framing, the clients, sending and dispatch.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Framework.Net;
using Google.Protobuf;
using Msg;

namespace GameServer
{
    public class Client
    {
        public TcpClient Tcp;
        public string Sign;
        public Account Account;
        public Space Space, Next;
        public bool MapOpen;
    }

    public partial class Server
    {
        readonly object _lock = new object();
        readonly Dictionary<Type, Action<Client, IMessage>> _handlers = new Dictionary<Type, Action<Client, IMessage>>();
        readonly List<Client> _clients = new List<Client>();
        TcpListener _listener;

        public Server()
        {
            LoginHandlers();
            WorldHandlers();
            ProfileHandlers();
            OverlayHandlers();
            RoomHandlers();
            FriendHandlers();
            BoardHandlers();
            CelebrityHandlers();
            FootballHandlers();
        }

        // Registers a handler; unless anyone may send it, it runs only for a client with a character.
        void On<T>(Action<Client, T> handler, bool needsPlayer = true) where T : IMessage
        {
            _handlers[typeof(T)] = (c, m) =>
            {
                if (needsPlayer && c.Account?.Base == null) Console.WriteLine($"{typeof(T).Name} ignored: no player");
                else handler(c, (T)m);
            };
        }

        /// <summary>Binds address:port (0 = any free port) and returns the bound port.</summary>
        public int Start(int port = 0, string address = "127.0.0.1")
        {
            _listener = new TcpListener(IPAddress.Parse(address), port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            return ((IPEndPoint)_listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            lock (_lock)
            {
                _listener.Stop();
                foreach (var c in _clients.ToArray()) c.Tcp.Close();
            }
        }

        void Accept()
        {
            while (true)
            {
                TcpClient tcp;
                try { tcp = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                var c = new Client { Tcp = tcp, Sign = Guid.NewGuid().ToString("N") };
                lock (_lock)
                {
                    _clients.Add(c);
                    Send(c, new connresp { Sign = c.Sign, NowTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
                }
                new Thread(() => Read(c)) { IsBackground = true }.Start();
            }
        }

        // Each frame: 2-byte big-endian length (id + body), 2-byte little-endian id, protobuf body.
        void Read(Client c)
        {
            try
            {
                var s = c.Tcp.GetStream();
                var head = new byte[4];
                while (true)
                {
                    s.ReadExactly(head);
                    var body = new byte[(head[0] << 8 | head[1]) - 2];
                    s.ReadExactly(body);
                    var type = ProtoDic.GetProtoTypeByProtoId(head[2] | head[3] << 8);
                    var msg = ProtoDic.GetMessageParser(type.TypeHandle).ParseFrom(body);
                    lock (_lock)
                    {
                        Console.WriteLine($"{type.Name} from {c.Account?.Uid ?? c.Sign}");
                        if (_handlers.TryGetValue(type, out var h)) h(c, msg);
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is ObjectDisposedException)) Console.WriteLine(e);
            }
            lock (_lock) Drop(c);
        }

        void Drop(Client c)
        {
            if (!_clients.Remove(c)) return;
            c.Tcp.Close();
            Logout(c);
        }

        void Send(Client c, IMessage m)
        {
            var body = m.ToByteArray();
            int id = ProtoDic.GetProtoIdByProtoType(m.GetType()), len = body.Length + 2;
            var buf = new byte[body.Length + 4];
            buf[0] = (byte)(len >> 8); buf[1] = (byte)len; buf[2] = (byte)id; buf[3] = (byte)(id >> 8);
            body.CopyTo(buf, 4);
            try { c.Tcp.GetStream().Write(buf); }
            catch (Exception) { }
        }

        // Sends to every member of the space, or to all but one.
        void SendSpace(Space space, IMessage m, Client except = null)
        {
            if (space == null) return;
            foreach (var o in space.Members) if (o != except) Send(o, m);
        }
    }
}
