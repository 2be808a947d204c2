/*
 * Keeps a client-side scanner collection in step with the other end of a data transfer driver.
 * State JSON that arrives through the driver is parsed and applied by SyncListCollection. Local
 * collection changes go the other way: they are turned into JSON by GenerateChangesJson and sent
 * through the driver. SetDataTransferDriver must be called before any change is raised, because
 * the change handler uses the driver without checking it.
 */
using System;
using System.Collections.Specialized;
using Flekosoft.Common.Debug;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;

namespace Melbevik.Core.Client
{
    internal class ScannerCollection : EntityCollection<IScanner>
    {
        private IClientSideDataTransferDriver _dataTransferDriver;
        internal readonly IPluginManager PluginManager;
        private readonly System.Collections.Generic.List<IScanner> _updateList = new System.Collections.Generic.List<IScanner>();
        internal ScannerCollection(IPluginManager pluginManager) : base("Scanner collection")
        {
            PluginManager = pluginManager;
            LogLevel = LogRecordLevel.All;
        }

        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.ScannerCollectionChangedEvent += _dataTransferDriver_CollectionChangedEvent;
            CollectionChanged += Collection_CollectionChanged;
        }

        private void _dataTransferDriver_CollectionChangedEvent(object sender, StateSyncEventArgs e)
        {
            var json = Newtonsoft.Json.Linq.JObject.Parse(e.StateString);

            SyncListCollection(json);
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            string jsonString = GenerateChangesJson(e);

            _dataTransferDriver.SendScannerCollectionsChanges(jsonString);
        }

        /// <summary>
        /// Only concrete Scanner instances are handed the driver before storage; any other IScanner
        /// implementation is stored without it.
        /// </summary>
        protected override bool InternalAdd(Guid key, IScanner value)
        {
            var scanner = value as Scanner;
            scanner?.SetDataTransferDriver(_dataTransferDriver);

            return base.InternalAdd(key, value);
        }

        public override void InternalAddNew(Guid guid)
        {
            // The default name counts from one, so with two scanners present the new one is named
            // "Scanner 3".
            Add(guid, new Scanner(guid, this) { Name = $"Scanner {Count + 1}" });
        }

        public override void InternalSilentAddNew(Guid guid)
        {
            // Goes straight to InternalAdd instead of Add, and leaves Name unset.
            InternalAdd(guid, new Scanner(guid, this));
        }
    }
}
