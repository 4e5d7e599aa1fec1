/*
 * Turns protobuf messages into framed packets for the base socket and back. Pack prefixes each
 * outgoing message with a two-byte length and a two-byte protocol id taken from ProtoDic. Each
 * incoming body is matched to its type by protocol id, parsed, and passed to the dispatch callback
 * as a NetPacket. Connect and disconnect are raised on the global event bus as NetConnectEvent,
 * with a flag for whether Dispose started the close. OnClose drops both callbacks.
 */
using Framework.Event.Args;
using Framework.Log;
using Google.Protobuf;
using System;
using System.Net;
using UnityEngine;
using Init = Game.Script.Launcher.SelbeTor.Init;

namespace Framework.Net
{
    public sealed class HappySocketClient : SocketClient
    {
        private OnDispatchNetPacket onDispatchNetPacket;
        private OnClose onClose;
        /// <summary>
        /// Set by Dispose and read by the next PushConnectEvent, which then resets it. Only the
        /// first connect event after Dispose reports a manual close.
        /// </summary>
        private bool isManualClose = false;

        public HappySocketClient(OnDispatchNetPacket onDispatchNetPacket, OnClose onClose)
        {
            this.onDispatchNetPacket = onDispatchNetPacket;
            this.onClose = onClose;
        }

        protected override void OnConnect()
        {
            HappyLog.Debug("网络连接成功");
            PushConnectEvent(true);
        }

        protected override void OnDisconnect(DisType dis, string msg)
        {
            HappyLog.Debug($"网络断开!{dis} , {msg}");
            PushConnectEvent(false);
        }

        protected override void OnClose()
        {
            HappyLog.Debug($"SelbetorSocketClient Close!");
            // Both callbacks are cleared, so no packet reaches the dispatcher after close, and
            // this path runs onClose at most once.
            onDispatchNetPacket = null;
            onClose?.Invoke();
            onClose = null;
        }

        protected override void OnDispatchProto(int protoId, byte[] buff)
        {
            // Packets with an unregistered id are logged and dropped without parsing.
            if (!ProtoDic.ContainProtoId(protoId))
            {
                Debug.LogError($"未知协议号:{protoId}");
                return;
            }

            var protoType = ProtoDic.GetProtoTypeByProtoId(protoId);
            try
            {
                // Parse failures and exceptions thrown by the dispatch callback both end in the
                // catch below. A bad packet is logged and does not propagate.
                var data = ProtoDic.GetMessageParser(protoType.TypeHandle).ParseFrom(buff);
                var packet = new NetPacket
                {
                    type = protoType,
                    obj = data
                };

                onDispatchNetPacket?.Invoke(packet);
            }
            catch (Exception e)
            {
                Debug.LogError($"HappySocketClient OnDispatchProto protoType:{protoType}  protoId:{protoId}  Error:{e}");
            }
        }

        public void Send(IMessage data)
        {
            SendMessage(Pack(data));
        }

        public override void Dispose()
        {
            // The flag is set before base.Dispose, so a disconnect event raised during disposal is
            // reported as manual.
            isManualClose = true;
            base.Dispose();
        }

        private static ByteBuffer Pack(IMessage obj)
        {
            if (!ProtoDic.ContainProtoType(obj.GetType()))
            {
                throw new HappyException("无法发送 不存在的协议类型");
            }

            ByteBuffer buffer = new ByteBuffer();
            int protoId = ProtoDic.GetProtoIdByProtoType(obj.GetType());

            byte[] data;

            using (var ms = new System.IO.MemoryStream())
            {
                obj.WriteTo(ms);
                data = ms.ToArray();
            }

            /*
             * 需要两字节写入内容长度
             */
            short dataLength = (short)(data.Length + 2);

            // The length is converted to network byte order before WriteShort; the protocol id is
            // written as it is.
            dataLength = IPAddress.HostToNetworkOrder(dataLength);
            buffer.WriteShort((ushort)dataLength);

            buffer.WriteShort((ushort)protoId);

            buffer.WriteBytes(data);

            return buffer;
        }

        private void PushConnectEvent(bool isConnect)
        {
            var netConnectEvent = new NetConnectEvent();
            netConnectEvent.isConnect = isConnect;
            netConnectEvent.IsManualClose = isManualClose;
            isManualClose = false;
            Init.Event.Fire(netConnectEvent);
        }
    }
}
