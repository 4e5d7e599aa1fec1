/*
 * Keeps a vertical loop scroll list filled with only the items near the viewport, using the base
 * LoopScrollRect for item creation and pooling. Each call to UpdateItems gets the viewport and
 * content bounds. It first handles a jump so far that every shown item lies wholly outside the
 * view, then trims items beyond a threshold at either edge, then adds items until both edges are
 * covered. The indices itemTypeStart and itemTypeEnd mark the shown range and are shared with the
 * base class.
 */
using UnityEngine;

namespace UnityEngine.UI
{
    [AddComponentMenu("UI/Loop Vertical Scroll Rect", 51)]
    [DisallowMultipleComponent]
    public class LoopVerticalScrollRect : LoopScrollRect
    {
        /// <summary>
        /// Height one item takes, spacing included: with a GridLayoutGroup every row uses its cell
        /// height, otherwise the item's preferred height is used, e.g. spacing 10 and cell height
        /// 90 give 100.
        /// </summary>
        protected override float GetSize(RectTransform item)
        {
            float size = contentSpacing;
            if (m_GridLayout != null)
            {
                size += m_GridLayout.cellSize.y;
            }
            else
            {
                size += LayoutUtility.GetPreferredHeight(item);
            }
            return size;
        }

        /// <summary>
        /// Picks the y component, so base-class code written for either axis reads vertical values.
        /// </summary>
        protected override float GetDimension(Vector2 vector)
        {
            return vector.y;
        }

        protected override Vector2 GetVector(float value)
        {
            return new Vector2(0, value);
        }

        /// <summary>
        /// Direction is set before base.Awake so the base sees a vertical list while it
        /// initializes; a grid is checked because the row counting here relies on a fixed number of
        /// columns.
        /// </summary>
        protected override void Awake()
        {
            direction = LoopScrollRectDirection.Vertical;
            base.Awake();

            GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
            if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedColumnCount)
            {
                Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
            }
        }

        protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
        {
            bool changed = false;
            // Content lies wholly above the viewport, so every shown item is off-screen: all are
            // returned, and the start index jumps ahead by whole rows instead of adding items one
            // by one.
            if (viewBounds.max.y < contentBounds.min.y && itemTypeEnd > itemTypeStart)
            {
                int itemCount = -1;
                if (this.TotalCount >= 0)
                {
                    // Upper bound for the jump; a negative TotalCount leaves itemCount at -1 and
                    // skips the bounds checks.
                    itemCount = Mathf.Max(0, this.TotalCount - (this.itemTypeEnd - this.itemTypeStart));
                }
                // content height is larger than view port, needs scroll up(to bottom)
                float size = contentBounds.size.y;

                // Average row height, e.g. content height 320 with spacing 10 over 3 lines gives
                // (320 - 20) / 3 = 100, so one row step is 110.
                float elementSize = (size - contentSpacing * (CurrentLines - 1)) / (CurrentLines);

                ReturnToTempPool(true, itemTypeEnd - itemTypeStart);
                itemTypeStart = itemTypeEnd;

                float offset = elementSize + contentSpacing;
                // make its end just at the top of viewport
                int nAppendCount = Mathf.FloorToInt((contentBounds.min.y - viewBounds.max.y) / offset);
                // With a gap of 330 and a step of 110, three rows are skipped, and with 2 columns
                // the start moves by 6; this check keeps that move from passing itemCount.
                if (itemCount >= 0 && itemTypeStart + nAppendCount * contentConstraintCount > itemCount)
                {
                    nAppendCount = Mathf.FloorToInt((float)(itemCount - itemTypeStart) / (float)contentConstraintCount);
                }
                itemTypeStart += nAppendCount * contentConstraintCount;
                if (this.TotalCount >= 0)
                {
                    itemTypeStart = Mathf.Max(itemTypeStart, 0);
                }
                itemTypeEnd = itemTypeStart;

                float totalOffset = nAppendCount * offset;

                // Content shifts down by the skipped distance plus its old height (only the
                // distance when reverseDirection is set), and the bounds collapse to a point
                // there, so the filling steps below rebuild items from the new start.
                content.anchoredPosition -= new Vector2(0, totalOffset + (reverseDirection ? 0 : size));
                contentBounds.center -= new Vector3(0, totalOffset + size / 2, 0);
                contentBounds.size = Vector3.zero;
                changed = true;
            }

            // Mirror of the jump above, for content that lies wholly below the viewport; the start
            // index moves back and is kept from going below zero.
            if (viewBounds.min.y > contentBounds.max.y && itemTypeEnd > itemTypeStart)
            {
                float size = contentBounds.size.y;
                float elementSize = (size - contentSpacing * (CurrentLines - 1)) / (CurrentLines);

                ReturnToTempPool(false, itemTypeEnd - itemTypeStart);
                itemTypeEnd = itemTypeStart;

                float offset = elementSize + contentSpacing;
                // make its end(top) just at the bottom of viewport
                int nAppendCount = Mathf.FloorToInt((viewBounds.min.y - contentBounds.max.y) / offset);
                if (this.TotalCount >= 0 && itemTypeStart - nAppendCount * contentConstraintCount < 0)
                {
                    nAppendCount = Mathf.FloorToInt((float)(itemTypeStart) / (float)contentConstraintCount);
                }
                itemTypeStart -= nAppendCount * contentConstraintCount;
                if (this.TotalCount >= 0)
                {
                    itemTypeStart = Mathf.Max(itemTypeStart, 0);
                }
                itemTypeEnd = itemTypeStart;

                float totalOffset = nAppendCount * offset;

                content.anchoredPosition += new Vector2(0, totalOffset + (reverseDirection ? size : 0));
                contentBounds.center += new Vector3(0, totalOffset + size / 2, 0);
                contentBounds.size = Vector3.zero;
                changed = true;
            }

            // Trims items past the bottom edge; threshold adds slack so items are not removed and
            // re-added at every small scroll, and the loop stops once a delete returns 0.
            if (viewBounds.min.y > contentBounds.min.y + threshold + m_ContentBottomPadding)
            {
                float size = DeleteItemAtEnd();
                float totalSize = size;
                while (size > 0 && viewBounds.min.y > contentBounds.min.y + threshold + m_ContentBottomPadding + totalSize)
                {
                    size = DeleteItemAtEnd();
                    totalSize += size;
                }
                if (totalSize > 0)
                {
                    changed = true;
                }
            }

            // Same trimming at the top edge, removing from the start.
            if (viewBounds.max.y < contentBounds.max.y - threshold - m_ContentTopPadding)
            {
                float size = DeleteItemAtStart();
                float totalSize = size;
                // delete items while exceed
                while (size > 0 && viewBounds.max.y < contentBounds.max.y - threshold - m_ContentTopPadding - totalSize)
                {
                    size = DeleteItemAtStart();
                    totalSize += size;
                }
                if (totalSize > 0)
                {
                    changed = true;
                }
            }

            // Fills the bottom gap one item at a time; a returned size of 0 ends the loop when no
            // more items can be added.
            if (viewBounds.min.y < contentBounds.min.y + m_ContentBottomPadding)
            {
                float size = NewItemAtEnd();
                float totalSize = size;
                // add items while not reach
                while (size > 0 && viewBounds.min.y < contentBounds.min.y + m_ContentBottomPadding - totalSize)
                {
                    size = NewItemAtEnd();
                    totalSize += size;
                }
                if (totalSize > 0)
                {
                    changed = true;
                }
            }

            // Same filling at the top, adding before the current start.
            if (viewBounds.max.y > contentBounds.max.y - m_ContentTopPadding)
            {
                float size = NewItemAtStart();
                float totalSize = size;
                // add items while not reach
                while (size > 0 && viewBounds.max.y > contentBounds.max.y - m_ContentTopPadding + totalSize)
                {
                    size = NewItemAtStart();
                    totalSize += size;
                }
                if (totalSize > 0)
                {
                    changed = true;
                }
            }

            // The temp pool is cleared only once, after all deletes and adds in this pass have
            // run.
            if (changed)
            {
                ClearTempPool();
            }

            return changed;
        }
    }
}
