using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using System;
using UnityEngine;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;

/// <summary>
/// 收音麦语音管理(需要有独立的动态创建脚本)
/// </summary>
public class MemberPortraitInfo : MonoBehaviour
{
    /// <summary>
    /// 点击头像按钮事件
    /// </summary>
    /// <param name="uid"></param>
    public delegate void MemberProfileButOnClick(string uid);
    /// <summary>
    /// 玩家头像
    /// </summary>
    public Image profile;
    /// <summary>
    /// 收音麦语音激活状态背景 
    /// </summary>
    public Image voiceOpenBg;
    /// <summary>
    /// 玩家名称
    /// </summary>
    public Text memberName;
    /// <summary>
    /// 玩家选中按钮
    /// </summary>
    public Button profileBut;
    /// <summary>
    /// 传音信息头像 Icon 宽度
    /// </summary>
    public float IconWidth;
    /// <summary>
    /// 传音信息头像Icon 高度
    /// </summary>
    public float IconHeight;
    /// <summary>
    /// 传音信息头像的Icon
    /// </summary>
    public Image Icon;

    /// <summary>
    /// 玩家UID
    /// </summary>
    public string UID;
    
    public event MemberProfileButOnClick memberProfileButOnClickEvent;

    public void OnInit()
    {
        profileBut.onClick.AddListener(ProfileButOnClickCallBack);
    }

    public void OnOpen()
    {
        SetMemberVoiceBgState(false);
    }

    public void OnClose()
    {

    }

    private void OnDestroy()
    {
        // Listeners added in OnInit are removed here so the button does not keep calling into a
        // destroyed object.
        profileBut.onClick.RemoveAllListeners();
    }

    /// <summary>
    /// The uid is sent only when someone has subscribed; with no subscribers a tap does nothing.
    /// </summary>
    private void ProfileButOnClickCallBack()
    {
        if (memberProfileButOnClickEvent != null)
        {
            memberProfileButOnClickEvent(UID);
        }
    }

    /// <summary>
    /// 设置成员语音状态
    /// </summary>
    /// <param name="isOpen">打开状态</param>
    public void SetMemberVoiceBgState(bool isOpen)
    {
        if (voiceOpenBg.gameObject.activeSelf != isOpen)
        {
            voiceOpenBg.gameObject.SetActive(isOpen);
        }
    }

    /// <summary>
    /// 设置成员信息
    /// </summary>
    /// <param name="memberSprite">成员图片</param>
    /// <param name="memberName">成员昵称</param>
    public void SetMemberInfo(string uid,Sprite memberSprite, string memberName)
    {
        this.UID = uid;
        profile.sprite = memberSprite;
        // Names longer than three characters drop from 36 to 30 points to fit the portrait label,
        // so "Anna" uses 30 and "Tom" uses 36.
        if (memberName.Length > 3)
        {
            this.memberName.fontSize = 30;
        }
        else
        {
            this.memberName.fontSize = 36;
        }
        this.memberName.text = memberName;
    }

    /// <summary>
    /// 设置父物体
    /// </summary>
    /// <param name="parentObj"></param>
    public void SetParentObject(Transform parentObj)
    {
        transform.SetParent(parentObj);
        // Every member except the local account is moved to index 0, so the newest other member
        // goes first and the local player stays behind them. UID must be set by SetMemberInfo
        // before this call, because Equals on a null UID throws.
        if (!UID.Equals(SelbeTor.Init.Account.Uid))
        {
            transform.SetSiblingIndex(0);
        }
        transform.localScale = Vector3.one;
    }
}
