/*
 * Applies the server's match push to the characters and the ball. Each listed character that
 * carries FootBallInsideCom is steered toward its pushed position with a run or idle state, a
 * rotation and a heart effect, the same stepping SoccerSpectatorsPush uses for spectators. The
 * ball is created on first sight under FootBallControll.FootBallName and then given a single-point
 * path in its FootBallCom queues.
 */
using Framework.ECS;
using Framework.Net;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Tools;
using Msg;
using UnityEngine;

namespace Game.Scripts.Entity
{
    public class FootBallInsideCharacterControll : BaseController
    {
        /// <summary>
        /// Handle from Listen, called in Destroy. The null-conditional covers a Destroy that runs
        /// before Start.
        /// </summary>
        private UnListen _soccerMatchPush;
        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<CharacterComponent>();
        }
        public override void Start()
        {
            base.Start();
            _soccerMatchPush = Init.Net.Listen<SoccerMatchPush>(SoccerMatchPush);
        }

        public override void Destroy()
        {
            base.Destroy();
            _soccerMatchPush?.Invoke();
        }
        private void SoccerMatchPush(SoccerMatchPush push)
        {
            foreach (var item in push.SpsvList)
            {
                IEntity itemEntity = Init.EcsWorld.GetEntityByNetID(item.Uid);
                if (itemEntity == null)
                {
                    continue;
                }

                FootBallInsideCom footBallInsideCom = itemEntity.GetComponent<FootBallInsideCom>();
                if (footBallInsideCom != null)
                {
                    Vector3 targetPos = new Vector3(DataMapper.MapPos2Float(item.Position.PosX), 0.0f,
                        DataMapper.MapPos2Float(item.Position.PosY));
                    CharacterAniCom aniStatus = itemEntity.GetComponent<CharacterAniCom>();
                    // A zero LastPos stands for no earlier position, so the first push only
                    // records it. After that, a move under 0.1 keeps the old target and sets idle,
                    // while a larger move shifts the old target into LastPos and sets run.
                    if (footBallInsideCom.LastPos == Vector3.zero)
                    {
                        footBallInsideCom.LastPos = targetPos;
                    }
                    else
                    {
                        float distance = Vector3.Distance(footBallInsideCom.LastPos,targetPos);
                        if (distance >= 0.1f)
                        {
                            footBallInsideCom.LastPos = footBallInsideCom.NextCharacterPos;
                            footBallInsideCom.NextCharacterPos = targetPos;
                            aniStatus.AniState = CharacterAniStateEnum.run;
                        }
                        else
                        {
                            aniStatus.AniState = CharacterAniStateEnum.idle;
                        }
                        
                    }
                    footBallInsideCom.NextCharacterRot = new Vector3(0,DataMapper.MapPos2Float(item.Position.Rotation),0);
                    Init.Event.FireNow(new Framework.Event.Args.HeartEffectTriggerEvent(item.Uid,item.PerformanceStatus));
                }
            }
            IEntity footBallEntity = Init.EcsWorld.GetEntityByNetID(FootBallControll.FootBallName);
            if (footBallEntity == null)
            {
                Vector3 pos = new Vector3(DataMapper.MapPos2Float(push.Ball.PosX),FootBallCom.DefFootBallY, DataMapper.MapPos2Float(push.Ball.PosY));
                // The ball is created at the pushed position under the name FootBallControll finds it by,
                // then looked up again to get its components.
                Init.EcsWorld.CreateEntity((int)ExportTypeEnum.FoorBall, pos, FootBallControll.FootBallName);
                footBallEntity = Init.EcsWorld.GetEntityByNetID(FootBallControll.FootBallName);
            }
            
            FootBallCom ballCom = footBallEntity.GetComponent<FootBallCom>();
            
            // Without FootBallCom, the push ends after the characters have been handled.
            if (ballCom == null)
            {
                return;
            }
            // The queues are cleared on both branches, so a push whose position matches
            // LastBallPos leaves the ball with nothing queued.
            ballCom.BallPos.Clear();
            ballCom.BallFrame.Clear();
            Vector3 soccerBallPos = new Vector3(DataMapper.MapPos2Float(push.Ball.PosX), FootBallCom.DefFootBallY, DataMapper.MapPos2Float(push.Ball.PosY));

            // LastBallPos takes the previous NextBallPos, so the check compares against the target
            // before last. With Next at p1 and p2 pushed three times, the first p2 gives Last p1
            // and Next p2. The second p2 still differs from p1 and gives Last p2 and Next p2. Only
            // the third p2 takes the else branch.
            if (soccerBallPos != ballCom.LastBallPos)
            {
                ballCom.FrameEndPoint = soccerBallPos;
                ballCom.BallPos.Enqueue(soccerBallPos);
                ballCom.LastBallPos = ballCom.NextBallPos;
                ballCom.NextBallPos = soccerBallPos;
            }
            else
            {
                // Only the equal-position branch turns a Goal last state back to Normal.
                if (ballCom.LastFootBallState == FootBallCom.FootBallState.Goal)
                {
                    ballCom.CurFootBallState = FootBallCom.FootBallState.Normal;
                }
            }
        }

    }
}
