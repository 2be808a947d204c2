/*
 * Mirrors this scanner provider's Name, Comment and IsEnabled over a client-side data transfer
 * driver as JSON messages keyed by Guid, and forwards scanned data the same way. Local property
 * changes are serialized and sent, and incoming state strings whose Guid matches this instance are
 * applied to the same three properties. SetTransferDriver must run before any property change or
 * SendNewScannedData, since both use the driver field directly.
 */
using Melbevik.Common;
using Melbevik.Interaction;
using Flekosoft.Common.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;

namespace Melbevik.Plugin.ScannerHardwareProvider.Emulator.Client
{
    public class ScannerHardwareProviderEmulator : Common.ScannerHardwareProvider
    {
        private IClientSideDataTransferDriver _dataTransferDriver;


        internal ScannerHardwareProviderEmulator(Guid guid, Common.Plugins.IPlugin parentPlugin) : base(guid, true,
            $"Scanner Hardware Provider Emulator {guid}", parentPlugin)
        {
            LogLevel = LogRecordLevel.Debug;
            IsEnabled = true;
        }


        internal void SetTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
            PropertyChangedInternal += ScannerHardwareProviderEmulator_PropertyChangedInternal;
        }


        private void ScannerHardwareProviderEmulator_PropertyChangedInternal(object sender,
            PropertyChangedEventArgs e)
        {
            // Every outgoing message carries the Guid so receivers can pick out this instance; for
            // other property names only the Guid is sent.
            var data = new JObject {{"Guid", new JValue(Guid)}};

            JToken token = null;
            switch (e.PropertyName)
            {
                case nameof(Name):
                case nameof(Comment):
                case nameof(IsEnabled):
                    // Reads the current value by reflection using the property name, so setting
                    // Comment to "x" sends Comment: "x" beside the Guid.
                    token = new JValue(GetType().GetProperty(e.PropertyName)?.GetValue(this));
                    break;
            }

            if (token != null) data.Add(e.PropertyName, token);

            var jsonData = data.ToString(Formatting.Indented);

            _dataTransferDriver.SendPluginChanges(jsonData);
        }

        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            var data = JObject.Parse(e.StateString);
            // Messages without a Guid, or with another instance's Guid, are ignored.
            if (!data.ContainsKey("Guid")) return;

            var guid = (Guid) data.GetValue("Guid");
            if (guid != Guid) return;
            CheckAndUpdateProperty(data, nameof(Name));
            CheckAndUpdateProperty(data, nameof(Comment));
            CheckAndUpdateProperty(data, nameof(IsEnabled));
        }

        public void SendNewScannedData(string newData)
        {
            // Scanned data travels on the same channel, under the key "SendNewScannedData".
            var data = new JObject {{"Guid", new JValue(Guid)}, {"SendNewScannedData", new JValue(newData)}};

            var jsonData = data.ToString(Formatting.Indented);

            _dataTransferDriver.SendPluginChanges(jsonData);
        }

        public override void SendState()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching here stops the driver from calling back into a disposed instance.
            if (disposing && _dataTransferDriver != null)
                _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
            base.Dispose(disposing);
        }
    }
}
