/* ====================================================
 * 文件名称：SuperInputField.cs
 * 功能描述：内部处理了内容大小随着文本变化而变化，限制最大字数，以及输入框内容拖拽效果
 ==================================================== */
using Framework.Tool;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SuperInputField : InputField, IBeginDragHandler, IEndDragHandler, IDragHandler, ILayoutElement, IPointerDownHandler
{
    private Vector2 m_PointerStartLocalCursor = Vector2.zero;
    private Vector2 m_ContentStartPosition = Vector2.zero;
    /// <summary>
    /// Only vertical scrolling is enabled. m_Vertical starts true and m_Horizontal false, and
    /// neither changes in this class, so SetContentAnchoredPosition always keeps the content's x
    /// where it is.
    /// </summary>
    private bool m_Vertical = true;

    // The current bounds of the Rect.
    Bounds m_ViewBounds;

    // The local space bounds of the content, after apply the offset.
    Bounds m_ContentBounds;

    /// <summary>
    /// Reused buffer for the four world corners of the content root, filled by GetBounds on every
    /// drag update.
    /// </summary>
    private readonly Vector3[] m_Corners = new Vector3[4];

    /// <summary>
    /// Set only when a left-button drag begins and cleared when it ends; OnDrag ignores events
    /// while it is false.
    /// </summary>
    private bool m_Dragging;
    private bool m_Horizontal;

    //是否自动扩容
    private bool fixedWidth = true;
    /// <summary>
    /// Number of characters shown to the user as the limit; zero turns off both the limit and the
    /// remaining-count label. The real characterLimit is derived from it in OnEnable and
    /// ForEndOfFrameCharacterLimit.
    /// </summary>
    [Header("限制字数限制")]
    /// <summary>
    /// 限制字数限制
    /// </summary>
    public int ShowCharacterLimit = 0;
    private Text _remainText;
    /// <summary>
    /// Remaining count at or below which the label shows a number instead of staying blank.
    /// </summary>
    private int remainFontCount = 5;


    /// <summary>
    /// Largest height the box itself grows to. Taller text keeps growing the content root, and the
    /// overflow is reached by dragging.
    /// </summary>
    private float inputMaxHeight = 169;

    //输入框当前高度
    public float CurInputHeight = 0;

    private RectTransform _inputRectTransform;
    private Text _textCom;
    private RectTransform _inputFieldRoot;
    private Vector2 _originalSizeDelta = Vector2.zero;
    private TextGenerator _textGenerator;
    private float _offsetTextComponentLeftRingt = 0f;
    private float _offsetTextComponentHeight = 0f;


    /// <summary>
    /// Looks up a child named "RemainText" lazily. When none exists, the getter returns null and
    /// repeats the search on every call, and SetRemainText then does nothing.
    /// </summary>
    private Text RemainText
    {
        get
        {
            if (null == _remainText)
            {
                var remainTransform = transform.Find("RemainText");
                if (null != remainTransform)
                    _remainText = remainTransform.GetComponent<Text>();
            }
            return _remainText;
        }
    }

    public int RemainFontCount { get { return remainFontCount; } set { remainFontCount = value; } }

    public float InputMaxHeight { get { return inputMaxHeight; } set { inputMaxHeight = value; } }

    private RectTransform InputRectTransform
    {
        get
        {
            if (null == _inputRectTransform)
                _inputRectTransform = GetComponent<RectTransform>();
            return _inputRectTransform;
        }
    }

    private Text TextCom
    {
        get
        {
            if (null == _textCom)
                _textCom = textComponent;
            return _textCom;
        }
    }

    /// <summary>
    /// Content root that is resized to the full text height and moved by dragging; it is taken to
    /// be the first child of this object.
    /// </summary>
    private RectTransform InputFieldRoot
    {
        get
        {
            if (null == _inputFieldRoot)
                _inputFieldRoot = transform.GetChild(0).GetComponent<RectTransform>();
            return _inputFieldRoot;
        }
    }

    private void Start()
    {
        gameObject.AddComponent<ClickSelectInputField>();

    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);

    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        // Calls the base activation directly, so a tap focuses the box at once instead of waiting
        // for the end of the frame as the public ActivateInputField does.
        base.ActivateInputField();
        base.OnPointerUp(eventData);
    }

    /// <summary>
    /// Cached designed size, used as the minimum size and as the lower bound of the preferred
    /// height. A zero value counts as not yet captured, so a genuinely zero size is re-read on
    /// every access.
    /// </summary>
    Vector2 OriginalSizeDelta
    {
        get
        {
            if (_originalSizeDelta == Vector2.zero)
                _originalSizeDelta = InputRectTransform.sizeDelta;
            return _originalSizeDelta;
        }
    }

    #region override methods
    protected override void Awake()
    {
        base.Awake();
        // Captured before any text change resizes the box, so it records the designed size rather
        // than a grown one.
        _originalSizeDelta = InputRectTransform.sizeDelta;
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();
        // While the text is empty, the resize and the label update run every frame in play mode,
        // even without an onValueChanged event.
        if (string.IsNullOrEmpty(text))
            if (Application.isPlaying)
                OnValueChanged(string.Empty);
    }
    protected override void OnEnable()
    {
        // The hard limit is the shown limit plus nine ("\n".Length is 1, times 8, plus 1). With
        // ShowCharacterLimit 100, characterLimit becomes 109, so typing can go nine characters
        // past the shown limit and the remaining count can fall to -9.
        if (ShowCharacterLimit > 0)
            characterLimit = ShowCharacterLimit + ("\n".Length * 8) + 1;
        else
            characterLimit = 0;
        // Subscribed before base.OnEnable and removed in OnDisable, so each enable adds exactly
        // one listener.
        onValueChanged.AddListener(OnValueChanged);
        base.OnEnable();
    }

    protected override void OnDisable()
    {
        onValueChanged.RemoveListener(OnValueChanged);
        base.OnDisable();
    }
    #endregion

    #region 输入框字数限制，拖拽内容显示
    /// <summary>
    /// Runs on every text change. It first resizes the box from the new preferred height, then
    /// refreshes the remaining-count label.
    /// </summary>
    private void OnValueChanged(string v)
    {
        SetInputHeight();
        SetRemainText(v);
    }

    /// <summary>
    /// 修改字符限制
    /// </summary>
    /// <param name="changLimit"></param>
    public void ForEndOfFrameCharacterLimit(int changLimit)
    {      
        // Takes effect immediately, using the same plus-nine rule as OnEnable. The label updates
        // on the next text change or, while the text is empty, on the next LateUpdate.
        ShowCharacterLimit = changLimit;
      
        if(ShowCharacterLimit > 0)
            characterLimit = ShowCharacterLimit + ("\n".Length * 8) + 1;
        else
            characterLimit = 0;
    }

    private int length;
    private void SetInputHeight()
    {
        if (!fixedWidth)
            return;
        // Asks the layout system for this RectTransform's preferred height. That value includes
        // this component's preferredHeight below: the wrapped text height plus padding, and never
        // less than the designed height.
        var maxsize = LayoutUtility.GetPreferredHeight(InputRectTransform);
        // The content root always takes the full text height, while the box stops at
        // InputMaxHeight. Example: a preferred height of 250 with the default maximum of 169 gives
        // a 250 root inside a 169 box, leaving 81 units to reach by dragging.
        InputFieldRoot.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, maxsize);
        if (maxsize <= InputMaxHeight)
        {
            InputRectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, maxsize);
            
        }
        else
        {
            InputRectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, InputMaxHeight);
        }

        // Clears any drag offset, so each text change, and each frame while the text is empty,
        // shows the content from its anchored origin again.
        InputFieldRoot.anchoredPosition = Vector2.zero;
        
        // Public snapshot of the box's resulting height for other scripts to read.
        CurInputHeight = InputRectTransform.rect.height;
    }

    private void SetRemainText(string v)
    {
        if (null == RemainText) return;

        if (ShowCharacterLimit == 0)
        {
            RemainText.text = string.Empty;
            return;
        }
        // Counts every character, including line breaks. Example with limit 100 and
        // RemainFontCount 5: at 94 characters remain is 6 and the label is blank; at 95 it shows
        // "5"; negative values are shown as well.
        length = v.Length;
        var remain = ShowCharacterLimit - length;
        if (remain <= RemainFontCount)
            RemainText.text = remain.ToString();
        else
            RemainText.text = string.Empty;
    }

    IEnumerator SetCaretPos()
    {
        yield return new WaitForEndOfFrame();
        MoveTextEnd(true);
    }

    #region 上下左右拖动

    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);
        // Base drag handling runs for every button, but only the left button starts content
        // dragging.
        if (eventData.button != PointerEventData.InputButton.Left)
            return;

        m_PointerStartLocalCursor = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(InputRectTransform, eventData.position, eventData.pressEventCamera, out m_PointerStartLocalCursor);
        // The drag is anchored on where the content sat when it began, not on where it is in each
        // frame.
        m_ContentStartPosition = InputFieldRoot.anchoredPosition;
        m_Dragging = true;
    }

    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);
        if (eventData.button != PointerEventData.InputButton.Left)
            return;
        m_Dragging = false;
    }

    public override void OnDrag(PointerEventData eventData)
    {
        base.OnDrag(eventData);
        if (!m_Dragging)
            return;

        if (eventData.button != PointerEventData.InputButton.Left)
            return;

        if (!gameObject.activeSelf)
            return;

        Vector2 localCursor;
        // Stops if the pointer cannot be mapped into the box's plane.
        if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(InputRectTransform, eventData.position, eventData.pressEventCamera, out localCursor))
            return;

        // Bounds are refreshed before clamping because text changes may have resized the content
        // since the last drag event.
        UpdateBounds();

        var pointerDelta = localCursor - m_PointerStartLocalCursor;
        Vector2 position = m_ContentStartPosition + pointerDelta;

        // Offset to get content into place in the view.
        Vector2 offset = CalculateOffset(position - InputFieldRoot.anchoredPosition);
        // The correction is computed against the move from the current position, not from the drag
        // start, and keeps the content from leaving empty space inside the view.
        position += offset;
        SetContentAnchoredPosition(position);
        
    }

    private void SetContentAnchoredPosition(Vector2 position)
    {
        if (!m_Horizontal)
            position.x = InputFieldRoot.anchoredPosition.x;

        if (!m_Vertical)
            position.y = InputFieldRoot.anchoredPosition.y;

        // Bounds are recalculated only when the position actually changed.
        if (position != InputFieldRoot.anchoredPosition)
        {
            InputFieldRoot.anchoredPosition = position;
            UpdateBounds();
        }
    }

    /// <summary>
    /// View bounds are the box's own rect. Content bounds are the root's corners expressed in the
    /// box's local space, then widened to the view on any axis where the content is smaller.
    /// </summary>
    private void UpdateBounds()
    {
        m_ViewBounds = new Bounds(InputRectTransform.rect.center, InputRectTransform.rect.size);
        m_ContentBounds = GetBounds();

        Vector3 contentSize = m_ContentBounds.size;
        Vector3 contentPos = m_ContentBounds.center;
        Vector2 contentPivot = InputFieldRoot.pivot;
        AdjustBounds(ref m_ViewBounds, ref contentPivot, ref contentSize, ref contentPos);
        m_ContentBounds.size = contentSize;
        m_ContentBounds.center = contentPos;
    }
    private Bounds GetBounds()
    {
        InputFieldRoot.GetWorldCorners(m_Corners);
        var viewWorldToLocalMatrix = InputRectTransform.worldToLocalMatrix;
        return InternalGetBounds(m_Corners, ref viewWorldToLocalMatrix);
    }

    /// <summary>
    /// Projects the four corners into the view's local space and takes their component-wise minimum
    /// and maximum, so a rotated or scaled root still yields an axis-aligned box.
    /// </summary>
    private Bounds InternalGetBounds(Vector3[] corners, ref Matrix4x4 viewWorldToLocalMatrix)
    {
        var vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
        var vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);

        for (int j = 0; j < 4; j++)
        {
            Vector3 v = viewWorldToLocalMatrix.MultiplyPoint3x4(corners[j]);
            vMin = Vector3.Min(v, vMin);
            vMax = Vector3.Max(v, vMax);
        }

        var bounds = new Bounds(vMin, Vector3.zero);
        bounds.Encapsulate(vMax);
        return bounds;
    }

    private void AdjustBounds(ref Bounds viewBounds, ref Vector2 contentPivot, ref Vector3 contentSize, ref Vector3 contentPos)
    {
        // Content smaller than the view on an axis is treated as view-sized and shifted by its
        // pivot, so the clamp leaves nothing to scroll. Example: view height 169, content 120,
        // pivot y 1: the excess is 49, the centre moves down by 24.5 and the size becomes 169.
        Vector3 excess = viewBounds.size - contentSize;
        if (excess.x > 0)
        {
            contentPos.x -= excess.x * (contentPivot.x - 0.5f);
            contentSize.x = viewBounds.size.x;
        }
        if (excess.y > 0)
        {
            contentPos.y -= excess.y * (contentPivot.y - 0.5f);
            contentSize.y = viewBounds.size.y;
        }
    }

    private Vector2 CalculateOffset(Vector2 delta)
    {
        return InternalCalculateOffset(ref m_ViewBounds, ref m_ContentBounds, m_Horizontal, m_Vertical, ref delta);
    }

    private Vector2 InternalCalculateOffset(ref Bounds viewBounds, ref Bounds contentBounds, bool horizontal, bool vertical, ref Vector2 delta)
    {
        Vector2 offset = Vector2.zero;

        Vector2 min = contentBounds.min;
        Vector2 max = contentBounds.max;

        if (horizontal)
        {
            min.x += delta.x;
            max.x += delta.x;

            float maxDist = viewBounds.max.x - max.x;
            float minDist = viewBounds.min.x - min.x;

            // The 0.001 tolerance means gaps that small produce no correction.
            if (minDist < -0.001f)
                offset.x = minDist;
            else if (maxDist > 0.001f)
                offset.x = maxDist;
        }

        // The vertical check favours the top edge. If the content's top would fall below the
        // view's top, it is pulled up; otherwise, if its bottom would rise above the view's
        // bottom, it is pushed down. Example: view y from -100 to 100, content from -150 to 100
        // dragged up by 80 gives -70 to 180. maxDist is -80 and minDist is -30, so the offset is
        // -30, leaving -100 to 150 with the bottom edges aligned.
        if (vertical)
        {
            min.y += delta.y;
            max.y += delta.y;

            float maxDist = viewBounds.max.y - max.y;
            float minDist = viewBounds.min.y - min.y;

            if (maxDist > 0.001f)
                offset.y = maxDist;
            else if (minDist < -0.001f)
                offset.y = minDist;
        }

        return offset;
    }
    #endregion

    #endregion

    #region 界面布局重新刷新尺寸
    public override float minWidth
    {
        get { return OriginalSizeDelta.x; }
    }

    public override float minHeight
    {
        get { return OriginalSizeDelta.y; }
    }

    public override float preferredWidth
    {
        get
        {
            // With fixedWidth set, the preferred width is always the designed width and the box
            // never widens.
            if (fixedWidth)
                return OriginalSizeDelta.x;

            var originX = OriginalSizeDelta.x;
            var str = text;
            
            var contentWidth = TextGenerator.
                GetPreferredWidth(str, GetTextGenerationSettings(Vector2.one)) / TextCom.pixelsPerUnit
                + OffsetTextComponentLeftRingt;


            return Mathf.Max(originX, contentWidth);
        }
    }

    private TextGenerator TextGenerator
    {
        get
        {
            if (null == _textGenerator)
                _textGenerator = new TextGenerator();
            return _textGenerator;
        }
    }



    private float OffsetTextComponentLeftRingt
    {
        get
        {
            // Horizontal padding between the box and its text rect, cached at its first non-zero
            // value; a zero difference is recomputed on every access.
            if (_offsetTextComponentLeftRingt == 0f)
                _offsetTextComponentLeftRingt = Mathf.Abs(InputRectTransform.rect.width - TextCom.rectTransform.rect.width);
            return _offsetTextComponentLeftRingt;
        }
    }


    private float OffsetTextComponentHeight
    {
        get
        {
            // Computed once, from the text present at first use: that text's wrapped height minus
            // half the height difference between box and text rect. Later text changes do not
            // update it unless the stored value was zero.
            if (_offsetTextComponentHeight == 0f)
            {
                var halfHeightDiff = Mathf.Abs(InputRectTransform.rect.height - TextCom.rectTransform.rect.height) / 2f;
                var str = text;
                _offsetTextComponentHeight = TextGenerator.
                    GetPreferredHeight(str, GetTextGenerationSettings(new Vector2(TextCom.GetPixelAdjustedRect().size.x, 0.0f))) / TextCom.pixelsPerUnit - halfHeightDiff;
            }
            return _offsetTextComponentHeight;
        }
    }

    public override float preferredHeight
    {
        get
        {
            var originY = OriginalSizeDelta.y;
            var str = text;
            var size = new Vector2(TextCom.GetPixelAdjustedRect().size.x, 0.0f);
            // Text height is measured at the text rect's current width with unconstrained height.
            // It is then converted from pixels to units by dividing by pixelsPerUnit and offset by
            // OffsetTextComponentHeight.
            var contentHeight = TextGenerator.GetPreferredHeight(str, GetTextGenerationSettings(size)) / TextCom.pixelsPerUnit + OffsetTextComponentHeight;
            return Mathf.Max(originY, contentHeight);
        }
    }

    public override float flexibleWidth
    {
        get
        {
            return OriginalSizeDelta.x;
        }
    }

    public override float flexibleHeight
    {
        get { return OriginalSizeDelta.y; }
    }
    #endregion

    TextGenerationSettings GetTextGenerationSettings(Vector2 extents)
    {
        var settings = TextCom.GetGenerationSettings(extents);
        // Keeps generating characters past the given extents, so the measured height covers every
        // line rather than only those that fit.
        settings.generateOutOfBounds = true;
        return settings;
    }

    /// <summary>
    /// 供其他脚本调用，在帧末激活输入框
    /// </summary>
    public void ActivateInputField()
    {
        // Hides the base method and defers focusing to the end of the frame through a coroutine.
        // StartCoroutine requires this object to be active.
        StartCoroutine(SetActivateInputField());
    }

    private IEnumerator SetActivateInputField()
    {
        yield return new WaitForEndOfFrame();
        base.ActivateInputField();
    }

    public void DeactivateInputField()
    {
        // Deferred to the end of the frame in the same way as activation.
        StartCoroutine(SetDeactivateInputField());
    }

    private IEnumerator SetDeactivateInputField()
    {
        yield return new WaitForEndOfFrame();
        base.DeactivateInputField();
    }
}
