// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Flekosoft.Common.Network.Tcp
{
    /// <summary>
    /// Listens on the given endpoints and keeps one reader thread per accepted connection: ConnectedEvent first,
    /// then the received chunks in order through ProcessDataInternal, then DisconnectedEvent exactly once.
    /// </summary>
    public abstract class TcpServerBase : PropertyChangedErrorNotifyDisposableBase
    {
        private readonly object _lock = new object();
        private readonly List<TcpListener> _listeners = new List<TcpListener>();
        private readonly Dictionary<(IPEndPoint, IPEndPoint), Connection> _connections = new Dictionary<(IPEndPoint, IPEndPoint), Connection>();
        private bool _isStarted;

        private class Connection
        {
            public Socket Socket;
            public IPEndPoint Local;
            public IPEndPoint Remote;
            public readonly object WriteLock = new object();
            public int Closed;
        }

        public event EventHandler<ConnectionEventArgs> ConnectedEvent;
        public event EventHandler<ConnectionEventArgs> DisconnectedEvent;
        public event EventHandler<EndPointArgs> StartListeningEvent;

        public bool IsStarted
        {
            get => _isStarted;
            private set
            {
                if (_isStarted == value) return;
                _isStarted = value;
                OnPropertyChanged(nameof(IsStarted));
            }
        }

        public void Start(ICollection<TcpServerLocalEndpoint> endpoints)
        {
            lock (_lock)
            {
                if (_isStarted) return;
                foreach (var endpoint in endpoints)
                {
                    try
                    {
                        var listener = new TcpListener(endpoint.EndPoint);
                        listener.Start(endpoint.Backlog);
                        _listeners.Add(listener);
                        StartListeningEvent?.Invoke(this, new EndPointArgs(listener.LocalEndpoint));
                        new Thread(() => AcceptLoop(listener)) { IsBackground = true, Name = $"{InstanceName} accept" }.Start();
                    }
                    catch (Exception e)
                    {
                        OnErrorEvent(e);
                    }
                }
                IsStarted = _listeners.Count > 0;
            }
        }

        public void Stop()
        {
            List<Connection> connections;
            lock (_lock)
            {
                foreach (var listener in _listeners) listener.Stop();
                _listeners.Clear();
                connections = _connections.Values.ToList();
                IsStarted = false;
            }
            foreach (var connection in connections) Close(connection);
        }

        public bool Write(byte[] data, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            var connection = Find(localEndPoint, remoteEndPoint);
            if (connection == null) return false;
            try
            {
                lock (connection.WriteLock)
                {
                    connection.Socket.Send(data);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DisconnectClient(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            var connection = Find(localEndPoint, remoteEndPoint);
            if (connection == null) return false;
            Close(connection);
            return true;
        }

        protected abstract void ProcessDataInternal(NetworkDataEventArgs e);

        protected virtual void OnConnectedEvent(ConnectionEventArgs e)
        {
            ConnectedEvent?.Invoke(this, e);
        }

        protected virtual void OnDisconnectedEvent(ConnectionEventArgs e)
        {
            DisconnectedEvent?.Invoke(this, e);
        }

        private Connection Find(IPEndPoint local, IPEndPoint remote)
        {
            if (local == null || remote == null) return null;
            lock (_lock)
            {
                return _connections.TryGetValue((local, remote), out var connection) ? connection : null;
            }
        }

        private void AcceptLoop(TcpListener listener)
        {
            while (true)
            {
                Socket socket;
                try
                {
                    socket = listener.AcceptSocket();
                }
                catch (Exception)
                {
                    return; // listener stopped
                }
                var connection = new Connection { Socket = socket, Local = (IPEndPoint)socket.LocalEndPoint, Remote = (IPEndPoint)socket.RemoteEndPoint };
                lock (_lock)
                {
                    if (!_listeners.Contains(listener))
                    {
                        socket.Close();
                        return;
                    }
                    _connections[(connection.Local, connection.Remote)] = connection;
                }
                new Thread(() => ReceiveLoop(connection)) { IsBackground = true, Name = $"{InstanceName} {connection.Remote}" }.Start();
            }
        }

        private void ReceiveLoop(Connection connection)
        {
            try
            {
                OnConnectedEvent(new ConnectionEventArgs(connection.Local, connection.Remote));
            }
            catch (Exception e)
            {
                OnErrorEvent(e);
            }
            var buffer = new byte[65536];
            while (Volatile.Read(ref connection.Closed) == 0)
            {
                int count;
                try
                {
                    count = connection.Socket.Receive(buffer);
                }
                catch (Exception)
                {
                    break;
                }
                if (count <= 0) break;
                try
                {
                    ProcessDataInternal(new NetworkDataEventArgs(buffer.Take(count).ToArray(), connection.Local, connection.Remote));
                }
                catch (Exception e)
                {
                    OnErrorEvent(e);
                }
            }
            Close(connection);
        }

        private void Close(Connection connection)
        {
            if (Interlocked.Exchange(ref connection.Closed, 1) != 0) return;
            lock (_lock)
            {
                _connections.Remove((connection.Local, connection.Remote));
            }
            try
            {
                connection.Socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
                // the peer may already be gone
            }
            connection.Socket.Close();
            try
            {
                OnDisconnectedEvent(new ConnectionEventArgs(connection.Local, connection.Remote));
            }
            catch (Exception e)
            {
                OnErrorEvent(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Stop();
                ConnectedEvent = null;
                DisconnectedEvent = null;
                StartListeningEvent = null;
            }
            base.Dispose(disposing);
        }
    }
}
