/*
 * Drives one seat on the public mic: the speaker's name, head portrait and two status icons, one
 * for speaking and one for silenced. OnInit reads the member's uid, name and model, shows the
 * portrait from the model's config and lets other players hear the speaker. Tapping the button
 * switches either the player's own mic, when the seat is theirs, or whether this speaker is heard.
 * Super clients can long-press to confirm a request that takes the speaker off the mic.
 * SetVoiceState is public for the speaking indicator, but it stays hidden while the silenced icon
 * is up.
 */
using Framework.Log;
using Framework.Voice;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using UnityEngine.UI;
using static Game.Scripts.Entity.PlayerRoomCom;
using DG.Tweening;
using Game.UI.Setting;
using Msg;
using Table;
using Framework.Tool;
using TableData = Game.Script.Launcher.SelbeTor.TableData;

/// <summary>
/// 公众麦主播信息处理类
/// </summary>
public class PublicMicAnchorInfo : MonoBehaviour
{
    [Header("参数")] public string uid;

    [Header("组件")] public Button voiceListenBut; // 听麦控制按钮
    public Image headPortrait; // 头像
    public Image voiceOpen; // 说话状态图片
    public Image voiceClose; //禁麦状态图片

    public PlayerNameItem _playerNameItem;

    //名字
    private string nickName;

    /// <summary>
    /// For other speakers, true means this player has muted them; for the own seat it is reloaded
    /// from the local stream on each tap.
    /// </summary>
    private bool isForbidAnchor; // 是否禁麦
    /// <summary>
    /// Remembered by SetVoiceCloseState so that SetVoiceState can keep the speaking icon off while
    /// the silenced icon shows.
    /// </summary>
    private bool isShowVoiceCloseImage; // 是否显示了禁麦状态图片

    /// <summary>
    /// 类初始化
    /// </summary>
    public void OnInit(NationalRoomMember nationalRoomMember)
    {
        isForbidAnchor = false;
        voiceListenBut.onClick.AddListener(VoiceListenButCallBack);


        //超管可以下麦
        if (Init.Account.IsSuperClient())
        {
            // The long-press component is added only for super clients, which is why OnDestroy
            // looks it up with a null check.
            voiceListenBut.gameObject.AddComponent<LongClick>().OnLongClick.AddListener(OnVoiceBtnLongPress);
        }

        uid = nationalRoomMember.Uid;
        nickName = nationalRoomMember.NickName;
        _playerNameItem.Init(nickName, null);
        // The portrait path comes from the config row for the member's ModelID.
        CharacterModelConfig data = TableData.CharacterModelConfigs.Get(nationalRoomMember.ModelID);
        Sprite newHead =
            Singleton<AssetLoad>.Instance.Load<Sprite>(
                AssetPathJoint.GetCharacterTextureAssetPath(data.IntID, CharacterInfoAssetType.HeadPortrait));
        headPortrait.sprite = newHead;
        
        //刷新麦克风状态
        SetVoiceCloseState(isForbidAnchor);
        // Called after SetVoiceCloseState(false), so the flag is already clear and the speaking
        // icon is simply hidden.
        SetVoiceState(false);
        
        //刷新监听
        InitVoiceState();
    }

    void OnDestroy()
    {
        // Clears the uid and removes the tap and long-press listeners added in OnInit.
        uid = string.Empty;
        voiceListenBut.onClick.RemoveAllListeners();
        //移除长按事件
        voiceListenBut.gameObject.GetComponent<LongClick>()?.OnLongClick.RemoveAllListeners();
    }

    private void OnVoiceBtnLongPress()
    {
        Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig($"将{nickName}下麦？", () =>
        {
            //告诉服务器把该用户下麦
            OpenMCReq req = new OpenMCReq();
            req.Uid = uid;
            // Want false asks the server to take this uid off the mic; nothing is sent if the
            // dialog is dismissed.
            req.Want = false;
            Init.Net.Send(req);
        }, null, true));
    }

    #region 内部方法

    /// <summary>
    /// 设置听筒图标
    /// </summary>
    private void InitVoiceState()
    {
        //如果自己是嘉宾,默认不听主播声音
        if (uid == Init.Account.Uid)
            return;
        // Other speakers start heard (isMute false) until the player taps to mute them.
        Init.Voice.SetRemoteAudioStreamByUid(VoiceComponent.VoiceRoomType.PicMic, uid, false);
    }

    /// <summary>
    /// 听麦图标点击回调
    /// </summary>
    private void VoiceListenButCallBack()
    {
        if (uid == Init.Account.Uid)
        {
            // The flag is reloaded from whether the local stream is being pushed before it is
            // flipped below.
            isForbidAnchor = Init.Voice.GetLocalAudioStreamIsPush();
            if (isForbidAnchor == false)
            {
                var result = Init.Voice.SetLocalAudioStream(VoiceComponent.VoiceRoomType.PicMic, false);
                if (result)
                {
                    // The flag flips only when the call reports success; a failed call leaves it
                    // as read.
                    isForbidAnchor = !isForbidAnchor;
                }

            }
            else
            {
                Init.Voice.SetLocalAudioStream(VoiceComponent.VoiceRoomType.PicMic, true);
                isForbidAnchor = !isForbidAnchor;
            }
            // 修改禁麦图片显示状态
            SetVoiceCloseState(!isForbidAnchor);
            SetVoiceState(isForbidAnchor);
        }
        else
        {
            // 禁止/允许主播的声音
            var result = Init.Voice.SetRemoteAudioStreamByUid(VoiceComponent.VoiceRoomType.PicMic, uid,
                !isForbidAnchor);
            if (result)
            {
                isForbidAnchor = !isForbidAnchor;
                // 修改禁麦图片显示状态
                SetVoiceCloseState(isForbidAnchor);

                // A newly muted speaker also loses the speaking icon; after unmuting it waits for
                // the next SetVoiceState call.
                if (isForbidAnchor)
                {
                    SetVoiceState(false);
                }
            }
            else
            {
                // On failure the flag and both icons stay as they were.
                HappyLog.error("禁麦失败");
            }
        }
    }

    /// <summary>
    /// 设置禁麦说话标志图片显示状态并刷新;以及标记是否显示说话图片
    /// </summary>
    /// <param name="isShow">说话标志是否显示状态(true:显示;false:隐藏)</param>
    private void SetVoiceCloseState(bool isShow)
    {
        // SetActive is called only when the state actually changes.
        if (voiceClose.gameObject.activeSelf != isShow)
        {
            voiceClose.gameObject.SetActive(isShow);
        }

        // 标记是否显示说话标志图片
        isShowVoiceCloseImage = isShow;
    }

    /// <summary>
    /// 设置说话标志图片显示状态并刷新
    /// </summary>
    /// <param name="isShow">说话标志是否显示状态(true:显示;false:隐藏)</param>
    public void SetVoiceState(bool isShow)
    {
        //如果此时正在显示禁麦图片,不予处理
        if (isShowVoiceCloseImage)
        {
            // Hides the speaking icon whatever isShow asks for.
            voiceOpen.gameObject.SetActive(false);
            return;
        }

        if (voiceOpen.gameObject.activeSelf != isShow)
        {
            voiceOpen.gameObject.SetActive(isShow);
        }
    }

    #endregion 内部方法
}
