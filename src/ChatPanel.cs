/*
 * Drives the in-room chat overlay: a bottom bar of member portraits with chat and voice buttons, a
 * text chat bar with an input field, and two pop-ups for member info and friend actions. OnInit
 * must run first to create the pop-ups, load the voice sprites, wire the button listeners and
 * subscribe to the friend-apply and mic events. After that, OnOpen and OnClose toggle visibility
 * and OnDestroy tears everything down. Outside code pushes state in through OnUpdateMemberList,
 * OnVoiceStatusUpdate, SetMemberVoiceState and AddMessageInfo. Typed messages leave as a
 * SendMsgCommand fired on the global event bus, and the bar, input and message view sizes change
 * by fixed pixel amounts kept in fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Framework.Tool;
using Framework.Voice;
using static Game.Script.Launcher.SelbeTor.Init;
using Game.Scripts.Entity;
using LitJson;
using Table;
using UnityEngine;
using UnityEngine.Android;
using UnityEngine.UI;
using Game.Scripts;
using VoiceRoomState = Game.Scripts.Entity.PlayerRoomCom.VoiceRoomState;
using SelbeTor = Game.Script.Launcher.SelbeTor;

public class ChatPanel : MonoBehaviour
{
    public delegate void VoiceBarOpen();
    /// <summary>
    /// Raised from ChatButtonOnClickCallBack only when a click leaves the text chat bar open, never
    /// when it closes.
    /// </summary>
    public event VoiceBarOpen MsgBarOpenEvent;

    [Header("依赖的预制")]
    [Tooltip("成员信息预制")]
    public GameObject memberInfoPanelObj;
    [Tooltip("好友申请预制")]
    public GameObject friendActionPanelObj;
    [Tooltip("他人聊天信息")]
    public GameObject characterChatMsgObj;
    [Tooltip("自己聊天信息")] 
    public GameObject playerChatMseObj;
    [Tooltip("成员头像信息")]
    public GameObject memberPortraitInfoObj;
    
    
    [Header("底部成员栏")]
    [Tooltip("底部菜单栏")]
    public RectTransform memberBar;
    [Tooltip("信息按钮")]
    public Button chatButton;
    [Tooltip("语音按钮")]
    public Button voiceButton;
    
    [Tooltip("信息提示挂点")] 
    public RectTransform msgPrompt;
    [Tooltip("房间成员挂点")]
    public HorizontalLayoutGroup memberHeadPortraitMountPoint;
    [Tooltip("成员栏背景图")] 
    public RectTransform memberBarBg;
    
    
    [Header("聊天信息栏")]
    [Tooltip("聊天栏")]
    public RectTransform chatMsgBar;
    [Tooltip("信息面板")]
    public RectTransform msgView;
    [Tooltip("关闭聊天面板全局按钮")]
    public Button closeChatMsgBut;
    [Tooltip("输入栏")]
    public InputField inputField;
    [Tooltip("发送信息按钮")]
    public Button sendButton;
    [Tooltip("信息挂点")]
    public RectTransform msgMountPoint;
    [Tooltip("聊天信息滚动条")]
    public ScrollRect scrollRect;
    [Tooltip("信息为空时提示图")]
    public RectTransform msgNoneBg;
    
    //语音相关
    private Sprite voiceCloseSprite;
    private Sprite voiceOpenSprite;
    private Sprite voiceLoadingSprite;
    /// <summary>
    /// Written only by SetChatMsgBarState; it is read to toggle the bar and to keep the new-message
    /// prompt hidden while the bar is open.
    /// </summary>
    private bool msgBarIsOpen = false;
    /// <summary>
    /// True when the local mic is taken to be open; SetMicState can overwrite it with the voice
    /// call's result, and RefreshVoiceButton uses it to pick the sprite.
    /// </summary>
    private bool voiceButIsOpen = false;
    
    [Header("好友及玩家信息")]
    [Tooltip("玩家信息挂点")]
    public RectTransform memberInfoMountPoint;
    private MemberInfoPanel memberInfoPanel;
    private FriendActionPanel friendActionPanel;
    
    //房间成员
    private List<MemberPortraitInfo> memberInfos = new List<MemberPortraitInfo>();
    
    //聊天信息
    private List<MsgInfo> msgInfos = new List<MsgInfo>();
    
    //房间成员栏变化值
    private float memberHeadPortraitMinWidth = 449f;
    private float memberBarBgMinWidth = 838f;
    /// <summary>
    /// Width added to the portrait mount and to the bar background for each member from the third
    /// on; the two minimum widths above are the floors when shrinking.
    /// </summary>
    private float addMemberHeadPortraitTV = 105f;
    private float addMemberBarBgTV = 96f;
    
    //输入栏变化值
    private float inputFieldMinWidth = 640f;
    private float inputFieldMaxWidth = 830f;
    /// <summary>
    /// Used by SetMsgHeightByInputFieldHeight: the message view height is this value minus the gap
    /// below it and the input field's current height.
    /// </summary>
    private float inputFieldToTopHeight = 1037f;
    private float inputFieldToMsgPanelHeight = 51f;
    
    //语音状态
    private VoiceRoomState _voiceState;
    
    //事件管理
    private UnSubscribe receiveAddFriendUnSubscribe;
    /// <summary>
    /// Both handles come from InitPanel's subscriptions; OnDestroy invokes them to unsubscribe.
    /// </summary>
    private UnSubscribe requestSuccMicUnSubscribe;

    public void OnInit()
    {
        // Order matters: the pop-ups must exist before InitPanel's event callbacks can reach them,
        // and the sprites must be loaded before InitVoiceButtonShow assigns one.
        LoadPanel();
        LoadTexture();
        InitPanel();
        InitVoiceButtonShow();
    }

    public void OnOpen()
    {
        SetMemberBarState(true);
        SetChatMsgBarState(false);
        SetMsgPromptState(false);
    }

    public void OnClose()
    {
        SetMemberBarState(false);
        SetChatMsgBarState(false);
        SetFriendActionPanelActive(false);
        SetMemberInfoPanelActive(false);
        // Resetting to DoNothing means the next OnVoiceStatusUpdate with any other state is not
        // ignored as a repeat.
        _voiceState = VoiceRoomState.DoNothing;
        RemoveAllMemberInList();
        RemoveAllMessageInfo();
    }

    public void OnDestroy()
    {
        DestroyFriendActionAndMemberInfoPanel();
        RemoveAllMemberInList();
        RemoveAllMessageInfo();
        RemoveComCallBack();
        DestroyPanel();
        _voiceState = VoiceRoomState.DoNothing;
        // Nulling after invoking means a second OnDestroy call does not invoke the handles again.
        receiveAddFriendUnSubscribe?.Invoke();
        receiveAddFriendUnSubscribe = null;
        requestSuccMicUnSubscribe?.Invoke();
        requestSuccMicUnSubscribe = null;
    }

    //加载预制
    private void LoadPanel()
    {
        //加载好友操作面板
        memberInfoPanel = Instantiate(memberInfoPanelObj).GetComponent<MemberInfoPanel>();
        SetMemberInfoPanelActive(false);
        memberInfoPanel.OnInit();
        // Both pop-ups sit at local zero under memberInfoMountPoint, so they share one spot; the
        // callers below keep only one of them active at a time.
        memberInfoPanel.SetMemberInfoPanelPosAddParent(Vector3.zero,memberInfoMountPoint);
        friendActionPanel = Instantiate(friendActionPanelObj).GetComponent<FriendActionPanel>();
        friendActionPanel.OnInit();
        SetFriendActionPanelActive(false);
        friendActionPanel.SetFriendActionPanelPosAddParent(Vector3.zero,memberInfoMountPoint);
    }

    //销毁预制
    private void DestroyPanel()
    {
        // Destroys only this ChatPanel component, not its GameObject.
        Destroy(this);
    }

    //加载贴图
    private void LoadTexture()
    {
        voiceCloseSprite = AssetLoad.Instance.Load<Sprite>("Textures/ChatPanel/BottomMenu/UGUI_Chat_Texture_VoiceClose");
        voiceOpenSprite = AssetLoad.Instance.Load<Sprite>("Textures/ChatPanel/BottomMenu/UGUI_Chat_Texture_VoiceOpen");
        voiceLoadingSprite = AssetLoad.Instance.Load<Sprite>("Textures/ChatPanel/BottomMenu/UGUI_Chat_Texture_VoiceLoading");
    }

    //初始化面板
    private void InitPanel()
    {
        AddComCallBack();
        receiveAddFriendUnSubscribe = SelbeTor.Init.Event.Subscribe<ReceiveAddFriendApplyEvent>(ReceiveAddFriendApplyEventCallBack);
        requestSuccMicUnSubscribe = SelbeTor.Init.Event.Subscribe<RequestSuccMicEvent>(RequestSuccMicEventCallBack);
    }
    
    //添加按钮事件
    private void AddComCallBack()
    {
        closeChatMsgBut.onClick.AddListener(CloseChatMsgButCallBack);
        chatButton.onClick.AddListener(ChatButtonOnClickCallBack);
        
        voiceButton.onClick.AddListener(VoiceButtonOnClickCallBack);
        
        sendButton.onClick.AddListener(SendButtonOnClickCallBack);
        inputField.onValueChanged.AddListener(InputFieldValueChangedCallBack);
        inputField.onEndEdit.AddListener(InputFieldOnEndEditCallBack);
    }

    //移除按钮事件
    private void RemoveComCallBack()
    {
        closeChatMsgBut.onClick.RemoveAllListeners();
        chatButton.onClick.RemoveAllListeners();
        voiceButton.onClick.RemoveAllListeners();
        sendButton.onClick.RemoveAllListeners();
        // The buttons are cleared with RemoveAllListeners, while the input field drops only the
        // two handlers added in AddComCallBack.
        inputField.onValueChanged.RemoveListener(InputFieldValueChangedCallBack);
        inputField.onEndEdit.RemoveListener(InputFieldOnEndEditCallBack);
    }

    //获取当前文本聊天状态
    public bool GetMsgBarState()
    {
        return msgBarIsOpen;
    }
    
    //显示或隐藏底部栏
    private void SetMemberBarState(bool isOpen)
    {
        if (memberBar.gameObject.activeSelf != isOpen)
        {
            memberBar.gameObject.SetActive(isOpen);
        }
    }
    
    //底部聊天信息按钮
    private void ChatButtonOnClickCallBack()
    {
        // Toggles the bar; msgBarIsOpen is updated inside SetChatMsgBarState, so the checks below
        // see the new state.
        SetChatMsgBarState(!msgBarIsOpen);
        
        if (!msgBarIsOpen)
        {
            // Closing through this button also destroys every message object, so reopening starts
            // with the empty-state image.
            RemoveAllMessageInfo();
        }
        else
        {
            SetFriendActionPanelActive(false);
            SetMemberInfoPanelActive(false);
        }
        
        if (MsgBarOpenEvent != null && msgBarIsOpen)
        {
            MsgBarOpenEvent();
        }
        
        // The unread prompt is hidden on every click, whether the bar opened or closed.
        SetMsgPromptState(false);
    }

    private void VoiceButtonOnClickCallBack()
    {
        // Clicks do nothing until voice reports Joined; the button shows the loading sprite
        // meanwhile.
        if (_voiceState != VoiceRoomState.Joined)
        {
            return;
        }
        
        // Toggles against what the voice service reports, not against voiceButIsOpen: if the local
        // stream is being pushed, the click asks to close.
        bool micState = !SelbeTor.Init.Voice.GetLocalAudioStreamIsPush();
        SetVoiceMicState(micState);
        // After an open request, voiceButIsOpen holds the return value written by SetMicState;
        // false there means opening failed and a toast is shown.
        if (micState && !voiceButIsOpen)
        {
            SelbeTor.Init.UIToast.Toast("打开麦克风失败，请检查麦克风权限是否开启");
        }
    }

    private void SetVoiceMicState(bool isOpen)
    {
        // Set first so a close records false; for an open request SetMicState then replaces it
        // with the call's result before the sprite is refreshed.
        voiceButIsOpen = isOpen;
        SetMicState(isOpen);
        RefreshVoiceButton();
    }

    private void RequestSuccMicEventCallBack(RequestSuccMicEvent e)
    {
        // Asks for the mic open whenever the event arrives, whatever _voiceState is; the sprite
        // still shows loading unless Joined.
        SetVoiceMicState(true);
    }

    //刷新语音按钮
    private void RefreshVoiceButton()
    {
        Sprite sprite = null;
        // Joined takes priority: any other state shows the loading sprite whatever voiceButIsOpen
        // says.
        if (_voiceState != VoiceRoomState.Joined)
        {
            sprite = voiceLoadingSprite;
        }
        else if (voiceButIsOpen)
        {
            sprite = voiceOpenSprite;
        }
        else
        {
            sprite = voiceCloseSprite;
        }
        voiceButton.GetComponent<Image>().sprite = sprite;
    }

    //初始化语音按钮显示
    private void InitVoiceButtonShow()
    {
        // Shows the open sprite at init, before any voice state has been received.
        voiceButton.GetComponent<Image>().sprite = voiceOpenSprite;
    }

    //设置房间成员状态
    public void SetMemberVoiceState(string uid, bool isOpen)
    {
        // Updates every portrait with a matching UID, not just the first.
        for (int i = 0; i < memberInfos.Count; i++)
        {
            if (memberInfos[i].UID == uid)
            {
                memberInfos[i].SetMemberVoiceBgState(isOpen);
            }
        }
    }
    
    //显示或隐藏新聊天信息提示
    public void SetMsgPromptState(bool isOpen)
    {
        // The prompt shows only while the text bar is closed; every other case hides it.
        if (isOpen && !msgBarIsOpen)
        {
            msgPrompt.gameObject.SetActive(true);
        }
        else
        {
            msgPrompt.gameObject.SetActive(false);
        }
    }
    
    //删除好友操作、成员信息面板
    public void DestroyFriendActionAndMemberInfoPanel()
    {
        // OnClose is called on each pop-up before its reference is dropped; the null checks make a
        // repeated call do nothing.
        if (friendActionPanel != null)
        {
            friendActionPanel.OnClose();
            friendActionPanel = null;
        }

        if (memberInfoPanel != null)
        {
            memberInfoPanel.OnClose();
            memberInfoPanel = null;
        }
    }

    #region 房间成员相关

    //刷新房间成员
    public void OnUpdateMemberList(PlayerRoomCom roomCom)
    {
        // First pass, backwards so RemoveAt inside RemoveMemberInList doesn't shift entries still
        // to be visited: drops portraits whose UID is no longer in the room pool.
        for (int i = memberInfos.Count - 1; i >= 0; i--)
        {
            if (!MemberIsInRoomCom(roomCom,memberInfos[i].UID))
            {
                RemoveMemberInList(memberInfos[i].UID);
            }
        }

        // Second pass adds a portrait for each pool member not yet shown, in pool order; portraits
        // already shown are kept as they are, names included.
        foreach (PlayerRoomCom.TeamRoomMember item in roomCom.TeamRoomMemberPool)
        {
            if (!MemberIsInList(item.Uid))
            {
                AddMemberInList(item.Uid,item.NickName);
            }
        }
    }

    //房内语音刷新
    public void OnVoiceStatusUpdate(VoiceRoomState voiceState)
    {
        // Repeated states are ignored, so the mic changes only on real transitions.
        if (voiceState == _voiceState)
        {
            return;
        }
        
        _voiceState = voiceState;
        switch (_voiceState)
        {
            // Entering Joined asks for the mic open; every other state closes it and, through
            // RefreshVoiceButton, shows the loading sprite.
            case VoiceRoomState.Joined:
                SetVoiceMicState(true);
                break;
            default:
                SetVoiceMicState(false);
                break;
        }
    }

    //判断一个成员是否在房间列表里
    private bool MemberIsInRoomCom(PlayerRoomCom roomCom,string uid)
    {
        foreach (PlayerRoomCom.TeamRoomMember item in roomCom.TeamRoomMemberPool)
        {
            if (item.Uid == uid)
            {
                return true;
            }
        }

        return false;
    }
    
    //判断一个成员是否已经在房间成员栏
    private bool MemberIsInList(string uid)
    {
        for (int i = 0; i < memberInfos.Count; i++)
        {
            if (memberInfos[i].UID == uid)
            {
                return true;
            }
        }

        return false;
    }

    //添加一个成员到房间成员栏
    private void AddMemberInList(string uid, string name)
    {
        MemberPortraitInfo memberObj = Instantiate(memberPortraitInfoObj).GetComponent<MemberPortraitInfo>();
        memberObj.OnInit();
        memberObj.OnOpen();
        
        // The portrait comes from the member's entity: its CharacterModelCom bodyID selects a
        // model config, whose IntID builds the head portrait asset path.
        var character = SelbeTor.Init.EcsWorld.GetEntityByNetID(uid).GetComponent<CharacterModelCom>();
        var modelCfg = SelbeTor.TableData.CharacterModelConfigs.Get(character.bodyID);
        var sprite = AssetLoad.Instance.Load<Sprite>($"{AssetPathJoint.GetCharacterTextureAssetPath(modelCfg.IntID, CharacterInfoAssetType.HeadPortrait)}");
        memberObj.SetMemberInfo(uid, sprite, name);
        memberObj.SetParentObject(memberHeadPortraitMountPoint.transform);
        // Subscribed here and unsubscribed in both removal paths before the object is destroyed.
        memberObj.memberProfileButOnClickEvent += MemberProfileButOnClick;
        memberInfos.Add(memberObj);
        // Called after Add, so the count already includes the new member.
        AddMemberPanelChange();
    }

    //删除一个成员从成员栏
    private void RemoveMemberInList(string uid)
    {
        for (int i = memberInfos.Count - 1; i >= 0; i--)
        {
            if (memberInfos[i].UID == uid)
            {
                // Called before RemoveAt, so the count still includes the member being removed;
                // this mirrors AddMemberPanelChange being called after Add.
                MinishMemberPanelChange();
                MemberPortraitInfo memberObj = memberInfos[i];
                memberObj.memberProfileButOnClickEvent -= MemberProfileButOnClick;
                memberInfos.RemoveAt(i);
                Destroy(memberObj.gameObject);
            }
        }
    }

    //移除全部房间成员
    private void RemoveAllMemberInList()
    {
        for (int i = memberInfos.Count - 1; i >= 0; i--)
        {
            // Same order as RemoveMemberInList: the bar shrinks for each removal that starts with
            // three or more members.
            MinishMemberPanelChange();
            MemberPortraitInfo memberObj = memberInfos[i];
            memberObj.memberProfileButOnClickEvent -= MemberProfileButOnClick;
            memberInfos.RemoveAt(i);
            Destroy(memberObj.gameObject);
        }
    }
    
    //添加成员时改变成员栏
    private void AddMemberPanelChange()
    {
        // Growth starts at the third member. Example: from widths 449 and 838, a third member
        // gives 554 and 934, and a fourth gives 659 and 1030.
        if (memberInfos.Count < 3)
        {
            return;
        }
        RectTransform headSizeRectTf = memberHeadPortraitMountPoint.GetComponent<RectTransform>();
        Vector2 newHeadSize = headSizeRectTf.sizeDelta;
        newHeadSize += new Vector2(addMemberHeadPortraitTV, 0);
        
        headSizeRectTf.sizeDelta = newHeadSize;

        Vector2 newBgSize = memberBarBg.sizeDelta;
        newBgSize += new Vector2(addMemberBarBgTV, 0);
        memberBarBg.sizeDelta = newBgSize;
    }

    //减少成员时改变成员栏
    private void MinishMemberPanelChange()
    {
        // Shrinks only while three or more members are present before the removal, and clamps at
        // the minimums. Example: at 659 and 1030 with four members, one removal gives 554 and 934,
        // the next 449 and 838.
        if (memberInfos.Count < 3)
        {
            return;
        }
        RectTransform headSizeRectTf = memberHeadPortraitMountPoint.GetComponent<RectTransform>();
        float headWidth = headSizeRectTf.sizeDelta.x;
        headWidth -= addMemberHeadPortraitTV;
        if (headWidth <= memberHeadPortraitMinWidth)
        {
            headWidth = memberHeadPortraitMinWidth;
        }

        headSizeRectTf.sizeDelta = new Vector2(headWidth, headSizeRectTf.sizeDelta.y);

        float bgWidth = memberBarBg.sizeDelta.x;
        bgWidth -= addMemberBarBgTV;
        if (bgWidth <= memberBarBgMinWidth)
        {
            bgWidth = memberBarBgMinWidth;
        }

        memberBarBg.sizeDelta = new Vector2(bgWidth, memberBarBg.sizeDelta.y);
    }

    //点击头像打开成员信息页回调
    private void MemberProfileButOnClick(string uid)
    {
        SetChatMsgBarState(false);
        
        // Clicking one's own portrait or a friend's opens the member info pop-up; anyone else gets
        // the add-friend pop-up.
        if (uid == SelbeTor.Init.Account.Uid)
        {
            SetFriendActionPanelActive(false);
            SetMemberInfoPanelActive(true);
            memberInfoPanel.UpdateMemberInfoPanel(uid);
            return;
        }
        
        if (SelbeTor.Init.FriendManager.GetEntityIDIsMyFriend(uid))
        {
            SetFriendActionPanelActive(false);
            SetMemberInfoPanelActive(true);
            memberInfoPanel.UpdateMemberInfoPanel(uid);
        }
        else
        {
            SetFriendActionPanelActive(true);
            // A second click on the same non-friend closes the pop-up, because OnOpen keeps the
            // stored uid and UpdateFriendOperation closes on a repeated uid.
            friendActionPanel.UpdateFriendOperation(FriendActionPanel.FriendActionEnum.AddFriend, uid);
            SetMemberInfoPanelActive(false);
        }
    }
    
    //收到好友申请回调
    private void ReceiveAddFriendApplyEventCallBack(ReceiveAddFriendApplyEvent e)
    {
        // An incoming friend application closes the text bar and puts the apply pop-up on the
        // shared mount point.
        SetChatMsgBarState(false);
        SetFriendActionPanelActive(true);
        SetMemberInfoPanelActive(false);
        friendActionPanel.UpdateFriendOperation(FriendActionPanel.FriendActionEnum.ApplyFriend,e.uid,e.applyId);
    }

    //设置好友操作面板显示或隐藏
    private void SetFriendActionPanelActive(bool isOpen)
    {
        if (isOpen)
        {
            friendActionPanel.OnOpen();
        }
        else
        {
            friendActionPanel.OnClose();
        }
    }
    
    //设置成员信息面板
    private void SetMemberInfoPanelActive(bool isOpen)
    {
        if (isOpen)
        {
            memberInfoPanel.OnOpen();
        }
        else
        {
            memberInfoPanel.OnClose();
        }
    }
    
    #endregion    
    

    #region 文字聊天

    //关闭聊天面板按钮回调
    private void CloseChatMsgButCallBack()
    {
        // Acts only while the bar is open; messages are cleared before hiding, as in the chat
        // button's close path.
        if (msgBarIsOpen)
        {
            RemoveAllMessageInfo();
            SetChatMsgBarState(false);
        }
    }

    //显示或关闭聊天信息
    private void SetChatMsgBarState(bool isOpen)
    {
        if (chatMsgBar.gameObject.activeSelf != isOpen)
        {
            chatMsgBar.gameObject.SetActive(isOpen);
        }
        // Every open or close hides the send button and restores the input to full width.
        SetInputFieldAddSendButState(false);

        // The empty-state image shows when opening with no messages; AddMessageInfo hides it
        // again.
        if (isOpen && msgInfos.Count == 0)
        {
            SetMsgNoneBgShowState(true);
        }

        if (!isOpen)
        {
            // Clearing non-empty text raises onValueChanged, which re-runs the width and message
            // view height update.
            inputField.text = String.Empty;
        }
        msgBarIsOpen = isOpen;
    }
    
    //发送信息按钮回调
    private void SendButtonOnClickCallBack()
    {
        // SendMessage clears the input, then the message view height is recalculated for the
        // emptied field.
        SendMessage();
        SetMsgHeightByInputFieldHeight();
    }
    
    public void SetChatMsgBarHeight(float height)
    {
        var chatMsgBarPos = chatMsgBar.localPosition;
        // Height is clamped to at least 402: 300 becomes 402, 500 stays 500. Only the y of the
        // local position changes.
        height = height <= 402f ? 402f : height;
        chatMsgBar.localPosition = new Vector3(chatMsgBarPos.x, height, chatMsgBarPos.z);
    }

    //输入栏输入结束
    private void InputFieldOnEndEditCallBack(string arg0)
    {
        // Leaving the field empty drops its focus; with text it stays active.
        if (inputField.text == String.Empty)
        {
            inputField.DeactivateInputField();
        }
    }

    private void SetMsgNoneBgShowState(bool isOpen)
    {
        if (msgNoneBg.gameObject.activeSelf != isOpen)
        {
            msgNoneBg.gameObject.SetActive(isOpen);
        }
    }

    //发送信息
    private void SendMessage()
    {
        // Empty input sends nothing; whitespace-only text is still sent.
        if (inputField.text.Length==0)
        {
            return;
        }

        // The message id is the account uid followed directly by the millisecond timestamp from
        // GetTimeStamp.
        var msgId = SelbeTor.Init.Account.Uid + GetTimeStamp();
        SendMsgCommand sendMsgCommand = new SendMsgCommand(inputField.text, msgId);
        // The command goes out on the event bus; the message is not shown here and appears only
        // when AddMessageInfo is called.
        SelbeTor.Init.Event.Fire(sendMsgCommand);
        inputField.text = "";
    }

    //获取时间戳
    private string GetTimeStamp()
    {
        // Whole milliseconds elapsed since the Unix epoch in UTC, as a decimal string.
        return Convert.ToInt64(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
    }

    //添加聊天信息
    public void AddMessageInfo(bool isLeft, string name, int modleID, string msg)
    {
        SetMsgNoneBgShowState(false);
        MsgInfo msgInfoObj = null;
        // isLeft picks the other-player prefab, otherwise the own-message prefab.
        if (isLeft)
        {
            msgInfoObj = Instantiate(characterChatMsgObj).GetComponent<MsgInfo>();
        }
        else
        {
            msgInfoObj = Instantiate(playerChatMseObj).GetComponent<MsgInfo>();
        }
        msgInfoObj.OnInit();
        msgInfoObj.OnOpen();

        // modleID is looked up directly in the model config table, unlike the portrait bar, which
        // goes through the member's entity.
        var headCfg = SelbeTor.TableData.CharacterModelConfigs.Get(modleID);
        var path = $"{AssetPathJoint.GetCharacterTextureAssetPath(headCfg.IntID, CharacterInfoAssetType.HeadPortrait)}";
        var sprite = AssetLoad.Instance.Load<Sprite>(path);

        msgInfoObj.SetMemberProfile(sprite);
        msgInfoObj.SetMemberName(name);
        msgInfoObj.SetMsgInfo(msg);
        msgInfoObj.SetParentObject(msgMountPoint);
        msgInfos.Add(msgInfoObj);
        StartCoroutine(SetScrollRectPos());
    }

    private IEnumerator SetScrollRectPos()
    {
        // Waiting until the end of the frame lets the layout take in the new content first;
        // scrolling earlier would use the old content height.
        yield return new WaitForEndOfFrame();
        ScrollRectToLowPos();
    }

    //移除聊天信息
    public void RemoveMessageInfo()
    {
        
    }
    
    //移除全部聊天信息
    private void RemoveAllMessageInfo()
    {
        // Backwards so RemoveAt doesn't skip entries; the list ends empty and every message object
        // is destroyed.
        for (int i = msgInfos.Count - 1; i >= 0; i--)
        { 
            MsgInfo msgObj = msgInfos[i];
            msgInfos.RemoveAt(i);
            Destroy(msgObj.gameObject);
        }
    }

    //输入栏输入信息 
    private void InputFieldValueChangedCallBack(string arg0)
    {
        // The send button shows only while there is text; the input narrows to 640 to make room
        // for it and widens to 830 without it.
        if (inputField.text == String.Empty)
        {
            SetInputFieldAddSendButState(false);
        }
        else
        {
            SetInputFieldAddSendButState(true);
        }
        SetMsgHeightByInputFieldHeight();
    }

    //根据是否打开或关闭发送按钮改变输入栏大小
    private void SetInputFieldAddSendButState(bool isOpenSendBut)
    {
        RectTransform inputRectTf = inputField.GetComponent<RectTransform>();
        Vector2 inpSize = inputRectTf.sizeDelta;
        if (isOpenSendBut)
        {
            inpSize = new Vector2(inputFieldMinWidth, inpSize.y);
            sendButton.gameObject.SetActive(true);
        }
        else
        {
            inpSize = new Vector2(inputFieldMaxWidth, inpSize.y);
            sendButton.gameObject.SetActive(false);
        }

        inputRectTf.sizeDelta = inpSize;
    }

    //根据当前输入栏高度调整信息栏高度
    private void SetMsgHeightByInputFieldHeight()
    {
        RectTransform inputRectTf = inputField.GetComponent<RectTransform>();
        RectTransform msgViewTf = msgView.GetComponent<RectTransform>();
        // Example: an input field 60 high gives a message view height of 1037 - 51 - 60 = 926;
        // each extra unit of input height takes one from the view.
        float msgHeight = inputFieldToTopHeight - inputFieldToMsgPanelHeight - inputRectTf.sizeDelta.y;
        msgViewTf.sizeDelta = new Vector2(msgViewTf.sizeDelta.x, msgHeight);
        // The view is scrolled back to the bottom after the resize.
        StartCoroutine(SetScrollRectPos());
    }

    private void ScrollRectToLowPos(float pos=0)
    {
        // 0 is the bottom of a vertical ScrollRect and 1 the top; every caller passes nothing, so
        // it always goes to the bottom.
        scrollRect.verticalNormalizedPosition = pos;
    }
    #endregion

    #region 语音相关

    private void SetMicState(bool isOpen)
    {
        if (isOpen)
        {
            // When opening, the call's return value becomes voiceButIsOpen; when closing it is
            // ignored.
            voiceButIsOpen = SelbeTor.Init.Voice.SetLocalAudioStream(VoiceComponent.VoiceRoomType.Team, false);
        }
        else
        {
            SelbeTor.Init.Voice.SetLocalAudioStream(VoiceComponent.VoiceRoomType.Team, true);
        }
    }
    
    #endregion
}
