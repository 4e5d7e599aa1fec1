// Stand-in for Unity UI's graphics (Graphic, Text, Image) and GraphicRaycaster: data holders; text sizes from the core's TextGenerator.
using System.Collections.Generic;
using UnityEngine.EventSystems;
namespace UnityEngine.UI
{
    /// <summary>
    /// Nothing is drawn or meshed here; Text measures itself through TextGenerator divided by the
    /// parent canvas's scaleFactor, and raycast hits ignore cameras and draw order.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;
        public bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform => transform as RectTransform;
        public Rect GetPixelAdjustedRect() => rectTransform.rect;
        /// <summary>
        /// Empty here, while Unity's marks the graphic for a layout rebuild.
        /// </summary>
        public virtual void SetLayoutDirty() { }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }

    public class Text : MaskableGraphic, ILayoutElement
    {
        string m_Text = "";
        Font m_Font;
        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
        public Font font { get => m_Font ??= new Font("Arial"); set => m_Font = value; }
        public int fontSize { get; set; } = 14;
        public float pixelsPerUnit => GetComponentInParent<Canvas>()?.scaleFactor ?? 1;
        public TextGenerationSettings GetGenerationSettings(Vector2 extents) => new()
        {
            fontSize = fontSize, lineSpacing = 1, scaleFactor = pixelsPerUnit,
            generationExtents = extents,
        };
        public virtual float minWidth => 0;
        public virtual float preferredWidth => new TextGenerator().GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit;
        public virtual float minHeight => 0;
        public virtual float preferredHeight => new TextGenerator().GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(GetPixelAdjustedRect().size.x, 0))) / pixelsPerUnit;
        public virtual int layoutPriority => 0;
    }

    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : UIBehaviour
    {
        public virtual void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) =>
            Hit(GetComponentsInChildren<Graphic>(), eventData.position, resultAppendList);
        // Enabled raycast targets under a canvas whose rect (as the transforms place it on screen) holds the point.
        internal static void Hit(IEnumerable<Graphic> graphics, Vector2 point, List<RaycastResult> results)
        {
            foreach (var g in graphics)
                if (g.enabled && g.raycastTarget && g.GetComponentInParent<Canvas>() != null && RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, point))
                    results.Add(new RaycastResult());
        }
    }
}
