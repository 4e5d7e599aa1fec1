/*
 * Base for behaviors that act on the single entity carrying PlayerComponent. Update re-resolves
 * that entity each frame. On the frame the entity appears or disappears, it calls FindPlayerEntity
 * or MissPlayerEntity instead of the per-entity Update. FixedUpdate and LateUpdate pass on
 * whatever Update last cached, which may be null.
 */
using System.Collections.Generic;
using System.Linq;
using Framework;
using Framework.ECS;
using JetBrains.Annotations;

namespace Game.Scripts.Entity
{
    public abstract class BasePlayerBehavior : BaseBehavior
    {
        /// <summary>
        /// Set by Update and null while no player entity exists; FixedUpdate and LateUpdate read it
        /// without refreshing it.
        /// </summary>
        [CanBeNull] protected IEntity _playerEntity;

        public override bool IsCareEntity(IEntity entity)
        {
            return entity.HasComponent<PlayerComponent>();
        }

        public override void Update(HashSet<IEntity> entities)
        {
            var oldPlayerEntity = _playerEntity;
            _playerEntity = GetPlayer(entities);

            // A transition frame runs only the hook, so the per-entity Update first sees a newly
            // found player on the following frame.
            if (_playerEntity == null && oldPlayerEntity != null)
            {
                MissPlayerEntity();
                return;
            }

            if (_playerEntity != null && oldPlayerEntity == null)
            {
                FindPlayerEntity();
                return;
            }

            Update(_playerEntity);
        }

        public override void FixedUpdate(HashSet<IEntity> entities)
        {
            FixedUpdate(_playerEntity);
        }

        public override void LateUpdate(HashSet<IEntity> entities)
        {
            LateUpdate(_playerEntity);
        }

        private static IEntity GetPlayer(HashSet<IEntity> entities)
        {
            // More than one player entity is treated as an error and throws instead of picking
            // one.
            if (entities.Count > 1)
            {
                throw new HappyException("存在两个 Player!");
            }

            if (entities.Count < 1)
            {
                return null;
            }

            return entities.FirstOrDefault();
        }

        protected virtual void MissPlayerEntity()
        {
        }

        protected virtual void FindPlayerEntity()
        {
        }

        protected virtual void Update(IEntity playerEntity)
        {
        }

        protected virtual void FixedUpdate(IEntity playerEntity)
        {
        }

        protected virtual void LateUpdate(IEntity playerEntity)
        {
        }
    }
}
