/*
 * Renders one message in a recycled comment list: author portrait and name, content, like toggle
 * with count, timestamp and delete button. OnRefreshItem takes an index, the message and a like
 * callback, rewires the listeners and calls BindMsg. BindMsg writes the message fields into the UI
 * and starts an end-of-frame height update. A like edits the shared message object in place before
 * rebinding. Deleting goes through two confirmation panels, then sends a request; a 200 reply
 * fires an event with the message id and this item's index.
 */
using System;
using System.Collections;
using DG.Tweening.Core.Easing;
using Framework.Event.Args;
using Framework.Log;
using Framework.Net;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Logical;
using Msg;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

public class CommentItem : ItemUIBase
{
    public GameObject _item;
    public GameObject _contentText;

    public Toggle _likeToggle;

    //  被赞数量
    public Text _likeCountText;

    //  时间文本
    [SerializeField] private Text _timerText;

    //  删除按钮
    [SerializeField] private Button _delBtn;

    //  用户头像
    [SerializeField] private AvatarWidget _avatarWidget;
    /// <summary>
    /// Shown while the message is liked; BindMsg and the toggle handler keep it in step with
    /// IsLike.
    /// </summary>
    [SerializeField] private Image _checkmark;

    [SerializeField] private PlayerNameItem _playerNameItem;

    /// <summary>
    /// Message currently bound; the like toggle changes its count and flag in place.
    /// </summary>
    private hgMes _curMes;

    public override void OnInit()
    {
        base.OnInit();
        _avatarWidget.Init();
    }

    /// <summary>
    /// List position sent back in DelCommentEvent so the receiver can remove this entry.
    /// </summary>
    [HideInInspector] public int Index;

    /// <summary>
    /// 0 int Index         用于删除列表中的某个数据        
    /// 1 hgMes data        帖子数据
    /// 2 UnityAction<bool> call    name点击事件
    /// </summary>
    /// <param name="obejceInfo"></param>
    public override void OnRefreshItem(params object[] obejceInfo)
    {
        base.OnRefreshItem(obejceInfo);
        // With fewer than three arguments the item keeps its previous binding and listeners.
        if (obejceInfo.Length < 3)
        {
            return;
        }

        // The item is reused, so listeners from its previous message must go before new ones are
        // added.
        _likeToggle.onValueChanged.RemoveAllListeners();
        _delBtn.onClick.RemoveAllListeners();

        Index = (int)obejceInfo[0];
        _curMes = (hgMes)obejceInfo[1];
        var call = (UnityAction<bool>)obejceInfo[2];

        // The caller's callback runs first, then the local count changes: a count of 5 becomes 6
        // when toggled on and 5 again when toggled off.
        _likeToggle.onValueChanged.AddListener(isLike =>
        {
            call?.Invoke(isLike);
            if (isLike)
            {
                _curMes.MesLikesNum += 1;
                _checkmark.gameObject.SetActive(true);
            }
            else
            {
                _curMes.MesLikesNum -= 1;
                _checkmark.gameObject.SetActive(false);
            }

            _curMes.IsLike = isLike;
            BindMsg();
        });

        // The model number is turned into a string here and parsed back to an int inside OnShow.
        _avatarWidget.OnShow((_curMes.Author.Model).ToString());

        BindMsg();

        _delBtn.onClick.AddListener(DelBtnOnClick);

        Vector2 preferredSize = UITools.GetContentSizeFitterPreferredSize(_contentText.GetComponent<RectTransform>(),
            _contentText.GetComponent<ContentSizeFitter>());
        // Layout height is 120 plus the content's preferred height, e.g. 80 gives 200.
        _layoutElement.preferredHeight = 120 + preferredSize.y;
    }

    //因为列表数量有限，所以重复利用
    public override void OnHide()
    {
        base.OnHide();
        _likeToggle.onValueChanged.RemoveAllListeners();
        _delBtn.onClick.RemoveListener(DelBtnOnClick);
        // Stops listening for the delete reply if a request was sent while this item was bound.
        delMessageRespUnListen?.Invoke();
    }

    private void BindMsg()
    {
        _contentText.GetComponent<Text>().text = _curMes.MesContent;
        _playerNameItem.Init(_curMes.Author.Nickname, new label { Star = _curMes.Author.Isstar });
        // Sets the toggle without notifying; otherwise the handler would run and change the like
        // count again.
        _likeToggle.SetIsOnWithoutNotify(_curMes.IsLike);
        _checkmark.gameObject.SetActive(_curMes.IsLike);
        _likeCountText.gameObject.SetActive(_curMes.MesLikesNum > 0);
        _likeCountText.text = GetLikeCountText(_curMes.MesLikesNum);
        _timerText.text = MessageTime();
        RefTimeTextPos();
        // The content height is read only after layout has run, hence the coroutine.
        StartCoroutine(RefreshHeight());
    }

    IEnumerator RefreshHeight()
    {
        yield return new WaitForEndOfFrame();
        // The item height is the content's laid-out height plus 67, e.g. 100 gives 167.
        float itemHeight = _contentText.GetComponent<RectTransform>().rect.height + 67;
        var rt = _item.GetComponent<RectTransform>();
        Vector2 itemSize = rt.sizeDelta;
        rt.sizeDelta = new Vector2(itemSize.x, itemHeight);
    }

    private void DelBtnOnClick()
    {
        // Only the message author can delete; other users' clicks do nothing.
        if (_curMes.Author.Uid != SelbeTorInit.Account.Uid)
        {
            return;
        }

        var dic = new System.Collections.Generic.Dictionary<string, object>();
        // The first panel shows the content; its action opens a second confirm panel that calls
        // DelMessageReq.
        dic.Add("ConfirmationInfo", new ConfirmationInfo("删除", $"你的留言：{_curMes.MesContent}", 39));
        dic.Add("ConfirmationAct", (UnityAction)(() =>
        {
            SelbeTorInit.UIToast.ShowConfirmPanel(
                new ConfirmItem.ConfirmPanelConfig("删除你的留言", DelMessageReq, null));
        }));
        // The panel is not opened a second time while it is already open.
        if (!SelbeTorInit.UIRoot.GetTargetPanelIsOpen<SecondaryConfirmationPanel>())
        {
            SelbeTorInit.UIRoot.Show<SecondaryConfirmationPanel>(dic);
        }
    }

    UnListen delMessageRespUnListen;

    void DelMessageReq()
    {
        delMessageReq req = new delMessageReq();
        req.Uid = SelbeTorInit.Account.Uid;
        req.MesId = _curMes.MesId;
        req.Page = _curMes.Page;

        // The reply listener is registered before Send, and its UnListen handle is kept so OnHide
        // can remove it.
        delMessageRespUnListen = SelbeTorInit.Net.Listen<delMessageResp>((data) =>
        {
            if (data.Code == 200)
            {
                SelbeTorInit.Event.FireNow(new DelCommentEvent(_curMes.MesId, Index));
            }
            else
            {
                HappyLog.error($"sceneDetailsResp NETCODE:{data.Code}");
            }
        }, true);

        SelbeTorInit.Net.Send(req);
    }


    private void RefTimeTextPos()
    {
        float playerNameWidth = LayoutUtility.GetPreferredSize(_playerNameItem.GetComponent<RectTransform>(), 0);
        int nameGap = 30;
        // Star authors get a 72 gap after the name instead of 30.
        if (_curMes.Author.Isstar)
        {
            nameGap = 72;
        }

        float pos = _playerNameItem.transform.localPosition.x + playerNameWidth + nameGap;
        // The time text sits right after the name's preferred width at a fixed y of -10.
        _timerText.transform.localPosition = new Vector3(pos, -10, 0);
    }

    private string MessageTime()
    {
        // Dates are compared against server time: same day shows HH:mm, the day before shows the
        // yesterday label, anything older shows yyyy-MM-dd.
        var mesCreatTime = TimeConvert.GetDateTime(_curMes.MesCreat);
        var curTime = SelbeTorInit.TimerMgr.CurServerTimer;
        string res = string.Empty;
        if (mesCreatTime.Date == curTime.Date)
        {
            res = mesCreatTime.ToString("HH:mm");
        }
        else if (mesCreatTime.AddDays(1).Date == curTime.Date)
        {
            res = "昨天";
        }
        else
        {
            res = mesCreatTime.ToString("yyyy-MM-dd");
        }

        return res;
    }

    /// <summary>
    /// 获取点赞文本 （1000 以下默认显示数字）<br />
    /// （1000 以上显示1.0k 以上） <br />
    /// 1.0k-1.9k <br />
    /// 保留小数点后一位 例如：1.5k <br />
    /// 取整数位 <br />
    /// </summary>
    /// <param name="likeNum"></param>
    /// <returns></returns>
    string GetLikeCountText(int likeNum)
    {
        if (likeNum <= 999)
        {
            return likeNum.ToString();
        }

        // Larger counts are shown in thousands with one decimal and a literal k: 1000 gives 1.0k,
        // 1500 gives 1.5k.
        return (likeNum / 1000f).ToString("#0.0k");
    }
}
