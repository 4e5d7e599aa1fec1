/*
 * Bottom sheet listing friends: either all of the player's friends, or the friends at one location
 * passed in the panel data. OnShow sets the count texts, rebuilds the card children and slides the
 * panel in. It also subscribes to EventRefFriendUI to refresh counts and unload the card of the
 * changed player. Clicking a card opens the embedded FriendDetailPanel; once its data arrives, the
 * list slides left by its own width, and Back2List slides it back. IsFriendDetailShowing guards
 * both moves. Closing slides the sheet down and hides the panel 0.4 s later.
 */
using DG.Tweening;
using Framework.Event;
using Framework.Event.Args;
using Framework.Tool;
using Framework.UI;
using Game.Script.Launcher.SelbeTor;
using Game.UI;
using Msg;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class FriendListPanel : UIBase
{
    [SerializeField] private Button _closeBtn;
    [SerializeField] private GameObject _textLayout;
    [SerializeField] private GameObject _onlineFriendDesc;
    [SerializeField] private RectTransform _panel;
    [SerializeField] private Button _popbackBtn;
    [SerializeField] private Text _totalFriendCount;
    [SerializeField] private Text _onlineFriendCount;
    [SerializeField] private GameObject _content;
    [SerializeField] private FriendDetailPanel _friendDetailPanel;

    /// <summary>
    /// The location name used in the description. It is set only when the panel is not showing the
    /// player's own friend list.
    /// </summary>
    private string _friendPath = string.Empty;
    private UnSubscribe _unSubscribe;
    private UnSubscribe _updateFriendCountUI;
    /// <summary>
    /// Set by a card click and cleared by Back2List. It blocks a second detail request and makes
    /// the close button return to the list first.
    /// </summary>
    private bool IsFriendDetailShowing;

    public override void OnInit()
    {
        _closeBtn.onClick.AddListener(CloseBtnOnClick);
        _friendDetailPanel.OnInit();
        _unSubscribe = Init.Event.Subscribe(new EventListener<SomeOneChangeFriendStatusEvent>((e) =>
        {
            // Any status other than 1 returns to the list; status 1 leaves the view as it is.
            if (e.status != 1)
            {
                // 列表页面
                Back2List();
                return;
            }
        }));

        _popbackBtn.onClick.AddListener(Back2List);
    }

    public override void OnShow()
    {
        base.OnShow();
        // The panel data must hold "ShowMyFriend". When it is false, "Location" (string) and
        // "Players" (List<friendPlayer>) are also required.
        var showMyFriend = (bool) CurPanelData["ShowMyFriend"];

        _textLayout.SetActive(showMyFriend);
        _onlineFriendDesc.SetActive(!showMyFriend);

        List<friendPlayer> list = null;
        if (showMyFriend)
        {
            _totalFriendCount.text = "我的好友 " + Init.FriendManager.FriendsCount;
            _onlineFriendCount.text = Init.FriendManager.OnlineFriendsCount + " 人在线";
            list = Init.FriendManager._friendPlayers;
        }
        else
        {
            _friendPath = (string) CurPanelData["Location"];
            list = (List<friendPlayer>) CurPanelData["Players"];
            _onlineFriendDesc.GetComponent<Text>().text = $"{list.Count} 位好友在{_friendPath}";
        }

        // Destroy is deferred to the end of the frame, so the children stay in place during the
        // loop. Taking the count once and indexing forward therefore reaches every old card.
        for (int i = 0, len = _content.transform.childCount; i < len; i++)
        {
            Destroy(_content.transform.GetChild(i).gameObject);
        }

        // Each card forwards its click to ShowFriendDetail.
        foreach (var friend in list)
        {
            var item = Singleton<PrefabsLoad>.Instance
                .Load("Prefab/UI/Friend/FriendOnlineCardItem", _content.transform).GetComponent<FriendOnlineCardItem>();
            item.Init();
            item.SetData(friend,ShowFriendDetail);
        }

        DoTweenHelper.BottomPopup(_panel, 50f, false);

        // A new subscription is taken on every OnShow; OnHide invokes it.
        _updateFriendCountUI = Init.Event.Subscribe(new EventListener<EventRefFriendUI>((command) =>
        {
            _totalFriendCount.text = "我的好友 " + Init.FriendManager.FriendsCount;
            _onlineFriendCount.text = Init.FriendManager.OnlineFriendsCount + " 人在线";
            // In location mode the count is recomputed as how many of the passed players are still
            // friends. For example, 3 players with one just removed gives "2 位好友在…".
            if (!showMyFriend) _onlineFriendDesc.GetComponent<Text>().text = $"{((List<friendPlayer>) CurPanelData["Players"]).Count(p => Init.FriendManager.GetEntityIDIsMyFriend(p.Base.Uid))} 位好友在{_friendPath}";
            list = Init.FriendManager._friendPlayers;

            for (var i = 0; i < _content.transform.childCount; i++)
            {
                var card = _content.transform.GetChild(i).gameObject.GetComponent<FriendOnlineCardItem>();
                
                // Unloads any card whose player uid matches the event's PlayerUID. Children
                // without a FriendOnlineCardItem are skipped.
                if (card != null && card.Player.Base.Uid == command.PlayerUID)
                {
                    Singleton<PrefabsLoad>.Instance.UnLoad(card.gameObject);
                }
            }
        }));
    }

    private void ShowFriendDetail(friendPlayer player, GameObject item)
    {
        if (IsFriendDetailShowing)
        {
            return;
        }

        IsFriendDetailShowing = true;
        _friendDetailPanel.OnShow(player, item, () =>
        {
            // Slides the panel left by its full width while keeping its y, after the detail data
            // has loaded. For example, a width of 1080 moves it to x -1080.
            _panel.DOAnchorPos(new Vector2(-_panel.sizeDelta.x, _panel.anchoredPosition.y), 0.2f);
        });
    }

    private void Back2List()
    {
        // Does nothing when no detail is open, so OnHide and the status event can call it
        // unconditionally.
        if (!IsFriendDetailShowing)
        {
            return;
        }

        _panel.DOAnchorPos(new Vector2(0, _panel.anchoredPosition.y), 0.2f);
        _friendDetailPanel.OnHide();
        IsFriendDetailShowing = false;
    }

    public override void OnHide()
    {
        base.OnHide();
        for (int i = 0; i < _content.transform.childCount; i++)
        {
            Singleton<PrefabsLoad>.Instance.UnLoad(_content.transform.GetChild(i).gameObject);
        }

        // Order of teardown: detail cleanup, button listener removal, return from the detail, exit
        // slide, then both subscriptions dropped.
        _friendDetailPanel.OnDestroys();
        _popbackBtn.onClick.RemoveListener(Back2List);
        _closeBtn.onClick.RemoveListener(CloseBtnOnClick);
        Back2List();
        // Starts the slide down and a coroutine that calls Hide for this panel after 0.4 s.
        PopBack();
        _unSubscribe?.Invoke();
        _unSubscribe = null;
        _updateFriendCountUI?.Invoke();
    }

    private void CloseBtnOnClick()
    {
        // While a detail is open, the first close only returns to the list; the second one closes
        // the sheet.
        if (IsFriendDetailShowing)
        {
            Back2List();
            return;
        }

        PopBack();
    }

    private void PopBack()
    {
        DoTweenHelper.BottomPopup(_panel, -1586f, false);
        StartCoroutine(DoPopBack());
    }

    IEnumerator DoPopBack()
    {
        // Waits 0.4 s so the slide down can play before the panel is hidden.
        yield return new WaitForSeconds(0.4f);
        Init.UIRoot.Hide<FriendListPanel>();
    }
}
