using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using Melbevik.Common;
using Melbevik.Common.Plugins;
using Flekosoft.Common.Logging;
using Melbevik.Interaction;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class ExternalSystemBrivenex : ExternalSystemIntegration
    {
        private IClientSideDataTransferDriver _dataTransferDriver;

        private bool _isBrivenexServerStarted;
        private bool _isVideoServerStarted;
        private string _videoServerAddress;
        private string _videoServerPort;
        private int _videoServerPollWaitTimeoutMs;
        private int _videoServerPollFailLimit;
        private string _brivenexControlProtocolAddress;
        private string _brivenexMediaProtocolAddress;
        private bool _brivenexUseControlAddressAsMediaAddress;
        private string _controlProtocolPort;
        private string _mediaProtocolPort;
        private int _controlProtocolPollWaitTimeoutMs;
        private int _mediaProtocolPollWaitTimeoutMs;
        private int _controlProtocolPollFailLimit;
        private int _mediaProtocolPollFailLimit;
        private int _eventSyncTimeoutMs;
        
        public List<IPAddress> LocalIpList { get; } = new List<IPAddress>();
        
        public CollectionConnectedDevices ConnectedDevices;
        public CollectionBrivenexOperatorSettings OperatorSettingsCollection;
        public CollectionConnectedClients ConnectedClients;
        
        public ExternalSystemBrivenex(Guid guid, IPlugin parentPlugin) : base(guid, true, $@"External System SmartphoneConnect {guid}", parentPlugin)
        {
            LogLevel = LogRecordLevel.Trace;
            ConnectedDevices = new CollectionConnectedDevices(Guid);
            OperatorSettingsCollection = new CollectionBrivenexOperatorSettings(Guid);
            ConnectedClients = new CollectionConnectedClients(Guid);
        }

        internal void SetTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            ConnectedDevices.SetDataTransferDriver(_dataTransferDriver);
            OperatorSettingsCollection.SetDataTransferDriver(_dataTransferDriver);
            ConnectedClients.SetDataTransferDriver(_dataTransferDriver);
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
            PropertyChangedInternal += ExternalSystemBrivenex_PropertyChangedInternal;
        }

        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            JObject changedJson = JObject.Parse(e.StateString);

            if (!changedJson.ContainsKey("Guid"))
                return;
                
            if ((Guid)changedJson.GetValue("Guid") != Guid)
                return; // not mine

            CheckAndUpdateProperty(changedJson, nameof(Name));
            CheckAndUpdateProperty(changedJson, nameof(Comment));
            CheckAndUpdateProperty(changedJson, nameof(IsEnabled));
            CheckAndUpdateProperty(changedJson, nameof(IsBrivenexServerStarted));
            CheckAndUpdateProperty(changedJson, nameof(IsVideoServerStarted));
            CheckAndUpdateProperty(changedJson, nameof(VideoServerAddress));
            CheckAndUpdateProperty(changedJson, nameof(VideoServerPort));
            CheckAndUpdateProperty(changedJson, nameof(VideoServerPollWaitTimeoutMs));
            CheckAndUpdateProperty(changedJson, nameof(VideoServerPollFailLimit));
            CheckAndUpdateProperty(changedJson, nameof(BrivenexControlProtocolAddress));
            CheckAndUpdateProperty(changedJson, nameof(BrivenexMediaProtocolAddress));
            CheckAndUpdateProperty(changedJson, nameof(BrivenexUseControlAddressAsMediaAddress));
            CheckAndUpdateProperty(changedJson, nameof(ControlProtocolPort));
            CheckAndUpdateProperty(changedJson, nameof(MediaProtocolPort));
            CheckAndUpdateProperty(changedJson, nameof(ControlProtocolPollWaitTimeoutMs));
            CheckAndUpdateProperty(changedJson, nameof(MediaProtocolPollWaitTimeoutMs));
            CheckAndUpdateProperty(changedJson, nameof(ControlProtocolPollFailLimit));
            CheckAndUpdateProperty(changedJson, nameof(MediaProtocolPollFailLimit));
            CheckAndUpdateProperty(changedJson, nameof(EventSyncTimeoutMs));
            
            if (changedJson.ContainsKey("IpAddressList"))
            {
                JArray jsonIpList = changedJson.GetValue("IpAddressList") as JArray;
                if (jsonIpList == null)
                    return;
                                    
                LocalIpList.Clear();
                foreach (var ip in jsonIpList)
                {
                    LocalIpList.Add(IPAddress.Parse(ip.Value<string>()));
                }                
            }
        }

        private void ExternalSystemBrivenex_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(ConnectedClients)
                && e.PropertyName != nameof(ConnectedDevices)
                && e.PropertyName != nameof(OperatorSettingsCollection))
                SendProperty(e.PropertyName);
        }

        private void SendProperty(string propertyName)
        {
            if (_dataTransferDriver == null)
                return;

            JObject outJson = new JObject() {{ "Guid", new JValue(Guid) } };

            JToken outValue = null;

            switch (propertyName)
            {
                case nameof(Name):
                case nameof(Comment):
                case nameof(IsEnabled):
                case nameof(IsBrivenexServerStarted):
                case nameof(IsVideoServerStarted):
                case nameof(VideoServerAddress):
                case nameof(VideoServerPort):
                case nameof(VideoServerPollWaitTimeoutMs):
                case nameof(VideoServerPollFailLimit):
                case nameof(BrivenexControlProtocolAddress):
                case nameof(BrivenexMediaProtocolAddress):
                case nameof(BrivenexUseControlAddressAsMediaAddress):
                case nameof(ControlProtocolPort):
                case nameof(MediaProtocolPort):
                case nameof(ControlProtocolPollWaitTimeoutMs):
                case nameof(MediaProtocolPollWaitTimeoutMs):
                case nameof(ControlProtocolPollFailLimit):
                case nameof(MediaProtocolPollFailLimit):
                case nameof(EventSyncTimeoutMs):
                    outValue = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
                    break;
            }
            
            if (outValue != null)
                outJson.Add(propertyName, outValue);
            
            string jsonStr = outJson.ToString();

            _dataTransferDriver.SendPluginChanges(jsonStr);
        }

        public override void SendState()
        {
        }

        public bool IsBrivenexServerStarted
        {
            get => _isBrivenexServerStarted;
            set
            {
                if (_isBrivenexServerStarted != value)
                {
                    _isBrivenexServerStarted = value;
                    OnPropertyChangedInternal(nameof(IsBrivenexServerStarted));
                }
            }
        }

        public bool IsVideoServerStarted
        {
            get => _isVideoServerStarted;
            set
            {
                if (_isVideoServerStarted != value)
                {
                    _isVideoServerStarted = value;
                    OnPropertyChangedInternal(nameof(IsVideoServerStarted));
                }
            }
        }

        public string VideoServerAddress
        {
            get => _videoServerAddress;
            set
            {
                if (_videoServerAddress != value)
                {
                    _videoServerAddress = value;
                    OnPropertyChangedInternal(nameof(VideoServerAddress));
                }
            }
        }

        public string VideoServerPort
        {
            get => _videoServerPort;
            set
            {
                if (_videoServerPort != value)
                {
                    _videoServerPort = value;
                    OnPropertyChangedInternal(nameof(VideoServerPort));
                }
            }
        }

        public int VideoServerPollWaitTimeoutMs
        {
            get => _videoServerPollWaitTimeoutMs;
            set
            {
                if (_videoServerPollWaitTimeoutMs != value)
                {
                    _videoServerPollWaitTimeoutMs = value;
                    OnPropertyChangedInternal(nameof(VideoServerPollWaitTimeoutMs));
                }
            }
        }

        public int VideoServerPollFailLimit
        {
            get => _videoServerPollFailLimit;
            set
            {
                if (_videoServerPollFailLimit != value)
                {
                    _videoServerPollFailLimit = value;
                    OnPropertyChangedInternal(nameof(VideoServerPollFailLimit));
                }
            }
        }

        public string BrivenexControlProtocolAddress
        {
            get => _brivenexControlProtocolAddress;
            set
            {
                if (_brivenexControlProtocolAddress != value)
                {
                    _brivenexControlProtocolAddress = value;
                    OnPropertyChangedInternal(nameof(BrivenexControlProtocolAddress));
                }
            }
        }

        public string BrivenexMediaProtocolAddress
        {
            get => _brivenexMediaProtocolAddress;
            set
            {
                if (_brivenexMediaProtocolAddress != value)
                {
                    _brivenexMediaProtocolAddress = value;
                    OnPropertyChangedInternal(nameof(BrivenexMediaProtocolAddress));
                }
            }
        }

        public bool BrivenexUseControlAddressAsMediaAddress
        {
            get => _brivenexUseControlAddressAsMediaAddress;
            set
            {
                if (_brivenexUseControlAddressAsMediaAddress != value)
                {
                    _brivenexUseControlAddressAsMediaAddress = value;
                    OnPropertyChangedInternal(nameof(BrivenexUseControlAddressAsMediaAddress));
                }
            }
        }

        public string ControlProtocolPort
        {
            get => _controlProtocolPort;
            set
            {
                if (_controlProtocolPort != value)
                {
                    _controlProtocolPort = value;
                    OnPropertyChangedInternal(nameof(ControlProtocolPort));
                }
            }
        }

        public string MediaProtocolPort
        {
            get => _mediaProtocolPort;
            set
            {
                if (_mediaProtocolPort != value)
                {
                    _mediaProtocolPort = value;
                    OnPropertyChangedInternal(nameof(MediaProtocolPort));
                }
            }
        }

        public int ControlProtocolPollWaitTimeoutMs
        {
            get => _controlProtocolPollWaitTimeoutMs;
            set
            {
                if (_controlProtocolPollWaitTimeoutMs != value)
                {
                    _controlProtocolPollWaitTimeoutMs = value;
                    OnPropertyChangedInternal(nameof(ControlProtocolPollWaitTimeoutMs));
                }
            }
        }

        public int MediaProtocolPollWaitTimeoutMs
        {
            get => _mediaProtocolPollWaitTimeoutMs;
            set
            {
                if (_mediaProtocolPollWaitTimeoutMs != value)
                {
                    _mediaProtocolPollWaitTimeoutMs = value;
                    OnPropertyChangedInternal(nameof(MediaProtocolPollWaitTimeoutMs));
                }
            }
        }

        public int ControlProtocolPollFailLimit
        {
            get => _controlProtocolPollFailLimit;
            set
            {
                if (_controlProtocolPollFailLimit != value)
                {
                    _controlProtocolPollFailLimit = value;
                    OnPropertyChangedInternal(nameof(ControlProtocolPollFailLimit));
                }
            }
        }

        public int MediaProtocolPollFailLimit
        {
            get => _mediaProtocolPollFailLimit;
            set
            {
                if (_mediaProtocolPollFailLimit != value)
                {
                    _mediaProtocolPollFailLimit = value;
                    OnPropertyChangedInternal(nameof(MediaProtocolPollFailLimit));
                }
            }
        }

        public int EventSyncTimeoutMs
        {
            get => _eventSyncTimeoutMs;
            set
            {
                if (_eventSyncTimeoutMs != value)
                {
                    _eventSyncTimeoutMs = value;
                    OnPropertyChangedInternal(nameof(EventSyncTimeoutMs));
                }
            }
        }
        
        public void SendEvent(uint id, string deviceId, string login, Guid operatorGuid, string type, string name,
            string value)
        {
            string jsonStr = new JObject()
            {
                {"Guid", new JValue(Guid)},
                {
                    "SendEvent", new JObject()
                    {
                        {"Id", new JValue(id)},
                        {"DeviceId", new JValue(deviceId)},
                        {"Login", new JValue(login)},
                        {"OperatorGuid", new JValue(operatorGuid)},
                        {"Type", new JValue(type)},
                        {"Name", new JValue(name)},
                        {"Value", new JValue(value)}                                                                                                
                    }
                }
            }.ToString();

            _dataTransferDriver.SendPluginChanges(jsonStr);
        }

        public void BrivenexServerStart()
        {
            if (!IsBrivenexServerStarted)
            {
                string jsonStr = new JObject()
                {
                    {"Guid", new JValue(Guid)},
                    {"BrivenexServerStart", new JValue(true)}
                }.ToString();

                _dataTransferDriver.SendPluginChanges(jsonStr);
            }
        }

        public void BrivenexServerStop()
        {
            if (IsBrivenexServerStarted)
            {
                string jsonStr = new JObject()
                {
                    {"Guid", new JValue(Guid)},
                    {"BrivenexServerStop", new JValue(true)}
                }.ToString();

                _dataTransferDriver.SendPluginChanges(jsonStr);
            }
        }        
        
        public void VideoServerStart()
        {
            if (!IsVideoServerStarted)
            {
                string jsonStr = new JObject()
                {
                    {"Guid", new JValue(Guid)},
                    {"VideoServerStart", new JValue(true)}
                }.ToString();

                _dataTransferDriver.SendPluginChanges(jsonStr);
            }
        }

        public void VideoServerStop()
        {
            if (IsVideoServerStarted)
            {
                string jsonStr = new JObject()
                {
                    {"Guid", new JValue(Guid)},
                    {"VideoServerStop", new JValue(true)}
                }.ToString();

                _dataTransferDriver.SendPluginChanges(jsonStr);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dataTransferDriver != null)
                    _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
                ConnectedClients.Dispose();
                ConnectedDevices.Dispose();
                OperatorSettingsCollection.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
