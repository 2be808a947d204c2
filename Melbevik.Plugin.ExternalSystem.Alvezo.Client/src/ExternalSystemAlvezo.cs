/*
 * Client-side model of one integration instance. It holds the server list and camera settings
 * collections and syncs its own Name, Comment and IsEnabled with the server. All traffic goes
 * through one shared data transfer driver attached by SetTransferDriver, which must run before any
 * sending. The two collections and this object each filter incoming messages by this instance's
 * Guid. Outgoing messages carry the Guid plus either one property value or an AddServer or
 * RemoveServer request.
 */
using System;
using System.ComponentModel;
using Melbevik.Common;
using Melbevik.Interaction;
using Newtonsoft.Json.Linq;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik;
using Melbevik.Common.Plugins;
using Newtonsoft.Json;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public class ExternalSystemAlvezo : ExternalSystemIntegration
    {
        private IClientSideDataTransferDriver _dataTransferDriver;

        public CameraSettingsCollection CameraSettingsCollection;

        public ExternalSystemAlvezo(Guid guid, IPlugin parentPlugin) : base(guid, true,
            $"External System Alvezo {guid}", parentPlugin)
        {
            LogLevel = LogRecordLevel.Notice;

            // Both collections are keyed to this instance's Guid, so they react only to messages
            // addressed to it.
            GServerCollection = new GServerCollection(Guid);
            CameraSettingsCollection = new CameraSettingsCollection(Guid);
        }
        /// <summary>
        /// Connects the driver to both collections and to this object. SendAddServer and
        /// SendRemoveServer use the field directly, so they need this call to have run first.
        /// </summary>
        internal void SetTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            GServerCollection.SetDataTransferDriver(_dataTransferDriver);
            CameraSettingsCollection.SetDataTransferDriver(_dataTransferDriver);
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;

            PropertyChangedInternal += ExternalSystemAlvezo_PropertyChangedInternal;
        }
        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            // Only the Guid is checked here, and the inherited CheckAndUpdateProperty deals with
            // each of the three properties present in the message.
            var state = JObject.Parse(e.StateString);

            if (!state.ContainsKey("Guid"))
                return;
            if ((Guid)state.GetValue("Guid") != Guid)
                return;
            CheckAndUpdateProperty(state, "Name");
            CheckAndUpdateProperty(state, "Comment");
            CheckAndUpdateProperty(state, "IsEnabled");
        }
       private void ExternalSystemAlvezo_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }
        private void SendProperty(string propertyName)
        {
            if (_dataTransferDriver == null)
                return;

            var jsonObject = new JObject
            {
                {"Guid", new JValue(Guid)}
            };

            JToken jsonProperty = null;
            // Only these three properties are sent with a value; for any other name the message
            // carries just the Guid.
            if (propertyName == "Name" || propertyName == "Comment" || propertyName == "IsEnabled")
            {
                jsonProperty = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
            }
            if (jsonProperty != null)
                jsonObject.Add(propertyName, jsonProperty);
            
            var jsonString = jsonObject.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jsonString);
        }
        public GServerCollection GServerCollection { get; }
        public void SendAddServer(int type, string address, string username, string password)
        {
            // Builds a request made of the Guid plus an AddServer object with type, address,
            // username and password. Nothing is added locally here; GServerCollection gains
            // entries only from incoming Add messages.
            var jsonObject = new JObject
            {
                {"Guid", new JValue(Guid)}
            };
            jsonObject.Add("AddServer", new JObject()
            {
                { "type", new JValue(type) },
                { "address", new JValue(address) },
                { "username", new JValue(username) },
                { "password", new JValue(password) }
            });

            var jsonString = jsonObject.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jsonString);
        }
        public void SendRemoveServer(string address)
        {
            // Removal is requested by address alone. The local entry goes away only when an
            // incoming Remove message names its key.
            var jsonObject = new JObject
            {
                {"Guid", new JValue(Guid)}
            };
            jsonObject.Add("RemoveServer", new JObject()
            {
                { "address", new JValue(address) },
            });

            var jsonString = jsonObject.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jsonString);
        }
        public override void SendState()
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dataTransferDriver != null)
                    _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
                GServerCollection.Dispose();
                CameraSettingsCollection.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
