// Stand-in for Unity's UnityEvent and UnityAction: runtime listeners only.
using System;
using System.Collections.Generic;
namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    [Serializable]
    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> calls = new();
        protected void Add(Delegate d) => calls.Add(d);
        /// <summary>
        /// Removes only the most recent matching registration, while Unity's RemoveListener removes
        /// every registration of the same method and target.
        /// </summary>
        protected void Remove(Delegate d) { var i = calls.LastIndexOf(d); if (i >= 0) calls.RemoveAt(i); }
        protected IEnumerable<T> Calls<T>() where T : Delegate { foreach (var d in calls.ToArray()) yield return (T)d; }
        public void RemoveAllListeners() => calls.Clear();
    }
    [Serializable] public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => Add(call);
        public void RemoveListener(UnityAction call) => Remove(call);
        public void Invoke() { foreach (var c in Calls<UnityAction>()) c(); }
    }
    [Serializable] public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => Add(call);
        public void RemoveListener(UnityAction<T0> call) => Remove(call);
        public void Invoke(T0 a) { foreach (var c in Calls<UnityAction<T0>>()) c(a); }
    }
}
