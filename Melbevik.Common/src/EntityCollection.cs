/*
 * Keyed collection of entities indexed by GUID that can mirror changes between two copies through
 * JSON. GenerateChangesJson turns a collection-changed notification into a small JSON document
 * listing the affected GUIDs. SyncListCollection applies such a document to another collection:
 * Reset clears it, Remove drops and disposes the listed entities, and Add creates missing ones
 * through the derived class. Creating new entities is left to derived classes, through
 * InternalAddNew and InternalSilentAddNew.
 */
using System;
using Flekosoft.Common.Collection;
using System.Collections.Generic;
using System.Collections.Specialized;
using Melbevik.Common.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Common
{
    public abstract class EntityCollection<TV> : DictionaryCollection<Guid, TV>
    {
        public abstract void InternalAddNew(Guid guid);
        public abstract void InternalSilentAddNew(Guid guid);

        protected EntityCollection(string collectionInstanceName) : base(collectionInstanceName, true)
        {
        }

        /// <summary>
        /// Creates an entity under a freshly generated GUID through the derived InternalAddNew.
        /// </summary>
        public void AddNew()
        {
            var guid = Guid.NewGuid();
            bool found = true;
            
            while (found)
            {
                found = ContainsKey(guid);
                guid = Guid.NewGuid();
            }
            
            InternalAddNew(guid);
        }

        /// <summary>
        /// Reused scratch list for one sync pass. It is cleared at the start of each Remove or Add
        /// pass and copied before being passed to an event, so handlers get a list that later
        /// passes do not change.
        /// </summary>
        private readonly List<TV> _updateList = new List<TV>();
        
        protected string GenerateChangesJson(NotifyCollectionChangedEventArgs e)
        {
            // Action is stored as the enum value, and SyncListCollection reads it back as a
            // number. For example, removing two entities yields Action 1 with ChangedItems holding
            // two objects, each with a Guid.
            JObject jsonProp = new JObject {{"Action", new JValue(e.Action)}};
            JArray jsonArr = new JArray();

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (IEntity entity in e.OldItems)
                {
                    jsonArr.Add(new JObject {{"Guid", new JValue(entity.Guid)}});
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (IEntity entity in e.NewItems)
                {
                    jsonArr.Add(new JObject { { "Guid", new JValue(entity.Guid) } });
                }
            }
            
            // Only Add and Remove list items; any other action, such as Reset, yields an empty
            // ChangedItems array.
            jsonProp.Add("ChangedItems", jsonArr);

            return jsonProp.ToString(Formatting.Indented);
        }

        protected void SyncListCollection(JObject state)
        {
            // Both Action and ChangedItems must be present; otherwise the state is ignored
            // entirely.
            if (!state.ContainsKey("Action"))
            {
                return;
            }

            if (!state.ContainsKey("ChangedItems"))
            {
                return;
            }

            var action = (NotifyCollectionChangedAction) ((long) state.GetValue("Action"));

            if (action == NotifyCollectionChangedAction.Reset)
            {
                if (Count != 0)
                {
                    Clear();
                }
            }

            if (action == NotifyCollectionChangedAction.Remove)
            {
                var tokenArray = (JArray) state.GetValue("ChangedItems");

                if (tokenArray == null)
                {
                    return;
                }

                _updateList.Clear();

                foreach (JObject token in tokenArray)
                {
                    if (token.ContainsKey("Guid"))
                    {
                        var guid = (Guid) token.GetValue("Guid");

                        if (InternalContainsKey(guid))
                        {
                            TV item = this[guid];

                            if (InternalRemove(guid))
                            {
                                // Each removed entity is disposed and collected, so one Remove
                                // notification covers the whole batch.
                                TryToDispose(item);
                            }

                            _updateList.Add(item);
                        }
                    }
                }

                if (_updateList.Count != 0)
                {
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove,
                                                                             new List<TV>(_updateList)));
                }
            }

            if (action == NotifyCollectionChangedAction.Add)
            {
                var tokenArray = (JArray) state.GetValue("ChangedItems");

                if (tokenArray == null)
                {
                    return;
                }

                _updateList.Clear();
                
                foreach (JObject token in tokenArray)
                {
                    if (token.ContainsKey("Guid"))
                    {
                        var guid = (Guid) token.GetValue("Guid");

                        // GUIDs already present are skipped, so applying the same Add state twice
                        // creates each entity once.
                        if (!InternalContainsKey(guid))
                        {
                            InternalSilentAddNew(guid);
                            // The entity created by InternalSilentAddNew is looked up by its GUID,
                            // so it can go into the single batched Add notification.
                            _updateList.Add(this[guid]);
                        }
                    }
                }

                if (_updateList.Count != 0)
                {
                    // Fire off an event that something was added
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add,
                                                                              new List<TV>(_updateList)));
                }
            }
        }
    }
}
