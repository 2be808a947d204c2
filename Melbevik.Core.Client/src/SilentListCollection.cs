/*
 * Exposes public SilentAdd and SilentRemove, which call the protected InternalAdd and
 * InternalRemove directly instead of going through the base collection's Add and Remove.
 */
using Flekosoft.Common.Collection;

namespace Melbevik.Core.Client
{
    internal class SilentListCollection<T> : ListCollection<T>
    {
        public SilentListCollection(string collectionInstanceName, bool disposeItemsOnRemove) : base(collectionInstanceName, disposeItemsOnRemove)
        {
        }

        public void SilentAdd(T item)
        {
            InternalAdd(item);
        }

        public void SilentRemove(T item)
        {
            InternalRemove(item);
        }
    }
}
