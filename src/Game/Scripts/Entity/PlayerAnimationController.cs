/*
 * Turns joystick start and stop into run and idle animation states and reports them to the server.
 * A movement change sets CharacterAniCom.AniState and fires AnimStatusReqEvent at once. This class
 * also subscribes to that event and turns each one into a statusReq, so any code that fires the
 * event triggers the same network send.
 */
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Net;
using Game.Script.Launcher;
using Msg;
using UnityEngine.Events;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.Entity
{
    public class PlayerAnimationController : BasePlayerController
    {
        private ETCJoystick _joystick;
        private UnSubscribe _animStatusReqEvent;

        public override void Start()
        {
            base.Start();
            _animStatusReqEvent = SelbeTor.Init.Event.Subscribe<AnimStatusReqEvent>(SendPlayerStatus);
        }

        public override void Destroy()
        {
            base.Destroy();
            _animStatusReqEvent?.Invoke();
        }

        /// <summary>
        /// Runs until the joystick exists: while it is missing each call retries, and once it is
        /// found the early return means the two listeners are attached only once.
        /// </summary>
        protected override void Update(IEntity playerEntity)
        {
            if (_joystick != null)
            {
                return;
            }

            _joystick = GameETCJoystick.Init?.ETCJ;
            if (_joystick == null)
            {
                return;
            }

            _joystick.onMoveEnd.AddListener(() => { OnAnimationChange(CharacterAniStateEnum.idle); });
            _joystick.onMoveStart.AddListener(() => { OnAnimationChange(CharacterAniStateEnum.run); });
        }

        /// <summary>
        /// Only idle and run are reported; any other state updates AniState but sends nothing.
        /// </summary>
        private void OnAnimationChange(CharacterAniStateEnum stateEnum)
        {
            if (_playerEntity == null)
            {
                return;
            }

            _playerEntity.GetComponent<CharacterAniCom>().AniState = stateEnum;
            switch (stateEnum)
            {
                case CharacterAniStateEnum.idle:
                    SendPlayerStatus((int) CharacterAniStateEnum.idle);
                    break;
                case CharacterAniStateEnum.run:
                    SendPlayerStatus((int) CharacterAniStateEnum.run);
                    break;
            }
        }

        private void SendPlayerStatus(int status)
        {
            if (_playerEntity == null)
            {
                return;
            }

            SelbeTor.Init.Event.FireNow(new AnimStatusReqEvent(_playerEntity.NetID, (CharacterAniStateEnum) status));
        }

        /// <summary>
        /// Handler for AnimStatusReqEvent: copies the event's UID and sends its state as the enum's
        /// int value.
        /// </summary>
        private void SendPlayerStatus(AnimStatusReqEvent animStatusReqEvent)
        {
            statusReq req = new statusReq()
            {
                Uid = animStatusReqEvent.UID,
                ActionStatus = (int) animStatusReqEvent.CharacterAniStateEnum
            };
            SelbeTor.Init.Net.Send(req);
        }
    }
}
