/*
 * Keeps a client-side collection of operators in step with a data transfer driver. State strings
 * pushed by the driver are parsed as JSON and merged through SyncListCollection, while local
 * collection changes become change JSON sent back through the same driver. SetDataTransferDriver
 * connects both directions and gives the driver to each concrete Operator added afterwards.
 */
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Client
{
    internal class OperatorCollection : EntityCollection<IOperator>
    {
        private IClientSideDataTransferDriver _dataTransferDriver;
        private readonly List<IOperator> _updateList = new List<IOperator>();

        internal OperatorCollection() : base("Operator collection")
        {
            LogLevel = LogRecordLevel.Critical;
        }

        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            // Handlers are only added here, never removed, so each further call adds another
            // subscription to both events.
            _dataTransferDriver.OperatorCollectionChangedEvent += _dataTransferDriver_CollectionChangedEvent;

            CollectionChanged += Collection_CollectionChanged;
        }

        private void _dataTransferDriver_CollectionChangedEvent(object sender, StateSyncEventArgs e)
        {
            var json = JObject.Parse(e.StateString);

            SyncListCollection(json);
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var changes = GenerateChangesJson(e);
            _dataTransferDriver.SendOperatorCollectionsChanges(changes);
        }

        protected override bool InternalAdd(Guid key, IOperator value)
        {
            // Only the concrete Operator type receives the driver; other IOperator implementations
            // are stored without one.
            if (value is Operator @operator)
            {
                @operator.SetDataTransferDriver(_dataTransferDriver);
            }

            return base.InternalAdd(key, value);
        }

        public override void InternalAddNew(Guid guid)
        {
            // The name counts from the current size, so with two operators present the new one is
            // named "Operator 3".
            Add(guid, new Operator(guid, this)
            {
                Name = $"Operator {Count + 1}"
            });
        }

        public override void InternalSilentAddNew(Guid guid)
        {
            // Calls InternalAdd directly instead of Add and sets no name.
            InternalAdd(guid, new Operator(guid, this));
        }
    }
}
