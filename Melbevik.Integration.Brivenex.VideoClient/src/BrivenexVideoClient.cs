/*
 * Connects over TCP to a remote video service, splits the incoming byte stream into
 * length-prefixed packets, and dispatches command responses and events. Commands run one at a time
 * through ExecCmd: it builds the command by reflection, sends it, and blocks on a manual-reset
 * handle until ParseCommand stores the matching response and signals. Camera frame events are put
 * on a queue, and a dedicated thread raises them to subscribers, so frame handlers run outside the
 * receive path. A second thread copies the per-frame counters and timestamps gathered by
 * ParseEvent into change-notifying properties once a second. Both threads start in the constructor
 * and are cancelled and joined in Dispose.
 */
using Melbevik.Integration.Brivenex.Interaction;
using Melbevik.Integration.Brivenex.Interaction.Frames;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using Flekosoft.Common.Network.Tcp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace Melbevik.Integration.Brivenex.VideoClient
{
    public class BrivenexVideoClient : TcpClient
    {
        #region Constructor/Destructor (public/protected)

        /// <summary>
        /// Both background threads start here, before any connection exists, and run until Dispose
        /// cancels them; field initializers have already created their token sources and wait
        /// handles.
        /// </summary>
        public BrivenexVideoClient()
        {
            // Base-class polling settings; each poll is performed by the Poll override as a full
            // command round-trip.
            PollFailLimit = 3;
            PollInterval = 1000;
            _packetSendThread = new Thread(FrameDrawThreadFunc);
            _packetSendThread.Start(_packetSendThreadCancellationTokenSource.Token);
            // These handlers reset the packet framing state on connect and the statistics on
            // disconnect.
            ConnectedEvent += BrivenexVideoClient_ConnectedEvent;
            DisconnectedEvent += BrivenexVideoClient_DisconnectedEvent;
            ReadBufferSize = 512000;
            ClientName = "Client name";
            _statisticThread = new Thread(StatisticThreadFunc);
            _statisticThread.Start(_statisticThreadCancellationTokenSource.Token);
        }

        /// <summary>
        /// Both the internal accumulators and the published properties are cleared; clearing only
        /// the properties would let the statistics thread republish the stale internal values on
        /// its next tick.
        /// </summary>
        private void BrivenexVideoClient_DisconnectedEvent(object sender, EventArgs e)
        {
            _frameTimeInternal = default(DateTime);
            _frameGmt0TimeInternal = default(DateTime);
            _frameGmtOffsetInternal = default(TimeSpan);
            FrameGmt0Time = default(DateTime);
            FrameGmtOffset = default(TimeSpan);
            FrameTime = default(DateTime);
            _videoFrameRateInternal = 0;
            VideoFrameRate = 0;
            _audioFrameRateInternal = 0;
            AudioFrameRate = 0;
            _audioCodecInternal = FrameType.None;
            AudioCodec = FrameType.None;
            _videoCodecInternal = FrameType.None;
            VideoCodec = FrameType.None;
            IsDeviceConnected = false;
        }

        /// <summary>
        /// Drops any partial packet left from the previous connection and rearms the parser to
        /// expect a header; without this, leftover bytes would shift the framing of every following
        /// packet.
        /// </summary>
        private void BrivenexVideoClient_ConnectedEvent(object sender, ConnectionEventArgs e)
        {
            _readBufferList.Clear();
            _bytesToRead = PacketFabric.HeaderLength;
        }

        /// <summary>
        /// Delivers queued frames to NewDataPacketEvent on this thread, one per iteration, so
        /// handlers never run on the receive path; exceptions from handlers are swallowed and the
        /// loop continues.
        /// </summary>
        private void FrameDrawThreadFunc(Object o)
        {
            var cancelToken = (CancellationToken)o;
            while (true)
            {
                try
                {
                    if (_packetQueue.TryDequeue(out var packetEventArgs))
                    {
                        SendNewFrameEvent(packetEventArgs.Frame, packetEventArgs.DeviceId);
                    }
                    else
                    {
                        // Prevents a busy spin while the queue is empty, at the cost of up to
                        // about 1 ms extra latency per frame.
                        Thread.Sleep(1);
                    }
                    // Checked after every dequeue or sleep, so at most one more frame is delivered
                    // after cancellation and any frames still queued are dropped.
                    cancelToken.ThrowIfCancellationRequested();
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            // Dispose blocks without a timeout on this handle, so it must be set on every exit
            // path of the loop.
            _packetSendThreadFinishedWaitHandle.Set();
        }

        /// <summary>
        /// Publishes statistics once a second; because the sleep comes first, cancellation can take
        /// up to a second to be noticed.
        /// </summary>
        private void StatisticThreadFunc(Object o)
        {
            var cancelToken = (CancellationToken)o;
            while (true)
            {
                try
                {
                    Thread.Sleep(1000);
                    // When the base client is not started, rates and codecs are zeroed but the
                    // frame time values are left as they are.
                    if (!IsStarted)
                    {
                        VideoFrameRate = 0;
                        AudioFrameRate = 0;
                        VideoCodec = FrameType.None;
                        AudioCodec = FrameType.None;
                    }
                    else
                    {
                        FrameTime = _frameTimeInternal;
                        FrameGmt0Time = _frameGmt0TimeInternal;
                        FrameGmtOffset = _frameGmtOffsetInternal;
                        // Reads and resets the counter atomically, so the published value is the
                        // frame count of the last interval; e.g. 25 increments since the previous
                        // tick publish 25 and the next interval starts from 0.
                        VideoFrameRate = Interlocked.Exchange(ref _videoFrameRateInternal, 0);
                        AudioFrameRate = Interlocked.Exchange(ref _audioFrameRateInternal, 0);
                        VideoCodec = _videoCodecInternal;
                        AudioCodec = _audioCodecInternal;
                    }
                    cancelToken.ThrowIfCancellationRequested();
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (Exception ex)
                {
                    OnErrorEvent(ex);
                }
            }
            _statisticThreadFinishedWaitHandle.Set();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Accepts only a literal IP address; a host name fails to parse and returns false without
        /// starting. True means the base client was started, not that a connection exists.
        /// </summary>
        public bool Start()
        {
            if (!IPAddress.TryParse(RemoteTcpAddress, out IPAddress iPAddress))
            {
                return false;
            }
            base.Start(new IPEndPoint(iPAddress, RemoteTcpPort));
            return true;
        }

        /// <summary>
        /// The stop command goes out before the connection is closed; if not connected, its result
        /// is ignored, but the statistics are still reset.
        /// </summary>
        public void Stop()
        {
            StopFrameStream();
            base.Stop();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Returns true only when the poll round-trip ended in Ok; a timeout, missing connection or
        /// any error counts as a failed poll.
        /// </summary>
        protected override bool Poll()
        {
            if (SendPoll() == ResultCode.Ok)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Read only by Start, so a change takes effect on the next Start.
        /// </summary>
        public string RemoteTcpAddress
        {
            get { return _remoteTcpAddress; }
            set
            {
                if (_remoteTcpAddress != value)
                {
                    _remoteTcpAddress = value;
                    OnPropertyChanged(nameof(RemoteTcpAddress));
                }
            }
        }

        public int RemoteTcpPort
        {
            get { return _remoteTcpPort; }
            set
            {
                if (_remoteTcpPort != value)
                {
                    _remoteTcpPort = value;
                    OnPropertyChanged(nameof(RemoteTcpPort));
                }
            }
        }

        /// <summary>
        /// Milliseconds ExecCmd waits for a response; it is read once per command, before the lock,
        /// so a change during a wait does not affect that wait.
        /// </summary>
        public int Timeout
        {
            get { return _timeout; }
            set
            {
                if (_timeout != value)
                {
                    _timeout = value;
                    OnPropertyChanged(nameof(Timeout));
                }
            }
        }

        /// <summary>
        /// Sent as the argument of every poll command.
        /// </summary>
        public string ClientName
        {
            get { return _clientName; }
            set
            {
                if (_clientName != value)
                {
                    _clientName = value;
                    OnPropertyChanged(nameof(ClientName));
                }
            }
        }

        /// <summary>
        /// Published by the statistics thread from the last frame's local time, so it can lag the
        /// stream by up to a second.
        /// </summary>
        public DateTime FrameTime
        {
            get => _frameTime;
            internal set
            {
                if (_frameTime != value)
                {
                    _frameTime = value;
                    OnPropertyChanged(nameof(FrameTime));
                }
            }
        }

        public DateTime FrameGmt0Time
        {
            get => _frameGmt0Time;
            internal set
            {
                if (_frameGmt0Time != value)
                {
                    _frameGmt0Time = value;
                    OnPropertyChanged(nameof(FrameGmt0Time));
                }
            }
        }

        public TimeSpan FrameGmtOffset
        {
            get => _frameGmtOffset;
            internal set
            {
                if (_frameGmtOffset != value)
                {
                    _frameGmtOffset = value;
                    OnPropertyChanged(nameof(FrameGmtOffset));
                }
            }
        }

        /// <summary>
        /// Number of H264 or Mpeg4 frames counted in the last statistics interval.
        /// </summary>
        public int VideoFrameRate
        {
            get => _videoFrameRate;
            internal set
            {
                if (_videoFrameRate != value)
                {
                    _videoFrameRate = value;
                    OnPropertyChanged(nameof(VideoFrameRate));
                }
            }
        }

        /// <summary>
        /// Number of Mp3 or G726_16 frames counted in the last statistics interval; AAC frames are
        /// not counted.
        /// </summary>
        public int AudioFrameRate
        {
            get => _audioFrameRate;
            internal set
            {
                if (_audioFrameRate != value)
                {
                    _audioFrameRate = value;
                    OnPropertyChanged(nameof(AudioFrameRate));
                }
            }
        }

        public FrameType AudioCodec
        {
            get => _audioCodec;
            internal set
            {
                if (!Equals(_audioCodec, value))
                {
                    _audioCodec = value;
                    OnPropertyChanged(nameof(AudioCodec));
                }
            }
        }

        public FrameType VideoCodec
        {
            get => _videoCodec;
            internal set
            {
                if (!Equals(_videoCodec, value))
                {
                    _videoCodec = value;
                    OnPropertyChanged(nameof(VideoCodec));
                }
            }
        }

        /// <summary>
        /// Set by camera connect/disconnect events and by GetIsCameraConnected; cleared by
        /// StopFrameStream and on TCP disconnect.
        /// </summary>
        public bool IsDeviceConnected
        {
            get => _isDeviceConnected;
            internal set
            {
                if (!Equals(_isDeviceConnected, value))
                {
                    _isDeviceConnected = value;
                    OnPropertyChanged(nameof(IsDeviceConnected));
                }
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Byte-wise framing state machine: _bytesToRead first equals the header length; once that
        /// many bytes are buffered, the header yields the total packet length, compared against the
        /// whole buffer including the header. When the buffer reaches it, the packet is parsed and
        /// the state resets. Because bytes are handled one at a time, a chunk may hold several
        /// packets or end mid-packet; e.g. with a 100-byte packet, parsing happens on its 100th
        /// byte and the next byte starts a new header.
        /// </summary>
        protected override void ProcessByteInternal(NetworkDataEventArgs e)
        {
            int i = 0;
            foreach (var b in e.Data)
            {
                _readBufferList.Add(b);
                i++;
                if (_bytesToRead <= _readBufferList.Count)
                {
                    if (_bytesToRead == PacketFabric.HeaderLength)
                    {
                        _bytesToRead = PacketFabric.GetPacketLength(_readBufferList.ToArray());
                    }
                    else
                    {
                        PacketType type;
                        try
                        {
                            // Packets of types other than Command and Event are ignored; a parse
                            // failure is swallowed and the buffer is still reset below, so a bad
                            // packet is dropped and framing resumes at the next byte.
                            var payload = PacketFabric.GetPacketPayload(_readBufferList.ToArray(), out type);
                            switch (type)
                            {
                                case PacketType.Command:
                                    ParseCommand(payload);
                                    break;
                                case PacketType.Event:
                                    ParseEvent(payload);
                                    break;
                            }
                        }
                        catch (Exception)
                        {

                            //ignored
                        }
                        _readBufferList.Clear();
                        _bytesToRead = PacketFabric.HeaderLength;
                    }
                }
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Matches a response to the command ExecCmd is waiting for. A mismatched code is logged
        /// and dropped without signalling, so the waiting command times out. Codes not listed leave
        /// _respond null, so the waiter gets Error.
        /// </summary>
        private void ParseCommand(byte[] data)
        {
            try
            {
                var respondCommandCode = CommandBase.GetCommandCode(data);
                // Read once into a local because ExecCmd may set the field to null concurrently
                // after a timeout.
                var sentCmd = _sentCmd;
                if (sentCmd != null && respondCommandCode != sentCmd.Code)
                {
                    Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>
                        {
                            $"{InstanceName}: ParseCommand Error: Got respond {respondCommandCode} while sent {sentCmd.Code}"
                        },
                        LogRecordLevel.ErrorLevel));
                    return;
                }
                switch (respondCommandCode)
                {
                    case CommandCode.Poll:
                        _respond = CommandBase.FromArray<PollRespond>(data);
                        break;
                    case CommandCode.StartFrameStream:
                        _respond = CommandBase.FromArray<StartFrameStreamRespond>(data);
                        break;
                    case CommandCode.StopFrameStream:
                        _respond = CommandBase.FromArray<StopFrameStreamRespond>(data);
                        break;
                    case CommandCode.GetIsFrameStreamStarted:
                        _respond = CommandBase.FromArray<GetIsFrameStreamStartedRespond>(data);
                        break;
                    case CommandCode.GetIsCameraConnected:
                        _respond = CommandBase.FromArray<GetIsCameraConnectedRespond>(data);
                        break;
                }

                // Null-conditional because Dispose closes and nulls the handle.
                _respondWh?.Set();
            }
            catch (Exception ex)
            {
                OnErrorEvent(ex);
            }
        }

        /// <summary>
        /// Camera connect/disconnect events update IsDeviceConnected and raise their events
        /// synchronously here; frame events are queued for the delivery thread and feed the
        /// statistics.
        /// </summary>
        private void ParseEvent(byte[] data)
        {
            try
            {
                var eventCode = CommandBase.GetCommandCode(data);
                switch (eventCode)
                {
                    case CommandCode.CameraConnected:
                        var cameraConnectedEvent = CommandBase.FromArray<CameraConnectedEvent>(data);
                        IsDeviceConnected = true;
                        OnCameraConnectedEvent(cameraConnectedEvent.CameraId);
                        break;
                    case CommandCode.CameraDisconnected:
                        var cameraDisconnectedEvent = CommandBase.FromArray<CameraDisconnectedEvent>(data);
                        IsDeviceConnected = false;
                        OnCameraDisconnectedEvent(cameraDisconnectedEvent.CameraId);
                        break;
                    case CommandCode.CameraFrame:
                        var frameEvent = CommandBase.FromArray<CameraFrameEvent>(data);
                        // Every frame is queued for delivery, including AAC frames, which do not
                        // change the rate counters or codecs.
                        _packetQueue.Enqueue(new FrameEventArgs(frameEvent.Frame, frameEvent.CameraId));
                        switch (frameEvent.Frame.FrameType)
                        {
                            case FrameType.Mpeg4:
                            case FrameType.H264:
                                Interlocked.Increment(ref _videoFrameRateInternal);
                                _videoCodecInternal = frameEvent.Frame.FrameType;
                                break;
                            case FrameType.Mp3:
                            case FrameType.G726_16:
                                Interlocked.Increment(ref _audioFrameRateInternal);
                                _audioCodecInternal = frameEvent.Frame.FrameType;
                                break;
                            case FrameType.AacAdts:
                                break;
                            case FrameType.AacRaw:
                                break;
                        }
                        // Updated for every frame; the statistics thread publishes whichever
                        // frame's values are current at its tick.
                        _frameTimeInternal = frameEvent.Frame.GetLocalTime();
                        _frameGmt0TimeInternal = frameEvent.Frame.TimeGmt0;
                        _frameGmtOffsetInternal = frameEvent.Frame.GmtOffset;
                        break;
                }
            }
            catch (Exception ex)
            {
                OnErrorEvent(ex);
            }
        }

        /// <summary>
        /// The lock keeps exactly one command in flight, which ParseCommand's code matching relies
        /// on. The constructor is chosen by the exact runtime types of inArgs, so every argument
        /// must be non-null. Returns ClientIsNotStarted when not connected; Error when no
        /// constructor matches, the send fails or no response was stored; ResultTimeout when no
        /// signal arrives within the timeout.
        /// </summary>
        private ResultCode ExecCmd(Type command, object[] inArgs, out RespondBase respond)
        {
            respond = null;
            var timeout = Timeout;
            lock (CommandLockObject)
            {
                if (!IsConnected)
                {
                    return ResultCode.ClientIsNotStarted;
                }
                var types = new Type[inArgs.Length];
                for (var i = 0; i < inArgs.Length; i++)
                {
                    types[i] = inArgs[i].GetType();
                }
                var c = command.GetConstructor(types);
                if (c != null)
                {

                    _sentCmd = (CommandBase)c.Invoke(inArgs);
                }
                else
                {
                    _sentCmd = null;
                    return ResultCode.Error;
                }

                var array = _sentCmd.AsArray();
                // Cleared and reset before sending, so a stale response from an earlier command
                // cannot satisfy this wait and a fast reply cannot be lost by a reset after the
                // send.
                _respond = null;
                _respondWh?.Reset();
                if (!SendCommandData(array))
                {
                    return ResultCode.Error;
                }
                // After Dispose the handle is null, so no wait happens and the null response below
                // yields Error.
                if (_respondWh != null)
                {
                    if (!_respondWh.WaitOne(timeout))
                    {
                        _sentCmd = null;
                        return ResultCode.ResultTimeout;
                    }
                }

                if (_respond == null)
                {
                    _sentCmd = null;
                    return ResultCode.Error;
                }

                respond = _respond;
                _sentCmd = null;
                return ResultCode.Ok;
            }
        }

        private bool SendCommandData(Byte[] array)
        {
            // Wraps the command payload in a packet marked as Command, the type
            // ProcessByteInternal routes to ParseCommand.
            var arrayToSend = PacketFabric.CreatePacket(array, PacketType.Command);
            return SendData(arrayToSend);
        }

        private ResultCode SendPoll()
        {
            return ExecCmd(typeof(PollCommand), new object[] { ClientName }, out _);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Ok only confirms a matching response arrived; the response content is not inspected.
        /// Frames then arrive as CameraFrame events.
        /// </summary>
        public ResultCode StartFrameStream(string cameraId)
        {
            return ExecCmd(typeof(StartFrameStreamCommand), new object[] { cameraId }, out _);
        }

        /// <summary>
        /// The statistics and IsDeviceConnected are reset whatever the command's result, even when
        /// not connected.
        /// </summary>
        public ResultCode StopFrameStream()
        {
            ResultCode resultCode = ExecCmd(typeof(StopFrameStreamCommand), Array.Empty<object>(), out _);
            _videoFrameRateInternal = 0;
            VideoFrameRate = 0;
            _audioFrameRateInternal = 0;
            AudioFrameRate = 0;
            _audioCodecInternal = FrameType.None;
            AudioCodec = FrameType.None;
            _videoCodecInternal = FrameType.None;
            VideoCodec = FrameType.None;
            IsDeviceConnected = false;
            _frameTimeInternal = default(DateTime);
            _frameGmt0TimeInternal = default(DateTime);
            _frameGmtOffsetInternal = default(TimeSpan);
            FrameGmt0Time = default(DateTime);
            FrameGmtOffset = default(TimeSpan);
            FrameTime = default(DateTime);
            return resultCode;
        }

        /// <summary>
        /// value stays false on any failure; Error is also returned if the stored response has an
        /// unexpected type.
        /// </summary>
        public ResultCode GetStartedState(string cameraId, out bool value)
        {
            value = false;
            var result = ExecCmd(typeof(GetIsFrameStreamStartedCommand), new object[] { cameraId }, out var respond);
            if (result == ResultCode.Ok)
            {
                if (respond is GetIsFrameStreamStartedRespond resp)
                {
                    value = resp.Value;
                    return ResultCode.Ok;
                }
                return ResultCode.Error;
            }
            return result;
        }

        public ResultCode GetIsCameraConnected(string cameraId, out bool value)
        {
            value = false;
            var result = ExecCmd(typeof(GetIsCameraConnectedCommand), new object[] { cameraId }, out var respond);
            if (result == ResultCode.Ok)
            {
                if (respond is GetIsCameraConnectedRespond resp)
                {
                    value = resp.Value;
                    // Keeps IsDeviceConnected in step with the device's answer, besides the camera
                    // events.
                    IsDeviceConnected = value;
                    return ResultCode.Ok;
                }
                return ResultCode.Error;
            }
            return result;
        }

        #endregion

        #region Events handling
        /// <summary>
        /// Raised on the frame delivery thread, not on the thread that received the data.
        /// </summary>
        public event EventHandler<FrameEventArgs> NewDataPacketEvent;

        protected void SendNewFrameEvent(Melbevik.Integration.Brivenex.Interaction.Frames.Frame frame, string deviceId)
        {
            NewDataPacketEvent?.Invoke(this, new FrameEventArgs(frame, deviceId));
        }

        /// <summary>
        /// Raised synchronously from ParseEvent during receive processing, so slow handlers delay
        /// packet parsing.
        /// </summary>
        public event EventHandler<CameraEventArgs> CameraConnectedEvent;

        protected void OnCameraConnectedEvent(string deviceId)
        {
            CameraConnectedEvent?.Invoke(this, new CameraEventArgs(deviceId));
        }

        public event EventHandler<CameraEventArgs> CameraDisconnectedEvent;

        protected void OnCameraDisconnectedEvent(string deviceId)
        {
            CameraDisconnectedEvent?.Invoke(this, new CameraEventArgs(deviceId));
        }
        #endregion

        #region Disposable support

        /// <summary>
        /// Serializes ExecCmd so command, response slot and wait handle are used by one command at
        /// a time.
        /// </summary>
        private readonly Object CommandLockObject = new object();

        private string _remoteTcpAddress = "127.0.0.1";
        private int _remoteTcpPort = 8082;

        private int _timeout = 1500;
        private string _clientName = string.Empty;

        #region Statistic

        /// <summary>
        /// Written by ParseEvent and read by the statistics thread; the two counters are changed
        /// only through Interlocked.
        /// </summary>
        private DateTime _frameGmt0TimeInternal;
        private TimeSpan _frameGmtOffsetInternal;
        private DateTime _frameTimeInternal;
        private int _videoFrameRateInternal;
        private int _audioFrameRateInternal;
        private FrameType _audioCodecInternal;
        private FrameType _videoCodecInternal;

        /// <summary>
        /// Backing fields of the published, change-notifying properties.
        /// </summary>
        private DateTime _frameGmt0Time;
        private TimeSpan _frameGmtOffset;
        private DateTime _frameTime;
        private int _videoFrameRate;
        private int _audioFrameRate;
        private FrameType _audioCodec = FrameType.None;
        private FrameType _videoCodec = FrameType.None;
        private bool _isDeviceConnected = false;

        private readonly CancellationTokenSource _statisticThreadCancellationTokenSource = new CancellationTokenSource();
        private readonly EventWaitHandle _statisticThreadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        private readonly Thread _statisticThread;

        #endregion

        /// <summary>
        /// Command awaiting a response, or null when none is in flight.
        /// </summary>
        Melbevik.Integration.Brivenex.Interaction.CommandBase _sentCmd;
        /// <summary>
        /// Response stored by ParseCommand for the command in flight.
        /// </summary>
        Melbevik.Integration.Brivenex.Interaction.RespondBase _respond;

        /// <summary>
        /// Frames handed from ParseEvent to the delivery thread.
        /// </summary>
        private readonly ConcurrentQueue<FrameEventArgs> _packetQueue = new ConcurrentQueue<FrameEventArgs>();
        private readonly CancellationTokenSource _packetSendThreadCancellationTokenSource = new CancellationTokenSource();
        private readonly EventWaitHandle _packetSendThreadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

        private readonly Thread _packetSendThread;

        /// <summary>
        /// Signalled by ParseCommand when a response is stored; ExecCmd resets it before each send.
        /// </summary>
        private EventWaitHandle _respondWh = new ManualResetEvent(false);

        /// <summary>
        /// Bytes of the packet being assembled, header included.
        /// </summary>
        private readonly List<byte> _readBufferList = new List<byte>();
        /// <summary>
        /// Buffer size at which the next framing step runs: the header length, then the packet's
        /// total length.
        /// </summary>
        private int _bytesToRead = PacketFabric.HeaderLength;

        /// <summary>
        /// The stream and connection are stopped first while the threads still run; each thread is
        /// then cancelled and waited for before its token source and handle are disposed, since
        /// disposing earlier could make the thread's token check or Set throw.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopFrameStream();
                Stop();

                if ((_packetSendThread != null) && _packetSendThread.IsAlive)
                {
                    _packetSendThreadCancellationTokenSource.Cancel();
                    // -1 waits indefinitely, so a frame handler that never returns blocks Dispose.
                    _packetSendThreadFinishedWaitHandle.WaitOne(-1);
                }
                _packetSendThreadCancellationTokenSource.Dispose();
                _packetSendThreadFinishedWaitHandle?.Dispose();

                if ((_statisticThread != null) && _statisticThread.IsAlive)
                {
                    _statisticThreadCancellationTokenSource.Cancel();
                    _statisticThreadFinishedWaitHandle.WaitOne(-1);
                }
                _statisticThreadCancellationTokenSource.Dispose();
                _statisticThreadFinishedWaitHandle?.Dispose();

                if (_respondWh != null)
                {
                    _respondWh.Close();
                    _respondWh = null;
                }
                // Clearing the events drops references to subscribers.
                NewDataPacketEvent = null;
                CameraConnectedEvent = null;
                CameraDisconnectedEvent = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
