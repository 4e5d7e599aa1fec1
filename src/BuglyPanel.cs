/*
 * Collects free text from the player and sends it either as a report against another user or as
 * general feedback. OnInit picks the mode from the panel data, and OnShow and OnHide add and strip
 * the button listeners, so handlers exist only while the panel is shown. On submit, the cleaned
 * text is wrapped with build, network, version and account fields. It is then sent to the server
 * as a request and also passed to a second outbound call on the launcher, after which the panel
 * clears its input and hides itself.
 */
using System;
using Framework.Config;
using Game.Script.Launcher;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;

public class BuglyPanel : UIBase
{
    public SuperInputField inputField;
    public Button pushButton;
    public Button closeButton;
    public Text _titleText;

    private bool _isReport;

    private bool _isDeleteAccount;

    private string banUID;

    public override void OnInit()
    {
        base.OnInit();
        if (CurPanelData != null)
        {
            // Report mode is chosen only when panel data is present and its "isReport" entry is
            // true. In report mode banUID becomes the request's Banuid and is also appended to the
            // message text.
            _isReport = (bool)CurPanelData["isReport"];
            if (_isReport)
            {
                banUID = (string)CurPanelData["banUID"];
                _titleText.text = "举报原因";
                inputField.placeholder.GetComponent<Text>().text = "描述一下为什么举报该用户...";
            }
        }

        inputField.ActivateInputField();
    }

    public override void OnShow()
    {
        base.OnShow();
        // A fixed cap on how tall the input box may grow; it is reapplied on every show.
        inputField.InputMaxHeight = 981;
        AddButtonEvent();
    }

    public override void OnHide()
    {
        base.OnHide();
        RemoveButtonEvent();
    }

    private void AddButtonEvent()
    {
        pushButton.onClick.AddListener(PushButtonOnClick);
        closeButton.onClick.AddListener(CloseButtonOnClick);
    }

    /// <summary>
    /// RemoveAllListeners drops every handler on these buttons, including any added elsewhere.
    /// Paired with AddButtonEvent, this keeps repeated shows from stacking duplicate click
    /// handlers.
    /// </summary>
    private void RemoveButtonEvent()
    {
        pushButton.onClick.RemoveAllListeners();
        closeButton.onClick.RemoveAllListeners();
    }

    private void PushButtonOnClick()
    {
        // Trim runs first and then newlines are removed, so " a\n b " becomes "a b". Input made
        // only of spaces and newlines ends up empty and takes the toast path below.
        string content = inputField.text.Trim().Replace("\n", "");

        if (content.Length <= 0)
        {
            ResetInput();
            SelbeTor.Init.UIToast.Toast("输入不可以为空哦");
            return;
        }

        // In both branches "\\n" in the source is a backslash followed by n inside the string, not
        // a newline character.
        string txt = string.Empty;
        if (_isReport) //举报
        {
            txt = string.Format("包类型={0}\\n", BuildType.RELEASE) +
                  string.Format("网络类型={0}\\n", AppConst.CurrentNetType()) +
                  string.Format("版本号={0}_{1}\\n", "1.2.1", 104) +
                  "Uid=" + SelbeTor.Init.Account.Uid +
                  "\\n用户名=" + SelbeTor.Init.Account.AccountInfo.Nickname +
                  "\\n用户举报描述 =" + content +
                  "\\n被举报人UID =" + banUID;

            var req = new ReportForBanReq
            {
                Uid = SelbeTor.Init.Account.Uid,
                Banuid = banUID,
                Banreason = txt,
                Evidencestr = "",
            };
            // The server request and the second send both fire at once; neither waits for a reply
            // before the panel closes.
            SelbeTor.Init.Net.Send(req);
            SelbeTor.Init.SendFeiShuReport(txt);
        }
        else
        {
            txt = string.Format("包类型={0}\\n", BuildType.RELEASE) +
                  string.Format("网络类型={0}\\n", AppConst.CurrentNetType()) +
                  string.Format("版本号={0}_{1}\\n", "1.2.1", 104) +
                  "Uid=" + SelbeTor.Init.Account.Uid +
                  "\\n用户名=" + SelbeTor.Init.Account.AccountInfo.Nickname +
                  "\\n用户反馈 =" + content;
            var send = new ReportReq();
            send.Uid = SelbeTor.Init.Account.Uid;
            send.Content = txt;
            SelbeTor.Init.Net.Send(send);
            SelbeTor.Init.SendFeiShu(txt);
        }

        // The input is cleared before hiding, so the next show starts with an empty field.
        ResetInput();
        CloseButtonOnClick();
    }

    private void ResetInput()
    {
        inputField.text = string.Empty;
    }


    private void CloseButtonOnClick()
    {
        SelbeTor.Init.UIRoot.Hide<BuglyPanel>();
    }
}
