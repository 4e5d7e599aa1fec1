using Framework.ECS;

namespace Game.Scripts.Entity
{
    public class CharacterComponent : IComponent
    {
        /// <summary>
        /// Marks the entity of another player, moved by the server's pushes.
        /// </summary>
        public void Reset()
        {
        }
    }
}
