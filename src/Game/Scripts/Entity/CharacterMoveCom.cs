/*
 * Buffers incoming rotation and position targets for a moving character and hands them out one per
 * call. GetPosPoint falls back from the main queue to the compensation queue and then to LastPos.
 * GetRotPoint falls back only to LastRot. Both getters drop stale entries when a queue backs up.
 */
using System.Collections;
using Framework.ECS;
using UnityEngine;

namespace Game.Scripts.Entity
{
    public class CharacterMoveCom : IComponent
    {
        public Queue CharacterRotQueue = new Queue();
        public Queue CharacterPosQueue = new Queue();

        public Queue CompensatePosQueue = new Queue();

        public Vector3 characterPos;
        public Vector3 characterRot;
        public Vector3 moveDirection;

        public Vector3 FootBallLastPos = Vector3.zero; //足球上一个坐标点

        public bool PrognosisMove;
        public object LastPos;
        public object LastRot;

        //最大队列数
        private const int MaxQueueCount = 12 * 2;

        //跳帧数
        private const int JumpFrame = 12;

        public object GetPosPoint(bool isIdle)
        {
            if (CharacterPosQueue.Count <= 0)
            {
                if (CompensatePosQueue.Count > 0)
                {
                    return CompensatePosQueue.Dequeue();
                }

                //如果当前队列为0 但是上一次位置不为null 取上一次的位置
                if (LastPos != null)
                {
                    return LastPos;
                }

                // With nothing to move to while idle, PrognosisMove tells CharacterMoveBehavior to
                // start its compensation timer.
                if (isIdle)
                {
                    PrognosisMove = true;
                }

                return null;
            }


            // With 24 or more queued, the 12 oldest entries are discarded before dequeuing.
            // Example: with 30 queued, 18 are left after the discard; the call returns the
            // originally 13th-oldest entry and leaves 17.
            if (CharacterPosQueue.Count >= MaxQueueCount)
            {
                for (int a = 0; a < JumpFrame; a++)
                {
                    CharacterPosQueue.Dequeue();
                }
            }

            return CharacterPosQueue.Dequeue();
        }

        public object GetRotPoint()
        {
            if (CharacterRotQueue.Count <= 0)
            {
                //如果当前队列为0 但是上一次旋转位置不为null 取上一次的位置
                if (LastRot != null)
                {
                    return LastRot;
                }

                return null;
            }


            // Uses the same backlog trimming as GetPosPoint, but an empty queue falls back only to
            // LastRot.
            if (CharacterRotQueue.Count >= MaxQueueCount)
            {
                for (int a = 0; a < JumpFrame; a++)
                {
                    CharacterRotQueue.Dequeue();
                }
            }

            return CharacterRotQueue.Dequeue();
        }

        public void Reset()
        {
            characterPos = Vector3.zero;
            characterRot = Vector3.zero;
            moveDirection = Vector3.zero;
            FootBallLastPos = Vector3.zero;
        }
    }
}
