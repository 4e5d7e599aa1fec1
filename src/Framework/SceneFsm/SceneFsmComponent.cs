/*
 * Unity component that owns the scene state manager. It creates the manager, enters LauncherState,
 * forwards per-frame updates and state-change requests, and watches network events. A disconnect
 * that was not manual shows a confirm dialog that restarts, and it leaves the voice room. On
 * destroy it switches to None and drops the subscription.
 */
using Framework.Base;
using Framework.Event;
using Framework.Event.Args;
using Framework.Log;
using Framework.SceneFsm.Fsm;
using Game.Script.Launcher.SelbeTor;

namespace Framework.SceneFsm
{
    public class SceneFsmComponent : BaseComponent
    {
        private SceneStateMgr sceneStateMgr;
        UnSubscribe netConnectUnSubscribe;
        public override void OnInit()
        {
            base.OnInit();
            sceneStateMgr = new SceneStateMgr();
            sceneStateMgr.OnInit();
            // The initial state change is synchronous, during OnInit.
            ChangeSceneState(SceneState.LauncherState, false);
            netConnectUnSubscribe = Init.Event.Subscribe<NetConnectEvent>(e =>
            {
                if (e.isConnect)
                {
                    // Connect events are ignored; only disconnects are handled.
                    return;
                }

                //有的时候会先调手动关闭的socket 再回调socket关闭的事件 最后就捕获到的将该类型改成true
                if (!e.IsManualClose)
                {
                    // Restart runs only when the dialog is confirmed. Leaving the voice room
                    // happens at once.
                    Init.UIToast.ShowConfirmPanel(new ConfirmItem.ConfirmPanelConfig("网络断开了", ()=>Init.Restart()));
                    Init.ExitVoiceRoom();
                }
            });
        }

        private void Update()
        {
            sceneStateMgr.OnUpdate();
        }

        public SceneState GetCurrentState()
        {
            if (this.sceneStateMgr == null)
            {
                // Before OnInit has created the manager, this reports None.
                return SceneState.None;
            }

            return this.sceneStateMgr.GetCurrentState();
        }

        public void ChangeSceneState(SceneState targetState, bool isAsync = false)
        {
            // Unlike GetCurrentState, this has no null guard, so OnInit must run first.
            this.sceneStateMgr.ChangeSceneState(targetState, isAsync);
        }

        void OnDestroy()
        {
            // The state moves to None before the disconnect subscription is released.
            ChangeSceneState(SceneState.None, false);
            netConnectUnSubscribe?.Invoke();
            netConnectUnSubscribe = null;
        }

    }
}
