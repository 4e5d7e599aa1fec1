// Stand-in for Unity's MonoBehaviour, coroutines and yield instructions; the engine loop drives them.
using System;
using System.Collections;
using System.Collections.Generic;
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, onEnabled;
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (go == null || !go.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{name}' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine);
            Engine.coroutines.Add(c);
            c.Step();
            return c;
        }
        public void StopCoroutine(Coroutine c) { if (c != null && c.owner == this) c.done = true; }
        public void StopAllCoroutines() => Engine.StopCoroutines(this);
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new();
        internal object wait;
        internal float until;
        internal int frame;
        internal bool done;
        internal Coroutine(MonoBehaviour owner, IEnumerator r) { this.owner = owner; stack.Push(r); }

        // Ready in the given phase: 0 after Update, 1 after a fixed step, 2 at the end of the frame.
        internal bool Ready(int phase) => wait switch
        {
            WaitForEndOfFrame => phase == 2,
            WaitForFixedUpdate => phase == 1,
            WaitForSeconds => phase == 0 && Time.time >= until,
            WaitForSecondsRealtime => phase == 0 && Time.realtimeSinceStartup >= until,
            AsyncOperation a => phase == 0 && a.isDone,
            Coroutine c => phase == 0 && c.done,
            _ => phase == 0 && Time.frameCount > frame,
        };

        // Runs the routine to its next yield; nested enumerators run inline.
        internal void Step()
        {
            while (!done)
            {
                var top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); done = true; return; }
                if (!more)
                {
                    stack.Pop();
                    if (stack.Count == 0) done = true;
                    continue;
                }
                wait = top.Current;
                frame = Time.frameCount;
                if (wait is IEnumerator e2) { stack.Push(e2); continue; }
                if (wait is WaitForSeconds s) until = Time.time + s.seconds;
                if (wait is WaitForSecondsRealtime r) until = Time.realtimeSinceStartup + r.waitTime;
                return;
            }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) => this.seconds = seconds; }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    /// <summary>
    /// Unity's WaitForSecondsRealtime is a CustomYieldInstruction with a constructor that takes the
    /// seconds. Here it has only the waitTime property, and Coroutine.Ready checks it against its
    /// own timer.
    /// </summary>
    public class WaitForSecondsRealtime : YieldInstruction { public float waitTime { get; set; } }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        public bool isDone => done;
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed;
        internal void Complete() { done = true; completed?.Invoke(this); }
    }
}
