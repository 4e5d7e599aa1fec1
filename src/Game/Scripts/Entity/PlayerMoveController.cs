/*
 * Drives the local player's movement state and sends its position to the server. Update hooks the
 * joystick once, and FixedUpdate turns its axes into a move direction. On the football place
 * FixedUpdate sends a SoccerMoveReq every step; elsewhere it buffers samples and sends them as one
 * posReq every interval steps. Events can force an immediate send, teleport the player
 * (ConstraintPlayPosEvent, also raised by an OpenMCPush for the local uid), drop the buffer or
 * lock football sends, and a teleport makes FixedUpdate skip its next step.
 */
using System.Collections.Generic;
using Framework.ECS;
using Framework.Event;
using Framework.Event.Args;
using Framework.Net;
using Game.Script.Launcher;
using Game.Scripts.Tools;
using Msg;
using UnityEngine;
using UnityEngine.Events;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.Entity
{
    public class PlayerMoveController : BasePlayerController
    {
        private ETCJoystick _joystick;
        /// <summary>
        /// Kept across steps: reset from the joystick when grounded, otherwise its y keeps dropping
        /// by gravity each step.
        /// </summary>
        private Vector3 _dir;
        /// <summary>
        /// Latest joystick axes, set to zero when a move ends; x maps to world x and y to world z.
        /// </summary>
        private Vector2 _axesPos;

        private List<UnSubscribe> _unSubscribesList = new List<UnSubscribe>();
        private List<UnListen> unListen = new List<UnListen>();
        /// <summary>
        /// Fixed steps left before the buffered samples are sent; starts at interval, which is 10.
        /// </summary>
        private int count = interval;
        private const int interval = 10;


        /// <summary>
        /// Parallel sample buffers, where index i of all four lists is one sample. listY holds
        /// world z and listZ holds world y, matching posReq's PosY and PosZ.
        /// </summary>
        private List<int> listX = new List<int>();
        private List<int> listY = new List<int>();
        private List<int> listZ = new List<int>();
        private List<int> listRotY = new List<int>();

        public override void Start()
        {
            base.Start();
            unListen.Add(SelbeTor.Init.Net.Listen<OpenMCPush>(NationalOpenMCPushCallBack));
            unListen.Add(SelbeTor.Init.Net.Listen<SoccerMoveResp>(SoccerMoveResp));
            _unSubscribesList.Add(SelbeTor.Init.Event.Subscribe<FootBallMoveLockEvent>(FootBallMoveLockEvent));
            _unSubscribesList.Add(SelbeTor.Init.Event.Subscribe<ConstraintPlayPosEvent>(ConstraintPlayPos));
            _unSubscribesList.Add(SelbeTor.Init.Event.Subscribe<ConstraintClearPlayerPosEvent>(ConstraintClearPlayerPosEvent));
            _unSubscribesList.Add(SelbeTor.Init.Event.Subscribe<PushPlayerPosEvent>(pushPlayerPosEvent => { PushPos(); }));
            lockFrame = 0;
        }


        public override void Destroy()
        {
            base.Destroy();
            unListen.ForEach(item =>
            {
                if (item != null)
                {
                    item();
                }
            });
            _unSubscribesList.ForEach(item =>
            {
                if (item != null)
                {
                    item();
                }
            });
        }


        /// <summary>
        /// The listeners are attached only inside the null branch, so they are added once, when the
        /// joystick is first found.
        /// </summary>
        protected override void Update(IEntity playerEntity)
        {
            if (_joystick == null)
            {
                _joystick = GameETCJoystick.Init?.ETCJ;
                if (_joystick == null)
                {
                    return;
                }

                _joystick.onMove.AddListener(axes => { _axesPos = axes; });
                _joystick.onMoveEnd.AddListener(() => { _axesPos = Vector2.zero; });
            }
        }


        /// <summary>
        /// lockFrame counts up toward zero and steps are skipped while it is negative. After a
        /// teleport sets it to -2, the first step raises it to -1 and returns, and the second
        /// raises it to 0 and runs.
        /// </summary>
        protected override void FixedUpdate(IEntity playerEntity)
        {
            if (lockFrame < 0)
            {
                lockFrame++;
            }

            if (lockFrame < 0)
            {
                return;
            }

            if (_playerEntity == null)
            {
                return;
            }

            Transform playerTrans = _playerEntity.GetGameObject().transform;
            CharacterController cc = playerTrans.GetComponent<CharacterController>();
            if (cc == null)
            {
                cc = playerTrans.gameObject.AddComponent<CharacterController>();
                cc.center = new Vector3(0, 1, 0);
            }

            CharacterMoveCom movePropertyCpt = _playerEntity.GetComponent<CharacterMoveCom>();
            PlaceCom placeCom = _playerEntity.GetComponent<PlaceCom>();
            // Grounded: the direction comes straight from the axes with no vertical part.
            // Airborne: the last direction is kept and gravity is added to y, so the normalized
            // direction tilts further downward the longer the fall lasts.
            if (cc.isGrounded)
            {
                _dir = new Vector3(_axesPos.x, 0, _axesPos.y);
            }
            else
            {
                _dir.y -= AppConst.Gravity * Time.deltaTime;
            }

            movePropertyCpt.moveDirection = _dir.normalized;
            movePropertyCpt.characterPos = playerTrans.position;
            movePropertyCpt.characterRot = playerTrans.eulerAngles;


            int PosX = DataMapper.MapPos2Int(playerTrans.position.x);
            int PosY = DataMapper.MapPos2Int(playerTrans.position.z);
            int RotY = DataMapper.MapPos2Int(playerTrans.eulerAngles.y);
            // On the football place one unbuffered request without height is sent per step and the
            // buffer is left alone; _isLock suppresses it. Elsewhere, with interval 10, one posReq
            // carries up to 10 samples every 10 steps.
            if (placeCom.CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
            {
                if (!_isLock)
                {
                    SoccerMoveReq(PosX, PosY, RotY);
                }
            }
            else
            {
                listX.Add(PosX);
                listY.Add(PosY);
                listZ.Add(DataMapper.MapPos2Int(playerTrans.position.y));
                listRotY.Add(RotY);

                count--;
                if (count <= 0)
                {
                    SendPos();
                    ClearPlayerPos();
                    count = interval;
                }
            }
        }

        private Vector3 oldPos;
        private Vector3 oldRot;
        private bool _isLock;

        /// <summary>
        /// Skips the send when the position moved less than 0.0001 and the rotation less than 0.01
        /// since the last send, unless isSpecial is set; it also skips when the buffer is empty.
        /// Callers clear the buffer afterwards either way, so skipped idle samples are discarded,
        /// and oldPos and oldRot advance only on an actual send.
        /// </summary>
        private void SendPos(bool isSpecial = false)
        {
            posReq req = new posReq();
            req.Uid = _playerEntity.NetID;
            CharacterMoveCom cm = _playerEntity.GetComponent<CharacterMoveCom>();
            if (Vector3.Distance(cm.characterPos, oldPos) < 0.0001f && Vector3.Distance(cm.characterRot, oldRot) < 0.01f && !isSpecial)
            {
                return;
            }

            if (listX.Count <= 0)
            {
                return;
            }

            oldPos = cm.characterPos;
            oldRot = cm.characterRot;
            for (int i = 0; i < listX.Count; i++)
            {
                EasyPos easyPos = new EasyPos()
                {
                    PosX = listX[i], PosY = listY[i], PosZ = listZ[i], Rotation = listRotY[i]
                };
                req.Allpos.Add(easyPos);
            }

            SelbeTor.Init.Net.Send(req);
        }

        private int lockFrame;

        /// <summary>
        /// Immediate send on PushPlayerPosEvent: repeats FixedUpdate's direction and sample work,
        /// ignores the football place and lock, and forces the send with isSpecial. count is not
        /// reset, so the next regular batch still fires on the old schedule.
        /// </summary>
        public void PushPos()
        {
            if (_playerEntity == null)
            {
                return;
            }

            Transform playerTrans = _playerEntity.GetGameObject().transform;
            CharacterController cc = playerTrans.GetComponent<CharacterController>();
            if (cc == null)
            {
                cc = playerTrans.gameObject.AddComponent<CharacterController>();
                cc.center = new Vector3(0, 1, 0);
            }

            CharacterMoveCom movePropertyCpt = _playerEntity.GetComponent<CharacterMoveCom>();
            if (cc.isGrounded)
            {
                _dir = new Vector3(_axesPos.x, 0, _axesPos.y);
            }
            else
            {
                _dir.y -= AppConst.Gravity * Time.deltaTime;
            }

            movePropertyCpt.moveDirection = _dir.normalized;
            movePropertyCpt.characterPos = playerTrans.position;
            movePropertyCpt.characterRot = playerTrans.eulerAngles;

            listX.Add(DataMapper.MapPos2Int(playerTrans.position.x));
            listY.Add(DataMapper.MapPos2Int(playerTrans.position.z));
            listZ.Add(DataMapper.MapPos2Int(playerTrans.position.y));
            listRotY.Add(DataMapper.MapPos2Int(playerTrans.eulerAngles.y));

            SendPos(true);
            ClearPlayerPos();
        }

        /// <summary>
        /// Unlike ConstraintClearPlayerPosEvent, this leaves count unchanged.
        /// </summary>
        private void ClearPlayerPos()
        {
            listX.Clear();
            listY.Clear();
            listZ.Clear();
            listRotY.Clear();
        }

        /// <summary>
        /// Applies only to the local account: the pushed x and y map to world x and z, with height
        /// 0.6 when OnStage and 0 otherwise, and a player teleport is then fired at once.
        /// </summary>
        private void NationalOpenMCPushCallBack(OpenMCPush data)
        {
            if (data.Base == null)
            {
                return;
            }

            if (data.Base.Uid == SelbeTor.Init.Account.Uid)
            {
                Vector3 pos;
                if (data.OnStage)
                {
                    pos = new Vector3(DataMapper.MapPos2Float(data.PosX), 0.6f, DataMapper.MapPos2Float(data.PosY));
                }
                else
                {
                    pos = new Vector3(DataMapper.MapPos2Float(data.PosX), 0, DataMapper.MapPos2Float(data.PosY));
                }

                SelbeTor.Init.Event.FireNow(new ConstraintPlayPosEvent(pos, ConstraintPlayPosEvent.ConstraintObject.Player, ""));
            }
        }

        /// <summary>
        /// Teleports the player. It clears the three CharacterMoveCom queues and the sample buffer
        /// so no pre-teleport samples are sent, sets oldPos and oldRot to the new spot so standing
        /// still there sends nothing, and sets lockFrame to skip the next fixed step.
        /// </summary>
        private void ConstraintPlayPos(ConstraintPlayPosEvent constraintPlayPosEvent)
        {
            if (constraintPlayPosEvent.ConstraintObjects != ConstraintPlayPosEvent.ConstraintObject.Player)
                return;
            CharacterMoveCom cm = _playerEntity.GetComponent<CharacterMoveCom>();
            cm.CharacterRotQueue.Clear();
            cm.CharacterPosQueue.Clear();
            cm.CompensatePosQueue.Clear();
            cm.characterPos = constraintPlayPosEvent.ConstraintPos;
            oldPos = constraintPlayPosEvent.ConstraintPos;
            oldRot = cm.characterRot;
            ClearPlayerPos();
            _playerEntity.GetGameObject().transform.position = constraintPlayPosEvent.ConstraintPos;
            lockFrame = -2;
        }

        /// <summary>
        /// Drops the buffer and restarts the countdown, so the next regular send comes a full
        /// interval later.
        /// </summary>
        private void ConstraintClearPlayerPosEvent(ConstraintClearPlayerPosEvent constraintClearPlayerPosEvent)
        {
            listX.Clear();
            listY.Clear();
            listZ.Clear();
            listRotY.Clear();
            count = interval;
        }

        /// <summary>
        /// While locked, FixedUpdate sends no SoccerMoveReq and does not fall back to buffering.
        /// </summary>
        private void FootBallMoveLockEvent(FootBallMoveLockEvent footBallMoveLockEvent)
        {
            _isLock = footBallMoveLockEvent.IsLock;
        }


        private void SoccerMoveReq(int PosX, int PosY, int RotY)
        {
            SoccerMoveReq req = new SoccerMoveReq
            {
                Uid = SelbeTor.Init.Account.Uid,
                Sm = new SoccerMove()
                {
                    PosX = PosX,
                    PosY = PosY,
                    Rotation = RotY
                }
            };
            SelbeTor.Init.Net.Send(req);
        }

        /// <summary>
        /// Only failures are surfaced, as an error-code toast; a success needs no action.
        /// </summary>
        private void SoccerMoveResp(SoccerMoveResp resp)
        {
            if (resp.Code != 200)
            {
                SelbeTor.Init.UIToast.ToastErrorCode(resp.Code);
            }
        }
    }
}
