/*
 * Keeps an item's properties in step with a remote side through a data transfer driver. A change
 * raised through OnPropertyChangedInternal becomes a JSON object holding the parent plugin Guid,
 * item name and key. The subclass adds its own values to that object, and the result is sent with
 * SendPluginChanges. Incoming state strings are parsed and passed to the subclass only when all
 * three identifying values match this item. The subclass applies received values through
 * CheckAndUpdateProperty, which writes the backing field by reflection.
 */
using Flekosoft.Common;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public abstract class CollectionItem : PropertyChangedErrorNotifyDisposableBase
    {
        public Guid ParentPluginGuid { get; }
        public string Key { get; }
        public string ItemName { get; }

        protected internal IClientSideDataTransferDriver DataTransferDriver;

        protected CollectionItem(string key, Guid parentPluginGuid, string itemName)
        {
            Key = key;
            ParentPluginGuid = parentPluginGuid;
            ItemName = itemName;

            LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Error;
        }

        /// <summary>
        /// Each call adds both handlers again, so calling it once per item keeps one outgoing
        /// message per change.
        /// </summary>
        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            DataTransferDriver = dataTransferDriver;
            DataTransferDriver.PluginChangedEvent += DataTransferDriver_PluginChangedEvent;

            PropertyChangedInternal += CollectionItem_PropertyChangedInternal;
        }

        private void CollectionItem_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            // The three identifying values are written first so the receiving side can route the
            // message the same way DataTransferDriver_PluginChangedEvent does.
            JObject jo = new JObject()
            {
                { "Guid", new JValue(ParentPluginGuid)},
                { "ItemName", new JValue(ItemName)},
                { "Key", new JValue(Key)},
            };

            ProcessPropertyChangedInternal(e.PropertyName, jo);

            string jsonOut = jo.ToString(Formatting.Indented);
            DataTransferDriver.SendPluginChanges(jsonOut);
        }

        private void DataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            JObject jo = JObject.Parse(e.StateString);

            // Every item subscribed to the driver sees every message, so a missing or different
            // identifier means the message belongs to another item and is ignored.
            if(!jo.ContainsKey("Guid")) return;
            if((Guid)jo.GetValue("Guid") != ParentPluginGuid) return;
            if(!jo.ContainsKey("ItemName")) return;
            if((string)jo.GetValue("ItemName") != ItemName) return;
            if(!jo.ContainsKey("Key")) return;
            if((string)jo.GetValue("Key") != Key) return;

            ProcessPluginChangedInternal(jo);
        }

        public event PropertyChangedEventHandler PropertyChangedInternal;

        protected void OnPropertyChangedInternal([CallerMemberName] string propertyName = "")
        {
            PropertyChangedInternal?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected abstract void ProcessPropertyChangedInternal(string propertyName, JObject jObject);
        protected abstract void ProcessPluginChangedInternal(JObject jObject);

        internal void SetValueInternal(string name, object value) 
        {
            // Maps a property name to its backing field by convention, for example "Value" becomes
            // "_value"; an empty name throws on name[0].
            string fieldName = "_" + char.ToLowerInvariant(name[0]) + name.Substring(1);
            FieldInfo fieldInfo = GetFieldInfo(GetType(), fieldName);

            if(fieldInfo != null)
            {
                fieldInfo.SetValue(this, value);
                // This raises the base PropertyChanged notification, not PropertyChangedInternal,
                // so a value received from the remote side is not sent back out.
                base.OnPropertyChanged(name);
            }
        }

        protected void CheckAndUpdateProperty(JObject state, string propertyName)
        {
            if (state.ContainsKey(propertyName))
            {
                PropertyInfo propertyInfo = GetType().GetProperty(propertyName);
                if (propertyInfo == null) return;

                JToken readProp = state.GetValue(propertyName);
                if (readProp == null) return;

                // Converts the JSON token to the property's declared type, so a mismatched value
                // makes the conversion throw.
                object readValue = readProp.ToObject(propertyInfo.PropertyType, JsonSerializer.Create());

                SetValueInternal(propertyName, readValue);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                PropertyChangedInternal = null;
                if (DataTransferDriver != null) DataTransferDriver.PluginChangedEvent -= DataTransferDriver_PluginChangedEvent;
            }

            base.Dispose(disposing);
        }

        private FieldInfo GetFieldInfo(Type t, string fieldName)
        {
            FieldInfo fieldInfo = t.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance);
            if (fieldInfo != null) return fieldInfo;

            // Type.GetField with NonPublic does not return private fields declared on base
            // classes, so the search climbs the hierarchy until it reaches object.
            if (t.BaseType != null) return GetFieldInfo(t.BaseType, fieldName);
            return null;
        }
    }
}
