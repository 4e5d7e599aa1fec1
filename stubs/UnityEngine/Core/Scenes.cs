// Stand-in for Unity's SceneManager: scenes hold no content; loading clears the objects not kept and adds a Main Camera.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }

    public struct Scene : IEquatable<Scene>
    {
        internal int h;
        public bool Equals(Scene o) => h == o.h;
        public override bool Equals(object o) => o is Scene s && Equals(s);
        public override int GetHashCode() => h;
    }

    public static class SceneManager
    {
        static Scene active;
        static int handles;
        static readonly List<(string name, LoadSceneMode mode, AsyncOperation op)> queue = new();
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;
        public static Scene GetActiveScene() => active;
        // Loads at the end of the current frame, as Unity does.
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) => queue.Add((sceneName, mode, null));
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            var op = new AsyncOperation();
            queue.Add((sceneName, mode, op));
            return op;
        }
        internal static void EndOfFrame()
        {
            foreach (var q in queue.ToArray())
            {
                if (q.op != null && !q.op.allowSceneActivation) continue;
                queue.Remove(q);
                Load(q.name, q.mode);
                q.op?.Complete();
            }
        }
        static void Load(string name, LoadSceneMode mode)
        {
            var old = active;
            var s = new Scene { h = ++handles };
            if (mode == LoadSceneMode.Single)
            {
                foreach (var g in Engine.RootObjects) if (!g.keep) Engine.DestroyNow(g);
                Raise(() => sceneUnloaded?.Invoke(old));
                NewScene(name);
                s = active;
                Raise(() => activeSceneChanged?.Invoke(old, s));
            }
            Raise(() => sceneLoaded?.Invoke(s, mode));
        }
        static void Raise(Action a) { try { a(); } catch (Exception e) { Debug.LogException(e); } }
        /// <summary>
        /// The name is not used: every scene gets only a Main Camera at (0, 1, -10), so an unknown
        /// name loads like any other, whereas Unity logs an error for a scene not in the build.
        /// </summary>
        internal static void NewScene(string name)
        {
            active = new Scene { h = ++handles };
            var cam = new GameObject("Main Camera") { tag = "MainCamera" };
            cam.transform.position = new Vector3(0, 1, -10);
            cam.AddComponent<Camera>();
        }
        internal static void ResetScenes()
        {
            queue.Clear(); sceneLoaded = null; sceneUnloaded = null; activeSceneChanged = null;
            NewScene("Launcher");
        }
    }
}
