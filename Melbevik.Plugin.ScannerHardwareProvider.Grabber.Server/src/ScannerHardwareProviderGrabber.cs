/*
 * Connects a scanner to a remote grabber service over the network and keeps its settings in step
 * with a peer through JSON messages. A GrabberClient holds the connection, and its connection
 * events, barcodes and status changes are passed on as this provider's own events and property
 * changes. Once SetTransferDriver is called, each property change is sent as a JSON message tagged
 * with this object's Guid. Incoming messages with the same Guid update Name, Comment, IsEnabled,
 * Address, Port and Timeout, or start and stop the client. Address, Port and Timeout are kept as
 * text and checked only when Start runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;
using Melbevik.ScannerGrabber.Client;
using Melbevik.ScannerGrabber.Interaction;
using Newtonsoft.Json.Linq;
#pragma warning disable CS0067

namespace Melbevik.Plugin.ScannerHardwareProvider.Grabber.Server
{
    public class ScannerHardwareProviderGrabber : Common.ScannerHardwareProvider
    {
        internal IScanner ParentScanner { get; }
        
        /// <summary>
        /// Defaults used until the XML file or a peer message sets other values; kept as strings so
        /// any text can be stored and is rejected only by Start.
        /// </summary>
        private string _address = "127.0.0.1";
        private string _port = "5566";
        private string _timeout = "5000";

        private readonly GrabberClient _grabberClient = new GrabberClient();
        private IServerSideDataTransferDriver _dataTransferDriver;
        internal ScannerHardwareProviderGrabber(Guid guid, IPlugin parentPlugin, IScanner scanner) : base(guid, false,
            $"Scanner Hardware Provider Grabber {guid}",
            parentPlugin)
        {
            ParentScanner = scanner;

            _grabberClient.PropertyChanged += _grabberClient_PropertyChanged;
            _grabberClient.ConnectedEvent += _grabberClient_ConnectedEvent;
            _grabberClient.DisconnectedEvent += _grabberClient_DisconnectedEvent;
            _grabberClient.NewBarcodeEvent += _grabberClient_NewBarcodeEvent;
            IsEnabled = true;
            
            if (scanner != null)
            {
                // Settings live under the executable's directory, e.g. C:\App gives
                // C:\App\Data\ScannerHardwareProviderGrabber; if that directory name contains
                // "test" or "dotnet" in any case, the temp directory is used instead.
                var path = Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
                if (path.ToLower().Contains("test") || path.ToLower().Contains("dotnet"))
                {
                    path = Path.GetTempPath();
                }

                if (path[path.Length - 1] != Path.DirectorySeparatorChar)
                {
                    path += Path.DirectorySeparatorChar;
                }

                path = $"{path}Data" + Path.DirectorySeparatorChar + "ScannerHardwareProviderGrabber";
                // The serializer is added only when a scanner is given, because it names its file
                // after the scanner's Guid.
                Serializers.Add(new ScannerHardwareProviderGrabberSerializerXml(this, path));
            }
        }

        /// <summary>
        /// Hooks incoming peer messages and this object's own PropertyChanged before calling Start,
        /// so changes raised once the client starts are forwarded as well.
        /// </summary>
        internal void SetTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
            PropertyChanged += ScannerHardwareProviderGrabber_PropertyChanged;
            Start();
        }

        #region EntityOverrideSync
       
        private void ScannerHardwareProviderGrabber_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }

        /// <summary>
        /// Builds a message such as {"Guid": "...", "Port": "5566"} by reading the named public
        /// property through reflection; any name outside the list, or a null property value,
        /// produces a message holding only the Guid, which is still sent.
        /// </summary>
        private void SendProperty(string propertyName)
        {
            var root = new JObject {{"Guid", new JValue(Guid)}};
            JToken value = null;

            switch (propertyName)
            {
                case "OperationSystemVersion":
                case "ClientVersion":
                case "IsStarted":
                case "IsConnected":
                case "Address":
                case "Port":
                case "Timeout":
                case "IsEnabled":
                case "Name":
                case "Comment":
                    value = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
                    break;
            }

            if (value != null)
            {
                root.Add(propertyName, value);
            }

            var messageString = root.ToString(Newtonsoft.Json.Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(messageString);
        }
        
        /// <summary>
        /// Sends the local IPv4 addresses as a JSON array under "IpAddressList", and does nothing
        /// until a transfer driver is set.
        /// </summary>
        private void SendIpList()
        {
            if (_dataTransferDriver == null)
            {
                return;
            }

            var root = new JObject {{"Guid", new JValue(Guid)}};
            var ipList = new JArray();
            var ipAddressList = GetLocalIpList();
            foreach (var address in ipAddressList)
            {
                ipList.Add(address.ToString());
            }
            root.Add("IpAddressList", ipList);

            var messageString = root.ToString(Newtonsoft.Json.Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(messageString);
        }
        
        private List<System.Net.IPAddress> GetLocalIpList()
        {
            var list = new List<System.Net.IPAddress>();
            foreach (var ip in System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !list.Contains(ip))
                {
                    list.Add(ip);
                }
            }
            foreach (var ip in System.Net.Dns.GetHostAddresses("localhost"))
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !list.Contains(ip))
                {
                    list.Add(ip);
                }
            }
            return list;
        }

        /// <summary>
        /// Messages without a Guid, or addressed to another instance, are ignored. Only the
        /// presence of the Start and Stop keys matters, not their values; if both are present,
        /// Start runs first and then Stop.
        /// </summary>
        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            var messageRoot = JObject.Parse(e.StateString);

            if (!messageRoot.ContainsKey("Guid"))
            {
                return;
            }
            if ((Guid) messageRoot.GetValue("Guid") != Guid)
            {
                return;
            }

            CheckAndUpdateProperty(messageRoot, "Name");
            CheckAndUpdateProperty(messageRoot, "Comment");
            CheckAndUpdateProperty(messageRoot, "IsEnabled");
            CheckAndUpdateProperty(messageRoot, "Address");
            CheckAndUpdateProperty(messageRoot, "Port");
            CheckAndUpdateProperty(messageRoot, "Timeout");
            if (messageRoot.ContainsKey("Start"))
            {
                Start();
            }

            if (messageRoot.ContainsKey("Stop"))
            {
                Stop();
            }

        }
        
        /// <summary>
        /// Pushes the full current state to the peer as one message per property.
        /// </summary>
        public override void SendState()
        {
            SendProperty("Name");
            SendProperty("Comment");
            SendProperty("IsEnabled");
            SendProperty("Address");
            SendProperty("Port");
            SendProperty("Timeout");
            SendProperty("IsConnected");
            SendProperty("ClientVersion");
            SendProperty("IsStarted");
            SendProperty("OperationSystemVersion");
        }
        
        #endregion
        
        #region EmulationOverrideSync
        
        /// <summary>
        /// Barcodes arriving while the provider is disabled are dropped.
        /// </summary>
        private void _grabberClient_NewBarcodeEvent(object sender, NewBarcodeDataEventArgs e)
        {
            if (IsEnabled)
            {
                SendNewScannedDataInternal(e.Barcode);
            }
        }

        private void _grabberClient_DisconnectedEvent(object sender, EventArgs e)
        {
            OnDisconnectedEvent();
        }

        private void _grabberClient_ConnectedEvent(object sender, EventArgs e)
        {
            OnConnectedEvent();
        }

        /// <summary>
        /// Re-raises the client's status changes under this object's name so SendProperty forwards
        /// them to the peer.
        /// </summary>
        private void _grabberClient_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsStarted")
            {
                OnPropertyChanged("IsStarted");
            }
            if (e.PropertyName == "IsConnected")
            {
                OnPropertyChanged("IsConnected");
            }
            if (e.PropertyName == "OperationSystemVersion")
            {
                OnPropertyChanged("OperationSystemVersion");
            }
            if (e.PropertyName == "ClientVersion")
            {
                OnPropertyChanged("ClientVersion");
            }
        }

        /// <summary>
        /// Checks each setting in turn and stops at the first failure, which is logged, leaving the
        /// client unchanged. Port and Timeout must fit a ushort, so "70000" fails while "5566"
        /// passes.
        /// </summary>
        public void Start()
        {
            if (!System.Net.IPAddress.TryParse(Address, out _))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { string.Format("{0}: Can't parse Address.", InstanceName) }, LogRecordLevel.Error));
                return;
            }

            if (!ushort.TryParse(Port, out var intPort))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { string.Format("{0}: Can't parse Port.", InstanceName) }, LogRecordLevel.Error));
                return;
            }
            
            if (!ushort.TryParse(Timeout, out var intTimeout))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { string.Format("{0}: Can't parse Timeout.", InstanceName) }, LogRecordLevel.Error));
                return;
            }

            _grabberClient.Address = Address;
            _grabberClient.Port = intPort;
            _grabberClient.Timeout = intTimeout;
            
            // The parsed values are copied to the client first, so they take effect on this start.
            _grabberClient.Start();
            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { string.Format("{0}: Started.", InstanceName) }, LogRecordLevel.Info));
        }

        public void Stop()
        {
            _grabberClient.Stop();
            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { string.Format("{0}: Stopped.", InstanceName) }, LogRecordLevel.Info));
        }
        public bool IsStarted => _grabberClient.IsStarted;
        public bool IsConnected => _grabberClient.IsConnected;
        public string ClientVersion => _grabberClient.ClientVersion;
        public string OperationSystemVersion => _grabberClient.OperationSystemVersion;

        public string Address
        {
            get => _address;
            // Raises a change only when the text differs, so a repeated value sends no message to
            // the peer.
            set
            {
                if (_address !=
                    value)
                {
                    _address = value;
                    OnPropertyChanged("Address");
                }
            }
        }
        public string Port
        {
            get => _port;
            set
            {
                if (_port !=
                    value)
                {
                    _port = value;
                    OnPropertyChanged("Port");
                }
            }
        }
        public string Timeout
        {
            get => _timeout;
            set
            {
                if (_timeout !=
                    value)
                {
                    _timeout = value;
                    OnPropertyChanged("Timeout");
                }
            }
        }
        #endregion
        
        #region Destructor
        /// <summary>
        /// Stops listening for peer messages and disposes the client before the base class cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dataTransferDriver != null)
                {
                    _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
                }
                _grabberClient.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
        
}
