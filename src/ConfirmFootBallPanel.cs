/*
 * Lets the player pick a side for a football ground, or turns them away when it is full. OnInit
 * counts the red and blue entries in the "teamData" panel data. If both teams already hold three
 * or more it toasts and closes back to PlayerChatSystem; if only one team is full it shows just
 * the other team's button, centred. A team click fires EQSoccerGroundReqEvent with the chosen side
 * and disables both buttons for two seconds. OnHide stops that timer, unlocks the buttons and puts
 * them back at their side-by-side positions.
 */
using Framework.Event.Args;
using Game.Script;
using Game.Scripts.Entity;
using Game.Scripts.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Framework.Event;
using Launcher = Game.Script.Launcher;

public class ConfirmFootBallPanel : UIBase
{
    //---------------------------UI------------------------------
    
    /// <summary>
    /// 背景
    /// </summary>
    [SerializeField] private GameObject _bg=null;
    
    /// <summary>
    /// 红队按钮
    /// </summary>
    [SerializeField] private Button _redBtn=null;

    /// <summary>
    /// 蓝队按钮
    /// </summary>
    [SerializeField] private Button _blueBtn=null;
    
    /// <summary>
    /// 关闭按钮
    /// </summary>
    [SerializeField] private Button _closeBtn=null;
    
    /// <summary>
    /// 关闭透明按钮
    /// </summary>
    [SerializeField] private Button _closeBgBtn=null;

    /// <summary>
    /// Keyed team entries read from panel data; only each value's IsRed flag is used here.
    /// </summary>
    private Dictionary<string, FootBallFileldTeamInfo> _teamDic = null;
    
    public override void OnInit()
    {
        base.OnInit();
        _teamDic = CurPanelData["teamData"] as Dictionary<string, FootBallFileldTeamInfo>;
        int redCount = 0;
        int blueCount = 0;
        foreach (var item in _teamDic)
        {
            if(item.Value.IsRed) redCount++;
            else blueCount++;
        }

        // Three per side is the cap. For example, 3 red and 1 blue fails the first test, then
        // ChangBtnPos(false) leaves only the blue button active. With 3 and 3 the panel closes
        // instead, but the code below still runs and binds the listeners.
        if (redCount >= 3 && blueCount >= 3)
        {
            Launcher.SelbeTor.Init.UIToast.Toast("球场已满,过一会再来吧!");
            CloseBtnOnClick();
        }else if (redCount >= 3)
        {
            ChangBtnPos(false);
        }else if (blueCount >= 3)
        {
            ChangBtnPos(true);
        }
        
        //先展示背景遮罩
        _bg.SetActive(true);
        //绑定按钮监听事件
        _closeBtn.onClick.AutoClear(_eventGroup).AddListener(CloseBtnOnClick);
        _closeBgBtn.onClick.AutoClear(_eventGroup).AddListener(CloseBtnOnClick);
        _redBtn.onClick.AutoClear(_eventGroup).AddListener(RedBtnOnClick);
        _blueBtn.onClick.AutoClear(_eventGroup).AddListener(BlueBtnOnClick);
    }

    /// <summary>
    /// Handle of the running two-second unlock, kept so OnHide can stop it if the panel hides
    /// before it ends.
    /// </summary>
    private Coroutine _waitLockBtn = null;
    
    public override void OnHide()
    {
        base.OnHide();
        if (_waitLockBtn != null) StopCoroutine(_waitLockBtn);
        
        _bg.SetActive(false);
        //隐藏的时候解除按钮锁定
        LockBtn(false);
        // Restore the default layout: red at x = 126 and blue at x = -126, both at y = 63.
        // ChangBtnPos may have moved one of them to x = 0.
        _redBtn.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2( 126, 63);
        _blueBtn.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(-126, 63);
    }

    //选择红队
    private void RedBtnOnClick()
    {
        //锁定按钮
        LockBtn(true);
        // Each click starts a new timer and overwrites the stored handle; the buttons are already
        // disabled, so the player cannot click again during the two seconds.
        _waitLockBtn = StartCoroutine(Lock());
        
        //发送消息
        Launcher.SelbeTor.Init.Event.FireNow(new EQSoccerGroundReqEvent(true, true));
    }
    
    //选择蓝队
    private void BlueBtnOnClick()
    {
        //锁定按钮
        LockBtn(true);
        _waitLockBtn = StartCoroutine(Lock());
        
        // The second argument is false for blue and true in the red handler; it carries the chosen
        // side.
        Launcher.SelbeTor.Init.Event.FireNow(new EQSoccerGroundReqEvent(true, false));
    }

    //关闭按钮
    private void CloseBtnOnClick()
    {
        //关闭自己
        Launcher.SelbeTor.Init.UIRoot.Hide<ConfirmFootBallPanel>();
        // Closing always returns to the chat UI, both from the close buttons and from the
        // full-ground case in OnInit.
        Launcher.SelbeTor.Init.UIRoot.Show<PlayerChatSystem>();
    }
    
    /// <summary>
    /// Turning off the Button components, not their GameObjects, stops clicks while the buttons
    /// stay visible.
    /// </summary>
    private void LockBtn(bool isLock)
    {
        _redBtn.enabled = !isLock;
        _blueBtn.enabled = !isLock;
    }

    IEnumerator Lock()
    {
        yield return new WaitForSeconds(2);
        LockBtn(false);
    }

    //缺哪个队列显示为中间
    private void ChangBtnPos(bool isRed)
    {
        // Only the team that still has room stays active. That button then moves to the centre so
        // that one button is not left off to the side.
        _redBtn.gameObject.SetActive(isRed);
        _blueBtn.gameObject.SetActive(!isRed);
        if (isRed)
        {
            _redBtn.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2( 0, 63);
        }
        else
        {
            _blueBtn.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2( 0, 63);
        }
    }
}
