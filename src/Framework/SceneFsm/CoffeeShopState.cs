/*
 * Scene state for the CoffeeShop scene. On enter it registers event listeners and loads the scene,
 * unless the history shows LoadingState already did. Either path then fires the scene-finished
 * event, starts ECS, opens four UI panels and sends the scene-ready request to the server. On exit
 * it fires the exit event, removes listeners, clears panels and closes ECS.
 */
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Framework.SceneFsm.Fsm;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Framework.SceneFsm
{
    public class CoffeeShopState : SceneStateBase
    {
        public override string GetSceneName()
        {
            return "CoffeeShop";
        }

        public override void OnEnter(SceneState[] historyState)
        {
            HappyLog.Debug("CoffeeShop!");
            SceneStateTool.AddEventListen();

            LoadCoffeeShopScene(historyState);
        }

        public override void OnUpdate()
        {

        }

        public override void OnExit()
        {
            // The exit event is fired before DestroyEventListen removes the listeners that OnEnter
            // added.
            SceneStateTool.FireExitSceneEvent();
            SceneStateTool.DestroyEventListen();
            ClearSceneUIPanel();//清除舞台的UI所有面板
            Init.CloseECS();
        }

        private void LoadCoffeeShopScene(SceneState[] historyState)
        {
            // historyState[1] is read, so the array needs at least two entries. When that entry is
            // LoadingState, the active scene is taken as already loaded and no load starts.
            if (historyState[1] != SceneState.LoadingState)
            {
                // The handler is subscribed before LoadScene so that the sceneLoaded callback for
                // this load is not missed.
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
            // It unsubscribes first, so a later scene load does not run the ready steps again.
            SceneManager.sceneLoaded -= OnSceneLoaded;
            SceneStateTool.FireSceneFinishEvent(scene);
            OnReadyGaming();
        }

        private void OnReadyGaming()
        {
            // ECS starts before the panels open and before the server hears the scene is ready.
            // OnExit closes it again.
            Init.InitECS();

            OpenGamePanel();
            SceneStateTool.SendSceneReadyReqToServer();
        }

        private void OpenGamePanel()
        {
            Init.UIRoot.Show<GamePanel>();
            Init.UIRoot.Show<PublicMicAnchorPanel>();
            Init.UIRoot.Show<PlayerHeadUI>();
            Init.UIRoot.Show<PlayerChatSystem>();
        }

    }
}
