/*
 * Shows either the privacy or the service agreement in a scrollable panel. OnInit clears the texts
 * and wires the return button to hide the panel. OnShow reads the agreement type from the panel
 * data, loads that entry's title and body from TableData.TextConfigs, and scrolls to the top.
 * OnHide clears everything again through ResetUI.
 */
using Framework.Event;
using UnityEngine;
using UnityEngine.UI;
using static Game.Script.Launcher.SelbeTor.TableData;
using Game.Script.Launcher.SelbeTor;
using Framework.Net;

/*----------------
 * @desc: 隐私协议，用户协议界面
 * -------------*/
public class AgreementPanel : UIBase
{
    //导出协议类型
    public enum AgreementType
    {
        /// <summary>
        /// The enum values are also the TextConfigs row ids read in OnShow: 1 loads row 1 and 2
        /// loads row 2.
        /// </summary>
        PrivacyAgreement = 1,//隐私协议
        ServiceAgreement = 2,//服务协议
    }

    private UnListen _unListen;

    [SerializeField]
    private Text _agreementText;
    [SerializeField] private Button _returnBtn;

    [SerializeField]
    private Text _title;
    [SerializeField]
    private ScrollRect _scrollView;


   
    public override void OnInit()
    {
        ResetUI();
        _returnBtn.onClick.AddListener(CloseOnClick);


    }
    public override void OnShow() {
        
        
        base.OnShow();
        // The panel data must hold an "AgreementType" entry that casts to this enum. Any other
        // value reaches the default case, which leaves the empty texts set by ResetUI.
        AgreementType agreementType = (AgreementType)CurPanelData["AgreementType"];
        
        switch (agreementType)
        {
            case AgreementType.PrivacyAgreement:
                
                _title.text = TableData.TextConfigs.Get((int)AgreementType.PrivacyAgreement).title;
                
                _agreementText.text = TableData.TextConfigs.Get((int)AgreementType.PrivacyAgreement).content;
                break;
            
            case AgreementType.ServiceAgreement:

                _title.text = TableData.TextConfigs.Get((int)AgreementType.ServiceAgreement).title;
                _agreementText.text = TableData.TextConfigs.Get((int)AgreementType.ServiceAgreement).content;
                
                break;
            
            default:
                
                break;
        }
        // A normalized value of 1 is the top of the vertical range, so each show starts at the
        // first line wherever the last view was scrolled.
        _scrollView.verticalNormalizedPosition = 1f;
    }

    public override void OnHide() {
        
        base.OnHide();
        ResetUI();
        
    }

    private void ResetUI()
    {
        // Invokes the stored cleanup callback, if one is set, and drops it so it is not invoked
        // twice.
        _unListen?.Invoke();
        _unListen = null;
        _agreementText.text = "";
        _title.text = "";
        _returnBtn.onClick.RemoveAllListeners();

    }
    private void CloseOnClick()
    {
        Init.UIRoot.Hide<AgreementPanel>();
    }

}
