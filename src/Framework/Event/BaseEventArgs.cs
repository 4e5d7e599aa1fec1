using Framework.OP;

namespace Framework.Event
{
    /// <summary>
    /// Base of every event and command sent through the event component.
    /// </summary>
    public abstract class BaseEventArgs : IRecycle
    {
        public abstract void OnRecycle();
    }
}
