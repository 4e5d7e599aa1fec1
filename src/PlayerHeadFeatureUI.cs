/*
 * Drives the own player's head menu: a panel placed above the character that holds one of two
 * button groups, chosen by whether GameSpaceInfo reports the square scene. The setting, mood and
 * profile buttons open their UI panels and then close the menu. The home button requests travel to
 * the player's own space. The do-not-disturb button sends a request whose answer arrives as
 * PlayerBannedModeUIEvent and updates both icons. OnOpen first syncs those icons from the player
 * entity's PlayerBannedPostCom, then shows the group. Listeners and the event subscription are
 * created in Start and released in OnDestroy.
 */
using Framework;
using Framework.Event;
using Framework.Event.Args;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts;
using Game.Scripts.Entity;
using Game.Scripts.UI;
using Logical;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 玩家头像功能UI
/// </summary>
public class PlayerHeadFeatureUI : MonoBehaviour
{
    #region --------UI节点---------

    /// <summary>
    /// This is the RectTransform that UpdateUIPos moves to the projected head position; both button
    /// groups live under this menu.
    /// </summary>
    [Header("UI节点")] public RectTransform butsPanel;

    //主UI节点
    public RectTransform userInHomeButtons;

    //功能按钮属性组路径2
    public RectTransform userInGameButtons;

    #endregion

    #region --------Home组件----------

    [Header("Home组件")] [Tooltip("用户设置")] public Button userSettingButton_Home;

    [Tooltip("用户心情设置")] public Button userMoodButton_Home;

    [Tooltip("用户信息")] public Button userInfoButton_Home;

    [Tooltip("禁止自己组队发言")] public Button bannedHomeBtn;

    #endregion

    #region --------Game组件----------

    [Header("Game组件")] [Tooltip("用户信息")] public Button userSettingButton_Game;

    [Tooltip("用户心情设置")] public Button userMoodButton_Game;

    [Tooltip("用户信息")] public Button userInfoButton_Game;

    [Tooltip("跳转小屋")] public Button userHomeButton_Game;

    [Tooltip("禁止自己组队发言")] public Button bannedGameBtn;

    #endregion

    #region --------图片--------

    [Header("图片")] public Image homeBannedImg;

    public Image gameBannedImg;
    #endregion

    #region --------替换按钮图片---------

    [Header("按钮替换图片")] public Sprite openBannedSpr;
    public Sprite closeBannedSpr;

    #endregion

    #region --------UI参数---------

    [Header("UI参数")]
    [Tooltip("向上抬起的高度")]
    public float upliftDis = 1.75f;

    #endregion

    /// <summary>
    /// Mirrors the last value passed to SetFunctionButtonPanelState; OnClose uses it to skip work
    /// when the menu is already closed.
    /// </summary>
    public bool isOpen; //是否打开

    private UnSubscribe _playerBannedModeUIEvent;

    #region --------函数----------

    // Start is called before the first frame update
    private void Start()
    {
        AddButEvent(); //初始化按钮监听
        // The returned UnSubscribe is kept because invoking it in OnDestroy is what detaches this
        // handler.
        _playerBannedModeUIEvent =
            Init.Event.Subscribe<PlayerBannedModeUIEvent>(PlayerBannedModeUIEvent);
    }

    void OnDestroy()
    {
        DesButEvent(); //清空按钮监听

        // This guards the case where Start never ran and no subscription was made.
        if (_playerBannedModeUIEvent != null) _playerBannedModeUIEvent.Invoke();
    }

    public void OnOpen()
    {
        // The icons are refreshed from the entity on every opening, so they match the player's
        // current component state regardless of earlier events.
        RefBtn();
        SetFunctionButtonPanelState(true);
    }

    public void OnClose()
    {
        if (!isOpen) return;
        SetFunctionButtonPanelState(false);
    }

    /// <summary>
    /// 设置功能按钮component状态
    /// </summary>
    /// <param name="isOpen">是否开启</param>
    private void SetFunctionButtonPanelState(bool isOpen)
    {
        //判断是否在主界面
        bool isSquare = Singleton<GameSpaceInfo>.Instance.IsSquareSence();

        RectTransform tempRectTransform = null; //判断需要开启哪个组

        // When IsSquareSence returns true, userInGameButtons is the group toggled and
        // userInHomeButtons is hidden; otherwise the reverse. The group not chosen is deactivated
        // on both open and close.
        if (isSquare)
        {
            tempRectTransform = userInGameButtons;
            userInHomeButtons.gameObject.SetActive(false);
        }
        else
        {
            tempRectTransform = userInHomeButtons;
            userInGameButtons.gameObject.SetActive(false);
        }

        //设置需要开启组的状态
        if (tempRectTransform.gameObject.activeSelf != isOpen) tempRectTransform.gameObject.SetActive(isOpen);
        //设置本体的状态
        if (gameObject.activeSelf != isOpen) gameObject.SetActive(isOpen);
        this.isOpen = isOpen;
    }

    #region --------按钮事件封装-------

    /// <summary>
    /// 初始化按钮事件
    /// </summary>
    private void AddButEvent()
    {
        userSettingButton_Home.onClick.AddListener(UserSettingButtonOnClick);
        userSettingButton_Game.onClick.AddListener(UserSettingButtonOnClick);

        userMoodButton_Home.onClick.AddListener(UserMoodButtonOnClick);
        userMoodButton_Game.onClick.AddListener(UserMoodButtonOnClick);

        userInfoButton_Home.onClick.AddListener(UserInfoButtonOnClick);
        userInfoButton_Game.onClick.AddListener(UserInfoButtonOnClick);

        userHomeButton_Game.onClick.AddListener(UserHomeButtonOnClick);

        bannedHomeBtn.onClick.AddListener(BannedBtnOnClick);
        bannedGameBtn.onClick.AddListener(BannedBtnOnClick);
    }

    /// <summary>
    /// 清空按钮事件
    /// </summary>
    private void DesButEvent()
    {
        userSettingButton_Home.onClick.RemoveAllListeners();
        userSettingButton_Game.onClick.RemoveAllListeners();

        userMoodButton_Home.onClick.RemoveAllListeners();
        userMoodButton_Game.onClick.RemoveAllListeners();

        userInfoButton_Home.onClick.RemoveAllListeners();
        userInfoButton_Game.onClick.RemoveAllListeners();

        userHomeButton_Game.onClick.RemoveAllListeners();

        bannedHomeBtn.onClick.RemoveAllListeners();
        bannedGameBtn.onClick.RemoveAllListeners();
    }

    /// <summary>
    /// 设置按钮事件
    /// </summary>
    private void UserSettingButtonOnClick()
    {
        // Each panel button shows its panel and then closes this menu through the same state
        // method, so isOpen goes back to false.
        Init.UIRoot.Show<SettingPanel>(null);
        SetFunctionButtonPanelState(false);
    }

    /// <summary>
    /// 心情设置按钮事件
    /// </summary>
    private void UserMoodButtonOnClick()
    {
        Init.UIRoot.Show<MoodMsgInputPanel>(null);
        SetFunctionButtonPanelState(false);
    }

    /// <summary>
    /// 信息按钮事件
    /// </summary>
    private void UserInfoButtonOnClick()
    {
        Init.UIRoot.Show<MinePanel>(null);
        SetFunctionButtonPanelState(false);
    }

    /// <summary>
    /// Home按钮事件
    /// </summary>
    private void UserHomeButtonOnClick()
    {
        // In the football field the jump is refused with a toast and the menu stays open.
        // Elsewhere a GoToSpaceCommand carrying the account's own uid is fired, and this handler
        // does not close the menu.
        if (Singleton<GameSpaceInfo>.Instance.IsFootBallField())
        {
            Init.UIToast.Toast("足球场内不能跳转小屋!");
            return;
        }

        Init.Event.Fire(new GoToSpaceCommand("01", Init.Account.Uid, "我的小屋", true));
    }
    
    /// <summary>
    /// Mask按钮事件
    /// </summary>
    private void MaskButtonOnClick()
    {
        SetFunctionButtonPanelState(false);
    }

    /// <summary>
    /// 勿扰模式
    /// </summary>
    private void BannedBtnOnClick()
    {
        // FireNow dispatches the request at once; the icons are not changed here, only in
        // PlayerBannedModeUIEvent.
        Init.Event.FireNow(new LeaveMeAloneReqEvent()); 
    }
    #endregion

    //刷新Btn状态
    void RefBtn()
    {
        // PlayerBannedPostCom on the player entity marks do-not-disturb as on and selects
        // openBannedSpr for both the home and game icons; its absence selects closeBannedSpr.
        if (Init.EcsWorld.GetPlayerEntity().HasComponent<PlayerBannedPostCom>())
        {
            homeBannedImg.sprite = openBannedSpr;
            gameBannedImg.sprite = openBannedSpr;
        }
        else
        {
            homeBannedImg.sprite = closeBannedSpr;
            gameBannedImg.sprite = closeBannedSpr;
        }
    }

    private void PlayerBannedModeUIEvent(PlayerBannedModeUIEvent playerBannedModeWsRes)
    {
        // Both icons are set from IsOpen, and a toast is shown for either state whenever the event
        // arrives.
        if (playerBannedModeWsRes.IsOpen)
        {
            homeBannedImg.sprite = openBannedSpr;
            gameBannedImg.sprite = openBannedSpr;
            Init.UIToast.Toast("不和其他人聊天");
        }
        else
        {
            homeBannedImg.sprite = closeBannedSpr;
            gameBannedImg.sprite = closeBannedSpr;
            Init.UIToast.Toast("已关闭勿扰模式");
        }
    }


    /// <summary>
    /// 更新按钮属性组的位置
    /// </summary>
    /// <param name="targetWorldPos"></param>
    public void UpdateUIPos(Vector3 targetWorldPos)
    {
        RectTransform tempRect = butsPanel.GetComponent<RectTransform>();

        // Example: with upliftDis 1.75, a head at (2,0,5) is projected from (2,1.75,5), and the
        // depth is dropped before the panel is placed.
        Vector3 tempPos = Camera.main.WorldToScreenPoint(targetWorldPos + Vector3.up * upliftDis);
        tempPos = new Vector3(tempPos.x, tempPos.y, 0f);
        tempRect.position = tempPos;
    }

    #endregion
}
