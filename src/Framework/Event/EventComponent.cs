using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Framework.Base;
using Framework.Log;

namespace Framework.Event
{
    /// <summary>
    /// Subscribers by event type. FireNow calls them at once; Fire and Post may be called from any
    /// thread and run in the next Update, in the order they came.
    /// </summary>
    public class EventComponent : BaseComponent
    {
        private readonly Dictionary<Type, List<Action<BaseEventArgs>>> _listeners = new Dictionary<Type, List<Action<BaseEventArgs>>>();
        private readonly ConcurrentQueue<Action> _queue = new ConcurrentQueue<Action>();

        public UnSubscribe Subscribe<T>(EventListener<T> listener) where T : BaseEventArgs
        {
            if (!_listeners.TryGetValue(typeof(T), out var list))
            {
                list = new List<Action<BaseEventArgs>>();
                _listeners.Add(typeof(T), list);
            }
            Action<BaseEventArgs> call = e => listener((T)e);
            list.Add(call);
            return () => list.Remove(call);
        }

        public void Fire<T>(T e) where T : BaseEventArgs
        {
            _queue.Enqueue(() => FireNow(e));
        }

        /// <summary>
        /// Runs an action on the main thread in the next Update.
        /// </summary>
        public void Post(Action action)
        {
            _queue.Enqueue(action);
        }

        public void FireNow<T>(T e) where T : BaseEventArgs
        {
            if (e == null || !_listeners.TryGetValue(e.GetType(), out var list))
            {
                return;
            }
            // A copy, so listeners may subscribe or unsubscribe while it runs.
            foreach (var call in list.ToArray())
            {
                try
                {
                    call(e);
                }
                catch (Exception ex)
                {
                    HappyLog.error($"{e.GetType().Name} 处理出错: {ex}");
                }
            }
        }

        private void Update()
        {
            // Only what was queued before this frame; what its listeners fire waits a frame.
            for (var n = _queue.Count; n > 0 && _queue.TryDequeue(out var action); n--)
            {
                action();
            }
        }
    }
}
