/*
 * Drives the loading step between scenes. On entry it loads the "Loading" scene through Unity's
 * SceneManager and waits for the sceneLoaded callback. It then fires the scene-finish event and
 * shows a LoadingPanel carrying the target name and state. Those were stored earlier by
 * SetGotoSceneState, so that call must come before entry. Otherwise the panel gets their default
 * values.
 */
using System.Collections.Generic;
using Framework.Log;
using Framework.SceneFsm.Fsm;
using UnityEngine.SceneManagement;
using static Game.Script.Launcher.SelbeTor.Init;

namespace Framework.SceneFsm
{
    public class LoadingState : SceneStateBase
    {
        /// <summary>
        /// Target of the transition, read only when the panel opens after the scene has loaded.
        /// </summary>
        private string      gotoSceneName;
        private SceneState  gotoSceneState;

        public override string GetSceneName()
        {
            return "Loading";
        }

        public override void OnEnter(SceneState[] historyState)
        {
            HappyLog.Debug("EnterLoading!");
            LoadLoadingScene();
        }

        public override void OnUpdate()
        {
        }


        public override void OnExit()
        {
            ClearSceneUIPanel();
            SceneStateTool.FireExitSceneEvent();
        }

        public void SetGotoSceneState(SceneState gotoSceneState, string gotoSceneName)
        {
            this.gotoSceneName = gotoSceneName;
            this.gotoSceneState = gotoSceneState;
        }

        private void LoadLoadingScene()
        {
            // Registered before LoadScene so the handler is in place when sceneLoaded fires for
            // this load.
            SceneManager.sceneLoaded  += OnSceneLoaded;
            SceneManager.LoadScene(this.GetSceneName());
        }

        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            // Unhooked first so the handler runs for this one load and not for later scene loads.
            SceneManager.sceneLoaded -= OnSceneLoaded;
            SceneStateTool.FireSceneFinishEvent(scene);

            OnReadyGaming();
        }

        private void OnReadyGaming()
        {
            OpenLoadingPanel();
        }

        private void OpenLoadingPanel()
        {
            var args = new Dictionary<string, object>();
            // The panel receives these values only through these string keys.
            args.Add("GotoSceneName",      gotoSceneName);
            args.Add("GotoSceneState",     gotoSceneState);
            UIRoot.Show<LoadingPanel>(args, null);
        }
    }
}
