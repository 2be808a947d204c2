// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Flekosoft.Common.Collection
{
    /// <summary>
    /// Thread-safe observable dictionary; events, enumeration and AsReadOnly carry the values. A change of an item added
    /// through Add is raised again as PropertyChanged("[key].Property").
    /// </summary>
    public class DictionaryCollection<TKey, TValue> : CollectionBase, IEnumerable<TValue>
    {
        private readonly object _sync = new object();
        private readonly Dictionary<TKey, PropertyChangedEventHandler> _itemHandlers = new Dictionary<TKey, PropertyChangedEventHandler>();

        public DictionaryCollection(string collectionInstanceName, bool disposeItemsOnRemove)
            : base(collectionInstanceName, disposeItemsOnRemove)
        {
        }

        protected IDictionary<TKey, TValue> InternalCollection { get; } = new Dictionary<TKey, TValue>();

        public int Count
        {
            get { lock (_sync) return InternalCollection.Count; }
        }

        public TValue this[TKey key]
        {
            get { lock (_sync) return InternalCollection[key]; }
        }

        public void Add(TKey key, TValue value)
        {
            if (!InternalAdd(key, value)) return;
            if (value is INotifyPropertyChanged item)
            {
                PropertyChangedEventHandler handler = (sender, e) => OnPropertyChanged($"[{key}].{e.PropertyName}");
                lock (_sync) _itemHandlers[key] = handler;
                item.PropertyChanged += handler;
            }
            AppendChangeLogMessage("added", value);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, value));
        }

        public bool Remove(TKey key)
        {
            TValue value;
            lock (_sync)
            {
                if (!InternalCollection.TryGetValue(key, out value) || !InternalRemove(key)) return false;
            }
            DetachItem(key, value);
            TryToDispose(value);
            AppendChangeLogMessage("removed", value);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, value));
            return true;
        }

        public bool ContainsKey(TKey key)
        {
            return InternalContainsKey(key);
        }

        /// <summary>Empties the dictionary and raises Reset; the items are not disposed.</summary>
        public void Clear()
        {
            List<KeyValuePair<TKey, TValue>> items;
            lock (_sync)
            {
                items = new List<KeyValuePair<TKey, TValue>>(InternalCollection);
                InternalCollection.Clear();
            }
            foreach (var item in items) DetachItem(item.Key, item.Value);
            AppendChangeLogMessage("cleared", string.Empty);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public ReadOnlyCollection<TValue> AsReadOnly()
        {
            lock (_sync) return new List<TValue>(InternalCollection.Values).AsReadOnly();
        }

        public IEnumerator<TValue> GetEnumerator()
        {
            return AsReadOnly().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void DetachItem(TKey key, TValue value)
        {
            PropertyChangedEventHandler handler;
            lock (_sync)
            {
                if (!_itemHandlers.Remove(key, out handler)) return;
            }
            if (value is INotifyPropertyChanged item) item.PropertyChanged -= handler;
        }

        /// <summary>Adds without event or log; false when the key is already there.</summary>
        protected virtual bool InternalAdd(TKey key, TValue value)
        {
            lock (_sync) return InternalCollection.TryAdd(key, value);
        }

        /// <summary>Removes without event or log.</summary>
        protected virtual bool InternalRemove(TKey key)
        {
            lock (_sync) return InternalCollection.Remove(key);
        }

        protected bool InternalContainsKey(TKey key)
        {
            lock (_sync) return InternalCollection.ContainsKey(key);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                List<TValue> items;
                lock (_sync)
                {
                    items = new List<TValue>(InternalCollection.Values);
                    InternalCollection.Clear();
                }
                foreach (var item in items) TryToDispose(item);
            }
            base.Dispose(disposing);
        }
    }
}
