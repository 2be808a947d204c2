/*
 * Adapts the core's area collection to the entity list's wrapper interface. Add creates a new area
 * in the collection, Remove deletes by the entity's Guid, GetCollection exposes the collection
 * itself, and enumeration walks a read-only view of it.
 */
using System.Collections;
using Flekosoft.Common;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Area
{
    class AreaTreeCollectionWrapper : DisposableBase, IEntityCollectionWrapperDynamic
    {
        private readonly EntityCollection<IArea> _areaCollection;

        public AreaTreeCollectionWrapper(EntityCollection<IArea> areaCollection)
        {
            _areaCollection = areaCollection;
        }

        public void Add()
        {
            _areaCollection.AddNew();
        }

        public void Remove(IUniqueEntity entity)
        {
            _areaCollection.Remove(entity.Guid);
        }

        public Flekosoft.Common.Collection.CollectionBase GetCollection()
        {
            return (_areaCollection);
        }

        public IEnumerator GetEnumerator()
        {
            return (_areaCollection.AsReadOnly().GetEnumerator());
        }
    }
}
