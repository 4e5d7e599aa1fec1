/*
 * Updates the soccer ball from two server pushes, a kick trail and a goal. Both handlers find the
 * ball by the fixed net ID FootBallName and rewrite its FootBallCom queues, with positions in
 * BallPos and frame values in BallFrame. A trail push replaces the queued path. A goal push snaps
 * the ball to DefPos with a one-point path and sets the Goal state, which the trail and match
 * handlers turn back to Normal when they read Goal as the last state.
 */
using Framework.ECS;
using Framework.Net;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Tools;
using Msg;
using UnityEngine;

namespace Game.Scripts.Entity
{
    public class FootBallControll : BaseController
    {
        /// <summary>
        /// FootBallInsideCharacterControll creates the ball under this same net ID, so both lookups
        /// depend on it.
        /// </summary>
        public const string FootBallName = "soccerball";
        
        private UnListen _soccerBallPushListen;
        private UnListen _soccerGoalPushListen;
        
        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<FootBallCom>();
        }

        public override void Start()
        {
            base.Start();
            _soccerBallPushListen = Init.Net.Listen<SoccerBallPush>(SoccerBallPush);
            _soccerGoalPushListen = Init.Net.Listen<SoccerGoalPush>(SoccerGoalPush);
        }

        public override void Destroy()
        {
            base.Destroy();
            _soccerBallPushListen?.Invoke();
            _soccerGoalPushListen?.Invoke();
        }
        private void SoccerBallPush(SoccerBallPush push)
        {
            // An empty trail returns before the queues are touched, so the previously queued path
            // stays as it was.
            if (push.Trails.Count <= 0)
            {
                return;
            }
            
            var footBallEntity = Init.EcsWorld.GetEntityByNetID(FootBallName);
            var footBallCom = footBallEntity.GetComponent<FootBallCom>();
            // Both queues are emptied first, so a new trail replaces the old one rather than
            // extending it. This happens even when the DefPos check below returns early.
            footBallCom.BallPos.Clear();
            footBallCom.BallFrame.Clear();
            
            // The last trail point is the ball's final resting point; DefFootBallY keeps the ball at the
            // same height used wherever the ball is placed.
            Vector3 soccerBallPos = new Vector3(DataMapper.MapPos2Float(push.Trails[push.Trails.Count - 1].TrailX), FootBallCom.DefFootBallY, DataMapper.MapPos2Float(push.Trails[push.Trails.Count - 1].TrailY));
            footBallCom.FrameEndPoint = soccerBallPos;
            // An end point exactly equal to DefPos, the spot a goal resets to, ends here with
            // FrameEndPoint set and both queues empty.
            if (soccerBallPos == footBallCom.DefPos)
            {
                return;
            }
            
            if (footBallCom.LastFootBallState == FootBallCom.FootBallState.Goal)
            {
                footBallCom.CurFootBallState = FootBallCom.FootBallState.Normal;
            }
            
            // Every trail point, the last included, is mapped and queued in order. Frames go to
            // their own queue, and nothing here checks that the two counts match.
            foreach (var ballTrail in push.Trails)
            {
                Vector3 pos = new Vector3(DataMapper.MapPos2Float(ballTrail.TrailX), FootBallCom.DefFootBallY, DataMapper.MapPos2Float(ballTrail.TrailY));
                footBallCom.BallPos.Enqueue(pos);
            }

            foreach (var frame in push.Frames)
            {
                footBallCom.BallFrame.Enqueue(frame);
            }
        }

        private void SoccerGoalPush(SoccerGoalPush push)
        {
            var playerCom = Init.EcsWorld.GetPlayerEntity().GetComponent<PlaceCom>();
            var footBallEntity = Init.EcsWorld.GetEntityByNetID(FootBallName);
            var footBallCom = footBallEntity.GetComponent<FootBallCom>();
            if (playerCom.CurPlayerPlace == PlaceCom.PlayerPlace.FootBall)
            {
                Init.Event.FireNow(new Framework.Event.Args.ToastEvent("球进了!"));
            }else if (playerCom.CurPlayerPlace == PlaceCom.PlayerPlace.FootBallScope)
            {
                footBallCom.NextBallPos = footBallCom.DefPos;
            }
            
            var footBallPosZ = footBallEntity.GetGameObject().transform.position.z;
            // A z of 50 or more fires the effect event with true, and 45 or less fires it with
            // false. For example, z = 47 fires nothing.
            if (footBallPosZ >= 50)
            {
                Init.Event.FireNow(new Framework.Event.Args.FootBallEffectEvent(true));
            }else if (footBallPosZ <= 45)
            {
                Init.Event.FireNow(new Framework.Event.Args.FootBallEffectEvent(false));
            }
            // The path is reset to the single point DefPos with frame 1, and the transform is
            // moved there directly, so the ball jumps instead of travelling.
            footBallCom.BallPos.Clear();
            footBallCom.BallFrame.Clear();
            
            footBallCom.FrameEndPoint = footBallCom.DefPos;
            footBallCom.BallPos.Enqueue(footBallCom.DefPos);
            footBallCom.BallFrame.Enqueue(1);
            footBallEntity.GetGameObject().transform.position = footBallCom.DefPos;
            footBallCom.CurFootBallState = FootBallCom.FootBallState.Goal;
        }
    }
}
