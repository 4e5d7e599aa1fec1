using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Framework.Base;
using JetBrains.Annotations;

namespace Framework.OP
{
    /// <summary>
    /// 对象池组件
    /// </summary>
    [UsedImplicitly]
    public class ObjectPoolComponent : BaseComponent
    {
        /// <summary>
        /// 对象池集合
        /// </summary>
        private Dictionary<Type, BaseObjectPool> _objectPools = new Dictionary<Type, BaseObjectPool>();

        /// <summary>
        /// 尝试获取类对象池
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public ObjectPool<T> GetObjectPool<T>() where T : IRecycle, new()
        {
            // One pool per type, created on first use. This dictionary itself has no lock, unlike
            // the stack inside each pool.
            var type = typeof(T);
            if (!_objectPools.ContainsKey(type))
            {
                var objectPool = new ObjectPool<T>();
                _objectPools.Add(type, objectPool);
            }
            return _objectPools[type] as ObjectPool<T>;
        }

        #region 对象池操作

        /// <summary>
        /// 获取
        /// </summary>
        public T Get<T>() where T : IRecycle, new()
        {
            var objectPool = GetObjectPool<T>();
            return objectPool.Get();
        }

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="t"></param>
        /// <typeparam name="T"></typeparam>
        public void Release<T>(T t) where T : IRecycle, new()
        {
            var objectPool = GetObjectPool<T>();
            objectPool.Release(t);
        }

        #endregion
    }

    /// <summary>
    /// 空对象池
    /// </summary>
    public abstract class BaseObjectPool
    {
    }

    /// <summary>
    /// 对象池（线程安全类）
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ObjectPool<T> : BaseObjectPool where T : IRecycle, new()
    {
        private ConcurrentStack<T> _objects = new ConcurrentStack<T>();

        /// <summary>
        /// 返回IRecycle集合大小
        /// </summary>
        /// <returns></returns>
        public int ObjectCount()
        {
            return _objects.Count;
        }

        /// <summary>
        /// 获取对象
        /// </summary>
        /// <returns></returns>
        public T Get()
        {
            // When the stack is empty a fresh object is made, also when another thread empties the
            // stack between the check and TryPop.
            if (_objects.IsEmpty)
            {
                return new T();
            }

            return _objects.TryPop(out var t) ? t : new T();
        }

        /// <summary>
        /// 回收对象（注：供内部调用）
        /// </summary>
        /// <param name="Object"></param>
        public void Release(T Object)
        {
            // OnRecycle runs even when the object is already pooled. The Contains check scans the
            // whole stack so the same instance is not stored twice.
            Object.OnRecycle();
            if (!_objects.Contains(Object))
            {
                _objects.Push(Object);
            }
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void Clear()
        {
            _objects.Clear();
        }
    }
}
