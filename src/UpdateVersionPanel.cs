/*
 * Shows the download message from the "LaunchConfig" panel data, and its button opens that
 * config's download URL.
 */
using Framework.Event;
using Framework.Event.Args;
using Game.Script;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 适配低版本的更新面板
/// </summary>
public class UpdateVersionPanel : UIBase
{
    [SerializeField] private Text _text;
    [SerializeField] private Button _downloadBtn;
    
    public override void OnInit()
    {
        base.OnInit();
        var launchConfig = CurPanelData["LaunchConfig"] as Framework.Config.LaunchConfig;
        _text.text = launchConfig.downloadMsg;
        
        _downloadBtn.onClick.AddListener(() =>
        {
            //打开下载地址
            Application.OpenURL(launchConfig.downloadURL);
        });
    }

    public override void OnHide()
    {
        base.OnHide();
        // Clears the click listener added in OnInit, so showing the panel again does not stack a
        // second URL handler.
        _downloadBtn.onClick.RemoveAllListeners();
    }
}
