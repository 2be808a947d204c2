// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Collections.Specialized;

namespace Flekosoft.Common.Serialization
{
    /// <summary>Serializer of a collection: saves again on each change of its content.</summary>
    public abstract class CollectionSerializer<T> : Serializer<T> where T : class
    {
        protected CollectionSerializer(T serializableObject) : base(serializableObject, false)
        {
            if (serializableObject is INotifyCollectionChanged notifier)
            {
                notifier.CollectionChanged += SerializableObject_Changed;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && SerializableObject is INotifyCollectionChanged notifier)
            {
                notifier.CollectionChanged -= SerializableObject_Changed;
            }
            base.Dispose(disposing);
        }
    }
}
