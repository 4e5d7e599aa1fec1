/*
 * Holds the targets read by FootBallInsideCharacterBehavior; a null NextCharacterRot means no
 * turning, and Reset restores zeroes and null.
 */
using Framework.ECS;
using UnityEngine;

namespace Game.Scripts.Entity
{
    public class FootBallInsideCom : IComponent
    {
        public Vector3 NextCharacterPos;
        public Vector3 LastPos = Vector3.zero;
        public object NextCharacterRot;

        public void Reset()
        {
            NextCharacterPos = Vector3.zero;
            LastPos = Vector3.zero;
            NextCharacterRot = null;
        }
    }
}
