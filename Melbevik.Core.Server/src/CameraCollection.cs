/*
 * Mirrors the area collection for cameras, keeping the server's camera collection and a data
 * transfer driver synchronised. After a driver is set, camera state strings from the driver are
 * parsed and applied with SyncListCollection. Local changes are serialised by GenerateChangesJson
 * and sent, and each new camera follows with its full state. SendCurrentState announces every
 * camera and then sends its state, and InternalAdd passes the driver to each camera before storing
 * it.
 */
using System;
using System.Collections.Specialized;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Server
{
    internal class CameraCollection : EntityCollection<ICamera>
    {
        internal CameraCollection() : base("Camera collection") { }

        private IServerSideDataTransferDriver _dataTransferDriver;

        private readonly object _syncObject = new object();

        /// <summary>
        /// This must run before cameras are added, because InternalAdd copies the current field and
        /// earlier cameras would hold a null driver.
        /// </summary>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.CameraCollectionChangedEvent += _dataTransferDriver_CollectionChangedEvent;
            CollectionChanged += Collection_CollectionChanged;
        }

        private void _dataTransferDriver_CollectionChangedEvent(object sender, StateSyncEventArgs e)
        {
            // JObject.Parse throws on text that is not a JSON object, so a malformed state string
            // stops the sync here.
            var serState = JObject.Parse(e.StateString);
            SyncListCollection(serState);
        }
        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var changesString = GenerateChangesJson(e);
            _dataTransferDriver.SendCameraCollectionsChanges(changesString);

            // New cameras push their complete state with true once the change message is out;
            // other actions send only the message.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (IEntity change in e.NewItems)
                {
                    ((Camera)this[change.Guid]).SendCurrentState(true);
                }
            }
        }

        /// <summary>
        /// Each camera is announced by Guid in a separate Add message before any camera state is
        /// sent with false.
        /// </summary>
        internal void SendCurrentState()
        {
            foreach (var camera in InternalCollection.Values)
            {
                var addMessage = new JObject
                {
                    { "Action", new JValue(NotifyCollectionChangedAction.Add) }
                };
                var changedItemsArray = new JArray();
                var changedItem = new JObject { { "Guid", new JValue(camera.Guid) } };
                changedItemsArray.Add(changedItem);
                addMessage.Add("ChangedItems", changedItemsArray);
                var msgString = addMessage.ToString(Formatting.Indented);
                _dataTransferDriver.SendCameraCollectionsChanges(msgString);
            }
            foreach (var camera in InternalCollection.Values)
            {
                ((Camera)this[camera.Guid]).SendCurrentState(false);
            }
        }

        protected override bool InternalAdd(Guid key, ICamera value)
        {
            if (value is Camera camera)
            {
                camera.SetDataTransferDriver(_dataTransferDriver);
            }
            return base.InternalAdd(key, value);
        }

        public override void InternalAddNew(Guid guid)
        {
            // A collection of three cameras names the new one "Camera 4", since the name uses
            // Count + 1.
            Add(guid, new Camera(guid, this) { Name = $"Camera {Count + 1}" });
        }
        public override void InternalSilentAddNew(Guid guid)
        {
            // This skips Add by calling InternalAdd directly, while the camera still receives the
            // driver.
            InternalAdd(guid, new Camera(guid, this) { Name = $"Camera {Count + 1}" });
        }
    }
}
