/*
 * Adapts the core's camera collection to the entity list's wrapper interface. Add asks the
 * collection to create a new camera, Remove deletes by the entity's Guid, GetCollection returns
 * the collection itself, and enumeration walks a read-only view of it.
 */
using System.Collections;
using Flekosoft.Common;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Camera
{
    class CameraTreeCollectionWrapper : DisposableBase, IEntityCollectionWrapperDynamic
    {
        private readonly EntityCollection<ICamera> _cameraCollection;

        public CameraTreeCollectionWrapper(EntityCollection<ICamera> cameraCollection)
        {
            _cameraCollection = cameraCollection;
        }

        public void Add()
        {
            _cameraCollection.AddNew();
        }

        /// <summary>
        /// Only the Guid of the passed entity is used to find the camera to delete.
        /// </summary>
        public void Remove(IUniqueEntity entity)
        {
            _cameraCollection.Remove(entity.Guid);
        }

        public Flekosoft.Common.Collection.CollectionBase GetCollection()
        {
            return (_cameraCollection);
        }

        public IEnumerator GetEnumerator()
        {
            return (_cameraCollection.AsReadOnly().GetEnumerator());
        }
    }
}
