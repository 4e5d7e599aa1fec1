/*
 * Creates, ticks and removes the game's entities and systems. InitECS builds one instance of each
 * named system by reflection and starts them all before any tick. Each Unity Update, FixedUpdate
 * and LateUpdate then passes every system a fresh set of the entities it cares for, and LateUpdate
 * goes on to feed the bridge systems. CreateEntity builds an entity from a table row and its
 * component names, and the lookups search that same list. CloseECS destroys the systems first,
 * then the entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Base;
using Framework.Log;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;

namespace Framework.ECS
{
    /// <summary>
    /// The world of entities, on the hub. InitECS makes the systems when a scene starts, CloseECS
    /// takes them and every entity away. On each Update, FixedUpdate and LateUpdate every system gets
    /// the set of entities it cares for; the bridge systems get theirs after the LateUpdate.
    /// </summary>
    public class EcsWorld : BaseComponent
    {
        /// <summary>
        /// The systems in the order they tick: controllers write what the behaviors then read, a model
        /// is loaded before it is animated and the camera follows last.
        /// </summary>
        private static readonly string[] SystemNames =
        {
            "PlayerMoveController", "PlayerAnimationController", "PlayerMotionDetectionController",
            "PlayerRoomController", "CharacterMoveController", "CharacterAnimationController",
            "PlayerBannedPostController", "FootBallControll", "FootBallFieldControll",
            "FootBallInsideCharacterControll", "EmotionSys", "FriendSys", "PlayerMoveBehavior",
            "CharacterMoveBehavior", "FootBallMoveBehavior", "FootBallInsideCharacterBehavior",
            "PeopleModelBehavior", "PeopleAnimationBehavior", "GameCameraBehavior"
        };

        /// <summary>
        /// Kept in SystemNames order, which is the order the systems tick in.
        /// </summary>
        private readonly List<ISystem> _systems = new List<ISystem>();
        private readonly List<Entity> _entities = new List<Entity>();
        private readonly List<IBridgeSystem> _bridgeSystems = new List<IBridgeSystem>();
        /// <summary>
        /// The first CreateEntity gives ++0 = 1. CloseECS does not reset the counter, so ids keep
        /// rising across scenes and none is reused.
        /// </summary>
        private int _lastEntityID;

        public void InitECS()
        {
            // Each name must match a concrete ISystem type in this assembly, since FindType gives
            // null otherwise.
            foreach (var name in SystemNames)
            {
                _systems.Add((ISystem) Activator.CreateInstance(FindType<ISystem>(name)));
            }
            // A second pass, so Start is called only once every system has been constructed.
            foreach (var system in _systems)
            {
                system.Start();
            }
        }

        public void CloseECS()
        {
            foreach (var system in _systems)
            {
                system.Destroy();
            }
            _systems.Clear();
            // Walks a copy because DestroyEntity removes from _entities while the loop runs.
            foreach (var entity in _entities.ToArray())
            {
                DestroyEntity(entity);
            }
        }

        /// <summary>
        /// Places the prefab of the EntityConfig row at pos and gives it the row's components.
        /// </summary>
        public IEntity CreateEntity(int configId, Vector3 pos, string netId)
        {
            var config = TableData.EntityConfigs.Get(configId);
            // config.path is a path that Resources.Load resolves inside a Resources folder.
            var go = Instantiate(Resources.Load<GameObject>(config.path), pos, Quaternion.identity);
            // For example, assetName Ball and netId 7 name the object Ball(7).
            go.name = $"{config.assetName}({netId})";
            var entity = go.AddComponent<Entity>();
            entity.Initialize(++_lastEntityID, netId, configId);
            // An unknown component name is logged and skipped, so the entity is still made with
            // the rest of its components.
            foreach (var name in config.protoCom)
            {
                var type = FindType<IComponent>(name);
                if (type == null)
                {
                    HappyLog.error("EntityConfig " + configId + ": no component " + name);
                    continue;
                }
                entity.AddComponent(type);
            }
            _entities.Add(entity);
            return entity;
        }

        /// <summary>
        /// Gives the first match, or null when no entity has that net id.
        /// </summary>
        public IEntity GetEntityByNetID(string netId) => _entities.Find(e => e.NetID == netId);

        /// <summary>
        /// The player is the first entity holding a PlayerComponent, or null while none exists.
        /// </summary>
        public IEntity GetPlayerEntity() => _entities.Find(e => e.HasComponent<Game.Scripts.Entity.PlayerComponent>());

        public void DestroyEntity(Entity entity)
        {
            _entities.Remove(entity);
            entity.Destory();
        }

        /// <summary>
        /// The returned handle is what DestroyBridgeSystem removes by, so the caller must keep it.
        /// </summary>
        public IBridgeSystem AddBridgeSystem(Func<IEntity, bool> isCareEntity, Action<HashSet<IEntity>> update)
        {
            var system = new BridgeSystem { Care = isCareEntity, Tick = update };
            _bridgeSystems.Add(system);
            return system;
        }

        public void DestroyBridgeSystem(IBridgeSystem system)
        {
            _bridgeSystems.Remove(system);
        }

        private void Update() => Tick((system, entities) => system.Update(entities));

        private void FixedUpdate() => Tick((system, entities) => system.FixedUpdate(entities));

        private void LateUpdate()
        {
            Tick((system, entities) => system.LateUpdate(entities));
            // Bridge systems run only after every system's LateUpdate. The loop walks a copy, so a
            // bridge may remove itself during its own call.
            foreach (var system in _bridgeSystems.ToArray())
            {
                system.Update(CareSet(system.IsCareEntity));
            }
        }

        private void Tick(Action<ISystem, HashSet<IEntity>> tick)
        {
            // Walks a copy, so a system's tick may change _systems without breaking the loop.
            foreach (var system in _systems.ToArray())
            {
                // Each system gets a set built as it ticks, so an entity made by an earlier system
                // in the same tick is already in it.
                tick(system, CareSet(system.IsCareEntity));
            }
        }

        /// <summary>
        /// Builds a new set on every call by filtering _entities. With no entities it is empty.
        /// </summary>
        private HashSet<IEntity> CareSet(Func<IEntity, bool> isCareEntity) => new HashSet<IEntity>(_entities.Where(isCareEntity));

        /// <summary>
        /// Matches by simple name only, not namespace. The first concrete type assignable to T
        /// wins.
        /// </summary>
        private static Type FindType<T>(string name) =>
            typeof(EcsWorld).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && !t.IsAbstract && typeof(T).IsAssignableFrom(t));

        private sealed class BridgeSystem : IBridgeSystem
        {
            public Func<IEntity, bool> Care;
            public Action<HashSet<IEntity>> Tick;

            /// <summary>
            /// Both members pass straight through to the delegates given to AddBridgeSystem.
            /// </summary>
            public bool IsCareEntity(IEntity entity) => Care(entity);

            public void Update(HashSet<IEntity> entities) => Tick(entities);
        }
    }
}
