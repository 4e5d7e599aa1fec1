/*
 * A floating enter button that follows a world position. OnInit reads the target position and
 * interaction kind from the panel data and places the button at that point's screen position.
 * Update keeps it there each frame until OnHide clears the flag. A click dispatches by kind.
 * Football either fires a team-selection event or, when not entering, locks movement and asks
 * before leaving the pitch. Celebrity opens the celebrity panel.
 */
using DG.Tweening;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.UI;
using Framework.Event.Args;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using SelbeTorInit = Game.Script.Launcher.SelbeTor.Init;

public class PlayerInteractionPanel : UIBase
{
    [SerializeField] private Button _enterBtn;
    private bool _isInit;
    private Vector3 _targetPos;
    private InteractionObj _interactionObj;

    public override void OnInit()
    {
        base.OnInit();
        _targetPos = (Vector3) CurPanelData["ObjectPos"];
        _interactionObj = (InteractionObj) CurPanelData["InteractionObj"];

        Vector3 pos = Camera.main.WorldToScreenPoint(_targetPos);
        _enterBtn.transform.position = pos;
        _enterBtn.gameObject.SetActive(true);

        _enterBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            // Interaction kinds other than these two do nothing on click.
            switch (_interactionObj)
            {
                case InteractionObj.FootBall:
                    EnterFootBall();
                    break;
                case InteractionObj.Celebrity:
                    EnterCelebrity();
                    break;
            }
        });
        _isInit = true;
    }

    private void EnterFootBall()
    {
        // IsEnter is read from the panel data at click time, not in OnInit.
        if ((bool) CurPanelData["IsEnter"])
        {
            SelbeTorInit.Event.FireNow(new EnterFootBallSelectTeamEvent());
            return;
        }

        // Movement stays locked while the dialog is open; only the cancel callback unlocks it, and
        // confirm sends the leave request instead.
        SelbeTorInit.Event.FireNow(new FootBallMoveLockEvent(true));
        SelbeTorInit.UIToast.ShowConfirmPanel(
            new ConfirmItem.ConfirmPanelConfig("是否退出足球场?",
                () =>
                {
                    SelbeTorInit.Event.FireNow(new EQSoccerGroundReqEvent(false, false));
                },
                () =>
                {
                    SelbeTorInit.Event.FireNow(new FootBallMoveLockEvent(false));
                }));
    }

    private void EnterCelebrity()
    {
        SelbeTorInit.UIRoot.Show<CelebrityPanel>(null, null);
    }

    private void Update()
    {
        // Guards against tracking before OnInit has set the target, and stops tracking after
        // OnHide.
        if (_isInit)
        {
            Vector3 pos = Camera.main.WorldToScreenPoint(_targetPos);
            _enterBtn.transform.position = pos;
        }
    }

    public override void OnHide()
    {
        base.OnHide();
        _isInit = false;
    }
}
