/*
 * Shows a football team chat strip: one avatar per player, sorted by team, with a VS marker and a
 * shared voice room. OnInit builds the avatars from the "PlayerInfo" panel data and subscribes to
 * roster refresh and friend-request events. It creates a profile panel and a friend-action panel,
 * then joins the voice room named by "Groundid". RefPanel keeps the avatar map in step as players
 * leave or change, and voice-state callbacks drive each avatar's talking indicator. OnHide unloads
 * every avatar, cancels both subscriptions and leaves the voice room; the exit callbacks remove
 * the voice handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Event;
using Framework.Event.Args;
using Framework.Tool;
using Game.Script;
using Game.Scripts.Entity;
using UnityEngine;
using Button = UnityEngine.UI.Button;
using Launcher = Game.Script.Launcher;

/// <summary>
/// 足球场的队伍聊天面板
/// </summary>
public class FootBallChatPanel:UIBase
{
    /// <summary>
    /// 球员头像物体
    /// </summary>
    [SerializeField] private GameObject _playerIconItemObj;
    /// <summary>
    /// 个人信息面板
    /// </summary>
    [SerializeField] private GameObject _memberInfoObj;
    /// <summary>
    /// 增加好友的面板
    /// </summary>
    [SerializeField] private GameObject _friendActionObj;
    
    /// <summary>
    /// Shown only when both teams have at least one avatar; see ShowVsText.
    /// </summary>
    [SerializeField] private GameObject _vsText;

    /// <summary>
    /// Container for the avatars; it is hidden while it holds one avatar or none.
    /// </summary>
    [SerializeField] private Transform _itemParent;
    
    //缓存的球员头像表
    private Dictionary<string, PlayerIconItem> _playerIconItem = new Dictionary<string, PlayerIconItem>();

    /// <summary>
    /// 个人信息面板
    /// </summary>
    private MemberInfoPanel _memberInfoPanel;
    /// <summary>
    /// 增加好友的面板
    /// </summary>
    private FriendActionPanel _friendActionPanel;

    /// <summary>
    /// 足球比赛场景聊天列表刷新事件
    /// </summary>
    private UnSubscribe _footBallChatPanelRefEvent;
    
    public override void OnInit()
    {
        base.OnInit();
        //初始化内容,需要获取数据后,创建其他物体,进行适当的排序
        var dic = CurPanelData["PlayerInfo"] as Dictionary<string, FootBallFileldTeamInfo>;
        // With a single player there is nobody to chat with, so the avatar strip is hidden. It
        // still gets filled so later refreshes can show it.
        _itemParent.gameObject.SetActive(dic.Count > 1);
        foreach (var item in dic)
        {
            CreateItem(item.Value);
        }
        
        // Keep the returned UnSubscribe delegates; OnHide invokes them to cancel these
        // subscriptions.
        _footBallChatPanelRefEvent = Launcher.SelbeTor.Init.Event.Subscribe<FootBallChatPanelRefEvent>(RefPanel);
        
        _receiveAddFriendUnSubscribe = Launcher.SelbeTor.Init.Event.Subscribe<ReceiveAddFriendApplyEvent>(ReceiveAddFriendApplyEventCallBack);
        
        ShowVsText();
        CreateFirendInfoPanel();
        
        //加入语音房间
        Launcher.SelbeTor.Init.Voice.JoinTeamVoiceRoom((string)CurPanelData["Groundid"],JoinVoiceRoomSuccess,JoinVoiceRoomFail);
    }
    
    /// <summary>
    /// Handles a roster change keyed by the player's Uid. A removal hides and unloads that avatar
    /// and closes either side panel if it is showing that player. Any other change drops the old
    /// avatar if there is one and creates a fresh one, so the later dictionary Add never meets a
    /// duplicate key.
    /// </summary>
    private void RefPanel(FootBallChatPanelRefEvent footBallChatPanelRefEvent)
    {
        //如果删除
        if (footBallChatPanelRefEvent.IsRemove)
        {
            //表中有这个值,就移除
            if (_playerIconItem.ContainsKey(footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid))
            {
                _playerIconItem[footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid]
                    .Hide();

                Singleton<PrefabsLoad>.Instance.UnLoad(_playerIconItem[footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid].gameObject);
                
                _playerIconItem.Remove(footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid);
            }

            // Close the profile or friend panel if it belongs to the departed player, so it does
            // not keep showing someone who has left.
            if (_memberInfoPanel.uid == footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid)
            {
                SetMemberInfoPanelActive(false);
            }
            if (_friendActionPanel.uid == footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid)
            {
                SetFriendActionPanelActive(false);
            }
        }
        else
        {
            //表中有这个值,就先移除,再添加
            if (_playerIconItem.ContainsKey(footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid))
            {
                Singleton<PrefabsLoad>.Instance.UnLoad(_playerIconItem[footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid].gameObject);
                
                _playerIconItem.Remove(footBallChatPanelRefEvent.FootBallFileldTeamInfo.BasePlayer.Uid);
            }
            CreateItem(footBallChatPanelRefEvent.FootBallFileldTeamInfo);
        }

        // Recount after every change so the VS marker and the strip visibility match the new
        // roster.
        ShowVsText();
        _itemParent.gameObject.SetActive(_playerIconItem.Count > 1);
    }

    /// <summary>
    /// 是否展示VS文本
    /// </summary>
    private void ShowVsText()
    {
        // Counts avatars per team. For example, 1 red and 2 blue gives 1 and 2, so VS shows; 3 red
        // and 0 blue hides it.
        int redTeamCount = _playerIconItem.Where((info) => info.Value.FootBallFileldTeamInfo.IsRed).ToList().Count;
        int blueTeamCount = _playerIconItem.Where((info) => !info.Value.FootBallFileldTeamInfo.IsRed).ToList().Count;
        
        if (_playerIconItem.Count >= 2 && redTeamCount > 0 && blueTeamCount > 0)
        {
            _vsText.SetActive(true);
        }
        else
        {
            _vsText.SetActive(false);
        }
    }

    /// <summary>
    /// 创建球员头像物体
    /// </summary>
    /// <param name="footBallFileldTeamInfo"></param>
    private void CreateItem(FootBallFileldTeamInfo footBallFileldTeamInfo)
    {
        // Loads the avatar under the strip. Blue avatars are inserted at sibling index 1, so each
        // new blue avatar goes before the earlier ones. Red avatars go to the end, which keeps the
        // two teams on opposite sides.
        var item = Singleton<PrefabsLoad>.Instance.Load(_playerIconItemObj,_itemParent);
        item.transform.SetSiblingIndex(!footBallFileldTeamInfo.IsRed ? 1 : _itemParent.childCount-1);
        var playerIconItem = item.GetComponent<PlayerIconItem>();
        //初始化球员头像item,添加点击球员头像item的回调,当点击头像,显示隐藏个人信息面板和添加面板
        playerIconItem.Init(footBallFileldTeamInfo,MemberProfileButOnClick);
        // Dictionary.Add throws if this Uid is already present, so callers must remove any
        // existing avatar first, as RefPanel does.
        _playerIconItem.Add(footBallFileldTeamInfo.BasePlayer.Uid, playerIconItem);

    }

    #region 个人信息面板和好友操作面板相关

    /// <summary>
    /// 创建个人资料面板和添加好友的面板
    /// </summary>
    private void CreateFirendInfoPanel()
    {
        // Both side panels are loaded once, parented to this panel at y = 340 with unit scale,
        // initialised and then closed. Later clicks only open or refresh them.
        var panelObj = Singleton<PrefabsLoad>.Instance.Load(_memberInfoObj);
        panelObj.transform.SetParent(transform);
        panelObj.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 340);
        panelObj.transform.localScale = Vector3.one;
        _memberInfoPanel = panelObj.GetComponent<MemberInfoPanel>();
        _memberInfoPanel.OnInit();
        SetMemberInfoPanelActive(false);
        
        panelObj = Singleton<PrefabsLoad>.Instance.Load(_friendActionObj);
        panelObj.transform.SetParent(transform);
        panelObj.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 340);
        panelObj.transform.localScale = Vector3.one;
        _friendActionPanel = panelObj.GetComponent<FriendActionPanel>();
        _friendActionPanel.OnInit();
        SetFriendActionPanelActive(false);
    }
    
    /// <summary>
    /// 点击头像事件
    /// </summary>
    /// <param name="uid"></param>
    private void MemberProfileButOnClick(string uid)
    {
        // The local player and existing friends get the profile panel. Anyone else gets the
        // add-friend panel, and the profile panel is closed.
        if (uid == Launcher.SelbeTor.Init.Account.Uid)
        {
            SetMemberInfoPanelActive(true);
            _memberInfoPanel.UpdateMemberInfoPanel(uid);
        }
        else if(Launcher.SelbeTor.Init.FriendManager.GetEntityIDIsMyFriend(uid))
        {
            SetMemberInfoPanelActive(true);
            _memberInfoPanel.UpdateMemberInfoPanel(uid);
        }
        else
        {
            SetFriendActionPanelActive(true);
            _friendActionPanel.UpdateFriendOperation(FriendActionPanel.FriendActionEnum.AddFriend,uid);
            
            SetMemberInfoPanelActive(false);
        }
    }

    /// <summary>
    /// 设置个人资料面板的开启和关闭
    /// </summary>
    /// <param name="isOpen"></param>
    private void SetMemberInfoPanelActive(bool isOpen)
    {
        // Opening one side panel closes the other. The close branches never call across, so the
        // two setters do not recurse endlessly.
        if(isOpen)
        {
            _memberInfoPanel.OnOpen();
            SetFriendActionPanelActive(false);
        }
        else
        {
            _memberInfoPanel.OnClose();
        }
    }
    
    /// <summary>
    /// 设置添加面板的开启和关闭
    /// </summary>
    /// <param name="isOpen"></param>
    private void SetFriendActionPanelActive(bool isOpen)
    {
        if(isOpen)
        {
            _friendActionPanel.OnOpen();
            SetMemberInfoPanelActive(false);
        }
        else
        {
            _friendActionPanel.OnClose();
        }
    }

    #endregion
    
    #region 接收玩家的申请好友的相关
    private UnSubscribe _receiveAddFriendUnSubscribe;
    /// <summary>
    /// 接受到好友申请的事件
    /// </summary>
    /// <param name="e"></param>
    private void ReceiveAddFriendApplyEventCallBack(ReceiveAddFriendApplyEvent e)
    {
        // A friend request replaces whatever side panel is open with the friend-action panel in
        // apply mode, carrying the requester's uid and the request id.
        SetFriendActionPanelActive(true);
        SetMemberInfoPanelActive(false);
        _friendActionPanel.UpdateFriendOperation(FriendActionPanel.FriendActionEnum.ApplyFriend,e.uid,e.applyId);
    }
    #endregion
    
    #region 与语音房间交互

    /// <summary>
    /// 加入语音房间成功
    /// </summary>
    private void JoinVoiceRoomSuccess(string roomId)
    {
        //添加语音状态改变事件
        Launcher.SelbeTor.Init.Voice._onTeamRoomMemberVoiceStateChanged+=OnMemberStateChangedByTeamRoom;
    }
    
    /// <summary>
    /// 加入语音房间失败
    /// </summary>
    private void JoinVoiceRoomFail(string errorMsg)
    {
        // On failure the voice-state handler is never attached, so avatars show no talking state.
        Debug.LogError("加入语音房间失败  errorMsg:"+errorMsg);
    }

    /// <summary>
    /// 退出语音房间成功
    /// </summary>
    private void ExitVoiceRoomSuccess()
    {
        //移除语音状态改变事件
        Launcher.SelbeTor.Init.Voice._onTeamRoomMemberVoiceStateChanged-=OnMemberStateChangedByTeamRoom;
    }
    
    /// <summary>
    /// 退出语音房间失败
    /// </summary>
    private void ExitVoiceRoomFail(string errorMsg)
    {
        // The handler is removed on both exit outcomes, so a failed exit does not leave this panel
        // receiving voice updates.
        Debug.LogError("退出语音房间失败  errorMsg:"+errorMsg);
        //移除语音状态改变事件
        Launcher.SelbeTor.Init.Voice._onTeamRoomMemberVoiceStateChanged-=OnMemberStateChangedByTeamRoom;
    }
    
    /// <summary>
    /// 成员语音状态改变通知
    /// </summary>
    /// <param name="memberState">Key：uid</param>
    private void OnMemberStateChangedByTeamRoom(Dictionary<string,bool> memberState)
    {
        // Keys are uids. A uid without an avatar here is skipped; each matching avatar gets its
        // talking flag.
        foreach (var info in memberState)
        {
            if (_playerIconItem.TryGetValue(info.Key, out PlayerIconItem item))
            {
                item.FootBallTalking(info.Key, info.Value);
            }
        }
    }
    #endregion
    
    public override void OnShow()
    {
        base.OnShow();
    }
    
    public override void OnHide()
    {
        base.OnHide();
        // Every avatar is hidden and unloaded before the map is cleared, so the next OnInit starts
        // with an empty map.
        foreach (var item in _playerIconItem)
        {
            item.Value.Hide();
            Singleton<PrefabsLoad>.Instance.UnLoad(item.Value.gameObject);
        }
        _playerIconItem.Clear();
        _footBallChatPanelRefEvent?.Invoke();
        //取消注册好友申请事件
        _receiveAddFriendUnSubscribe?.Invoke();
        
        // Leaving the voice room is asynchronous; the voice handler is removed in the callbacks,
        // not here.
        Launcher.SelbeTor.Init.Voice.ExitTeamVoiceRoom(ExitVoiceRoomSuccess,ExitVoiceRoomFail);
    }

}
