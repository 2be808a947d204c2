/*
 * Base class for one synced item, identified by a parent plugin Guid, an item name and a key.
 * After SetDataTransferDriver, each property raised through OnPropertyChangedInternal becomes an
 * outgoing JSON message with those three identifiers plus whatever the subclass adds. Every
 * incoming message whose three identifiers all match is handed to the subclass. Subclasses apply
 * incoming values with CheckAndUpdateProperty, which converts the JSON value and writes the
 * backing field by reflection. Those writes raise only OnPropertyChanged, never
 * PropertyChangedInternal, so applying remote state is not sent back.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public abstract class CollectionItem: PropertyChangedErrorNotifyDisposableBase
    {
        protected abstract void ProcessPropertyChangedInternal(string propertyName, JObject jObject);
        protected abstract void ProcessPluginChangedInternal(JObject jObject);
        protected internal IClientSideDataTransferDriver DataTransferDriver;

        public Guid ParentPluginGuid { get; }
        public string Key { get; }
        public string ItemName { get; }

        protected CollectionItem(string key, Guid parentPluginGuid, string itemName)
        {
            Key = key;
            ParentPluginGuid = parentPluginGuid;
            ItemName = itemName;
            LogLevel = LogRecordLevel.Notice;
        }
        /// <summary>
        /// This must run before any change can be sent, because the send handler uses
        /// DataTransferDriver. Every item subscribes to the one shared driver, so each incoming
        /// message reaches all of them.
        /// </summary>
        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            DataTransferDriver = dataTransferDriver;
            DataTransferDriver.PluginChangedEvent += DataTransferDriver_PluginChangedEvent;
            PropertyChangedInternal += CollectionItem_PropertyChangedInternal;
        }
        private void CollectionItem_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            // An outgoing message for a server entry looks like Guid of the plugin, ItemName
            // "GServer", the entry's Key, and then Started true, which the subclass adds below.
            var jObject = new JObject
            {
                {"Guid", new JValue(ParentPluginGuid)},
                {"ItemName", new JValue(ItemName)},
                {"Key", new JValue(Key)}
            };

            ProcessPropertyChangedInternal(e.PropertyName, jObject);
            var jString = jObject.ToString(Formatting.Indented);
            DataTransferDriver.SendPluginChanges(jString);
        }
        private void DataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            // All three identifiers must be present and equal to this item's, so a message for
            // another item or plugin returns here before the subclass sees it.
            var state = JObject.Parse(e.StateString);
            if (!state.ContainsKey("Guid"))
                return;
            if ((Guid)state.GetValue("Guid") != ParentPluginGuid)
                return;
            if (!state.ContainsKey("ItemName"))
                return;
            if ((string)state.GetValue("ItemName") != ItemName)
                return;
            if (!state.ContainsKey("Key"))
                return;
            if ((string)state.GetValue("Key") != Key)
                return;

            ProcessPluginChangedInternal(state);
        }
        internal void SetValueInternal(string name, object value)
        {
            // The backing field name is derived from the property name, for example
            // "CameraGlobalNum" becomes "_cameraGlobalNum". The name must be non-empty, and a
            // property with no such field is left unchanged without any notice.
            var filedName = $"_{char.ToLowerInvariant(name[0])}{name.Substring(1)}";
            var fieldInfo = GetFieldInfo(GetType(), filedName);
            if (fieldInfo != null)
            {
                fieldInfo.SetValue(this, value);
                OnPropertyChanged(name);
            }
        }
        protected void CheckAndUpdateProperty(JObject state, string propertyName)
        {
            if (state.ContainsKey(propertyName))
            {
                var propertyInfo = GetType().GetProperty(propertyName);
                if (propertyInfo == null)
                    return;

                var jValue = state.GetValue(propertyName);
                if (jValue == null)
                    return;
                // The JSON token is converted to the property's declared type, for example a JSON
                // 3 becomes an int for CameraGlobalNum.
                var value = jValue.ToObject(propertyInfo.PropertyType, JsonSerializer.Create());
                SetValueInternal(propertyName, value);
            }
        }
        private FieldInfo GetFieldInfo(Type t, string fieldName)
        {
            // Private fields of a base class are not returned when searching a derived type, so
            // the search climbs the base types until it finds a match or reaches the root.
            var fieldInfo = t.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance);
            if (fieldInfo != null)
                return fieldInfo;

            if (t.BaseType != null)
                return GetFieldInfo(t.BaseType, fieldName);
            
            return null;
        }

        public event PropertyChangedEventHandler PropertyChangedInternal;
        protected void OnPropertyChangedInternal(string propertyName)
        {
            PropertyChangedInternal?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                PropertyChangedInternal = null;
                if (DataTransferDriver != null)
                    DataTransferDriver.PluginChangedEvent -= DataTransferDriver_PluginChangedEvent;
            }

            base.Dispose(disposing);
        }
    }
}
