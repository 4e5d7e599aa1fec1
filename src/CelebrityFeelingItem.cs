/*
 * Shows one post from a celebrity's profile and turns taps on it into events. OnRefreshItem takes
 * the post from the second argument and the avatar id from the third, fills the widgets and then
 * syncs the like state. Toggling like changes the post's flag and count in place, redraws them and
 * fires a like request. The delete button fires a delete request carrying the whole post. Both
 * handlers read _curMes, so they need OnRefreshItem to have run first.
 */
using Framework.Event.Args;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

/// <summary>
/// One post in a celebrity's profile, filled with (index, hgMes, the celebrity's model id); its
/// author may delete it, anyone may like it.
/// </summary>
public class CelebrityFeelingItem : ItemUIBase
{
    #region   参数
    [SerializeField] private AvatarWidget _avatarWidget;                      // 明星头像
    [SerializeField] private PlayerNameItem _playerNameItem;                  // 明星名字
    [SerializeField] private Text _contentText;                               // 消息内容
    [SerializeField] private Toggle _likeToggle;                              // 点赞
    [SerializeField] private Text _likeCountText;                             // 点赞数量
    [SerializeField] private Button _delBtn;                                  // 删除按钮
    /// <summary>
    /// The post on show. It is replaced on each refresh and changed in place by the like toggle, so
    /// the count shown follows the local change at once.
    /// </summary>
    private hgMes _curMes;
    #endregion

    #region 框架
    public override void OnInit()
    {
        base.OnInit();
        _likeToggle.onValueChanged.AddListener(LikeToggleOnValueChanged);
        _delBtn.onClick.AddListener(DelBtnOnClick);
    }

    public override void OnRefreshItem(params object[] obejceInfo)
    {
        base.OnRefreshItem(obejceInfo);
        _curMes = obejceInfo[1] as hgMes;
        _avatarWidget.OnShow(obejceInfo[2] as string);
        _playerNameItem.Init(_curMes.Author.Nickname, new label { Star = true });
        _contentText.text = _curMes.MesContent;
        // Delete shows only when the post's author uid equals the signed-in account's uid.
        _delBtn.gameObject.SetActive(_curMes.Author.Uid == SelbeTorInit.Account.Uid);
        RefLike();
    }

    public override void OnHide()
    {
        base.OnHide();
        _likeToggle.onValueChanged.RemoveListener(LikeToggleOnValueChanged);
        _delBtn.onClick.RemoveListener(DelBtnOnClick);
        _playerNameItem.Hide();
    }
    #endregion

    #region 按钮事件
    private void LikeToggleOnValueChanged(bool isLike)
    {
        _curMes.IsLike = isLike;
        // Example: 4 likes becomes 5 on like and goes back to 4 on unlike.
        _curMes.MesLikesNum += isLike ? 1 : -1;
        RefLike();
        // Uid is the liker's own uid and Sid is the post author's uid.
        var req = new LikeStarFeelingReq { Uid = SelbeTorInit.Account.Uid, Mid = _curMes.MesId, Sid = _curMes.Author.Uid, Like = isLike };
        SelbeTorInit.Event.FireNow(new LikeStarFeelingReqEvent(req));
    }

    private void DelBtnOnClick()
    {
        SelbeTorInit.Event.FireNow(new StarFeelingDelReqEvent(_curMes));
    }
    #endregion

    private void RefLike()
    {
        // Set without notify, so syncing the toggle from data does not call
        // LikeToggleOnValueChanged again and send a second request.
        _likeToggle.SetIsOnWithoutNotify(_curMes.IsLike);
        _likeCountText.text = _curMes.MesLikesNum.ToString();
    }
}
