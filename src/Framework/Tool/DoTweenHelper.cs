using DG.Tweening;
using UnityEngine;

namespace Framework.Tool
{
    public static class DoTweenHelper
    {
        /// <summary>
        /// Slides a bottom sheet to the height y in 0.4 s, easing out unless isEase is false.
        /// </summary>
        public static void BottomPopup(RectTransform target, float y, bool isEase = true)
        {
            target.DOAnchorPos(new Vector2(target.anchoredPosition.x, y), 0.4f).SetEase(isEase ? Ease.OutQuart : Ease.Linear);
        }
    }
}
