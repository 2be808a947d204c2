/*
 * Base of one video-server connection (Ellevia or DalriRio). A background thread, started by the
 * derived class through StartConectionThread, calls ConnectToServer while Started is true and the
 * server is not connected, waits between failed attempts and raises ReconnectingEvent before each
 * retry; a connection lost later (Connected set to false by the derived class) is retried the same
 * way. When Started turns false the thread calls DisconnectFromServer. Dispose stops the thread.
 * A new server is Started; connection results are also written to the Logger's log file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using LanviRio.Integration.Velrodex.Common.Event;

namespace LanviRio.Integration.Velrodex.Common
{
    public abstract class GServer : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Pause between two connection attempts, and the longest the thread sleeps between checks.
        /// </summary>
        private const int ReconnectIntervalMs = 3000;

        private readonly AutoResetEvent _wakeUp = new AutoResetEvent(false);
        private Thread _connectionThread;
        private volatile bool _stopThread;
        private volatile bool _started = true;
        private volatile bool _connected;
        private bool _disposed;

        protected GServer(GType type, string address, string userName, string password)
        {
            GType = type;
            Address = address;
            UserName = userName;
            Password = password;
            ConnectionResult = GConnectResult.NotConnected;
            Channels = new List<GMediaChannel>();
        }

        public GType GType { get; }

        public string Address { get; }

        public string UserName { get; }

        public string Password { get; }

        /// <summary>
        /// Result of the last connection attempt.
        /// </summary>
        public GConnectResult ConnectionResult { get; protected set; }

        /// <summary>
        /// True while the server should be connected; the connection thread follows it.
        /// </summary>
        public bool Started
        {
            get { return _started; }
            set
            {
                if (_started == value) return;
                _started = value;
                OnPropertyChanged("Started");
                _wakeUp.Set();
            }
        }

        public bool Connected
        {
            get { return _connected; }
            protected set
            {
                if (_connected == value) return;
                _connected = value;
                if (value) ConnectionResult = GConnectResult.Ok;
                OnPropertyChanged("Connected");
                _wakeUp.Set();
            }
        }

        /// <summary>
        /// Media channels of the connected server (a copy taken at the call).
        /// </summary>
        public ReadOnlyCollection<GMediaChannel> MediaChannels
        {
            get
            {
                lock (Channels) return new List<GMediaChannel>(Channels).AsReadOnly();
            }
        }

        protected List<GMediaChannel> Channels { get; }

        protected void ClearMediaChannelsList()
        {
            GMediaChannel[] channels;
            lock (Channels)
            {
                channels = Channels.ToArray();
                Channels.Clear();
            }
            foreach (var channel in channels) channel.LiveStream?.Dispose();
        }

        protected void StartConectionThread()
        {
            if (_connectionThread != null) return;
            _connectionThread = new Thread(ConnectionThreadLoop)
            {
                IsBackground = true,
                Name = GType + " " + Address + " connection thread"
            };
            _connectionThread.Start();
        }

        private void ConnectionThreadLoop()
        {
            var reconnecting = false;
            while (!_stopThread)
            {
                try
                {
                    if (Started && !Connected)
                    {
                        if (reconnecting) OnReconnectingEvent();
                        reconnecting = !ConnectToServer(Address, UserName, Password);
                    }
                    else if (!Started && Connected)
                    {
                        DisconnectFromServer();
                        reconnecting = false;
                    }
                    else
                    {
                        // Connected: a later loss is retried as a reconnection. Stopped: nothing to retry.
                        reconnecting = Started;
                    }
                }
                catch (Exception e)
                {
                    Logger.AppendException(e);
                }
                _wakeUp.WaitOne(ReconnectIntervalMs);
            }
        }

        protected abstract bool ConnectToServer(string address, string userName, string password);

        protected abstract void DisconnectFromServer();

        protected abstract void FillMediaChannelsList();

        public abstract bool SendAction(string action);

        public abstract bool SendAction_SensorVideoAlarm(GMediaChannel channel, int left, int bottom, int right, int top, int objId, int maxX, int maxY, int adCell);

        public abstract bool SendAction_VideoResult(DateTime dateTime, Color color, GMediaChannel channel, string cameraPid, string personName);

        public abstract ReadOnlyCollection<GDataBaseData> GetDataBaseData(string sqlRequest, int maxDataRecords);

        public abstract int FindEventChannelGlobalNumByAction(string action);

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler ConnectedEvent;

        public event EventHandler DisconnectedEvent;

        public event EventHandler ReconnectingEvent;

        public event EventHandler<ConnectionFailEventArgs> ConnectionFailEvent;

        public event EventHandler SetupChanged;

        public event EventHandler<EventStartedEventArgs> EventStartedEvent;

        public event EventHandler<CustomActionReceivedEventArgs> CustomActionReceivedEvent;

        public event EventHandler<LogBarcodeDataReceivedEventArgs> LogBarcodeDataReceivedEvent;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnConnectedEvent()
        {
            Logger.Instance.AppendLog(GType + " " + Address + ": connected");
            ConnectedEvent?.Invoke(this, EventArgs.Empty);
        }

        protected void OnDisconnectedEvent()
        {
            DisconnectedEvent?.Invoke(this, EventArgs.Empty);
        }

        private void OnReconnectingEvent()
        {
            ReconnectingEvent?.Invoke(this, EventArgs.Empty);
        }

        protected void OnConnectionFailEvent(GConnectResult result)
        {
            Logger.Instance.AppendLog(GType + " " + Address + ": connection failed: " + result);
            ConnectionFailEvent?.Invoke(this, new ConnectionFailEventArgs(result));
        }

        protected void OnSetupChanged()
        {
            SetupChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void OnEventStartedEvent(ReadOnlyCollection<GDataBaseData> data)
        {
            EventStartedEvent?.Invoke(this, new EventStartedEventArgs(data));
        }

        protected void OnCustomActionReceivedEvent(string text, long number)
        {
            CustomActionReceivedEvent?.Invoke(this, new CustomActionReceivedEventArgs(text, number));
        }

        protected void OnLogBarcodeDataReceivedEvent(long areaId, string areaName, string barcode, GMediaChannel channel, long hash, string item, string order, string scanner, string shipment, DateTimeOffset timeStamp)
        {
            LogBarcodeDataReceivedEvent?.Invoke(this, new LogBarcodeDataReceivedEventArgs(areaId, areaName, barcode, channel, hash, item, order, scanner, shipment, timeStamp));
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            _stopThread = true;
            _wakeUp.Set();
            if (_connectionThread != null && _connectionThread != Thread.CurrentThread) _connectionThread.Join();
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;
            if (disposing)
            {
                ClearMediaChannelsList();
            }
            _disposed = true;
        }

        #endregion
    }
}
