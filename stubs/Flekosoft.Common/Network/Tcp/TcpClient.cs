// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Flekosoft.Common.Network.Tcp
{
    /// <summary>
    /// Reconnecting TCP client. While started it connects (again after every loss), reads up to ReadBufferSize bytes at a time
    /// into ProcessByteInternal (by default one DataReceivedEvent per byte) and, on another thread, calls Poll() every
    /// PollInterval ms; PollFailLimit failed polls in a row drop the connection, which is then made anew.
    /// </summary>
    public class TcpClient : PropertyChangedErrorNotifyDisposableBase
    {
        private const int ReconnectDelayMs = 1000;
        private readonly object _lock = new object();
        private IPEndPoint _endPoint;
        private CancellationTokenSource _cts;
        private Socket _socket;
        private bool _isStarted;
        private bool _isConnected;

        public event EventHandler<ConnectionEventArgs> ConnectedEvent;
        public event EventHandler<ConnectionEventArgs> DisconnectedEvent;
        public event EventHandler<NetworkDataEventArgs> DataReceivedEvent;

        public int PollFailLimit { get; set; } = 3;
        public int PollInterval { get; set; } = 1000;
        public int ReadBufferSize { get; set; } = 65536;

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

        public bool IsConnected
        {
            get => _isConnected;
            private set
            {
                if (_isConnected == value) return;
                _isConnected = value;
                OnPropertyChanged(nameof(IsConnected));
            }
        }

        /// <summary>Starts connecting to endPoint; while started to another endpoint the client is restarted.</summary>
        public void Start(IPEndPoint endPoint)
        {
            lock (_lock)
            {
                if (_isStarted && endPoint.Equals(_endPoint)) return;
                if (_isStarted) Stop();
                _endPoint = endPoint;
                _cts = new CancellationTokenSource();
                var token = _cts.Token;
                new Thread(() => ConnectionLoop(endPoint, token)) { IsBackground = true, Name = $"{InstanceName} connection" }.Start();
                IsStarted = true;
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                _cts?.Cancel();
                _cts = null;
                _socket?.Close();
                IsStarted = false;
            }
        }

        public bool SendData(byte[] data)
        {
            var socket = _socket;
            if (socket == null || !IsConnected) return false;
            try
            {
                lock (socket)
                {
                    socket.Send(data);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Checks the link; called on the poll thread while connected.</summary>
        protected virtual bool Poll()
        {
            return true;
        }

        protected virtual void ProcessByteInternal(NetworkDataEventArgs e)
        {
            foreach (var b in e.Data)
            {
                DataReceivedEvent?.Invoke(this, new NetworkDataEventArgs(new[] { b }, e.LocalEndPoint, e.RemoteEndPoint));
            }
        }

        private void ConnectionLoop(IPEndPoint endPoint, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                var socket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    socket.ConnectAsync(endPoint, token).AsTask().GetAwaiter().GetResult();
                }
                catch (Exception)
                {
                    socket.Close();
                    token.WaitHandle.WaitOne(ReconnectDelayMs);
                    continue;
                }
                lock (_lock)
                {
                    if (token.IsCancellationRequested)
                    {
                        socket.Close();
                        return;
                    }
                    _socket = socket;
                }
                RunConnection(socket, token);
                lock (_lock)
                {
                    if (_socket == socket) _socket = null;
                }
                token.WaitHandle.WaitOne(ReconnectDelayMs);
            }
        }

        private void RunConnection(Socket socket, CancellationToken token)
        {
            var local = (IPEndPoint)socket.LocalEndPoint;
            var remote = (IPEndPoint)socket.RemoteEndPoint;
            IsConnected = true;
            Raise(() => ConnectedEvent?.Invoke(this, new ConnectionEventArgs(local, remote)));
            var pollCts = new CancellationTokenSource();
            new Thread(() => PollLoop(socket, pollCts.Token)) { IsBackground = true, Name = $"{InstanceName} poll" }.Start();
            var buffer = new byte[Math.Max(1, ReadBufferSize)];
            while (!token.IsCancellationRequested)
            {
                int count;
                try
                {
                    count = socket.Receive(buffer);
                }
                catch (Exception)
                {
                    break;
                }
                if (count <= 0) break;
                var chunk = buffer.Take(count).ToArray();
                Raise(() => ProcessByteInternal(new NetworkDataEventArgs(chunk, local, remote)));
            }
            pollCts.Cancel();
            socket.Close();
            IsConnected = false;
            Raise(() => DisconnectedEvent?.Invoke(this, new ConnectionEventArgs(local, remote)));
        }

        private void PollLoop(Socket socket, CancellationToken token)
        {
            var fails = 0;
            while (!token.WaitHandle.WaitOne(PollInterval))
            {
                var ok = false;
                Raise(() => ok = Poll());
                fails = ok ? 0 : fails + 1;
                if (fails >= PollFailLimit && !token.IsCancellationRequested)
                {
                    socket.Close(); // the receive loop ends, reports the loss and connects again
                    return;
                }
            }
        }

        private void Raise(Action action)
        {
            try
            {
                action();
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
                DataReceivedEvent = null;
            }
            base.Dispose(disposing);
        }
    }
}
