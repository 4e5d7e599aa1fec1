using Game.Script.Launcher.SelbeTor;
using Game.Scripts.BubbleMsg;
using Msg;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Scripts.UI
{
    /// <summary>
    /// Input bar for bubble messages, opened and closed by GamePanel's bubble button. Each send
    /// goes out as SendBubbleReq; once the server accepts it, the bubble shows over the own head
    /// (the others get it as BubblePush).
    /// </summary>
    public class BubbleMsgInputPanel : UIBase
    {
        [SerializeField] private InputField inputField;
        [SerializeField] private Button sendBut;

        // The text of the last request, shown when its response comes back.
        private string _sendingMsg;

        public override void OnInit()
        {
            base.OnInit();
            sendBut.onClick.AutoClear(_eventGroup).AddListener(SendButOnClick);
            Init.Net.Listen<SendBubbleResp>(SendBubbleResp).AutoClear(_eventGroup);
        }

        private void SendButOnClick()
        {
            // Whitespace-only input is not sent.
            if (inputField.text.Trim() == string.Empty)
            {
                return;
            }

            _sendingMsg = inputField.text;
            Init.Net.Send(new SendBubbleReq { Uid = Init.Account.Uid, Content = _sendingMsg });
            inputField.text = "";
        }

        private void SendBubbleResp(SendBubbleResp resp)
        {
            if (resp.Code != 200)
            {
                Init.UIToast.ToastErrorCode(resp.Code);
                return;
            }

            Init.Event.Fire(new AddPlayerBubbleMsgEvent { uid = Init.Account.Uid, msgInfo = _sendingMsg });
        }
    }
}
