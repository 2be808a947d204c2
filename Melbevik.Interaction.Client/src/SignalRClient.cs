/*
 * A SignalR hub client that keeps one hub connection alive from a dedicated background thread and
 * turns hub messages into .NET events. Start stores the URL and a Basic credential and sets
 * IsStarted. The thread polls about every millisecond: while started and not connected it builds a
 * new connection and retries every ConnectInterval milliseconds on failure, and while stopped it
 * tears the connection down. IsConnected is shared between that thread, the hub's Closed callback
 * and the Send methods, which drop their payload unless it is true. Dispose cancels the thread and
 * waits for it before disconnecting and clearing every subscriber.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Flekosoft.Common;
using Flekosoft.Common.Logging;

namespace Melbevik.Interaction.Client
{
    /// <summary>
    /// Creating an instance immediately starts the connect thread, so every instance must be
    /// disposed for that thread to end; connecting only begins after Start.
    /// </summary>
    public class SignalRClient : PropertyChangedErrorNotifyDisposableBase
    {
        /// <summary>
        /// Cancelled only by Dispose; its token is passed to the connect thread and ends its loop.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Set by the connect thread as its last action, so Dispose can wait for the loop to finish
        /// before releasing resources.
        /// </summary>
        private readonly EventWaitHandle _threadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        /// <summary>
        /// Replaced by ConnectToServer on every attempt and set to null by DisconnectFromServer, so
        /// callers must check IsConnected rather than assume a live instance.
        /// </summary>
        private HubConnection _connection;
        private readonly Thread _connectThread;
        private int _connectInterval;
        private bool _isStarted;
        private bool _isConnected;
        /// <summary>
        /// Base64 of "username:password", sent as an HTTP Basic Authorization header on each new
        /// connection.
        /// </summary>
        private string _credential;
        private TimeSpan _handshakeTimeout;
        private TimeSpan _keepAliveInterval;
        private TimeSpan _serverTimeout;

        public SignalRClient()
        {
            // Defaults are assigned through the property setters, so PropertyChanged fires during
            // construction; the timeouts are stored only because no connection exists yet.
            _credential = string.Empty;

            IsConnected = false;
            IsStarted = false;
            ConnectInterval = 1000;
            ConnectionString = string.Empty;
            HandshakeTimeout = TimeSpan.FromSeconds(15);
            KeepAliveInterval = TimeSpan.FromSeconds(15);
            ServerTimeout = TimeSpan.FromSeconds(30);

            // The thread is started last, so the loop never sees unset fields.
            _connectThread = new Thread(ConnectThreadFunc);
            _connectThread.Start(_cancellationTokenSource.Token);
        }

        /// <summary>
        /// Empty until Start and again after Stop; ConnectToServer builds the hub URL from it.
        /// </summary>
        public string ConnectionString { get; protected set; }

        public bool IsStarted
        {
            get => _isStarted;
            // Started or Stopped is raised after PropertyChanged, and only on a real change, so
            // repeated Stop calls raise StoppedEvent once.
            protected set
            {
                if (_isStarted != value)
                {
                    _isStarted = value;
                    OnPropertyChanged(nameof(IsStarted));

                    if (_isStarted) OnStartedEvent();
                    else OnStoppedEvent();

                }
            }
        }

        public bool IsConnected
        {
            get => _isConnected;
            // Written by the connect thread, by DisconnectFromServer and by the hub's Closed
            // callback; going false while started makes the loop reconnect on its next pass.
            private set
            {
                if (_isConnected != value)
                {
                    _isConnected = value;
                    OnPropertyChanged(nameof(IsConnected));
                }
            }
        }

        /// <summary>
        /// Milliseconds the loop sleeps after a failed attempt; default 1000, so with a server down
        /// the client raises ReconnectingEvent about once a second.
        /// </summary>
        public int ConnectInterval
        {
            get => _connectInterval;
            set
            {
                if (_connectInterval != value)
                {
                    _connectInterval = value;
                    OnPropertyChanged(nameof(ConnectInterval));
                }
            }
        }

        public TimeSpan HandshakeTimeout
        {
            get => _handshakeTimeout;
            set
            {
                if (_handshakeTimeout != value)
                {
                    _handshakeTimeout = value;

                    // A live connection takes the new value at once; a later connection gets it
                    // from ConnectToServer.
                    if (_connection != null) _connection.HandshakeTimeout = _handshakeTimeout;

                    OnPropertyChanged(nameof(HandshakeTimeout));
                }
            }
        }

        public TimeSpan KeepAliveInterval
        {
            get => _keepAliveInterval;
            set
            {
                if (_keepAliveInterval != value)
                {
                    _keepAliveInterval = value;

                    if (_connection != null) _connection.KeepAliveInterval = _keepAliveInterval;

                    OnPropertyChanged(nameof(KeepAliveInterval));
                }
            }
        }

        public TimeSpan ServerTimeout
        {
            get => _serverTimeout;
            set
            {
                if (_serverTimeout != value)
                {
                    _serverTimeout = value;

                    if (_connection != null) _connection.ServerTimeout = _serverTimeout;

                    OnPropertyChanged(nameof(ServerTimeout));
                }
            }
        }

        /// <summary>
        /// Each pass checks cancellation first, then acts on IsStarted and IsConnected. A failed
        /// connect is followed by a ConnectInterval sleep, whereas a stopped client just idles on
        /// the 1 ms sleep. Cancellation ends the loop; any other exception goes to OnErrorEvent and
        /// the loop keeps running.
        /// </summary>
        private void ConnectThreadFunc(object o)
        {
            var cancellationToken = (CancellationToken)o;

            while (true)
            {
                try
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    Thread.Sleep(1);

                    if (!IsStarted)
                    {
                        if (IsConnected)
                            DisconnectFromServer();
                    }
                    else
                    {
                        // IsDisposed is checked so no new connection is started while the object
                        // is being disposed.
                        if (!IsConnected && !IsDisposed)
                        {
                            OnReconnectingEvent();

                            // ConnectToServer blocks this thread until the handshake succeeds or
                            // fails, so only one attempt runs at a time.
                            if (!ConnectToServer())
                                Thread.Sleep(ConnectInterval);
                        }
                    }
                }
                catch (OperationCanceledException) { break; }
                catch (ThreadAbortException) { break; }
                catch (Exception exception) { OnErrorEvent(exception);}
            }

            _threadFinishedWaitHandle.Set();
        }

        /// <summary>
        /// When already started, the old connection is torn down on the caller's thread before the
        /// new settings are stored, so the loop connects with the new URL and credential.
        /// </summary>
        public void Start(string connectionString, string username, string password)
        {
            if (IsStarted)
            {
                Stop();
                DisconnectFromServer();
            }

            // ISO-8859-1 bytes of "user:pass" encoded as Base64; for example username "a" and
            // password "b" give "a:b", the bytes 0x61 0x3A 0x62, and the credential "YTpi".
            _credential = Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));
            ConnectionString = connectionString;
            IsStarted = true;
        }

        /// <summary>
        /// Only clears the settings; the connect thread sees IsStarted false on its next pass and
        /// disconnects.
        /// </summary>
        public void Stop()
        {
            IsStarted = false;
            ConnectionString = string.Empty;
            _credential = string.Empty;
        }

        /// <summary>
        /// Hub Closed handler. The IsConnected guard means DisconnectedEvent fires once even when
        /// DisconnectFromServer already reported the disconnect. Clearing the flag makes the loop
        /// reconnect if the client is still started.
        /// </summary>
        private async Task Connection_Closed(Exception arg)
        {
            if (IsConnected)
            {
                IsConnected = false;
                OnDisconnectedEvent();
            }
        }

        /// <summary>
        /// This and the other Send methods start the hub invocation without awaiting it: they
        /// return before the server answers, and a call made while disconnected is dropped
        /// silently.
        /// </summary>
        public void SendOperatorCollectionsChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("OperatorCollectionChanged", changesJson);
        }

        public void SendOperatorChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("OperatorChanged", changesJson);
        }

        public void SendAreaCollectionsChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("AreaCollectionChanged", changesJson);
        }

        public void SendAreaChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("AreaChanged", changesJson);
        }

        public void SendScannerCollectionsChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("ScannerCollectionChanged", changesJson);
        }

        public void SendScannerChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("ScannerChanged", changesJson);
        }

        public void SendCameraCollectionsChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("CameraCollectionChanged", changesJson);
        }

        public void SendCameraChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("CameraChanged", changesJson);
        }

        public void SendAddLicense(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("AddLicense", changesJson);
        }

        public void SendPluginChanges(string changesJson)
        {
            if (IsConnected)
                _connection.InvokeAsync("PluginChanged", changesJson);
        }

        /// <summary>
        /// Each attempt disposes any previous connection and builds a fresh one, because settings
        /// such as URL and headers are fixed when the connection is built. The result becomes true
        /// only after StartAsync completes, and ConnectedEvent follows the flag change.
        /// </summary>
        private bool ConnectToServer()
        {
            try
            {
                if (_connection != null)
                {
                    _connection.DisposeAsync().AsTask().Wait();
                    _connection = null;
                }

                _connection = new HubConnectionBuilder()
                    .WithUrl(ConnectionString, options =>
                    {
                        // HTTP Basic scheme: "Basic " followed by the stored Base64 credential.
                        options.Headers.Add("Authorization", "Basic " + _credential);
                    })
                    .Build();

                // Subscribed before StartAsync so a close during or right after the handshake
                // still clears IsConnected.
                _connection.Closed += Connection_Closed;

                // Server method names are mapped to client events here; each string handler wraps
                // its JSON in StateSyncEventArgs.
                _connection.On<DateTime, LogRecordLevel, List<string>, ConsoleColor>("ReceiveLogMessage", OnReceivedLogRecordEvent);
                _connection.On<string>("OperatorCollectionsChanges", OnOperatorCollectionsChangesEvent);
                _connection.On<string>("OperatorChanges", OnOperatorChangesEvent);
                _connection.On<string>("AreaCollectionsChanges", OnAreaCollectionsChangesEvent);
                _connection.On<string>("AreaChanges", OnAreaChangesEvent);
                _connection.On<string>("ScannerCollectionsChanges", OnScannerCollectionsChangesEvent);
                _connection.On<string>("ScannerChanges", OnScannerChangesEvent);
                _connection.On<string>("CameraCollectionsChanges", OnCameraCollectionsChangesEvent);
                _connection.On<string>("CameraChanges", OnCameraChangesEvent);
                _connection.On<string>("LicenseChanges", OnLicenseChangesEvent);
                _connection.On<string>("GetPlugins", OnGetPluginsEvent);
                _connection.On<string>("PluginChanges", OnPluginChangesEvent);

                // Copies the current timeouts, because setters only update a connection that
                // already exists.
                _connection.HandshakeTimeout = HandshakeTimeout;
                _connection.KeepAliveInterval = KeepAliveInterval;
                _connection.ServerTimeout = ServerTimeout;

                // Blocks the connect thread until the handshake finishes or fails; failures are
                // reported through ConnectionFailEvent with the socket error code or the exception
                // message, and the method returns false.
                _connection.StartAsync().Wait();

                IsConnected = true;
                OnConnectedEvent();

                return true;
            }
            catch (System.Net.Sockets.SocketException exception)
            {
                OnConnectionFailEvent(exception.SocketErrorCode.ToString());
                return false;
            }
            catch (ThreadAbortException) { return false; }
            catch (Exception exception)
            {
                OnConnectionFailEvent(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Disposes the connection only if its state is Connected; in any other state the reference
        /// is simply dropped. DisconnectedEvent is raised only when IsConnected was true.
        /// </summary>
        private void DisconnectFromServer()
        {
            if (_connection != null)
            {
                if (_connection.State == HubConnectionState.Connected)
                    _connection.DisposeAsync().AsTask().Wait();

                _connection = null;
            }

            if (IsConnected)
            {
                IsConnected = false;
                OnDisconnectedEvent();
            }
        }

        public event EventHandler StartedEvent;
        private void OnStartedEvent() => StartedEvent?.Invoke(this, EventArgs.Empty);

        public event EventHandler StoppedEvent;
        private void OnStoppedEvent() => StoppedEvent?.Invoke(this, EventArgs.Empty);

        public event EventHandler ConnectedEvent;
        protected void OnConnectedEvent() => ConnectedEvent?.Invoke(this, EventArgs.Empty);

        public event EventHandler DisconnectedEvent;
        protected void OnDisconnectedEvent() => DisconnectedEvent?.Invoke(this, EventArgs.Empty);

        public event EventHandler ReconnectingEvent;
        protected void OnReconnectingEvent() => ReconnectingEvent?.Invoke(this, EventArgs.Empty);

        public event EventHandler<ConnectionFailEventArgs> ConnectionFailEvent;
        protected void OnConnectionFailEvent(string result) => ConnectionFailEvent?.Invoke(this, new ConnectionFailEventArgs(result));

        public event EventHandler<LogEventArgs> ReceivedLogRecordEvent;
        /// <summary>
        /// The hub sends the record fields separately; they are rebuilt into a LogRecord for
        /// subscribers.
        /// </summary>
        protected void OnReceivedLogRecordEvent(DateTime dateTime, LogRecordLevel logLevel, List<string> strings, ConsoleColor color) =>
            ReceivedLogRecordEvent?.Invoke(this, new LogEventArgs(new LogRecord(dateTime, strings, logLevel, color)));

	/// <summary>
	/// Raised with the JSON text the server sent for the operator collection.
	/// </summary>
	public event EventHandler<StateSyncEventArgs> OperatorCollectionsChangesEvent;
        protected void OnOperatorCollectionsChangesEvent(string stateJson) => OperatorCollectionsChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> OperatorChangesEvent;
        protected void OnOperatorChangesEvent(string stateJson) => OperatorChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> AreaCollectionsChangesEvent;
        protected void OnAreaCollectionsChangesEvent(string stateJson) => AreaCollectionsChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> AreaChangesEvent;
        protected void OnAreaChangesEvent(string stateJson) => AreaChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> ScannerCollectionsChangesEvent;
        protected void OnScannerCollectionsChangesEvent(string stateJson) => ScannerCollectionsChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> ScannerChangesEvent;
        protected void OnScannerChangesEvent(string stateJson) => ScannerChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> CameraCollectionsChangesEvent;
        protected void OnCameraCollectionsChangesEvent(string stateJson) => CameraCollectionsChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> CameraChangesEvent;
        protected void OnCameraChangesEvent(string stateJson) => CameraChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> LicenseChangesEvent;
        protected void OnLicenseChangesEvent(string stateJson) => LicenseChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public event EventHandler<StateSyncEventArgs> PluginChangesEvent;
        protected void OnPluginChangesEvent(string stateJson) => PluginChangesEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

         /// <summary>
         /// Raised when the server calls GetPlugins; the payload is passed on unparsed.
         /// </summary>
         public event EventHandler<StateSyncEventArgs> GetPluginsEvent;
        protected void OnGetPluginsEvent(string stateJson) => GetPluginsEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Waits at most 10 seconds; a connect attempt blocked in StartAsync can keep the
                // thread alive longer.
                if (_connectThread != null)
                {
                    if (_connectThread.IsAlive)
                    {
                        _cancellationTokenSource.Cancel();
                        _threadFinishedWaitHandle.WaitOne(10000);
                    }
                }

                _cancellationTokenSource.Dispose();
                // The wait handle is disposed only if the thread has ended, because a
                // still-running thread will call Set on it.
                if (!_connectThread.IsAlive) _threadFinishedWaitHandle?.Dispose();

                // Runs after the thread is stopped, so the loop cannot start a new connection
                // during teardown.
                DisconnectFromServer();

                // Subscribers are cleared so no event reaches them after disposal.
                StartedEvent = null;
                StoppedEvent = null;
                ConnectedEvent = null;
                DisconnectedEvent = null;
                ReconnectingEvent = null;
                ConnectionFailEvent = null;
                ReceivedLogRecordEvent = null;
		OperatorCollectionsChangesEvent = null;
                OperatorChangesEvent = null;
                AreaCollectionsChangesEvent = null;
                AreaChangesEvent = null;
                ScannerCollectionsChangesEvent = null;
                ScannerChangesEvent = null;
                CameraCollectionsChangesEvent = null;
                CameraChangesEvent = null;
                LicenseChangesEvent = null;
                PluginChangesEvent = null;
                GetPluginsEvent = null;
            }

            base.Dispose(disposing);
        }
    }
}
