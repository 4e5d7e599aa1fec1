using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Framework.Base;
using Framework.ECS;
using Framework.Event;
using Framework.Exceptions;
using Framework.KV;
using Framework.Log;
using Framework.SceneFsm;
using Framework.Timer;
using Framework.Tool;
using Framework.UI;
using Framework.Voice;
using Game.Scripts.Account;
using Game.Scripts.UI;
using LitJson;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Game.Script.Launcher.SelbeTor
{
    /// <summary>
    /// The object of the first scene. It makes the framework parts in the order they need each
    /// other, shows the toast, confirm and launcher panels, loads the tables and last starts the
    /// scene state machine, which enters LauncherState. It lives across scenes; the rest of the
    /// game reaches the parts through its static members.
    /// </summary>
    public class Init : MonoBehaviour
    {
        public const string FirstSceneName = "Launcher";

        private static readonly HttpClient Http = new HttpClient();
        private static Init _instance;
        private static string _logoutToast;

        public static EventComponent Event { get; private set; }
        public static TimerComponent TimerMgr { get; private set; }
        public static IKV KV { get; private set; }
        public static Framework.Net.Net Net { get; private set; }
        public static UIRoot UIRoot { get; private set; }
        public static UIToast UIToast { get; private set; }
        public static Table.TableData Tables { get; private set; }
        public static Table.NetTableData NetTableData { get; private set; }
        public static VoiceComponent Voice { get; private set; }
        public static EcsWorld EcsWorld { get; private set; }
        public static SceneFsmComponent sceneFsmComponent { get; private set; }
        public static EventTracker EventTracker { get; private set; }
        public static AccountManager Account => AccountManager.Instance;
        public static FriendManager FriendManager => FriendManager.Instance;

        /// <summary>
        /// True once the application is quitting.
        /// </summary>
        public static bool IsQuit { get; private set; }

        /// <summary>
        /// Height of the on-screen keyboard, set by the platform while it is open.
        /// </summary>
        public static float KeyBoardHeight;

        private void Awake()
        {
            _instance = this;
            IsQuit = false;
            DontDestroyOnLoad(gameObject);
            // A restart begins with fresh managers.
            Singleton.ClearAll();

            Event = Add<EventComponent>();
            TimerMgr = Add<TimerComponent>();
            KV = new PlayerPrefsKV();
            Net = Add<Framework.Net.Net>();

            var uiRoot = new GameObject("UIRoot");
            uiRoot.transform.SetParent(transform, false);
            UIRoot = uiRoot.AddComponent<UIRoot>();
            UIRoot.OnInit();
            UIToast = new UIToast();
            UIRoot.Show<ToastPanel>();
            UIRoot.Show<ConfirmPanel>();
            UIRoot.Show<LauncherUI>();
            Instantiate(Resources.Load<GameObject>("Prefab/UI/BlackMaskPanel"), uiRoot.transform).name = "BlackMaskPanel";

            Tables = gameObject.AddComponent<Table.TableData>();
            Tables.LoadJson();
            NetTableData = gameObject.AddComponent<Table.NetTableData>();
            NetTableData.LoadNetJson();

            // Made now, so their listeners are in place before any message comes.
            _ = Account;
            _ = FriendManager;
            Voice = Add<VoiceComponent>();
            EcsWorld = Add<EcsWorld>();
            EventTracker = new EventTracker();
            sceneFsmComponent = Add<SceneFsmComponent>();
        }

        private T Add<T>() where T : BaseComponent
        {
            var component = gameObject.AddComponent<T>();
            component.OnInit();
            return component;
        }

        private void OnApplicationQuit()
        {
            IsQuit = true;
        }

        public new static Coroutine StartCoroutine(IEnumerator routine)
        {
            return ((MonoBehaviour)_instance).StartCoroutine(routine);
        }

        public static void InitECS()
        {
            EcsWorld.InitECS();
        }

        public static void CloseECS()
        {
            EcsWorld.CloseECS();
        }

        /// <summary>
        /// Starts the game afresh: the connection is closed, the hub and all it made are removed
        /// at the end of the frame, then the first scene is loaded with a new hub.
        /// </summary>
        public static void Restart()
        {
            HappyLog.Debug("重启游戏");
            Net.Close();
            Destroy(_instance.gameObject);
            // At most one new hub, however often this is called in a frame.
            SceneManager.sceneLoaded -= OnRestartSceneLoaded;
            SceneManager.sceneLoaded += OnRestartSceneLoaded;
            SceneManager.LoadScene(FirstSceneName);
        }

        private static void OnRestartSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            SceneManager.sceneLoaded -= OnRestartSceneLoaded;
            new GameObject("Init").AddComponent<Init>();
            if (_logoutToast != null) UIToast.Toast(_logoutToast);
            _logoutToast = null;
        }

        /// <summary>
        /// Forgets the saved login and goes back to the login page, where the error code, if one is
        /// given, is toasted.
        /// </summary>
        public static void Logout(int errorCode = 0)
        {
            Account.ClearToken();
            // The new hub's tables are not loaded when it starts, so the text is taken now.
            _logoutToast = errorCode == 0 ? null : ErrorCodeTable.GetMsg(errorCode);
            Restart();
        }

        public static void ExitVoiceRoom()
        {
            Voice.ExitTeamVoiceRoom();
            Voice.ExitPubMicVoiceRoom();
        }

        public static void OpenAgreement()
        {
            ShowAgreement(AgreementPanel.AgreementType.ServiceAgreement);
        }

        public static void OpenPrivacy()
        {
            ShowAgreement(AgreementPanel.AgreementType.PrivacyAgreement);
        }

        private static void ShowAgreement(AgreementPanel.AgreementType type)
        {
            UIRoot.Show<AgreementPanel>(new Dictionary<string, object> { { "AgreementType", type } });
        }

        /// <summary>
        /// The id the push service gave this device; null, as no push service runs here.
        /// </summary>
        public static string GetPushId()
        {
            return null;
        }

        /// <summary>
        /// A new player made a character.
        /// </summary>
        public static void RegisterReport()
        {
            HappyLog.Debug("新玩家注册: " + Account.Uid);
        }

        public static void SendFeiShu(string msg)
        {
            PostFeiShu(msg);
        }

        public static void SendFeiShuReport(string msg)
        {
            PostFeiShu(msg);
        }

        /// <summary>
        /// Posts a text to the Feishu bot of AppConst.FeiShuWebhook, or only logs it when none is set.
        /// </summary>
        private static async void PostFeiShu(string msg)
        {
            if (string.IsNullOrEmpty(AppConst.FeiShuWebhook))
            {
                HappyLog.Debug("飞书: " + msg);
                return;
            }
            var json = JsonMapper.ToJson(new Dictionary<string, object>
            {
                { "msg_type", "text" },
                { "content", new Dictionary<string, object> { { "text", msg } } }
            });
            try
            {
                await Http.PostAsync(AppConst.FeiShuWebhook, new StringContent(json, Encoding.UTF8, "application/json"));
            }
            catch (Exception e)
            {
                HappyLog.error("飞书发送失败: " + e.Message);
            }
        }
    }
}
