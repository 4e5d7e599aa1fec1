/*
 * Drives the launcher as a chain of steps. OnEnter subscribes to the sign event and starts the
 * version check, which either shows the update panel and stops or passes on to the privacy step,
 * and that step leads to Connect. A failed connect comes back through the callback given to
 * Contect2Server, and a successful one comes back as a NetReceiveSignEvent. OnExit drops the
 * subscription.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Framework.Config;
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Framework.SceneFsm.Fsm;
using Game.Scripts.Account;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using UnityEngine.Networking;

namespace Framework.SceneFsm
{
    /// <summary>
    /// The start: a build older than the launch config names stops at UpdateVersionPanel; on the
    /// first launch the privacy terms must be accepted; then the game connects, and once the
    /// server's sign comes the pre-login heartbeat starts and LoginState follows.
    /// </summary>
    public class LauncherState : SceneStateBase
    {
        /// <summary>
        /// Stored as 1 once the terms are accepted; any other value, including none, asks again.
        /// </summary>
        private const string KV_PRIVACY_AGREED = "KV_PRIVACY_AGREED";

        private UnSubscribe _signUnSubscribe;

        public override string GetSceneName()
        {
            return Init.FirstSceneName;
        }

        public override void OnEnter(SceneState[] historyState)
        {
            HappyLog.Debug("EnterLauncher!");
            LogInLoading("启动游戏");
            // Subscribed before any connect starts, so a sign that arrives early is still heard.
            _signUnSubscribe = Init.Event.Subscribe<NetReceiveSignEvent>(OnReceiveSign);
            Init.StartCoroutine(CheckVersion());
        }

        /// <summary>
        /// A build older than the launch config names stops at UpdateVersionPanel; where no config
        /// can be had the start goes on.
        /// </summary>
        private IEnumerator CheckVersion()
        {
            if (!string.IsNullOrEmpty(AppConst.LaunchConfigUrl))
            {
                // The using statement disposes the request when the coroutine ends, by either
                // exit.
                using var request = UnityWebRequest.Get(AppConst.LaunchConfigUrl);
                yield return request.SendWebRequest();
                LaunchConfig config = null;
                try
                {
                    // Parsing is tried even when the request failed; a parse error is logged, with
                    // the request's own error preferred, and the start goes on.
                    config = JsonUtility.FromJson<LaunchConfig>(request.downloadHandler.text);
                }
                catch (ArgumentException e)
                {
                    HappyLog.error("启动配置获取失败!" + (request.error ?? e.Message));
                }
                // All three must hold to stop here: a successful request, a parsed config and a
                // version code above 104. For example, 105 stops and 104 goes on.
                if (request.result == UnityWebRequest.Result.Success && config != null && config.versionCode > 104)
                {
                    Init.UIRoot.Show<UpdateVersionPanel>(new Dictionary<string, object> { { "LaunchConfig", config } });
                    yield break;
                }
            }
            AskPrivacy();
        }

        private void AskPrivacy()
        {
            if (Init.KV.GetInt(KV_PRIVACY_AGREED, 0) == 1)
            {
                Connect();
                return;
            }
            Init.UIRoot.Show<PrivacyPanel>(new Dictionary<string, object>
            {
                {
                    "OnYesAction", (Action)(() =>
                    {
                        // Saved before connecting, so the panel is not shown on the next launch.
                        Init.KV.SetInt(KV_PRIVACY_AGREED, 1);
                        Connect();
                    })
                }
            });
        }

        public override void OnUpdate()
        {
        }

        public override void OnExit()
        {
            // Set to null after the first call, so a second OnExit does nothing.
            _signUnSubscribe?.Invoke();
            _signUnSubscribe = null;
        }

        private void Connect()
        {
            LogInLoading("连接服务器");
            Init.Net.Contect2Server(() =>
            {
                LogInLoading("连接服务器失败");
                // Retry passes Connect itself, so every failure offers another attempt.
                Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig("连接服务器失败，重试", Connect, null, false));
            });
        }

        private void OnReceiveSign(NetReceiveSignEvent e)
        {
            LogInLoading("连接成功");
            // The heartbeat starts at the pre-login interval with the sign that was just received.
            HeartBeatManager.Instance.StartHeartBeat(Init.Net.Sign, HeartBeatManager.PreLoginTimeInterval);
            Init.sceneFsmComponent.ChangeSceneState(SceneState.LoginState);
        }
    }
}
