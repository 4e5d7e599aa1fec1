// Stand-in for Unity's player loop: the frame driver, object lifecycle and destruction (stand-in-only API).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new();
        internal static readonly List<MonoBehaviour> behaviours = new();
        internal static readonly List<Coroutine> coroutines = new();
        static readonly List<(Object o, float t)> pending = new();
        static readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new();
        // Runs an action on the engine's thread at the start of the next frame.
        internal static void Post(Action a) => posted.Enqueue(a);
        internal static readonly Stopwatch clock = Stopwatch.StartNew();
        static double last;
        static float fixedAcc;
        static string root, dataPath;

        static Engine() => SceneManagement.SceneManager.NewScene("Launcher");

        public static event Action BeforeFrame;
        public static bool Quitting { get; internal set; }
        public static string ProjectRoot
        {
            get => root ??= Environment.GetEnvironmentVariable("GAME_PROJECT_ROOT") is { Length: > 0 } e ? e : FindRoot(Directory.GetCurrentDirectory()) ?? FindRoot(AppContext.BaseDirectory) ?? Directory.GetCurrentDirectory();
            set => root = value;
        }
        static string FindRoot(string d)
        {
            for (var i = new DirectoryInfo(d); i != null; i = i.Parent)
                if (Directory.Exists(Path.Combine(i.FullName, "Assets"))) return i.FullName;
            return null;
        }
        public static string PersistentDataPath
        {
            get => dataPath ??= Environment.GetEnvironmentVariable("GAME_DATA_DIR") is { Length: > 0 } e ? e : Path.Combine(ProjectRoot, "Library", "PlayerData");
            set { dataPath = value; PlayerPrefs.Reload(); }
        }
        // Scene root objects in creation order.
        public static IEnumerable<GameObject> RootObjects => objects.Where(g => !g.destroyed && g.transform.parent == null).ToArray();

        // Runs one frame; deltaTime defaults to the real time since the last frame (at most 0.1 s).
        public static void Frame(float deltaTime = -1)
        {
            var now = clock.Elapsed.TotalSeconds;
            // Real frame time is capped at 0.1 s here, while Unity's default Time.maximumDeltaTime
            // caps it at about a third of a second.
            var dt = deltaTime >= 0 ? deltaTime : (float)Math.Min(now - last, 0.1);
            last = now;
            Time.Advance(dt);
            try { BeforeFrame?.Invoke(); } catch (Exception e) { Debug.LogException(e); }
            while (posted.TryDequeue(out var a)) try { a(); } catch (Exception e) { Debug.LogException(e); }
            foreach (var b in behaviours.ToArray())
                if (!b.started && b.onEnabled && !b.destroyed)
                {
                    b.started = true;
                    if (Messages.Call(b, "Start") is IEnumerator r) b.StartCoroutine(r);
                }
            fixedAcc += Time.deltaTime;
            while (fixedAcc >= Time.fixedDeltaTime)
            {
                fixedAcc -= Time.fixedDeltaTime;
                Time.inFixed = true; Time.fixedTime += Time.fixedDeltaTime;
                Each("FixedUpdate");
                Time.inFixed = false;
                RunCoroutines(1);
            }
            Each("Update");
            RunCoroutines(0);
            Each("LateUpdate");
            RunCoroutines(2);
            foreach (var p in pending.ToArray())
                if (p.t <= Time.time) { pending.Remove(p); DestroyNow(p.o); }
            SceneManagement.SceneManager.EndOfFrame();
        }
        static void Each(string message)
        {
            foreach (var b in behaviours.ToArray())
                if (b.started && b.onEnabled && !b.destroyed) Messages.Call(b, message);
        }
        static void RunCoroutines(int phase)
        {
            foreach (var c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed || !c.owner.go.activeInHierarchy) c.done = true;
                else if (c.Ready(phase)) c.Step();
            }
            coroutines.RemoveAll(c => c.done);
        }
        internal static void StopCoroutines(MonoBehaviour b) { foreach (var c in coroutines) if (c.owner == b) c.done = true; }

        // Destroys every object and clears the engine's state; the world is a new scene with a Main Camera.
        public static void Reset()
        {
            foreach (var g in RootObjects) DestroyNow(g);
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); pending.Clear();
            fixedAcc = 0; Quitting = false;
            Time.ResetTime(); Input.SetTouches(); Resources.cache.Clear();
            SceneManagement.SceneManager.ResetScenes();
        }

        internal static Component AddComponent(GameObject go, Type t)
        {
            if (go.destroyed) throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it.");
            if (t == typeof(Transform)) return go.transform;
            if (t == typeof(RectTransform)) return go.transform as RectTransform ?? ToRect(go);
            if (t.IsAbstract || !typeof(Component).IsAssignableFrom(t)) { Debug.LogError($"AddComponent asking for invalid type {t.Name}"); return null; }
            if (t.IsDefined(typeof(DisallowMultipleComponent), true) && go.GetComponent(t) != null) return null;
            foreach (RequireComponent r in t.GetCustomAttributes(typeof(RequireComponent), true))
                if (go.GetComponent(r.m_Type0) == null) AddComponent(go, r.m_Type0);
            var c = (Component)Activator.CreateInstance(t, true);
            go.Attach(c);
            if (go.inScene) Enter(c, true);
            return c;
        }
        // Brings a component into the scene: placeholders, registration, Awake/OnEnable.
        internal static void Enter(Component c, bool fill)
        {
            if (fill) Prefabs.Fill(c);
            if (c is MonoBehaviour m) { behaviours.Add(m); Sync(m); }
        }
        static RectTransform ToRect(GameObject go)
        {
            var o = go.transform;
            var r = new RectTransform { localPosition = o.localPosition, localRotation = o.localRotation, localScale = o.localScale, go = go };
            r.parentT = o.parentT;
            if (o.parentT != null) o.parentT.children[o.parentT.children.IndexOf(o)] = r;
            foreach (var ch in o.children) { ch.parentT = r; r.children.Add(ch); }
            go.comps[go.comps.IndexOf(o)] = r;
            go.transform = r;
            o.destroyed = true;
            return r;
        }

        // Awake, OnEnable and OnDisable as the behaviour's active-and-enabled state changes.
        internal static void Sync(Behaviour b)
        {
            if (b is not MonoBehaviour m || m.go == null || !m.go.inScene || m.destroyed || m.dying) return;
            var act = m.go.activeInHierarchy;
            if (act && !m.awoken) { m.awoken = true; Messages.Call(m, "Awake"); if (m.destroyed || m.dying) return; act = m.go.activeInHierarchy; }
            var en = act && m.enabled;
            if (en && !m.onEnabled) { m.onEnabled = true; Messages.Call(m, "OnEnable"); }
            else if (!en && m.onEnabled) { m.onEnabled = false; Messages.Call(m, "OnDisable"); }
            if (!act) StopCoroutines(m);
        }
        internal static void SyncTree(GameObject g)
        {
            foreach (var o in g.Tree(true).ToArray())
                foreach (var c in o.comps.ToArray()) if (c is Behaviour b) Sync(b);
        }

        internal static void Destroy(Object o, float t)
        {
            if (o is null || o.destroyed) return;
            pending.Add((o, Time.time + t));
        }
        internal static void DestroyNow(Object o)
        {
            if (o is null || o.destroyed) return;
            if (o is Transform) { Debug.LogError("Can't destroy Transform component of 'GameObject'."); return; }
            if (o is GameObject g)
            {
                var tree = g.Tree(true).ToArray();
                var all = tree.SelectMany(x => x.comps.OfType<MonoBehaviour>()).ToArray();
                foreach (var x in tree) x.dying = true;
                foreach (var m in all) { m.dying = true; if (m.onEnabled) { m.onEnabled = false; Messages.Call(m, "OnDisable"); } }
                foreach (var m in all) if (m.awoken) Messages.Call(m, "OnDestroy");
                g.transform.parentT?.children.Remove(g.transform);
                g.transform.parentT = null;
                foreach (var x in tree)
                {
                    x.destroyed = true; objects.Remove(x);
                    foreach (var c in x.comps) { c.destroyed = true; if (c is MonoBehaviour m) { behaviours.Remove(m); StopCoroutines(m); } }
                }
            }
            else if (o is Component c)
            {
                if (c is MonoBehaviour m)
                {
                    m.dying = true;
                    if (m.onEnabled) { m.onEnabled = false; Messages.Call(m, "OnDisable"); }
                    if (m.awoken) Messages.Call(m, "OnDestroy");
                    behaviours.Remove(m); StopCoroutines(m);
                }
                c.destroyed = true;
                c.go?.comps.Remove(c);
            }
            else o.destroyed = true;
        }
    }

    // Engine messages (Awake, Update, ...) found by reflection, private or public, in the class or its bases.
    static class Messages
    {
        static readonly Dictionary<(Type, string), MethodInfo> cache = new();
        internal static MethodInfo Find(Type t, string name)
        {
            if (cache.TryGetValue((t, name), out var mi)) return mi;
            for (var x = t; x != null && x != typeof(MonoBehaviour) && mi == null; x = x.BaseType)
                mi = x.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            return cache[(t, name)] = mi;
        }
        internal static object Call(MonoBehaviour b, string name)
        {
            var mi = Find(b.GetType(), name);
            if (mi == null) return null;
            try { return mi.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null); }
            catch (Exception e) { Debug.LogException(e); return null; }
        }
    }

    public class MissingReferenceException : Exception { public MissingReferenceException(string m) : base(m) { } }
}
