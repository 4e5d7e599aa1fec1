using System.Collections.Generic;

namespace Framework.ECS
{
    /// <summary>
    /// A system from outside the world (a UI panel) that gets its care set once a frame. The handle
    /// AddBridgeSystem returns is what DestroyBridgeSystem takes.
    /// </summary>
    public interface IBridgeSystem
    {
        bool IsCareEntity(IEntity entity);

        void Update(HashSet<IEntity> entities);
    }
}
