/*
 * Connects off the main thread, then blocks a pool thread in a read loop that gathers bytes until
 * a whole frame is held and hands it on. The end of the connection can be reached from the reader,
 * from a failed send or from Dispose, and an atomically swapped flag lets only the first of them
 * through. Callbacks meant for the main thread run directly when already on it and are otherwise
 * posted through Init.Event.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Framework.Log;
using Game.Script.Launcher.SelbeTor;

namespace Framework.Net
{
    /// <summary>
    /// A TCP connection to the game server. Frames are [2-byte big-endian length of id + body]
    /// [2-byte little-endian proto id][body]; each one received is handed to OnDispatchProto on the
    /// receiving thread. OnConnect, OnDisconnect, OnClose and the connect-fail callback run on the
    /// main thread; a connection ends once, in OnDisconnect then OnClose.
    /// </summary>
    public abstract class SocketClient : IDisposable
    {
        /// <summary>
        /// Read by the field initializer on the constructing thread, so the client must be made on
        /// the main thread.
        /// </summary>
        private readonly int _mainThreadId = Thread.CurrentThread.ManagedThreadId;
        private readonly object _sendLock = new object();
        private TcpClient _tcp;
        private NetworkStream _stream;
        /// <summary>
        /// 0 while open, 1 once Close has run; an int so that Interlocked.Exchange can swap it.
        /// </summary>
        private int _closed;

        protected abstract void OnConnect();

        protected abstract void OnDisconnect(DisType dis, string msg);

        protected abstract void OnClose();

        protected abstract void OnDispatchProto(int protoId, byte[] buff);

        public bool IsConnect()
        {
            return _stream != null && _closed == 0;
        }

        public void ConnectServer(string host, int port, Action onFail)
        {
            var tcp = new TcpClient { NoDelay = true };
            // Kept before connecting so that Dispose during the attempt can close it.
            _tcp = tcp;
            Task.Run(async () =>
            {
                try
                {
                    await tcp.ConnectAsync(host, port);
                }
                catch (Exception e)
                {
                    HappyLog.error($"连接服务器失败 {host}:{port} {e.Message}");
                    // On failure only onFail runs; OnConnect and the read loop never start.
                    tcp.Dispose();
                    if (onFail != null) RunOnMainThread(onFail);
                    return;
                }
                // Set only after a successful connect, which is what IsConnect tests.
                _stream = tcp.GetStream();
                RunOnMainThread(OnConnect);
                Receive(_stream);
            });
        }

        private void Receive(NetworkStream stream)
        {
            // data holds the bytes not yet dispatched, and length of them are valid.
            var read = new byte[8192];
            var data = new byte[8192];
            var length = 0;
            try
            {
                int n;
                while ((n = stream.Read(read, 0, read.Length)) > 0)
                {
                    if (length + n > data.Length)
                    {
                        // Grows to at least the size needed, doubling when that is enough.
                        Array.Resize(ref data, Math.Max(data.Length * 2, length + n));
                    }
                    Buffer.BlockCopy(read, 0, data, length, n);
                    length += n;
                    var offset = 0;
                    // Example: 00 05 0A 00 followed by three body bytes gives size 5, protoId 10
                    // and a 3-byte body, and offset moves on by 7; with only 6 bytes held, the
                    // loop breaks and waits for more.
                    while (length - offset >= 2)
                    {
                        var size = (data[offset] << 8) | data[offset + 1];
                        if (length - offset < 2 + size)
                        {
                            break;
                        }
                        var protoId = data[offset + 2] | (data[offset + 3] << 8);
                        var body = new byte[size - 2];
                        Buffer.BlockCopy(data, offset + 4, body, 0, body.Length);
                        offset += 2 + size;
                        OnDispatchProto(protoId, body);
                    }
                    // Moves the unfinished tail to the front, so the next chunk is appended after
                    // it.
                    Buffer.BlockCopy(data, offset, data, 0, length - offset);
                    length -= offset;
                }
                Close(DisType.Disconnect, "服务器关闭了连接");
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
            {
                Close(DisType.Exception, e.Message);
            }
        }

        protected void SendMessage(ByteBuffer buffer)
        {
            if (!IsConnect())
            {
                HappyLog.error("未连接服务器，消息未发送");
                return;
            }
            var bytes = buffer.ToBytes();
            try
            {
                lock (_sendLock)
                {
                    // The lock keeps frames sent from two threads from interleaving on the stream.
                    _stream.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                Close(DisType.Exception, e.Message);
            }
        }

        public virtual void Dispose()
        {
            Close(DisType.Disconnect, "主动关闭");
        }

        private void Close(DisType dis, string msg)
        {
            // Only the first caller passes; a later one, such as the read loop failing after
            // Dispose closes the socket, returns here.
            if (Interlocked.Exchange(ref _closed, 1) == 1)
            {
                return;
            }
            _tcp?.Dispose();
            // Posted as one action, so OnDisconnect always runs before OnClose.
            RunOnMainThread(() =>
            {
                OnDisconnect(dis, msg);
                OnClose();
            });
        }

        private void RunOnMainThread(Action action)
        {
            if (Thread.CurrentThread.ManagedThreadId == _mainThreadId)
            {
                action();
            }
            else
            {
                Init.Event.Post(action);
            }
        }
    }
}
