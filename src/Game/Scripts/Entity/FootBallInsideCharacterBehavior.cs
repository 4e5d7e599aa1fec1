/*
 * Drives each character that has a FootBallInsideCom. Each frame it bends the character's facing
 * toward NextCharacterRot, when set, and then steps the position toward NextCharacterPos. Both
 * motions scale with deltaTime and AppConst speeds.
 */
using System.Collections.Generic;
using Framework.ECS;
using Game.Scripts.Entity;
using UnityEngine;

namespace Game.Scripts.Entity
{
    public class FootBallInsideCharacterBehavior : BaseBehavior
    {
        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<CharacterComponent>() && entity.HasComponent<FootBallInsideCom>();
        }

        public override void Update(HashSet<IEntity> entities)
        {
            base.Update(entities);
            foreach (var entity in entities)
            {
                var playerTran = entity.GetGameObject().transform;
                var inSideCom = entity.GetComponent<FootBallInsideCom>();
                Rotate(playerTran, inSideCom);
                Move(playerTran, inSideCom);
            }
        }

        private void Move(Transform characterTrans, FootBallInsideCom footBallInsideCom)
        {
            // MoveTowards caps each step at deltaTime times AppConst.Speed and stops exactly at
            // the target.
            characterTrans.position = Vector3.MoveTowards(characterTrans.position, footBallInsideCom.NextCharacterPos,
                Time.deltaTime * AppConst.Speed);
        }

        private void Rotate(Transform characterTrans, FootBallInsideCom footBallInsideCom)
        {
            if (footBallInsideCom.NextCharacterRot != null)
            {
                CharacterRotate((Vector3)footBallInsideCom.NextCharacterRot, characterTrans);
            }
        }

        private void CharacterRotate(Vector3 targeRot, Transform tran)
        {
            // Maps the yaw in degrees to an x/z push by linear interpolation within each 90-degree
            // band: 0 gives (0,0,1), 90 gives (1,0,0), 180 gives (0,0,-1) and 270 gives (-1,0,0).
            // Example: 45 gives (0.5,0,0.5). 360 counts as 0, while values below 0 or above 360
            // leave the push at zero.
            var y = targeRot.y == 360 ? 0 : targeRot.y;
            float force_X = 0;
            float force_Z = 0;
            if (y <= 90 && y >= 0)
            {
                float t = y / 90;
                force_X = Mathf.Lerp(0, 1, t);
                force_Z = Mathf.Lerp(1, 0, t);
            }
            else if (y > 270 && y < 360)
            {
                float t = (y - 270) / 90;
                force_X = Mathf.Lerp(-1, 0, t);
                force_Z = Mathf.Lerp(0, 1, t);
            }
            else if (y <= 270 && y > 180)
            {
                float t = (y - 180) / 90;
                force_X = Mathf.Lerp(0, -1, t);
                force_Z = Mathf.Lerp(-1, 0, t);
            }
            else if (y <= 180 && y > 90)
            {
                float t = (y - 90) / 90;
                force_X = Mathf.Lerp(1, 0, t);
                force_Z = Mathf.Lerp(0, -1, t);
            }

            Vector3 force = new Vector3(force_X, 0, force_Z);
            Vector3 targetFoward = tran.forward;
            // Adding a scaled push to the current forward turns the character only part of the way
            // each frame.
            targetFoward += force * (Time.deltaTime * AppConst.RotationSpeed);
            tran.forward = targetFoward;
        }
    }
}
