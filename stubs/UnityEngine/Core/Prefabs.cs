// Stand-in for Unity's prefab wiring: serialized-field placeholders, Instantiate's clone, and Resources.Load of plain-text prefabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
namespace UnityEngine
{
    static class Prefabs
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly List<Type> chain = new();
        static bool IsEngine(Type t) => t.Assembly.GetName().Name.StartsWith("UnityEngine");

        // The fields Unity would serialize: public or [SerializeField], not static, readonly or [NonSerialized].
        internal static IEnumerable<FieldInfo> Serialized(Type t)
        {
            for (var x = t; x != null && x.Assembly != typeof(Object).Assembly; x = x.BaseType)
                foreach (var f in x.GetFields(All))
                    if (!f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField)))) yield return f;
        }

        // Fills the still-null serialized fields of a component added in the scene with blank stand-ins.
        internal static void Fill(Component c)
        {
            var t = c.GetType();
            if (chain.Count > 8) return;
            chain.Add(t);
            try
            {
                foreach (var f in Serialized(t))
                {
                    var ft = f.FieldType;
                    if (f.GetValue(c) != null) continue;
                    if (typeof(Object).IsAssignableFrom(ft)) f.SetValue(c, Placeholder(c.transform, ft, f.Name));
                    else if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft == typeof(string)) f.SetValue(c, "");
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(ft));
                    else if (ft.IsClass && !ft.IsAbstract && ft.IsSerializable && ft.Assembly != typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(ft) && ft.GetConstructor(Type.EmptyTypes) != null)
                        f.SetValue(c, Activator.CreateInstance(ft));
                }
            }
            finally { chain.RemoveAt(chain.Count - 1); }
        }
        static Object Placeholder(Transform owner, Type ft, string name)
        {
            GameObject Child()
            {
                var g = new GameObject(name);
                if (owner is RectTransform || ft == typeof(RectTransform)) g.AddComponent<RectTransform>();
                g.transform.SetParent(owner, false);
                return g;
            }
            if (ft == typeof(GameObject)) return Child();
            if (ft == typeof(Transform) || ft == typeof(RectTransform)) return Child().transform;
            if (ft.IsAbstract || ft == typeof(Component) || ft == typeof(Behaviour) || ft == typeof(MonoBehaviour)) return null;
            if (typeof(Component).IsAssignableFrom(ft)) return chain.Contains(ft) || chain.Count > 8 ? null : Child().AddComponent(ft);
            var a = (Object)Activator.CreateInstance(ft, true);
            a.name = name;
            return a;
        }

        internal static Object Clone(Object original, Transform parent, bool worldStays, (Vector3 p, Quaternion r)? at)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is not GameObject && original is not Component)
            {
                // MemberwiseClone copies fields shallowly, so arrays and lists are shared with the
                // original. Unity's Instantiate copies serialized data.
                var o = original.Copy();
                o.name = original.name + "(Clone)";
                return o;
            }
            var src = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var root = Part(src, map);
            root.name = src.name + "(Clone)";
            var t = root.transform;
            if (at is { } w) { t.SetParent(parent, false); t.position = w.p; t.rotation = w.r; }
            else
            {
                t.SetParent(parent, false);
                if (parent == null || worldStays) { t.position = src.transform.position; t.rotation = src.transform.rotation; }
            }
            var tree = root.Tree(true).ToArray();
            foreach (var g in tree) { g.inScene = true; Engine.objects.Add(g); }
            var comps = tree.SelectMany(g => g.comps.ToArray()).ToArray();
            foreach (var c in comps) Fill(c);
            foreach (var c in comps) Engine.Enter(c, false);
            return map[original];
        }
        // A copy outside the scene, its references inside it mapped to the copy.
        static GameObject Part(GameObject src, Dictionary<Object, Object> map)
        {
            var root = Copy(src, map);
            foreach (var (a, b) in map.ToArray())
                if (a is Component ca && a is not Transform) CopyFields(ca, (Component)b, map);
            return root;
        }
        static GameObject Copy(GameObject s, Dictionary<Object, Object> map)
        {
            var g = new GameObject(s.name, false) { tag = s.tag, layer = s.layer, activeSelfValue = s.activeSelfValue };
            map[s] = g;
            var st = s.transform;
            if (st is RectTransform sr)
            {
                var r = g.AddComponent<RectTransform>();
                r.anchorMin = sr.anchorMin; r.anchorMax = sr.anchorMax; r.pivot = sr.pivot; r.sizeDelta = sr.sizeDelta;
            }
            var gt = g.transform;
            gt.localPosition = st.localPosition; gt.localRotation = st.localRotation; gt.localScale = st.localScale;
            map[st] = gt;
            foreach (var c in s.comps)
                if (c is not Transform && !c.destroyed)
                {
                    var n = (Component)Activator.CreateInstance(c.GetType(), true);
                    g.Attach(n);
                    map[c] = n;
                }
            foreach (var ch in st.children)
            {
                var cg = Copy(ch.go, map);
                cg.transform.parentT = gt; gt.children.Add(cg.transform);
            }
            return g;
        }
        // Engine components copy all their data fields; the game's copy what Unity serializes.
        static void CopyFields(Component a, Component b, Dictionary<Object, Object> map)
        {
            if (a is Behaviour ba) ((Behaviour)b).enabled = ba.enabled;
            for (var x = a.GetType(); x != typeof(MonoBehaviour) && x != typeof(Behaviour) && x != typeof(Component); x = x.BaseType)
                foreach (var f in x.GetFields(All))
                    if (!f.IsInitOnly && !f.IsNotSerialized && (IsEngine(x) || f.IsPublic || f.IsDefined(typeof(SerializeField))))
                        f.SetValue(b, Value(f.GetValue(a), map));
        }
        static object Value(object v, Dictionary<Object, Object> map)
        {
            switch (v)
            {
                case Object o: return map.TryGetValue(o, out var n) ? n : o;
                // A cloned UnityEvent comes out empty here, while Unity's Instantiate keeps its
                // persistent listeners.
                case Events.UnityEventBase e: return Activator.CreateInstance(e.GetType());
                case Array arr:
                    var na = (Array)arr.Clone();
                    for (var i = 0; i < na.Length; i++) na.SetValue(Value(na.GetValue(i), map), i);
                    return na;
                case IList l when v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>):
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var i in l) nl.Add(Value(i, map));
                    return nl;
                default: return v;
            }
        }

        static readonly Dictionary<string, Type> types = new();
        internal static Type FindType(string name)
        {
            if (types.TryGetValue(name, out var t)) return t;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] ts;
                try { ts = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where(x => x != null).ToArray(); }
                t = ts.FirstOrDefault(x => (x.FullName == name || x.Name == name) && typeof(Component).IsAssignableFrom(x));
                if (t != null) break;
            }
            return types[name] = t;
        }

        // Reads Assets/Resources/<path>.prefab into a prefab asset (outside the scene); no file: a blank asset.
        internal static GameObject Load(string path)
        {
            var key = "GameObject:" + path;
            if (Resources.cache.TryGetValue(key, out var o)) return (GameObject)o;
            var go = new GameObject(Path.GetFileName(path), false);
            Resources.cache[key] = go;
            var file = Path.Combine(Engine.ProjectRoot, "Assets", "Resources", path + ".prefab");
            // With no prefab file, Resources.Load returns this empty GameObject rather than null
            // as in Unity.
            if (!File.Exists(file)) return go;
            var links = new List<(string, string)>();
            foreach (var raw in File.ReadAllLines(file))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                var eq = line.IndexOf('=');
                if (eq > 0) { links.Add((line[..eq].Trim(), line[(eq + 1)..].Trim())); continue; }
                if (line == "inactive") { go.activeSelfValue = false; continue; } // the root is kept inactive
                if (line.StartsWith("layer ")) { go.layer = int.Parse(line[6..]); continue; } // the root's physics layer
                var t = FindType(line);
                if (t == null) Debug.LogError($"Prefab {path}: no component type {line}");
                else go.AddComponent(t);
            }
            // `child field = path [as name]`: the field holds a child of the root made from that prefab,
            // named after the field, or the name given; a name `a/b` puts it under the earlier child a.
            foreach (var (link, spec) in links)
            {
                var other = spec.Split(" as ")[0]; var name = spec.Contains(" as ") ? spec.Split(" as ")[1] : null;
                var part = link.StartsWith("child ");
                var field = part ? link[6..].Trim() : link;
                var hit = go.comps.SelectMany(c => Serialized(c.GetType()).Where(f => f.Name == field).Select(f => (c, f))).FirstOrDefault();
                if (hit.f == null) { Debug.LogError($"Prefab {path}: no field {field}"); continue; }
                var target = Load(other); var ft = hit.f.FieldType;
                if (part) { target = Part(target, new(ReferenceEqualityComparer.Instance)); target.name = Path.GetFileName(name ?? hit.f.Name); target.transform.SetParent(name != null && name.Contains('/') ? go.transform.Find(Path.GetDirectoryName(name)) : go.transform, false); }
                hit.f.SetValue(hit.c, ft == typeof(GameObject) ? target : target.GetComponent(ft) ?? target.AddComponent(ft));
            }
            return go;
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new();
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type t)
        {
            path = path.Replace('\\', '/').Trim('/');
            if (t == typeof(GameObject) || t == typeof(Object)) return Prefabs.Load(path);
            if (typeof(Component).IsAssignableFrom(t)) return Prefabs.Load(path).GetComponent(t);
            var key = t.Name + ":" + path;
            if (cache.TryGetValue(key, out var o)) return o;
            // Other asset types are not read from disk. A new blank instance named after the path
            // is returned, where Unity would load the asset or return null.
            if (!t.IsAbstract) o = (Object)Activator.CreateInstance(t, true);
            if (o != null) o.name = Path.GetFileName(path);
            return cache[key] = o;
        }
    }
}
