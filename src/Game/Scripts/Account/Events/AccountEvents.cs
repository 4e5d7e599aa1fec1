/*
 * Event argument types for account and friend changes. AccountManager fires AccountUpdateEvent and
 * CreatePlayerSuccessEvent, and FriendManager fires FriendDataUpdateEvent. Every OnRecycle here is
 * empty, so recycling clears nothing.
 */
using Framework.Event;
using Framework.Event.Args;

namespace Game.Scripts.Account.Events
{
    /// <summary>
    /// 账号信息更新事件
    /// </summary>
    public class AccountUpdateEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
            
        }
    }
    /// <summary>
    /// 创建角色成功
    /// </summary>
    public class CreatePlayerSuccessEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
            
        }
    }

    public class RefOnLineCountEvent : BaseEventArgs
    {
        public int OnLineCount;
        /// <summary>
        /// The count is set only here. OnRecycle does not reset it.
        /// </summary>
        public RefOnLineCountEvent(int onLineCount)
        {
            OnLineCount = onLineCount;
        }
        public override void OnRecycle()
        {
        }
    }
    
    public class FriendDataUpdateEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
            
        }
    }
}
