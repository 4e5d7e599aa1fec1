using System.Threading;
using Framework.Event.Args;
using Framework.Exceptions;
using Game.Script.Launcher.SelbeTor;

namespace Framework.UI
{
    /// <summary>
    /// Toasts and confirm dialogs, shown by ToastPanel and ConfirmPanel through events; safe to
    /// call from any thread.
    /// </summary>
    public class UIToast
    {
        private int _lastConfirmId;

        public void Toast(string msg)
        {
            Init.Event.Fire(new ToastEvent(msg));
        }

        public void ToastErrorCode(int code)
        {
            Toast(ErrorCodeTable.GetMsg(code) ?? $"错误码 {code}");
        }

        /// <returns>the id that closes this dialog</returns>
        public string ShowConfirmPanel(ConfirmItem.ConfirmPanelConfig config)
        {
            var id = Interlocked.Increment(ref _lastConfirmId).ToString();
            Init.Event.Fire(new ConfirmEvent(config, id));
            return id;
        }

        public void CloseConfirmPanel(string id)
        {
            Init.Event.Fire(new CloseConfirmEvent(id));
        }
    }
}
