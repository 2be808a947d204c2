/*
 * Emulates scanner hardware on the server by keeping its Name, Comment and IsEnabled in step with
 * a data transfer driver through JSON messages keyed by the provider's Guid. SetTransferDriver
 * wires both directions: local property changes are sent out, and incoming messages for this Guid
 * update properties or inject scanned data. Property changes made before that call are not sent.
 */
using System;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;
using Newtonsoft.Json.Linq;
using System.ComponentModel;

namespace Melbevik.Plugin.ScannerHardwareProvider.Emulator.Server
{
    public class ScannerHardwareProviderEmulator : Common.ScannerHardwareProvider
    {
        IServerSideDataTransferDriver _dataTransferDriver;

        internal ScannerHardwareProviderEmulator(Guid guid, IPlugin parentPlugin)
            : base(guid, false, string.Format("Scanner Hardware Provider Emulator {0}", guid), parentPlugin)
        {
            IsEnabled = true;
        }

        public void SendNewScannedData(string newData)
        {
            // Scanned data is dropped while the emulator is disabled.
            if (IsEnabled)
                SendNewScannedDataInternal(newData);
        }

        internal void SetTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
            PropertyChanged += ScannerHardwareProviderEmulator_PropertyChanged;
        }

        private void ScannerHardwareProviderEmulator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every outgoing message carries the Guid so receivers can pick out this provider.
            JObject jObject = new JObject { { "Guid", new JValue(Guid) } };

            JToken value = null;
            switch (e.PropertyName)
            {
                case "Name":
                case "Comment":
                case "IsEnabled":
                    // The current value is read by reflection from the property named in the
                    // event.
                    value = new JValue(GetType().GetProperty(e.PropertyName)?.GetValue(this));
                    break;
            }
            // Any other property name leaves value null, so the message holds only the Guid.
            if (value != null)
                jObject.Add(e.PropertyName, value);

            var jsonString = jObject.ToString(Newtonsoft.Json.Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jsonString);
        }

        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            JObject jObject = JObject.Parse(e.StateString);
            if (!jObject.ContainsKey("Guid"))
                return;
            // Messages meant for other providers are ignored.
            if ((Guid)jObject.GetValue("Guid") != Guid)
                return;
            CheckAndUpdateProperty(jObject, "Name");
            CheckAndUpdateProperty(jObject, "Comment");
            CheckAndUpdateProperty(jObject, "IsEnabled");
            // Injected data goes through the same IsEnabled check as local calls.
            if (jObject.ContainsKey("SendNewScannedData"))
                SendNewScannedData(jObject.GetValue("SendNewScannedData").ToString());
        }

        public override void SendState()
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Detaching the handler stops the driver from calling into a disposed emulator.
            if (disposing && _dataTransferDriver != null)
                _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
            base.Dispose(disposing);
        }
    }
}
