/*
 * Keeps the server's scanner list in step with a data transfer driver in both directions. Local
 * CollectionChanged events are turned into change JSON and sent through the driver. Incoming state
 * strings from the driver are parsed and applied through SyncListCollection. SetDataTransferDriver
 * must run before any change event fires, because both handlers and the per-scanner wiring in
 * InternalAdd read _dataTransferDriver.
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
    internal class ScannerCollection : EntityCollection<IScanner>
    {
        private IServerSideDataTransferDriver _dataTransferDriver;
        internal readonly IPluginManager PluginManager;
        private readonly object _syncObject = new object();

        internal ScannerCollection(IPluginManager pluginManager) : base("Scanner collection")
        {
            PluginManager = pluginManager;
        }

        /// <summary>
        /// Subscribes to the driver's remote scanner changes and to this collection's own
        /// CollectionChanged, so changes flow both ways.
        /// </summary>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.ScannerCollectionChangedEvent += _dataTransferDriver_CollectionChangedEvent;
            CollectionChanged += Collection_CollectionChanged;
        }

        private void _dataTransferDriver_CollectionChangedEvent(object sender, StateSyncEventArgs e)
        {
            // JObject.Parse throws if the state string is not a JSON object.
            var jsonObject = JObject.Parse(e.StateString);
            SyncListCollection(jsonObject);
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            string json = GenerateChangesJson(e);
            _dataTransferDriver.SendScannerCollectionsChanges(json);
            // Each new scanner's full state is sent after the change list, so its Guid goes out
            // before its state.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (IEntity item in e.NewItems)
                {
                    ((Scanner) this[item.Guid]).SendCurrentState(true);
                }
            }
        }

        /// <summary>
        /// Sends a full snapshot: one Add message per scanner, each listing a single Guid. Only
        /// after all of those does it send each scanner's state, and its hardware provider's state
        /// when there is one.
        /// </summary>
        internal void SendCurrentState()
        {
            foreach (IEntity item in InternalCollection.Values)
            {
                var jsonObject = new JObject();
                jsonObject.Add("Action", new JValue(NotifyCollectionChangedAction.Add));
                var array = new JArray();
                array.Add(new JObject {{"Guid", new JValue(item.Guid)}});
                jsonObject.Add("ChangedItems", array);
                string json = jsonObject.ToString(Formatting.Indented);
                _dataTransferDriver.SendScannerCollectionsChanges(json);
            }

            // The cast assumes every stored item is a Scanner; any other IScanner throws
            // InvalidCastException.
            foreach (IScanner item in InternalCollection.Values)
            {
                ((Scanner) this[item.Guid]).SendCurrentState(false);
                item.HardwareProvider?.SendState();
            }
        }

        protected override bool InternalAdd(Guid key, IScanner value)
        {
            // The driver is handed to the scanner before the base add stores it.
            if (value is Scanner scanner)
            {
                scanner.SetDataTransferDriver(_dataTransferDriver);
            }

            return base.InternalAdd(key, value);
        }

        /// <summary>
        /// The name comes from Count at the moment of creation: with 2 scanners stored, the new one
        /// is "Scanner 3". After a removal, names can repeat.
        /// </summary>
        public override void InternalAddNew(Guid guid)
        {
            base.Add(guid, new Scanner(guid, this) {Name = $"Scanner {Count + 1}"});
        }

        public override void InternalSilentAddNew(Guid guid)
        {
            // Unlike InternalAddNew, this goes straight to InternalAdd and skips base.Add.
            InternalAdd(guid, new Scanner(guid, this) {Name = $"Scanner {Count + 1}"});
        }
    }
}
