// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Flekosoft.Common.Network.Tcp;

namespace Flekosoft.Common.Network.WebSocket
{
    /// <summary>
    /// WebSocket server (RFC 6455) on the TCP server: answers the HTTP Upgrade handshake (then HandshakeEvent), unmasks and
    /// reassembles client frames into one DataReceivedEvent per message, answers Ping and Close, and pings every client
    /// every PollIntervalMs, dropping it after PollFailLimit unanswered pings.
    /// </summary>
    public class WebSocketServer : TcpServerBase
    {
        private const string AcceptGuid = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";
        private readonly ConcurrentDictionary<(IPEndPoint, IPEndPoint), Client> _clients = new ConcurrentDictionary<(IPEndPoint, IPEndPoint), Client>();
        private readonly Timer _pingTimer;
        private int _pollIntervalMs = 1000;

        private class Client
        {
            public readonly List<byte> Buffer = new List<byte>();
            public bool Handshaken;
            public MemoryStream Message;
            public int MissedPongs;
        }

        public WebSocketServer()
        {
            _pingTimer = new Timer(PingClients, null, _pollIntervalMs, _pollIntervalMs);
        }

        public event EventHandler<ConnectionEventArgs> HandshakeEvent;
        public event EventHandler<DataReceivedEventArgs> DataReceivedEvent;

        public int PollFailLimit { get; set; } = 3;

        public int PollIntervalMs
        {
            get => _pollIntervalMs;
            set
            {
                _pollIntervalMs = value;
                _pingTimer.Change(value, value);
            }
        }

        public bool SendData(WebSocketOpcode opcode, byte[] data, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint, bool fin)
        {
            var frame = new List<byte> { (byte)((fin ? 0x80 : 0) | (int)opcode) };
            if (data.Length < 126)
            {
                frame.Add((byte)data.Length);
            }
            else if (data.Length <= ushort.MaxValue)
            {
                frame.Add(126);
                frame.Add((byte)(data.Length >> 8));
                frame.Add((byte)data.Length);
            }
            else
            {
                frame.Add(127);
                for (var shift = 56; shift >= 0; shift -= 8) frame.Add((byte)((long)data.Length >> shift));
            }
            frame.AddRange(data);
            return Write(frame.ToArray(), localEndPoint, remoteEndPoint);
        }

        protected override void OnConnectedEvent(ConnectionEventArgs e)
        {
            _clients[((IPEndPoint)e.LocalEndPoint, (IPEndPoint)e.RemoteEndPoint)] = new Client();
            base.OnConnectedEvent(e);
        }

        protected override void OnDisconnectedEvent(ConnectionEventArgs e)
        {
            _clients.TryRemove(((IPEndPoint)e.LocalEndPoint, (IPEndPoint)e.RemoteEndPoint), out _);
            base.OnDisconnectedEvent(e);
        }

        protected override void ProcessDataInternal(NetworkDataEventArgs e)
        {
            if (!_clients.TryGetValue((e.LocalEndPoint, e.RemoteEndPoint), out var client)) return;
            client.Buffer.AddRange(e.Data);
            if (!client.Handshaken && !Handshake(client, e.LocalEndPoint, e.RemoteEndPoint)) return;
            while (ReadFrame(client, e.LocalEndPoint, e.RemoteEndPoint))
            {
            }
        }

        private bool Handshake(Client client, IPEndPoint local, IPEndPoint remote)
        {
            var text = Encoding.UTF8.GetString(client.Buffer.ToArray());
            var end = text.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            if (end < 0) return false;
            client.Buffer.RemoveRange(0, Encoding.UTF8.GetByteCount(text.Substring(0, end + 4)));
            string key = null;
            foreach (var line in text.Substring(0, end).Split("\r\n"))
            {
                var colon = line.IndexOf(':');
                if (colon > 0 && line.Substring(0, colon).Trim().Equals("Sec-WebSocket-Key", StringComparison.OrdinalIgnoreCase))
                    key = line.Substring(colon + 1).Trim();
            }
            if (key == null)
            {
                Write(Encoding.ASCII.GetBytes("HTTP/1.1 400 Bad Request\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"), local, remote);
                DisconnectClient(local, remote);
                return false;
            }
            var accept = Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + AcceptGuid)));
            Write(Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n" +
                                          $"Sec-WebSocket-Accept: {accept}\r\n\r\n"), local, remote);
            client.Handshaken = true;
            HandshakeEvent?.Invoke(this, new ConnectionEventArgs(local, remote));
            return true;
        }

        /// <summary>Takes one whole frame off the buffer and acts on it; false while the frame is incomplete.</summary>
        private bool ReadFrame(Client client, IPEndPoint local, IPEndPoint remote)
        {
            var buffer = client.Buffer;
            if (buffer.Count < 2) return false;
            var fin = (buffer[0] & 0x80) != 0;
            var opcode = (WebSocketOpcode)(buffer[0] & 0x0F);
            var masked = (buffer[1] & 0x80) != 0;
            long length = buffer[1] & 0x7F;
            var position = 2;
            if (length >= 126)
            {
                var size = length == 126 ? 2 : 8;
                if (buffer.Count < 2 + size) return false;
                length = 0;
                for (var i = 0; i < size; i++) length = (length << 8) | buffer[2 + i];
                position += size;
            }
            var mask = new byte[4];
            if (masked)
            {
                if (buffer.Count < position + 4) return false;
                buffer.CopyTo(position, mask, 0, 4);
                position += 4;
            }
            if (buffer.Count < position + length) return false;
            var payload = new byte[length];
            for (var i = 0; i < length; i++) payload[i] = (byte)(buffer[position + i] ^ mask[i % 4]);
            buffer.RemoveRange(0, position + (int)length);

            switch (opcode)
            {
                case WebSocketOpcode.Ping:
                    SendData(WebSocketOpcode.Pong, payload, local, remote, true);
                    break;
                case WebSocketOpcode.Pong:
                    Interlocked.Exchange(ref client.MissedPongs, 0);
                    break;
                case WebSocketOpcode.ConnectionClose:
                    SendData(WebSocketOpcode.ConnectionClose, payload.Length >= 2 ? new[] { payload[0], payload[1] } : payload, local, remote, true);
                    DisconnectClient(local, remote);
                    return false;
                default:
                    if (opcode != WebSocketOpcode.ContinuationFrame) client.Message = new MemoryStream();
                    client.Message?.Write(payload, 0, payload.Length);
                    if (fin && client.Message != null)
                    {
                        var message = client.Message.ToArray();
                        client.Message = null;
                        DataReceivedEvent?.Invoke(this, new DataReceivedEventArgs(message, local, remote));
                    }
                    break;
            }
            return true;
        }

        private void PingClients(object state)
        {
            try
            {
                foreach (var pair in _clients)
                {
                    if (!pair.Value.Handshaken) continue;
                    if (Volatile.Read(ref pair.Value.MissedPongs) >= PollFailLimit)
                    {
                        DisconnectClient(pair.Key.Item1, pair.Key.Item2);
                        continue;
                    }
                    Interlocked.Increment(ref pair.Value.MissedPongs);
                    SendData(WebSocketOpcode.Ping, Array.Empty<byte>(), pair.Key.Item1, pair.Key.Item2, true);
                }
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
                _pingTimer.Dispose();
                HandshakeEvent = null;
                DataReceivedEvent = null;
            }
            base.Dispose(disposing);
        }
    }
}
