using System.Collections.Generic;

namespace Framework.ECS
{
    /// <summary>
    /// A system of the world. Each tick it gets the set of entities for which IsCareEntity is true.
    /// Start runs once the world has made every system, Destroy when the world closes.
    /// </summary>
    public abstract class ISystem
    {
        public abstract bool IsCareEntity(IEntity entity);

        public virtual void Start()
        {
        }

        public virtual void Update(HashSet<IEntity> entities)
        {
        }

        public virtual void FixedUpdate(HashSet<IEntity> entities)
        {
        }

        public virtual void LateUpdate(HashSet<IEntity> entities)
        {
        }

        public virtual void Destroy()
        {
        }
    }
}
