/*
 * Collects cleanup handles so a UI can undo all its listeners in one call. Each AutoClear overload
 * registers the value with an EventGroup and returns it unchanged, so the call can be chained
 * where the listener is made. EventGroup.Clear invokes every stored UnListen and UnSubscribe
 * handle and removes all listeners from every stored UnityEvent. It then empties each list, so the
 * group can be filled again.
 */
using System.Collections.Generic;
using UnityEngine.Events;
using Framework.Event;
using Framework.Net;

#nullable enable
namespace Game.Scripts.UI
{
    //unEvent撤销注册包
    public static class SelbeTorExtensions
    {
        public static UnityEvent AutoClear(this UnityEvent value, EventGroup eventGroup)
        {
            eventGroup.add(value);
            return value;
        }

        public static UnSubscribe AutoClear(this UnSubscribe value, EventGroup eventGroup)
        {
            eventGroup.add(value);
            return value;
        }

        public static UnityEvent<string> AutoClear(this UnityEvent<string> value, EventGroup eventGroup)
        {
            eventGroup.add(value);
            return value;
        }

        public static UnityEvent<bool> AutoClear(this UnityEvent<bool> value, EventGroup eventGroup)
        {
            eventGroup.add(value);
            return value;
        }

        public static UnListen AutoClear(this UnListen value, EventGroup eventGroup)
        {
            eventGroup.add(value);
            return value;
        }
    }

    public class EventGroup
    {
        /// <summary>
        /// There is one list per handle type because unlisten and unsubscribe handles are invoked,
        /// while UnityEvents are emptied with RemoveAllListeners.
        /// </summary>
        private List<UnListen> _unListens = new List<UnListen>();
        private List<UnSubscribe> _unSubscribe = new List<UnSubscribe>();
        private List<UnityEvent> _events = new List<UnityEvent>();
        private List<UnityEvent<string>> _stringEvents = new List<UnityEvent<string>>();
        private List<UnityEvent<bool>> _boolEvents = new List<UnityEvent<bool>>();

        public void add(UnityEvent @event)
        {
            _events.Add(@event);
        }

        public void add(UnSubscribe @event)
        {
            _unSubscribe.Add(@event);
        }

        public void add(UnityEvent<string> @event)
        {
            _stringEvents.Add(@event);
        }

        public void add(UnityEvent<bool> @event)
        {
            _boolEvents.Add(@event);
        }

        public void add(UnListen @event)
        {
            _unListens.Add(@event);
        }

        public void Clear()
        {
            // Handles are invoked before their list is emptied, and a null handle is skipped. A
            // handle added twice is invoked twice.
            _unListens.ForEach(e => e?.Invoke());
            _unListens.Clear();
            _unSubscribe.ForEach(e => e?.Invoke());
            _unSubscribe.Clear();
            _events.ForEach(e => e.RemoveAllListeners());
            _events.Clear();
            _stringEvents.ForEach(e => e.RemoveAllListeners());
            _stringEvents.Clear();
            _boolEvents.ForEach(e => e.RemoveAllListeners());
            _boolEvents.Clear();
        }

    }
}
