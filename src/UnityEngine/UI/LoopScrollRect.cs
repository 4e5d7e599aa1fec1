/*
 * Base of the loop scroll lists: cells exist for a window of the items only, made from one cell
 * prefab and reused through a temp pool, each filled through DataSource.RefreshItemAct with its item
 * index. Nothing is laid out, so the window follows the normalized position by item count:
 * 0 shows the first items, 1 the last. A tip card (the comment board's loading card) can be shown
 * above the first item.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public enum LoopScrollRectDirection
    {
        Vertical,
        Horizontal
    }

    public abstract class LoopScrollRect : UIBehaviour
    {
        public class LoopDataSource
        {
            public Action<Transform, int> RefreshItemAct;
            public Func<int> SetItemCount;
        }

        public LoopDataSource DataSource { get; } = new LoopDataSource();
        public UnityEvent<Vector2> onValueChanged { get; } = new UnityEvent<Vector2>();
        public RectTransform content;
        public RectTransform viewport;
        [SerializeField] private GameObject m_ItemPrefab;
        [SerializeField] private int m_ShowCount = 10; // most cells at once
        public bool reverseDirection;
        public int itemTypeStart; // the shown items are [itemTypeStart, itemTypeEnd)
        public int itemTypeEnd;
        public int TotalCount { get; private set; }

        protected LoopScrollRectDirection direction;
        protected GridLayoutGroup m_GridLayout;
        protected int contentConstraintCount = 1;
        protected float contentSpacing, threshold = 100, m_ContentTopPadding, m_ContentBottomPadding;
        protected int CurrentLines => (itemTypeEnd - itemTypeStart + contentConstraintCount - 1) / contentConstraintCount;

        private float m_Position = 1;
        private readonly List<Transform> m_Cells = new List<Transform>();
        private readonly List<Transform> m_Temp = new List<Transform>();
        private CommentLoadingCard m_Card;
        private string m_Tip;

        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        // The geometry pass of a laid-out list; with no layout the base moves its window by count (Move).
        protected abstract bool UpdateItems(Bounds viewBounds, Bounds contentBounds);

        protected override void Awake()
        {
            var layout = content.GetComponent<LayoutGroup>();
            m_GridLayout = layout as GridLayoutGroup;
            if (layout is HorizontalOrVerticalLayoutGroup line) contentSpacing = line.spacing;
            if (m_GridLayout != null)
            {
                contentSpacing = GetDimension(m_GridLayout.spacing);
                if (m_GridLayout.constraint == GridLayoutGroup.Constraint.FixedColumnCount) contentConstraintCount = m_GridLayout.constraintCount;
            }
            if (layout != null)
            {
                m_ContentTopPadding = layout.padding.top;
                m_ContentBottomPadding = layout.padding.bottom;
            }
        }

        /// <summary>Setting it moves the window and, when it changes, raises onValueChanged.</summary>
        public float verticalNormalizedPosition
        {
            get => m_Position;
            set => Move(value, false);
        }

        /// <summary>Rebuilds the cells from the data and shows its end, the newest items.</summary>
        public void RefreshInfo()
        {
            Count();
            Rebuild(1);
        }

        public void AddInfoRefresh() => RefreshInfo();

        /// <summary>Items were put in front: rebuilds the cells, the view stays on the same items.</summary>
        public void RefreshCellsNoMove()
        {
            int old = TotalCount;
            Count();
            Rebuild(PositionOf(itemTypeStart + TotalCount - old));
        }

        /// <summary>The item at index was removed: rebuilds the cells, the view stays.</summary>
        public void DelInfoRefresh(int index)
        {
            Count();
            Rebuild(PositionOf(index < itemTypeStart ? itemTypeStart - 1 : itemTypeStart));
        }

        public void ClearAllItem()
        {
            ReturnToTempPool(true, m_Cells.Count);
            ClearTempPool();
            itemTypeStart = itemTypeEnd = TotalCount = 0;
        }

        public void ClearCells()
        {
            ClearAllItem();
            RefCommentLoading(false);
            m_Position = 1;
        }

        /// <summary>Shows or hides the tip card: the ChangeTipText text, else the reached-the-top text.</summary>
        public void RefCommentLoading(bool show)
        {
            if (m_Card == null)
            {
                if (!show) return;
                m_Card = Instantiate(Resources.Load<GameObject>("Prefab/UI/CommentBoard/CommentLoadingCard"), content).GetComponent<CommentLoadingCard>();
                m_Card.gameObject.AddComponent<LayoutElement>().ignoreLayout = true;
                m_Card.transform.SetAsFirstSibling();
                if (m_Tip == null) m_Card.SetIsEnd(true);
                else m_Card.SetAssign(m_Tip);
            }
            m_Card.gameObject.SetActive(show);
        }

        public void ChangeTipText(string text)
        {
            m_Tip = text;
            if (m_Card != null) m_Card.SetAssign(text);
        }

        private void Count() => TotalCount = DataSource.SetItemCount?.Invoke() ?? 0;

        // The position that puts item `first` at the top of the window.
        private float PositionOf(int first)
        {
            int span = TotalCount - m_ShowCount;
            return span > 0 ? (float)first / span : m_Position;
        }

        private void Rebuild(float position)
        {
            ReturnToTempPool(true, m_Cells.Count);
            itemTypeStart = itemTypeEnd = 0;
            Move(position, true);
        }

        // Moves the window to the position (0..1) and reports it through onValueChanged.
        private void Move(float position, bool changed)
        {
            position = Mathf.Clamp01(position);
            if (position == m_Position && !changed) return;
            m_Position = position;
            int start = Mathf.RoundToInt(position * Mathf.Max(0, TotalCount - m_ShowCount)) / contentConstraintCount * contentConstraintCount;
            int end = Mathf.Min(TotalCount, start + m_ShowCount);
            if (start >= itemTypeEnd || end <= itemTypeStart)
            {
                ReturnToTempPool(true, m_Cells.Count);
                itemTypeStart = itemTypeEnd = start;
            }
            while (itemTypeStart < start) DeleteItemAtStart();
            while (itemTypeEnd > end) DeleteItemAtEnd();
            while (itemTypeStart > start) NewItemAtStart();
            while (itemTypeEnd < end) NewItemAtEnd();
            ClearTempPool();
            onValueChanged.Invoke(GetVector(position));
        }

        /// <summary>Moves count cells from the start or the end into the temp pool, hidden.</summary>
        protected void ReturnToTempPool(bool fromStart, int count)
        {
            for (; count > 0; count--)
            {
                int i = fromStart ? 0 : m_Cells.Count - 1;
                m_Temp.Add(m_Cells[i]);
                m_Cells[i].gameObject.SetActive(false);
                m_Cells.RemoveAt(i);
            }
        }

        /// <summary>Hides and destroys the pooled cells that were not reused.</summary>
        protected void ClearTempPool()
        {
            foreach (var cell in m_Temp)
            {
                cell.GetComponent<ItemUIBase>()?.Hide();
                Destroy(cell.gameObject);
            }
            m_Temp.Clear();
        }

        // Each adds or removes one cell at an edge and returns its size, 0 when there is none.
        protected float NewItemAtEnd() => itemTypeEnd < TotalCount ? Place(itemTypeEnd++, false) : 0;
        protected float NewItemAtStart() => itemTypeStart > 0 ? Place(--itemTypeStart, true) : 0;
        protected float DeleteItemAtEnd() => Delete(false);
        protected float DeleteItemAtStart() => Delete(true);

        private float Delete(bool atStart)
        {
            if (m_Cells.Count == 0) return 0;
            float size = GetSize(m_Cells[atStart ? 0 : m_Cells.Count - 1] as RectTransform);
            ReturnToTempPool(atStart, 1);
            if (atStart) itemTypeStart++;
            else itemTypeEnd--;
            return size;
        }

        // A pooled or new cell for the item, named and refreshed with its index.
        private float Place(int index, bool atStart)
        {
            Transform cell;
            if (m_Temp.Count > 0)
            {
                cell = m_Temp[m_Temp.Count - 1];
                m_Temp.RemoveAt(m_Temp.Count - 1);
                cell.gameObject.SetActive(true);
            }
            else
            {
                cell = Instantiate(m_ItemPrefab, content).transform;
            }
            cell.name = m_ItemPrefab.name + index;
            DataSource.RefreshItemAct?.Invoke(cell, index);
            if (atStart)
            {
                cell.SetSiblingIndex(m_Card != null ? 1 : 0);
                m_Cells.Insert(0, cell);
            }
            else
            {
                cell.SetAsLastSibling();
                m_Cells.Add(cell);
            }
            return GetSize(cell as RectTransform);
        }
    }
}
