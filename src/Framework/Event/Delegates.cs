/*
 * Declares a generic one-argument event listener and a parameterless unsubscribe callback
 * delegate.
 */
using Framework.Event.Args;

namespace Framework.Event
{
    public delegate void EventListener<TEventArgs>(TEventArgs e);

    /// <summary>
    /// 取消订阅，被订阅者使用
    /// 过渡，一般是保存在某个地方，统一调用。如果本身已经有基于OnDestay生命周期，则调用即可。如果本身OnDestay存在，则自己在外层再包一层处理。
    /// </summary>
    public delegate void UnSubscribe();

}
