/*
 * UI events and commands: toasts, confirm dialogs opened and closed by id, the black mask, the
 * celebrity and banned-mode panels, a mic grant, and deleting or liking posts and comments. Each
 * holds the values passed to its constructor, and none clears them on recycle.
 */
namespace Framework.Event.Args
{
    public class ToastEvent : BaseEventArgs
    {
        public string ToastMsg;

        public ToastEvent(string toastMsg)
        {
            ToastMsg = toastMsg;
        }

        public override void OnRecycle()
        {
        }
    }

    public class ConfirmEvent : BaseEventArgs
    {
        public ConfirmItem.ConfirmPanelConfig ConfirmPanelConfig;
        /// <summary>
        /// An id of the same kind as the one a CloseConfirmEvent carries, so a dialog can be closed
        /// by naming it.
        /// </summary>
        public string ID;

        public ConfirmEvent(ConfirmItem.ConfirmPanelConfig confirmPanelConfig, string id)
        {
            ConfirmPanelConfig = confirmPanelConfig;
            ID = id;
        }

        public override void OnRecycle()
        {
        }
    }

    public class CloseConfirmEvent : BaseEventArgs
    {
        public string ID;

        public CloseConfirmEvent(string id)
        {
            ID = id;
        }

        public override void OnRecycle()
        {
        }
    }

    public class BlackMaskEvent : BaseEventArgs
    {
        public bool isOpen;

        public BlackMaskEvent(bool isOpen)
        {
            this.isOpen = isOpen;
        }

        public override void OnRecycle()
        {
        }
    }

    public class ShowCelebrityEvent : BaseEventArgs
    {
        public bool IsShow;

        public ShowCelebrityEvent(bool isShow)
        {
            IsShow = isShow;
        }

        public override void OnRecycle()
        {
        }
    }

    public class PlayerBannedModeUIEvent : BaseEventArgs
    {
        public bool IsOpen;

        public PlayerBannedModeUIEvent(bool isOpen)
        {
            IsOpen = isOpen;
        }

        public override void OnRecycle()
        {
        }
    }

    public class RequestSuccMicEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    public class DelCommentEvent : BaseEventArgs
    {
        public string HgMesID;
        /// <summary>
        /// Index is kept together with the post id HgMesID, as the constructor pairs them.
        /// </summary>
        public int Index;

        public DelCommentEvent(string hgMesId, int index)
        {
            HgMesID = hgMesId;
            Index = index;
        }

        public override void OnRecycle()
        {
        }
    }

    public class StarFeelingDelReqEvent : BaseEventArgs
    {
        /// <summary>
        /// Carries the whole post, not just its id. CelebrityFeelingItem fires this from its delete
        /// button.
        /// </summary>
        public Msg.hgMes HgMes;

        public StarFeelingDelReqEvent(Msg.hgMes hgMes)
        {
            HgMes = hgMes;
        }

        public override void OnRecycle()
        {
        }
    }

    public class LikeStarFeelingReqEvent : BaseEventArgs
    {
        /// <summary>
        /// The sender builds and fills the request. CelebrityFeelingItem's like toggle, for
        /// instance, sets the liker uid, post id, author uid and new like state before firing it.
        /// </summary>
        public Msg.LikeStarFeelingReq LikeStarFeelingReq;

        public LikeStarFeelingReqEvent(Msg.LikeStarFeelingReq likeStarFeelingReq)
        {
            LikeStarFeelingReq = likeStarFeelingReq;
        }

        public override void OnRecycle()
        {
        }
    }
}
