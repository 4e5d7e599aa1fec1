namespace Framework.Event.Args
{
    /// <summary>
    /// The connection to the server was made or lost; IsManualClose when the game closed it.
    /// </summary>
    public class NetConnectEvent : BaseEventArgs
    {
        public bool isConnect;
        public bool IsManualClose;

        public override void OnRecycle()
        {
            isConnect = false;
            IsManualClose = false;
        }
    }

    /// <summary>
    /// The server's sign arrived: the connection is ready for requests.
    /// </summary>
    public class NetReceiveSignEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    /// <summary>
    /// A server or local error code.
    /// </summary>
    public class HappyExceptionEvent : BaseEventArgs
    {
        public int code;
        public string msg;

        public HappyExceptionEvent(int code, string msg = null)
        {
            this.code = code;
            this.msg = msg;
        }

        public override void OnRecycle()
        {
        }
    }
}
