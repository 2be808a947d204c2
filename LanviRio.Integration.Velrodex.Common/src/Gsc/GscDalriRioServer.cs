/*
 * Connects to a DalriRio server through the ALVEZO wrapper, lists its active media channels, sends
 * actions to it, queries its event database and registry, and turns actions the server pushes into
 * base-class events. ConnectToServer creates the GscServer and, on success, a PLC whose push
 * callback feeds GscPlcPlcCallback. That callback hands new actions to a GscActionDispatcher wired
 * to the four subscribed action kinds. The server, PLC and dispatcher fields are shared state:
 * every send and query method first requires a server, a PLC and the Connected flag, and otherwise
 * returns false, -1 or an empty list. Losing the push callback tears everything down through
 * DisconnectFromServer(true), which skips the unsubscribe calls on the dead link.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Xml;

using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.MediaPlayer;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace LanviRio.Integration.Velrodex.Common.Gsc
{
    /// <summary>
    /// Server adapter of type GType.Gsc; Connected, Channels, ConnectionResult and the On...Event
    /// raisers used throughout come from GServer.
    /// </summary>
    public class GscDalriRioServer : GServer
    {
        /// <summary>
        /// Live server connection. It is null before the first attempt, after a rejected connect
        /// result and after any disconnect. An exception during connect leaves it set.
        /// </summary>
        private GscServer _gscServer;
        /// <summary>
        /// Comes from _gscServer.CreatePLC on a successful connect and is released by DestroyPlc,
        /// which every disconnect runs, so each reconnect builds a new one.
        /// </summary>
        private GscPLCWrapper _gscPlc;
        /// <summary>
        /// Routes actions arriving through the PLC push callback to the four handlers hooked up in
        /// CreatePlc; it is created and disposed together with _gscPlc.
        /// </summary>
        private GscActionDispatcher _gscActionDispatcher;

        /// <summary>
        /// Sets the media-player flag before any connection work and leaves server and PLC unset,
        /// so ConnectToServer creates them when a connect succeeds.
        /// </summary>
        public GscDalriRioServer(IntPtr appHandle, string address, string userName, string password)
            : base(GType.Gsc, address, userName, password)
        {
            GscInitializeMediaPlayer.Initialize(appHandle);

            _gscServer = null;
            _gscPlc = null;

            StartConectionThread();
        }

        protected override bool ConnectToServer(string address, string userName, string password)
        {
            GscServerConnectResult gscResult;

            try
            {
                // The server is reused across attempts. The rejected-result path disposes and
                // nulls it, but an exception keeps the instance for the next call.
                if (_gscServer == null)
                {
                    _gscServer = new GscServer();
                }
                // The connect parameters receive the encoded password, not the plain text.
                string encPassword = DBIHelperFunctions.EncodePassword(password);

                // The parameters object is disposed when the using block ends, after Connect has
                // returned.
                using (var serverConnectParams = new GscServerConnectParams(address, userName, encPassword))
                {
                    _gscServer.SetConnectParams(serverConnectParams);
                    gscResult = _gscServer.Connect();
                    if (gscResult == GscServerConnectResult.connectOk)
                    {
                        // The PLC is created only when none exists; after DisconnectFromServer it
                        // is null, so a reconnect creates a fresh one.
                        if (_gscPlc == null)
                        {
                            CreatePlc();
                        }
                        // Channels are loaded before Connected becomes true and the connected
                        // event fires, so handlers see a filled list.
                        FillMediaChannelsList();
                        Connected = true;
                        OnConnectedEvent();
                        return true;
                    }
                    else
                    {
                        // The GscServerConnectResult is cast by numeric value to GConnectResult,
                        // so the two enums must line up member by member.
                        OnConnectionFailEvent((GConnectResult)gscResult);
                        ConnectionResult = (GConnectResult)gscResult;
                        // Disposing and nulling the server makes the next attempt build a new
                        // GscServer at the top of this method.
                        _gscServer.Dispose();
                        _gscServer = null;
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, from Connect, the PLC setup or the channel query, reports
                // GenericError and returns false without disposing the server.
                OnConnectionFailEvent(GConnectResult.GenericError);
                ConnectionResult = GConnectResult.GenericError;

                return false;
            }
        }

        protected override void DisconnectFromServer()
        {
            DisconnectFromServer(false);
        }

        /// <summary>
        /// connectionGotLost is true only for the push-callback-lost notification. It tells
        /// DestroyPlc not to unsubscribe or close the callback over a link that is already gone.
        /// </summary>
        private void DisconnectFromServer(bool connectionGotLost)
        {
            ClearMediaChannelsList();

            DestroyPlc(connectionGotLost);

            if (_gscServer != null)
            {
                // Disconnect is sent only while Connected is set; a server left from a failed or
                // lost connection is just disposed.
                if (Connected)
                {
                    _gscServer.Disconnect(-1);
                }
                _gscServer.Dispose();
                _gscServer = null;
            }
            // Connected is cleared and the disconnected event raised even when no server existed,
            // so every call raises the event.
            Connected = false;
            OnDisconnectedEvent();
        }

        /// <summary>
        /// Rebuilds Channels from the server's channel list, keeping only active channels; each one
        /// gets its own GscLiveStream. With no server it returns at once and the list stays as it
        /// was.
        /// </summary>
        protected override void FillMediaChannelsList()
        {
            if (_gscServer == null)
                return;

            ClearMediaChannelsList();

            var mediaChannelList = new ArrayList();
            // The query hands back its own list through out, so the ArrayList created above is
            // only an initial value.
            MediaPlayerHelperFunctions.QueryMediaChannelList(_gscServer, out mediaChannelList);
            // foreach casts each element to GscMediaChannelData; an element of another type would
            // throw InvalidCastException.
            foreach (GscMediaChannelData mediaChannel in mediaChannelList)
            {
                if (mediaChannel.IsActive)
                {
                    Channels.Add(new GMediaChannel(GType, this, mediaChannel.ChannelID, mediaChannel.GlobalNumber, mediaChannel.Name, mediaChannel.Desc, new GscLiveStream()));
                }
            }
        }

        /// <summary>
        /// Requires a non-null _gscServer; ConnectToServer calls it only after Connect succeeded.
        /// </summary>
        private void CreatePlc()
        {
            // Releases any earlier PLC and dispatcher first, with unsubscribe, so the field is
            // never overwritten while still holding an undisposed PLC.
            DestroyPlc();

            _gscPlc = _gscServer.CreatePLC();

            // The handler is attached before the push callback opens, so notifications that arrive
            // right after opening already reach GscPlcPlcCallback.
            _gscPlc.PLCCallback += GscPlcPlcCallback;

            _gscPlc.OpenPushCallback();

            _gscActionDispatcher = new GscActionDispatcher();
            _gscActionDispatcher.OnCustomAction += GscActionDispatcher_OnCustomAction;
            _gscActionDispatcher.OnSetupChanged += _gscActionDispatcher_OnSetupChanged;
            _gscActionDispatcher.OnLogBarcodeData += _gscActionDispatcher_OnLogBarcodeData;
            _gscActionDispatcher.OnEventStartedEx += _gscActionDispatcher_OnEventStartedEx;

            // Only these four codes are subscribed. They match the four dispatcher events wired
            // above.
            GscActionCode[] subscribeActionCodes = { GscActionCode.CustomAction, GscActionCode.SetupChanged, GscActionCode.EventStartedEx, GscActionCode.LogBarcodeData};

            _gscPlc.SubscribeActions(subscribeActionCodes);
        }

        /// <summary>
        /// Loads the EventData rows of the started event through the select * layout of
        /// GetDataBaseData, at most one record, and forwards them. When not connected, the list
        /// passed on is empty.
        /// </summary>
        void _gscActionDispatcher_OnEventStartedEx(object sender, GscAct_EventStartedExEventArgs e)
        {
            string sqlRequest = string.Format("select * from EventData where EventData.EventID = {0}", e.aEventID);

            var dataBaseData = GetDataBaseData(sqlRequest, 1);

            OnEventStartedEvent(dataBaseData);
        }
        
        /// <summary>
        /// A setup change can add, remove or rename channels, so the channel list is rebuilt before
        /// listeners are told.
        /// </summary>
        void _gscActionDispatcher_OnSetupChanged(object sender, GscAct_SetupChangedEventArgs e)
        {
            FillMediaChannelsList();
            OnSetupChanged();
        }

        /// <summary>
        /// Unsubscribes and closes the callback only on a live link. The dispatcher is disposed
        /// only when a PLC exists. With no PLC the call does nothing, so repeated calls have no
        /// effect.
        /// </summary>
        private void DestroyPlc(bool connectionGotLost = false)
        {
            if (_gscPlc != null)
            {
                if (!connectionGotLost)
                {
                    _gscPlc.UnsubscribeAll();
                    _gscPlc.CloseCallback();
                }
                if (_gscActionDispatcher != null)
                {
                    _gscActionDispatcher.Dispose();
                    _gscActionDispatcher = null;
                }
                _gscPlc.Dispose();
                _gscPlc = null;
            }
        }
        
        /// <summary>
        /// Decodes a textual action and sends it. Returns false when not connected or when Decode
        /// yields null, else the PLC's send result. The decoded action is disposed after sending.
        /// </summary>
        public override bool SendAction(string action)
        {
            if (_gscServer == null)
                return false;

            if (_gscPlc == null)
                return false;

            if (!Connected)
                return false;

            using (var actionToSend = GscAction.Decode(action))
            {
                if (actionToSend == null)
                {
                    return false;
                }

                return _gscPlc.SendAction(actionToSend);
            }
        }

        /// <summary>
        /// Sends an action built by the caller, who keeps ownership and disposes it; a null action
        /// returns false.
        /// </summary>
        public bool SendAction(GscAction action)
        {
            if (_gscServer == null || _gscPlc == null || !Connected || action == null)
                return false;

            return _gscPlc.SendAction(action);
        }
        /// <summary>
        /// Scales the sensor rectangle from the source image size, maxX by maxY, to the range 0 to
        /// Int16.MaxValue and sends an AD sensor alarm for the channel. Example: maxX 640 gives a
        /// factor of 32767/640 = 51.198, so left 320 becomes 16383. objId is sent one higher, and
        /// adCell as given.
        /// </summary>
        public override bool SendAction_SensorVideoAlarm(GMediaChannel channel, int left, int bottom, int right, int top, int objId, int maxX, int maxY, int adCell)
        {
            using (var sensorRect = new GscRect())
            {
                // The kind is fixed to AD, so the switch takes the AD case, which scales each edge
                // independently as a coordinate.
                var sensorKind = GscVideoSensorKind.vskAD;

                var xCalculationFault = ((float) Int16.MaxValue)/maxX;
                var yCalculationFault = ((float) Int16.MaxValue)/maxY;

                switch (sensorKind)
                {
                    case GscVideoSensorKind.vskAD:
                        sensorRect.Left = (int) (left*xCalculationFault);
                        sensorRect.Top = (int) (top*yCalculationFault);
                        sensorRect.Right = (int) (right*xCalculationFault);
                        sensorRect.Bottom = (int) (bottom*yCalculationFault);
                        break;
                    case GscVideoSensorKind.vskVMD:
                    case GscVideoSensorKind.vskOBTRACK:
                        sensorRect.Left = (int) (left*xCalculationFault);
                        sensorRect.Top = (int) (top*xCalculationFault);
                        sensorRect.Right = (int) ((right-left) * xCalculationFault);
                        sensorRect.Bottom = (int) ((bottom-top) * xCalculationFault);
                        break;
                }

                var gscChannel = new GscMediaChannelID(channel.ChannelId);

                GscAction sensorVideoAlarmTrigger = new GscAct_SensorVideoAlarmEx(gscChannel, sensorKind, GscADArea.adgUnknown, adCell,
                    GscVMDGroup.vmgUnknown, objId+1, GscVMDCycle.vmc40ms, sensorRect,
                    GscPlcObtrackObjectClass.oocUndefined);

                // Goes through SendAction(GscAction), so it returns false while disconnected. The
                // channel ID and the action are disposed here because this method created them.
                var response = SendAction(sensorVideoAlarmTrigger);

                gscChannel.Dispose();
                sensorVideoAlarmTrigger.Dispose();

                return response;
            }
        }

        /// <summary>
        /// Sends a video result carrying only the timestamp, camera id, person name and channel;
        /// every other field is null and the data set is empty. new DateTimeOffset(dateTime) takes
        /// its offset from dateTime.Kind: Utc gives +00:00, while Local or Unspecified give the
        /// local offset.
        /// </summary>
        public override bool SendAction_VideoResult(DateTime dateTime, Color color, GMediaChannel channel, string cameraPid, string personName)
        {
            var gscChannel = new GscMediaChannelID(channel.ChannelId);
            var gscVideoResult = new GscAct_VideoResult(null, null, null, null, null, null, null, null, new DateTimeOffset(dateTime), null, null, null,
                cameraPid, personName, null, null, null, null, gscChannel, new GscVideoResultDataSet());

            var response = SendAction(gscVideoResult);

            gscChannel.Dispose();
            gscVideoResult.Dispose();

            return response;
        }

        /// <summary>
        /// Returns the eventid of the last EventData row where eventstring_b is camPid,
        /// eventstring_a is personKey and eventint64_b is type. Returns -1 when disconnected, when
        /// nothing matches or when the value cannot be read as Int64.
        /// </summary>
        public long GetLastVerifiedEventId(string camPid, string personKey, int type)
        {
            if (_gscServer == null || _gscPlc == null || !Connected)
                return -1;

            var dataSet = _gscServer.CreateDataSet();
            var dataPacket = _gscServer.CreateDataPacket();

            // Both strings go inside double-quoted literals, so EscapeSqlText doubles their inner
            // quotes; type is an int and is formatted directly.
            string sqlRequest = string.Format("select eventid from EventData where eventstring_b = \"{0}\" and eventstring_a = \"{1}\" and eventint64_b = {2}", EscapeSqlText(camPid), EscapeSqlText(personKey), type);

            dataSet.SetSQLStatement(sqlRequest);
            dataSet.Open();
            var fetchExtension = new GscFetchExtension { MaxRecordCount = 1 };
            // sfmFetchLast with MaxRecordCount 1 fetches only the final row of the result, which
            // is read below at row 0, column 0.
            dataPacket.Fetch(dataSet, GscSQLFetchMode.sfmFetchLast, ref fetchExtension);
            GscDataPacketState fetchState;
            dataPacket.Accept(out fetchState);
            if (fetchState.RecordCount > 0)
            {
                long eventId;

                if (dataPacket.AsInt64(out eventId, 0, 0))
                {
                    fetchState.Dispose();
                    dataPacket.Dispose();
                    dataSet.Close();
                    return eventId;
                }
            }
            // Every exit disposes the state and the packet and closes the data set.
            fetchState.Dispose();
            dataPacket.Dispose();
            dataSet.Close();
            
            return -1;
        }

        /// <summary>
        /// Doubles each double quote, so a"b becomes a""b. Null passes through, and string.Format
        /// then writes it as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Searches the registry for the event whose first start action has a Value string equal to
        /// action. It then follows that event's default task to a MediaChannel reference and
        /// returns that channel's GlobalNumber. Returns -1 when disconnected, when no event matches
        /// or when the chain breaks; the first match wins.
        /// </summary>
        public override int FindEventChannelGlobalNumByAction(string action)
        {
            if (_gscServer == null || _gscPlc == null || !Connected)
                return -1;

            var registry = _gscServer.CreateRegistry();
            
            if (registry != null)
            {
                var request = new GscRegistryReadRequest[1];
                // Reads the registry from the root path before the event queries below run against
                // it.
                request[0] = new GscRegistryReadRequest("/", 0);
                registry.ReadNodes(request);

                var eventsList = new ArrayList();
                // GetEvents hands back its list through out; each entry is an event Guid.
                if (registry.GetEvents(out eventsList) == GscRegistryMacroResult.mrtOk)
                {
                    foreach (Guid eventguid in eventsList)
                    {
                        GscEventSettings eventSettings;
                        string timeSpecName, statemachine, state;
                        if (registry.GetEventSettings(eventguid, out eventSettings, out timeSpecName, out statemachine,
                            out state) == GscRegistryMacroResult.mrtOk)
                        {
                            var actionBaseList = new List<Guid>();
                            if (registry.GetEventStartByActions(eventguid, out actionBaseList) ==
                                GscRegistryMacroResult.mrtOk && actionBaseList.Count > 0)
                            {
                                // Only the first start action of an event is compared.
                                GscRegNode eventStartNode = registry.FindNode(actionBaseList[0]);
                                if (eventStartNode != null)
                                {
                                    GscRegVariant actValue = new GscRegVariant();
                                    eventStartNode.GetValueInfoByName("Value", ref actValue);
                                    // A match needs a wide-string value equal to action; string ==
                                    // compares ordinally and case-sensitively.
                                    if (actValue.ValueType == GscNodeType.ntWideString && actValue.Value.WideStringValue == action.ToString())
                                    {
                                        // The channel reference is found at DefaultTask, then its
                                        // first sub node, then that node's first sub node, whose
                                        // GSC XML is parsed; ?. stops at the first missing node.
                                        GscRegNode taskNode = registry.FindNode(eventSettings.DefaultTask);
                                        GscRegNode subNode = taskNode?.SubNodeByIndex(0);
                                        GscRegNode subSubNode = subNode?.SubNodeByIndex(0);
                                        string xml = subSubNode?.AsGscXML();

                                        if (xml != null)
                                        {
                                            XmlDocument xDoc = new XmlDocument();
                                            xDoc.LoadXml(xml);
                                            // Takes the first child of the root element; its
                                            // attributes are read by position in document order,
                                            // not by name.
                                            XmlNode actionChildNode = xDoc.DocumentElement?.ChildNodes[0];
                                            string mediaChannelGuidStr = string.Empty;
                                            if (actionChildNode != null && actionChildNode.Attributes != null && actionChildNode.Attributes.Count >= 3)
                                            {
                                                // Attribute 0 must be named Name with the value
                                                // MediaChannel; only then is attribute 2 taken as
                                                // the channel Guid text.
                                                if (actionChildNode.Attributes[0].Name == "Name" && actionChildNode.Attributes[0].Value == "MediaChannel")
                                                {
                                                    mediaChannelGuidStr = actionChildNode.Attributes[2].Value;
                                                }
                                                
                                                if (!string.IsNullOrEmpty(mediaChannelGuidStr))
                                                {
                                                    // Text that is not in a Guid format makes this
                                                    // constructor throw FormatException, and that
                                                    // exception leaves this method.
                                                    Guid mediaChannelGuid = new Guid(mediaChannelGuidStr);
                                                    GscRegNode mediaChannelNode = registry.FindNode(mediaChannelGuid);
                                                    if (mediaChannelNode != null)
                                                    {
                                                        GscRegVariant globalNo = new GscRegVariant();

                                                        mediaChannelNode.GetValueInfoByName("GlobalNumber", ref globalNo);
                                                        // The value is read as Int32 without checking its
                                                        // type. Every object built on this path is disposed
                                                        // before returning.
                                                        int globalNumber = globalNo.Value.Int32Value;
                                                        globalNo.Dispose();
                                                        mediaChannelNode.Dispose();
                                                        taskNode?.Dispose();
                                                        subNode?.Dispose();
                                                        subSubNode?.Dispose();
                                                        actValue.Dispose();
                                                        eventStartNode.Dispose();
                                                        eventSettings.Dispose();
                                                        registry.Dispose();
                                                        return globalNumber;
                                                    }
                                                }
                                            }
                                            
                                        }
                                        // Paths that match the action but cannot reach a channel
                                        // release their task nodes here, and the loop goes on to
                                        // the next event.
                                        taskNode?.Dispose();
                                        subNode?.Dispose();
                                        subSubNode?.Dispose();
                                    }
                                    actValue.Dispose();
                                }
                                eventStartNode?.Dispose();
                            }
                        }
                        eventSettings.Dispose();
                    }
                }
                registry.Dispose();
            }
            return -1;
        }

        /// <summary>
        /// Reads one event's media channel list and start time. Column 0 is an Int64 vector, of
        /// which only the first id is returned; column 1 is the start time. Returns true only when
        /// both reads succeed; an empty vector still counts, leaving mediaChannelId at -1.
        /// </summary>
        public bool GetDateTimeAndChannelIdByEventId(long eventId, out long mediaChannelId, out DateTimeOffset startDateTime)
        {
            // The out parameters get defaults first so every return, including the early one, has
            // them assigned.
            mediaChannelId = -1;
            startDateTime = DateTimeOffset.MinValue;

            if (_gscServer == null || _gscPlc == null || !Connected)
                return false;

            var dataSet = _gscServer.CreateDataSet();
            var dataPacket = _gscServer.CreateDataPacket();

            string sqlRequest = "select mediachannels, starttime from Events with Events.Eventid = " + eventId;

            dataSet.SetSQLStatement(sqlRequest);
            dataSet.Open();
            var fetchExtension = new GscFetchExtension {MaxRecordCount = 1};
            // With MaxRecordCount 1 and sfmFetchLast, only the final matching row is read.
            dataPacket.Fetch(dataSet, GscSQLFetchMode.sfmFetchLast, ref fetchExtension);
            GscDataPacketState fetchState;
            dataPacket.Accept(out fetchState);

            if (fetchState.RecordCount > 0)
            {
                bool isFilled = true;

                var listOfMediaChannelIds = new ArrayList();
                if (dataPacket.AsInt64Vector(ref listOfMediaChannelIds, 0, 0))
                {
                    if (listOfMediaChannelIds.Count > 0)
                    {
                        mediaChannelId = (long)listOfMediaChannelIds[0];
                    }
                }
                else
                {
                    isFilled = false;
                }

                if (!dataPacket.AsDateTime(out startDateTime, 0, 1))
                {
                    isFilled = false;
                }

                if (isFilled)
                {
                    fetchState.Dispose();
                    dataPacket.Dispose();
                    dataSet.Close();
                    return true;
                }
            }
            fetchState.Dispose();
            dataPacket.Dispose();
            dataSet.Close();

            return false;
        }

        /// <summary>
        /// Forwards the string and the integer of a custom action unchanged.
        /// </summary>
        private void GscActionDispatcher_OnCustomAction(object sender, GscAct_CustomActionEventArgs e)
        {
            OnCustomActionReceivedEvent(e.aString, e.aInt);
        }

        /// <summary>
        /// Maps the channel in the barcode action onto an entry of MediaChannels and raises the
        /// barcode event. Nullable area id, hash and timestamp become their type defaults when
        /// missing.
        /// </summary>
        void _gscActionDispatcher_OnLogBarcodeData(object sender, GscAct_LogBarcodeDataEventArgs e)
        {
            GMediaChannel mediaChannel = null;

            if (e.aChannel != null)
            {
                foreach (GMediaChannel channel in MediaChannels)
                {
                    // A channel matches only when id, global number and name all agree. With no
                    // match, or with no channel in the action, null is passed on.
                    if (channel.ChannelId == e.aChannel.ChannelID &&
                        channel.GlobalNumber == e.aChannel.GlobalNo &&
                        channel.Name == e.aChannel.Name)
                    {
                        mediaChannel = channel;
                        break;
                    }
                }
            }

            OnLogBarcodeDataReceivedEvent(e.aAreaID.GetValueOrDefault(), e.aAreaName, e.aBarcode, mediaChannel, e.aHash.GetValueOrDefault(), 
                e.aItem, e.aOrder, e.aScanner, e.aShipment, e.aTimeStamp.GetValueOrDefault());
        }
        
        /// <summary>
        /// Current server, null while not connected; visible within this assembly only.
        /// </summary>
        internal GscServer Server
        {
            get { return _gscServer; }
        }
        
        /// <summary>
        /// Runs for each PLC push notification. Known no-op kinds fall through, a lost push
        /// callback tears down the connection without unsubscribing, and any other kind throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void GscPlcPlcCallback(object sender, PLCCallbackEventArgs e)
        {
            switch (e.PlcNotification.GetNotificationType())
            {
                case GscPlcNotificationType.plcnNothing:
                case GscPlcNotificationType.plcnNewEventData:
                case GscPlcNotificationType.plcnNewBlockingFilterData:
                    break;

                case GscPlcNotificationType.plcnPushCallbackLost:
                    DisconnectFromServer(true);
                    break;

                case GscPlcNotificationType.plcnNewActionData:
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // New action data is dispatched after the switch. The null check skips actions that
            // arrive once DestroyPlc has released the dispatcher.
            if (e.PlcNotification.GetNotificationType() == GscPlcNotificationType.plcnNewActionData)
            {
                var receivedAction = e.PlcNotification.GetAction();
                if (receivedAction != null && _gscActionDispatcher != null)
                {
                    _gscActionDispatcher.Dispatch(receivedAction);
                }
            }
        }

        /// <summary>
        /// Runs an EventData SQL query and maps up to maxDataRecords rows into GDataBaseEventData.
        /// Columns are mapped either by the fixed order of select * or by the names in the select
        /// list. An empty list results when not connected, when no rows come back, when no from
        /// keyword is found or when any exception occurs, which is logged.
        /// </summary>
        public override ReadOnlyCollection<GDataBaseData> GetDataBaseData(string sqlRequest, int maxDataRecords)
        {
            try
            {
                var dataBaseDataList = new List<GDataBaseData>();

                if (_gscServer == null || _gscPlc == null || !Connected)
                    return dataBaseDataList.AsReadOnly();

                var dataSet = _gscServer.CreateDataSet();
                var dataPacket = _gscServer.CreateDataPacket();

                dataSet.SetSQLStatement(sqlRequest);
                dataSet.Open();
                var fetchExtension = new GscFetchExtension {MaxRecordCount = maxDataRecords};
                // sfmFetchFirst returns rows from the start of the result, unlike the last-row
                // fetches elsewhere in this class.
                dataPacket.Fetch(dataSet, GscSQLFetchMode.sfmFetchFirst, ref fetchExtension);
                GscDataPacketState fetchState;
                dataPacket.Accept(out fetchState);
                if (fetchState.RecordCount > 0)
                {
                    // These variables are declared once for all rows. A column the query does not
                    // select keeps its initial value, and an optional column whose read throws
                    // keeps the previous row's value.
                    int eventDataId = 0, eventId = 0, eventTypeId = 0;
                    DateTimeOffset eventDataTime = default (DateTimeOffset);
                    int eventDataKind = 0, eventInt32A = 0, eventInt32B = 0, eventInt32C = 0, eventInt32D = 0;
                    long eventInt64A = 0, eventInt64B = 0, eventInt64C = 0, eventInt64D = 0;
                    double eventDoubleA = 0, eventDoubleB = 0;
                    DateTimeOffset eventDateTimeA = default (DateTimeOffset), eventDateTimeB = default (DateTimeOffset);
                    string eventStringA = string.Empty, eventStringB = string.Empty, eventStringC = string.Empty, eventStringD = string.Empty;
                    string firstUser = string.Empty, secondUser = string.Empty, winUser = string.Empty, winHost = string.Empty;
                    int eventData = 0;

                    // Drops the first seven characters, "select ", leaving the column list and the
                    // rest. A request shorter than seven characters throws here and ends in the
                    // catch below.
                    string sqlRequestRemovedSelect = sqlRequest.Remove(0,7);
                    // The search is case-sensitive, so an upper-case FROM is not found and an
                    // empty list is returned even when rows were fetched.
                    var fromIndex = sqlRequestRemovedSelect.IndexOf("from", StringComparison.InvariantCulture);
                    if (fromIndex == -1)
                    {
                        fetchState.Dispose();
                        dataPacket.Dispose();
                        dataSet.Close();
                        return dataBaseDataList.AsReadOnly();
                    }

                    sqlRequestRemovedSelect = sqlRequestRemovedSelect.Remove(fromIndex);

                    // An asterisk anywhere in the column list selects the fixed layout: columns 0
                    // to 25 in EventData order.
                    bool selectEverything = sqlRequestRemovedSelect.Contains("*");
                    for (int i = 0; i < fetchState.RecordCount; i++)
                    {
                        if (selectEverything)
                        {
                            dataPacket.AsInt(out eventDataId, i, 0);
                            dataPacket.AsInt(out eventId, i, 1);
                            dataPacket.AsInt(out eventTypeId, i, 2);
                            dataPacket.AsDateTime(out eventDataTime, i, 3);
                            dataPacket.AsInt(out eventDataKind, i, 4);
                            dataPacket.AsInt(out eventInt32A, i, 5);
                            dataPacket.AsInt(out eventInt32B, i, 6);
                            dataPacket.AsInt(out eventInt32C, i, 7);
                            dataPacket.AsInt(out eventInt32D, i, 8);
                            dataPacket.AsInt64(out eventInt64A, i, 9);
                            dataPacket.AsInt64(out eventInt64B, i, 10);
                            dataPacket.AsInt64(out eventInt64C, i, 11);
                            dataPacket.AsInt64(out eventInt64D, i, 12);
                            dataPacket.AsFloat(out eventDoubleA, i, 13);
                            dataPacket.AsFloat(out eventDoubleB, i, 14);
                            dataPacket.AsDateTime(out eventDateTimeA, i, 15);
                            dataPacket.AsDateTime(out eventDateTimeB, i, 16);
                            dataPacket.AsAnsiString(out eventStringA, i, 17);
                            dataPacket.AsAnsiString(out eventStringB, i, 18);
                            dataPacket.AsAnsiString(out eventStringC, i, 19);
                            dataPacket.AsAnsiString(out eventStringD, i, 20);
                            dataPacket.AsAnsiString(out firstUser, i, 21);
                            // Columns 22 to 25 may be absent from the result, so their read errors
                            // are swallowed.
                            try { dataPacket.AsAnsiString(out secondUser, i, 22); } catch { }
                            try { dataPacket.AsAnsiString(out winUser, i, 23); } catch { }
                            try { dataPacket.AsAnsiString(out winHost, i, 24); } catch { }
                            try { dataPacket.AsInt(out eventData, i, 25); } catch { }
                        }
                        else
                        {
                            // Example: "select EventData.EventID, EventData.EventString_A from
                            // EventData" leaves "EventData.EventID, EventData.EventString_A ",
                            // which splits into two names read from columns 0 and 1. Names must
                            // carry the EventData prefix; unknown names are skipped but still use
                            // up their column index.
                            var toSelect = sqlRequestRemovedSelect.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

                            for (int j = 0; j < toSelect.Length; j++)
                            {
                                switch (toSelect[j].ToLower(CultureInfo.InvariantCulture))
                                {
                                    case "eventdata.eventdataid":
                                        dataPacket.AsInt(out eventDataId, i, j);
                                        break;
                                    case "eventdata.eventid":
                                        dataPacket.AsInt(out eventId, i, j);
                                        break;
                                    case "eventdata.eventtypeid":
                                        dataPacket.AsInt(out eventTypeId, i, j);
                                        break;
                                    case "eventdata.eventdatatime":
                                        dataPacket.AsDateTime(out eventDataTime, i, j);
                                        break;
                                    case "eventdata.eventdatakind":
                                        dataPacket.AsInt(out eventDataKind, i, j);
                                        break;
                                    case "eventdata.eventint32_a":
                                        dataPacket.AsInt(out eventInt32A, i, j);
                                        break;
                                    case "eventdata.eventint32_b":
                                        dataPacket.AsInt(out eventInt32B, i, j);
                                        break;
                                    case "eventdata.eventint32_c":
                                        dataPacket.AsInt(out eventInt32C, i, j);
                                        break;
                                    case "eventdata.eventint32_d":
                                        dataPacket.AsInt(out eventInt32D, i, j);
                                        break;
                                    case "eventdata.eventint64_a":
                                        dataPacket.AsInt64(out eventInt64A, i, j);
                                        break;
                                    case "eventdata.eventint64_b":
                                        dataPacket.AsInt64(out eventInt64B, i, j);
                                        break;
                                    case "eventdata.eventint64_c":
                                        dataPacket.AsInt64(out eventInt64C, i, j);
                                        break;
                                    case "eventdata.eventint64_d":
                                        dataPacket.AsInt64(out eventInt64D, i, j);
                                        break;
                                    case "eventdata.eventdouble_a":
                                        dataPacket.AsFloat(out eventDoubleA, i, j);
                                        break;
                                    case "eventdata.eventdouble_b":
                                        dataPacket.AsFloat(out eventDoubleB, i, j);
                                        break;
                                    case "eventdata.eventtime_a":
                                        dataPacket.AsDateTime(out eventDateTimeA, i, j);
                                        break;
                                    case "eventdata.eventtime_b":
                                        dataPacket.AsDateTime(out eventDateTimeB, i, j);
                                        break;
                                    case "eventdata.eventstring_a":
                                        dataPacket.AsAnsiString(out eventStringA, i, j);
                                        break;
                                    case "eventdata.eventstring_b":
                                        dataPacket.AsAnsiString(out eventStringB, i, j);
                                        break;
                                    case "eventdata.eventstring_c":
                                        dataPacket.AsAnsiString(out eventStringC, i, j);
                                        break;
                                    case "eventdata.eventstring_d":
                                        dataPacket.AsAnsiString(out eventStringD, i, j);
                                        break;
                                    case "eventdata.firstuser":
                                        dataPacket.AsAnsiString(out firstUser, i, j);
                                        break;
                                    case "eventdata.seconduser":
                                        try {
                                            dataPacket.AsAnsiString(out secondUser, i, j); } 
                                        catch 
                                        {
                                        }
                                        break;
                                    case "eventdata.windowsuser":
                                        try {
                                            dataPacket.AsAnsiString(out winUser, i, j); } 
                                        catch 
                                        {
                                        }
                                        break;
                                    case "eventdata.windowshost":
                                        try {
                                            dataPacket.AsAnsiString(out winHost, i, j); } 
                                        catch 
                                        {
                                        }
                                        break;
                                    case "eventdata.eventdata":
                                        try {
                                            dataPacket.AsInt(out eventData, i, j); } 
                                        catch 
                                        {
                                        }
                                        break;
                                }
                            }
                        }
                        var tempVar = new GDataBaseEventData(eventDataId, eventId, eventTypeId, eventDataTime, eventDataKind, eventInt32A, eventInt32B, eventInt32C, eventInt32D, eventInt64A, eventInt64B,
                            eventInt64C, eventInt64D, eventDoubleA, eventDoubleB, eventDateTimeA, eventDateTimeB, eventStringA, eventStringB, eventStringC, eventStringD, firstUser, secondUser, winUser, winHost);
                        dataBaseDataList.Add(tempVar);
                    }
                }

                fetchState.Dispose();
                dataPacket.Dispose();
                dataSet.Close();

                return dataBaseDataList.AsReadOnly();
            }
            catch (Exception ex)
            {
                Logger.AppendException(ex);
            }

            var invalidList = new List<GDataBaseData>();

            return invalidList.AsReadOnly();
        }

        /// <summary>
        /// Tears down in this order: the PLC with unsubscribe, then the connection if still
        /// Connected, then any server left from a failed attempt. Last it clears the static
        /// media-player flag, which all instances share.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DestroyPlc();
                if (Connected)
                {
                    DisconnectFromServer();
                }
                // DestroyPlc already releases the dispatcher whenever a PLC existed, so this check
                // acts only on a dispatcher left without a PLC.
                if (_gscActionDispatcher != null)
                {
                    _gscActionDispatcher.Dispose();
                }
                if (_gscServer != null)
                {
                    _gscServer.Dispose();
                }

                GscInitializeMediaPlayer.DeInitialize();
            }
            base.Dispose(disposing);
        }
    }
}
