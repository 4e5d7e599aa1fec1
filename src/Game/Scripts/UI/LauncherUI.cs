/*
 * Shows a loading screen that collects progress messages as text. Any code can publish a
 * LoadingTextEvent. While the screen is shown, each message is appended to the text on a new line,
 * and hiding the screen unsubscribes and clears the text.
 */
using Framework.Event;
using Framework.Log;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.UI;
using UnityEngine;
using UnityEngine.UI;
using Launcher = Game.Script.Launcher;

namespace Game.Scripts.UI
{
    public class LoadingTextEvent : BaseEventArgs
    {
        public string msg;
        public LoadingTextEvent(string msg)
        {
            this.msg = msg;
        }
        public override void OnRecycle()
        {
        }
    }
}

namespace Game.Scripts.UI
{
    //主场景页面
    public class LauncherUI : UIBase
    {
        bool isLinkNet = false;
        private Framework.Event.UnSubscribe _unSubscribe;

        [SerializeField] private Text _loadingText;

        public override void OnShow()
        {
            base.OnShow();
            HappyLog.Debug("LoadingUI init");
            _unSubscribe = Launcher.SelbeTor.Init.Event.Subscribe<LoadingTextEvent>((@event) =>
            {
                // Each message is preceded by a newline, so from empty text the first message "A"
                // gives "\nA".
                _loadingText.text = _loadingText.text + "\n" + @event.msg;
            });
        }

        public override void OnHide()
        {
            base.OnHide();
            _unSubscribe?.Invoke();
            _unSubscribe = null;
            _loadingText.text = "";
        }
    }
}
