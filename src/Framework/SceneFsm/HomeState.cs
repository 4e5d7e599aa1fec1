/*
 * Scene state for the Home scene. It follows the same enter and exit flow as the other scene
 * states. Loading is skipped when the second history entry is LoadingState. Otherwise it waits for
 * Unity's sceneLoaded callback. Readiness starts ECS, shows three panels and notifies the server.
 */
using Framework.Event.Args;
using Framework.Event;
using Framework.Log;
using Framework.SceneFsm.Fsm;
using Game.Script.Launcher.SelbeTor;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Framework.SceneFsm
{
    public class HomeState : SceneStateBase
    {
        public override string GetSceneName()
        {
            return "Home";
        }

        public override void OnEnter(SceneState[] historyState)
        {
            HappyLog.Debug("EnterHome!");
            SceneStateTool.AddEventListen();

            LoadHomeScene(historyState);
        }

        public override void OnUpdate()
        {

        }

        public override void OnExit()
        {
            SceneStateTool.FireExitSceneEvent();
            // Listeners are removed only after the exit event has been fired.
            SceneStateTool.DestroyEventListen();
            ClearSceneUIPanel();//清除舞台的UI所有面板
            Init.CloseECS();
        }

        private void LoadHomeScene(SceneState[] historyState)
        {
            // This needs historyState to hold an index 1. With LoadingState there, the currently
            // active scene is reported as finished.
            if (historyState[1] != SceneState.LoadingState)
            {
                // Registering before LoadScene ensures the callback sees this load.
                SceneManager.sceneLoaded += OnSceneLoaded;
                SceneManager.LoadScene(GetSceneName());
            }
            else
            {
                SceneStateTool.FireSceneFinishEvent(SceneManager.GetActiveScene());
                OnReadyGaming(); // 已经预加载过了,直接跳过
            }
        }

        //场景加载回调
        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            // The one-shot handler detaches itself before doing work, so later loads do not
            // retrigger it.
            SceneManager.sceneLoaded -= OnSceneLoaded;
            SceneStateTool.FireSceneFinishEvent(scene);
            OnReadyGaming();
        }

        private void OnReadyGaming()
        {
            // Order matters: ECS first, then the Home panels, then the server ready request.
            Init.InitECS();

            OpenGamePanel();
            SceneStateTool.SendSceneReadyReqToServer();
        }

        private void OpenGamePanel()
        {
            Init.UIRoot.Show<GamePanel>();
            Init.UIRoot.Show<PlayerHeadUI>();
            Init.UIRoot.Show<PlayerChatSystem>();
        }

    }
}
