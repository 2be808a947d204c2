/*
 * Keeps a client-side copy of one grabber device's settings and state, and keeps it in step with
 * the remote side as JSON messages through a data transfer driver. Local changes to the six
 * editable settings go out as {Guid, property: value} objects. Incoming state objects are applied
 * only when their Guid matches this instance. Start and Stop only send requests, and IsStarted
 * changes only when state comes back. SetTransferDriver must run before any property change,
 * SendState, Start or Stop, because all of them use the driver.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ScannerHardwareProvider.Grabber.Client
{
    public class ScannerHardwareProviderGrabber : Common.ScannerHardwareProvider
    {
        /// <summary>
        /// Holds the addresses from the latest incoming "IpAddressList", and each message that
        /// carries one replaces the whole list.
        /// </summary>
        public List<IPAddress> LocalIpList { get; } = new List<IPAddress>();
        internal IScanner ParentScanner { get; }

        /// <summary>
        /// _isEnabled is set on the field directly, so no change is raised, and the driver is not
        /// attached yet in any case.
        /// </summary>
        internal ScannerHardwareProviderGrabber(Guid guid, IPlugin parentPlugin, IScanner scanner) :
            base(guid, true, $"Scanner Hardware Provider Grabber {guid}", parentPlugin)
        {
            ParentScanner = scanner;
            _isEnabled = true;
        }

        /// <summary>
        /// This subscribes both directions: remote state in through PluginChangedEvent, and local
        /// changes out through PropertyChangedInternal.
        /// </summary>
        internal void SetTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
            PropertyChangedInternal += ScannerHardwareProviderGrabber_PropertyChangedInternal;
        }

        /// <summary>
        /// Every internal change sends a message, even for properties outside the six settings. For
        /// example, setting Port to "5567" sends {"Guid": &lt;this Guid&gt;, "Port": "5567"}. The
        /// value is read back by reflection using the changed property's name.
        /// </summary>
        private void ScannerHardwareProviderGrabber_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            var resultJson = new JObject {{nameof(Guid), new JValue(Guid)}};
            JToken changedJtoken = null;

            switch (e.PropertyName)
            {
                case nameof(Name):
                case nameof(Comment):
                case nameof(IsEnabled):
                case nameof(Address):
                case nameof(Port):
                case nameof(Timeout):
                {
                    changedJtoken = new JValue(GetType().GetProperty(e.PropertyName)?.GetValue(this));
                    break;
                }
            }

            // For IsStarted, IsConnected or the version properties, no value is added, so the
            // message holds only the Guid.
            if (changedJtoken != null)
                resultJson.Add(e.PropertyName, changedJtoken);

            var json = resultJson.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(json);
        }

        /// <summary>
        /// JObject.Parse throws on text that is not a JSON object. Messages without a Guid, or with
        /// another instance's Guid, are ignored, so many instances can share one driver.
        /// </summary>
        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            JObject jState = JObject.Parse(e.StateString);
            if (!jState.ContainsKey(nameof(Guid)))
                return;
            if ((Guid) jState.GetValue(nameof(Guid)) != Guid)
                return;

            CheckAndUpdateProperty(jState, nameof(Name));
            CheckAndUpdateProperty(jState, nameof(Comment));
            CheckAndUpdateProperty(jState, nameof(IsEnabled));
            CheckAndUpdateProperty(jState, nameof(Address));
            CheckAndUpdateProperty(jState, nameof(Port));
            CheckAndUpdateProperty(jState, nameof(Timeout));
            CheckAndUpdateProperty(jState, nameof(IsConnected));
            CheckAndUpdateProperty(jState, nameof(IsStarted));
            CheckAndUpdateProperty(jState, nameof(OperationSystemVersion));
            CheckAndUpdateProperty(jState, nameof(ClientVersion));

            // A null list stops processing here. Otherwise the old addresses are dropped before
            // the new ones are added.
            if (jState.ContainsKey("IpAddressList"))
            {
                var newList = jState.GetValue("IpAddressList") as JArray;
                if (newList == null) return;
                LocalIpList.Clear(); // clear it first
                // then fill it with new values
                foreach (var element in newList)
                {
                    // IPAddress.Parse throws on a malformed entry, and the entries added before it
                    // stay in the list.
                    LocalIpList.Add(IPAddress.Parse(element.Value<string>()));
                }
            }

        }
        private IClientSideDataTransferDriver _dataTransferDriver;
        /// <summary>
        /// Pushes all six settings, one message each, through the same handler that sends local
        /// changes.
        /// </summary>
        public override void SendState()
        {
            OnPropertyChangedInternal(nameof(Name));
            OnPropertyChangedInternal(nameof(Comment));
            OnPropertyChangedInternal(nameof(IsEnabled));
            OnPropertyChangedInternal(nameof(Address));
            OnPropertyChangedInternal(nameof(Port));
            OnPropertyChangedInternal(nameof(Timeout));
        }

        /// <summary>
        /// The request is sent only while IsStarted reads false, and IsStarted itself is not
        /// changed here.
        /// </summary>
        public void Start()
        {
            if (!IsStarted)
            {
                var resultJson = new JObject
                {
                    {nameof(Guid), new JValue(Guid)},
                    {"Start", new JValue(true)}
                };
                string json = resultJson.ToString(Formatting.Indented);
                _dataTransferDriver.SendPluginChanges(json);
            }
        }

        /// <summary>
        /// The request is sent only while IsStarted reads true. Callers that need it stopped must
        /// wait for incoming state, as the panel's restart loop does.
        /// </summary>
        public void Stop()
        {
            if (IsStarted)
            {
                var resultJson = new JObject
                {
                    {nameof(Guid), new JValue(Guid)},
                    {"Stop", new JValue(true)}
                };
                string json = resultJson.ToString(Formatting.Indented);
                _dataTransferDriver.SendPluginChanges(json);
            }
        }

        private bool _isStarted;
        public bool IsStarted
        {
            get => _isStarted;
            set
            {
                // This and every setter below raise a change only when the value really differs,
                // so assigning the same value sends nothing.
                if (_isStarted != value)
                {
                    _isStarted = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        private bool _isConnected;
        public bool IsConnected
        {
            get => _isConnected;
            set
            {
                if (_isConnected != value)
                {
                    _isConnected = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        private string _clientVersion;
        public string ClientVersion
        {
            get => _clientVersion;
            set
            {
                if (_clientVersion != value)
                {
                    _clientVersion = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        private string _operationSystemVersion;
        public string OperationSystemVersion
        {
            get => _operationSystemVersion;
            set
            {
                if (_operationSystemVersion != value)
                {
                    _operationSystemVersion = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        /// <summary>
        /// The connection settings are kept as strings, and these defaults stay in place until the
        /// user or the remote state sets them.
        /// </summary>
        private string _address = "127.0.0.1";

        public string Address
        {
            get => _address;
            set
            {
                if (_address != value)
                {
                    _address = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        private string _port = "5566";

        public string Port
        {
            get => _port;
            set
            {
                if (_port != value)
                {
                    _port = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        private string _timeout = "5000";

        public string Timeout
        {
            get => _timeout;
            set
            {
                if (_timeout != value)
                {
                    _timeout = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _dataTransferDriver != null)
                _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
            base.Dispose(disposing);
        }
    }
}
