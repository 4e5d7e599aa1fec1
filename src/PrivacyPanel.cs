/*
 * Consent dialog. Two buttons open the privacy and user agreements. Accepting hides the dialog and
 * then runs the "OnYesAction" callback from the panel data. Declining hides it and quits the
 * application. Every OnShow adds the four button listeners again through AutoClear with
 * _eventGroup.
 */
using Framework.Event;
using System;
using UnityEngine;
using UnityEngine.UI;
using Game.Scripts.UI;
using Game.Script.Launcher.SelbeTor;
/*----------------
 * @desc: 隐私界面
 * -------------*/
public class PrivacyPanel : UIBase
{
    [SerializeField]
    private Button yesBtn;
    [SerializeField]
    private Button noBtn;
    [SerializeField]
    private Button privacyBtn;
    [SerializeField]
    private Button agreementBtn;

    [SerializeField]
    private GameObject _panel;

    public override void OnShow() {

        
        // "OnYesAction" may be missing or not an Action; the as-cast then yields null and
        // accepting only hides the dialog.
        var yesAction = CurPanelData["OnYesAction"] as Action;


        privacyBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            Init.OpenPrivacy();
        });
        agreementBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            Init.OpenAgreement();
        });

        yesBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
           // Hides the dialog first, then runs the callback.
           Init.UIRoot.Hide<PrivacyPanel>();
            yesAction?.Invoke();
        });

        noBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
           Init.UIRoot.Hide<PrivacyPanel>();
            Application.Quit();
        });

    }

}
