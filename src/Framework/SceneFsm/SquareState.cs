/*
 * Runs the Square scene as a state of the scene state machine. Entering registers the scene's
 * network listeners, loads the Square scene unless the previous state was LoadingState, then
 * starts ECS, opens the game panels and sends the scene-ready request. Exiting undoes this: it
 * fires the exit event, removes the listeners, resets the UI and closes ECS.
 */
using System.Collections.Generic;
using Framework.Log;
using Game.Scripts.UI;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;
using Init = Game.Script.Launcher.SelbeTor.Init;


namespace Framework.SceneFsm
{
    public class SquareState : Fsm.SceneStateBase
    {
        public override string GetSceneName()
        {
            return "Square";
        }

        public override void OnEnter(SceneState[] historyState)
        {
            HappyLog.Debug("EnterSquare!");
            SceneStateTool.AddEventListen();
            LoadSquareScene(historyState);
        }

        public override void OnUpdate()
        {
        }

        public override void OnExit()
        {
            SceneStateTool.FireExitSceneEvent();
            SceneStateTool.DestroyEventListen();
            ClearSceneUIPanel();
            SelbeTor.Init.CloseECS();
        }

        private void LoadSquareScene(SceneState[] historyState)
        {
            // Index 1 holds the state before this one. After LoadingState, the active scene is
            // used as it is and no load is started.
            if (historyState[1] != SceneState.LoadingState)
            {
                SceneManager.sceneLoaded += OnSceneLoaded;
                SceneManager.LoadScene(GetSceneName());
            }
            else
            {
                SceneStateTool.FireSceneFinishEvent(SceneManager.GetActiveScene());
                OnReadyGaming();
            }
        }

        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            // The handler unsubscribes first, so it runs once per load even though sceneLoaded
            // fires for every later scene.
            SceneManager.sceneLoaded -= OnSceneLoaded;
            SceneStateTool.FireSceneFinishEvent(scene);
            OnReadyGaming();
        }

        private void OnReadyGaming()
        {
            // ECS and the panels are set up before the scene-ready request goes out, which is sent
            // last.
            Init.InitECS();
            OpenGamePanel();
            SceneStateTool.SendSceneReadyReqToServer();
        }

        private void OpenGamePanel()
        {
            // NeedMap is passed as true in the data handed to GamePanel.
            var datas = new Dictionary<string, object>
            {
                {"NeedMap", true}
            };
            SelbeTor.Init.UIRoot.Show<GamePanel>(datas);
            SelbeTor.Init.UIRoot.Show<PlayerHeadUI>();
            SelbeTor.Init.UIRoot.Show<PlayerChatSystem>();
        }
    }
}
