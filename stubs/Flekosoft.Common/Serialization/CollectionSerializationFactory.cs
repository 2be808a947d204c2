// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Flekosoft.Common.Serialization
{
    /// <summary>
    /// Puts a collection serializer first in each added collection's Serializers and gives every item that enters
    /// the collection its own serializer; an item removed from the collection loses its serializer and saved data.
    /// </summary>
    public abstract class CollectionSerializationFactory<TCollection, TItem> : DisposableBase
        where TCollection : class, ISerializable, INotifyCollectionChanged
        where TItem : class
    {
        private readonly object _sync = new object();
        private readonly List<TCollection> _collections = new List<TCollection>();
        private readonly Dictionary<object, Serializer<TItem>> _itemSerializers =
            new Dictionary<object, Serializer<TItem>>(ReferenceEqualityComparer.Instance);

        protected abstract Serializer<TItem> GetInternalSerializer(ISerializable serializableObject);

        protected abstract CollectionSerializer<TCollection> InternalGetCollectionSerializer(ISerializable serializableObject);

        protected void AddCollection(TCollection collection)
        {
            lock (_sync)
            {
                if (_collections.Contains(collection)) return;
                _collections.Add(collection);
            }
            collection.Serializers.Insert(0, InternalGetCollectionSerializer(collection));
            collection.CollectionChanged += Collection_CollectionChanged;
            if (collection is IEnumerable items)
            {
                foreach (var item in items) AddItemSerializer(item);
            }
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDisposed || (sender is DisposableBase collection && collection.IsDisposed)) return;
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
            {
                foreach (var item in e.NewItems) AddItemSerializer(item);
            }
            if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems != null)
            {
                foreach (var item in e.OldItems) RemoveItemSerializer(item);
            }
        }

        private void AddItemSerializer(object item)
        {
            if (!(item is ISerializable serializable)) return;
            lock (_sync)
            {
                if (_itemSerializers.ContainsKey(item)) return;
                var serializer = GetInternalSerializer(serializable);
                _itemSerializers.Add(item, serializer);
                serializable.Serializers.Add(serializer);
            }
        }

        private void RemoveItemSerializer(object item)
        {
            Serializer<TItem> serializer;
            lock (_sync)
            {
                if (!_itemSerializers.Remove(item, out serializer)) return;
            }
            serializer.ClearSerializedData();
            ((ISerializable)item).Serializers.Remove(serializer);
            serializer.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (_sync)
                {
                    foreach (var collection in _collections) collection.CollectionChanged -= Collection_CollectionChanged;
                    foreach (var serializer in _itemSerializers.Values) serializer.Dispose();
                    _collections.Clear();
                    _itemSerializers.Clear();
                }
            }
            base.Dispose(disposing);
        }
    }
}
