/*
 * Moves and turns each character entity toward the yaw angles and positions drained from its
 * CharacterMoveCom queues. Each frame runs three steps in order: rotation, then the idle
 * compensation timer, then movement. Reaching a target within tolerance clears the component's
 * LastRot or LastPos. Until then that value stays as the fallback target for frames whose queue is
 * empty.
 */
using System.Collections.Generic;
using Framework.ECS;
using static Game.Script.Launcher.SelbeTor.Init;
using Game.Scripts.Entity;
using UnityEngine;
using Msg;

namespace Game.Scripts.Entity
{
    public class CharacterMoveBehavior : BaseBehavior
    {
        private float _compensateTargetTimer = 0.1f;

        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<CharacterComponent>() && entity.HasComponent<CharacterMoveCom>();
        }

        public override void Start()
        {
        }

        public override void Update(HashSet<IEntity> entities)
        {
            foreach (var entity in entities)
            {
                var characterMoveCom = entity.GetComponent<CharacterMoveCom>();
                var playerTransform = entity.GetGameObject().transform;
                var aniCom = entity.GetComponent<CharacterAniCom>();
                PlayerRotate(playerTransform, characterMoveCom);
                PlayerPosCompensate(characterMoveCom, aniCom);
                PlayerMove(playerTransform, characterMoveCom, aniCom);
            }
        }


        public override void Destroy()
        {
        }

        private void PlayerRotate(Transform tran, CharacterMoveCom characterMoveCom)
        {
            // Must be a boxed float yaw in degrees for the unboxing below, or null when there is
            // neither a queued nor a remembered rotation.
            object rot = characterMoveCom.GetRotPoint();

            if (rot == null) return;
            Quaternion targetRot = Quaternion.Euler(new Vector3(0, (float)rot, 0));
            tran.rotation = Quaternion.Lerp(tran.rotation, targetRot, Time.deltaTime * AppConst.RotationSpeed);
            characterMoveCom.LastRot = rot;
            // Within 5 degrees the turn counts as done, so an empty queue then yields null and
            // turning stops.
            if (Quaternion.Angle(tran.rotation, targetRot) <= 5) characterMoveCom.LastRot = null;
        }

        //角色移动
        private void PlayerMove(Transform playerTransform, CharacterMoveCom characterMoveCom, CharacterAniCom characterAniCom)
        {
            Vector3 targetPos = Vector3.zero;

            object pos = characterMoveCom.GetPosPoint(characterAniCom.IsIdle);

            if (pos == null) return;
            targetPos = (Vector3)pos;
            //如果目标是静止等于survior的移动 避免取消平滑移动静止导致蹬腿阶级完了过后第二步开始漂移
            characterMoveCom.LastPos = targetPos;
            playerTransform.position = GetPlayerMovePos(playerTransform.position, targetPos);
            if (Vector3.Distance(playerTransform.position, targetPos) <= 0.1f) characterMoveCom.LastPos = null;
        }

        //移动补偿
        private void PlayerPosCompensate(CharacterMoveCom characterMoveCom, CharacterAniCom characterAniCom)
        {
            // PrognosisMove is raised by CharacterMoveCom.GetPosPoint when an idle character has
            // no position to consume. PlayerMove runs after this step, so the timer starts
            // counting on the following frame.
            if (characterAniCom.IsIdle && characterMoveCom.PrognosisMove)
            {
                characterAniCom.CompensateTimer += Time.deltaTime;
                if (characterAniCom.CompensateTimer >= _compensateTargetTimer)
                {
                    characterAniCom.IsIdle = false;
                    characterAniCom.AniState = CharacterAniStateEnum.idle;
                    characterAniCom.CompensateTimer = 0;
                    characterMoveCom.PrognosisMove = false;
                }
            }
        }

        //获取实时Player位置
        private Vector3 GetPlayerMovePos(Vector3 curPos, Vector3 targetPos)
        {
            // The step length is deltaTime times AppConst.Speed. If the step passes the target,
            // the direction back to the target flips, the dot drops to 0 or below, and the result
            // snaps to the target. Example: from x 0 toward x 0.05 with a step of 0.1, the step
            // lands at 0.1 and the dot is -1, so 0.05 is returned.
            float dis = Time.deltaTime * AppConst.Speed;
            Vector3 targetDir = (targetPos - curPos).normalized;
            Vector3 nextDir = targetDir * dis;
            var nextPos = curPos + nextDir;

            Vector3 realDir = (targetPos - nextPos).normalized;
            float dot = Vector3.Dot(targetDir, realDir);
            if (dot <= 0)
            {
                nextPos = targetPos;
            }

            return nextPos;
        }
    }
}
