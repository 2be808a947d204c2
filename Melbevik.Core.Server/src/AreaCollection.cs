/*
 * Keeps the server's area collection and a data transfer driver in step in both directions. Once a
 * driver is set, state strings from the driver are parsed as JSON and applied through
 * SyncListCollection. Local collection changes are turned into JSON and sent out, and each newly
 * added area then sends its own full state. SendCurrentState replays the whole collection, and
 * each area added through InternalAdd is handed the same driver.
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
    internal class AreaCollection : EntityCollection<IArea>
    {
        internal AreaCollection() : base("Area collection") { }

        private IServerSideDataTransferDriver _dataTransferDriver;

        private readonly object _syncObject = new object();

        /// <summary>
        /// Call this before adding areas: InternalAdd passes the field as it stands, so areas added
        /// earlier get a null driver.
        /// </summary>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.AreaCollectionChangedEvent += _dataTransferDriver_CollectionChangedEvent;
            CollectionChanged += Collection_CollectionChanged;
        }

        private void _dataTransferDriver_CollectionChangedEvent(object sender, StateSyncEventArgs e)
        {
            var serState = JObject.Parse(e.StateString);
            SyncListCollection(serState);
        }
        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var changesString = GenerateChangesJson(e);
            _dataTransferDriver.SendAreaCollectionsChanges(changesString);

            // Only additions trigger a per-item state push, and it comes after the change message
            // itself has been sent.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (IEntity change in e.NewItems)
                {
                    ((Area)this[change.Guid]).SendCurrentState(true);
                }
            }
        }

        /// <summary>
        /// Two passes: every Guid goes out in its own Add message first, then each area sends its
        /// state with false, so no state is sent before all Guids have been announced.
        /// </summary>
        internal void SendCurrentState()
        {
            foreach (var area in InternalCollection.Values)
            {
                var addMessage = new JObject
                {
                    { "Action", new JValue(NotifyCollectionChangedAction.Add) }
                };
                var changedItemsArray = new JArray();
                var changedItem = new JObject { { "Guid", new JValue(area.Guid) } };
                changedItemsArray.Add(changedItem);
                addMessage.Add("ChangedItems", changedItemsArray);
                var msgString = addMessage.ToString(Formatting.Indented);
                _dataTransferDriver.SendAreaCollectionsChanges(msgString);
            }
            foreach (var area in InternalCollection.Values)
            {
                ((Area)this[area.Guid]).SendCurrentState(false);
            }
        }


        protected override bool InternalAdd(Guid key, IArea value)
        {
            if (value is Area area)
            {
                area.SetDataTransferDriver(_dataTransferDriver);
            }
            return base.InternalAdd(key, value);
        }

        public override void InternalAddNew(Guid guid)
        {
            // Names come from the current count: with two areas held, the new one is named "Area
            // 3".
            Add(guid, new Area(guid, this) { Name = $"Area {Count + 1}" });
        }
        public override void InternalSilentAddNew(Guid guid)
        {
            // Goes straight to InternalAdd and skips Add, while the new area still receives the
            // driver.
            InternalAdd(guid, new Area(guid, this) { Name = $"Area {Count + 1}" });
        }
    }
}
