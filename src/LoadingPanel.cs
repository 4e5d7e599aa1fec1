/*
 * Loading screen that starts an async scene switch as soon as it is initialized. OnInit reads the
 * target scene name and SceneState from the panel data, starts LoadScene and records the full
 * width of the progress bar. LoadScene requests the scene load, waits one frame, allows activation
 * and tells the scene state machine to change state.
 */
using Framework.SceneFsm;
using Game.Script.Launcher.SelbeTor;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// 加载页面
/// </summary>
public class LoadingPanel : UIBase
{
    [Tooltip("显示进度的文本")] public Text showText;
    [Tooltip("进度条背景图")] public Image progressBg;
    [Tooltip("显示进度的Image")] public Image showImage;

    private SceneState gotoSceneState;
    private string gotoSceneName;

    /// <summary>
    /// The width of progressBg, which is the length of a full progress bar.
    /// </summary>
    private float progressMaxWidth;

    private float currentProgress ;
    private float targetProgress ;

    public override void OnInit() {
        // The panel data must hold "GotoSceneName" as a string and "GotoSceneState" as a
        // SceneState.
        gotoSceneName = CurPanelData["GotoSceneName"] as string;
        gotoSceneState = (SceneState)CurPanelData["GotoSceneState"];

        StartCoroutine(LoadScene());
        
        currentProgress = targetProgress = 0;
        progressMaxWidth = progressBg.GetComponent<RectTransform>().sizeDelta.x;
    }

    public override void OnShow() { 
    }

    public override void OnHide() { 
    }


    private IEnumerator LoadScene()
    {
        AsyncOperation op = SceneManager.LoadSceneAsync(gotoSceneName);

        // Waits a single frame before allowing activation. The state change below is requested
        // right away, without waiting for the operation to finish.
        yield return null;
        op.allowSceneActivation = true;

        Init.sceneFsmComponent.ChangeSceneState(gotoSceneState,false);
    }
}
