// Stand-in for Unity's Object, Component, Behaviour and GameObject: plain objects in an in-memory scene.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        int id = ++nextId;
        internal Object Copy() { var o = (Object)MemberwiseClone(); o.id = ++nextId; return o; }
        string _name = "";
        internal bool destroyed, dying;
        public virtual string name { get => _name; set => _name = value; }
        public HideFlags hideFlags { get; set; }
        static bool Dead(Object o) => o is null || o.destroyed;
        public static implicit operator bool(Object o) => !Dead(o);
        public static bool operator ==(Object a, Object b) => Dead(a) ? Dead(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object u ? this == u : o is null && destroyed;
        public override int GetHashCode() => id;
        public override string ToString() => $"{name} ({GetType().FullName})";

        public static T Instantiate<T>(T original) where T : Object => (T)Prefabs.Clone(original, null, false, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Prefabs.Clone(original, parent, false, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Prefabs.Clone(original, null, false, (position, rotation));
        public static Object Instantiate(Object original) => Prefabs.Clone(original, null, false, null);
        public static void Destroy(Object obj) => Engine.Destroy(obj, 0);
        public static void Destroy(Object obj, float t) => Engine.Destroy(obj, t);
        public static void DontDestroyOnLoad(Object obj)
        {
            var go = obj as GameObject ?? (obj as Component)?.gameObject;
            // Unity honours DontDestroyOnLoad only for root objects and warns otherwise. Here, any
            // object or component marks the root of its hierarchy to be kept.
            if (go != null) go.transform.root.gameObject.keep = true;
        }
        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object FindObjectOfType(Type t) => FindObjectsOfType(t).FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
        public static Object[] FindObjectsOfType(Type t) =>
            Engine.objects.Where(g => !g.destroyed && g.activeInHierarchy)
                .SelectMany(g => t == typeof(GameObject) ? new Object[] { g } : g.comps.Where(c => !c.destroyed && t.IsInstanceOfType(c)).ToArray<Object>())
                .ToArray();
    }

    /// <summary>
    /// Only these two of Unity's HideFlags members exist here.
    /// </summary>
    public enum HideFlags { None = 0, HideAndDontSave = 61 }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject => go;
        public Transform transform => go?.transform;
        public override string name { get => go?.name; set => go.name = value; }
        public T GetComponent<T>() => go.GetComponent<T>();
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => go.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => go.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
    }

    public class Behaviour : Component
    {
        bool _enabled = true;
        public bool enabled { get => _enabled; set { if (_enabled == value) return; _enabled = value; Engine.Sync(this); } }
        public bool isActiveAndEnabled => _enabled && go != null && go.activeInHierarchy;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> comps = new();
        internal bool activeSelfValue = true, inScene, keep;
        /// <summary>
        /// Any string is accepted as a tag here, while Unity throws for a tag not defined in the
        /// project.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        /// <summary>
        /// Any int is stored as the layer here. Unity allows only 0 to 31 and logs an error
        /// otherwise.
        /// </summary>
        public int layer { get; set; }
        public Transform transform { get; internal set; }
        public GameObject gameObject => this;
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool scene)
        {
            this.name = name; inScene = scene;
            transform = new Transform();
            Attach(transform);
            if (scene) Engine.objects.Add(this);
        }
        internal void Attach(Component c) { c.go = this; comps.Add(c); }
        public bool activeSelf => activeSelfValue;
        public bool activeInHierarchy => activeSelfValue && !destroyed && (transform.parent == null || transform.parent.go.activeInHierarchy);
        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            activeSelfValue = value;
            Engine.SyncTree(this);
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type t) => Engine.AddComponent(this, t);

        IEnumerable<Component> Live => comps.Where(c => !c.destroyed);
        public T GetComponent<T>() => Live.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type t) => Live.FirstOrDefault(t.IsInstanceOfType);
        public T[] GetComponents<T>() => Live.OfType<T>().ToArray();
        internal IEnumerable<GameObject> Tree(bool inactive)
        {
            if (!inactive && !activeInHierarchy) yield break;
            yield return this;
            foreach (var c in transform.children.ToArray())
                foreach (var g in c.go.Tree(inactive)) yield return g;
        }
        public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => Tree(includeInactive).SelectMany(g => g.Live.OfType<T>()).ToArray();
        public T GetComponentInParent<T>() => GetComponentsInParent<T>().FirstOrDefault();
        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            var r = new List<T>();
            for (var t = transform; t != null; t = t.parent)
                if (includeInactive || t.go.activeInHierarchy) r.AddRange(t.go.Live.OfType<T>());
            return r.ToArray();
        }
    }
}
