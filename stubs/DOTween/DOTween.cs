// Stand-in for DOTween: tweens advanced each frame by a hidden runner with Time.deltaTime; values follow a simple ease.
using System;
using System.Collections.Generic;
using DG.Tweening.Core.Easing;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    /// <summary>
    /// DOTween defines many more eases; this stub offers only these three.
    /// </summary>
    public enum Ease { Linear, OutQuad, OutQuart }
    public enum LoopType { Restart, Yoyo }

    public class Tween
    {
        public TweenCallback onComplete;
        internal Ease ease = Ease.OutQuad;
        internal int loops = 1, completedLoops;
        internal LoopType loopType;
        internal bool complete;
        internal float duration;
        internal Object target;
        internal Action start;
        internal Action<float> apply;
        public bool active { get; internal set; } = true;
        public bool playedOnce { get; internal set; }
        public float position { get; internal set; }

        // One frame: false once the tween is finished or its target is gone.
        internal bool Step(float dt)
        {
            if (!active) return false;
            if (target == null) { active = false; return false; }
            if (!playedOnce) { playedOnce = true; start?.Invoke(); }
            position += dt;
            while (duration <= 0 || position >= duration)
            {
                completedLoops++;
                if (loops >= 0 && completedLoops >= loops || duration <= 0)
                {
                    position = Math.Max(duration, 0);
                    Apply(1, completedLoops - 1);
                    complete = true; active = false;
                    onComplete?.Invoke();
                    return false;
                }
                position -= duration;
            }
            Apply(position / duration, completedLoops);
            return true;
        }
        void Apply(float p, int loop) => apply(EaseManager.Evaluate(ease, loopType == LoopType.Yoyo && loop % 2 == 1 ? 1 - p : p));
    }
    public class Tweener : Tween { }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }

    public static class TweenExtensions
    {
        public static bool IsComplete(this Tween t) => t.complete;
        public static int CompletedLoops(this Tween t) => t.completedLoops;
    }

    public static class ShortcutExtensions
    {
        static Tweener To<T>(Object target, Func<T> get, Action<T> set, T end, float duration, Func<T, T, float, T> lerp)
        {
            T from = default;
            var t = new Tweener { target = target, duration = duration };
            t.start = () => from = get();
            t.apply = p => set(lerp(from, end, p));
            TweenRunner.Add(t);
            return t;
        }
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            To(target, () => target.localScale, v => target.localScale = v, endValue, duration, Vector3.LerpUnclamped);
        /// <summary>
        /// Snapping is ignored here; in DOTween, true rounds the tweened values to whole numbers.
        /// </summary>
        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) =>
            To(target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, Vector2.LerpUnclamped);
        public static Tweener DOFade(this Image target, float endValue, float duration) =>
            To(target, () => target.color.a, a => { var c = target.color; c.a = a; target.color = c; }, endValue, duration, Mathf.LerpUnclamped);
        // Shakes around the start position with a fading sine of `strength`, ending where it began.
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true)
        {
            // Randomness and snapping are ignored, so every shake runs along the fixed direction
            // of strength. DOTween turns each shake by a random angle of up to randomness degrees.
            var n = Math.Max(1, vibrato * duration);
            return To(target, () => target.localPosition, v => target.localPosition = v, Vector3.zero, duration,
                (a, _, p) => a + strength * (Mathf.Sin(p * n * 2 * Mathf.PI) * (fadeOut ? 1 - p : 1)));
        }
    }

    // The hidden object whose Update advances every running tween.
    sealed class TweenRunner : MonoBehaviour
    {
        static TweenRunner runner;
        static readonly List<Tween> tweens = new();
        internal static void Add(Tween t)
        {
            if (runner == null)
            {
                var go = new GameObject("[DOTween]") { hideFlags = HideFlags.HideAndDontSave };
                DontDestroyOnLoad(go);
                runner = go.AddComponent<TweenRunner>();
            }
            tweens.Add(t);
        }
        void Update()
        {
            foreach (var t in tweens.ToArray())
                if (!t.Step(Time.deltaTime)) tweens.Remove(t);
        }
    }
}

namespace DG.Tweening.Core.Easing
{
    public static class EaseManager
    {
        public static float Evaluate(Ease ease, float t) => ease switch
        {
            Ease.Linear => t,
            Ease.OutQuart => 1 - (1 - t) * (1 - t) * (1 - t) * (1 - t),
            _ => 1 - (1 - t) * (1 - t),
        };
    }
}
