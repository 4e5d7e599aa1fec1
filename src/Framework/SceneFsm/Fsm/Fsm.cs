/*
 * SceneStateMgr keeps a five-slot history whose slot 0 is the current scene state.
 * ChangeSceneState exits the current state, pushes the target into the history and enters it with
 * the history passed in. The async route pushes and enters LoadingState instead, after telling it
 * the target and its scene name. OnInit must run first, because the state pool and the history
 * stay null until then. SceneStateBase is the contract each registered state implements.
 */
using System.Collections.Generic;
using Framework.Log;
using Game.Script;
using Game.Scripts.Base;
using Game.Scripts.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Framework.SceneFsm.Fsm
{
    /// <summary>  
    /// // 所有状态的基类  
    /// </summary>    
    public abstract class SceneStateBase
    {
        public abstract void OnEnter(SceneState[] historyState);

        public abstract void OnUpdate();

        public abstract void OnExit();

        public abstract string GetSceneName();

        protected void LogInLoading(string msg)
        {
            SelbeTor.Init.Event.Fire(new LoadingTextEvent(msg));
        }
        protected void ClearSceneUIPanel()
        {
            // While the application is quitting, the UI reset is skipped.
            if (SelbeTor.Init.IsQuit) return;

            SceneStateTool.ClearSceneUIPanel();
        }
    }

    /// <summary>  
    /// // 状态机的管理控制中心  
    /// </summary>
    public class SceneStateMgr
    {
        private Dictionary<SceneState, SceneStateBase> statePool;
        /// <summary>
        /// Newest first: index 0 is the current state, index 1 the one before it, and the oldest
        /// entry drops off on each push.
        /// </summary>
        private SceneState[] historyState;

        public void OnInit()
        {
            SignSceneState();
            InitHistoryState();
        }

        public void OnUpdate()
        {
            // States missing from the pool, such as the initial None, receive no update.
            if (statePool.ContainsKey(GetCurrentState()))
            {
                statePool[GetCurrentState()].OnUpdate();
            }
        }

        private void SignSceneState()
        {
            statePool = SceneStateFactory.GetSceneState();
        }

        public void ChangeSceneState(SceneState targetState, bool isAsync = false)
        {
            SceneState currentState = GetCurrentState();

            // Switching to None exits the current state and records None without entering
            // anything.
            if (targetState == SceneState.None)
            {
                if (currentState != SceneState.None)
                    statePool[currentState].OnExit();
                PushHistoryState(targetState);
                return;
            }

            if (statePool.ContainsKey(targetState))
            {
                if (isAsync)
                {
                    if (currentState != SceneState.None)
                        statePool[currentState].OnExit();
                    // On the async route, LoadingState becomes current and the target is not
                    // pushed here. Going from Square to Home leaves the history as [LoadingState,
                    // SquareState, …].
                    PushHistoryState(SceneState.LoadingState);
                    (statePool[SceneState.LoadingState] as LoadingState).SetGotoSceneState(targetState,
                        statePool[targetState].GetSceneName());
                    statePool[SceneState.LoadingState].OnEnter(historyState);
                }
                else
                {
                    if (currentState != SceneState.None)
                        statePool[currentState].OnExit();
                    PushHistoryState(targetState);
                    statePool[targetState].OnEnter(historyState);
                }
            }
            else
            {
                // An unknown target is only logged, and the current state keeps running.
                HappyLog.error($"Not Find State : {targetState}");
            }
        }

        private void InitHistoryState()
        {
            historyState = new SceneState[5];
            for (int i = 0; i < historyState.Length; i++)
            {
                historyState[i] = SceneState.None;
            }
        }

        public SceneState[] GetAllHistoryState()
        {
            // The live array is returned, so callers see later pushes.
            return historyState;
        }

        public SceneState GetCurrentState()
        {
            return historyState[0];
        }

        private void PushHistoryState(SceneState sceneState)
        {
            // Each slot takes the value of the one before it, shifting from the end. Pushing X
            // onto [A,B,C,D,E] gives [X,A,B,C,D].
            for (int i = historyState.Length - 1; i >= 0; i--)
            {
                if (i - 1 >= 0)
                {
                    historyState[i] = historyState[i - 1];
                }
            }

            historyState[0] = sceneState;
        }
    }
}
