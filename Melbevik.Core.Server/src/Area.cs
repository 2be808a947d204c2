/*
 * Keeps an area on the server in step with its remote copy through a data transfer driver, in both
 * directions. Local changes to Name, Comment, IsEnabled and the three list collections all become
 * PropertyChanged notifications, and each one is sent as a small JSON object holding the area's
 * Guid and that one property. Incoming AreaChangedEvent payloads are parsed and ignored unless
 * their Guid matches this area. Matching payloads are applied property by property, and list
 * properties are reconciled against the local collections. SetDataTransferDriver has to run before
 * SendCurrentState, because SendProperty calls the driver directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Flekosoft.Common;
using System.Collections.Specialized;
using System.Linq;
using Flekosoft.Common.Collection;

namespace Melbevik.Core.Server
{
    internal class Area : Entity, IArea
    {
        public EntityCollection<IArea> ParentCollection { get; }
        public ListCollection<string> RegistrationStrings { get; }
        public ListCollection<string> UnRegistrationStrings { get; }
        public ListCollection<Guid> CameraList { get; }

        private readonly object _syncObject = new object();

        /// <summary>
        /// Each collection's CollectionChanged is mapped to a PropertyChanged named after the
        /// collection's property. List edits therefore reach the driver by the same path as the
        /// scalar properties.
        /// </summary>
        internal Area(Guid guid, AreaCollection parentCollection) : base(guid, false, String.Format("Area {0}", guid))
        {
            ParentCollection = parentCollection;

            RegistrationStrings = new ListCollection<string>(string.Format("Registration strings of {0}", this), false);
            RegistrationStrings.CollectionChanged += RegistrationStrings_CollectionChanged;
            UnRegistrationStrings = new ListCollection<string>(string.Format("UnRegistration strings of {0}", this), false);
            UnRegistrationStrings.CollectionChanged += UnRegistrationStrings_CollectionChanged;
            CameraList = new ListCollection<Guid>(string.Format("Camera collection of {0}", this), false);
            CameraList.CollectionChanged += CameraCollection_CollectionChanged;
        }

        private IServerSideDataTransferDriver _dataTransferDriver;

        /// <summary>
        /// Each call adds another pair of handlers, so call it once per area; a second call would
        /// apply and send every change twice.
        /// </summary>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.AreaChangedEvent += _dataTransferDriver_ChangedEvent;
            PropertyChanged += Entity_PropertyChanged;
        }

        /// <summary>
        /// Name always goes first. With isOnlyName true that is the only message; otherwise six
        /// separate messages are sent, one per property.
        /// </summary>
        internal void SendCurrentState(bool isOnlyName)
        {
            SendProperty("Name");
            if (isOnlyName) return;
            SendProperty("Comment");
            SendProperty("IsEnabled");
            SendProperty("CameraList");
            SendProperty("RegistrationStrings");
            SendProperty("UnRegistrationStrings");
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }
        /// <summary>
        /// Builds {"Guid": ..., "&lt;propertyName&gt;": value} and hands its indented text to
        /// SendAreaChanges. For example, CameraList holding g1 and g2 gives {"Guid": "...",
        /// "CameraList": ["g1", "g2"]}. An unrecognised name still sends an object that carries
        /// only the Guid.
        /// </summary>
        private void SendProperty(string propertyName)
        {
            var changes = new JObject
            {
                {"Guid", new JValue(Guid)}
            };

            JToken changedValue = null;

            switch (propertyName)
            {
                case "Name":
                case "Comment":
                case "IsEnabled":
                    // The public property is read by reflection. If no property has that name, the
                    // value becomes a JSON null, which is still added under the name.
                    changedValue = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
                    break;

                case "CameraList":
                    // The collection is copied into a List before the JArray is built, so the
                    // message holds the items as they were at this moment.
                    changedValue = new JArray(new List<Guid>(CameraList.AsReadOnly()));
                    break;

                case "RegistrationStrings":
                    changedValue = new JArray(new List<string>(RegistrationStrings.AsReadOnly()));
                    break;

                case "UnRegistrationStrings":
                    changedValue = new JArray(new List<string>(UnRegistrationStrings.AsReadOnly()));
                    break;
            }

            if (changedValue != null)
            {
                changes.Add(propertyName, changedValue);
            }
            var changesString = changes.ToString(Formatting.Indented);
            _dataTransferDriver.SendAreaChanges(changesString);

        }

        /// <summary>
        /// Makes the local collection hold the same items as the incoming JSON array. Nothing
        /// changes if the key is absent, the value is not an array, or the area has no such
        /// property. Extra items are removed first and missing ones added after; for example, local
        /// [A, B] and incoming [B, C] lose A and gain C, giving [B, C]. A value repeated in the
        /// incoming array is added only once, because Contains is checked before each Add.
        /// </summary>
        private void SyncListCollection<T>(JObject state, string propertyName)
        {
            if (state.ContainsKey(propertyName))
            {
                var extraItems = new List<T>();
                var destinationList = state.GetValue(propertyName) as JArray;
                if (destinationList == null) return;

                var targetProperty = GetType().GetProperty(propertyName);
                if (targetProperty == null) return;

                // The property must really be a ListCollection of T, so the T given by the caller
                // has to match: Guid for CameraList and string for the two string lists.
                var localCollection = ((ListCollection<T>)targetProperty.GetValue(this));

                foreach (var item in localCollection)
                {
                    // Tokens are converted to T before comparing, so a Guid sent as a string still
                    // matches the local Guid value.
                    if (!destinationList.Any(t => Equals(t.ToObject<T>(), item)))
                    {
                        extraItems.Add((T)item);
                    }
                }

                // Edits go through the live collection, so any CollectionChanged it raises also
                // reaches SendProperty.
                localCollection.BeginUpdate();
                foreach (var badItem in extraItems)
                {
                    localCollection.Remove(badItem);
                }
                localCollection.EndUpdate();

                localCollection.BeginUpdate();
                foreach (var token in destinationList)
                {
                    if (!localCollection.Contains(token.ToObject<T>()))
                    {
                        localCollection.Add(token.ToObject<T>());
                    }
                }
                localCollection.EndUpdate();
            }
        }

        /// <summary>
        /// Every area subscribed to the driver receives every AreaChangedEvent, and the Guid check
        /// picks out the ones meant for this area. Properties missing from the payload are left
        /// untouched. That is why the one-property messages built by SendProperty can be applied
        /// here.
        /// </summary>
        private void _dataTransferDriver_ChangedEvent(object sender, StateSyncEventArgs e)
        {
            var serState = JObject.Parse(e.StateString);
            if (!serState.ContainsKey("Guid")) return;
            if ((Guid)serState.GetValue("Guid") != Guid) return;
            CheckAndUpdateProperty(serState, "Name");
            CheckAndUpdateProperty(serState, "Comment");
            CheckAndUpdateProperty(serState, "IsEnabled");
            SyncListCollection<Guid>(serState, "CameraList");
            SyncListCollection<string>(serState, "RegistrationStrings");
            SyncListCollection<string>(serState, "UnRegistrationStrings");
        }

        private void CameraCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("CameraList");
        }

        private void UnRegistrationStrings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("UnRegistrationStrings");
        }

        private void RegistrationStrings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("RegistrationStrings");
        }

        /// <summary>
        /// A disabled area matches nothing. Otherwise the value must equal one of the registration
        /// strings exactly.
        /// </summary>
        public bool CheckRegistrationStrings(string value)
        {
            if (!IsEnabled) return false;
            return RegistrationStrings.Contains(value);
        }

        public bool CheckUnRegistrationStrings(string value)
        {
            if (!IsEnabled) return false;
            return UnRegistrationStrings.Contains(value);
        }

        public override string ToString()
        {
            return $"Area \"{Name}\" ({Guid})";
        }
    }
}
