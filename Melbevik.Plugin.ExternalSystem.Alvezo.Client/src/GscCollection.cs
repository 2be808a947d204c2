/*
 * Base class for keyed collections mirrored from the server. After SetDataTransferDriver, every
 * incoming message is checked for this plugin's Guid, this collection's name, an Action and a
 * ChangedItems array. Reset empties the collection, Remove takes out and disposes entries by key,
 * and Add creates missing entries through the subclass's InternalSilentAddNew. Removals and
 * additions are each reported as one batched CollectionChanged event per message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Interaction;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public abstract class GscCollection<TV> :DictionaryCollection<string, TV>
    {
        /// <summary>
        /// Scratch list, reused by each message, that gathers the affected entries.
        /// </summary>
        private readonly List<TV> _updateList;
        protected IClientSideDataTransferDriver DataTransferDriver;
        protected readonly Guid ParentPluginGuid;
        private readonly string _collectionName;

        protected internal GscCollection(string collectionName, Guid parentPluginGuid) : base("", true)
        {
            _updateList = new List<TV>();
            _collectionName = collectionName;
            ParentPluginGuid = parentPluginGuid;
            LogLevel = LogRecordLevel.Notice;
        }

        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            DataTransferDriver = dataTransferDriver;
            DataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
        }
        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            var state = JObject.Parse(e.StateString);
            SyncListCollection(state);
        }
        protected void SyncListCollection(JObject state)
        {
            if (!state.ContainsKey("Guid"))
                return;
            if ((Guid)state.GetValue("Guid") != ParentPluginGuid)
                return;
            if (!state.ContainsKey("Action"))
                return;
            if (!state.ContainsKey("CollectionName"))
                return;
            if (!state.ContainsKey("ChangedItems"))
                return;

            // Action holds the integer value of NotifyCollectionChangedAction, for example 0 for
            // Add, 1 for Remove and 4 for Reset. Other actions match no branch and change nothing.
            var action = (NotifyCollectionChangedAction)(int)state.GetValue("Action");
            if ((string)state.GetValue("CollectionName") != _collectionName)
                return;
            // Each element of ChangedItems must be an object, and elements without a Key are
            // skipped.
            var changedItems = state.GetValue("ChangedItems") as JArray;
            if (changedItems == null)
                return;

            if (action == NotifyCollectionChangedAction.Reset)
            {
                // Reset only clears; it does not rebuild from ChangedItems, even though
                // ChangedItems must still be present for the message to get this far.
                if (Count != 0)
                    Clear();
            }

            if (action == NotifyCollectionChangedAction.Remove)
            {
                _updateList.Clear();
                foreach (JObject jObject in changedItems)
                {
                    if (jObject.ContainsKey("Key"))
                    {
                        var key = (string)jObject.GetValue("Key");
                        // Unknown keys are skipped, so a key named twice in the same message is
                        // removed and reported once.
                        if (InternalContainsKey(key))
                        {
                            var removed = this[key];
                            if (InternalRemove(key))
                            {
                                TryToDispose(removed);
                            }
                            _updateList.Add(removed);
                        }
                    }
                }

                if (_updateList.Count != 0)
                {
                    // A copy is passed because _updateList is cleared and reused by the next
                    // message.
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new List<TV>(_updateList)));
                }
            }

            if (action == NotifyCollectionChangedAction.Add)
            {
                _updateList.Clear();
                foreach (JObject jObject in changedItems)
                {
                    if (jObject.ContainsKey("Key"))
                    {
                        var key = (string)jObject.GetValue("Key");
                        // Existing keys are skipped, so a duplicate Add neither replaces nor
                        // reports an entry. For example, keys A and B arriving when A already
                        // exists add and report only B.
                        if (!InternalContainsKey(key))
                        {
                            InternalSilentAddNew(key);
                            _updateList.Add(this[key]);
                        }
                    }
                }

                if (_updateList.Count != 0)
                {
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new List<TV>(_updateList)));
                }
            }

        }
        protected abstract void InternalSilentAddNew(string key);

        protected override void Dispose(bool disposing)
        {
            if (disposing && DataTransferDriver != null)
                DataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
            base.Dispose(disposing);
        }
    }
}
