/*
 * Runs the phone-and-password login form. OnInit resets the fields and wires every control. OnHide
 * resets again, which also strips all listeners, so OnInit must run before the panel is used
 * again. Input and agreement changes go through RefreshLoginBtn, which fades the login image to
 * full or half opacity according to CanLogin. OnLogin checks the agreement first and only then the
 * credentials.
 */
using System.Collections.Generic;
using DG.Tweening;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Account;
using Game.Scripts.UI;
using UnityEngine;
using UnityEngine.UI;
using Framework.Net;
public class PwdLoginPanel : UIBase
{
    /// <summary>
    /// Required length of the phone number text. CanLogin compares for equality, so 10 or 12
    /// characters both fail.
    /// </summary>
    private const int PHONE_LIMIT = 11;
    private UnListen _unListen;
    [SerializeField]
    private InputField _pwdInput;
    [SerializeField]
    private InputField _phoneNumberInput;
    [SerializeField]
    private Button _loginBtn;
    [SerializeField]
    private Button _clearTextBtn;
    [SerializeField]
    private Button _fakeAgreeBtn;
    [SerializeField]
    private GameObject _agreementText;
    [SerializeField]
    private Button _returnBtn;
    [SerializeField]
    private Toggle _agreementToggle;
    [SerializeField]
    private Button _privacyBtn;
    [SerializeField]
    private Button _serviceBtn;
    
    [SerializeField]
    private Image _loginImg;

    public override void OnInit()
    {
        // Reset runs first because it strips every listener; running it after the AddListener
        // calls would remove them again.
        ResetUI();
        _serviceBtn.onClick.AddListener(() => { Init.OpenAgreement();});
        _privacyBtn.onClick.AddListener(()=> { Init.OpenPrivacy();});
        _returnBtn.onClick.AddListener(Close);
        _loginBtn.onClick.AddListener(OnLogin);
        _fakeAgreeBtn.onClick.AddListener(() =>
        {
            // WithoutNotify keeps OnAgreeButton from firing, so the refresh below runs once per
            // click.
            _agreementToggle.SetIsOnWithoutNotify(!_agreementToggle.isOn);
            RefreshLoginBtn();
        });
        _phoneNumberInput.onValueChanged.AddListener(OnPhoneNumberValueChange);
        _pwdInput.onValueChanged.AddListener(OnCodeChange);
        _agreementToggle.onValueChanged.AddListener(OnAgreeButton);
        _clearTextBtn.onClick.AddListener(() =>
        {
            _phoneNumberInput.text = "";
        });
        
    }

    public override void OnHide()
    {
        base.OnHide();
        ResetUI();
    }

    private void Close()
    {
        Init.UIRoot.Show<LoginPanel>(null);
        Init.UIRoot.Hide<PwdLoginPanel>();
    }
    
    private void OpenAgreement(AgreementPanel.AgreementType agreementType)
    {
        var data = new Dictionary<string, object>()
        {
            {"AgreementType", agreementType}
        };
        Init.UIRoot.Show<AgreementPanel>(data);
    }
    
    private void OnCodeChange(string password)
    {
        // Interactivity depends on the password length alone. The agreement and phone length
        // affect only the fade set by RefreshLoginBtn.
        _loginBtn.interactable = password.Length == 4;
        RefreshLoginBtn();
    }
    private void OnAgreeButton(bool isOn)
    {
        RefreshLoginBtn();
    }
    
    private void OnPhoneNumberValueChange(string phoneNumber)
    {
        RefreshLoginBtn();
        // The clear button is shown only while the phone field has text.
        _clearTextBtn.gameObject.SetActive(!string.IsNullOrEmpty(phoneNumber));
    }
    
    public void OnLogin()
    {
        if (_agreementToggle.isOn)
        {
            // Guest login runs only for the number and trimmed password pair written in this
            // condition; any other input gets an error toast.
            if (_phoneNumberInput.text.Equals("18888888888") && _pwdInput.text.Trim().Equals("1234"))
            {
                AccountManager.Instance.GuestLogin(Init.Net.Sign, _phoneNumberInput.text, _pwdInput.text.Trim());
            }
            else
            {
                Init.UIToast.Toast("账号或密码错误");
            }

            return;
        }
        // Without the agreement, the agreement text shakes sideways for 0.2 seconds, played twice
        // as a yoyo, and no login happens.
        _agreementText.transform.DOShakePosition(0.2f, new Vector3(20, 0, 0), 0, 180, transform).SetLoops(2, LoopType.Yoyo);
    }
    
    
    private void RefreshLoginBtn()
    {
        if (CanLogin())
        {
            _loginImg.DOFade(1f, 0.2f);
        }
        else
        {
            _loginImg.DOFade(0.5f, 0.2f);
        }
    }

    private bool CanLogin()
    {
        // Example: toggle on, an 11-character phone and a 4-character password give true; a
        // 3-character password gives false.
        return _agreementToggle.isOn && _phoneNumberInput.text.Length == PHONE_LIMIT && _pwdInput.text.Length == 4;
    }

    private void ResetUI()
    {
        _unListen?.Invoke();
        _unListen = null;
        _loginBtn.onClick.RemoveAllListeners();
        _fakeAgreeBtn.onClick.RemoveAllListeners();
        _clearTextBtn.onClick.RemoveAllListeners();
        _privacyBtn.onClick.RemoveAllListeners();
        _serviceBtn.onClick.RemoveAllListeners();
        _agreementToggle.onValueChanged.RemoveAllListeners();
        _phoneNumberInput.onValueChanged.RemoveAllListeners();
        _pwdInput.onValueChanged.RemoveAllListeners();
        _returnBtn.onClick.RemoveAllListeners();
        // The fields are emptied after the listeners are removed, so clearing them fires no
        // refresh handlers.
        _clearTextBtn.gameObject.SetActive(false);
        _phoneNumberInput.text = "";
        _pwdInput.text = "";
    }
}
