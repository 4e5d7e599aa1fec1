/*
 * Shows one star's detail page: the header, the follow state and a paged list of the star's
 * messages, with posting for the star's own account. OnInit reads the StarDSV passed in, lays out
 * the header, wires the loop scroll to _feelingList and registers network and event handlers, then
 * sends a follow check and the first list request. Responses arrive on the registered handlers and
 * change _feelingList, after which the scroll is told to refresh. Scrolling near the top requests
 * older messages, using the oldest loaded message as the cursor. OnHide drops every handler and
 * lets the star list show itself again.
 */
using System.Collections;
using System.Collections.Generic;
using Framework.Event;
using Framework.Event.Args;
using Framework.Net;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.UI;
using Google.Protobuf.Collections;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

public class CelebrityInfoPanel : UIBase
{
    #region   参数

    [SerializeField] private Image       _titleBg;                           // 明星字幕框                                              
    [SerializeField] private Button      _attentionBtn;                      // 关注     
    [SerializeField] private Button      _hasAttentionBtn;                   // 已关注     
    [SerializeField] private PlayerNameItem _playerNameItem;                 // 明星名字                
    [SerializeField] private OnlinePlaceItem _onlinePlaceItem;               // 明星位置                 
    [SerializeField] private LoopVerticalScrollRect _loopVerticalScrollRect; // 循环Scroll                
    [SerializeField] private Button _closeBtn;                               // 关闭Btn                    
    [SerializeField] private GameObject _emptyContentObj;                    // 空消息物体                     
    [SerializeField] private GameObject _inputBar;                           // 明星发布消息框                     
    [SerializeField] private InputField _inputField;                         // 明星发布消息InputField                           
    [SerializeField] private Button _sendBtn;                                // 发送按钮                        
    [SerializeField] private Text _occupation;                               // 明星简介                 
    [SerializeField] private Text _attentionNum;                             // 关注数量                   
    [SerializeField] private AvatarWidget _avatarWidget;                     // 明星头像                                         

    /// <summary>
    /// Handles from Net.Listen; OnHide invokes and clears them so responses stop reaching this
    /// panel.
    /// </summary>
    private List<UnListen>   _unListenList      = new List<UnListen>();
    private List<UnSubscribe> _unSubscribesList = new List<UnSubscribe>();
    /// <summary>
    /// The star shown here; StarFollowResp changes its FollowNums in place.
    /// </summary>
    private StarDSV _curStarDSV;                   
    /// <summary>
    /// Start value of the paging cursor; StarFeelingListResp treats a response as the first page
    /// only while this field still equals 1999999999.
    /// </summary>
    private long _lastIndex                   = 1999999999;                 // 上次最后一个市消息id
    /// <summary>
    /// True from sending a list request until its response arrives, whatever the response code.
    /// </summary>
    private bool _starFeelingListReqLock;                                   // 消息列表请求锁
    /// <summary>
    /// Set when a later page comes back empty; no list request is sent after that.
    /// </summary>
    private bool _isEnd;                                                    // 最后一条消息
    /// <summary>
    /// Holds the state asked for in StarFollowReq, which StarFollowResp reads back.
    /// </summary>
    private bool _isFollow;                                                 // 是否关注
    /// <summary>
    /// The pending deletes in the order they were sent; each response, in the same order, takes
    /// the oldest one.
    /// </summary>
    private Queue<hgMes> _delHgMes = new Queue<hgMes>();                    // 要删除的消息
    /// <summary>
    /// Backing list of the scroll, where row index equals list index; older pages go in at the
    /// front, new posts at the end.
    /// </summary>
    private RepeatedField<hgMes> _feelingList = new RepeatedField<hgMes>(); // 返回明星消息      
    #endregion

    #region 框架
    public override void OnInit()
    {
        base.OnInit();
        // CelebrityPanel deactivates itself on false; OnHide sends true.
        SelbeTorInit.Event.FireNow(new ShowCelebrityEvent(false));
        // CelebrityItem.ItemBtnOnClick stores the star under this key.
        _curStarDSV = CurPanelData["curStarDSV"] as StarDSV;
        _playerNameItem.Init(_curStarDSV.Base.Nickname, new label { Star = true});
        // Rebuilding now makes the name item's size reflect the new nickname before ChangeLine
        // measures it.
        LayoutRebuilder.ForceRebuildLayoutImmediate(_playerNameItem.GetComponent<RectTransform>());
        _onlinePlaceItem.RefPlace(_curStarDSV.Location);
        _occupation.text = _curStarDSV.Fbio;
        _attentionNum.text = $"{_curStarDSV.FollowNums} 人关注";
        _avatarWidget.OnShow(_curStarDSV.Base.Model.ToString(), false);
        ChangeLine();
        // The scroll pulls rows and count through these delegates, so each change to _feelingList
        // has to be followed by a scroll refresh call.
        _loopVerticalScrollRect.DataSource.RefreshItemAct = RefreshItemAct;
        _loopVerticalScrollRect.DataSource.SetItemCount   = GetItemCount;
        _loopVerticalScrollRect.onValueChanged.AddListener(loopVerticalScrollSlider);


        //侦听
        _unListenList.Add(SelbeTorInit.Net.Listen<StarFeelingResp>(StarFeelingResp));                  // 发布明星信息回调 
        _unListenList.Add(SelbeTorInit.Net.Listen<StarFeelingListResp>(StarFeelingListResp));          // 明星信息回调 
        _unListenList.Add(SelbeTorInit.Net.Listen<StarFollowResp>(StarFollowResp));                    // 关注明星回调 
        _unListenList.Add(SelbeTorInit.Net.Listen<StarFeelingDelResp>(StarFeelingDelResp));            // 删除消息回调 
        _unListenList.Add(SelbeTorInit.Net.Listen<CheckFollowResp>(CheckFollowResp));                  // 是否关注回调 
        _unListenList.Add(SelbeTorInit.Net.Listen<LikeStarFeelingResp>(LikeStarFeelingResp));          // 点赞消息回调 


        //订阅
        _unSubscribesList.Add(SelbeTorInit.Event.Subscribe<StarFeelingDelReqEvent>(StarFeelingDelReq));    // 请求删除消息 
        _unSubscribesList.Add(SelbeTorInit.Event.Subscribe<LikeStarFeelingReqEvent>(LikeStarFeelingReq));  // 请求点赞消息 

        //按钮
        _attentionBtn.onClick.AutoClear(_eventGroup).AddListener(AttentionBtnOnClick);                      // 关注按钮
        _hasAttentionBtn.onClick.AutoClear(_eventGroup).AddListener(HasAttentionBtnOnClick);                // 已关注按钮
        _sendBtn.onClick.AutoClear(_eventGroup).AddListener(SendBtnOnClick);                                // 发送消息按钮
        _closeBtn.onClick.AutoClear(_eventGroup).AddListener(CloseBtnOnClick);                              // 关闭按钮

        // The first list request goes out with _lastIndex at its start value, so its response
        // replaces the list.
        CheckFollowReq();
        StarFeelingListReq();
        _attentionBtn.enabled = true;
        _hasAttentionBtn.enabled = true;
    }

    public override void OnHide()
    {
        base.OnHide();
        // Teardown mirrors OnInit: the scroll listener and cells go first, then every stored
        // handle is invoked and its list cleared.
        _loopVerticalScrollRect.onValueChanged.RemoveAllListeners();
        _loopVerticalScrollRect.ClearCells();
        _unListenList.ForEach(item => { item?.Invoke(); });
        _unListenList.Clear();
        _unSubscribesList.ForEach(item => { item?.Invoke(); });
        _unSubscribesList.Clear();
        SelbeTorInit.Event.FireNow(new ShowCelebrityEvent(true));
    }
    #endregion

    #region UI事件

    private void RefreshItemAct(Transform refObj, int index)
    {
        // Each row gets its index, the message at that index and the star's model id as a string;
        // a row object without ItemUIBase is only logged.
        var itemUIBase = refObj.GetComponent<ItemUIBase>();
        if (itemUIBase)
        {
            itemUIBase.RefreshItem(index, _feelingList[index], _curStarDSV.Base.Model.ToString());
        }
        else
        {
            Debug.LogError("itemUIBase == null   index:" + index + "  " + refObj.name);
        }
    }
    private int GetItemCount()
    {
        return _feelingList.Count;
    }
    #endregion

    #region 逻辑

    /// <summary>
    /// 添加到消息列表
    /// </summary>
    private void AddFeeling(hgMes hgMes, bool isInser = false)
    {
        // Messages with empty content or an empty id never enter the list.
        if (hgMes.MesContent == string.Empty || hgMes.MesId == string.Empty)
        {
            return;
        }
        // Front insertion is used for older pages, and appending for a newly posted message.
        if (isInser)
        {
            _feelingList.Insert(0, hgMes);
        }
        else
        {
            _feelingList.Add(hgMes);
        }
    }
    /// <summary>
    /// 发布消息
    /// </summary>
    private void StarFeelingReq(string str)
    {
        // Only the text and the viewer's uid are sent; the list changes when StarFeelingResp
        // brings back the stored message.
        var starFeelingReq = new StarFeelingReq { Uid = SelbeTorInit.Account.Uid, Content = str };
        SelbeTorInit.Net.Send(starFeelingReq);
    }
    private void StarFeelingResp(StarFeelingResp resp)
    {
        // 200 is the only code treated as success by the handlers in this panel.
        if (resp.Code == 200)
        {
            SelbeTorInit.UIToast.Toast("发布成功");
            // The returned message goes to the end and the scroll adds the row; the empty
            // placeholder shows only while the list is empty.
            AddFeeling(resp.SingleMes);
            _loopVerticalScrollRect.AddInfoRefresh();
            _emptyContentObj.SetActive(_feelingList.Count > 0 ? false : true);
        }
        else
        {
            SelbeTorInit.UIToast.ToastErrorCode(resp.Code);
            Debug.LogError("StarFeelingResp:" + resp.Code);
        }
    }

    /// <summary>
    /// 关注按钮
    /// </summary>
    private void AttentionBtnOnClick()
    {
        StarFollowReq(true);
    }
    /// <summary>
    /// 已关注按钮
    /// </summary>
    private void HasAttentionBtnOnClick()
    {
        StarFollowReq(false);
    }
    /// <summary>
    /// 发送消息
    /// </summary>
    private void SendBtnOnClick()
    {
        StarFeelingReq(_inputField.text);
        // The field is cleared right after sending, without waiting for the response.
        _inputField.text = string.Empty;
    }
    /// <summary>
    /// 关闭界面
    /// </summary>
    private void CloseBtnOnClick()
    {
        SelbeTorInit.UIRoot.Hide<CelebrityInfoPanel>();
    }
    /// <summary>
    /// 滑动消息框
    /// </summary>    
    private void loopVerticalScrollSlider(Vector2 pos)
    {
        // No paging happens before the list holds a message, because the cursor is read from
        // _feelingList[0].
        if (_feelingList.Count <= 0)
        {
            return;
        }
        // After the last page, reaching the start (itemTypeStart <= 0) switches the loading state
        // on.
        if (_isEnd && _loopVerticalScrollRect.itemTypeStart <= 0)
        {
            _loopVerticalScrollRect.RefCommentLoading(true);
        }
        //快到首部上拉刷新
        if (_loopVerticalScrollRect.itemTypeStart <= 0.3f)
        {
            // The lock allows one request in flight, and _isEnd stops requests after an empty
            // page; repeated scroll events below 0.3 send a single request until its response
            // clears the lock.
            if (!_starFeelingListReqLock && !_isEnd)
            {
                // The oldest loaded message's MesCreat becomes the cursor, which also moves
                // _lastIndex off its start value, so the response is merged instead of replacing
                // the list.
                _lastIndex = _feelingList[0].MesCreat;
                StarFeelingListReq();
            }
        }
        else
        {
            // Further down than 0.3, the loading state is switched off.
            if (_loopVerticalScrollRect.itemTypeStart > 0)
            {
                _loopVerticalScrollRect.RefCommentLoading(false);
            }
        }
    }

    #endregion

    #region 协议

    /// <summary>
    /// 变更消息框UI
    /// </summary>
    private void ChangeLine()
    {
        // Defaults for another viewer with a one-line title: a 945 by 853 message area at y 306.8.
        var msgContentSize = new Vector2(945, 853);
        var msgContentPosition = new Vector2(0, 306.8f);
        var playerNameItem = _playerNameItem.GetComponent<RectTransform>();
        var onlinePlaceItem = _onlinePlaceItem.GetComponent<RectTransform>();
        // Fixed padding is added to each preferred width; for example, name 300 and place 200 give
        // 342 + 233 + 42 = 617, which is at least 600, so the title wraps.
        var playerNameItemWidth = playerNameItem.GetContentSizeFitterPreferredSize(playerNameItem.GetComponent<ContentSizeFitter>()).x + 42.0f;
        var onlinePlaceWidth = onlinePlaceItem.GetContentSizeFitterPreferredSize(onlinePlaceItem.GetComponent<ContentSizeFitter>()).x + 33;
        if (playerNameItemWidth + onlinePlaceWidth + 42.0f >= 600)
        {
            // 判断字幕框是否换行
            _titleBg.GetComponent<RectTransform>().sizeDelta = new Vector2(945, 335);
            // Wrapped layout: a taller title background, the place item moved under the name, and
            // the message area moved down to y 245.5.
            _onlinePlaceItem.ChangePos(new Vector2(0, -70), new Vector2(0, 0.5f));
            msgContentPosition = new Vector2(0, 245.5f);
            // On the star's own page the message area shrinks and both follow buttons are hidden,
            // in either layout.
            if (SelbeTorInit.Account.Uid == _curStarDSV.Base.Uid)        // 自己
            {
                msgContentSize = new Vector2(945, 614);
                _attentionBtn.gameObject.SetActive(false);
                _hasAttentionBtn.gameObject.SetActive(false);
            }
            else
            {
                msgContentSize = new Vector2(945, 800);
            }
        }
        else
        {
            _titleBg.GetComponent<RectTransform>().sizeDelta = new Vector2(945, 266);
            // One-line layout: the place item sits right of the name, at the name's preferred
            // width plus 72.
            float placeX = UITools.GetContentSizeFitterPreferredSize(_playerNameItem.gameObject).x + 54.0f + 18.0f;
            _onlinePlaceItem.ChangePos(new Vector2(placeX, 0), new Vector2(0, 0.5f), false);
            if (SelbeTorInit.Account.Uid == _curStarDSV.Base.Uid)        // 自己
            {
                msgContentSize = new Vector2(945, 650);
                _attentionBtn.gameObject.SetActive(false);
                _hasAttentionBtn.gameObject.SetActive(false);
            }
        }
        // Only the star's own account gets the input bar for posting.
        _inputBar.SetActive(SelbeTorInit.Account.Uid == _curStarDSV.Base.Uid);
        _loopVerticalScrollRect.GetComponent<RectTransform>().sizeDelta = msgContentSize;
        _loopVerticalScrollRect.GetComponent<RectTransform>().anchoredPosition = msgContentPosition;
    }

    /// <summary>
    /// 明星详情信息
    /// </summary>
    private void StarFeelingListReq()
    {
        // Set before sending and cleared in StarFeelingListResp, which blocks further page
        // requests in between.
        _starFeelingListReqLock = true;
        // Lastindex carries the start value for the first page, and later the oldest loaded
        // MesCreat.
        var starFeelingListReq = new StarFeelingListReq { Uid = SelbeTorInit.Account.Uid, Starid = _curStarDSV.Base.Uid, Lastindex = _lastIndex };
        SelbeTorInit.Net.Send(starFeelingListReq);
    }
    /// <summary>
    /// 明星详情信息回调
    /// </summary>
    private void StarFeelingListResp(StarFeelingListResp resp)
    {
        _starFeelingListReqLock = false;
        if (resp.Code == 200)
        {
            // First page: the response's list becomes the backing list and the scroll is fully
            // refreshed.
            if (_lastIndex == 1999999999)
            {
                _feelingList = resp.FeelingList;
                _loopVerticalScrollRect.RefreshInfo();
                _emptyContentObj.SetActive(_feelingList.Count > 0 ? false : true);
            }
            else
            {
                if (resp.FeelingList.Count <= 0)
                {
                    // An empty later page ends paging.
                    _isEnd = true;
                }
                else
                {
                    // Inserting from the last item down keeps the page's order: list [C] with page
                    // [A, B] becomes [B, C], then [A, B, C].
                    for (int i = resp.FeelingList.Count - 1; i >= 0; i--)
                    {
                        AddFeeling(resp.FeelingList[i], true);
                    }
                    _loopVerticalScrollRect.RefreshCellsNoMove();
                }

            }
        }
        else
        {
            SelbeTorInit.UIToast.ToastErrorCode(resp.Code);
            Debug.LogError("StarFeelingListResp:" + resp.Code);
        }
    }

    /// <summary>
    /// 关注明星请求
    /// </summary>
    private void StarFollowReq(bool isFollow)
    {
        // With no network the click does nothing: no request is sent, and the buttons stay
        // enabled.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            return;
        }
        // Both buttons are disabled until StarFollowResp, to block repeat taps while the request
        // is pending.
        _attentionBtn.enabled = false;
        _hasAttentionBtn.enabled = false;
        var starFollowReq = new StarFollowReq { Uid = SelbeTorInit.Account.Uid, Starid = _curStarDSV.Base.Uid, Follow = isFollow };
        // The requested state is stored so the response knows which way to flip the buttons and
        // the count. An error response enables the buttons again, so the user can retry.
        _isFollow = isFollow;
        SelbeTorInit.Net.Send(starFollowReq);
        VibratorHelper.vibrator();
    }

    /// <summary>
    /// 关注明星回调
    /// </summary>
    private void StarFollowResp(StarFollowResp resp)
    {
        if (resp.Code == 200)
        {
            _attentionBtn.enabled = true;
            _hasAttentionBtn.enabled = true;
            // Success shows only the button for the opposite action.
            _attentionBtn.gameObject.SetActive(!_isFollow);
            _hasAttentionBtn.gameObject.SetActive(_isFollow);
            if (_isFollow)
            {
                // The count changes locally on the StarDSV object that CelebrityItem passed in,
                // for example from 10 to 11, without asking the server.
                _curStarDSV.FollowNums++;
                SelbeTorInit.UIToast.Toast("Ta 上线会通知你哦");
                StartCoroutine(GetPermission());
            }
            else
            {
                _curStarDSV.FollowNums--;
                SelbeTorInit.UIToast.Toast("已取消关注");
            }
            _attentionNum.text = $"{_curStarDSV.FollowNums} 人关注";
        }
        else
        {
            _attentionBtn.enabled = true;
            _hasAttentionBtn.enabled = true;
            SelbeTorInit.UIToast.ToastErrorCode(resp.Code);
            Debug.LogError("StarFollowResp:" + resp.Code);
        }
    }

    /// <summary>
    /// 是否关注明星请求
    /// </summary>
    private void CheckFollowReq()
    {
        var checkFollowReq = new CheckFollowReq { Uid = SelbeTorInit.Account.Uid, Starid = _curStarDSV.Uid };
        SelbeTorInit.Net.Send(checkFollowReq);
    }

    /// <summary>
    /// 是否关注明星回调
    /// </summary>
    private void CheckFollowResp(CheckFollowResp resp)
    {
        if (resp.Code == 200)
        {
            // On the viewer's own page, where the account uid equals the star's Uid, the buttons
            // are left alone.
            if (SelbeTorInit.Account.Uid == _curStarDSV.Uid)
            {
                return;
            }
            // Exactly one of the two buttons is shown, matching the server's follow state.
            _attentionBtn.gameObject.SetActive(!resp.Follow);
            _hasAttentionBtn.gameObject.SetActive(resp.Follow);
        }
        else
        {
            SelbeTorInit.UIToast.ToastErrorCode(resp.Code);
            Debug.LogError("CheckFollowResp:" + resp.Code);
        }
    }

    /// <summary>
    /// 删除消息请求
    /// </summary>
    private void StarFeelingDelReq(StarFeelingDelReqEvent starFeelingDelReqEvent)
    {
        // The request names the message author's uid and the message id taken from the event.
        var starFeelingDelReq = new StarFeelingDelReq { Uid = starFeelingDelReqEvent.HgMes.Author.Uid, Mid = starFeelingDelReqEvent.HgMes.MesId };
        _delHgMes.Enqueue(starFeelingDelReqEvent.HgMes);
        SelbeTorInit.Net.Send(starFeelingDelReq);
    }

    /// <summary>
    /// 删除消息回调
    /// </summary>
    private void StarFeelingDelResp(StarFeelingDelResp resp)
    {
        // Dequeued before the code check, so failed deletes also use up their entry and later
        // responses stay paired with their requests.
        _delHgMes.TryDequeue(out var delHgMes);
        if (resp.Code == 200)
        {
            SelbeTorInit.UIToast.Toast("删除成功");
            // The first entry with the same MesId is removed and the scroll is told which row
            // went; if none matches, the list stays as it is.
            for (int i = 0; i < _feelingList.Count; i++)
            {
                if (delHgMes.MesId == _feelingList[i].MesId)
                {
                    _feelingList.RemoveAt(i);
                    _loopVerticalScrollRect.DelInfoRefresh(i);
                    break;
                }
            }
            _emptyContentObj.SetActive(_feelingList.Count > 0 ? false : true);
        }
        else
        {
            SelbeTorInit.UIToast.ToastErrorCode(resp.Code);
            Debug.LogError("StarFeelingDelResp:" + resp.Code);
        }
    }

    /// <summary>
    /// 点赞请求
    /// </summary>
    private void LikeStarFeelingReq(LikeStarFeelingReqEvent like)
    {
        // The request arrives ready-built in the event and is sent unchanged; this panel keeps no
        // like state.
        SelbeTorInit.Net.Send(like.LikeStarFeelingReq);
    }
    /// <summary>
    /// 点赞回调
    /// </summary>
    private void LikeStarFeelingResp(LikeStarFeelingResp resp)
    {
        // Only failures are handled; a success changes nothing here.
        if (resp.Code != 200)
        {
            SelbeTorInit.UIToast.ToastErrorCode(resp.Code);
            Debug.LogError("LikeStarFeelingResp:" + resp.Code);
        }
    }
    #endregion

    /// <summary>
    /// 请求权限 用于关注明星信息推送
    /// </summary>
    private IEnumerator GetPermission()
    {
        // Waits one second after the follow before asking for push permission.
        yield return new WaitForSeconds(1f);
        PermissionHelper.CheckAndRequestPush();
    }
    /// <summary>
    /// 临时代码
    /// </summary>

    private IEnumerator InsterTemp()
    {
        int index = 0;
        while (index < 100)
        {
            string str = $"第{index}留言!";
            StarFeelingReq(str);
            index++;
            Debug.Log(str);
            yield return new WaitForSeconds(1.5f);
        }
    }
}
