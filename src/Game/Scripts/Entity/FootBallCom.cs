/*
 * Holds the ball's queued positions and frames, its default placement, and its current and
 * previous state. Each getter hands out the oldest queued item, or null once that queue is empty.
 * Reset empties both queues.
 */
using System.Collections;
using System.Collections.Generic;
using Framework.ECS;
using Game.Scripts.Ground;
using UnityEngine;

namespace Game.Scripts.Entity
{
    public class FootBallCom : IComponent
    {
        public enum FootBallState
        {
            Nil,
            Normal,
            Goal
        }

        public const float DefFootBallY = 0.32f; //足球
        public Vector3 FrameEndPoint; //一帧结束位置
        /// <summary>
        /// These are non-generic queues, so callers must cast what GetPosPoint and GetFrame return.
        /// </summary>
        public Queue BallPos = new Queue();
        public Queue BallFrame = new Queue();
        /// <summary>
        /// The default spot uses the DefFootBallY height.
        /// </summary>
        public Vector3 DefPos = new Vector3(-10, DefFootBallY, -10);
        public const float RotCoefficient = 30;


        public Vector3 NextBallPos; //预设下一次的球位置  会随着帧的位置改变而修改，一旦改变需要快速调整新的位置到指定的position
        public Vector3 LastBallPos; //足球上一帧的位置 在足球位置移动改变需要数据

        private FootBallState _curFootBallState;
        public FootBallState LastFootBallState;

        public FootBallState CurFootBallState
        {
            get { return _curFootBallState; }
            set
            {
                // Only a real change moves the old value into LastFootBallState; assigning the
                // current state again keeps the earlier previous state.
                if (value != _curFootBallState)
                {
                    LastFootBallState = _curFootBallState;
                    _curFootBallState = value;
                }
            }
        }


        public object GetPosPoint()
        {
            if (BallPos.Count <= 0)
            {
                return null;
            }

            return BallPos.Dequeue();
        }

        public object GetFrame()
        {
            if (BallFrame.Count <= 0)
            {
                return null;
            }

            return BallFrame.Dequeue();
        }

        public void Reset()
        {
            BallPos.Clear();
            BallFrame.Clear();
        }
    }
}
