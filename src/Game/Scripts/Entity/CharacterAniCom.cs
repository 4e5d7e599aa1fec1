using Framework.ECS;

namespace Game.Scripts.Entity
{
    /// <summary>
    /// The animation state of a character. IsIdle marks a character the server reported idle; the
    /// move behavior sets AniState to idle once its samples have run out for CompensateTimer.
    /// </summary>
    public class CharacterAniCom : IComponent
    {
        public CharacterAniStateEnum AniState;
        public bool IsIdle;
        public float CompensateTimer;

        public void Reset()
        {
            AniState = CharacterAniStateEnum.idle;
            IsIdle = false;
            CompensateTimer = 0;
        }
    }
}
