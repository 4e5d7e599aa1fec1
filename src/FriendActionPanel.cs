/*
 * Shows a friend pop-up for one player uid in one of two modes: an add-friend bar that sends a
 * request, or an apply bar that accepts or ignores an incoming application. OnInit builds an
 * embedded member info panel and wires the three buttons. Callers then use OnOpen, which hides
 * both bars, followed by UpdateFriendOperation to pick a mode and fill in the player. Each button
 * fires its command on the global event bus and closes the panel, and OnClose clears the stored
 * uid.
 */
using System;
using Framework.ECS;
using Framework.Event.Args;
using Framework.Log;
using static Game.Script.Launcher.SelbeTor.Init;
using Game.Scripts.Entity;
using UnityEngine;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;

public class FriendActionPanel : MonoBehaviour
{
    public enum FriendActionEnum
    {
        AddFriend,
        ApplyFriend
    }

    [Header("预制")] 
    public GameObject memberInfoObj;

    [Header("组件")] 
    public Transform addFriendOperateBar;
    public Transform applyFriendOperateBar;
    public Transform memberInfoMountPoint;
    public Button sendFriendApplyBut;
    public Button agreeFriendApplyBut;
    public Button neglectFriendApplyBut;
    public Text addFriendOperationDescribe;
    
    
    private MemberInfoPanel memberInfoPanel;
    /// <summary>
    /// The uid currently shown; cleared on close so the next UpdateFriendOperation for the same
    /// player opens the panel instead of closing it.
    /// </summary>
    public string uid;
    /// <summary>
    /// The application id used by the accept and ignore commands; the two-argument
    /// UpdateFriendOperation stores the string "null" here.
    /// </summary>
    private string applyId;
    
    private void OnDestroy()
    {
        uid = string.Empty;
        RemoveButEvent();
    }

    public void OnInit()
    {
        LoadMemberInfoPanel();
        AddButEvent();
    }

    public void OnOpen()
    {
        SetPanelActive(true);
        SetAddFriendOperateBarActive(false);
        SetApplyFriendOperateBarActive(false);
        memberInfoPanel.OnOpen();
    }

    public void OnClose()
    {
        uid = String.Empty;
        SetAddFriendOperateBarActive(false);
        SetApplyFriendOperateBarActive(false);
        SetPanelActive(false);
        memberInfoPanel.OnClose();
    }

    //加载成员信息面板
    private void LoadMemberInfoPanel()
    {
        GameObject memberInfoObj = Instantiate(this.memberInfoObj);
        memberInfoPanel = memberInfoObj.GetComponent<MemberInfoPanel>();
        memberInfoPanel.SetMemberInfoPanelPosAddParent(Vector3.zero,memberInfoMountPoint);
    }

    //添加按钮事件
    private void AddButEvent()
    {
        sendFriendApplyBut.onClick.AddListener(SendFriendApplyButOnClick);
        agreeFriendApplyBut.onClick.AddListener(AgreeFriendApplyButOnClick);
        neglectFriendApplyBut.onClick.AddListener(NeglectFriendApplyButOnClick);
    }

    //移除按钮事件
    private void RemoveButEvent()
    {
        sendFriendApplyBut.onClick.RemoveAllListeners();
        agreeFriendApplyBut.onClick.RemoveAllListeners();
        neglectFriendApplyBut.onClick.RemoveAllListeners();
    }
    
    //显示或隐藏面板
    private void SetPanelActive(bool isOpen)
    {
        if (gameObject.activeSelf != isOpen)
        {
            gameObject.SetActive(isOpen);
        }
    }
    
    //更新好友操作面板显示
    public void UpdateFriendOperation(FriendActionEnum friendOperation, string uid, string ApplyId)
    {
        // The same uid as the one shown closes the panel, so a repeated request works as a toggle.
        if (this.uid == uid)
        {
            OnClose();
            return;
        }
        
        this.uid = uid;
        applyId = ApplyId;
        if (friendOperation == FriendActionEnum.AddFriend)
        {
            var entity = SelbeTor.Init.EcsWorld.GetEntityByNetID(uid);
            // If no entity is found, the description keeps whatever text it had before.
            if (entity != null)
            {
                // The Boy gender picks the text addressing him; any other value picks the one
                // addressing her.
                if (entity.GetComponent<CharacterInfoCom>().gender == (int)PlayerGender.Boy)
                {
                    addFriendOperationDescribe.text = "向他发送好友申请";
                }
                else
                {
                    addFriendOperationDescribe.text = "向她发送好友申请";
                }
            }
            SetAddFriendOperateBarActive(true);
            SetApplyFriendOperateBarActive(false);
        }
        else if(friendOperation == FriendActionEnum.ApplyFriend)
        {
            SetAddFriendOperateBarActive(false);
            SetApplyFriendOperateBarActive(true);
        }
        // The embedded member info panel is refreshed for the player in both modes.
        memberInfoPanel.UpdateMemberInfoPanel(this.uid);

    }

    //更新好友操作面板显示
    public void UpdateFriendOperation(FriendActionEnum friendOperation, string uid)
    {
        UpdateFriendOperation(friendOperation,uid,"null");
    }

    public void SetFriendActionPanelPosAddParent(Vector3 localPos, Transform parent)
    {
        gameObject.transform.SetParent(parent);
        gameObject.transform.localPosition = localPos;
        gameObject.transform.localScale = Vector3.one;
    }
    //加好友面板

    //设置添加好友操作面板显示或隐藏
    private void SetAddFriendOperateBarActive(bool isOpen)
    {
        if (addFriendOperateBar.gameObject.activeSelf != isOpen)
        {
            addFriendOperateBar.gameObject.SetActive(isOpen);
        }
    }

    //添加好友按钮回调
    private void SendFriendApplyButOnClick()
    {
        // Add-friend uses the uid, while accept and ignore below use applyId.
        AddFriendCommand addFriendCommand = new AddFriendCommand(uid);
        SelbeTor.Init.Event.Fire(addFriendCommand);
        OnClose();
    }

    //好友申请面板
    
    //设置好友申请操作面板显示或隐藏
    private void SetApplyFriendOperateBarActive(bool isOpen)
    {
        if (applyFriendOperateBar.gameObject.activeSelf != isOpen)
        {
            applyFriendOperateBar.gameObject.SetActive(isOpen);
        }
    }
    
    //同意好友申请
    private void AgreeFriendApplyButOnClick()
    {
        ApplyAddFriendCommand agreeAddFriendCommand = new ApplyAddFriendCommand(applyId, true);
        SelbeTor.Init.Event.Fire(agreeAddFriendCommand);
        // Closing clears uid, so the same player's next application opens the panel again.
        OnClose();
        HappyLog.error("发送通过好友申请事件");
    }
    
    //拒绝好友申请
    private void NeglectFriendApplyButOnClick()
    {
        ApplyAddFriendCommand neglectAddFriendCommand = new ApplyAddFriendCommand(applyId, false);
        SelbeTor.Init.Event.Fire(neglectAddFriendCommand);
        OnClose();
        HappyLog.error("发送忽略好友申请事件");
    }
}
