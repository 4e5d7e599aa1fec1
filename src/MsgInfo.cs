/*
 * Drives one chat message row: avatar, message text, a background bar and a name item. SetMsgInfo
 * assigns the text, then stretches the row to the bar's laid-out height plus a margin. OnInit must
 * run first, because the row's starting height becomes the minimum. SetMsgFormat is an alternative
 * path: it wraps text by summing glyph advances and sizes the row from the line count.
 */
using HedgehogTeam.EasyTouch;
using Msg;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 聊天信息主类
/// </summary>
public class MsgInfo : MonoBehaviour
{
    /// <summary>
    /// 信息类型
    /// </summary>
    [TooltipAttribute("信息类型")]
    public MsgType msgType;
    /// <summary>
    /// 玩家头像
    /// </summary>
    [TooltipAttribute("头像")]
    public Image memberProfile;
    /// <summary>
    /// 聊天信息文本
    /// </summary>
    [TooltipAttribute("信息")]
    public Text msgInfoText;
    /// <summary>
    /// 聊天信息背景框图
    /// </summary>
    [TooltipAttribute("信息框")]
    public RectTransform msgInfoBarRT;
    [SerializeField]
    private PlayerNameItem _playerNameItem;
    /// <summary>
    /// Row height captured in OnInit and used as the lower bound in SetMsgBarHeight; it stays 0 if
    /// OnInit was never called.
    /// </summary>
    private float msgInfoDefaultHeight;

    public void OnInit()
    {
        msgInfoDefaultHeight = GetComponent<RectTransform>().sizeDelta.y;
    }

    public void OnOpen()
    {
    }

    public void OnClose()
    {
    }

    private void OnDestroy()
    {
    }

    /// <summary>
    /// 设置聊天信息
    /// </summary>
    /// <param name="msg">聊天信息</param>
    public void SetMsgInfo(string msg)
    {
        msgInfoText.text = msg;
        // Resizing has to follow the text assignment, because it measures the bar laid out for the
        // new text.
        SetMsgBarHeight();
    }

    /// <summary>
    /// 设置聊天信息框高度
    /// </summary>
    private void SetMsgBarHeight()
    {
        // Forces layout to recompute now, so msgInfoBarRT.sizeDelta reflects the new text instead
        // of the previous layout.
        Canvas.ForceUpdateCanvases();
        // Adds 94 to the bar height and clamps to the default. Example: with a default of 180, a
        // bar of 60 gives 154, which becomes 180; a bar of 120 gives 214.
        float height = msgInfoBarRT.sizeDelta.y + 94;
        height = height <= msgInfoDefaultHeight ? msgInfoDefaultHeight : height;
        var rt = GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(rt.sizeDelta.x, height);
    }

    /// <summary>
    /// 设置聊天信息格式
    /// </summary>
    /// <param name="msg">聊天信息</param>
    /// <returns>换行之后的字符</returns>
    private System.Text.StringBuilder SetMsgFormat(string msg)
    {
        // Assigning the text and forcing a canvas update before measuring lets the font prepare
        // these characters at this size. The text is then cleared, because the returned builder
        // carries the wrapped result.
        msgInfoText.text = msg;
        Canvas.ForceUpdateCanvases();
        msgInfoText.text = "";

        int tmpWidthCount = 0;
        int allLineNumber = 1;
        System.Text.StringBuilder tmpMsgBarInfo = new System.Text.StringBuilder();
        char[] tmpCharArray = msg.ToCharArray();
        Font tmpMsgFont = msgInfoText.font;
        int tmpFontSize = msgInfoText.fontSize;
        CharacterInfo tmpCharInfo;
        for (int i = 0; i < tmpCharArray.Length; i++)
        {
            tmpMsgFont.GetCharacterInfo(tmpCharArray[i], out tmpCharInfo, tmpFontSize);
            // The break check runs before the current character is added, so a line can pass 460
            // by one advance. Example: with advances of 30, the 16th character brings the width to
            // 480, and the 17th starts a new line.
            if (tmpWidthCount >= 460)
            {
                tmpMsgBarInfo.Append("\n");
                tmpWidthCount = 0;
                allLineNumber++;
            }
            tmpWidthCount += tmpCharInfo.advance;
            tmpMsgBarInfo.Append(tmpCharArray[i]);
        }
        //调整聊天信息框尺寸
        SetMsgInfoSize(allLineNumber);
        return tmpMsgBarInfo;
    }

    /// <summary>
    /// 设置聊天信息框尺寸
    /// </summary>
    /// <param name="lineNumber">行数</param>
    private void SetMsgInfoSize(int lineNumber)
    {
        var rt = GetComponent<RectTransform>();
        // Allows 108 plus 60 per line, with a floor of 180. One line gives 168, raised to 180;
        // three lines give 288.
        float tmpHeight = 108 + 60 * lineNumber;
        tmpHeight = tmpHeight <= 180 ? 180 : tmpHeight;
        rt.sizeDelta = new Vector2(rt.sizeDelta.x, tmpHeight);
    }

    /// <summary>
    /// 设置玩家头像
    /// </summary>
    /// <param name="memberSprite"></param>
    public void SetMemberProfile(Sprite memberSprite)
    {
        memberProfile.sprite = memberSprite;
    }

    /// <summary>
    /// 设置玩家昵称
    /// </summary>
    /// <param name="memberName">玩家昵称</param>
    public void SetMemberName(string memberName)
    {
        // A null name logs an error and leaves the name item as it was; an empty string is still
        // passed through.
        if (memberName == null)
        {
            Debug.LogError("Get Member Name Is Null!");
            return;
        }
        _playerNameItem.Init(memberName, null);
    }

    /// <summary>
    /// 设置父物体
    /// </summary>
    /// <param name="parentObj"></param>
    public void SetParentObject(Transform parentObj)
    {
        transform.SetParent(parentObj);
        transform.localScale = Vector3.one;
    }
}
