/*
 * Holds the operators and keeps them in step with the other end of the data-transfer driver. Local
 * changes raise CollectionChanged, which becomes a JSON change message sent through the driver,
 * followed by the full state of each added operator. Incoming change messages arrive as driver
 * events, are parsed and applied with SyncListCollection. SetDataTransferDriver must run before
 * operators are added or changed, since both the send handler and InternalAdd use the driver.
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
    /// <summary>
    /// Classe che rappresenta la collezione di operatori.
    /// </summary>
    internal class OperatorCollection : EntityCollection<IOperator>
    {
        //Driver
        private IServerSideDataTransferDriver _dataTransferDriver;
        private readonly object _syncObject = new object();

        internal OperatorCollection() : base("Operator collection") { }

        //Metodi
        /// <summary>
        /// Imposto il driver.
        /// </summary>
        /// <param name="dataTransferDriver"></param>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            // Subscribes to incoming operator changes and to local ones.
            _dataTransferDriver.OperatorCollectionChangedEvent += _dataTransferDriver_CollectionChangedEvent;
            CollectionChanged += Collection_CollectionChanged;
        }

        #region Invio/ricezione dati

        /// <summary>
        /// JObject.Parse throws on text that is not a JSON object, and the exception reaches the
        /// driver's event raiser.
        /// </summary>
        private void _dataTransferDriver_CollectionChangedEvent(object sender, StateSyncEventArgs e)
        {
            // json parse
            JObject jObject = JObject.Parse(e.StateString);

            SyncListCollection(jObject);
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            string json = GenerateChangesJson(e);

            _dataTransferDriver.SendOperatorCollectionsChanges(json);

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Each new item is looked up again by Guid and cast to Operator, so added items
                // must be Operator instances.
                foreach (IEntity entity in e.NewItems)
                {
                    ((Operator)this[entity.Guid]).SendCurrentState(true);
                }
            }
        }

        /// <summary>
        /// Invio stato corrente.
        /// </summary>
        internal void SendCurrentState()
        {
            // Sends one Add message per operator, each naming a single Guid. The states follow in
            // a second loop, so the receiver knows every Guid before any state arrives.
            foreach (IEntity entity in InternalCollection.Values)
            {
                JObject jObject = new JObject
                    {
                    {"Action", new JValue(NotifyCollectionChangedAction.Add)}
                };
                JArray jChangedItems = new JArray();
                jChangedItems.Add(new JObject
                {
                    {"Guid", new JValue(entity.Guid)}
                });
                jObject.Add("ChangedItems", jChangedItems);

                string json = jObject.ToString(Formatting.Indented);
                _dataTransferDriver.SendOperatorCollectionsChanges(json);
            }

            foreach (IEntity entity in InternalCollection.Values)
            {
                ((Operator)this[entity.Guid]).SendCurrentState(false);
            }
        }
        
        #endregion

        /// <summary>
        /// Only Operator instances get the driver; other IOperator implementations are stored
        /// without it.
        /// </summary>
        protected override bool InternalAdd(Guid key, IOperator value)
        {
            if (value is Operator eValue)
            {
                eValue.SetDataTransferDriver(_dataTransferDriver);
            }

            return base.InternalAdd(key, value);
        }

        //Aggiungi nuovo
        public override void InternalAddNew(Guid guid)
        {
            // The name comes from the count before adding: with two operators the new one is
            // "Operator 3". After removals names can repeat, e.g. operators 1 and 3 left gives
            // another "Operator 3".
            Add(guid, new Operator(guid, this) { Name = $"Operator {Count + 1}" });
        }

        public override void InternalSilentAddNew(Guid guid)
        {
            // Calls InternalAdd directly instead of Add, with the same naming rule.
            InternalAdd(guid, new Operator(guid, this) { Name = $"Operator {Count + 1}" });
        }
    }
}
