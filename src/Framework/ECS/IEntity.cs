/*
 * Contract for an ECS entity: ids and type set through Initialize, a GameObject, and components
 * that are queried, added, fetched and removed by generic type or by Type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Framework.ECS
{
    public interface IEntity
    {
        int EntityID { get; }
        
        string NetID { get; }
        
        int EntityType { get; }
        
        List<IComponent> GetComponents();
        
        void Initialize(int entityID,string netID,int entityType);
        
        void Destory();

        GameObject GetGameObject();
        
        bool HasComponent<T>() where T : class, IComponent, new();

        bool HasComponent(Type type);

        /// <summary>
        /// The class and new() constraints allow an implementation to create the component with new
        /// T().
        /// </summary>
        T AddComponent<T>() where T : class, IComponent, new();
        
        IComponent AddComponent(Type type);

        bool RemoveComponent<T>() where T : class, IComponent, new();
        
        bool RemoveComponent(Type type);

        T GetComponent<T>() where T : class, IComponent, new();
    }
}
