/*
 * Carries server messages from the socket client to typed listeners and sends outgoing ones. The
 * client callback only enqueues each packet, and Update later invokes the delegate stored for that
 * packet's type. Listen wraps a typed handler as an object handler and returns an UnListen that
 * removes it. A closed client is replaced by a new one.
 */
using Msg;
using System;
using System.Collections.Concurrent;
using Framework.Base;
using Framework.Event.Args;
using Framework.Log;
using static Game.Script.Launcher.SelbeTor.Init;
using Game.Scripts.Account;

namespace Framework.Net
{
    public class Net : BaseComponent
    {
        private HappySocketClient _client;
        /// <summary>
        /// Static, so all Net instances share one handler per message type; each value is a
        /// multicast delegate built by AddHandler.
        /// </summary>
        private static readonly ConcurrentDictionary<System.Type,ApiHandler<object>> _handlerDic = new ConcurrentDictionary<Type, ApiHandler<object>>();
        /// <summary>
        /// Written from the client callback and read in Update, hence the concurrent queue.
        /// </summary>
        private static readonly ConcurrentQueue<NetPacket> _packetQueue = new ConcurrentQueue<NetPacket>();
        private string _sign;
        public string Sign => _sign;
        private  DateTime _curServerTimer = System.DateTime.Now;

        public override void OnInit()
        {
            base.OnInit();
            // Registered before the client exists, so the handler is in place before this client
            // can deliver any packet.
            Listen<connresp>(OnGetSign);
            InitSocketClient();
            HappyLog.Debug("初始化Net");
        }

        private void InitSocketClient()
        {
            if(_client==null)
            {
                _client = new HappySocketClient(OnDispatchNetPacket, OnClientClose);
            }
        }

        private void OnGetSign(connresp data)
        {
            HappyLog.Debug("OnGetSign:"+data.Sign);
            _sign = data.Sign;
            _curServerTimer = TimeConvert.GetDateTime(data.NowTime);
            TimerMgr.CurServerTimer = _curServerTimer;
            TimerMgr.StartTime = true;
            Event.Fire(new NetReceiveSignEvent());
        }

        private void OnDispatchNetPacket(NetPacket packet)
        {
            HappyLog.Debug( $"收到packet type ={packet.type}  obj={packet.obj}");
            _packetQueue.Enqueue(packet);
        }

        private void Update()
        {
            // Drains every queued packet in arrival order; a packet whose type has no handler is
            // dropped.
            while (_packetQueue.Count>0)
            {
                HappyLog.Debug( $"_packetQueue.Count = {_packetQueue.Count} 分发");
                _packetQueue.TryDequeue(out var packet);
                if (packet == null)
                {
                    HappyLog.error("packet ==null ");
                    continue;
                }
                if (packet.obj==null)
                {
                    HappyLog.error("packet.obj ==null ");
                    continue;
                }
                if (_handlerDic.ContainsKey(packet.type))
                {
                    var handler = _handlerDic[packet.type];
                    // The null check covers an entry whose last handler was removed, since -=
                    // leaves null in the dictionary rather than removing the key.
                    handler?.Invoke(packet.obj);
                }
            }
        }

        private void AddHandler(Type type,ApiHandler<object> handler)
        {
            if (_handlerDic.ContainsKey(type))
            {
                // Combines with the existing delegate; handlers run in the order they were added,
                // and adding the same handler twice makes it run twice.
                _handlerDic[type] += handler;
            }
            else
            {
                _handlerDic.TryAdd(type, handler);
            }
        }

        private void RemoveHandler(Type type, ApiHandler<object> handler)
        {
            if (_handlerDic.ContainsKey(type))
            {
                _handlerDic[type] -= handler;
            }
        }

        /// <param name="connectFailAction">连接服务器失败回调</param>
        public void Contect2Server(Action connectFailAction=null)
        {
            HappyLog.Debug("开始连接网络:"+AppConst.SocketAddress+":"+AppConst.SocketPort);
            // Returns early when already connected; with a null client nothing happens and
            // connectFailAction is not called.
            if (_client!=null && _client.IsConnect())
            {
                HappyLog.error("已经连接上网络了:");
                return;
            }
            _client?.ConnectServer(AppConst.SocketAddress,AppConst.SocketPort,connectFailAction);
        }

        /// <summary>
        /// 监听服务器推送或者请求返回， autoDisConnect 在收到消息后 是否自动取消监听
        /// </summary>
        public UnListen Listen<T>(ApiHandler<T> handler,bool autoDisConnect = false)
        {
            Type type = typeof(T);
            ApiHandler<object> objHandler = null;
            // Declared first and assigned here so the lambda can pass itself to RemoveHandler;
            // with autoDisConnect it is removed before the handler runs, so it fires only once.
            objHandler = data =>
            {
                if (autoDisConnect)
                {
                    RemoveHandler(type, objHandler);
                }
                handler((T)data);
            };
            
            AddHandler(type, objHandler);

            return new UnListen(() =>{
                RemoveHandler(type, objHandler);
            });
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        public void Send(Google.Protobuf.IMessage data)
        {
            _client?.Send(data);
        }
        
        /// <summary>
        /// 释放网络
        /// </summary>
        public void Close()
        {
            _client?.Dispose();
            // The tables are shared by all instances, so a restarted game must not find this one's
            // handlers and packets in them.
            _handlerDic.Clear();
            _packetQueue.Clear();
        }
        
        /// <summary>
        /// 连接断开
        /// </summary>
        private void OnClientClose()
        {
            HappyLog.error("Net OnClientClose 重置SocketClient");
            // After the heartbeat is cleared, a new client replaces the closed one, so Send and
            // Contect2Server keep working without another OnInit.
            Tool.Singleton<HeartBeatManager>.Instance.Reset(); //清除心跳
            _client = null;
            InitSocketClient();
        }
    }
}
