/*
 * Carries friend actions and friend notices through the event component. The commands add or
 * delete a friend or answer a request, and the events report a request received, a status change
 * and a refresh of the friend UI. Each holds only the ids given to its constructor, and none
 * clears its fields on recycle.
 */
namespace Framework.Event.Args
{
    public class AddFriendCommand : BaseEventArgs
    {
        public string uid;

        public AddFriendCommand(string uid)
        {
            this.uid = uid;
        }

        public override void OnRecycle()
        {
        }
    }

    public class DeleteFriendCommand : BaseEventArgs
    {
        public string uid;

        public DeleteFriendCommand(string uid)
        {
            this.uid = uid;
        }

        public override void OnRecycle()
        {
        }
    }

    /// <summary>
    /// Accept (IsApply) or ignore the friend request ApplyId.
    /// </summary>
    public class ApplyAddFriendCommand : BaseEventArgs
    {
        /// <summary>
        /// The same id that a ReceiveAddFriendApplyEvent carried as applyId.
        /// </summary>
        public string ApplyId;
        public bool IsApply;

        public ApplyAddFriendCommand(string applyId, bool isApply)
        {
            ApplyId = applyId;
            IsApply = isApply;
        }

        public override void OnRecycle()
        {
        }
    }

    /// <summary>
    /// The player uid asked to be friends; applyId answers it.
    /// </summary>
    public class ReceiveAddFriendApplyEvent : BaseEventArgs
    {
        public string applyId;
        public string uid;

        public ReceiveAddFriendApplyEvent(string applyId, string uid)
        {
            this.applyId = applyId;
            this.uid = uid;
        }

        public override void OnRecycle()
        {
        }
    }

    /// <summary>
    /// The relation with the player uid changed to status (1 friends).
    /// </summary>
    public class SomeOneChangeFriendStatusEvent : BaseEventArgs
    {
        public string uid;
        /// <summary>
        /// Only 1 (friends) is given a meaning here.
        /// </summary>
        public int status;

        public SomeOneChangeFriendStatusEvent(string uid, int status)
        {
            this.uid = uid;
            this.status = status;
        }

        public override void OnRecycle()
        {
        }
    }

    public class EventRefFriendUI : BaseEventArgs
    {
        public string PlayerUID;

        public EventRefFriendUI(string playerUid)
        {
            PlayerUID = playerUid;
        }

        public override void OnRecycle()
        {
        }
    }
}
