/*
 * A bottom-sheet confirmation dialog that slides up when shown and slides down before hiding.
 * Panel data supplies a ConfirmationInfo for the texts and a UnityAction to run on confirm. Both
 * close paths share Close, which hides the panel only after the slide-out tween completes. The
 * confirm action runs only after that hide.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;
using Game.Script.Launcher;
using SelbeTor = Game.Script.Launcher.SelbeTor;

public class SecondaryConfirmationPanel : UIBase
{
    [SerializeField] Button _closeBgBtn;
    [SerializeField] RectTransform _confirmationBg;
    [SerializeField] Button _closeBtn;
    [SerializeField] Button _confirmationBtn;

    [SerializeField] Text _dleMessageText;
    [SerializeField] Text _confimationText;


    [SerializeField] RectTransform _grayBar_01;
    [SerializeField] VerticalLayoutGroup _verticalLayoutGroup;

    /// <summary>
    /// Starts 1000 units below its anchor. Both OnInit and OnHide reset the sheet here, so every
    /// show animates from the same point.
    /// </summary>
    private Vector2 _moveStartPos = new Vector2(0, -1000);
    private Vector2 _moveTargetPos = Vector2.zero;

    UnityAction _confirmationBtnAct;
    private ConfirmationInfo _confirmationInfo;

    public override void OnInit()
    {
        base.OnInit();
        _closeBtn.onClick.AddListener(CloseBtnOnClick);
        _closeBgBtn.onClick.AddListener(CloseBtnOnClick);
        _confirmationBtn.onClick.AddListener(ConfirmationBtnOnClick);
        _confirmationBg.anchoredPosition = _moveStartPos;
    }
    public override void OnShow()
    {
        base.OnShow();
        // If a key is missing, the value from an earlier show is kept, because these fields are
        // never cleared. Before any value arrives, TitleText is null and the title row is hidden.
        if (CurPanelData.TryGetValue("ConfirmationInfo", out var data))
        {
            _confirmationInfo = (ConfirmationInfo)data;
        }
        if (CurPanelData.TryGetValue("ConfirmationAct", out var confirmationAct))
        {
            _confirmationBtnAct = (UnityAction)confirmationAct;
        }

        // An empty title hides both the title text and the gray bar, and shrinks the layout
        // padding to match.
        if (string.IsNullOrEmpty(_confirmationInfo.TitleText))
        {
            ShowOrHideObj(false);
        }
        else
        {
            ShowOrHideObj(true);
            _dleMessageText.text = _confirmationInfo.TitleText;
            _dleMessageText.fontSize = _confirmationInfo.TitleFontSize;
        }
        _confimationText.text = _confirmationInfo.ConfirmationBtnText;
        // The sheet slides in over 0.15 s and out over 0.1 s in Close.
        _confirmationBg.DOAnchorPos(_moveTargetPos, 0.15f);
    }
    public override void OnHide()
    {
        base.OnHide();
        _closeBtn.onClick.RemoveListener(CloseBtnOnClick);
        _closeBgBtn.onClick.RemoveListener(CloseBtnOnClick);
        _confirmationBtn.onClick.RemoveListener(ConfirmationBtnOnClick);
        _confirmationBg.anchoredPosition = _moveStartPos;
    }

    private void ConfirmationBtnOnClick()
    {
        // The action runs after this panel is hidden, so a handler that opens another dialog does
        // so with this one already gone.
        Close(() =>
        {
            _confirmationBtnAct?.Invoke();
        });
    }
    private void CloseBtnOnClick()
    {
        Close();
    }
    private void Close(UnityAction act = null)
    {
        _confirmationBg.DOAnchorPos(_moveStartPos, 0.1f).OnComplete(() =>
        {
            SelbeTor.Init.UIRoot.Hide<SecondaryConfirmationPanel>();
            act?.Invoke();
        });
    }

    void ShowOrHideObj(bool isShow)
    {
        _dleMessageText.gameObject.SetActive(isShow);
        _grayBar_01.gameObject.SetActive(isShow);
        if (isShow)
        {
            // With a title, the padding is 48 at the top and 420 at the bottom. Without one, it is
            // 0 and 384.
            _verticalLayoutGroup.padding.top = 48;
            _verticalLayoutGroup.padding.bottom = 420;
        }
        else
        {
            _verticalLayoutGroup.padding.top = 0;
            _verticalLayoutGroup.padding.bottom = 384;
        }
    }
}
/// <summary>
/// Texts for SecondaryConfirmationPanel. The title defaults to empty, which hides the title row,
/// and the font size defaults to 39. A default-constructed value has size 0, but the size is
/// applied only when a title is present.
/// </summary>
public struct ConfirmationInfo
{
    public string TitleText;
    public string ConfirmationBtnText;
    public int TitleFontSize;
    public ConfirmationInfo(string confirmationBtnText, string titleText = "", int titleFontSize = 39)
    {
        this.TitleText = titleText;
        this.ConfirmationBtnText = confirmationBtnText;
        this.TitleFontSize = titleFontSize;
    }
}
