/*
 * Runs a TCP server for video clients and keeps one VideoServerEndpointData per remote endpoint.
 * Incoming bytes are reassembled into packets, and command payloads are answered with response
 * packets. A background thread wakes every PollWaitTimeoutMs and disconnects clients that have
 * missed PollFailLimit polls in a row. Frames and camera connect or disconnect events go to the
 * clients whose DeviceId matches, with frames passing through each client's own send queue. The
 * TCP callbacks, the poll thread and public callers all share _endpointData under _lockObject,
 * while outside code reads copies through ConnectedClients.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net;
using System.Threading;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using Flekosoft.Common.Network.Tcp;
using Melbevik.Integration.Brivenex.Interaction;
using Melbevik.Integration.Brivenex.Interaction.Frames;
using LogRecord = Flekosoft.Common.Logging.LogRecord;

namespace Melbevik.Integration.Brivenex.VideoServer
{
    public class BrivenexVideoServer : PropertyChangedErrorNotifyDisposableBase
    {
        private string _address = "127.0.0.1";
        private string _port = "8082";
        /// <summary>
        /// Keyed by remote endpoint. An entry is added on connect and is disposed and removed on
        /// disconnect, and it is read or changed only while _lockObject is held.
        /// </summary>
        private readonly Dictionary<EndPoint, VideoServerEndpointData> _endpointData = new Dictionary<EndPoint, VideoServerEndpointData>();
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        private readonly Thread _pollCheckThread;
        /// <summary>
        /// Manual-reset so that Dispose can block until the poll thread has left its loop; the
        /// thread sets it once, on exit.
        /// </summary>
        private readonly EventWaitHandle _threadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        private readonly TcpServer _server = new TcpServer();
        private readonly object _lockObject = new object();
        private int _pollFailLimit;
        private int _pollWaitTimeoutMs;
        private readonly BrivenexIntegrationServer _brivenexIntegrationServer;

        /// <summary>
        /// The poll thread starts here, before the TCP handlers are wired and before Start is
        /// called, so it cycles even while nothing is listening; with no clients each cycle walks
        /// an empty copy.
        /// </summary>
        public BrivenexVideoServer(BrivenexIntegrationServer brivenexIntegrationServer) : base("SmartphoneConnect video server")
        {
            _brivenexIntegrationServer = brivenexIntegrationServer;
            // These defaults match ResetSettings, so a fresh instance and a reset one behave the
            // same.
            PollFailLimit = 3;
            PollWaitTimeoutMs = 3000;

            _pollCheckThread = new Thread(PollCheckThreadFunc);
            _pollCheckThread.Start(_cancellationTokenSource.Token);

            _server.ErrorEvent += _server_ErrorEvent;
            _server.PropertyChanged += _server_PropertyChanged;
            _server.DataReceivedEvent += _server_DataReceivedEvent;
            _server.ConnectedEvent += _server_ConnectedEvent;
            _server.DisconnectedEvent += _server_DisconnectedEvent;
            _server.StartListeningEvent += _server_StartListeningEvent;
        }

        private void _server_StartListeningEvent(object sender, EndPointArgs e)
        {
            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>
            {
                $"{InstanceName}: Start listening at {e.EndPoint}."
            }));
        }

        /// <summary>
        /// Each cycle waits up to PollWaitTimeoutMs, then checks every client's PollReceived flag.
        /// With the defaults of 3000 ms and a limit of 3, a client that stops polling is
        /// disconnected on the third empty cycle in a row, about nine seconds later.
        /// </summary>
        private void PollCheckThreadFunc(object o)
        {
            var ct = (CancellationToken)o;
            while(true)
            {
                try
                {
                    // Cancelling the token signals its wait handle, so Dispose does not have to
                    // wait out the full timeout before the next line ends the loop.
                    ct.WaitHandle.WaitOne(PollWaitTimeoutMs);
                    ct.ThrowIfCancellationRequested();
                    // Iterates a copy, so connects and disconnects during the loop cannot break
                    // the enumeration, though a client removed meanwhile may still be checked
                    // once.
                    foreach (var client in ConnectedClients)
                    {
                        if (client.PollReceived)
                        {
                            // One poll inside the window clears all earlier misses.
                            client.PollFailCount = 0;
                        }
                        else
                        {
                            client.PollFailCount++;
                            if (client.PollFailCount >= PollFailLimit)
                            {
                                // The disconnect comes back through _server_DisconnectedEvent,
                                // which disposes the entry and removes it from _endpointData.
                                _server.DisconnectClient(client.LocalEndPoint, client.RemoteEndPoint);
                            }
                        }
                        // Cleared for every client on each cycle, so the client must send a fresh
                        // Poll command, handled in ParseCommand, within the next window.
                        client.PollReceived = false;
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
                catch (Exception e)
                {
                    // Other failures are reported and the loop keeps running, so one bad cycle
                    // does not stop disconnect checking.
                    OnErrorEvent(e);
                }
            }
            // Lets Dispose continue once the loop has ended for any reason.
            _threadFinishedWaitHandle.Set();
        }

        public bool IsStarted => _server.IsStarted;

        public string Address
        {
            get => _address;
            set
            {
                if (_address != value)
                {
                    _address = value;
                    OnPropertyChanged(nameof(Address));
                }
            }
        }

        public string Port
        {
            get => _port;
            set
            {
                if (_port != value)
                {
                    _port = value;
                    OnPropertyChanged(nameof(Port));
                }
            }
        }

        public int PollFailLimit
        {
            get => _pollFailLimit;
            set
            {
                if (_pollFailLimit != value)
                {
                    _pollFailLimit = value;
                    OnPropertyChanged(nameof(PollFailLimit));
                }
            }
        }

        public int PollWaitTimeoutMs
        {
            get => _pollWaitTimeoutMs;
            set
            {
                if (_pollWaitTimeoutMs != value)
                {
                    _pollWaitTimeoutMs = value;
                    OnPropertyChanged(nameof(PollWaitTimeoutMs));
                }
            }
        }

        /// <summary>
        /// Builds a new list from the dictionary values under the lock. The list does not change
        /// after it is returned, but its items are the live entries the server keeps updating.
        /// </summary>
        public ReadOnlyCollection<VideoServerEndpointData> ConnectedClients
        {
            get
            {
                lock (_lockObject)
                {
                    return new List<VideoServerEndpointData>(_endpointData.Values).AsReadOnly();
                }
            }
        }

        /// <summary>
        /// Only changes the settings. A running server keeps its current endpoint until Stop and
        /// Start are called.
        /// </summary>
        public void ResetSettings()
        {
            Address = "127.0.0.1";
            Port = "8082";
            PollFailLimit = 3;
            PollWaitTimeoutMs = 3000;
        }

        /// <summary>
        /// Returns quietly if the server is already listening. If Address or Port does not parse,
        /// the error is logged and nothing is started; the port must fit a ushort, so "8082" is
        /// accepted and "70000" is rejected.
        /// </summary>
        public void Start()
        {
            if (_server.IsStarted)
            {
                return;
            }

            if (!IPAddress.TryParse(Address, out var ipAddress))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>
                {
                    $"{InstanceName}: Can't parse Address."
                }, LogRecordLevel.Error));
                return;
            }
            if (!ushort.TryParse(Port, out ushort port))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>
                {
                    $"{InstanceName}: Can't parse Port."
                }, LogRecordLevel.Error));
                return;
            }

            var localEndpoints = new List<TcpServerLocalEndpoint>() { new TcpServerLocalEndpoint(new IPEndPoint(ipAddress, port), 255) };
            // Success here is reported by _server_StartListeningEvent; the "Started." line below
            // is logged once the call returns, whatever its outcome.
            _server.Start(localEndpoints);

            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{InstanceName}: Started." }));
        }

        public void Stop()
        {
            _server.Stop();

            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { $"{InstanceName}: Stopped." }));
        }

        /// <summary>
        /// Queues the same Frame object on every client whose DeviceId equals deviceId and returns
        /// true if at least one matched. Each read of ConnectedClients takes a separate copy, so
        /// the count check and the loop may see different sets.
        /// </summary>
        public bool SendFrame(string deviceId, Frame frame)
        {
            bool result = false;
            if (ConnectedClients.Count > 0)
            {
                foreach (var client in ConnectedClients)
                {
                    if (deviceId == client.DeviceId)
                    {
                        // Only queues the frame; the client's own send thread writes it, so this
                        // call does not wait on the network.
                        client.Enqueue(frame);
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Marks each matching client as having its camera connected and writes a
        /// CameraConnectedEvent straight to it, without queuing. Reading ConnectedClients re-enters
        /// _lockObject, which Monitor allows from the same thread, and the lock stays held during
        /// the writes.
        /// </summary>
        public void SendDeviceConnectedEvent(string deviceId)
        {
            lock (_lockObject)
            {
                if (ConnectedClients.Count > 0)
                {
                    foreach (var client in ConnectedClients)
                    {
                        if (deviceId == client.DeviceId)
                        {
                            client.IsCameraConnected = true;
                            var eventConnected = new CameraConnectedEvent(deviceId);
                            SendEventData(client, eventConnected.AsArray());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors SendDeviceConnectedEvent: it clears IsCameraConnected and writes a
        /// CameraDisconnectedEvent to each client bound to deviceId.
        /// </summary>
        public void SendDeviceDisconnectedEvent(string deviceId)
        {
            lock (_lockObject)
            {
                if (ConnectedClients.Count > 0)
                {
                    foreach (var client in ConnectedClients)
                    {
                        if (deviceId == client.DeviceId)
                        {
                            client.IsCameraConnected = false;
                            var eventDisconnected = new CameraDisconnectedEvent(deviceId);
                            SendEventData(client, eventDisconnected.AsArray());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Responses are framed as Command packets and events as Event packets, so the client can
        /// tell replies from pushed data. Write's result is returned as is.
        /// </summary>
        private bool SendRespondData(VideoServerEndpointData endpointData, byte[] array)
        {
            var packet = PacketFabric.CreatePacket(array, PacketType.Command);
            return _server.Write(packet, endpointData.LocalEndPoint, endpointData.RemoteEndPoint);
        }

        /// <summary>
        /// Exceptions from framing or writing reach the caller, such as a client's send thread,
        /// which reports them.
        /// </summary>
        internal bool SendEventData(VideoServerEndpointData endpointData, byte[] array)
        {
            try
            {
                var packet = PacketFabric.CreatePacket(array, PacketType.Event);
                return _server.Write(packet, endpointData.LocalEndPoint, endpointData.RemoteEndPoint);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public event EventHandler DisconnectedEvent;
        /// <summary>
        /// The endpoint arguments are not passed on; subscribers receive EventArgs.Empty only.
        /// </summary>
        protected void OnDisconnectedEvent(EndPoint localEndPoint, EndPoint remoteEndPoint)
        {
            DisconnectedEvent?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ConnectedEvent;
        protected void OnConnectedEvent(EndPoint localEndPoint, EndPoint remoteEndPoint)
        {
            ConnectedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The entry is disposed before removal, which stops its send thread; notifications and
        /// logging happen after the lock is released.
        /// </summary>
        private void _server_DisconnectedEvent(object sender, ConnectionEventArgs e)
        {
            lock (_lockObject)
            {
                if (_endpointData.ContainsKey(e.RemoteEndPoint))
                {
                    // Disposal blocks until that client's send thread exits, so this handler waits
                    // for any frame write in progress.
                    _endpointData[e.RemoteEndPoint].Dispose();
                    _endpointData.Remove(e.RemoteEndPoint);
                }
            }

            OnDisconnectedEvent(e.LocalEndPoint, e.RemoteEndPoint);

            OnPropertyChanged(nameof(ConnectedClients));
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>
            {
                $"{this}: Disconnected: {e.RemoteEndPoint}"
            }));
        }
        /// <summary>
        /// A second connect from the same remote endpoint keeps the existing entry. The endpoints
        /// are cast to IPEndPoint, the type the entry stores.
        /// </summary>
        private void _server_ConnectedEvent(object sender, ConnectionEventArgs e)
        {
            lock (_lockObject)
            {
                if (!_endpointData.ContainsKey(e.RemoteEndPoint))
                {
                    _endpointData.Add(e.RemoteEndPoint, new VideoServerEndpointData((IPEndPoint)e.LocalEndPoint, (IPEndPoint)e.RemoteEndPoint, this));
                }
            }

            OnConnectedEvent(e.LocalEndPoint, e.RemoteEndPoint);

            OnPropertyChanged(nameof(ConnectedClients));
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>
            {
                $"{this}: Connected: {e.RemoteEndPoint}"
            }));
        }

        /// <summary>
        /// Forwards only IsStarted changes, so bindings on this class's IsStarted update when the
        /// TCP server starts or stops.
        /// </summary>
        private void _server_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TcpServer.IsStarted))
            {
                OnPropertyChanged(nameof(TcpServer.IsStarted));
            }
        }

        /// <summary>
        /// Reassembles packets per client. BytesToRead starts at HeaderLength; once that many bytes
        /// are buffered, the length read from the header becomes the new target for the whole
        /// buffer. For example, if that length is the header plus 10, the payload is taken after 10
        /// more bytes and the state returns to header mode. Data from an endpoint with no entry is
        /// logged, and the sender is disconnected.
        /// </summary>
        private void _server_DataReceivedEvent(object sender, NetworkDataEventArgs e)
        {
            VideoServerEndpointData endPointData;
            bool found;
            // The lock covers only the lookup; the byte buffer is filled outside it.
            lock (_lockObject)
            {
                found = _endpointData.TryGetValue(e.RemoteEndPoint, out endPointData);
            }
            if (!found)
            {
                AppendLogMessage(new LogRecord(DateTime.Now, new List<string>
                {
                    $"{this}: Unknown EndPoint: {e.RemoteEndPoint}"
                }, LogRecordLevel.Error));
                _server.DisconnectClient(e.LocalEndPoint, e.RemoteEndPoint);
                return;
            }
            PacketType packetType = default;
            // Bytes are handled one at a time, so one read may finish several packets or end
            // partway through one, with the rest arriving in a later call.
            foreach (var b in e.Data)
            {
                endPointData.ReadBufferList.Add(b);

                if (endPointData.BytesToRead <= endPointData.ReadBufferList.Count)
                {
                    if (endPointData.BytesToRead == PacketFabric.HeaderLength)
                    {
                        endPointData.BytesToRead = PacketFabric.GetPacketLength(endPointData.ReadBufferList.ToArray());
                    }
                    else
                    {
                        var array = PacketFabric.GetPacketPayload(endPointData.ReadBufferList.ToArray(), out packetType);
                        // Only Command packets are acted on. Other types are dropped, but the
                        // reset below still runs so the next header is read correctly.
                        switch(packetType)
                        {
                            case PacketType.Command:
                                // Held so that command handling does not interleave with the poll
                                // thread or the device event methods, which change the same
                                // entries.
                                lock (_lockObject)
                                {
                                    ParseCommand(endPointData, array);
                                }
                                break;
                        }
                        endPointData.BytesToRead = PacketFabric.HeaderLength;
                        endPointData.ReadBufferList.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the command code, updates this client's state and builds the matching response.
        /// Codes not listed leave respond null, so nothing is sent. Any exception is reported
        /// through OnErrorEvent instead of escaping into the TCP callback.
        /// </summary>
        private void ParseCommand(VideoServerEndpointData endPointData, byte[] data)
        {
            try
            {
                var commandCode = CommandBase.GetCommandCode(data);
                RespondBase respond = null;
                switch (commandCode)
                {
                    case CommandCode.Poll:
                        var pollCommand = CommandBase.FromArray<PollCommand>(data);
                        // Sets the flag the poll thread checks on its next cycle.
                        endPointData.PollReceived = true;
                        endPointData.ClientName = pollCommand.ClientName;
                        respond = new PollRespond(ResultCode.Ok);
                        break;

                    case CommandCode.StartFrameStream:
                        var startFrameStreamCommand = CommandBase.FromArray<StartFrameStreamCommand>(data);
                        // Binds the client to a camera id; SendFrame and the device event methods
                        // select clients by this value.
                        endPointData.DeviceId = startFrameStreamCommand.CameraId;
                        endPointData.IsStreamStarted = true;
                        // The initial camera state comes from whether the integration server
                        // currently holds a connection for this id.
                        if (_brivenexIntegrationServer.ConnectedDevices.GetConnection(endPointData.DeviceId) != null)
                        {
                            endPointData.IsCameraConnected = true;
                        }
                        else
                        {
                            endPointData.IsCameraConnected = false;
                        }
                        respond = new StartFrameStreamRespond(ResultCode.Ok);
                        break;

                    case CommandCode.StopFrameStream:
                        var stopFrameStreamCommand = CommandBase.FromArray<StopFrameStreamCommand>(data);
                        // Unbinds the client, so later frames and events for the old camera no
                        // longer match it.
                        endPointData.DeviceId = String.Empty;
                        endPointData.IsStreamStarted = false;
                        respond = new StopFrameStreamRespond(ResultCode.Ok);
                        break;

                    case CommandCode.GetIsFrameStreamStarted:
                        var getIsFrameStreamStartedCommand = CommandBase.FromArray<GetIsFrameStreamStartedCommand>(data);
                        respond = new GetIsFrameStreamStartedRespond(endPointData.IsStreamStarted, ResultCode.Ok);
                        break;

                    case CommandCode.GetIsCameraConnected:
                        var getCameraConnectedCommand = CommandBase.FromArray<GetIsCameraConnectedCommand>(data);
                        respond = new GetIsCameraConnectedRespond(endPointData.IsCameraConnected, ResultCode.Ok);
                        break;

                }

                if (respond != null)
                {
                    var respondData = respond.AsArray();
                    // The response is written before any config frame below is queued, so the
                    // client receives its reply first.
                    SendRespondData(endPointData, respondData);

                    // After a stream starts, any cached H.264 SPS/PPS for the camera is queued so
                    // that a decoder can begin. The rebuilt frame takes its time and number fields
                    // from the cached media packet.
                    if (respond.Code == CommandCode.StartFrameStream)
                        {
                        var cameraConnectionData = _brivenexIntegrationServer.ConnectedDevices.GetConnection(endPointData.DeviceId);
                        if (cameraConnectionData?.MediaProtocolEndpointData.H264ConfigFrame != null)
                        {
                            var mediaPacket = cameraConnectionData.MediaProtocolEndpointData.H264ConfigFrame;
                            var configFrame = new Interaction.Frames.H264ConfigFrame(
                                mediaPacket.Gmt0Time,
                                mediaPacket.GmtOffset,
                                mediaPacket.Number,
                                endPointData.DeviceId,
                                new ReadOnlyCollection<byte>(mediaPacket.H264ConfigFrame.Pps),
                                new ReadOnlyCollection<byte>(mediaPacket.H264ConfigFrame.Sps));
                            // Sent through SendFrame, so every client bound to this camera
                            // receives the config frame, not only the one that just started
                            // streaming.
                            SendFrame(cameraConnectionData.DeviceId, configFrame);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                OnErrorEvent(e);
            }
        }

        private void _server_ErrorEvent(object sender, System.IO.ErrorEventArgs e)
        {
            OnErrorEvent(e.GetException());
        }

        /// <summary>
        /// Cancels the poll thread and waits for it before disposing its token source and handle,
        /// then disposes the TCP server and clears the event subscribers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_pollCheckThread != null && _pollCheckThread.IsAlive)
                {
                    _cancellationTokenSource.Cancel();
                    _threadFinishedWaitHandle.WaitOne();
                }

                _cancellationTokenSource.Dispose();
                _threadFinishedWaitHandle?.Dispose();

                _server.Dispose();

                DisconnectedEvent = null;
                ConnectedEvent = null;
            }
            base.Dispose(disposing);
        }
    }
}
