/*
 * Runs the phone-and-verification-code login form around a small state machine for the send-code
 * control. IDLE hides the send button and CANSEND shows it. SENDING shows a sending message while
 * a code request is pending, and WAITTING runs the CountDown coroutine before another send is
 * allowed. Input changes go through RefreshAll, which updates the login image and, unless a send
 * or countdown is under way, picks IDLE or CANSEND from the phone length. Both GetVerificationCode
 * and Login prefix the number with "+86" before passing it to AccountManager.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using DG.Tweening;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Account;
using Game.Scripts.UI;
using Msg;
using WebSocketSharp;
using UnityEngine;
using UnityEngine.UI;
using Framework.Net;

public class VerificationCodePanel : UIBase
{
    /// <summary>
    /// Seconds counted by CountDown before the send button comes back.
    /// </summary>
    private const int TIME_INTERVEL = 60;
    private const int PHONE_LIMIT = 11;
    private const int CODE_LIMIT = 4;
    
    [Header("输入框")]
    [SerializeField]
    private InputField _verificationCodeInput;
    [SerializeField]
    private InputField _phoneNumberInput;
    
    [Header("按钮")]
    [SerializeField]
    private Button _loginBtn;
    [SerializeField]
    private Button _clearTextBtn;
    [SerializeField]
    private Button _getCodeBtn;
    [SerializeField]
    private Button _returnBtn;
    
    [Header("倒计时文字")]
    [SerializeField]
    private Text _timeCountdownText;

    [Header("协议相关控件")]
    [SerializeField]
    private GameObject _agreementText;
    [SerializeField]
    private Toggle _agreementToggle;
    [SerializeField]
    private Button _privacyBtn;
    [SerializeField]
    private Button _serviceBtn;
    
    [SerializeField]
    private Image _loginImg;
    
    [SerializeField]
    private Button _fakeAgreeBtn;

    /// <summary>
    /// Changed through SetStatus, except that CountDown writes CANSEND directly when it finishes.
    /// </summary>
    private Status _currentStatus;

    private Coroutine _countDownCoroutine;
    
    enum Status
    {
        IDLE,
        CANSEND,
        SENDING,
        WAITTING,
    }

    private void RefreshAll()
    {
        RefreshLoginBtn();
        // The status is left alone while a request or countdown is running, so typing cannot bring
        // the send button back early.
        if (_currentStatus == Status.SENDING || _currentStatus == Status.WAITTING)
        {
            return;
        }

        // Example: 11 characters give CANSEND, while 10 characters or an empty field give IDLE.
        // Digit rules are checked later, by the regex.
        if (!_phoneNumberInput.text.IsNullOrEmpty() && _phoneNumberInput.text.Length == PHONE_LIMIT)
        {
            SetStatus(Status.CANSEND);
            return;
        }
        
        SetStatus(Status.IDLE);

    }

    void SetStatus(Status status)
    {
        _currentStatus = status;
        switch (_currentStatus)
        {
            case Status.IDLE:
                _getCodeBtn.gameObject.SetActive(false);
                _timeCountdownText.gameObject.SetActive(false);
                break;
            case Status.CANSEND:
                _getCodeBtn.gameObject.SetActive(true);
                _timeCountdownText.gameObject.SetActive(false);
                break;
            case Status.SENDING:
                _getCodeBtn.gameObject.SetActive(false);
                _timeCountdownText.gameObject.SetActive(true);
                _timeCountdownText.text = "发送中....";
                break;
            // WAITTING keeps the button hidden and the text visible as SENDING left them; the
            // coroutine only rewrites the text.
            case Status.WAITTING:
                // 启动倒计时协程
                _countDownCoroutine = StartCoroutine(CountDown());
                break;
        }
    }

    public override void OnInit()
    {
        _serviceBtn.onClick.AutoClear(_eventGroup).AddListener(OpenServiceAgreement);
        _privacyBtn.onClick.AutoClear(_eventGroup).AddListener(OpenPrivacyAgreement);
        _fakeAgreeBtn.onClick.AutoClear(_eventGroup).AddListener(AgreeAgreement);
        _phoneNumberInput.onValueChanged.AutoClear(_eventGroup).AddListener(OnPhoneNumberValueChange);
        _clearTextBtn.onClick.AutoClear(_eventGroup).AddListener(() =>
        {
            _phoneNumberInput.text = "";
        });
        _verificationCodeInput.onValueChanged.AutoClear(_eventGroup).AddListener(OnCodeChange);
        _returnBtn.onClick.AutoClear(_eventGroup).AddListener(ClosePanel);
        _getCodeBtn.onClick.AutoClear(_eventGroup).AddListener(GetVerificationCode);
        _loginBtn.onClick.AutoClear(_eventGroup).AddListener(Login);
        // 读取缓存的手机号
        _phoneNumberInput.text = AccountManager.Instance.GetCachePhoneNumber();
        // Called once so the state and the login image match the cached number loaded above.
        RefreshAll();
    }

    public override void OnHide()
    {
        base.OnHide();
        // Stops any running countdown so it cannot bring the button back after the panel is
        // hidden.
        if (_countDownCoroutine != null)
        {
            StopCoroutine(_countDownCoroutine);
            _countDownCoroutine = null;
        }
        SetStatus(Status.IDLE);
        _phoneNumberInput.text = "";
        _verificationCodeInput.text = "";
    }

    private void ClosePanel()
    {
        Init.UIRoot.Show<LoginPanel>(null);
        Init.UIRoot.Hide<VerificationCodePanel>();
    }
    
    private void OnCodeChange(string arg0)
    {
        RefreshAll();
    }
    
    private void OnPhoneNumberValueChange(string arg0)
    {
        RefreshAll();
    }
    
    private void Login()
    {
        if (IsLegal())
        {
            // The regex requires 11 digits with a leading 1 and a second digit from 3 to 9. A
            // number whose second digit is 2 is rejected here even though IsLegal passed.
            if (!Regex.IsMatch(_phoneNumberInput.text, @"^1[3456789]\d{9}$"))
            {
                Init.UIToast.Toast("请输入正确的手机号");
                return;
            }
            // On success the callback hides this panel. The code is trimmed, but the phone number
            // is sent as typed.
            AccountManager.Instance.VerificationCodeLogin(_verificationCodeInput.text.Trim(), Init.Net.Sign,"+86"+ _phoneNumberInput.text, () => {
                Init.UIRoot.Hide<VerificationCodePanel>();
            });
        }
        else
        {
            // Only the first failing check is reported, in this order: the agreement (a shake, no
            // toast), then the phone length, then the code length.
            if (!_agreementToggle.isOn)
            {
                _agreementText.transform.DOShakePosition(0.2f, new Vector3(20, 0, 0), 0, 180, transform).SetLoops(2, LoopType.Yoyo);
                return;
            }

            if (_phoneNumberInput.text.Length != PHONE_LIMIT)
            {
                Init.UIToast.Toast("请输入手机号");
                return;
            }

            if (_verificationCodeInput.text.Length != CODE_LIMIT)
            {
                Init.UIToast.Toast("请输入验证码");
                return;
            }
        }
    }

    private void GetVerificationCode()
    {
        if (!Regex.IsMatch(_phoneNumberInput.text, @"^1[3456789]\d{9}$"))
        {
            Init.UIToast.Toast("请输入正确的手机号");
            return;
        }
        // The response handler is registered through AutoClear. SENDING hides the send button
        // while the request is pending, and the number is cached for the next OnInit even if the
        // request later fails.
        AccountManager.Instance.GetVerificationCode("+86"+ _phoneNumberInput.text, Init.Net.Sign, OnGetVerificationCode).AutoClear(_eventGroup);
        SetStatus(Status.SENDING);
        Init.Account.SaveCachePhoneNumber(_phoneNumberInput.text);
    }

    private void OnGetVerificationCode(phoneNumberResp data)
    {
        // On failure the error code is toasted and the state drops to IDLE. RefreshAll then
        // restores CANSEND if the phone field still holds 11 characters.
        if (data.Code != 200)
        {
            Init.UIToast.ToastErrorCode(data.Code);
            SetStatus(Status.IDLE);
            RefreshAll();
            return;
        }
        SetStatus(Status.WAITTING);
    }

    /// <summary>
    /// Counts down from 60 to 0, which is 61 ticks of about one second each. Afterwards the button
    /// shows again and _currentStatus goes back to CANSEND.
    /// </summary>
    IEnumerator CountDown()
    {
        for (int timeLeft = TIME_INTERVEL; timeLeft >= 0; timeLeft--) {
            _timeCountdownText.text = "重新发送(" + timeLeft + "s)";
            yield return new WaitForSeconds(1);
        }
        
        // 倒计时结束,重置验证码显示
        _phoneNumberInput.interactable = true;
        _getCodeBtn.gameObject.SetActive(true);
        _timeCountdownText.gameObject.SetActive(false);
        // Written directly rather than through SetStatus, so no second coroutine starts; the lines
        // above set the button and text by hand to match CANSEND.
        _currentStatus = Status.CANSEND;
    }
    
    private void RefreshLoginBtn()
    {
        if (IsLegal())
        {
            _loginImg.DOFade(1f, 0.2f);
        }
        else
        {
            _loginImg.DOFade(0.5f, 0.2f);
        }
        // The clear button follows the phone field and is visible only while the field has text.
        _clearTextBtn.gameObject.SetActive(!_phoneNumberInput.text.IsNullOrEmpty());
    }
    


    private bool IsLegal()
    {
        // Checks lengths only; the digit rules are left to the regex in Login and
        // GetVerificationCode.
        return _agreementToggle.isOn && _phoneNumberInput.text.Length == PHONE_LIMIT && _verificationCodeInput.text.Length == CODE_LIMIT;
    }

    private void OpenServiceAgreement()
    {
        Init.OpenAgreement();
    }
    
    private void OpenPrivacyAgreement()
    {
        Init.OpenPrivacy();
    }

    private void OpenAgreement(AgreementPanel.AgreementType agreementType)
    {
        Init.OpenAgreement();
    }

    private void AgreeAgreement()
    {
        // WithoutNotify changes the toggle without raising its onValueChanged, so RefreshAll is
        // called here to pick up the change.
        _agreementToggle.SetIsOnWithoutNotify(!_agreementToggle.isOn);
        RefreshAll();
    }
    
}
