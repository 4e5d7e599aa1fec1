/*
 * Runs the login screen with guest login, a verification-code panel and an optional password
 * login. On init the password and local login buttons are hidden, and a coroutine downloads a
 * review config. The password button is shown only if that config has an entry marked reviewing
 * with versionCode 104. Each button hides this panel after starting its action, and OnHide removes
 * the button listeners added in OnInit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Framework.Event;
using Framework.Net;
using Framework.Tool;
using UnityEngine.UI;
using Game.Script.Launcher.SelbeTor;
using Framework.Log;
using Framework.Config;
using Framework.Event.Args;
using LitJson;
using Msg;
using UnityEngine.Networking;
using Launcher = Game.Script.Launcher;

namespace Game.Scripts.UI
{
    //登录页面
    public class LoginPanel : UIBase
    {
        [SerializeField] Button localLoginButton;
        [SerializeField] Button verificationCodeButton;
        
        [SerializeField] Button pwdLoginButton;

        public override void OnInit()
        {
            base.OnInit();
            pwdLoginButton.gameObject.SetActive(false);
            localLoginButton.gameObject.SetActive(false);
            localLoginButton.gameObject.SetActive(false);

            StartCoroutine(GetReviewConfig());
            
            localLoginButton.onClick.AddListener(OnLoginFunction);

            pwdLoginButton.onClick.AddListener(OnPwdLoginFunction);

            verificationCodeButton.onClick.AddListener(OnverificationLogin);
        }

        System.Collections.IEnumerator GetReviewConfig()
        {
            // The using declaration disposes the request when the coroutine ends, on every exit
            // path including yield break.
            using var webRequest = UnityWebRequest.Get("https://assets.example/conf/AppleReviewConfig.json");
            yield return webRequest.SendWebRequest();
            // On a network or HTTP error the failure is sent through SendFeiShu and logged, and
            // the password button stays hidden.
            if (webRequest.isHttpError || webRequest.isNetworkError)
            {
                Launcher.SelbeTor.Init.SendFeiShu("审核配置获取失败!" + webRequest.error);
                Debug.LogError("审核配置获取失败!" + webRequest.error);
                yield break;
            }

            var resJson = webRequest.downloadHandler.text;
            AppleReviewConfig reviewConfig;
            try
            {
                reviewConfig = JsonMapper.ToObject<AppleReviewConfig>(resJson);
            }
            catch (Exception e)
            {
                Launcher.SelbeTor.Init.SendFeiShu("审核配置解析失败!" + e.Message);
                Debug.LogError("审核配置解析失败!" + e.Message);
                yield break;
            }

            // The property pattern checks that both the config and its reviewing list are non-null
            // before the loop, which stops at the first matching entry.
            if (reviewConfig is {reviewing: { }})
            {
                foreach (var reviewConfigReviewing in reviewConfig.reviewing)
                {
                    if (reviewConfigReviewing.reviewing && reviewConfigReviewing.versionCode == 104)
                    {
                        pwdLoginButton.gameObject.SetActive(true);
                        yield break;
                    }
                }
            }
        }

        public override void OnShow()
        {
            base.OnShow();
            // Showing the login screen hides the loading screen.
            Launcher.SelbeTor.Init.UIRoot.Hide<LauncherUI>();
        }

        //访客登录按钮
        private void OnverificationLogin()
        {
            Launcher.SelbeTor.Init.UIRoot.Show<VerificationCodePanel>();
            Launcher.SelbeTor.Init.UIRoot.Hide<LoginPanel>();
        }

        private void OnLoginFunction()
        {
            // Guest login starts with the network layer's Sign value, and the panel hides right
            // away without waiting for the result.
            Launcher.SelbeTor.Init.Account.GuestLogin(Launcher.SelbeTor.Init.Net.Sign);
            Launcher.SelbeTor.Init.UIRoot.Hide<LoginPanel>();
        }

        private void OnPwdLoginFunction()
        {
            Launcher.SelbeTor.Init.UIRoot.Show<PwdLoginPanel>();
            Launcher.SelbeTor.Init.UIRoot.Hide<LoginPanel>();
        }

        public override void OnHide()
        {
            base.OnHide();
            verificationCodeButton.onClick.RemoveListener(OnverificationLogin);
            localLoginButton.onClick.RemoveListener(OnLoginFunction);
            pwdLoginButton.onClick.RemoveListener(OnPwdLoginFunction);
        }
    }
}
