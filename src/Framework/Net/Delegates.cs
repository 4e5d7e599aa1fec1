namespace Framework.Net
{
    /// <summary>
    /// Removes the listener that Net.Listen added.
    /// </summary>
    public delegate void UnListen();

    public delegate void ApiHandler<T>(T data);

    public delegate void OnDispatchNetPacket(NetPacket packet);

    public delegate void OnClose();

    public enum DisType
    {
        Exception,
        Disconnect
    }
}
