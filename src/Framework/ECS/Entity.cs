using System;
using System.Collections.Generic;
using UnityEngine;

namespace Framework.ECS
{
    /// <summary>
    /// Sits on the root object of the entity and holds its components, at most one of each type.
    /// Every component is reset as it comes and as it goes.
    /// </summary>
    public class Entity : MonoBehaviour, IEntity
    {
        private readonly List<IComponent> _components = new List<IComponent>();

        public int EntityID { get; private set; }

        public string NetID { get; private set; }

        public int EntityType { get; private set; }

        public List<IComponent> GetComponents() => _components;

        public void Initialize(int entityID, string netID, int entityType)
        {
            EntityID = entityID;
            NetID = netID;
            EntityType = entityType;
        }

        public void Destory()
        {
            foreach (var component in _components)
            {
                component.Reset();
            }
            _components.Clear();
            Destroy(gameObject);
        }

        public GameObject GetGameObject() => gameObject;

        public bool HasComponent<T>() where T : class, IComponent, new() => HasComponent(typeof(T));

        public bool HasComponent(Type type) => Find(type) != null;

        public T AddComponent<T>() where T : class, IComponent, new() => (T)AddComponent(typeof(T));

        /// <summary>
        /// Returns the component of that type the entity already has, or a new one.
        /// </summary>
        public IComponent AddComponent(Type type)
        {
            var component = Find(type);
            if (component == null)
            {
                component = (IComponent)Activator.CreateInstance(type);
                component.Reset();
                _components.Add(component);
            }
            return component;
        }

        public bool RemoveComponent<T>() where T : class, IComponent, new() => RemoveComponent(typeof(T));

        public bool RemoveComponent(Type type)
        {
            var component = Find(type);
            if (component == null)
            {
                return false;
            }
            _components.Remove(component);
            component.Reset();
            return true;
        }

        // Explicit, so Unity's own GetComponent<T> stays as it is on the MonoBehaviour.
        T IEntity.GetComponent<T>() => Find(typeof(T)) as T;

        private IComponent Find(Type type) => _components.Find(c => c.GetType() == type);
    }
}
