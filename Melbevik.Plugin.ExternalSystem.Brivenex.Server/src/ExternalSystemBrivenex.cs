/*
 * Mirrors the state of a shared integration server and of a video server built on top of it to a
 * remote state-sync channel as JSON change messages, and applies JSON messages from that channel
 * back onto settings, operator menus and events. The constructor subscribes to the integration
 * singleton and the video server, adds an XML serializer and starts both servers.
 * SetTransferDriver must be called afterwards: it attaches the driver, starts forwarding this
 * object's property changes and starts a telemetry thread that resends the IP list, devices and
 * clients about once a second. Frames and events from devices are matched to an operator by the
 * control endpoint's IP address and by login and password, then forwarded to the video server or
 * dispatched as actions. Dispose stops the telemetry thread, waits for it and unsubscribes from
 * the shared objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Configuration;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serialization;
using Melbevik.Common;
using Melbevik.Common.Actions;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Integration.Brivenex;
using Melbevik.Integration.Brivenex.Interaction;
using Melbevik.Integration.Brivenex.Interaction.Frames;
using Melbevik.Integration.Brivenex.VideoServer;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Flekosoft.Common.Serialization.Xml;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    /// <summary>
    /// External-system plugin object whose settings properties mostly read and write through to the
    /// integration singleton's server or to the owned video server, so this class holds little
    /// state of its own beyond the mirrored collections and the sync machinery.
    /// </summary>
    public class ExternalSystemBrivenex : ExternalSystemIntegration
    {
        /// <summary>
        /// Built in the constructor on the singleton's integration server and disposed in Dispose;
        /// every VideoServer* property and the IsVideoServerStarted flag read through it.
        /// </summary>
        readonly BrivenexVideoServer _videoServer;
        /// <summary>
        /// Local mirror of the video server's client list; change it only through
        /// ConnectedClientsAddClient and ConnectedClientsRemoveClient so that each member has
        /// exactly one ConnectedClient_PropertyChanged subscription.
        /// </summary>
        public ObservableCollection<VideoServerEndpointData> ConnectedClients { get; } = new ObservableCollection<VideoServerEndpointData>();
        /// <summary>
        /// Per-operator settings keyed by operator Guid; SetCollections and
        /// OperatorCollection_CollectionChanged keep it in step with the host's operator collection
        /// and with the integration server's Accounts list.
        /// </summary>
        public DictionaryCollection<Guid, BrivenexOperatorSettings> OperatorSettingsCollection;

        /// <summary>
        /// The token is passed to the telemetry thread at start; the handle is set by that thread
        /// when its loop ends and is waited on by Dispose. Manual reset keeps it signalled once
        /// set, so a late WaitOne still returns.
        /// </summary>
        readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        readonly EventWaitHandle _threadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        /// <summary>
        /// Null until SetTransferDriver runs; every Send* method and collection handler returns
        /// early while it is null, so changes made before then are dropped rather than queued, and
        /// SendState is the way to push the full picture later.
        /// </summary>
        IServerSideDataTransferDriver _dataTransferDriver;
        /// <summary>
        /// Created in the constructor but only started by SetTransferDriver, which is why Dispose
        /// checks IsAlive before cancelling and waiting.
        /// </summary>
        readonly Thread _sendTelemetryThread;

        /// <summary>
        /// Subscriptions are made before the servers are started, so the IsStarted changes raised
        /// by BrivenexServerStart and VideoServerStart reach the relays; with no driver attached
        /// yet those changes produce no outgoing messages.
        /// </summary>
        public ExternalSystemBrivenex(Guid guid, IPlugin parentPlugin) : base(guid, false, $"External System SmartphoneConnect {guid}", parentPlugin)
        {
            OperatorSettingsCollection = new DictionaryCollection<Guid, BrivenexOperatorSettings>("Operator settings collection of " + InstanceName, true);
            OperatorSettingsCollection.LogLevel = LogRecordLevel.Trace;

            BrivenexIntegration.Instance.BrivenexIntegrationServer.PropertyChanged += _server_PropertyChanged;
            BrivenexIntegration.Instance.BrivenexIntegrationServer.ErrorEvent += _server_ErrorEvent;
            BrivenexIntegration.Instance.BrivenexIntegrationServer.ConnectedEvent += _server_ConnectedEvent;
            BrivenexIntegration.Instance.BrivenexIntegrationServer.DisconnectedEvent += _server_DisconnectedEvent;
            BrivenexIntegration.Instance.BrivenexIntegrationServer.EventEvent += BrivenexIntegrationServer_EventEvent;
            BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaFrameEvent += BrivenexIntegrationServer_MediaFrameEvent;
            BrivenexIntegration.Instance.PropertyChanged += Instance_PropertyChanged;

            _videoServer = new BrivenexVideoServer(BrivenexIntegration.Instance.BrivenexIntegrationServer);
            _videoServer.PropertyChanged += _videoServer_PropertyChanged;
            _videoServer.ErrorEvent += _videoServer_ErrorEvent;
            _videoServer.ConnectedEvent += _videoServer_ConnectedEvent;
            _videoServer.DisconnectedEvent += _videoServer_DisconnectedEvent;
            PropertyChanged += ExternalSystemBrivenex_PropertyChanged;
            IsEnabled = BrivenexIntegration.Instance.IsEnabled;

            // The settings folder is derived from the running executable's directory; when that
            // path contains "test" or "dotnet" in any letter case, the temp directory is used
            // instead. For example an executable directory of C:\App ends up as
            // C:\App\Data\BrivenexIntegration\ExternalSystemBrivenex.
            var configFolderPath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            if (configFolderPath.ToLower().Contains("test") || configFolderPath.ToLower().Contains("dotnet"))
            {
                configFolderPath = Path.GetTempPath();
            }

            // Guarantees exactly one separator before the Data segment; indexing the last
            // character assumes the directory path is not empty.
            if (configFolderPath[configFolderPath.Length - 1] != Path.DirectorySeparatorChar)
            {
                configFolderPath = configFolderPath + Path.DirectorySeparatorChar;
            }
            configFolderPath = configFolderPath + @"Data" + Path.DirectorySeparatorChar + @"BrivenexIntegration" + Path.DirectorySeparatorChar + @"ExternalSystemBrivenex";
            var ss = new ExternalSystemBrivenexSerializerXml(this, configFolderPath);
            Serializers.Add(ss);

            // These handlers run for changes to the shared device collection, the local client
            // mirror and the operator settings, but each returns early until a transfer driver has
            // been set.
            ConnectedDevices.CollectionChanged += ConnectedDevices_CollectionChanged;
            ConnectedDevices.PropertyChanged += ConnectedDevices_PropertyChanged;
            ConnectedClients.CollectionChanged += ConnectedClients_CollectionChanged;
            OperatorSettingsCollection.CollectionChanged += OperatorSettingsCollection_CollectionChanged;
            OperatorSettingsCollection.PropertyChanged += OperatorSettingsCollection_PropertyChanged;
            BrivenexServerStart();
            VideoServerStart();

            // The thread is given a parameterized start; SetTransferDriver passes the cancellation
            // token as its argument.
            _sendTelemetryThread = new Thread(SendTelemetryThreadFunc);
        }

        /// <summary>
        /// Handles change names of the form Prefix[key].Prop or Prefix[key].Group.Prop. Splitting
        /// on brackets and dots gives four tokens for the first, for example Items[k].Login
        /// becoming Items, k, empty, Login, and five for the second, so the key is always token 1
        /// and the leaf property name is the last token. Any other shape, an unparsable Guid or an
        /// unknown operator is ignored.
        /// </summary>
        void OperatorSettingsCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var nameTokens = e.PropertyName.Split('[', ']', '.');
            if (nameTokens.Length != 4 && nameTokens.Length != 5) return;
            if (!Guid.TryParse(nameTokens[1], out var operatorGuid)) return;
            if (!OperatorSettingsCollection.ContainsKey(operatorGuid)) return;
            var brivenexOperatorSettings = OperatorSettingsCollection[operatorGuid];
            if (brivenexOperatorSettings == null) return;

            if (nameTokens.Length == 4)
            {
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, nameTokens[3]);
            }
            if (nameTokens.Length == 5)
            {
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, nameTokens[4]);
            }
        }

        /// <summary>
        /// Same path parsing as for operator settings, but the key token is a device id looked up
        /// in the shared device collection; only the leaf property name is forwarded, so the
        /// receiver identifies the device by the message's Key field.
        /// </summary>
        void ConnectedDevices_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var nameTokens = e.PropertyName.Split('[', ']', '.');
            if (nameTokens.Length != 4 && nameTokens.Length != 5) return;
            var endpointData = ConnectedDevices.GetConnection(nameTokens[1]);
            if (endpointData == null) return;

            if (nameTokens.Length == 4)
            {
                SendConnectedDevicesProperty(endpointData, nameTokens[3]);
            }
            if (nameTokens.Length == 5)
            {
                SendConnectedDevicesProperty(endpointData, nameTokens[4]);
            }
        }

        /// <summary>
        /// Builds one message carrying this plugin's Guid, the item type and the device id as Key,
        /// plus at most one property value. The listed names are read by reflection from the
        /// endpoint itself or from its media endpoint data; any other name still sends the
        /// header-only message without a value.
        /// </summary>
        void SendConnectedDevicesProperty(EndpointData sender, string propertyName)
        {
            if (_dataTransferDriver == null) return;
            var jo = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"ItemName", new JValue("EndpointData")},
                {"Key", new JValue(sender.DeviceId)}
            };
            JToken jt = null;
            switch(propertyName)
            {
                case "IsConnected":
                case "GmtOffsetMs":
                case "Username":
                    // If the property is absent the null-conditional yields null, and a null value
                    // is wrapped as a JSON null rather than being skipped.
                    jt = new JValue(typeof(EndpointData).GetProperty(propertyName)?.GetValue(sender));
                    break;
                case "IpAddress":
                    // An IPAddress is not a type JValue can hold, so it is sent as its string
                    // form; a missing address becomes JSON null.
                    jt = new JValue(sender.IpAddress?.ToString());
                    break;
                case "VideoCodec":
                case "AudioCodec":
                case "SaveRawFrames":
                case "FrameGmt0Time":
                case "VideoFrameRate":
                case "AudioFrameRate":
                    jt = new JValue(typeof(BrivenexMediaProtocolEndpointData).GetProperty(propertyName)?.GetValue(sender.MediaProtocolEndpointData));
                    break;
            }
                
            if (jt != null)
            {
                jo.Add(propertyName, jt);
            }
            var data = jo.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(data);
        }

        /// <summary>
        /// Attached per client by ConnectedClientsAddClient; the raw property name is forwarded
        /// because clients raise plain names, not the bracketed paths used by the collections.
        /// </summary>
        void ConnectedClient_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is VideoServerEndpointData videoServerEndpointData)) return;
            SendConnectedClientsProperty(videoServerEndpointData, e.PropertyName);
        }

        /// <summary>
        /// Same message layout as for devices, but the Key is the client's remote endpoint rendered
        /// as a string, which is also the key used in the client collection's add and remove
        /// messages. Only four property names carry a value.
        /// </summary>
        void SendConnectedClientsProperty(VideoServerEndpointData sender, string propertyName)
        {
            if (_dataTransferDriver == null) return;
            var jo = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"ItemName", new JValue("VideoServerEndpointData")},
                {"Key", new JValue(sender.RemoteEndPoint.ToString())}
            };
            JToken jt = null;
            switch (propertyName)
            {
                case "ClientName":
                case "DeviceId":
                case "IsStreamStarted":
                case "IsCameraConnected":
                    jt = new JValue(typeof(VideoServerEndpointData).GetProperty(propertyName)?.GetValue(sender));
                    break;
            }
                
            if (jt != null)
            {
                jo.Add(propertyName, jt);
            }
            var data = jo.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(data);
        }

        /// <summary>
        /// Sends one collection message for the change: for Remove each key is listed, for Add each
        /// key plus the operator id; other actions send the Action with an empty ChangedItems
        /// array. For Add it then sends each of the twelve per-item properties as separate
        /// messages, after the collection message, so the receiver already has the item when its
        /// values arrive.
        /// </summary>
        void OperatorSettingsCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_dataTransferDriver == null) return;
            var jo = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"Action", new JValue(e.Action)},
                {"CollectionName", new JValue("BrivenexOperatorSettings")}
            };
            var jarr = new JArray();

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (BrivenexOperatorSettings ccItem in e.OldItems)
                {
                    jarr.Add(new JObject
                    {
                        {"Key", new JValue(ccItem.Operator.ToString())}
                    });
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (BrivenexOperatorSettings ccItem in e.NewItems)
                {
                    jarr.Add(new JObject
                    {
                        {"Key", new JValue(ccItem.Operator.ToString())},
                        {"Operator", new JValue(ccItem.Operator.ToString())}
                    });
                }
            }

            jo.Add("ChangedItems", jarr);

            var data = jo.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(data);

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (BrivenexOperatorSettings ccItem in e.NewItems)
                {
                    SendBrivenexOperatorSettingsProperty(ccItem, "IsAdmin");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Login");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Password");
                    SendBrivenexOperatorSettingsProperty(ccItem, "BarcodeString");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Binding");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Flash");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Events");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Scanner");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Exit");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Cameras");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Disconnect");
                    SendBrivenexOperatorSettingsProperty(ccItem, "Menu");
                }
            }
        }

        /// <summary>
        /// Key is the operator Guid string. The first four names are read from the settings object,
        /// the seven button names from its Buttons object, and Menu is serialized as a whole tree
        /// by AddMenuToSend rather than as a single value.
        /// </summary>
        void SendBrivenexOperatorSettingsProperty(BrivenexOperatorSettings sender, string propertyName)
        {
            if (_dataTransferDriver == null) return;
            var jo = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"ItemName", new JValue("BrivenexOperatorSettings")},
                {"Key", new JValue(sender.Operator.ToString())}
            };
            JToken jt = null;
            switch (propertyName)
            {
                case "IsAdmin":
                case "Login":
                case "Password":
                case "BarcodeString":
                    jt = new JValue(typeof(BrivenexOperatorSettings).GetProperty(propertyName)?.GetValue(sender));
                    break;
                case "Binding":
                case "Flash":
                case "Events":
                case "Scanner":
                case "Exit":
                case "Cameras":
                case "Disconnect":
                    // Each of these cases reads the ButtonState value of the named button from the
                    // Buttons object by reflection.
                    jt = new JValue(typeof(Buttons).GetProperty(propertyName)?.GetValue(sender.Buttons));
                    break;
                case "Menu":
                    jt = AddMenuToSend(sender.Menu);
                        
                    if (jt == null) jo.Add(propertyName, jt);
                    break;
            }
            if (jt != null)
            {
                jo.Add(propertyName, jt);
            }
            var data = jo.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(data);
        }

        /// <summary>
        /// Same two-phase pattern as the operator settings handler: one collection message keyed by
        /// endpoint string, then, for added clients only, the four client properties one message
        /// each.
        /// </summary>
        void ConnectedClients_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_dataTransferDriver == null) return;
            var jo = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"Action", new JValue(e.Action)},
                {"CollectionName", new JValue("ConnectedClients")}
            };
            var jarr = new JArray();

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (VideoServerEndpointData ccItem in e.OldItems)
                {
                    jarr.Add(new JObject {
                        { "Key", new JValue(ccItem.RemoteEndPoint.ToString()) }
                    });
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (VideoServerEndpointData ccItem in e.NewItems)
                {
                    jarr.Add(new JObject {
                        { "Key", new JValue(ccItem.RemoteEndPoint.ToString()) },
                        { "RemoteEndPoint", new JValue(ccItem.RemoteEndPoint.ToString()) }
                    });
                }
            }

            jo.Add("ChangedItems", jarr);

            var data = jo.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(data);

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (VideoServerEndpointData ccItem in e.NewItems)
                {
                    SendConnectedClientsProperty(ccItem, "ClientName");
                    SendConnectedClientsProperty(ccItem, "DeviceId");
                    SendConnectedClientsProperty(ccItem, "IsStreamStarted");
                    SendConnectedClientsProperty(ccItem, "IsCameraConnected");
                }
            }
        }

        /// <summary>
        /// Same two-phase pattern for the shared device collection: the collection message keyed by
        /// device id, then the ten device and media properties for each added device.
        /// </summary>
        void ConnectedDevices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_dataTransferDriver == null) return;
            var jo = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"Action", new JValue(e.Action)},
                {"CollectionName", new JValue("ConnectedDevices")}
            };
            var jarr = new JArray();

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (EndpointData ccItem in e.OldItems)
                {
                    jarr.Add(new JObject {
                        { "Key", new JValue(ccItem.DeviceId) }
                    });
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (EndpointData ccItem in e.NewItems)
                {
                    jarr.Add(new JObject {
                        { "Key", new JValue(ccItem.DeviceId) },
                        { "DeviceId", new JValue(ccItem.DeviceId) }
                    });
                }
            }

            jo.Add("ChangedItems", jarr);

            var data = jo.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(data);

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (EndpointData ccItem in e.NewItems)
                {
                    SendConnectedDevicesProperty(ccItem, "IsConnected");
                    SendConnectedDevicesProperty(ccItem, "GmtOffsetMs");
                    SendConnectedDevicesProperty(ccItem, "IpAddress");
                    SendConnectedDevicesProperty(ccItem, "Username");
                    SendConnectedDevicesProperty(ccItem, "VideoCodec");
                    SendConnectedDevicesProperty(ccItem, "AudioCodec");
                    SendConnectedDevicesProperty(ccItem, "SaveRawFrames");
                    SendConnectedDevicesProperty(ccItem, "FrameGmt0Time");
                    SendConnectedDevicesProperty(ccItem, "VideoFrameRate");
                    SendConnectedDevicesProperty(ccItem, "AudioFrameRate");
                }
            }
        }

        /// <summary>
        /// Telemetry loop: each pass sleeps one second, checks for cancellation, then resends the
        /// local IP list and every property of every device and client. Cancellation is only
        /// noticed after the sleep, so Dispose can wait about a second; any other exception is
        /// reported through OnErrorEvent and the loop carries on with the next pass.
        /// </summary>
        void SendTelemetryThreadFunc(object o)
        {
            // SetTransferDriver starts the thread with a CancellationToken, so the unboxing cast
            // matches the argument it is given.
            var ct = (CancellationToken)o;

            while (true)
            {
                try
                {
                    Thread.Sleep(1000);
                    ct.ThrowIfCancellationRequested();

                    SendIpList();

                    foreach (var ccItem in ConnectedDevices)
                    {
                        SendConnectedDevicesProperty(ccItem, "IsConnected");
                        SendConnectedDevicesProperty(ccItem, "GmtOffsetMs");
                        SendConnectedDevicesProperty(ccItem, "IpAddress");
                        SendConnectedDevicesProperty(ccItem, "Username");
                        SendConnectedDevicesProperty(ccItem, "VideoCodec");
                        SendConnectedDevicesProperty(ccItem, "AudioCodec");
                        SendConnectedDevicesProperty(ccItem, "SaveRawFrames");
                        SendConnectedDevicesProperty(ccItem, "FrameGmt0Time");
                        SendConnectedDevicesProperty(ccItem, "VideoFrameRate");
                        SendConnectedDevicesProperty(ccItem, "AudioFrameRate");
                    }
                    // Iterates over a list copy so that clients added or removed by video-server
                    // events during the pass do not invalidate the enumeration.
                    foreach (var ccItem in ConnectedClients.ToList())
                    {
                        SendConnectedClientsProperty(ccItem, "ClientName");
                        SendConnectedClientsProperty(ccItem, "DeviceId");
                        SendConnectedClientsProperty(ccItem, "IsStreamStarted");
                        SendConnectedClientsProperty(ccItem, "IsCameraConnected");
                    }
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                // ReSharper disable once CatchAllClause
                catch (Exception e)
                {
                    // A failing pass, for example a send error from the driver, does not end the
                    // thread; the same data is tried again one second later.
                    OnErrorEvent(e);
                }
            }
            // Reached only through one of the two breaks; setting the handle here is what lets
            // Dispose's WaitOne return.
            _threadFinishedWaitHandle.Set();
        }

        /// <summary>
        /// Call once, after construction: it subscribes to incoming changes, starts forwarding this
        /// object's own property changes and starts the telemetry thread. A second call would throw
        /// from Thread.Start, because a thread can be started only once, after having already
        /// subscribed both handlers a second time.
        /// </summary>
        internal void SetTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
            PropertyChanged += SendChangedProperty;
            _sendTelemetryThread.Start(_cancellationTokenSource.Token);
        }

        /// <summary>
        /// Every property change on this object is forwarded; SendProperty decides which names
        /// carry a value.
        /// </summary>
        void SendChangedProperty(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }

        /// <summary>
        /// Sends a message with this plugin's Guid and, for the nineteen listed settings and state
        /// names, the current value read from this object by reflection. Any other name produces a
        /// message holding only the Guid.
        /// </summary>
        void SendProperty(string propertyName)
        {
            if (_dataTransferDriver == null) return;
            var jo = new JObject { { "Guid", new JValue(Guid) } };

            JToken jt = null;
            switch (propertyName)
            {
                case "Name":
                case "Comment":
                case "IsEnabled":
                case "IsBrivenexServerStarted":
                case "IsVideoServerStarted":
                case "VideoServerAddress":
                case "VideoServerPort":
                case "VideoServerPollWaitTimeoutMs":
                case "VideoServerPollFailLimit":
                case "BrivenexControlProtocolAddress":
                case "BrivenexMediaProtocolAddress":
                case "BrivenexUseControlAddressAsMediaAddress":
                case "ControlProtocolPort":
                case "MediaProtocolPort":
                case "ControlProtocolPollWaitTimeoutMs":
                case "MediaProtocolPollWaitTimeoutMs":
                case "ControlProtocolPollFailLimit":
                case "MediaProtocolPollFailLimit":
                case "EventSyncTimeoutMs":
                    jt = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
                    break;
            }
                
            if (jt != null)
            {
                jo.Add(propertyName, jt);
            }
            var data = jo.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(data);
        }

        /// <summary>
        /// Sends the IPv4 addresses from GetLocalIpList as an array of strings under IpAddressList,
        /// each time rebuilding the list from DNS.
        /// </summary>
        void SendIpList()
        {
            if (_dataTransferDriver == null) return;
            var jo = new JObject { { "Guid", new JValue(Guid) } };
            var jarr = new JArray();
            foreach (var ipAddress in GetLocalIpList())
            {
                jarr.Add(new JValue(ipAddress.ToString()));
            }
                
            jo.Add("IpAddressList", jarr);
            var data = jo.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(data);
        }

        /// <summary>
        /// Pushes a full snapshot in a fixed order: the nineteen scalar properties, then one Add
        /// collection message per device, client and operator setting, then the property values of
        /// every item, and finally the IP list. All Add messages go out before any item property so
        /// the receiver never gets a value for an item it has not created.
        /// </summary>
        public override void SendState()
        {
            SendProperty("Name");
            SendProperty("Comment");
            SendProperty("IsEnabled");
            SendProperty("IsBrivenexServerStarted");
            SendProperty("IsVideoServerStarted");
            SendProperty("VideoServerAddress");
            SendProperty("VideoServerPort");
            SendProperty("VideoServerPollWaitTimeoutMs");
            SendProperty("VideoServerPollFailLimit");
            SendProperty("BrivenexControlProtocolAddress");
            SendProperty("BrivenexMediaProtocolAddress");
            SendProperty("BrivenexUseControlAddressAsMediaAddress");
            SendProperty("ControlProtocolPort");
            SendProperty("MediaProtocolPort");
            SendProperty("ControlProtocolPollWaitTimeoutMs");
            SendProperty("MediaProtocolPollWaitTimeoutMs");
            SendProperty("ControlProtocolPollFailLimit");
            SendProperty("MediaProtocolPollFailLimit");
            SendProperty("EventSyncTimeoutMs");

            foreach (var ccItem in ConnectedDevices)
            {
                var joAdd = new JObject
                {
                    {"Guid", new JValue(Guid)},
                    {"Action", new JValue(NotifyCollectionChangedAction.Add)},
                    {"CollectionName", new JValue("ConnectedDevices")}
                };
                var jaChangedItems = new JArray();
                jaChangedItems.Add(new JObject
                {
                    {"Key", new JValue(ccItem.DeviceId)},
                    {"DeviceId", new JValue(ccItem.DeviceId)}
                });

                joAdd.Add("ChangedItems", jaChangedItems);

                var adata = joAdd.ToString(Formatting.Indented);
                _dataTransferDriver.SendPluginChanges(adata);
            }

            foreach (var ccItem in ConnectedClients)
            {
                var joAdd = new JObject
                {
                    {"Guid", new JValue(Guid)},
                    {"Action", new JValue(NotifyCollectionChangedAction.Add)},
                    {"CollectionName", new JValue("ConnectedClients")}
                };
                var jaChangedItems = new JArray();
                jaChangedItems.Add(new JObject
                {
                    {"Key", new JValue(ccItem.RemoteEndPoint.ToString())},
                    {"RemoteEndPoint", new JValue(ccItem.RemoteEndPoint.ToString())}
                });

                joAdd.Add("ChangedItems", jaChangedItems);

                var adata = joAdd.ToString(Formatting.Indented);
                _dataTransferDriver.SendPluginChanges(adata);
            }
            // The same read-only view of the operator settings is used for the Add messages and
            // for the property pass below.
            var opSettings = OperatorSettingsCollection.AsReadOnly();

            foreach (var ccItem in opSettings)
            {
                var joAdd = new JObject
                {
                    {"Guid", new JValue(Guid)},
                    {"Action", new JValue(NotifyCollectionChangedAction.Add)},
                    {"CollectionName", new JValue("BrivenexOperatorSettings")}
                };
                var jaChangedItems = new JArray();
                jaChangedItems.Add(new JObject
                {
                    {"Key", new JValue(ccItem.Operator.ToString())},
                    {"Operator", new JValue(ccItem.Operator.ToString())}
                });

                joAdd.Add("ChangedItems", jaChangedItems);

                var adata = joAdd.ToString(Formatting.Indented);
                _dataTransferDriver.SendPluginChanges(adata);
            }

            foreach (var ccItem in ConnectedDevices)
            {
                SendConnectedDevicesProperty(ccItem, "IsConnected");
                SendConnectedDevicesProperty(ccItem, "GmtOffsetMs");
                SendConnectedDevicesProperty(ccItem, "IpAddress");
                SendConnectedDevicesProperty(ccItem, "Username");
                SendConnectedDevicesProperty(ccItem, "VideoCodec");
                SendConnectedDevicesProperty(ccItem, "AudioCodec");
                SendConnectedDevicesProperty(ccItem, "SaveRawFrames");
                SendConnectedDevicesProperty(ccItem, "FrameGmt0Time");
                SendConnectedDevicesProperty(ccItem, "VideoFrameRate");
                SendConnectedDevicesProperty(ccItem, "AudioFrameRate");
            }
            foreach (var ccItem in ConnectedClients)
            {
                SendConnectedClientsProperty(ccItem, "ClientName");
                SendConnectedClientsProperty(ccItem, "DeviceId");
                SendConnectedClientsProperty(ccItem, "IsStreamStarted");
                SendConnectedClientsProperty(ccItem, "IsCameraConnected");
            }
            foreach (var brivenexOperatorSettings in opSettings)
            {
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "IsAdmin");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Login");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Password");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "BarcodeString");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Binding");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Flash");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Events");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Scanner");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Exit");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Cameras");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Disconnect");
                SendBrivenexOperatorSettingsProperty(brivenexOperatorSettings, "Menu");
            }

            SendIpList();
        }

        /// <summary>
        /// Recursively converts a menu tree to JSON: a menu becomes an object with MenuType "Menu",
        /// Name and Id, plus Nodes only when it has at least one serialized child. Child events of
        /// the Simple or Comment type use the simple form, Choice events also carry their choice
        /// list, other event types are left out and null children are skipped. For example a menu
        /// Main with Id 1 holding one simple event Start with Id 2 becomes {MenuType:Menu,
        /// Name:Main, Id:1, Nodes:[{MenuType:Event, Name:Start, Id:2, Type:...}]}.
        /// </summary>
        private JToken AddMenuToSend(Menu menu)
        {
            if (menu == null) return null;

            var jsonMenu = new JObject();
            jsonMenu.Add("MenuType", "Menu"); // menu
            jsonMenu.Add("Name", new JValue(menu.Name)); 
            jsonMenu.Add("Id", new JValue((long) menu.Id));
            var jarr = new JArray();
            foreach (var m in menu.Nodes)
            {
                // Nodes holds Menu items of which Event is one kind, so the type test decides
                // between the event forms and the recursive menu form.
                if (m is Event ev)
                {
                    switch (ev.Type)
                    {
                        case EventType.Simple:
                        case EventType.Comment:
                            var svsimp = AddEventSimpleToSend(ev);
                            // The continue moves on to the next node of the foreach, not out of
                            // the switch.
                            if (svsimp == null) continue;
                            jarr.Add(svsimp);
                            break;

                        case EventType.Choice:
                            var svch = AddEventChoiceToSend(ev);
                            if (svch == null) continue;
                            jarr.Add(svch);
                            break;
                    }
                }
                else if (m != null)
                {
                    jarr.Add(AddMenuToSend(m));
                }
            }

            if (jarr.Count > 0)
            {
                jsonMenu.Add("Nodes", jarr);
            }

            return jsonMenu;
        }

        /// <summary>
        /// Returns null for a null event so the caller can skip it; the Type is written as the
        /// EventType value.
        /// </summary>
        private JToken AddEventSimpleToSend(Event ev)
        {
            if (ev != null)
            {
                var jsonev = new JObject();
                jsonev.Add("MenuType", "Event"); // event
                jsonev.Add("Name", new JValue(ev.Name));
                jsonev.Add("Id", new JValue((long) ev.Id));
                jsonev.Add("Type", new JValue(ev.Type));
                return jsonev;
            }
            return null;
        }

        /// <summary>
        /// Same fields as the simple form plus ChoiceList, with each choice string copied into a
        /// JSON array in list order.
        /// </summary>
        private JToken AddEventChoiceToSend(Event ev)
        {
            if (ev != null)
            {
                var jsonev = new JObject();
                jsonev.Add("MenuType", "Event"); // event
                jsonev.Add("Name", new JValue(ev.Name));
                jsonev.Add("Id", new JValue((long) ev.Id));
                jsonev.Add("Type", new JValue(ev.Type));
                jsonev.Add("ChoiceList", new JArray(ev.ChoiceList));
                return jsonev;
            }
            return null;
        }

        /// <summary>
        /// Applies a message from the remote side. Messages without a Guid, or for a different
        /// plugin instance, are ignored. A SendEvent object with all seven fields is turned into a
        /// dispatched action. Messages without a Key update this object's settings and run start or
        /// stop commands; messages with a Key and ItemName update one device or one operator's
        /// settings.
        /// </summary>
        void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            var jo = JObject.Parse(e.StateString);
            if (!jo.ContainsKey("Guid")) return;
            if ((Guid)jo.GetValue("Guid") != Guid) return;

            if ( jo.ContainsKey("SendEvent") ) {
                var jSendEvent = (JObject)jo.GetValue("SendEvent");
                    
                if (jSendEvent == null) return;
                if (!jSendEvent.ContainsKey("Id")) return;
                if (!jSendEvent.ContainsKey("DeviceId")) return;
                if (!jSendEvent.ContainsKey("Login")) return;
                if (!jSendEvent.ContainsKey("OperatorGuid")) return;
                if (!jSendEvent.ContainsKey("Type")) return;
                if (!jSendEvent.ContainsKey("Name")) return;
                if (!jSendEvent.ContainsKey("Value")) return;

                // Each field is converted with an explicit JToken cast, so the JSON values must
                // convert to the C# types shown here.
                var id = (uint)jSendEvent.GetValue("Id"); 
                var deviceId = (string)jSendEvent.GetValue("DeviceId");
                var login = (string)jSendEvent.GetValue("Login");
                var operatorGuid = (Guid)jSendEvent.GetValue("OperatorGuid");
                var type = (string)jSendEvent.GetValue("Type");
                var name = (string)jSendEvent.GetValue("Name");
                var value = (string)jSendEvent.GetValue("Value");
                    
                SendEvent(id, deviceId, login, operatorGuid, type, name, value);
            }
            if ( !jo.ContainsKey("Key") ) { // ExternalSystem

                CheckAndUpdateProperty(jo, "Name");
                CheckAndUpdateProperty(jo, "Comment");
                CheckAndUpdateProperty(jo, "IsEnabled");
                CheckAndUpdateProperty(jo, "IsBrivenexServerStarted");
                CheckAndUpdateProperty(jo, "IsVideoServerStarted");
                CheckAndUpdateProperty(jo, "VideoServerAddress");
                CheckAndUpdateProperty(jo, "VideoServerPort");
                CheckAndUpdateProperty(jo, "VideoServerPollWaitTimeoutMs");
                CheckAndUpdateProperty(jo, "VideoServerPollFailLimit");
                CheckAndUpdateProperty(jo, "BrivenexControlProtocolAddress");
                CheckAndUpdateProperty(jo, "BrivenexMediaProtocolAddress");
                CheckAndUpdateProperty(jo, "BrivenexUseControlAddressAsMediaAddress");
                CheckAndUpdateProperty(jo, "ControlProtocolPort");
                CheckAndUpdateProperty(jo, "MediaProtocolPort");
                CheckAndUpdateProperty(jo, "ControlProtocolPollWaitTimeoutMs");
                CheckAndUpdateProperty(jo, "MediaProtocolPollWaitTimeoutMs");
                CheckAndUpdateProperty(jo, "ControlProtocolPollFailLimit");
                CheckAndUpdateProperty(jo, "MediaProtocolPollFailLimit");
                CheckAndUpdateProperty(jo, "EventSyncTimeoutMs");

                // Commands are triggered by the mere presence of their key; the value is not read.
                // If a message carries both a start and a stop key, start runs first and stop
                // second, so the server ends up stopped.
                if (jo.ContainsKey("BrivenexServerStart") )
                {
                    BrivenexServerStart();
                }
                if (jo.ContainsKey("BrivenexServerStop"))
                {
                    BrivenexServerStop();
                }
                if (jo.ContainsKey("VideoServerStart"))
                {
                    VideoServerStart();
                }
                if (jo.ContainsKey("VideoServerStop"))
                {
                    VideoServerStop();
                }
            }
            else
            {
                if (!jo.ContainsKey("ItemName")) return;
                var key = (string)jo.GetValue("Key");
                var itemName = (string) jo.GetValue("ItemName");
                if (itemName == "EndpointData")
                {
                    var ed = ConnectedDevices.GetConnection(key);
                    if (ed == null) return;

                    // The only writable device field is SaveRawFrames, and it is applied to the
                    // device's media endpoint data; a device without media endpoint data is left
                    // unchanged.
                    if (!jo.ContainsKey("SaveRawFrames")) return;
                    var saveRawFrames = (bool)jo.GetValue("SaveRawFrames");
                    if (ed.MediaProtocolEndpointData == null) return;
                    ed.MediaProtocolEndpointData.SaveRawFrames = saveRawFrames;
                }
                if (itemName == "BrivenexOperatorSettings")
                {
                    // The Key must parse as a Guid of an operator that already has settings;
                    // otherwise the message is ignored.
                    if (!Guid.TryParse(key, out var operatorGuid)) return;
                    if (!OperatorSettingsCollection.ContainsKey(operatorGuid)) return;
                    var brivenexOperatorSettings = OperatorSettingsCollection[operatorGuid];

                    if (jo.ContainsKey("IsAdmin"))
                    {
                        var isAdmin = (bool)jo.GetValue("IsAdmin");
                        brivenexOperatorSettings.IsAdmin = isAdmin;
                    }
                    if (jo.ContainsKey("Login"))
                    {
                        var login = (string)jo.GetValue("Login");
                        brivenexOperatorSettings.Login = login;
                    }
                    if (jo.ContainsKey("Password"))
                    {
                        var password = (string)jo.GetValue("Password");
                        brivenexOperatorSettings.Password = password;
                    }
                    if (jo.ContainsKey("BarcodeString"))
                    {
                        var barcodeString = (string)jo.GetValue("BarcodeString");
                        brivenexOperatorSettings.BarcodeString = barcodeString;
                    }
                    // Button values arrive as integers and are cast to ButtonState; an enum cast
                    // accepts any integer, so out-of-range values are stored as given.
                    if (jo.ContainsKey("Binding"))
                    {
                        var binding = (int)jo.GetValue("Binding");
                        brivenexOperatorSettings.Buttons.Binding = (ButtonState)binding;
                    }
                    if (jo.ContainsKey("Flash"))
                    {
                        var flash = (int)jo.GetValue("Flash");
                        brivenexOperatorSettings.Buttons.Flash = (ButtonState)flash;
                    }
                    if (jo.ContainsKey("Events"))
                    {
                        var events = (int)jo.GetValue("Events");
                        brivenexOperatorSettings.Buttons.Events = (ButtonState)events;
                    }
                    if (jo.ContainsKey("Scanner"))
                    {
                        var scanner = (int)jo.GetValue("Scanner");
                        brivenexOperatorSettings.Buttons.Scanner = (ButtonState)scanner;
                    }
                    if (jo.ContainsKey("Exit"))
                    {
                        var exit = (int)jo.GetValue("Exit");
                        brivenexOperatorSettings.Buttons.Exit = (ButtonState)exit;
                    }
                    if (jo.ContainsKey("Cameras"))
                    {
                        var cameras = (int)jo.GetValue("Cameras");
                        brivenexOperatorSettings.Buttons.Cameras = (ButtonState)cameras;
                    }
                    if (jo.ContainsKey("Disconnect"))
                    {
                        var disconnect = (int)jo.GetValue("Disconnect");
                        brivenexOperatorSettings.Buttons.Disconnect = (ButtonState)disconnect;
                    }

                    // A Menu value is merged into the operator's existing tree by UpdateMenu with
                    // the settings object as parent; a JSON null, or anything that is not an
                    // object, makes UpdateMenu clear the operator's menu.
                    if (jo.ContainsKey("Menu"))
                    {
                        var menu = jo.GetValue("Menu") as JObject;
                        UpdateMenu(menu, brivenexOperatorSettings, brivenexOperatorSettings);
                    }

                    if (jo.ContainsKey("AddMenu"))
                    {
                        var addMenu = jo.GetValue("AddMenu") as JObject;
                        // These returns leave the whole handler, so a malformed AddMenu also stops
                        // any AddEvent or RemoveMenu in the same message from being applied.
                        if (addMenu == null) return;

                        if (!addMenu.ContainsKey("newId")) return;
                        if (!addMenu.ContainsKey("newName")) return;

                        var newId = (int)addMenu.GetValue("newId");
                        var newName = (string) addMenu.GetValue("newName");

                        // With parentId the new menu becomes a child of the menu found by that id
                        // in the Key operator's tree, which must already have a root menu.
                        if (addMenu.ContainsKey("parentId"))
                        {
                            var parentId = (int)addMenu.GetValue("parentId");
                            if (OperatorSettingsCollection[operatorGuid].Menu == null) return;
                            var parent = OperatorSettingsCollection[operatorGuid].FindMenuById(OperatorSettingsCollection[operatorGuid].Menu, parentId);
                            parent.Nodes.Add(new Menu(parent, OperatorSettingsCollection[operatorGuid]) { Id = newId, Name = newName });
                        }

                        // With operatorGuid the new menu replaces the root menu of the operator
                        // named in the object, which can differ from the Key operator; if both
                        // parentId and operatorGuid are present, both steps run.
                        if (addMenu.ContainsKey("operatorGuid"))
                        {
                            var opGuid = (Guid)addMenu.GetValue("operatorGuid");
                            OperatorSettingsCollection[opGuid].Menu = new Menu(OperatorSettingsCollection[opGuid], OperatorSettingsCollection[opGuid]) { Id = newId, Name = newName };
                        }
                    }

                    // Adds an event with the given Id and Name under the menu found by parentId;
                    // its Type and choices are left at their defaults until a later Menu message
                    // sets them.
                    if (jo.ContainsKey("AddEvent"))
                    {
                        var addEvent = jo.GetValue("AddEvent") as JObject;
                        if (addEvent == null) return;
                        if (!addEvent.ContainsKey("newId")) return;
                        if (!addEvent.ContainsKey("newName")) return;
                        if (!addEvent.ContainsKey("parentId")) return;

                        var newId = (int)addEvent.GetValue("newId");
                        var newName = (string)addEvent.GetValue("newName");
                        var parentId = (int)addEvent.GetValue("parentId");
                        if (OperatorSettingsCollection[operatorGuid].Menu == null) return;
                        var parent = OperatorSettingsCollection[operatorGuid].FindMenuById(OperatorSettingsCollection[operatorGuid].Menu, parentId);
                        parent.Nodes.Add(new Event(parent, OperatorSettingsCollection[operatorGuid]) { Id = newId, Name = newName });
                    }

                    // With parentId and id the node is removed only when it is a direct child of
                    // the given parent; with operatorGuid that operator's whole menu is cleared.
                    if (jo.ContainsKey("RemoveMenu"))
                    {
                        var removeMenu = jo.GetValue("RemoveMenu") as JObject;
                        if (removeMenu == null) return;


                        if (removeMenu.ContainsKey("parentId"))
                        {
                            if (!removeMenu.ContainsKey("id")) return;
                            var parentId = (int)removeMenu.GetValue("parentId");
                            var id = (int)removeMenu.GetValue("id");
                            if (OperatorSettingsCollection[operatorGuid].Menu == null) return;
                            var parent = OperatorSettingsCollection[operatorGuid].FindMenuById(OperatorSettingsCollection[operatorGuid].Menu, parentId);
                            var removedEvent = OperatorSettingsCollection[operatorGuid].FindMenuById(OperatorSettingsCollection[operatorGuid].Menu, id);
                            if (parent.Nodes.Contains(removedEvent))
                            {
                                parent.Nodes.Remove(removedEvent);
                            }
                        }

                        if (removeMenu.ContainsKey("operatorGuid"))
                        {
                            var opGuid = (Guid)removeMenu.GetValue("operatorGuid");
                            OperatorSettingsCollection[opGuid].Menu = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges a JSON menu tree into the model. The parent is either the operator settings, for
        /// the root, or a Menu, for a child. The root is reused when its Id matches and otherwise
        /// replaced by a new empty menu; a child is reused when a node with the same Id exists and
        /// otherwise appended. Its name is then set, child nodes are merged recursively and
        /// children absent from the JSON are removed. For example existing children 1, 2, 3 and
        /// JSON nodes 1, 3, 4 leave 1 and 3 updated, 4 added and 2 removed.
        /// </summary>
        internal void UpdateMenu(JObject menuJo, object parent, BrivenexOperatorSettings operatorSettings)
        {
            Menu menu = null;

            var osMenu = parent as BrivenexOperatorSettings;
            if (osMenu != null)
            {
                // A null JSON menu under the operator settings means no menu at all.
                if (menuJo == null)
                {
                    osMenu.Menu = null;
                    return;
                }

                if (!menuJo.ContainsKey("MenuType")) return;
                if (!menuJo.ContainsKey("Name")) return;
                if (!menuJo.ContainsKey("Id")) return;
                var menuId = (int) menuJo.GetValue("Id");
                var menuName = (string) menuJo.GetValue("Name");

                if (osMenu.Menu != null && osMenu.Menu.Id == menuId)
                {
                    menu = osMenu.Menu;
                }
                else
                {
                    menu = new Menu(parent, operatorSettings) {Name = menuName, Id = menuId};
                    osMenu.Menu = menu;
                }
            }

            var menuMenu = parent as Menu;
            if (menuMenu != null)
            {
                if (!menuJo.ContainsKey("MenuType")) return;
                if (!menuJo.ContainsKey("Name")) return;
                if (!menuJo.ContainsKey("Id")) return;
                var menuId = (int)menuJo.GetValue("Id");
                var menuName = (string)menuJo.GetValue("Name");

                bool contains = false;

                foreach (var m in menuMenu.Nodes)
                {
                    if (m.Id == menuId)
                    {
                        contains = true;
                        menu = m;
                        break;
                    }
                }

                if (!contains)
                {
                    menu = new Menu(parent, operatorSettings) { Name = menuName, Id = menuId };
                    menuMenu.Nodes.Add(menu);
                }
            }

            if (menu == null) return;

            if (!menuJo.ContainsKey("Name")) return;
            var name = (string)menuJo.GetValue("Name");
            menu.Name = name;
            var remainIds = new List<int>();

            if (menuJo.ContainsKey("Nodes"))
            {
                var nodes = menuJo.GetValue("Nodes") as JArray;
                if (nodes != null)
                {
                    foreach (JObject nodeJo in nodes)
                    {
                        if (nodeJo != null)
                        {
                            // A node missing one of these keys ends the whole call, so the
                            // remaining siblings, the removal pass and the change notification are
                            // skipped for this level.
                            if (!nodeJo.ContainsKey("MenuType")) return;
                            if (!nodeJo.ContainsKey("Name")) return;
                            if (!nodeJo.ContainsKey("Id")) return;

                            var childMenuType = (string)nodeJo.GetValue("MenuType");
                            var childMenuId = (int)nodeJo.GetValue("Id");

                            // Every id seen in the JSON is recorded, for menu and event nodes
                            // alike, so the removal pass below keeps both kinds.
                            remainIds.Add(childMenuId);

                            if (childMenuType == "Menu")
                            {
                                UpdateMenu(nodeJo, menu, operatorSettings);
                            }
                            else if (childMenuType == "Event")
                            {
                                UpdateEvent(nodeJo, menu, operatorSettings);
                            }
                        }
                    }
                }
            }

            // Removals are collected first and applied afterwards, because removing from Nodes
            // while enumerating it would break the enumeration.
            var removedNodes = new List<Menu>();

            foreach (var node in menu.Nodes)
            {
                if (!remainIds.Contains(node.Id))
                {
                    removedNodes.Add(node);
                }
            }

            foreach (var removedNode in removedNodes)
            {
                menu.Nodes.Remove(removedNode);
            }

            // Raised once for every level that reaches this point, so a nested update produces one
            // notification per merged menu.
            OnPropertyChanged("Menu");
        }

        /// <summary>
        /// Finds an event with the same Id among the parent's direct children, or appends a new
        /// one, then sets its name and its type from the integer. For a Type value of 2 the choice
        /// list is synchronised: missing choices are appended and choices absent from the JSON are
        /// removed. For example existing a, b with incoming b, c first becomes a, b, c and then b,
        /// c; existing order is kept and an incoming duplicate is added only once.
        /// </summary>
        void UpdateEvent(JObject eventJo, Menu parent, BrivenexOperatorSettings operatorSettings)
        {
            Event supEvent = null;
            if (!eventJo.ContainsKey("Name")) return;
            if (!eventJo.ContainsKey("Id")) return;
            if (!eventJo.ContainsKey("Type")) return;
            var eventId = (int)eventJo.GetValue("Id");
            var eventName = (string)eventJo.GetValue("Name");
            var eventType = (int)eventJo.GetValue("Type");

            bool contains = false;

            foreach (var m in parent.Nodes)
            {
                if (m is Event mEvent && mEvent.Id == eventId)
                {
                    contains = true;
                    supEvent = mEvent;
                    break;
                }
            }

            if (!contains)
            {
                supEvent = new Event(parent, operatorSettings) { Id = eventId };
                parent.Nodes.Add(supEvent);
            }
            supEvent.Name = eventName;
            supEvent.Type = (EventType)eventType;
            if (eventType == 2)
            {
                var choiceList = eventJo.GetValue("ChoiceList").Values<string>();

                foreach (var item in choiceList)
                {
                    if (!supEvent.ChoiceList.Contains(item))
                    {
                        supEvent.ChoiceList.Add(item);
                    }
                }

                var removeList = new List<string>();
                // Removals are gathered over a read-only view and applied afterwards, for the same
                // reason as in UpdateMenu.
                foreach (var item in supEvent.ChoiceList.AsReadOnly())
                {
                    if (!choiceList.Contains(item))
                    {
                        removeList.Add(item); 
                    }
                }
                foreach (var itemRemove in removeList)
                {
                    supEvent.ChoiceList.Remove(itemRemove);
                }
            }
        }

        /// <summary>
        /// Collects IPv4 addresses from resolving this host's name, then those resolved for
        /// localhost, skipping duplicates by value, so host addresses come first and the loopback
        /// address last.
        /// </summary>
        List<IPAddress> GetLocalIpList()
        {
            var iplist = new List<IPAddress>();

            foreach (var iaddr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (iaddr.AddressFamily == AddressFamily.InterNetwork && !iplist.Contains(iaddr))
                {
                    iplist.Add(iaddr);
                }
            }
            
            foreach (var iaddr in Dns.GetHostAddresses("localhost"))
            {
                if (iaddr.AddressFamily == AddressFamily.InterNetwork && !iplist.Contains(iaddr))
                {
                    iplist.Add(iaddr);
                }
            }
            
            return iplist;
        }

        /// <summary>
        /// EventSyncTimeoutMs goes through its property setter, so a non-zero value is logged and
        /// written to the singleton; the server settings are reset by the two servers themselves.
        /// </summary>
        public void ResetSettings()
        {
            EventSyncTimeoutMs = 0;
            _videoServer.ResetSettings();
            BrivenexIntegration.Instance.BrivenexIntegrationServer.ResetSettings();
        }

        /// <summary>
        /// Resolves the operator for a frame by matching each account's control endpoint IP with
        /// the frame's source IP, then finding settings with the same login and password; the last
        /// match wins. Event frames are dropped with a warning while the plugin is disabled and
        /// dropped silently when no enabled operator matched; for a known operator they are rebuilt
        /// with the operator's name added. Other frames are forwarded only for an enabled operator,
        /// and only then is HasReceiver updated from the send result.
        /// </summary>
        void BrivenexIntegrationServer_MediaFrameEvent(object sender, NewFrameEventArgs e)
        {
            var operatorGuid = Guid.Empty;
            bool isOperatorControlActive = false;
            foreach (var accountData in BrivenexIntegration.Instance.BrivenexIntegrationServer.Accounts)
            {
                if (Equals(accountData.EndpointData?.ControlProtocolEndpointData?.RemoteIpEndPoint?.Address, e.RemoteEndPoint.Address))
                {
                    foreach (var svset in OperatorSettingsCollection.AsReadOnly())
                    {
                        if (svset.AccountData.Login == accountData.Login && svset.AccountData.Password == accountData.Password)
                        {
                            operatorGuid = svset.Operator;
                            isOperatorControlActive = svset.AccountData.IsEnabled;
                        }
                    }
                }
            }

            if (e.Frame.FrameType == FrameType.Event )
            {
                if (!IsEnabled) // we have to skip event if plugin is disabled
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Disabled. Enable this component to process events" }, LogRecordLevel.Warn));
                    return;
                }

                if (!isOperatorControlActive) return;

                if (operatorGuid == Guid.Empty)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Can't find operator with name {e.AccountData.Login}" }, LogRecordLevel.Error));
                    if (isOperatorControlActive)
                    {
                        _videoServer.SendFrame(e.DeviceId, e.Frame);
                    }
                }
                else
                {
                    // The cast relies on the FrameType check above; the copy keeps every field of
                    // the received frame and only adds the operator name.
                    var eventFrame = (EventFrame)e.Frame;
                    if (CollectionsHolder.OperatorCollection.ContainsKey(operatorGuid))
                    {
                        var name = CollectionsHolder.OperatorCollection[operatorGuid].Name;
                        if (isOperatorControlActive)
                        {
                            _videoServer.SendFrame(e.DeviceId, new EventFrame(eventFrame.TimeGmt0, eventFrame.GmtOffset, eventFrame.Id, eventFrame.DeviceId, eventFrame.PayloadData, eventFrame.EventType, eventFrame.EventName, eventFrame.EventValue, name));
                        }
                    }
                    else
                    {
                        if (isOperatorControlActive)
                        {
                            _videoServer.SendFrame(e.DeviceId, e.Frame);
                        }
                    }
                }
            }
            else
            {
                if (isOperatorControlActive)
                {
                    e.HasReceiver = _videoServer.SendFrame(e.DeviceId, e.Frame);
                }
            }
        }

        /// <summary>
        /// Removes from the local mirror every client that is no longer in the video server's list;
        /// removals are collected first because the loop enumerates the same collection.
        /// </summary>
        void _videoServer_DisconnectedEvent(object sender, EventArgs e)
        {
            var keysToRemove = new List<VideoServerEndpointData>();
            var denormalizedClientRetrievedFromStateSync = _videoServer.ConnectedClients;

            foreach (var localVideoServerEndpointData in ConnectedClients)
            {
                if (!denormalizedClientRetrievedFromStateSync.Contains(localVideoServerEndpointData))
                {
                    localVideoServerEndpointData.PropertyChanged -= ConnectedClient_PropertyChanged;
                    keysToRemove.Add(localVideoServerEndpointData);
                }
            }

            foreach (var key in keysToRemove)
            {
                ConnectedClientsRemoveClient(key);
            }
        }

        /// <summary>
        /// Adds every client the video server currently lists; ConnectedClientsAddClient skips
        /// clients already present, so repeated connect events do not create duplicates.
        /// </summary>
        void _videoServer_ConnectedEvent(object sender, EventArgs e)
        {
            foreach (var client in _videoServer.ConnectedClients)
            {
                ConnectedClientsAddClient(client);
            }
        }

        /// <summary>
        /// Subscribing and adding in one step keeps membership and the change subscription paired,
        /// so a client is never subscribed twice.
        /// </summary>
        internal void ConnectedClientsAddClient(VideoServerEndpointData client)
        {
            if(!ConnectedClients.Contains(client))
            {
                client.PropertyChanged += ConnectedClient_PropertyChanged;
                ConnectedClients.Add(client);
            }
        }

        /// <summary>
        /// Unsubscribing on removal stops a departed client from pushing further property messages.
        /// </summary>
        internal void ConnectedClientsRemoveClient(VideoServerEndpointData client)
        {
            if (ConnectedClients.Contains(client))
            {
                client.PropertyChanged -= ConnectedClient_PropertyChanged;
                ConnectedClients.Remove(client);
            }
        }

        void _videoServer_ErrorEvent(object sender, ErrorEventArgs e)
        {
            OnErrorEvent(e.GetException());
        }

        /// <summary>
        /// Copies this object's enabled flag to the singleton; Instance_PropertyChanged copies it
        /// back the other way.
        /// </summary>
        void ExternalSystemBrivenex_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsEnabled")
            {
                BrivenexIntegration.Instance.IsEnabled = IsEnabled;
            }
        }

        /// <summary>
        /// Re-raises EventSyncTimeoutMs under this object's name, which is how changes made through
        /// the property setter or elsewhere reach SendChangedProperty.
        /// </summary>
        void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsEnabled")
            {
                IsEnabled = BrivenexIntegration.Instance.IsEnabled;
            }
            if (e.PropertyName == "EventSyncTimeoutMs")
            {
                OnPropertyChanged("EventSyncTimeoutMs");
            }
        }

        /// <summary>
        /// After the base call, drops settings and server accounts for operators no longer in the
        /// host collection, creates settings and accounts for new operators, and then subscribes to
        /// later operator changes. Removals are collected before being applied because the loop
        /// enumerates the collection being changed.
        /// </summary>
        public override void SetCollections(CollectionsHolder collectionsHolder)
        {
            base.SetCollections(collectionsHolder);
            var forRemoveList = new List<BrivenexOperatorSettings>();
            foreach (BrivenexOperatorSettings svset in OperatorSettingsCollection)
            {
                if (!CollectionsHolder.OperatorCollection.ContainsKey(svset.Operator))
                {
                    forRemoveList.Add(svset);
                }
            }

            foreach (var forRemove in forRemoveList)
            {
                OperatorSettingsCollection.Remove(forRemove.Operator);
                BrivenexIntegration.Instance.BrivenexIntegrationServer.Accounts.Remove(forRemove.Operator);
            }

            foreach (var op in CollectionsHolder.OperatorCollection.AsReadOnly())
            {
                if (OperatorSettingsCollection.ContainsKey(op.Guid)) continue;
                var opset = new BrivenexOperatorSettings(op);
                OperatorSettingsCollection.Add(op.Guid, opset);
                BrivenexIntegration.Instance.BrivenexIntegrationServer.Accounts.Add(opset.AccountData);
            }
            CollectionsHolder.OperatorCollection.CollectionChanged += OperatorCollection_CollectionChanged;
            OnPropertyChanged("OperatorSettingsCollection");
        }

        /// <summary>
        /// Add creates settings and a server account for each new operator, Remove deletes both,
        /// and Reset removes every known operator's account before clearing all settings. Replace
        /// and Move are not handled, but the change notification at the end is raised for every
        /// action.
        /// </summary>
        void OperatorCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (IOperator op in e.NewItems)
                    {
                        var opset = new BrivenexOperatorSettings(op);
                        OperatorSettingsCollection.Add(op.Guid, opset);
                        BrivenexIntegration.Instance.BrivenexIntegrationServer.Accounts.Add(opset.AccountData);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (IOperator op in e.OldItems)
                    {
                        if (OperatorSettingsCollection.ContainsKey(op.Guid))
                        {
                            OperatorSettingsCollection.Remove(op.Guid);
                        }
                        BrivenexIntegration.Instance.BrivenexIntegrationServer.Accounts.Remove(op.Guid);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    foreach (var svset in OperatorSettingsCollection.AsReadOnly())
                    {
                        BrivenexIntegration.Instance.BrivenexIntegrationServer.Accounts.Remove(svset.Operator);
                    }
                    OperatorSettingsCollection.Clear();
                    break;
            }
            OnPropertyChanged("OperatorSettingsCollection");
        }

        /// <summary>
        /// Uses the same IP and login-and-password matching as the frame handler. For each match,
        /// when both the plugin and the operator's account are enabled, the event is dispatched as
        /// an action and the handler then blocks in WaitForEvent, given EventSyncTimeoutMs as its
        /// timeout, logging before and after. The thread that raised the event is held for that
        /// whole wait, once per matched operator.
        /// </summary>
        void BrivenexIntegrationServer_EventEvent(object sender, EventEventArgs e)
        {
            foreach (var accountData in BrivenexIntegration.Instance.BrivenexIntegrationServer.Accounts)
            {
                if (Equals(accountData.EndpointData?.ControlProtocolEndpointData?.RemoteIpEndPoint?.Address, e.RemoteEndPoint.Address))
                {
                    foreach (var opset in OperatorSettingsCollection.AsReadOnly())
                    {
                        if (opset.AccountData.Login == accountData.Login && opset.AccountData.Password == accountData.Password)
                        {
                            if (IsEnabled)
                            {
                                if (!opset.AccountData.IsEnabled)
                                {
                                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { "Operator with Login \"" + opset.AccountData.Login + "\": Disabled. Enable Operator to process events" }, LogRecordLevel.Warn));
                                }
                                else
                                {
                                    SendEvent(e.Id, e.DeviceId, e.Login, opset.Operator, e.Type, e.Name, e.Value);
                                    var waiter = new EventStartedWaiter();
                                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}: Wait for event from {e.DeviceId} with ID {e.Id}"}));
                                    waiter.WaitForEvent(e.DeviceId, e.Id, BrivenexIntegration.Instance.EventSyncTimeoutMs);
                                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}: Wait of {e.DeviceId} with ID {e.Id} finished"}));

                                }
                            }
                            else
                            {
                                AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Disabled. Enable this component to process events" }, LogRecordLevel.Warn));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used both for device events and for SendEvent messages from the remote side; the action
        /// records this plugin as its source, and the id moves after the operator Guid in its
        /// argument order.
        /// </summary>
        public void SendEvent(uint id, string deviceId, string login, Guid operatorGuid, string type, string name, string value)
        {
            ActionDispatcher.Instance.DispatchAction(new ActionBrivenexEvent(this, deviceId, login, operatorGuid, id, type, name, value));
        }

        /// <summary>
        /// The video server is told about the device change before this object raises its own
        /// disconnected event.
        /// </summary>
        void _server_DisconnectedEvent(object sender, DeviceConnectionEventArgs e)
        {
            _videoServer.SendDeviceDisconnectedEvent(e.DeviceId);
            OnDisconnectedEvent();
        }

        /// <summary>
        /// Same order on connect: the video server is informed first, then this object's connected
        /// event is raised.
        /// </summary>
        void _server_ConnectedEvent(object sender, DeviceConnectionEventArgs e)
        {
            _videoServer.SendDeviceConnectedEvent(e.DeviceId);
            OnConnectedEvent();
        }

        void _server_ErrorEvent(object sender, ErrorEventArgs e)
        {
            OnErrorEvent(e.GetException());
        }

        /// <summary>
        /// The device collection belongs to the shared integration server, so the handlers attached
        /// to it in the constructor see changes from every user of that server.
        /// </summary>
        public ConnectedDevicesCollection ConnectedDevices => BrivenexIntegration.Instance.BrivenexIntegrationServer.ConnectedDevices;
        public bool IsBrivenexServerStarted => BrivenexIntegration.Instance.BrivenexIntegrationServer.IsStarted;
        public bool IsVideoServerStarted => _videoServer.IsStarted;

        /// <summary>
        /// Each settings setter compares, logs the old and new values as a warning and writes
        /// through only on a real change. None of them raises PropertyChanged itself; the
        /// notification comes back through the relay from the video server or the integration
        /// server.
        /// </summary>
        public string VideoServerAddress
        {
            get => _videoServer.Address;
            set
            {
                if (_videoServer.Address != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(VideoServerAddress)} was changed from {_videoServer.Address} to {value}"}, LogRecordLevel.Warn));
                    _videoServer.Address = value;
                }
            }
        }

        public string VideoServerPort
        {
            get => _videoServer.Port;
            set
            {
                if (_videoServer.Port != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(VideoServerPort)} was changed from {_videoServer.Port} to {value}"}, LogRecordLevel.Warn));
                    _videoServer.Port = value;
                }
            }
        }

        public int VideoServerPollWaitTimeoutMs
        {
            get => _videoServer.PollWaitTimeoutMs;
            set
            {
                if (_videoServer.PollWaitTimeoutMs != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(VideoServerPollWaitTimeoutMs)} was changed from {_videoServer.PollWaitTimeoutMs} to {value}"}, LogRecordLevel.Warn));
                    _videoServer.PollWaitTimeoutMs = value;
                }
            }
        }

        public int VideoServerPollFailLimit
        {
            get => _videoServer.PollFailLimit;
            set
            {
                if (_videoServer.PollFailLimit != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(VideoServerPollFailLimit)} was changed from {_videoServer.PollFailLimit} to {value}"}, LogRecordLevel.Warn));
                    _videoServer.PollFailLimit = value;
                }
            }
        }

        /// <summary>
        /// Writes go to the singleton's integration server; _server_PropertyChanged renames its
        /// ControlProtocolAddress notification to this property's name.
        /// </summary>
        public string BrivenexControlProtocolAddress
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolAddress;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolAddress != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(BrivenexControlProtocolAddress)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolAddress} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolAddress = value;
                }
            }
        }

        public string BrivenexMediaProtocolAddress
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolAddress;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolAddress != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(BrivenexMediaProtocolAddress)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolAddress} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolAddress = value;
                }
            }
        }

        /// <summary>
        /// The server calls this flag UseControlAddressAsMediaAddress; the relay maps that name to
        /// this property's name.
        /// </summary>
        public bool BrivenexUseControlAddressAsMediaAddress
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.UseControlAddressAsMediaAddress;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.UseControlAddressAsMediaAddress != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(BrivenexUseControlAddressAsMediaAddress)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.UseControlAddressAsMediaAddress} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.UseControlAddressAsMediaAddress = value;
                }
            }
        }

        public string ControlProtocolPort
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPort;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPort != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(ControlProtocolPort)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPort} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPort = value;
                }
            }
        }

        public string MediaProtocolPort
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPort;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPort != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(MediaProtocolPort)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPort} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPort = value;
                }
            }
        }

        public int ControlProtocolPollWaitTimeoutMs
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPollWaitTimeoutMs;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPollWaitTimeoutMs != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(ControlProtocolPollWaitTimeoutMs)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPollWaitTimeoutMs} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPollWaitTimeoutMs = value;
                }
            }
        }

        public int MediaProtocolPollWaitTimeoutMs
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPollWaitTimeoutMs;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPollWaitTimeoutMs != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(MediaProtocolPollWaitTimeoutMs)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPollWaitTimeoutMs} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPollWaitTimeoutMs = value;
                }
            }
        }

        public int ControlProtocolPollFailLimit
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPollFailLimit;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPollFailLimit != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(ControlProtocolPollFailLimit)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPollFailLimit} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.ControlProtocolPollFailLimit = value;
                }
            }
        }

        public int MediaProtocolPollFailLimit
        {
            get => BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPollFailLimit;
            set
            {
                if (BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPollFailLimit != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(MediaProtocolPollFailLimit)} was changed from {BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPollFailLimit} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaProtocolPollFailLimit = value;
                }
            }
        }

        /// <summary>
        /// Stored on the integration singleton; Instance_PropertyChanged turns its change into this
        /// object's notification.
        /// </summary>
        public int EventSyncTimeoutMs
        {
            get => BrivenexIntegration.Instance.EventSyncTimeoutMs;
            set
            {
                if (BrivenexIntegration.Instance.EventSyncTimeoutMs != value)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string>{$"{this}.{nameof(EventSyncTimeoutMs)} was changed from {BrivenexIntegration.Instance.EventSyncTimeoutMs} to {value}"}, LogRecordLevel.Warn));
                    BrivenexIntegration.Instance.EventSyncTimeoutMs = value;
                }
            }
        }

        /// <summary>
        /// Maps video server property names to this object's names, so forwarded changes match the
        /// names listed in SendProperty.
        /// </summary>
        void _videoServer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(_videoServer.IsStarted))
            {
                OnPropertyChanged("IsVideoServerStarted");
            }
            if (e.PropertyName == nameof(_videoServer.Address))
            {
                OnPropertyChanged("VideoServerAddress");
            }
            if (e.PropertyName == nameof(_videoServer.Port))
            {
                OnPropertyChanged("VideoServerPort");
            }
            if (e.PropertyName == nameof(_videoServer.ConnectedClients))
            {
                OnPropertyChanged("ConnectedClients");
            }
            if (e.PropertyName == nameof(_videoServer.PollFailLimit))
            {
                OnPropertyChanged("VideoServerPollFailLimit");
            }
            if (e.PropertyName == nameof(_videoServer.PollWaitTimeoutMs))
            {
                OnPropertyChanged("VideoServerPollWaitTimeoutMs");
            }
        }

        /// <summary>
        /// Renames server notifications to this object's property names; the port, poll-limit and
        /// poll-timeout names are the same on both sides and are simply re-raised.
        /// </summary>
        void _server_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsStarted")
            {
                OnPropertyChanged("IsBrivenexServerStarted");
            }
            if (e.PropertyName == "ControlProtocolAddress")
            {
                OnPropertyChanged("BrivenexControlProtocolAddress");
            }
            if (e.PropertyName == "MediaProtocolAddress")
            {
                OnPropertyChanged("BrivenexMediaProtocolAddress");
            }
            if (e.PropertyName == "ControlProtocolPort")
            {
                OnPropertyChanged("ControlProtocolPort");
            }
            if (e.PropertyName == "MediaProtocolPort")
            {
                OnPropertyChanged("MediaProtocolPort");
            }
            if (e.PropertyName == "ControlProtocolPollFailLimit")
            {
                OnPropertyChanged("ControlProtocolPollFailLimit");
            }
            if (e.PropertyName == "MediaProtocolPollFailLimit")
            {
                OnPropertyChanged("MediaProtocolPollFailLimit");
            }
            if (e.PropertyName == "ControlProtocolPollWaitTimeoutMs")
            {
                OnPropertyChanged("ControlProtocolPollWaitTimeoutMs");
            }
            if (e.PropertyName == "MediaProtocolPollWaitTimeoutMs")
            {
                OnPropertyChanged("MediaProtocolPollWaitTimeoutMs");
            }
            if (e.PropertyName == "UseControlAddressAsMediaAddress")
            {
                OnPropertyChanged("BrivenexUseControlAddressAsMediaAddress");
            }
        }

        /// <summary>
        /// The change is raised here after the call, in addition to any IsStarted notification
        /// relayed from the server, so listeners may see it twice.
        /// </summary>
        public void BrivenexServerStart()
        {
            BrivenexIntegration.Instance.BrivenexIntegrationServer.Start();
            OnPropertyChanged("IsBrivenexServerStarted");
        }

        public void BrivenexServerStop()
        {
            BrivenexIntegration.Instance.BrivenexIntegrationServer.Stop();
            OnPropertyChanged("IsBrivenexServerStarted");
        }

        public void VideoServerStart()
        {
            _videoServer.Start();
            OnPropertyChanged("IsVideoServerStarted");
        }

        public void VideoServerStop()
        {
            _videoServer.Stop();
            OnPropertyChanged("IsVideoServerStarted");
        }

        #region Disposable
        /// <summary>
        /// The thread is cancelled and waited for only while alive: if SetTransferDriver was never
        /// called it never started and its handle would never be set, so waiting would block
        /// forever. Handlers on the singleton are removed because it outlives this instance and
        /// would otherwise keep calling into the disposed object.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_sendTelemetryThread != null && _sendTelemetryThread.IsAlive)
                {
                    _cancellationTokenSource.Cancel();
                    _threadFinishedWaitHandle.WaitOne();
                }

                _cancellationTokenSource.Dispose();
                _threadFinishedWaitHandle?.Dispose();

                BrivenexIntegration.Instance.BrivenexIntegrationServer.PropertyChanged -= _server_PropertyChanged;
                BrivenexIntegration.Instance.BrivenexIntegrationServer.ErrorEvent -= _server_ErrorEvent;
                BrivenexIntegration.Instance.BrivenexIntegrationServer.ConnectedEvent -= _server_ConnectedEvent;
                BrivenexIntegration.Instance.BrivenexIntegrationServer.DisconnectedEvent -= _server_DisconnectedEvent;
                BrivenexIntegration.Instance.BrivenexIntegrationServer.EventEvent -= BrivenexIntegrationServer_EventEvent;
                BrivenexIntegration.Instance.BrivenexIntegrationServer.MediaFrameEvent -= BrivenexIntegrationServer_MediaFrameEvent;
                BrivenexIntegration.Instance.PropertyChanged -= Instance_PropertyChanged;
                if (_dataTransferDriver != null)
                    _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
                CollectionsHolder.OperatorCollection.CollectionChanged -= OperatorCollection_CollectionChanged;

                _videoServer.Dispose();
                OperatorSettingsCollection.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
