using System;
using System.Collections.Generic;

namespace Framework.Tool
{
    /// <summary>
    /// The data of a paged list panel. Subclasses fetch pages into _data and raise OnRefresh or
    /// OnLoadMore with the new items and whether the end is reached; Add appends one item and
    /// raises OnAdd with its index.
    /// </summary>
    public abstract class BaseListDataProvider<T>
    {
        protected List<T> _data = new List<T>();

        public Action<List<T>, bool> OnRefresh;
        public Action<List<T>, bool> OnLoadMore;
        public Action<T, int> OnAdd;
        public Action<T, int> OnUpdate;

        public abstract void Refresh();

        public abstract void LoadMore();

        public void Add(T item)
        {
            _data.Add(item);
            OnAdd?.Invoke(item, _data.Count - 1);
        }

        public void Delete(T item)
        {
            _data.Remove(item);
        }

        public int IndexOf(T item)
        {
            return _data.IndexOf(item);
        }

        public bool IsEmpty()
        {
            return _data.Count == 0;
        }

        /// <summary>
        /// Drops the data and the callbacks.
        /// </summary>
        public void Release()
        {
            _data.Clear();
            OnRefresh = null;
            OnLoadMore = null;
            OnAdd = null;
            OnUpdate = null;
        }
    }
}
