extern alias server;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using Framework.Net;
using Google.Protobuf;
using Msg;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Another player as a plain client of the server stand-in, in the game's framing; it keeps what
    /// it receives. Its waits step the game's frames. Dispose leaves (closes the connection).
    /// </summary>
    public sealed class Peer : IDisposable
    {
        readonly TcpClient _tcp = new TcpClient();
        readonly List<IMessage> _got = new List<IMessage>();
        public string Uid;

        public Peer(int port)
        {
            _tcp.Connect("127.0.0.1", port);
            new Thread(Read) { IsBackground = true }.Start();
        }

        /// <summary>Logs in by SMS with the code the server printed and makes a character.</summary>
        public Peer Login(server::GameServer.Server s, string phone, string name)
        {
            Send(new phoneNumberReq { Phone = phone });
            Wait<phoneNumberResp>();
            Send(new verifyCodeReq { Phone = phone, Code = s.CodeFor(phone) });
            Uid = Wait<verifyCodeResq>().Uid;
            Send(new createPlayerReq { Uid = Uid, Nickname = name, Model = 101, Gender = 1 });
            Wait<createPlayerResp>();
            return this;
        }

        public void Enter(string town, string space = "")
        {
            Send(new enterSceneReq { Uid = Uid, SceneIndex = town, ExtraUid = space });
            Assert.Equal(200, Wait<enterSceneResp>().Code);
            Send(new sceneReadyReq { Uid = Uid });
            Assert.Equal(200, Wait<sceneReadyResp>().Code);
        }

        /// <summary>A sample as the game sends it: Unity x, z and yaw, times 1000.</summary>
        public static EasyPos Pos(float x, float z, float yaw = 0) =>
            new EasyPos { PosX = (int)(x * 1000), PosY = (int)(z * 1000), Rotation = (int)(yaw * 1000) };

        public void Move(params EasyPos[] samples) => Send(new posReq { Uid = Uid, Allpos = { samples } });

        public void Status(int actionStatus) => Send(new statusReq { Uid = Uid, ActionStatus = actionStatus });

        public void Send(IMessage m)
        {
            var body = m.ToByteArray();
            int id = ProtoDic.GetProtoIdByProtoType(m.GetType()), len = body.Length + 2;
            var buf = new byte[len + 2];
            buf[0] = (byte)(len >> 8); buf[1] = (byte)len; buf[2] = (byte)id; buf[3] = (byte)(id >> 8);
            body.CopyTo(buf, 4);
            _tcp.GetStream().Write(buf);
        }

        /// <summary>Steps the game until a received T that ok accepts is there, and takes it out.</summary>
        public T Wait<T>(Func<T, bool> ok = null, float seconds = 5) where T : class, IMessage
        {
            T found = null;
            Assert.True(TextPlayer.RunUntil(() =>
            {
                lock (_got) found = (T)_got.Find(m => m is T t && (ok == null || ok(t)));
                return found != null;
            }, seconds), "nothing received: " + typeof(T).Name);
            lock (_got) _got.Remove(found);
            return found;
        }

        void Read()
        {
            try
            {
                var s = _tcp.GetStream();
                var head = new byte[4];
                while (true)
                {
                    s.ReadExactly(head);
                    var body = new byte[(head[0] << 8 | head[1]) - 2];
                    s.ReadExactly(body);
                    var type = ProtoDic.GetProtoTypeByProtoId(head[2] | head[3] << 8);
                    var m = ProtoDic.GetMessageParser(type.TypeHandle).ParseFrom(body);
                    lock (_got) _got.Add(m);
                }
            }
            catch (Exception) { }
        }

        public void Dispose() => _tcp.Close();
    }
}
