/*
 * Runs a device protocol on top of a BrivenexProtocolServer transport. The constructor subscribes
 * to the transport's events. Bytes received from the transport are matched to a connected device
 * and its account, then handed to the subclass's DataReceivedInternal. Connects, disconnects,
 * errors and IsStarted changes from the transport are raised again from this object and logged.
 * Address and Port are stored as text and parsed only in Start, so a change takes effect only at
 * the next Start after a Stop. Helpers give subclasses a random challenge string, two salted
 * SHA-256 hashes and a recursive lookup in an event menu tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using Flekosoft.Common.Network.Tcp;
using Melbevik.Integration.Brivenex.Json;

namespace Melbevik.Integration.Brivenex
{
    internal abstract class BrivenexProtocol : PropertyChangedErrorNotifyDisposableBase
    {
        /// <summary>
        /// Mixed into every input hashed by GetStraightHashString and GetReverseHashString, so
        /// changing it changes every hash those methods return.
        /// </summary>
        protected const string Salt = "SALT_PLACEHOLDER";
        private readonly BrivenexProtocolServer _server;
        private int _pollFailLimit;
        private int _pollWaitTimeout;

        protected BrivenexIntegrationServer Parent { get; }

        /// <summary>
        /// Each real change is pushed to the transport through SetPollFailLimit. The TCP transport
        /// ignores it; the WebSocket transport stores it on its server.
        /// </summary>
        public int PollFailLimit
        {
            get => _pollFailLimit;
            set
            {
                if (_pollFailLimit != value)
                {
                    _pollFailLimit = value;
                    _server.SetPollFailLimit(value);
                    OnPropertyChanged(nameof(PollFailLimit));
                }
            }
        }

        /// <summary>
        /// Pushed to the transport as its poll interval in milliseconds through SetPollIntervalMs,
        /// not as a separate wait timeout.
        /// </summary>
        public int PollWaitTimeoutMs
        {
            get => _pollWaitTimeout;
            set
            {
                if (_pollWaitTimeout != value)
                {
                    _pollWaitTimeout = value;
                    _server.SetPollIntervalMs(value);
                    OnPropertyChanged(nameof(PollWaitTimeoutMs));
                }
            }
        }

        public bool IsStarted => _server.IsStarted;

        public event EventHandler<ScannedDataEventArgs> ScannedDataEvent;

        protected void OnScannedDataEvent(DateTime dateTime, string stamp, string login, IPEndPoint remoteEndPoint, uint id, string deviceId, string data)
        {
            ScannedDataEvent?.Invoke(this, new ScannedDataEventArgs(dateTime, stamp, login, remoteEndPoint, id, deviceId, data));
        }

        public event EventHandler<EventEventArgs> EventEvent;

        protected void OnEventEvent(DateTime dateTime, string stamp, string login, IPEndPoint remoteEndPoint, uint id, string deviceId, string name, string type, string value)
        {
            EventEvent?.Invoke(this, new EventEventArgs(dateTime, stamp, login, remoteEndPoint, id, deviceId, name, type, value));
        }

        internal event EventHandler<ConnectionEventArgs> DisconnectedEvent;

        protected void OnDisconnectedEvent(ConnectionEventArgs e)
        {
            DisconnectedEvent?.Invoke(this, e);
        }

        internal event EventHandler<ConnectionEventArgs> ConnectedEvent;

        /// <summary>
        /// An exception from a ConnectedEvent handler is printed to the console and rethrown. It
        /// then reaches the transport's raising code, and the "Connected" log line in
        /// _server_ConnectedEvent is skipped.
        /// </summary>
        protected void OnConnectedEvent(ConnectionEventArgs e)
        {
            try
            {
                ConnectedEvent?.Invoke(this, e);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Default listen address. Any string is accepted here; it is only parsed in Start.
        /// </summary>
        string _address = "127.0.0.1";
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

        /// <summary>
        /// Kept as text and parsed as a ushort in Start. Non-numeric text or values outside 0–65535
        /// are rejected only there.
        /// </summary>
        string _port = "8080";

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

        protected BrivenexProtocol(BrivenexIntegrationServer brivenexIntegration, string instanceName, BrivenexProtocolServer server)
            : base(instanceName)
        {
            Parent = brivenexIntegration;
            _server = server;
            _server.ErrorEvent += _server_ErrorEvent;
            _server.PropertyChanged += _server_PropertyChanged;
            _server.DataReceivedEvent += _server_DataReceivedEvent;
            _server.ConnectedEvent += _server_ConnectedEvent;
            _server.DisconnectedEvent += _server_DisconnectedEvent;

            // The backing fields start at 0, so both setters see a change and push 3 and 1000 to
            // the transport. They must run after _server is assigned, because the setters call it.
            PollFailLimit = 3;
            PollWaitTimeoutMs = 1000;
        }

        private void _server_DisconnectedEvent(object sender, ConnectionEventArgs e)
        {
            OnDisconnectedEvent(e);
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>() { $"{this}: Disconnected: {e.RemoteEndPoint}" }, LogRecordLevel.Info));
        }

        private void _server_ConnectedEvent(object sender, ConnectionEventArgs e)
        {
            OnConnectedEvent(e);
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>() { $"{this}: Connected: {e.RemoteEndPoint}" }, LogRecordLevel.Info));
        }

        private void _server_ErrorEvent(object sender, ErrorEventArgs e)
        {
            OnErrorEvent(e.GetException());
            AppendExceptionLogMessage(e.GetException());
        }

        private void _server_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsStarted is relayed, under this class's own property name; all other transport
            // property changes are dropped.
            if (e.PropertyName == nameof(_server.IsStarted))
            {
                OnPropertyChanged(nameof(IsStarted));
            }
        }

        private void _server_DataReceivedEvent(object sender, NetworkDataEventArgs e)
        {
            // The device is looked up from the sending endpoint. account stays null whenever no
            // device is found, so DataReceivedInternal can receive null for either argument.
            EndpointData data = Parent.ConnectedDevices.GetConnectionByRemoteEndpoint(e.RemoteEndPoint);
            AccountData account = null;
            if (data != null)
            {
                account = Parent.Accounts.GetAccount(data.Username);
            }
            // Failures in the subclass are logged here instead of propagating back into the
            // transport's data event. A ThreadAbortException is caught first so it is not logged
            // as an error.
            try
            {
                DataReceivedInternal(account, data, e);
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                AppendExceptionLogMessage(ex);
            }
        }

        /// <summary>
        /// Depth-first search: each submenu is searched fully before later siblings, and the first
        /// Event whose id matches wins. Items that are neither Menu nor Event are skipped, and null
        /// is returned when nothing matches, including for an empty list. Example: for
        /// [Menu{list:[Event{id:5}]}, Event{id:5}] with id 5, the nested event is returned.
        /// </summary>
        protected Event FindEvent(List<object> list, int id)
        {
            foreach (var obj in list)
            {
                if (obj is Menu submenu)
                {
                    Event e = FindEvent(submenu.list, id);
                    if (e != null)
                    {
                        return e;
                    }
                }

                if (obj is Event ev)
                {
                    if (ev.id == id)
                    {
                        return ev;
                    }
                }
            }

            return null;
        }

        protected abstract void DataReceivedInternal(AccountData accountData, EndpointData endpointData, NetworkDataEventArgs e);

        internal void Start()
        {
            if (_server.IsStarted)
            {
                return;
            }

            if (!IPAddress.TryParse(Address, out IPAddress address))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { $"{InstanceName}: Can't parse Address." }, LogRecordLevel.Error));
                return;
            }

            if (!ushort.TryParse(Port, out var port))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { $"{InstanceName}: Can't parse Port." }, LogRecordLevel.Error));
                return;
            }

            if (address != null)
            {
                List<TcpServerLocalEndpoint> endpoints = new List<TcpServerLocalEndpoint>();
                endpoints.Add(new TcpServerLocalEndpoint(new IPEndPoint(address, port), 255));

                _server.Start(endpoints);
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { $"{InstanceName}: Started." }, LogRecordLevel.Debug));
            }
        }

        /// <summary>
        /// Stops the transport and logs without first checking IsStarted.
        /// </summary>
        internal virtual void Stop()
        {
            _server.Stop();

            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>() { $"{InstanceName}: Stopped." }, LogRecordLevel.Debug));
        }

        /// <summary>
        /// A null remote endpoint is ignored, and the transport's boolean result is discarded.
        /// </summary>
        internal virtual void DisconnectClient(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            if (remoteEndPoint == null)
            {
                return;
            }

            _server.DisconnectClient(localEndPoint, remoteEndPoint);
        }

        protected void SendData(byte[] data, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            _server.SendData(data, localEndPoint, remoteEndPoint);
        }

        /// <summary>
        /// 32 bytes from the cryptographic RNG, Base64-encoded into a 44-character string that ends
        /// in one '=' pad.
        /// </summary>
        protected string GenerateRandomString()
        {
            byte[] array = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(array);
            }
            return Convert.ToBase64String(array);
        }

        /// <summary>
        /// First hashes Salt + password to 64 lowercase hex characters. Then it hashes randomString
        /// + Salt + that hex and returns the result as 64 lowercase hex characters.
        /// </summary>
        protected string GetStraightHashString(string randomString, string password)
        {
            SHA256Managed managed = new SHA256Managed();
            byte[] passwordByte = Encoding.UTF8.GetBytes(Salt + password);
            string passwordHash = BitConverter.ToString(managed.ComputeHash(passwordByte)).Replace("-", string.Empty).ToLower();
            string requestToHashStr = randomString + Salt + passwordHash;
            byte[] requestToHash = Encoding.UTF8.GetBytes(requestToHashStr);
            return BitConverter.ToString(managed.ComputeHash(requestToHash)).Replace("-", string.Empty).ToLower();
        }

        /// <summary>
        /// Uses the same inner password hash as GetStraightHashString, but the outer input is
        /// reversed to hex + Salt + randomString. The two methods therefore give different results
        /// for the same inputs.
        /// </summary>
        protected string GetReverseHashString(string randomString, string password)
        {
            SHA256Managed managed = new SHA256Managed();
            byte[] passwordByte = Encoding.UTF8.GetBytes(Salt + password);
            string passwordHash = BitConverter.ToString(managed.ComputeHash(passwordByte)).Replace("-", string.Empty).ToLower() + Salt + randomString;
            byte[] passwordHashByte = Encoding.UTF8.GetBytes(passwordHash);
            return BitConverter.ToString(managed.ComputeHash(passwordHashByte)).Replace("-", string.Empty).ToLower();
        }

        /// <summary>
        /// Disposes the owned transport and drops all subscribers of this class's events.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _server.Dispose();

                DisconnectedEvent = null;
                ConnectedEvent = null;
                EventEvent = null;
                ScannedDataEvent = null;
            }

            base.Dispose(disposing);
        }
    }
}
