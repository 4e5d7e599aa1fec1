/*
 * Adapts the set-based loop hooks to a single player entity. Each of Update, FixedUpdate and
 * LateUpdate resolves the player again from the entity set and caches it in _playerEntity. It then
 * forwards the player to a protected per-entity overload that subclasses override. When no player
 * is present, the overload is not called.
 */
using System.Collections.Generic;
using System.Linq;
using Framework;
using Framework.ECS;
using Framework.Tool;
using JetBrains.Annotations;

namespace Game.Scripts.Entity
{
  public abstract class BasePlayerController : BaseController
  {
    /// <summary>
    /// Reassigned at the start of every loop hook, so it is null whenever the most recent entity
    /// set was empty.
    /// </summary>
    [CanBeNull]
    protected IEntity _playerEntity;

    public override bool IsCareEntity(IEntity entity) => entity.HasComponent<PlayerComponent>();

    public override void Update(HashSet<IEntity> entities)
    {
      _playerEntity = GetPlayer(entities);
      if (_playerEntity == null)
      {
        return;
      }
      Update(_playerEntity);
    }

    public override void FixedUpdate(HashSet<IEntity> entities)
    {
      _playerEntity = GetPlayer(entities);
      if (_playerEntity == null)
      {
        return;
      }
      FixedUpdate(_playerEntity);
    }

    public override void LateUpdate(HashSet<IEntity> entities)
    {
      _playerEntity = GetPlayer(entities);
      if (_playerEntity == null)
      {
        return;
      }
      LateUpdate(_playerEntity);
    }

    /// <summary>
    /// Throws for more than one entity and returns null for an empty set. Otherwise it returns the
    /// only element.
    /// </summary>
    private static IEntity GetPlayer(HashSet<IEntity> entities)
    {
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

    /// <summary>
    /// 始终循环
    /// </summary>
    protected virtual void Update([NotNull] IEntity playerEntity)
    {
    }
    
    /// <summary>
    /// 物理循环
    /// </summary>
    protected virtual void FixedUpdate([NotNull] IEntity playerEntity)
    {
    }


    /// <summary>
    /// 最后循环
    /// </summary>
    protected virtual void LateUpdate([NotNull] IEntity playerEntity)
    {
    }
  }
}
