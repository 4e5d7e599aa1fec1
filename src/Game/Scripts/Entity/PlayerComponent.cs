/*
 * Data-free marker; BasePlayerBehavior picks out the player entity by it.
 */
using Framework.ECS;

namespace Game.Scripts.Entity
{
    public class PlayerComponent : IComponent
    {
        public void Reset()
        {
        }
    }
}
