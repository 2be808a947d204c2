/*
 * Keeps one scanner hardware provider's Name, Comment, IsEnabled and DeviceId in step with the
 * other end of a client data transfer driver. SetTransferDriver must run before any property
 * change, because the change handler sends through the driver with no null check. Each local
 * change raised through OnPropertyChangedInternal becomes an indented JSON object tagged with this
 * provider's Guid and is sent. Incoming state strings are parsed and dropped unless their Guid
 * matches. Matching ones update the four properties and refill ConnectedDevices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Flekosoft.Common.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Melbevik.Common;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class ScannerHardwareProviderBrivenex : ScannerHardwareProvider
    {
        private IClientSideDataTransferDriver _dataTransferDriver;
        private string _deviceId = string.Empty;
        public List<string> ConnectedDevices = new List<string>();

        #region Constructor and initialization
        internal ScannerHardwareProviderBrivenex(Guid guid, IPlugin parentPlugin)
            : base(guid, true, $"SmartphoneConnect Hardware Provider Brivenex {guid}", parentPlugin)
        {
            LogLevel = LogRecordLevel.Debug;
        }

        internal void SetTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
            PropertyChangedInternal += ScannerHardwareProviderBrivenex_PropertyChangedInternal;
        }

        private void ScannerHardwareProviderBrivenex_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            // The Guid is always included so the receiver can tell providers apart. A property
            // name outside the four cases still sends a message, carrying only the Guid.
            JObject state = new JObject { { "Guid", new JValue(Guid) } };

            JToken jToken = null;
            switch (e.PropertyName)
            {
                case "Name":
                case "Comment":
                case "IsEnabled":
                case "DeviceId":
                    // The value is read by reflection from the public property with the same name.
                    jToken = new JValue(GetType().GetProperty(e.PropertyName)?.GetValue(this));
                    break;
            }

            if (jToken != null)
            {
                state.Add(e.PropertyName, jToken);
            }

            string message = state.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(message);
        }
        #endregion Constructor and initialization

        #region plugin state handling functions

        public override void SendState()
        {
        }

        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            JObject state = JObject.Parse(e.StateString);

            if (!state.ContainsKey("Guid"))
            {
                return;
            }

            // Messages meant for other providers sharing the same driver are ignored here.
            if ((Guid)state.GetValue("Guid") != Guid)
            {
                return;
            }

            CheckAndUpdateProperty(state, "Name");
            CheckAndUpdateProperty(state, "Comment");
            CheckAndUpdateProperty(state, "IsEnabled");
            CheckAndUpdateProperty(state, "DeviceId");

            if (state.ContainsKey("ConnectedDevices"))
            {
                JArray jArray = state.GetValue("ConnectedDevices") as JArray;
                // If ConnectedDevices is present but not an array, the current list is left
                // unchanged.
                if (jArray == null)
                {
                    return;
                }

                // The list is replaced as a whole: an incoming ["a","b"] replaces all previous
                // entries, and an empty array clears it.
                ConnectedDevices.Clear();
                foreach (JToken token in jArray)
                {
                    ConnectedDevices.Add(token.Value<string>());
                }
            }
        }

        public string DeviceId
        {
            get
            {
                return _deviceId;
            }
            set
            {
                // Assigning the same value raises no event, so no message is sent.
                if (_deviceId != value)
                {
                    _deviceId = value;
                    OnPropertyChangedInternal("DeviceId");
                }
            }
        }

        #endregion plugin state handling functions

        protected override void Dispose(bool disposing)
        {
            // Detaching from the driver event stops it from calling back into this disposed
            // instance.
            if (disposing && _dataTransferDriver != null)
            {
                _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
            }
            base.Dispose(disposing);
        }
    }
}
