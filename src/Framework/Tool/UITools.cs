/*
 * Measures a layout's preferred size after forcing it to rebuild.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Framework.Tool
{
    public static class UITools
    {
        /// <summary>
        /// The size an object's ContentSizeFitter gives it: its laid-out preferred size.
        /// </summary>
        public static Vector2 GetContentSizeFitterPreferredSize(GameObject obj)
        {
            // Both components are taken from obj itself.
            return GetContentSizeFitterPreferredSize(obj.GetComponent<RectTransform>(), obj.GetComponent<ContentSizeFitter>());
        }

        public static Vector2 GetContentSizeFitterPreferredSize(this RectTransform rect, ContentSizeFitter fitter)
        {
            // Rebuilt at once so the preferred sizes reflect content changed this frame, not the
            // last layout pass.
            LayoutRebuilder.ForceRebuildLayoutImmediate(rect);
            return new Vector2(LayoutUtility.GetPreferredWidth(rect), LayoutUtility.GetPreferredHeight(rect));
        }
    }
}
