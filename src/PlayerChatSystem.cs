/*
 * Polls the local player's PlayerRoomCom on every fixed step. It opens the chat panel while the
 * team room has members and closes it when there are none or the component is missing. While the
 * panel is open, each step pushes the member list, the voice room state, per-member talking flags
 * and the keyboard height into it. New room messages arrive through _onAddTeamMsg and are shown at
 * once if the message bar is open; otherwise a prompt flag is set. Opening the bar replays the
 * queued messages. OnHide destroys the panel and unhooks both handlers.
 */
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Entity;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;

/// <summary>
/// 玩家聊天系统(语音聊天及文字聊天)
/// </summary>
public class PlayerChatSystem : UIBase
{
    [HeaderAttribute("预制体")]
    /// <summary>
    /// 聊天面板预制
    /// </summary>
    [TooltipAttribute("聊天面板预制")]
    public GameObject chatPanelObj;

    /// <summary>
    /// Created on first open and kept across closes; only DestroyChatPanel discards it.
    /// </summary>
    private ChatPanel chatPanel;
    private bool isOpenChatPanel = false;
    private PlayerRoomCom characterRoomCom;

    public override void OnInit()
    {
    }

    public override void OnShow()
    {
    }

    public override void OnHide()
    {
        DestroyChatPanel();
    }

    private void FixedUpdate()
    {
        var character = SelbeTor.Init.EcsWorld.GetEntityByNetID(SelbeTor.Init.Account.Uid);
        // Any of these conditions closes an open panel: no local entity, no room component, or an
        // empty member pool.
        if (character == null ||
            !character.HasComponent<PlayerRoomCom>() ||
            character.GetComponent<PlayerRoomCom>().TeamRoomMemberPool.Count <= 0)
        {
            if (isOpenChatPanel)
            {
                CloseChatPanel();
            }
            return;
        }
        else
        {
            // Refreshed before OpenChatPanel, because that method hooks _onAddTeamMsg on this
            // component.
            characterRoomCom = character.GetComponent<PlayerRoomCom>();
            if (!isOpenChatPanel)
            {
                OpenChatPanel();
            }
            // Runs on every fixed step, not only when the room changes.
            chatPanel.OnUpdateMemberList(characterRoomCom);
            chatPanel.OnVoiceStatusUpdate(characterRoomCom.teamVoiceRoomState);
            foreach (var value in characterRoomCom.TeamRoomMemberPool)
            {
                bool isTalking = false;
                // Only the Talking state counts; every other state marks the member silent.
                if (value.MemberState == PlayerRoomCom.MemberVoiceState.Talking)
                {
                    isTalking = true;
                }
                chatPanel.SetMemberVoiceState(value.Uid, isTalking);
            }
            SetChatMsgBarHeight();
        }
    }

    private void OpenChatPanel()
    {
        // Instantiation and hooking happen only when no panel exists. Reopening after
        // CloseChatPanel reuses the instance without re-hooking.
        if (chatPanel == null)
        {
            chatPanel = Instantiate(chatPanelObj, this.transform).GetComponent<ChatPanel>();
            chatPanel.OnInit();
            // Plain assignment replaces any handler already on the delegate rather than adding to
            // it.
            characterRoomCom._onAddTeamMsg = OnAddMsg;
            chatPanel.MsgBarOpenEvent += MsgBarOpenEvent;
        }
        chatPanel.OnOpen();
        isOpenChatPanel = true;
    }

    private void CloseChatPanel()
    {
        if (chatPanel == null)
        {
            return;
        }
        else
        {
            // The instance is kept, so the next open skips instantiation.
            chatPanel.OnClose();
            isOpenChatPanel = false;
        }
    }

    private void DestroyChatPanel()
    {
        if (chatPanel == null)
        {
            return;
        }
        // Unsubscribing before OnDestroy keeps the open event and the room's messages from reaching
        // a panel that is being torn down; clearing the field and the open flag lets OpenChatPanel
        // build a new one.
        chatPanel.MsgBarOpenEvent -= MsgBarOpenEvent;
        characterRoomCom._onAddTeamMsg -= OnAddMsg;
        chatPanel.OnDestroy();
        chatPanel = null;
        isOpenChatPanel = false;
    }
    
    private void OnAddMsg(PlayerRoomCom.RoomMessage roomMessage)
    {
        // When the bar is closed, the message is not added here; MsgBarOpenEvent later replays it
        // from the room's queue.
        if (chatPanel.GetMsgBarState())
        {
            AddMsg(roomMessage);
        }
        else
        {
            chatPanel.SetMsgPromptState(true);
        }
    }

    /// <summary>
    /// 消息框开启事件
    /// </summary>
    private void MsgBarOpenEvent()
    {
        // Replays the whole queue each time the bar opens.
        foreach (var value in characterRoomCom.TeamRoomMsgQueue)
        {
            AddMsg(value);
        }
    }

    /// <summary>
    /// 添加信息
    /// </summary>
    private void AddMsg(PlayerRoomCom.RoomMessage roomMessage)
    {
        // The panel expects a received flag, so IsMySelf is inverted.
        bool isReceive = !roomMessage.IsMySelf;
        string name = roomMessage.NickName;
        int modelId = roomMessage.ModelID;
        string content = roomMessage.Content;
        chatPanel.AddMessageInfo(isReceive, name, modelId, content);
    }

    /// <summary>
    /// 获取成员名称
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    string GetMemberName(string uid)
    {
        var member = SelbeTor.Init.EcsWorld.GetEntityByNetID(uid);
        if (member == null)
        {
            // Returns null when no entity matches the uid.
            return null;
        }
        return member.GetComponent<CharacterInfoCom>().name;
    }

    /// <summary>
    /// 适应键盘高度调整聊天窗口的高度
    /// </summary>
    void SetChatMsgBarHeight()
    {
        // Keyboard height is read from the launcher on every fixed step, so the bar follows the
        // keyboard as it opens and closes.
        float height = GetKeyboardHeight();
        chatPanel.SetChatMsgBarHeight(height);
    }

    /// <summary>
    /// 获取键盘高度
    /// </summary>
    /// <returns></returns>
    float GetKeyboardHeight()
    {
        return SelbeTor.Init.KeyBoardHeight;
    }
}
