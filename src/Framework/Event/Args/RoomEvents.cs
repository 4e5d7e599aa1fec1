/*
 * Events and commands for team rooms, chat messages, voice and the square's football pitch. Most
 * carry no data. The rest hold what their constructors set and keep it on recycle, since every
 * OnRecycle here is empty.
 */
using Game.Scripts.Entity;
using Game.Script.Launcher.SelbeTor;

namespace Framework.Event.Args
{
    public class ClearTeamRoomInfoCommand : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    public class ExitTeamVoiceEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    public class SendMsgCommand : BaseEventArgs
    {
        public string content;
        public string msgId;

        public SendMsgCommand(string content, string msgId)
        {
            this.content = content;
            this.msgId = msgId;
        }

        public override void OnRecycle()
        {
        }
    }

    /// <summary>
    /// FootBallField fires this each time the player crosses its Range while not on the pitch, on
    /// the way in and on the way out. It carries nothing, so listeners must learn which way from
    /// elsewhere.
    /// </summary>
    public class EnterSGRangeReqEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    public class EnterFootBallSelectTeamEvent : BaseEventArgs
    {
        public override void OnRecycle()
        {
        }
    }

    /// <summary>
    /// The own player enters (red or blue team) or leaves the football ground.
    /// </summary>
    public class EQSoccerGroundReqEvent : BaseEventArgs
    {
        public bool IsEnter;
        public bool IsRed;
        public string UID;

        public EQSoccerGroundReqEvent(bool isEnter, bool isRed)
        {
            IsEnter = isEnter;
            IsRed = isRed;
            // UID comes from the signed-in account at construction and is not passed in, so a new
            // event names the own player.
            UID = Init.Account.Uid;
        }

        public override void OnRecycle()
        {
        }
    }

    public class FootBallMoveLockEvent : BaseEventArgs
    {
        public bool IsLock;

        public FootBallMoveLockEvent(bool isLock)
        {
            IsLock = isLock;
        }

        public override void OnRecycle()
        {
        }
    }

    public class FootBallEffectEvent : BaseEventArgs
    {
        public bool IsShow;

        public FootBallEffectEvent(bool isShow)
        {
            IsShow = isShow;
        }

        public override void OnRecycle()
        {
        }
    }

    public class FootBallChatPanelRefEvent : BaseEventArgs
    {
        public FootBallFileldTeamInfo FootBallFileldTeamInfo;
        public bool IsRemove;

        /// <summary>
        /// The team info and the flag are stored as given. IsRemove true marks a removal and false
        /// an addition.
        /// </summary>
        public FootBallChatPanelRefEvent(FootBallFileldTeamInfo footBallFileldTeamInfo, bool isRemove)
        {
            FootBallFileldTeamInfo = footBallFileldTeamInfo;
            IsRemove = isRemove;
        }

        public override void OnRecycle()
        {
        }
    }
}
