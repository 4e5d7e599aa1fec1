/*
 * Provides an in-game panel whose buttons open other UI panels. Listeners are registered through
 * AutoClear with the panel's _eventGroup. The map button appears only when the panel data carries
 * NeedMap set to true, and the effect-settings button starts hidden.
 */
using Framework.Event;
using Game.Scripts.Entity;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.UI;
using UnityEngine;
using UnityEngine.UI;

public class GamePanel : UIBase
{
    [SerializeField] private Button noticeBut;
    [SerializeField] private Button MapBut;
    [SerializeField] private Button bubbleMsgBtn;
    [SerializeField] private Button _celebrityBtn;
    [SerializeField] private Button openGameBgBut;

    public const string NEED_MAP = "NeedMap";
    public override void OnInit()
    {
        base.OnInit();
        Debug.Log("GamePanel OnInit");
        AddComEvent();
        openGameBgBut.gameObject.SetActive(false);
        // NeedMap is read once at init, and a value that is not a bool makes the cast throw.
        MapBut.gameObject.SetActive(CurPanelData!= null && CurPanelData.ContainsKey(NEED_MAP) && (bool)CurPanelData[NEED_MAP]);
    }

    private void AddComEvent()
    {
        noticeBut.onClick.AutoClear(_eventGroup).AddListener(NoticeButOnClick);
        openGameBgBut.onClick.AutoClear(_eventGroup).AddListener(OpenGameBgButOnClick);
        MapBut.onClick.AutoClear(_eventGroup).AddListener(MapButOnClick);
        bubbleMsgBtn.onClick.AutoClear(_eventGroup).AddListener(BubbleMsgButOnClick);
        _celebrityBtn.onClick.AutoClear(_eventGroup).AddListener(CelebrityBtnOnClick);
    }

    private void MapButOnClick()
    {
        Init.UIRoot.Show<MapPanel>();
    }

    private void NoticeButOnClick()
    {
        Init.UIRoot.Show<CommentBoardPanel>();
    }

    private void OpenGameBgButOnClick()
    {
        Init.UIRoot.Show<ChangeEffectPanel>();
    }

    private void OpenBugReporterUI()
    {
        Init.UIRoot.Show<BuglyPanel>();
    }

    private void BubbleMsgButOnClick()
    {
        // The bubble button toggles: if the input panel is already open, a click hides it instead
        // of showing it again.
        if (Init.UIRoot.GetTargetPanelIsOpen<BubbleMsgInputPanel>())
        {
            Init.UIRoot.Hide<BubbleMsgInputPanel>();
            return;
        }
        Init.UIRoot.Show<BubbleMsgInputPanel>();
    }

    private void CelebrityBtnOnClick()
    {
        Init.UIRoot.Show<CelebrityPanel>();
    }
}
