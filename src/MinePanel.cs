/*
 * Shows the player's own panel: an info card, a friend count label and one card per place where
 * online friends are, sliding up from the bottom. OnShow fills the info card, asks the friend
 * manager for fresh friend data and subscribes to two friend events. Each event rebuilds the count
 * label, the place cards and the slide height from the friend manager's counts and location map.
 * OnHide removes both subscriptions and the button listener and unloads the place cards, so each
 * show starts from an empty list.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Framework.Tool;
using Game.Scripts.Account;
using Game.Scripts.Account.Events;
using Game.Script.Launcher.SelbeTor;
using Game.UI;
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class MinePanel : UIBase
{
    [SerializeField] private MineInfoCard _mineInfoCard;
    [SerializeField] private RectTransform _layout;
    [SerializeField] private Text _onlineText;
    [SerializeField] private Button _onlineBtn;
    [SerializeField] private GameObject _scrollView;
    [SerializeField] private GameObject _friendsCard;

    private UnSubscribe _friendDataUnSubscribe;
    private UnSubscribe _updateFriendCountUI;
    /// <summary>
    /// Place cards created by ShowFriendData, kept so that ClearItem can unload them before a
    /// rebuild or on hide.
    /// </summary>
    private List<GameObject> _senceOnlineCard = new List<GameObject>();

    public override void OnInit()
    {
        base.OnInit();

        // A click on the panel's own root Button starts the slide-out close.
        gameObject.GetComponent<Button>().onClick.AddListener(() =>
        {
            Close();
        });

        _mineInfoCard.Init();
    }

    public override void OnShow()
    {
        base.OnShow();

        _mineInfoCard.OnShow(CurPanelData);
        _onlineBtn.onClick.AddListener(ShowMyFriendList);

        // Both this handler and the next rebuild the label, the place cards and the slide height;
        // both are registered before the fetch below, so data arriving from it is not missed.
        _friendDataUnSubscribe = Init.Event.Subscribe<FriendDataUpdateEvent>(@event =>
        {
            ShowFriendsCount();
            ShowFriendData();
            PopupPanel();
        });

        //拿一下最新最近联系人数据
        Init.FriendManager.FetchMyFriendData();

        _updateFriendCountUI = Init.Event.Subscribe<EventRefFriendUI>(command =>
        {
            _onlineText.text = Init.FriendManager.FriendsCount.ToString();
            
            ShowFriendsCount();
            ShowFriendData();

            PopupPanel();
        });
        
        // Starts the layout at a partly raised offset of -630 until the first friend event picks
        // the final height in PopupPanel.
        DoTweenHelper.BottomPopup(_layout, -630);
    }

    private void ShowMyFriendList()
    {
        //展示好友列表数据Panel
        Dictionary<string, object> param = new Dictionary<string, object>();
        param.Add("ShowMyFriend", true); //展示我的好友
        Init.UIRoot.Show<FriendListPanel>(param);
    }
    
    public override void OnHide()
    {
        base.OnHide();
        _mineInfoCard.Hide();

        HappyLog.Debug("ClearUI");
        //移除事件
        _friendDataUnSubscribe?.Invoke();
        _friendDataUnSubscribe = null;

        _updateFriendCountUI?.Invoke();
        
        _onlineBtn.onClick.RemoveAllListeners();
        
        // Unloads the place cards so that the next show does not add a second set beside the old
        // one.
        ClearItem();
    }

    private void Close()
    {
        // Slides the layout down to -1536, and the coroutine hides the panel 0.4 seconds later so
        // the slide can play first.
        DoTweenHelper.BottomPopup(_layout, -1536);

        StartCoroutine(DoPopBack());
    }

    public IEnumerator DoPopBack()
    {
        yield return new WaitForSeconds(0.4f);
        Init.UIRoot.Hide<MinePanel>();
    }

    private void ShowFriendData() //初始化条目数据
    {
        //在线的好友
        //key 场景
        //value 好友数据(多个)
        Dictionary<string, List<friendPlayer>> dic = Singleton<FriendManager>.Instance.LocationMap;
        // Old cards are removed first, because this runs on every friend event and would otherwise
        // add one more card per location each time.
        ClearItem();
        foreach (KeyValuePair<string, List<friendPlayer>> item in dic)
        {
            GameObject senceOnlineCard =
                Singleton<PrefabsLoad>.Instance.Load("Prefab/UI/Mine/SenceOnlineCard_Small", _scrollView.transform);
            SenceOnlineCard card = senceOnlineCard.GetComponent<SenceOnlineCard>();
            // The null checks let a prefab without a SenceOnlineCard component still be listed and
            // later unloaded.
            card?.OnInit();
            //把数据统一用friendPlayer 这里传过去的时候兼容所有的数据类型 到时候根据给GameObject需求，传入需要的数据
            card?.SetData(item.Key, item.Value);
            _senceOnlineCard.Add(senceOnlineCard);
        }
    }

    private void PopupPanel()
    {
        // Picks the slide offset from the counts: no friends hides the friends card and uses -550,
        // friends with none online uses -430, any online friend raises the layout fully to 0.
        if (Init.FriendManager.FriendsCount == 0)
        {
            HappyLog.Debug("没有好友！");
            _friendsCard.SetActive(false);
            DoTweenHelper.BottomPopup(_layout, -550);
        }
        else if(Init.FriendManager.OnlineFriendsCount == 0)
        {
            HappyLog.Debug("没有在线好友！");
            _friendsCard.SetActive(true);
            DoTweenHelper.BottomPopup(_layout , -430);
        }
        else
        {
            HappyLog.Debug("有在线好友！");
            _friendsCard.SetActive(true);
            DoTweenHelper.BottomPopup(_layout, 0);
        }
    }

    private void ShowFriendsCount()
    {
        if (Init.FriendManager.FriendsCount == 0)
        {
            _onlineText.text = "暂无好友";
        }
        else if(Init.FriendManager.OnlineFriendsCount == 0)
        {
            _onlineText.text = Init.FriendManager.FriendsCount.ToString();
        }
        else
        {
            // With 3 online out of 10 friends the label reads "3/10"; with none online it shows
            // only the total.
            _onlineText.text = $"{Init.FriendManager.OnlineFriendsCount}/{Init.FriendManager.FriendsCount}";
        }
    }

    private void ClearItem()
    {
        // Unloads each card GameObject, then empties the list so cards are not unloaded twice.
        _senceOnlineCard.ForEach(item => { Singleton<PrefabsLoad>.Instance.UnLoad(item); });
        _senceOnlineCard.Clear();
    }
}
