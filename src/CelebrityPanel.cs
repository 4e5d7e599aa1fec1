/*
 * Shows the list of stars in a loop scroll. OnInit wires the scroll to _allCelebrityInfo, listens
 * for StarResp and sends one StarsReq; the response appends every star and refreshes the scroll.
 * The panel also hides or shows itself on ShowCelebrityEvent, which CelebrityInfoPanel fires when
 * it opens and closes. OnHide releases the listener and the subscription and empties the list.
 */
using System.Collections.Generic;
using Framework.Event;
using Framework.Event.Args;
using Framework.Net;
using Game.Scripts.UI;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

public class CelebrityPanel : UIBase
{
    #region   参数

    [SerializeField] private LoopVerticalScrollRect _loopVerticalScroll; // 滚动窗口
    [SerializeField] private Button _closeBtn;                           // 关闭按钮
    private UnListen _starResp;                                          // 明星请求列表回调
    private List<StarDSV>  _allCelebrityInfo = new List<StarDSV>();      // 明星介绍        
    private UnSubscribe _showCelebrityEvent;                             // 打开和关闭                                                         

    #endregion

    #region 框架

    public override void OnInit()
    {
        base.OnInit();
       
        //循环Scroll
        _loopVerticalScroll.DataSource.RefreshItemAct = RefreshItemAct;
        // The scroll pulls rows through these delegates, so it must be refreshed after the list
        // changes, as StarResp does.
        _loopVerticalScroll.DataSource.SetItemCount = GetItemCount;
        _loopVerticalScroll.onValueChanged.AddListener(ScrollViewSlide);

        //侦听
        _starResp = SelbeTorInit.Net.Listen<StarResp>(StarResp);
      
        StarReq();

        //按钮
        _closeBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            SelbeTorInit.UIRoot.Hide<CelebrityPanel>();
        });
        //订阅
        _showCelebrityEvent = SelbeTorInit.Event.Subscribe<ShowCelebrityEvent>(ShowCelebrityEvent); 
    }

    /// <summary>
    ///  明星数据请求
    /// </summary>
    private void StarReq()
    {
        var starsReq = new StarsReq { Uid = SelbeTorInit.Account.Uid };
        SelbeTorInit.Net.Send(starsReq);
    }
    /// <summary>
    ///  明星数据返回
    /// </summary>
    private void StarResp(StarResp starResp)
    {
        if (starResp.Code == 200)
        {
            foreach (var star in starResp.Allstars)
            {
                // Stars are appended, not replaced; OnHide clears the list, so each opening starts
                // empty.
                _allCelebrityInfo.Add(star);
            }
            _loopVerticalScroll.RefreshInfo();
            _loopVerticalScroll.ChangeTipText($"缓缓星球已有 {_allCelebrityInfo.Count} 颗小星星");
        }
        else
        {
            SelbeTorInit.UIToast.ToastErrorCode(starResp.Code);
        }
    }

    public override void OnHide()
    {
        base.OnHide();
        _loopVerticalScroll.onValueChanged.RemoveListener(ScrollViewSlide);
        _loopVerticalScroll.ClearCells();
        _starResp?.Invoke();
        _allCelebrityInfo.Clear();
        _showCelebrityEvent?.Invoke();
    }

    #endregion

    #region UI事件

    private void RefreshItemAct(Transform refObj, int index)
    {
        var itemUIBase = refObj.GetComponent<ItemUIBase>();
        if (itemUIBase)
        {
            // Each row gets its index and the StarDSV at that index, which
            // CelebrityItem.OnRefreshItem unpacks in the same order.
            itemUIBase.RefreshItem(index, _allCelebrityInfo[index]);
        }
        else
        {
            Debug.LogError("itemUIBase == null   index:" + index + "  " + refObj.name);
        }
    }
    private int GetItemCount()
    {
        return _allCelebrityInfo.Count;
    }

    private void ScrollViewSlide(Vector2 pos)
    {
        // At or above the start (itemTypeStart <= 0) the loading state is switched on, otherwise
        // off.
        if (_loopVerticalScroll.itemTypeStart <= 0)
        {
            _loopVerticalScroll.RefCommentLoading(true);
            return;
        }
        if (_loopVerticalScroll.itemTypeStart > 0)
        {
            _loopVerticalScroll.RefCommentLoading(false);
            return;
        }
    }
    private void ShowCelebrityEvent(ShowCelebrityEvent showCelebrityEvent)
    {
        // Deactivated with false when a star's detail panel opens, and reactivated with true when
        // it hides.
        gameObject.SetActive(showCelebrityEvent.IsShow);
    }
    #endregion
}
