/*
 * Data-free marker component; Reset has nothing to restore.
 */
using Framework.ECS;

namespace Game.Scripts.Entity
{
    public class FootBallFieldPlayerCom : IComponent
    {
        public void Reset()
        {
        }
    }
}
