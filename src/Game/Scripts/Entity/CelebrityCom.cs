using Framework.ECS;

namespace Game.Scripts.Entity
{
    public class CelebrityCom : IComponent
    {
        /// <summary>
        /// Marks a player the server tags as a star.
        /// </summary>
        public void Reset()
        {
        }
    }
}
