/*
 * Three settings panels. SettingPanel is a sheet that slides up and routes to feedback
 * (BuglyPanel), a logout confirmation, DeleteAccountPanel or AboutUsPanel. For feedback and logout
 * it waits for its slide-out before opening the next step; for delete account and about it swaps
 * at once. DeleteAccountPanel scales in, and on confirmation sends a deletion request plus a text
 * report before scaling out and hiding. AboutUsPanel shows the version and push ID and links to
 * the privacy and agreement pages.
 */
using DG.Tweening;
using Game.Script.Launcher;
using Game.Scripts.UI;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;

#region 关于我们

public class AboutUsPanel : UIBase
{
    public Button _privacyBtn;
    public Button _agreementBtn;
    public Button _backBtn;
    public Text _versionName;
    public Text _pushId;

    public override void OnShow()
    {
        _privacyBtn.onClick.AutoClear(_eventGroup).AddListener(() => { SelbeTor.Init.OpenPrivacy(); });
        _agreementBtn.onClick.AutoClear(_eventGroup).AddListener(() => { SelbeTor.Init.OpenAgreement(); });
        _backBtn.onClick.AutoClear(_eventGroup).AddListener(() => { SelbeTor.Init.UIRoot.Hide<AboutUsPanel>(); });
        // The version pair here is hard-coded and matches the one written into the report texts.
        _versionName.text = string.Format("版本 {0}({1})", "1.2.1", 104);
        // The push ID label is shown only when the ID is non-empty, but its text is set in either
        // case.
        _pushId.gameObject.SetActive(!string.IsNullOrEmpty(SelbeTor.Init.GetPushId()));
        _pushId.text = "推送ID " + SelbeTor.Init.GetPushId();
    }
}

#endregion

#region 注销账号

public class DeleteAccountPanel : UIBase
{
    public Button _deleteAccountBtn;
    public Button _noBtn;
    public GameObject _panel;

    public override void OnInit()
    {
        base.OnInit();
    }

    public override void OnShow()
    {
        base.OnShow();
        // A zero-duration scale snaps the panel to zero size, so each show grows from collapsed.
        _panel.transform.DOScale(new Vector3(0, 0, 0), 0);
        _panel.transform.DOScale(new Vector3(1, 1, 1), 0.2f).SetEase(Ease.OutQuart);
        _deleteAccountBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            var deleteAccountReq = new DeleteAccountReq();
            deleteAccountReq.Uid = SelbeTor.Init.Account.Uid;
            SelbeTor.Init.Net.Send(deleteAccountReq);
            // The toast appears right after sending, not after any server reply.
            SelbeTor.Init.UIToast.Toast("注销申请已发送");

            // "\\n" here is a backslash followed by n inside the string, not a real newline.
            var txt = "注销账号！需要5个工作日内处理。\\n" +
                      string.Format("包类型={0}\\n", Framework.Config.BuildType.RELEASE) +
                      string.Format("网络类型={0}\\n", AppConst.CurrentNetType()) +
                      string.Format("版本号={0}_{1}\\n", "1.2.1", 104) +
                      "Uid=" + SelbeTor.Init.Account.Uid +
                      "\\n用户名=" + SelbeTor.Init.Account.AccountInfo.Nickname + "\\n";
            SelbeTor.Init.SendFeiShuReport(txt);
            PopBackAndDo();
        });

        _noBtn.onClick.AutoClear(_eventGroup).AddListener(() => { PopBackAndDo(); });
    }

    public void PopBackAndDo()
    {
        // Both buttons end here: the panel shrinks over 0.2 s and is hidden only when that
        // finishes.
        _panel.transform.DOScale(new Vector3(0, 0, 0), 0.2f).SetEase(Ease.OutQuart).OnComplete(() =>
        {
            SelbeTor.Init.UIRoot.Hide<DeleteAccountPanel>();
        });
    }
}

#endregion

#region 设置

public class SettingPanel : UIBase
{
    [SerializeField] Button _closeBgBtn;
    [SerializeField] Button _closeBtn;
    [SerializeField] Button _logoutBtn;
    [SerializeField] Button _feedBackBtn;
    [SerializeField] Button _deleteAccountBtn;
    [SerializeField] Button _aboutUsBtn;
    [SerializeField] RectTransform _panel;

    /// <summary>
    /// Starts 900 units below its anchor. OnHide resets the sheet here so each OnShow slides up
    /// again.
    /// </summary>
    private Vector2 _moveStartPos = new Vector2(0, -900);
    private Vector2 _moveTargetPos = Vector2.zero;

    private bool isReport;

    public override void OnInit()
    {
        base.OnInit();
        _panel.anchoredPosition = _moveStartPos;
        _closeBtn.onClick.AutoClear(_eventGroup).AddListener(() => { Close(); });
        _closeBgBtn.onClick.AutoClear(_eventGroup).AddListener(() => { Close(); });
        _feedBackBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            Close(() => { SelbeTor.Init.UIRoot.Show<BuglyPanel>(); });
        });

        _logoutBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            // The logout confirmation opens only after the settings sheet has slid out and hidden.
            Close(() => { SelbeTor.Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig("退出登录吗", () => { SelbeTor.Init.Logout(); }, null, true)); });
        });
        _deleteAccountBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            // The next panel is shown before this one hides, with no slide-out. The sheet is moved
            // back to its start only by OnHide.
            SelbeTor.Init.UIRoot.Show<DeleteAccountPanel>();
            SelbeTor.Init.UIRoot.Hide<SettingPanel>();
        });
        _aboutUsBtn.onClick.AutoClear(_eventGroup)
            .AddListener(() =>
            {
                SelbeTor.Init.UIRoot.Show<AboutUsPanel>();
                SelbeTor.Init.UIRoot.Hide<SettingPanel>();
            });
    }

    public override void OnShow()
    {
        base.OnShow();
        _panel.DOAnchorPos(_moveTargetPos, 0.2f);
    }

    public override void OnHide()
    {
        base.OnHide();
        _panel.anchoredPosition = _moveStartPos;
    }

    private void Close(UnityEngine.Events.UnityAction act = null)
    {
        _panel.DOAnchorPos(_moveStartPos, 0.2f).OnComplete(() =>
        {
            SelbeTor.Init.UIRoot.Hide<SettingPanel>();
            act?.Invoke();
        });
    }
}

#endregion
