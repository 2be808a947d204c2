// Stand-in for the grabber device that the Grabber scanner provider (022 with its GrabberClient, 023) connects to:
// a TCP server on loopback that answers each {"Command":"Poll"} with its versions and sends a NewBercodeEvent for
// each barcode it is given. Written from the client's side of the protocol (019, 023): bare JSON objects, no framing.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace GrabberDevice
{
    public sealed class GrabberDeviceServer : IDisposable
    {
        readonly TcpListener _listener;
        readonly List<NetworkStream> _clients = new List<NetworkStream>();

        public GrabberDeviceServer(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Task.Run(AcceptLoop);
        }

        public int Port { get; }

        public string OsVersion { get; } = RuntimeInformation.OSDescription;

        public string ClientVersion { get; } = typeof(GrabberDeviceServer).Assembly.GetName().Version?.ToString();

        public event Action<string> Log;

        /// <summary>Sends {"Command":"Event","EventType":"NewBercodeEvent","Barcode":...} to every connected client.</summary>
        public void SendBarcode(string barcode)
        {
            Send($"{{\"Command\":\"Event\",\"EventType\":\"NewBercodeEvent\",\"Barcode\":{Text(barcode)}}}", null);
        }

        async Task AcceptLoop()
        {
            while (true)
            {
                System.Net.Sockets.TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                var stream = client.GetStream();
                lock (_clients) _clients.Add(stream);
                Log?.Invoke($"Connected: {client.Client.RemoteEndPoint}");
                _ = Task.Run(() => Receive(client, stream));
            }
        }

        /// <summary>Splits the bytes into JSON objects by brace depth (braces inside strings aside) and answers each Poll.</summary>
        async Task Receive(System.Net.Sockets.TcpClient client, NetworkStream stream)
        {
            var message = new List<byte>();
            int depth = 0;
            bool inString = false, escaped = false;
            var buffer = new byte[4096];
            try
            {
                int count;
                while ((count = await stream.ReadAsync(buffer)) > 0)
                {
                    for (var i = 0; i < count; i++)
                    {
                        var c = (char)buffer[i];
                        if (depth > 0) message.Add(buffer[i]);
                        if (inString)
                        {
                            if (escaped) escaped = false;
                            else if (c == '\\') escaped = true;
                            else if (c == '"') inString = false;
                        }
                        else if (c == '"') inString = true;
                        else if (c == '{' && depth++ == 0) message.Add(buffer[i]);
                        else if (c == '}' && depth > 0 && --depth == 0)
                        {
                            Handle(Encoding.UTF8.GetString(message.ToArray()), stream);
                            message.Clear();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            lock (_clients) _clients.Remove(stream);
            client.Dispose();
            Log?.Invoke("Disconnected");
        }

        void Handle(string json, NetworkStream stream)
        {
            string command;
            try
            {
                using var document = JsonDocument.Parse(json);
                command = document.RootElement.TryGetProperty("Command", out var value) ? value.GetString() : null;
            }
            catch (JsonException)
            {
                Log?.Invoke($"Not JSON: {json}");
                return;
            }
            if (command == "Poll")
                Send($"{{\"Command\":\"Poll\",\"OsVersion\":{Text(OsVersion)},\"ClientVersion\":{Text(ClientVersion)}}}", stream);
            else
                Log?.Invoke($"Unknown command: {json}");
        }

        /// <summary>A JSON string whose braces are escaped: the client counts every brace byte it receives.</summary>
        static string Text(string value) => JsonSerializer.Serialize(value ?? string.Empty).Replace("{", "\\u007B").Replace("}", "\\u007D");

        void Send(string json, NetworkStream only)
        {
            var bytes = Encoding.UTF8.GetBytes(json);
            List<NetworkStream> targets;
            lock (_clients) targets = only != null ? new List<NetworkStream> { only } : new List<NetworkStream>(_clients);
            foreach (var stream in targets)
            {
                try
                {
                    lock (stream) stream.Write(bytes);
                }
                catch (Exception)
                {
                    // the receive loop reports the loss
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (var stream in _clients) stream.Dispose();
                _clients.Clear();
            }
        }
    }
}
