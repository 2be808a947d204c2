/*
 * Bridges the host's scanner data, barcode events and server-side events to a set of connected
 * servers held in GSrvCollection, and mirrors its own state to clients through a server-side data
 * transfer driver. The constructor builds a working folder, loads the server collection, registers
 * an XML serializer and subscribes to three action types with the ActionDispatcher. HandleAction
 * turns each received action into one or more text action strings, sends every string to all
 * servers and raises ActionFiredEvent. Changes to its own properties, to GSrvCollection, to
 * CameraSettingsCollection and to server connection state are sent as JSON objects tagged with
 * this instance's Guid. JSON arriving from the driver adds, removes or updates servers, camera
 * settings and its own properties. SetTransferDriver has to be called before outgoing messages
 * flow, and SetCollections keeps one camera settings entry for each camera in the shared camera
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using LanviRio.Integration.Velrodex.Common;
using LanviRio.Integration.Velrodex.Common.Event;
using LanviRio.Integration.Velrodex.Common.Ellevia;
using LanviRio.Integration.Velrodex.Common.Gsc;
using LanviRio.Integration.Velrodex.Common.Helpers;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Actions;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Server
{
    /// <summary>
    /// Integration instance that also implements IActionHandler, so the ActionDispatcher can
    /// deliver scanner and event actions to HandleAction.
    /// </summary>
    public class ExternalSystemAlvezo : ExternalSystemIntegration, IActionHandler
    {
        /// <summary>
        /// Set only by SetTransferDriver; while it is null, the change handlers return without
        /// sending anything.
        /// </summary>
        private IServerSideDataTransferDriver _dataTransferDriver;
        /// <summary>
        /// Per-camera settings keyed by camera Guid. SetCollections and
        /// CameraCollection_CollectionChanged keep it in step with the shared camera collection.
        /// Its adds, removes and item changes are mirrored to clients.
        /// </summary>
        public DictionaryCollection<Guid, AlvezoCameraSettings> CameraSettingsCollection;

        public ExternalSystemAlvezo(Guid guid, IPlugin parentPlugin)
            : base(guid, false, string.Format("External System Alvezo {0}", guid), parentPlugin)
        {
            CameraSettingsCollection = new DictionaryCollection<Guid, AlvezoCameraSettings>("Camera settings collection of " + InstanceName, true);

            CameraSettingsCollection.LogLevel = LogRecordLevel.Debug;
            // These handlers are attached before SetCollections creates entries, so bootstrapped
            // cameras go through the same broadcast path. That path returns early until a driver
            // is set.
            CameraSettingsCollection.CollectionChanged += CameraSettingsCollection_CollectionChanged;
            CameraSettingsCollection.PropertyChanged += CameraSettingsCollection_PropertyChanged;

            var hInstance = IntPtr.Zero;

            // The data folder sits next to the running executable. When that folder path contains
            // "test" in any letter case, the system temp folder is used instead.
            var workingFolder = Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            if (workingFolder.ToLower().Contains("test"))
            {
                //in test mode
                workingFolder = Path.GetTempPath();
            }

            // Ensures a trailing separator before appending. For example, C:\App becomes C:\App\
            // and then C:\App\Data\AlvezoIntegration\.
            if (workingFolder[workingFolder.Length - 1] != Path.DirectorySeparatorChar) workingFolder += Path.DirectorySeparatorChar;
            workingFolder += "Data" + Path.DirectorySeparatorChar + "AlvezoIntegration" + Path.DirectorySeparatorChar;

            // The same working folder is also handed to the XML serializer registered below.
            GSrvCollection = new GServerCollection(hInstance, 32, workingFolder);

            // Attached before LoadCollection, so any CollectionChanged raised while loading
            // reaches the handler that wires each server's events.
            GSrvCollection.CollectionChanged += GSrvCollection_CollectionChanged;
            GSrvCollection.ItemPropertyChanged += GSrvCollection_ItemPropertyChanged;

            GSrvCollection.LoadCollection();

            Serializers.Add(new ExternalSystemAlvezoSerializerXml(this, workingFolder));

            // Only these three action types are routed to HandleAction; Dispose removes the
            // subscription.
            ActionDispatcher.Instance.Subscribe(this, new List<ActionType> {ActionType.ActionScannedData, ActionType.ActionBrivenexEvent, ActionType.ActionBrivenexScannerData}.AsReadOnly());
        }

        /// <summary>
        /// Forwards one changed server property to clients, keyed by the server's address. Senders
        /// that are not GServer are ignored. The property name is passed through unchanged, so only
        /// names that SendGServerProperty maps carry a value.
        /// </summary>
        private void GSrvCollection_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //sender = >server// e.PropertyName = >Address

            if (!(sender is GServer)) return;
            var gSrv = ((GServer) sender);
            SendGServerProperty(gSrv, e.PropertyName);
        }

        /// <summary>
        /// Must be called before outgoing messages are sent. It also starts listening to this
        /// instance's own PropertyChanged, so Name, Comment or IsEnabled changes made before the
        /// call are not broadcast. Each call attaches both handlers again.
        /// </summary>
        internal void SetTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;

            PropertyChanged += ExternalSystemAlvezo_PropertyChanged;
        }

        /// <summary>
        /// Every own property change produces a message, including names that SendProperty does not
        /// map.
        /// </summary>
        private void ExternalSystemAlvezo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }

        /// <summary>
        /// Builds a JSON object with this instance's Guid. For Name, Comment or IsEnabled it adds
        /// the current value, read by reflection. For any other name the message is still sent,
        /// carrying only the Guid. Example: after Name becomes "Dock 2", the text is {"Guid":
        /// "...", "Name": "Dock 2"}, indented.
        /// </summary>
        private void SendProperty(string propertyName)
        {
            if (_dataTransferDriver == null) return;


            var jChange = new JObject
            {
                {"Guid", new JValue(Guid)}
            };
            JToken jChangeItem = null;

            switch (propertyName)
            {
                case "Name":
                    {
                        // The null-conditional call means a property missing on the runtime type
                        // gives a JSON null value instead of throwing.
                        var propValue = GetType().GetProperty(propertyName)?.GetValue(this);
                        jChangeItem = new JValue(propValue);
                        break;
                    }
                case "Comment":
                    {
                        var propValue = GetType().GetProperty(propertyName)?.GetValue(this);
                        jChangeItem = new JValue(propValue);
                        break;
                    }
                case "IsEnabled":
                    {
                        var propValue = GetType().GetProperty(propertyName)?.GetValue(this);
                        jChangeItem = new JValue(propValue);
                        break;
                    }
            }

            if (jChangeItem != null) jChange.Add(propertyName, jChangeItem);

            // Indentation only adds whitespace; the text is still plain JSON.
            var jChangeText = jChange.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jChangeText);
        }

        /// <summary>
        /// Applies a JSON change sent by a client; messages whose Guid differs from this instance
        /// are ignored. The AddServer, RemoveServer and Key blocks are checked in that order, and
        /// an early return inside one block also skips every block after it. Only a message without
        /// Key has its Name, Comment and IsEnabled applied. Parse or cast errors are not caught
        /// here.
        /// </summary>
        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            // JObject.Parse throws on text that is not a JSON object.
            var jChange = JObject.Parse(e.StateString);
            if (!jChange.ContainsKey("Guid")) return;
            if ((Guid) jChange.GetValue("Guid") != Guid) return;
            if (jChange.ContainsKey("AddServer"))
            {
                // All four fields must be present, or the whole message is dropped, including any
                // later RemoveServer part.
                var jAddServer = (JObject) jChange.GetValue("AddServer");
                if (jAddServer == null) return;
                if (!jAddServer.ContainsKey("type")) return;
                if (!jAddServer.ContainsKey("address")) return;
                if (!jAddServer.ContainsKey("username")) return;
                if (!jAddServer.ContainsKey("password")) return;
                var type = (int) jAddServer.GetValue("type");
                var address = (string) jAddServer.GetValue("address");
                var userName = (string) jAddServer.GetValue("username");
                var password = (string) jAddServer.GetValue("password");

                // Type values other than GSC and ELLEVIA add nothing. Both server kinds are built
                // with the process main window handle and the received credentials.
                switch ((Enums.ServerType) type)
                {
                    case Enums.ServerType.GSC:
                        {
                            var srv = new GscDalriRioServer(
                                System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle,
                                address, userName, password);
                            // Adding raises GSrvCollection_CollectionChanged, which wires the
                            // server's events and broadcasts the new server and its properties.
                            GSrvCollection.Add(srv);
                            break;
                        }
                    case Enums.ServerType.ELLEVIA:
                        {
                            var srv = new ElleviaGCoreServer(
                                System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle,
                                address, userName, password);
                            GSrvCollection.Add(srv);
                            break;
                        }
                }
            }

            // Servers are found by address, which is also their Key in every outgoing server
            // message.
            if (jChange.ContainsKey("RemoveServer"))
            {
                var jRemoveServer = (JObject) jChange.GetValue("RemoveServer");
                if (jRemoveServer == null) return;
                if (!jRemoveServer.ContainsKey("address")) return;
                var address = (string) jRemoveServer.GetValue("address");

                // An unknown address is ignored. A found server is stopped and disposed before
                // removal, and the removal then broadcasts a Remove change keyed by that address.
                var gsrv = GSrvCollection.Find(address);
                if (gsrv != null)
                {
                    gsrv.Started = false;
                    gsrv.Dispose();
                    GSrvCollection.Remove(gsrv);
                }
            }

            // Item updates name their target with ItemName and Key: a server address for GServer,
            // or a camera Guid string for AlvezoCameraSettings.
            if (jChange.ContainsKey("Key"))
            {
                if (!jChange.ContainsKey("ItemName")) return;
                var key = (string) jChange.GetValue("Key");
                var itemName = (string) jChange.GetValue("ItemName");
                if (itemName == "GServer")
                {
                    var gsrv = GSrvCollection.Find(key);
                    if (gsrv == null) return;

                    // Started is the only server field that can be changed this way, and it is
                    // required.
                    if (!jChange.ContainsKey("Started")) return;
                    var gsrvStarted = (bool) jChange.GetValue("Started");

                    gsrv.Started = gsrvStarted;
                }

                // Each of the three camera fields is optional and is applied on its own, so a
                // message may change any subset of them.
                if (itemName == "AlvezoCameraSettings")
                {
                    Guid cameraGuid;
                    // A Key that is not a valid Guid drops the message.
                    if (!Guid.TryParse(key, out cameraGuid)) return;

                    var cameraSettings = CameraSettingsCollection[cameraGuid];
                    if (cameraSettings == null) return;

                    if (jChange.ContainsKey("IsPtz"))
                    {
                        var isPtzValue = (bool) jChange.GetValue("IsPtz");
                        cameraSettings.IsPtz = isPtzValue;
                    }

                    if (jChange.ContainsKey("CameraGlobalNum"))
                    {
                        var cameraGlobalNum = (int) jChange.GetValue("CameraGlobalNum");
                        cameraSettings.CameraGlobalNum = cameraGlobalNum;
                    }

                    if (jChange.ContainsKey("PtzCameraPreposition"))
                    {
                        var ptzCameraPrepositionValue = (int) jChange.GetValue("PtzCameraPreposition");
                        cameraSettings.PtzCameraPreposition = ptzCameraPrepositionValue;
                    }
                }
            }
            else
            {
                // A message without Key is taken as a change to this instance's own properties.
                CheckAndUpdateProperty(jChange, "Name");
                CheckAndUpdateProperty(jChange, "Comment");
                CheckAndUpdateProperty(jChange, "IsEnabled");
            }
        }

        /// <summary>
        /// Runs for every change of the server collection, whatever the action.
        /// </summary>
        private void GSrvCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //Re-atach event handler server

            foreach (var gSrv in GSrvCollection.AsArray())
            {
                gSrv.ConnectedEvent -= Server_ConnectedEvent;
                gSrv.DisconnectedEvent -= Server_DisconnectedEvent;
                gSrv.ReconnectingEvent -= Server_ReconnectingEvent;
                gSrv.EventStartedEvent -= Server_EventStartedEvent;

                gSrv.EventStartedEvent += Server_EventStartedEvent;
                gSrv.ConnectedEvent += Server_ConnectedEvent;
                gSrv.DisconnectedEvent += Server_DisconnectedEvent;
                gSrv.ReconnectingEvent += Server_ReconnectingEvent;
            }

            //Broadcast changes to clients
            if (_dataTransferDriver == null) return;

            var jChange = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"Action", new JValue(e.Action)},
                {"CollectionName", new JValue("GServerCollection")}
            };

            var jChangedItems = new JArray();
            // Remove entries carry only the key, while Add entries also carry the address. Other
            // actions, such as Reset, send an empty ChangedItems array.
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (GServer item in e.OldItems)
                {
                    jChangedItems.Add(
                        new JObject {{"Key", new JValue(item.Address)}});
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (GServer item in e.NewItems)
                {
                    jChangedItems.Add(
                        new JObject {{"Key", new JValue(item.Address)}, {"Address", new JValue(item.Address)}});
                }
            }

            jChange.Add("ChangedItems", jChangedItems);

            var jChangeText = jChange.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jChangeText);

            // Each added server's six properties follow the collection message as separate
            // messages, so the item is announced before its values.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (GServer item in e.NewItems)
                {
                    SendGServerProperty(item, "Address");
                    SendGServerProperty(item, "Password");
                    SendGServerProperty(item, "UserName");
                    SendGServerProperty(item, "Connected");
                    SendGServerProperty(item, "Started");
                    SendGServerProperty(item, "GType");
                }
            }
        }

        /// <summary>
        /// Sends one server property, keyed by the server's Address. Five names are read by
        /// reflection, and GType is sent as its integer value. Any other name produces a message
        /// with only Guid, ItemName and Key.
        /// </summary>
        private void SendGServerProperty(GServer sender, string propertyName)
        {
            if (_dataTransferDriver == null) return;

            var jChange = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"ItemName", new JValue(nameof(GServer))},
                {"Key", new JValue(sender.Address)}
            };
            JToken jChangeItem = null;

            switch (propertyName)
            {
                case "Address":
                case "Password":
                case "UserName":
                case "Connected":
                case "Started":
                {
                    var propValue = typeof(GServer).GetProperty(propertyName)?.GetValue(sender);
                    jChangeItem = new JValue(propValue);
                    break;
                }
                case "GType":
                {
                    // The cast makes clients receive a number rather than the enum name.
                    jChangeItem = new JValue((int) sender.GType);
                    break;
                }
            }

            if (jChangeItem != null) jChange.Add(propertyName, jChangeItem);

            var jChangeText = jChange.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jChangeText);
        }

        /// <summary>
        /// Mirrors CameraSettingsCollection changes in the same shape as the server collection
        /// messages, but keyed by the camera Guid as text.
        /// </summary>
        private void CameraSettingsCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_dataTransferDriver == null) return;

            var jChange = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"Action", new JValue(e.Action)},
                {"CollectionName", new JValue("CameraSettingsCollection")}
            };

            var jChangedItems = new JArray();
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (AlvezoCameraSettings item in e.OldItems)
                {
                    // Only the key is needed to remove an entry.
                    jChangedItems.Add(new JObject {{"Key", new JValue(item.Camera.ToString())}});
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (AlvezoCameraSettings item in e.NewItems)
                {
                    jChangedItems.Add(new JObject
                    {
                        {"Key", new JValue(item.Camera.ToString())},
                        {"Camera", new JValue(item.Camera.ToString())}
                    });
                }
            }

            jChange.Add("ChangedItems", jChangedItems);

            var jChangeText = jChange.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jChangeText);

            // As with servers, each added entry's four properties follow as separate messages.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (AlvezoCameraSettings item in e.NewItems)
                {
                    SendAlvezoCameraSettingsProperty(item, "IsPtz");
                    SendAlvezoCameraSettingsProperty(item, "Camera");
                    SendAlvezoCameraSettingsProperty(item, "CameraGlobalNum");
                    SendAlvezoCameraSettingsProperty(item, "PtzCameraPreposition");
                }
            }
        }

        /// <summary>
        /// Camera is sent through ToString, the same as Key, so it arrives as a string; the other
        /// three fields are read by reflection.
        /// </summary>
        private void SendAlvezoCameraSettingsProperty(AlvezoCameraSettings sender, string propertyName)
        {
            if (_dataTransferDriver == null) return;

            var jChange = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"ItemName", new JValue(nameof(AlvezoCameraSettings))},
                {"Key", new JValue(sender.Camera.ToString())}
            };
            JToken jChangeItem = null;

            switch (propertyName)
            {
                case "IsPtz":
                case "CameraGlobalNum":
                case "PtzCameraPreposition":
                {
                    var propValue = typeof(AlvezoCameraSettings).GetProperty(propertyName)?.GetValue(sender);
                    jChangeItem = new JValue(propValue);
                    break;
                }
                case "Camera":
                {
                    jChangeItem = new JValue(sender.Camera.ToString());
                    break;
                }
            }

            if (jChangeItem != null) jChange.Add(propertyName, jChangeItem);

            var jChangeText = jChange.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jChangeText);
        }

        /// <summary>
        /// Parses item change notifications from the property path. Example:
        /// Item[&lt;guid&gt;].PtzCameraPreposition splits on '[', ']' and '.' into "Item", the
        /// Guid, an empty string and "PtzCameraPreposition". That gives four parts, so keys[3] is
        /// the property name. A five-part, deeper path passes the checks but sends nothing.
        /// </summary>
        private void CameraSettingsCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //sender = collection, e.PropertyName = ex: Item[DC5B1822-A1BB-4647-A86C-A778AF21F417].PtzCameraPreposition
            var keys = e.PropertyName.Split(new[] {'[', ']', '.'});
            if (keys.Length != 4 && keys.Length != 5) return;
            Guid cameraGuid;
            if (!Guid.TryParse(keys[1], out cameraGuid)) return;
            var cameraSettings = CameraSettingsCollection[cameraGuid];
            if (cameraSettings == null) return;
            if (keys.Length == 4) SendAlvezoCameraSettingsProperty(cameraSettings, keys[3]);
        }

        /// <summary>
        /// Tells clients that the server is reconnecting; the value just repeats the key name.
        /// </summary>
        private void Server_ReconnectingEvent(object sender, EventArgs e)
        {
            if (_dataTransferDriver == null) return;
            if (!(sender is GServer server)) return;

            var jChange = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"ItemName", new JValue(nameof(GServer))},
                {"Key", new JValue(server.Address)},
                {"ReconnectingEvent", new JValue("ReconnectingEvent")}
            };

            var jChangeText = jChange.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jChangeText);
        }

        /// <summary>
        /// Sends a disconnect notice for the server, keyed by its address.
        /// </summary>
        private void Server_DisconnectedEvent(object sender, EventArgs e)
        {
            if (_dataTransferDriver == null) return;
            if (!(sender is GServer server)) return;

            var jChange = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"ItemName", new JValue(nameof(GServer))},
                {"Key", new JValue(server.Address)},
                {"DisconnectedEvent", new JValue("DisconnectedEvent")}
            };

            var jChangeText = jChange.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jChangeText);

            // Sent after the event message so clients also get the current Connected value.
            SendGServerProperty(server, "Connected");
        }

        /// <summary>
        /// Sends a connect notice for the server, keyed by its address.
        /// </summary>
        private void Server_ConnectedEvent(object sender, EventArgs e)
        {
            if (_dataTransferDriver == null) return;
            if (!(sender is GServer server)) return;

            var jChange = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"ItemName", new JValue(nameof(GServer))},
                {"Key", new JValue(server.Address)},
                {"ConnectedEvent", new JValue("ConnectedEvent")}
            };

            var jChangeText = jChange.ToString(Formatting.Indented);
            _dataTransferDriver.SendPluginChanges(jChangeText);

            // Sent after the event message so clients also get the current Connected value.
            SendGServerProperty(server, "Connected");
        }

        /// <summary>
        /// Turns a server event into an ActionEventStart; only the first entry of e.Data is used.
        /// An event string with a space must split into exactly two tokens, name and channel. For
        /// example, "Alarm 5" gives Alarm on channel 5, while "Alarm" followed by a non-numeric
        /// token, or more spaces, drops the event.
        /// </summary>
        private void Server_EventStartedEvent(object sender, EventStartedEventArgs e)
        {
            if (e.Data.Count == 0)
                return;

            if (e.Data[0].AsEventData().Eventstring_d.Contains(" "))
            {
                var evTokens = e.Data[0].AsEventData().Eventstring_d.Split(' ');
                if (evTokens.Length != 2) return;

                var actionName = evTokens[0];
                uint channelNumber;
                if (!uint.TryParse(evTokens[1], out channelNumber)) return;

                ActionDispatcher.Instance.DispatchAction(new ActionEventStart(this, actionName, channelNumber));
            }
            else
            {
                // Without a space, the whole string is the name and the channel is Eventint64_b
                // cast to uint. In the default unchecked context a negative value wraps, so -1
                // becomes 4294967295.
                ActionDispatcher.Instance.DispatchAction(new ActionEventStart(this, e.Data[0].AsEventData().Eventstring_d, (uint) e.Data[0].AsEventData().Eventint64_b));
            }
        }

        /// <summary>
        /// One action can match more than one check. Each matching handler runs in this order:
        /// Brivenex scanner data, scanned data, then Brivenex event.
        /// </summary>
        public void HandleAction(IAction action)
        {
            var actionBrivenexScannerData = action as ActionBrivenexScannerData;
            if (actionBrivenexScannerData != null)
            {
                ParseBrivenexScannedData(actionBrivenexScannerData);
            }

            var actionScannedData = action as ActionScannedData;
            if (actionScannedData != null)
            {
                ParseScannedData(actionScannedData);
            }

            var actionBrivenexEvent = action as ActionBrivenexEvent;
            if (actionBrivenexEvent == null)
                return;
            ParseActionBrivenexEvent(actionBrivenexEvent);
        }

        /// <summary>
        /// Builds one LogBarcodeID string and sends it to every server. The operator's name is
        /// appended when the operator is known, and a Channel when that operator's camera also has
        /// settings; a camera global number of 0 logs an error and sends nothing. Example: Value
        /// 123, Name A, Type T, Id 7, DeviceId D and an unknown operator give LogBarcodeID (ID:
        /// "123", ID2: "A", Type: "T", TimeStamp: "...",AreaID: 7, Scanner: "D").
        /// </summary>
        private void ParseActionBrivenexEvent(ActionBrivenexEvent actionBrivenexEvent)
        {
            var action = string.Empty;
            // Uses invariant culture, then appends GMT and the K offset. K gives Z for a UTC
            // value, an offset such as +02:00 for a local value, and nothing for an unspecified
            // kind.
            var dateTime = actionBrivenexEvent.DateTime.ToString("yyyy/MM/dd HH:mm:ss,fff", CultureInfo.InvariantCulture) + " GMT" +
                           actionBrivenexEvent.DateTime.ToString("%K");
            var id = "ID: \"" + actionBrivenexEvent.Value + "\",";
            var id2 = " ID2: \"" + actionBrivenexEvent.Name + "\",";
            var type = " Type: \"" + actionBrivenexEvent.Type + "\",";
            var timeStamp = " TimeStamp: \"" + dateTime + "\",";
            // Unlike its neighbours, this part has no leading space, so it follows the preceding
            // comma directly.
            var areaId = $"AreaID: {actionBrivenexEvent.Id},";
            var scanner = " Scanner: \"" + actionBrivenexEvent.DeviceId + "\"";

            if (CollectionsHolder.OperatorCollection.ContainsKey(actionBrivenexEvent.Operator))
            {
                var op = CollectionsHolder.OperatorCollection[actionBrivenexEvent.Operator];
                var item = ", Item: \"" + op.Name + "\"";

                // The camera comes from the operator's current camera entity and must be in both
                // the shared camera collection and the settings.
                var cameraEntityGuid = op.Camera.CurrentEntity;

                if (CollectionsHolder.CameraCollection.ContainsKey(cameraEntityGuid) &&
                    CameraSettingsCollection.ContainsKey(cameraEntityGuid))
                {
                    var cs = CameraSettingsCollection[cameraEntityGuid];
                    if (cs.CameraGlobalNum == 0)
                    {
                        AppendLogMessage(new LogRecord(DateTime.Now,
                            new List<string>
                            {
                                $"{this}: Camera global number can't be 0"
                            }, LogRecordLevel.Error));
                        return;
                    }

                    // Doubled braces are literal braces, so a global number of 12 yields Channel:
                    // {0, 12, "virtual"},.
                    var channelNum = $" Channel: {{0, {cs.CameraGlobalNum}, \"virtual\"}},";
                    action = "LogBarcodeID (" + id + id2 + type + channelNum + timeStamp + areaId + scanner + item + ")";
                }
                else
                {
                    action = "LogBarcodeID (" + id + id2 + type + timeStamp + areaId + scanner + item + ")";
                }
            }
            else
            {
                action = "LogBarcodeID (" + id + id2 + type + timeStamp + areaId + scanner + ")";
            }

            if (!string.IsNullOrEmpty(action))
            {
                AppendLogMessage(new LogRecord(DateTime.Now,
                    new List<string>
                    {
                        $"{this}: Send action: {action}"
                    }, LogRecordLevel.Debug));

                // Sent to every server, then raised locally through ActionFiredEvent.
                GSrvCollection.SendActionToAll(action);
                OnActionFired(action);
            }
        }

        /// <summary>
        /// Handles scanner data while the instance is enabled. It sends one LogBarcodeData for each
        /// camera with settings in the scanner's current area, and one for the camera of the
        /// scanner's current operator. Each is preceded by a PrePosCallUp when that camera is PTZ.
        /// If none was sent, one LogBarcodeData without a Channel is sent instead.
        /// </summary>
        private void ParseBrivenexScannedData(ActionBrivenexScannerData actionScannedData)
        {
            if (!IsEnabled) return;

            //Local if client time unknown
            var dateTime = DateTime.Now;
            // The local clock is used for the stamp, so %K adds the local offset.
            var dt = dateTime.ToString("yyyy/MM/dd HH:mm:ss,fff", CultureInfo.InvariantCulture) + " GMT" + dateTime.ToString("%K");

            var isOperatorString = false;
            string action;

            // Read-only views of the shared area, operator and camera collections, used for the
            // checks below.
            var areaCollection = CollectionsHolder.AreaCollection.AsReadOnly();
            var operatorCollection = CollectionsHolder.OperatorCollection.AsReadOnly();
            var cameraCollection = CollectionsHolder.CameraCollection.AsReadOnly();

            // Tests the scanned text against registration and unregistration strings of areas,
            // then operators, then cameras. The first match stops all further checks. Every match
            // sets the same flag, so the order only decides when scanning stops.
            foreach (var area in areaCollection)
                if (area.CheckUnRegistrationStrings(actionScannedData.String))
                {
                    isOperatorString = true;
                    break;
                }
                else if (area.CheckRegistrationStrings(actionScannedData.String))
                {
                    isOperatorString = true;
                    break;
                }

            if (!isOperatorString)
                foreach (var op in operatorCollection)
                    if (op.CheckUnRegistrationString(actionScannedData.String))
                    {
                        isOperatorString = true;
                        break;
                    }
                    else if (op.CheckRegistrationString(actionScannedData.String))
                    {
                        isOperatorString = true;
                        break;
                    }

            if (!isOperatorString)
                foreach (var cam in cameraCollection)
                    if (cam.CheckUnRegistrationString(actionScannedData.String))
                    {
                        isOperatorString = true;
                        break;
                    }
                    else if (cam.CheckRegistrationString(actionScannedData.String))
                    {
                        isOperatorString = true;
                        break;
                    }

            #region Identified barcode
            var id = "Barcode: \"" + actionScannedData.String + "\"";
            var scanner = string.Empty;
            var shipment = string.Empty;
            var areaInfo = string.Empty;
            var timeStamp = ", TimeStamp: \"" + dt + "\"";
            // Order joins the action's DeviceId and Id with a space; ParseScannedData has no such
            // field.
            var order = $", Order: \"{actionScannedData.DeviceId} {actionScannedData.Id}\"";

            var item = string.Empty;
            // A string matched by any registration check is tagged with Item: " - 1".
            if (isOperatorString)
                item = ", Item: \" - 1\"";
            #endregion

            var cameraOk = false;
            // Scanner, Shipment and area details are filled only when the action's sender is an
            // IScanner. Otherwise only the fallback message is sent.
            if (actionScannedData.Sender is IScanner sender)
            {
                scanner = ", Scanner: \"" + sender.Name + "\"";
                // Shipment has no leading comma, because every format string that uses it supplies
                // one.
                shipment = " Shipment: \"" + sender.Guid + "\"";

                //Area action
                if (sender.Area.CurrentEntity != Guid.Empty &&
                    CollectionsHolder.AreaCollection.ContainsKey(sender.Area.CurrentEntity))
                {
                    // AreaID and AreaName are set only for a non-empty current area found in the
                    // area collection; otherwise they stay empty.
                    var area = CollectionsHolder.AreaCollection[sender.Area.CurrentEntity];
                    if (area != null)
                    {
                        // AreaID is the Guid's hash code as text, a signed 32-bit value that can
                        // be negative.
                        var areaId = area.Guid.GetHashCode().ToString();
                        var areaName = area.Name;
                        areaInfo = ", AreaID: " + areaId + ", AreaName: \"" + areaName + "\"";

                        // Every camera listed for the area that exists in both the shared camera
                        // collection and the settings gets its own messages. A global number of 0
                        // logs an error and skips only that camera.
                        foreach (var cameraCollectionEntity in area.CameraList.AsReadOnly())
                            if (CollectionsHolder.CameraCollection.ContainsKey(cameraCollectionEntity) && CameraSettingsCollection.ContainsKey(cameraCollectionEntity))
                            {
                                var c = CameraSettingsCollection[cameraCollectionEntity];
                                #region If is PTZ, prepare prepositionCallUp

                                if (c.CameraGlobalNum == 0)
                                {
                                    AppendLogMessage(new LogRecord(DateTime.Now,
                                        new List<string>
                                        {
                                            $"{this}: Camera global number can't be 0"
                                        }, LogRecordLevel.Error));
                                    continue;
                                }

                                // A PTZ camera is first sent to its stored preposition, and then
                                // the barcode is logged on it.
                                if (c.IsPtz)
                                {
                                    action = $"PrePosCallUp(Camera: {{0, {c.CameraGlobalNum}, \"virtual\" }}, Position: {c.PtzCameraPreposition})";

                                    AppendLogMessage(new LogRecord(DateTime.Now,
                                        new List<string>
                                        {
                                            $"{this}: Send action: {action}"
                                        }, LogRecordLevel.Debug));
                                    GSrvCollection.SendActionToAll(action);
                                    OnActionFired(action);
                                }
                                #endregion

                                // Example: LogBarcodeData (Barcode: "X", Scanner: "S", AreaID: 42,
                                // AreaName: "N", Channel: {0, 12, "virtual"}, TimeStamp: "...",
                                // Shipment: "<guid>", Order: "D 5").
                                action =
                                    $"LogBarcodeData ({id}{scanner}{areaInfo}, Channel: {{0, {c.CameraGlobalNum}, \"virtual\"}}{timeStamp}{item},{shipment}{order})";

                                AppendLogMessage(new LogRecord(DateTime.Now,
                                        new List<string>
                                        {
                                            $"{this}: Send action: {action}"
                                        }, LogRecordLevel.Debug));

                                GSrvCollection.SendActionToAll(action);
                                OnActionFired(action);

                                cameraOk = true;
                            }
                    }
                }

                //Operators action
                if (sender.Operator.CurrentEntity != Guid.Empty &&
                    CollectionsHolder.OperatorCollection.ContainsKey(sender.Operator.CurrentEntity))
                {
                    // The operator's camera is handled after the area cameras, so a camera found
                    // in both places is logged twice.
                    var op = CollectionsHolder.OperatorCollection[sender.Operator.CurrentEntity];
                    if (op != null)
                    {
                        var cameraEntityGuid = op.Camera.CurrentEntity;

                        if (CollectionsHolder.CameraCollection.ContainsKey(cameraEntityGuid) && CameraSettingsCollection.ContainsKey(cameraEntityGuid))
                        {
                            var c = CameraSettingsCollection[cameraEntityGuid];
                            #region If is PTZ, prepare prepositionCallUp
                            if (c.CameraGlobalNum == 0)
                            {
                                AppendLogMessage(new LogRecord(DateTime.Now,
                                    new List<string>
                                    {
                                            $"{this}: Camera global number can't be 0"
                                    }, LogRecordLevel.Error));
                                // Unlike the area loop, a zero global number here returns from the
                                // method. Neither the operator message nor the fallback is sent,
                                // though area cameras may already have been logged.
                                return;
                            }

                            if (c.IsPtz)
                            {
                                action = $"PrePosCallUp(Camera: {{0, {c.CameraGlobalNum}, \"virtual\" }}, Position: {c.PtzCameraPreposition})";

                                AppendLogMessage(new LogRecord(DateTime.Now,
                                    new List<string>
                                    {
                                        $"{this}: Send action: {action}"
                                    }, LogRecordLevel.Debug));
                                GSrvCollection.SendActionToAll(action);
                                OnActionFired(action);
                            }
                            #endregion

                            action =
                                $"LogBarcodeData ({id}{scanner}{areaInfo}, Channel: {{0, {c.CameraGlobalNum}, \"virtual\"}}{timeStamp}{item},{shipment}{order})";

                            AppendLogMessage(new LogRecord(DateTime.Now,
                                    new List<string>
                                    {
                                        $"{this}: Send action: {action}"
                                    }, LogRecordLevel.Debug));

                            GSrvCollection.SendActionToAll(action);
                            // Any camera message sent suppresses the channel-less fallback below.
                            cameraOk = true;

                            OnActionFired(action);
                        }
                    }
                }
            }

            // Fallback with the same fields but no Channel. When the sender is not an IScanner, it
            // reduces to Barcode, TimeStamp, the optional Item and Order.
            if (cameraOk) return;
            action = "LogBarcodeData (" + id + scanner + areaInfo + timeStamp + item + "," + shipment + order + ")";
            AppendLogMessage(new LogRecord(DateTime.Now,
                new List<string>
                {
                    $"{this}: Send action: {action}"
                }, LogRecordLevel.Debug));

            GSrvCollection.SendActionToAll(action);
            OnActionFired(action);
        }

        /// <summary>
        /// Same flow as ParseBrivenexScannedData, but for ActionScannedData; none of its messages
        /// carry an Order field.
        /// </summary>
        private void ParseScannedData(ActionScannedData actionScannedData)
        {
            if (!IsEnabled) return;

            //Local if client time unknown
            var dateTime = DateTime.Now;
            var dt = dateTime.ToString("yyyy/MM/dd HH:mm:ss,fff", CultureInfo.InvariantCulture) + " GMT" + dateTime.ToString("%K");

            var isOperatorString = false;
            string action;

            var areaCollection = CollectionsHolder.AreaCollection.AsReadOnly();
            var operatorCollection = CollectionsHolder.OperatorCollection.AsReadOnly();
            var cameraCollection = CollectionsHolder.CameraCollection.AsReadOnly();

            foreach (var area in areaCollection)
                if (area.CheckUnRegistrationStrings(actionScannedData.String))
                {
                    isOperatorString = true;
                    break;
                }
                else if (area.CheckRegistrationStrings(actionScannedData.String))
                {
                    isOperatorString = true;
                    break;
                }

            if (!isOperatorString)
                foreach (var op in operatorCollection)
                    if (op.CheckUnRegistrationString(actionScannedData.String))
                    {
                        isOperatorString = true;
                        break;
                    }
                    else if (op.CheckRegistrationString(actionScannedData.String))
                    {
                        isOperatorString = true;
                        break;
                    }

            if (!isOperatorString)
                foreach (var cam in cameraCollection)
                    if (cam.CheckUnRegistrationString(actionScannedData.String))
                    {
                        isOperatorString = true;
                        break;
                    }
                    else if (cam.CheckRegistrationString(actionScannedData.String))
                    {
                        isOperatorString = true;
                        break;
                    }

            #region Identified barcode
            var id = "Barcode: \"" + actionScannedData.String + "\"";
            var scanner = string.Empty;
            var shipment = string.Empty;
            var areaInfo = string.Empty;
            var timeStamp = ", TimeStamp: \"" + dt + "\"";

            var item = string.Empty;
            if (isOperatorString)
                item = ", Item: \" - 1\"";
            #endregion

            var cameraOk = false;
            // Without an IScanner sender, only the fallback message is sent.
            if (actionScannedData.Sender is IScanner sender)
            {
                scanner = ", Scanner: \"" + sender.Name + "\"";
                shipment = " Shipment: \"" + sender.Guid + "\"";

                //Area action
                if (sender.Area.CurrentEntity != Guid.Empty &&
                    CollectionsHolder.AreaCollection.ContainsKey(sender.Area.CurrentEntity))
                {
                    var area = CollectionsHolder.AreaCollection[sender.Area.CurrentEntity];
                    if (area != null)
                    {
                        var areaId = area.Guid.GetHashCode().ToString();
                        var areaName = area.Name;
                        areaInfo = ", AreaID: " + areaId + ", AreaName: \"" + areaName + "\"";

                        foreach (var cameraCollectionEntity in area.CameraList.AsReadOnly())
                            if (CollectionsHolder.CameraCollection.ContainsKey(cameraCollectionEntity) && CameraSettingsCollection.ContainsKey(cameraCollectionEntity))
                            {
                                var c = CameraSettingsCollection[cameraCollectionEntity];
                                #region If is PTZ, prepare prepositionCallUp
                                if (c.CameraGlobalNum == 0)
                                {
                                    AppendLogMessage(new LogRecord(DateTime.Now,
                                        new List<string>
                                        {
                                            $"{this}: Camera global number can't be 0"
                                        }, LogRecordLevel.Error));
                                    continue;
                                }

                                if (c.IsPtz)
                                {
                                    action = $"PrePosCallUp(Camera: {{0, {c.CameraGlobalNum}, \"virtual\" }}, Position: {c.PtzCameraPreposition})";

                                    AppendLogMessage(new LogRecord(DateTime.Now,
                                        new List<string>
                                        {
                                            $"{this}: Send action: {action}"
                                        }, LogRecordLevel.Debug));
                                    GSrvCollection.SendActionToAll(action);
                                    OnActionFired(action);
                                }
                                #endregion


                                action =
                                    $"LogBarcodeData ({id}{scanner}{areaInfo}, Channel: {{0, {c.CameraGlobalNum}, \"virtual\"}}{timeStamp}{item},{shipment})";

                                AppendLogMessage(new LogRecord(DateTime.Now,
                                        new List<string>
                                        {
                                            $"{this}: Send action: {action}"
                                        }, LogRecordLevel.Debug));

                                GSrvCollection.SendActionToAll(action);
                                OnActionFired(action);
                                cameraOk = true;
                            }
                    }
                }

                //Operators action
                if (sender.Operator.CurrentEntity != Guid.Empty &&
                    CollectionsHolder.OperatorCollection.ContainsKey(sender.Operator.CurrentEntity))
                {
                    var op = CollectionsHolder.OperatorCollection[sender.Operator.CurrentEntity];
                    if (op != null)
                    {
                        var cameraEntityGuid = op.Camera.CurrentEntity;

                        if (CollectionsHolder.CameraCollection.ContainsKey(cameraEntityGuid) && CameraSettingsCollection.ContainsKey(cameraEntityGuid))
                        {
                            var c = CameraSettingsCollection[cameraEntityGuid];
                            #region If is PTZ, prepare prepositionCallUp
                            if (c.CameraGlobalNum == 0)
                            {
                                AppendLogMessage(new LogRecord(DateTime.Now,
                                    new List<string>
                                    {
                                            $"{this}: Camera global number can't be 0"
                                    }, LogRecordLevel.Error));
                                // A zero global number on the operator's camera ends the method
                                // here too, skipping the fallback.
                                return;
                            }

                            if (c.IsPtz)
                            {
                                action = $"PrePosCallUp(Camera: {{0, {c.CameraGlobalNum}, \"virtual\" }}, Position: {c.PtzCameraPreposition})";

                                AppendLogMessage(new LogRecord(DateTime.Now,
                                    new List<string>
                                    {
                                        $"{this}: Send action: {action}"
                                    }, LogRecordLevel.Debug));
                                GSrvCollection.SendActionToAll(action);
                                OnActionFired(action);
                            }
                            #endregion

                            action =
                                $"LogBarcodeData ({id}{scanner}{areaInfo}, Channel: {{0, {c.CameraGlobalNum}, \"virtual\"}}{timeStamp}{item},{shipment})";


                            AppendLogMessage(new LogRecord(DateTime.Now,
                                new List<string>
                                {
                                    $"{this}: Send action: {action}"
                                }, LogRecordLevel.Debug));

                            GSrvCollection.SendActionToAll(action);
                            cameraOk = true;

                            OnActionFired(action);
                        }
                    }
                }
            }

            if (cameraOk) return;
            // Example with no IScanner sender and no registration match: LogBarcodeData (Barcode:
            // "X", TimeStamp: "...",).
            action = "LogBarcodeData (" + id + scanner + areaInfo + timeStamp + item + "," + shipment + ")";
            AppendLogMessage(new LogRecord(DateTime.Now,
                new List<string>
                {
                    $"{this}: Send action: {action}"
                }, LogRecordLevel.Debug));

            GSrvCollection.SendActionToAll(action);
            OnActionFired(action);
        }

        #region Properties
        /// <summary>
        /// Created once in the constructor and never replaced.
        /// </summary>
        public GServerCollection GSrvCollection { get; }
        #endregion
        /// <summary>
        /// Receives the shared collections. It drops settings for cameras that are no longer
        /// present and creates default settings for cameras that have none. It then follows later
        /// camera changes. Each removal and addition is broadcast through the settings collection
        /// handlers while a driver is set.
        /// </summary>
        public override void SetCollections(CollectionsHolder collectionsHolder)
        {
            base.SetCollections(collectionsHolder);

            #region Identify cameras and adjust cameraSettingsCollection
            //Cleanup: 
            var itemsToRemove = new List<AlvezoCameraSettings>();
            // Removals are gathered into a list and applied after the loop, so the collection is
            // not changed while it is being enumerated.
            foreach (var cameraSettings in CameraSettingsCollection)
            {
                if (!CollectionsHolder.CameraCollection.ContainsKey(cameraSettings.Camera))
                {
                    itemsToRemove.Add(cameraSettings);
                }
            }

            foreach (var itemToRemove in itemsToRemove)
            {
                CameraSettingsCollection.Remove(itemToRemove.Camera);
            }

            //Bootstrap
            foreach (var cam in CollectionsHolder.CameraCollection.AsReadOnly())
            {
                // Leaves existing settings untouched, so stored values survive and each camera
                // ends up with exactly one entry.
                if (!CameraSettingsCollection.ContainsKey(cam.Guid))
                    CameraSettingsCollection.Add(cam.Guid, new AlvezoCameraSettings(cam));
            }
            #endregion

            // Dispose removes this handler only when CollectionsHolder is set.
            CollectionsHolder.CameraCollection.CollectionChanged += CameraCollection_CollectionChanged;
        }

        /// <summary>
        /// Sends the full current state. It sends an Add message for each server, then each
        /// server's six properties, then the same two steps for camera settings. It calls the
        /// driver directly, so SetTransferDriver must have been called first.
        /// </summary>
        public override void SendState()
        {
            // Each server gets its own one-item Add message, in the same shape
            // GSrvCollection_CollectionChanged sends for a single added server.
            foreach (GServer s in GSrvCollection)
            {
                var jMasterChange = new JObject
                {
                    {"Guid", new JValue(Guid)},
                    {"Action", new JValue(NotifyCollectionChangedAction.Add)},
                    {"CollectionName", new JValue("GServerCollection")}
                };

                var jChangedItems = new JArray
                {
                    new JObject
                    {
                        {"Key", new JValue(s.Address)},
                        {"Address", new JValue(s.Address)}
                    }
                };

                jMasterChange.Add("ChangedItems", jChangedItems);

                var jChangeText = jMasterChange.ToString(Formatting.Indented);
                _dataTransferDriver.SendPluginChanges(jChangeText);
            }

            // Property messages start only after every server's Add message has been sent.
            foreach (GServer s in GSrvCollection)
            {
                SendGServerProperty(s, "Address");
                SendGServerProperty(s, "Password");
                SendGServerProperty(s, "UserName");
                SendGServerProperty(s, "Connected");
                SendGServerProperty(s, "Started");
                SendGServerProperty(s, "GType");
            }

            foreach (var cs in CameraSettingsCollection.AsReadOnly())
            {
                var jMasterChange = new JObject
                {
                    {"Guid", new JValue(Guid)},
                    {"Action", new JValue(NotifyCollectionChangedAction.Add)},
                    {"CollectionName", new JValue("CameraSettingsCollection")}
                };

                var jChangedItems = new JArray
                {
                    new JObject
                    {
                        {"Key", new JValue(cs.Camera.ToString())},
                        {"Camera", new JValue(cs.Camera.ToString())}
                    }
                };

                jMasterChange.Add("ChangedItems", jChangedItems);

                var jChangeText = jMasterChange.ToString(Formatting.Indented);
                _dataTransferDriver.SendPluginChanges(jChangeText);
            }

            // Camera properties likewise follow all camera Add messages.
            foreach (var cs in CameraSettingsCollection.AsReadOnly())
            {
                SendAlvezoCameraSettingsProperty(cs, "IsPtz");
                SendAlvezoCameraSettingsProperty(cs, "Camera");
                SendAlvezoCameraSettingsProperty(cs, "CameraGlobalNum");
                SendAlvezoCameraSettingsProperty(cs, "PtzCameraPreposition");
            }
        }

        /// <summary>
        /// Keeps CameraSettingsCollection aligned with the shared camera collection. Add does not
        /// check for an existing entry, while Remove does. Replace and Move change nothing.
        /// </summary>
        private void CameraCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (ICamera item in e.NewItems)
                    {
                        CameraSettingsCollection.Add(item.Guid, new AlvezoCameraSettings(item));
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (ICamera item in e.OldItems)
                    {
                        if (CameraSettingsCollection.ContainsKey(item.Guid))
                        {
                            CameraSettingsCollection.Remove(item.Guid);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // Reset clears every setting and re-creates none.
                    CameraSettingsCollection.Clear();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Raised with the action text after each send to the servers.
        /// </summary>
        public event EventHandler<ActionEventArgs> ActionFiredEvent;

        private void OnActionFired(string action)
        {
            ActionFiredEvent?.Invoke(this, new ActionEventArgs(action));
        }

        /// <summary>
        /// Detaches from the dispatcher, the camera collection, the driver and its own
        /// PropertyChanged before disposing the collections. Any exception from disposing the
        /// server collection is swallowed, so the base dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the event drops all outside subscribers at once.
                ActionFiredEvent = null;
                ActionDispatcher.Instance.Unsubscribe(this);
                if (CollectionsHolder != null)
                    CollectionsHolder.CameraCollection.CollectionChanged -= CameraCollection_CollectionChanged;
                if (_dataTransferDriver != null)
                    _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
                PropertyChanged -= ExternalSystemAlvezo_PropertyChanged;
                CameraSettingsCollection.Dispose();
                try
                {
                    GSrvCollection.Dispose();
                }
                catch (Exception)
                {
                }
            }
            base.Dispose(disposing);
        }
    }
}
