// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Flekosoft.Common.Collection
{
    /// <summary>Thread-safe observable list; enumeration and AsReadOnly work on a snapshot.</summary>
    public class ListCollection<T> : CollectionBase, IEnumerable<T>
    {
        private readonly List<T> _list = new List<T>();
        private readonly object _sync = new object();

        public ListCollection(string collectionInstanceName, bool disposeItemsOnRemove = false)
            : base(collectionInstanceName, disposeItemsOnRemove)
        {
        }

        public int Count
        {
            get { lock (_sync) return _list.Count; }
        }

        public T this[int index]
        {
            get { lock (_sync) return _list[index]; }
        }

        public void Add(T item)
        {
            int index;
            lock (_sync)
            {
                if (!InternalAdd(item)) return;
                index = _list.Count - 1;
            }
            AppendChangeLogMessage("added", item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        public bool Remove(T item)
        {
            int index;
            lock (_sync)
            {
                index = _list.IndexOf(item);
                if (index < 0 || !InternalRemove(item)) return false;
            }
            TryToDispose(item);
            AppendChangeLogMessage("removed", item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
            return true;
        }

        public bool Contains(T item)
        {
            lock (_sync) return _list.Contains(item);
        }

        /// <summary>Empties the list and raises Reset; the items are not disposed.</summary>
        public void Clear()
        {
            lock (_sync) _list.Clear();
            AppendChangeLogMessage("cleared", string.Empty);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public ReadOnlyCollection<T> AsReadOnly()
        {
            lock (_sync) return new List<T>(_list).AsReadOnly();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return AsReadOnly().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>Adds without event or log.</summary>
        protected virtual bool InternalAdd(T item)
        {
            lock (_sync) _list.Add(item);
            return true;
        }

        /// <summary>Removes without event or log.</summary>
        protected virtual bool InternalRemove(T item)
        {
            lock (_sync) return _list.Remove(item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                List<T> items;
                lock (_sync)
                {
                    items = new List<T>(_list);
                    _list.Clear();
                }
                foreach (var item in items) TryToDispose(item);
            }
            base.Dispose(disposing);
        }
    }
}
