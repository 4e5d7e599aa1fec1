/*
 * Runs the login step. On entry it subscribes to account events and the enterScene response, then
 * loads the Login scene unless the loading state already did so. It then tries a token login or
 * shows the login panel. After a login, the player either creates a character or has account data
 * fetched. An AccountUpdateEvent sends an enter-scene request, and a successful server reply moves
 * the FSM to HomeState. Every subscription is released in OnExit.
 */
using System.Collections.Generic;
using Framework.Event;
using Framework.Event.Args;
using Framework.Exceptions;
using Framework.Log;
using Framework.Net;
using Framework.SceneFsm.Fsm;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Account.Events;
using Game.Scripts.UI;
using UnityEngine.SceneManagement;
using static Game.Script.Launcher.SelbeTor.Init;

namespace Framework.SceneFsm
{
    public class LoginState : SceneStateBase
    {
        /// <summary>
        /// Release handle returned by Init.Net.Listen; invoked and set to null in DestroyNetEvent.
        /// </summary>
        private          UnListen enterSceneUnListen;
        /// <summary>
        /// Release delegates for every Init.Event subscription, invoked and cleared together on
        /// exit.
        /// </summary>
        private readonly List<UnSubscribe> _unSubscribes = new List<UnSubscribe>();

        public override string GetSceneName()
        {
            return "Login";
        }

        public override void OnEnter(SceneState[] historyState)
        {
            HappyLog.Debug("EnterLogin!");
            // Handlers are registered before UserLogin so events raised by the token login attempt
            // are not missed.
            EnrollNetEvent();
            LoadLoginScene(historyState);
            UserLogin();
        }

        public override void OnUpdate()
        {
            
        }

        public override void OnExit()
        {
            DestroyNetEvent();
            SceneStateTool.FireExitSceneEvent();
            ClearSceneUIPanel();
            
            // Pairs with the Account.Init call made in EnrollNetEvent on each entry.
            Account.DestroyEventListen();
        }

        private void EnrollNetEvent()
        {
            Account.Init();

            _unSubscribes.Add(Init.Event.Subscribe<LoginEvent>(OnLoginCallBack));
            _unSubscribes.Add(Init.Event.Subscribe<LoginFailEvent>(OnLoginFailCallBack));
            _unSubscribes.Add(Init.Event.Subscribe<CreatePlayerSuccessEvent>(OnPlayerModelReadyCallBack));
            _unSubscribes.Add(Init.Event.Subscribe<AccountUpdateEvent>(OnAccountReadyCallBack));
            _unSubscribes.Add(Init.Event.Subscribe<HappyExceptionEvent>(HappyExceptionCallBack));
            enterSceneUnListen = Init.Net.Listen<Msg.enterSceneResp>(EnterSceneRespCallBack, false);
        }

        private void DestroyNetEvent()
        {
            for (var i = 0; i < _unSubscribes.Count; i++)
            {
                // The null check lets a null release delegate in the list be skipped.
                _unSubscribes[i]?.Invoke();
            }

            // Cleared so a later entry does not invoke the same release delegates a second time.
            _unSubscribes.Clear();


            enterSceneUnListen?.Invoke();
            enterSceneUnListen = null;
        }

        private void UserLogin()
        {
            // With a stored token, no page is shown yet. If the token login fails,
            // OnLoginFailCallBack opens the login panel instead.
            if (Account.HasToken())
            {
                Account.TokenLogin(Init.Net.Sign);
                LogInLoading("尝试 Token 登录");
                return;
            }

            OnOpenLoginPage();
        }

        private void OnLoginCallBack(LoginEvent e)
        {
            LogInLoading("登录成功");
            HappyLog.Debug("收到登录事件"+ e.isNeedCreate);
            // An existing character only needs its account data. The AccountUpdateEvent handler is
            // what moves on toward the home scene.
            if (!e.isNeedCreate)
            {
                HappyLog.Debug("收到登录事件后，不需要创建角色");
                Account.FetchAccountFromNet();
                return;
            }

            HappyLog.Debug("跳转创建角色页:");
            OnOpenCreatePlayerPage();
        }

        private void OnLoginFailCallBack(LoginFailEvent e)
        {
            HappyLog.Debug($"{e.LoginType} 失败:{e.ErrorCode} : {ErrorCodeTable.GetMsg(e.ErrorCode)}");
            // Only a failed token login opens the login panel. For other login types only the
            // error toast appears.
            if (e.LoginType == LoginType.Token)
            {
                OnOpenLoginPage(); 
            }
           
            UIToast.ToastErrorCode(e.ErrorCode);
        }

        private void OnPlayerModelReadyCallBack(CreatePlayerSuccessEvent e)
        {
            HappyLog.Debug("收到创建角色事件");
            Account.FetchAccountFromNet();
            RegisterReport();
        }

        private void OnAccountReadyCallBack(AccountUpdateEvent e)
        {
            HappyLog.Debug("收到用户数据更新,Account 已经ok");
            ChangeSceneToHome();
        }

        private void HappyExceptionCallBack(HappyExceptionEvent e)
        {
            // 本地token失效
            if (e.code == 4410)
            {
                HappyLog.Debug("本地Token失效");
            }
        }

        private void LoadLoginScene(SceneState[] historyState)
        {
            // Index 1 of historyState is checked, so the array needs at least two entries. If that
            // entry is LoadingState, the active scene is treated as already loaded and the finish
            // event fires at once.
            if (historyState[1] != SceneState.LoadingState)
            {
                //需要自行加载
                SceneManager.sceneLoaded += OnSceneLoaded;
                SceneManager.LoadScene(this.GetSceneName());
            }
            else
            {
                //有loadingState代为加载
                SceneStateTool.FireSceneFinishEvent(SceneManager.GetActiveScene());
            }
        }

        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            SceneManager.sceneLoaded -= OnSceneLoaded;
            SceneStateTool.FireSceneFinishEvent(scene);
        }


        private void ChangeSceneToHome()
        {
            SceneStateTool.SendEnterSceneReqToServer("01",Account.Uid);
        }

        private void EnterSceneRespCallBack(Msg.enterSceneResp data)
        {
            // The state changes only when the server response is accepted. Otherwise the FSM stays
            // in LoginState.
            if (SceneStateTool.EnterSceneRespByServer(data))
            {
                sceneFsmComponent.ChangeSceneState(SceneState.HomeState, true);
            }
        }

        private void OnOpenCreatePlayerPage()
        {
            UIRoot.Show<ChoicePlayerModelPanel>();
        }

        private void OnOpenLoginPage()
        {
            UIRoot.Show<LoginPanel>();
        }
    }
}
