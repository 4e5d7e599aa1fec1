/*
 * Lets the player edit either their name or their personal signature in one panel, selected by the
 * "MotifyType" string in the panel data. OnShow parses that string, resets the panel size and
 * fills the input with the current value after the frame ends. While typing, newlines are stripped
 * and the panel grows or shrinks with the input field's height. On send, the text is checked and
 * passed to Init.Account.Modify, and a successful reply closes the panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Framework.Net;
using Framework.Tool;
using Framework.UI;
using Game.Script.Launcher.SelbeTor;
using Game.UI;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using WebSocketSharp;

public class MotifyAccountPanel : UIBase
{
    [SerializeField] private Text _title; //名字 or 个性签名

    [SerializeField] private Button _sendBtn;

    [SerializeField] private RectTransform _panelRect;
    [SerializeField] private RectTransform _inputRect;

    [SerializeField] private SuperInputField _inputField;

    [SerializeField] private Button _closeBtn;
    [SerializeField] private Image _btnBg;

    /// <summary>
    /// Default panel and input heights restored on every show.
    /// </summary>
    private readonly float _PANEL_HEIGHT = 306f;
    private readonly float _INPUT_HEIGHT = 114f;

    /// <summary>
    /// Panel height minus input height, measured once in OnInit; it stays fixed while the input
    /// part changes.
    /// </summary>
    private float _panelHeightWithoutInput = 0;
    private float _inputHeight = 0;

    private enum Type
    {
        MotifyName, //修改名字
        MotifyDesc //修改个性签名
    }

    private Type _currentType;

    public override void OnInit()
    {
        _closeBtn.onClick.AddListener(ClosePanel);

        // Taken from the laid-out rects, so the fixed part is whatever the prefab has above and
        // below the input.
        _inputHeight = _inputRect.rect.height;
        _panelHeightWithoutInput = _panelRect.rect.height - _inputHeight;

        _sendBtn.onClick.AddListener(() => { Confirm(_inputField.text); });

        //字符限制
        _inputField.onValueChanged.AddListener(delegate(string value)
        {
            // Newlines are removed so the value stays on one line even though the field can grow.
            _inputField.text = value.Replace("\n", "");
            RefreshBtn();

            // Skips resizing when the input height has not changed by more than 0.001.
            if (Math.Abs(_inputHeight - _inputField.CurInputHeight) < 0.001) return;

            _inputHeight = _inputField.CurInputHeight;

            // If the rects measured 306 and 114 at init, the fixed part is 192, so an input grown
            // to 160 makes the panel 352.
            float targetHeight = _panelHeightWithoutInput + _inputField.CurInputHeight;

            SetHeight(_panelRect, targetHeight);
        });
    }

    private void RefreshBtn()
    {
    }

    private void SetHeight(RectTransform _rect, float targetHeight)
    {
        // Only the height changes; the width is taken from _panelRect.
        _rect.sizeDelta = new Vector2(_panelRect.sizeDelta.x, targetHeight);
    }

    private void Confirm(string data)
    {
        // Rejects input that is empty or whitespace only, before any type-specific check.
        if (_inputField.text.Trim().IsNullOrEmpty())
        {
            Init.UIToast.Toast("输入不可以为空哦");
            return;
        }

        ApiHandler<modifyBasePlayerResp> handler = new ApiHandler<modifyBasePlayerResp>((resp =>
        {
            // Any code other than 200 is shown as an error toast and leaves the panel open for
            // another try.
            if (resp.Code != 200)
            {
                Init.UIToast.ToastErrorCode(resp.Code);
                return;
            }
            ClosePanel();
            Init.UIToast.Toast("修改成功");
        })) ;

        switch (_currentType)
        {
            case Type.MotifyName: //修改名字
                if (string.IsNullOrEmpty(data))
                {
                    Init.UIToast.Toast("名字不可以为空哦");
                    return;
                }

                if (!StringHelper.IsLegalName(data))
                {
                    Init.UIToast.Toast("名字只能包含英文和中文");
                    return;
                }

                // The name goes in the second argument and the signature in the third; the other
                // arguments are passed as 0 or null.
                Init.Account.Modify(0, data, null, 0, handler);
                break;

            case Type.MotifyDesc: //修改个性签名
                Init.Account.Modify(0, null, data, 0, handler);
                break;
        }
    }

    public override void OnShow()
    {
        base.OnShow();

        string type = CurPanelData["MotifyType"] as string;
        // Enum.Parse throws unless the string is exactly "MotifyName" or "MotifyDesc".
        _currentType = (Type)Enum.Parse(typeof(Type), type);
        // Resets to the fixed default height, since an earlier edit may have left the panel
        // taller; the input height it was sized for goes back to the default with it.
        SetHeight(_panelRect, _PANEL_HEIGHT);
        _inputHeight = _INPUT_HEIGHT;

        switch (_currentType)
        {
            case Type.MotifyName: //修改名字
                _title.text = "名字";
                // Names are limited to 8 characters and signatures (below) to 20.
                StartCoroutine(SetInputFieldDefaultInfo(Init.Account.AccountInfo.Nickname, 8));
                break;

            case Type.MotifyDesc: //修改个性签名
                _title.text = "个性签名";
                StartCoroutine(SetInputFieldDefaultInfo(Init.Account.AccountInfo.Bio,20));
                break;
        }

        RefreshBtn();
    }

    private IEnumerator SetInputFieldDefaultInfo(string info,int limit)
    {
        // Waits until the end of the frame before setting the text and the character limit.
        yield return new WaitForEndOfFrame();
        _inputField.text = info;
        _inputField.ForEndOfFrameCharacterLimit(limit);
    }

    public override void OnHide()
    {
        base.OnHide();
        // OnInit registered these listeners, so removing them here leaves the panel with no send,
        // close or typing handlers.
        _closeBtn.onClick.RemoveListener(ClosePanel);
        _sendBtn.onClick.RemoveAllListeners();
        _inputField.onValueChanged.RemoveAllListeners();
    }

    private void ClosePanel()
    {
        Init.UIRoot.Hide<MotifyAccountPanel>();
    }
}
