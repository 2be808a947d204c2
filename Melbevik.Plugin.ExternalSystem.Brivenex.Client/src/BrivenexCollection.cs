/*
 * Keeps a string-keyed collection in step with state messages raised by a client-side data
 * transfer driver. Once SetDataTransferDriver subscribes, each PluginChangedEvent string is parsed
 * as JSON and handed to SyncListCollection. That method drops the message unless it has a Guid
 * equal to ParentPluginGuid, an Action, a CollectionName matching this collection and a
 * ChangedItems array. It then clears on Reset, removes and disposes the listed keys on Remove, and
 * creates missing keys through the subclass's InternalSilentAddNew on Add, raising one
 * CollectionChanged event per batch. Dispose unsubscribes from the driver.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Flekosoft.Common.Collection;
using Melbevik.Interaction;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public abstract class BrivenexCollection<TV> : DictionaryCollection<string, TV>
    {
        protected IClientSideDataTransferDriver DataTransferDriver;
        private readonly string _collectionName;
        protected readonly Guid ParentPluginGuid;
        /// <summary>
        /// Scratch list reused by every message; it is cleared before each batch and copied before
        /// it is passed to the event.
        /// </summary>
        private readonly List<TV> _updateList = new List<TV>();

        protected internal BrivenexCollection(string collectionName, Guid parentPluginGuid)
            : base(string.Empty, true)
        {
            _collectionName = collectionName;
            ParentPluginGuid = parentPluginGuid;
            LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Debug;
        }

        /// <summary>
        /// Until this is called no messages arrive, and the subscription lasts until Dispose.
        /// </summary>
        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            DataTransferDriver = dataTransferDriver;
            DataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
        }

        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            // A StateString that is not a JSON object makes JObject.Parse throw back to whoever
            // raised the event.
            JObject state = JObject.Parse(e.StateString);
            SyncListCollection(state);
        }

        protected void SyncListCollection(JObject state)
        {
            if (!state.ContainsKey("Guid"))
            {
                return;
            }
            if ((Guid)state.GetValue("Guid") != ParentPluginGuid)
            {
                return;
            }
            if (!state.ContainsKey("Action"))
            {
                return;
            }
            if (!state.ContainsKey("CollectionName"))
            {
                return;
            }
            if (!state.ContainsKey("ChangedItems"))
            {
                return;
            }

            // Action holds the integer value of NotifyCollectionChangedAction, so 0 is Add, 1 is
            // Remove and 4 is Reset; Replace and Move pass through without any change.
            NotifyCollectionChangedAction collectionChangeAction = (NotifyCollectionChangedAction)(int)state.GetValue("Action");
            string collectionName = (string)state.GetValue("CollectionName");
            if (collectionName != _collectionName)
            {
                return;
            }

            if (!(state.GetValue("ChangedItems") is JArray itemsArray))
            {
                return;
            }

            // Reset only empties the collection; ChangedItems must still be present, but its
            // contents are not read.
            if (collectionChangeAction == NotifyCollectionChangedAction.Reset && Count != 0)
            {
                Clear();
            }

            if (collectionChangeAction == NotifyCollectionChangedAction.Remove)
            {
                _updateList.Clear();
                // Every element must be a JSON object or the cast throws; elements without a Key
                // are skipped.
                foreach (JObject jObject in itemsArray)
                {
                    if (jObject.ContainsKey("Key"))
                    {
                        string key = (string)jObject.GetValue("Key");
                        if (InternalContainsKey(key))
                        {
                            TV removeItem = this[key];
                            // The item is disposed only if removal succeeded, yet it is still
                            // reported in the Remove event.
                            if (InternalRemove(key))
                            {
                                TryToDispose(removeItem);
                            }

                            _updateList.Add(removeItem);
                        }
                    }
                }

                if (_updateList.Count != 0)
                {
                    // Handlers get their own copy, so the next message clearing _updateList does
                    // not change what they received.
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new List<TV>(_updateList)));
                }
            }

            if (collectionChangeAction == NotifyCollectionChangedAction.Add)
            {
                _updateList.Clear();
                foreach (JObject jObject in itemsArray)
                {
                    if (jObject.ContainsKey("Key"))
                    {
                        string key = (string)jObject.GetValue("Key");
                        if (!InternalContainsKey(key))
                        {
                            // Because the key is present after this, a duplicate key later in the
                            // same batch is skipped; [{"Key":"a"},{"Key":"a"}] adds one item and
                            // reports one.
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

        /// <summary>
        /// Must store a new item under key without raising its own change event, since the caller
        /// reads this[key] immediately and reports the whole batch itself.
        /// </summary>
        protected abstract void InternalSilentAddNew(string key);

        protected override void Dispose(bool disposing)
        {
            if (disposing && DataTransferDriver != null)
            {
                DataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
            }
            base.Dispose(disposing);
        }
    }
}
