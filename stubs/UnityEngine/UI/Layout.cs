// Stand-in for Unity UI's layout (ILayoutElement, layout groups, LayoutElement, ContentSizeFitter, LayoutUtility): plain size estimates; nothing resizes.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;
namespace UnityEngine.UI
{
    /// <summary>
    /// Sizes are computed from children and components whenever they are read.
    /// </summary>
    public interface ILayoutElement
    {
        float minWidth { get; }
        float preferredWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        int layoutPriority { get; }
    }

    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour, ILayoutElement
    {
        public RectOffset padding { get; set; } = new();
        // Active RectTransform children not marked ignoreLayout.
        protected List<RectTransform> rectChildren => transform.Cast<Transform>().OfType<RectTransform>()
            .Where(c => c.gameObject.activeInHierarchy && c.GetComponents<LayoutElement>().All(e => !e.enabled || !e.ignoreLayout)).ToList();
        // The size along an axis (0 horizontal, 1 vertical) from the children's min or preferred sizes.
        internal abstract float Size(int axis, bool preferred);
        public virtual float minWidth => Size(0, false);
        public virtual float preferredWidth => Size(0, true);
        public virtual float minHeight => Size(1, false);
        public virtual float preferredHeight => Size(1, true);
        public virtual int layoutPriority => 0;
        internal float Pad(int axis) => axis == 0 ? padding.horizontal : padding.vertical;
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing { get; set; }
        internal abstract int Axis { get; }
        internal override float Size(int axis, bool preferred)
        {
            var s = rectChildren.Select(c => preferred ? LayoutUtility.GetPreferredSize(c, axis) : LayoutUtility.GetMinSize(c, axis)).ToList();
            return Pad(axis) + (axis != Axis ? s.DefaultIfEmpty().Max() : s.Sum() + spacing * Math.Max(0, s.Count - 1));
        }
    }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { internal override int Axis => 0; }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { internal override int Axis => 1; }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
        public Vector2 cellSize { get; set; } = new(100, 100);
        public Vector2 spacing { get; set; }
        public Constraint constraint { get; set; }
        public int constraintCount { get; set; } = 2;
        internal override float Size(int axis, bool preferred)
        {
            var n = rectChildren.Count;
            // Unity's Flexible grid takes one column for its min width and rows from the rect's
            // width; here both use ceil(sqrt(n)) columns, so 5 children give 3 by 2.
            var cols = constraint switch
            {
                Constraint.FixedColumnCount => constraintCount,
                Constraint.FixedRowCount => (n + constraintCount - 1) / constraintCount,
                _ => (int)Math.Ceiling(Math.Sqrt(n)),
            };
            var k = cols <= 0 ? 0 : axis == 0 ? Math.Min(cols, n) : (n + cols - 1) / cols;
            return Pad(axis) + k * cellSize[axis] + Math.Max(0, k - 1) * spacing[axis];
        }
    }

    public class LayoutElement : UIBehaviour, ILayoutElement
    {
        public virtual bool ignoreLayout { get; set; }
        public virtual float minWidth { get; set; } = -1;
        public virtual float preferredWidth { get; set; } = -1;
        public virtual float minHeight { get; set; } = -1;
        public virtual float preferredHeight { get; set; } = -1;
        public virtual int layoutPriority { get; set; } = 1;
    }

    /// <summary>
    /// Empty, while Unity's resizes its RectTransform.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour { }

    public static class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis) => Get(rect, e => axis == 0 ? e.minWidth : e.minHeight);
        public static float GetPreferredSize(RectTransform rect, int axis) => axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect);
        /// <summary>
        /// Unity takes the larger of separately resolved min and preferred values; here each
        /// element's larger value goes through the priority pick, so a LayoutElement with minWidth
        /// 50 beside a Text preferring 100 gives 50, not 100.
        /// </summary>
        public static float GetPreferredWidth(RectTransform rect) => Get(rect, e => Math.Max(e.minWidth, e.preferredWidth));
        public static float GetPreferredHeight(RectTransform rect) => Get(rect, e => Math.Max(e.minHeight, e.preferredHeight));
        // As Unity: the value of the enabled layout elements with the highest priority (the largest among equals); negatives are unset.
        static float Get(RectTransform rect, Func<ILayoutElement, float> f)
        {
            float v = 0; var prio = int.MinValue;
            if (rect == null) return 0;
            foreach (var e in rect.GetComponents<ILayoutElement>())
            {
                if (e is Behaviour b && !b.isActiveAndEnabled) continue;
                var x = f(e);
                if (x < 0) continue;
                if (e.layoutPriority > prio) { prio = e.layoutPriority; v = x; }
                else if (e.layoutPriority == prio && x > v) v = x;
            }
            return v;
        }
    }

    public static class LayoutRebuilder
    {
        // Nothing is arranged here: sizes are read on demand through LayoutUtility.
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
    }
}
