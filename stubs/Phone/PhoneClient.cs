// Stand-in for the phone app (a device) that the Brivenex integration (009) serves: it logs in on the control
// WebSocket and on the media TCP port with an account's login and password, answers the bind request, reports its
// state, and sends scans, events and H264 packets of its own making. Written from the server's side of the protocol.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace Phone
{
    public sealed class PhoneClient : IDisposable
    {
        public const string Salt = "SALT_PLACEHOLDER";

        // Parameter sets and a key frame of this stand-in's own making (not a real encoder's output).
        static readonly byte[] Sps = { 0x67, 0x42, 0xC0, 0x1E, 0xD9, 0x00, 0xA0, 0x47, 0xFE, 0xC8 };
        static readonly byte[] Pps = { 0x68, 0xCE, 0x3C, 0x80 };
        static readonly byte[] KeyFrame = { 0x00, 0x00, 0x00, 0x01, 0x65, 0x88, 0x84, 0x00, 0x33, 0xFF, 0xFE, 0xF6, 0xF0 };
        // A 1x1 JPEG's markers only: enough to stand for a photo.
        static readonly byte[] Photo = { 0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x10, 0x4A, 0x46, 0x49, 0x46, 0x00, 0xFF, 0xD9 };

        readonly string _host;
        readonly int _controlPort;
        readonly int _mediaPort;
        readonly string _password;
        readonly byte[] _deviceId = RandomNumberGenerator.GetBytes(32);
        readonly ClientWebSocket _control = new ClientWebSocket();
        readonly BlockingCollection<JsonObject> _replies = new BlockingCollection<JsonObject>();
        readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        readonly object _mediaLock = new object();
        System.Net.Sockets.TcpClient _media;
        NetworkStream _mediaStream;
        uint _packetNumber;
        MemoryStream _together;

        public PhoneClient(string host, int controlPort, int mediaPort, string login, string password)
        {
            _host = host;
            _controlPort = controlPort;
            _mediaPort = mediaPort;
            Login = login;
            _password = password;
        }

        public string Login { get; }

        public string DeviceId => Convert.ToHexString(_deviceId).ToLowerInvariant();

        /// <summary>The last "gcore" state: true while a video client watches this device.</summary>
        public bool VideoRequested { get; private set; }

        public uint LastAck { get; private set; }

        public event Action<string> Log;

        public static string Hash(string text) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();

        /// <summary>Connects to the control port and logs in. Returns the login reply; it holds "error" when refused.</summary>
        public async Task<JsonObject> LoginAsync()
        {
            await _control.ConnectAsync(new Uri($"ws://{_host}:{_controlPort}/"), _cancel.Token);
            _ = Task.Run(ReceiveControlAsync);
            var random = (string)Wait("token")["random"];
            var passwordHash = Hash(Salt + _password);
            await SendControlAsync(new JsonObject
            {
                ["command"] = "auth", ["version"] = "phone stand-in 1.0", ["username"] = Login, ["first_auth"] = "false",
                ["battery"] = new JsonObject { ["charging"] = true, ["level"] = 0.8 },
                ["sign"] = Hash(random + Salt + passwordHash), ["device_id"] = DeviceId,
                ["time_zone_offset"] = (long)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMilliseconds
            });
            var reply = Wait("login");
            if (reply["error"] == null && (string)reply["rsign"] != Hash(passwordHash + Salt + random))
                throw new InvalidDataException("The server's login proof is wrong");
            return reply;
        }

        public async Task<string> GetBindCodeAsync()
        {
            await SendControlAsync(new JsonObject { ["command"] = "get_bind" });
            var bind = Wait("set_bind");
            await SendControlAsync(new JsonObject { ["command"] = "set_bind_ok", ["request"] = (uint)bind["request"] });
            return (string)bind["code"];
        }

        /// <summary>Reports the state; the server answers with "gcore".</summary>
        public async Task<bool> SendStateAsync()
        {
            await SendControlAsync(new JsonObject
            {
                ["command"] = "state",
                ["bitrates"] = new JsonObject { ["actually"] = new JsonObject { ["video"] = 100.0, ["audio"] = 0.0 } },
                ["battery"] = new JsonObject { ["charging"] = true, ["level"] = 0.8 }
            });
            return (bool)Wait("gcore")["state"];
        }

        public Task SendErrorAsync(string logs) => SendControlAsync(new JsonObject { ["command"] = "error", ["logs"] = logs });

        public Task LogoutAsync() => SendControlAsync(new JsonObject { ["command"] = "end" });

        /// <summary>Logs in on the media port (challenge, then login and proof in one write); false when refused.</summary>
        public bool MediaLogin()
        {
            _media = new System.Net.Sockets.TcpClient(_host, _mediaPort);
            _mediaStream = _media.GetStream();
            var random = Encoding.UTF8.GetString(ReadExactly(_mediaStream.ReadByte() is var n and >= 0 ? n : throw new EndOfStreamException()));
            var passwordHash = Hash(Salt + _password);
            var user = Encoding.UTF8.GetBytes(Login);
            var login = new[] { (byte)user.Length }.Concat(user).Concat(_deviceId)
                .Concat(SHA256.HashData(Encoding.UTF8.GetBytes(random + Salt + passwordHash))).ToArray();
            _mediaStream.Write(login);
            byte[] proof;
            try
            {
                proof = ReadExactly(32);
            }
            catch (IOException)
            {
                return false;
            }
            if (Convert.ToHexString(proof).ToLowerInvariant() != Hash(passwordHash + Salt + random))
                throw new InvalidDataException("The server's media proof is wrong");
            _ = Task.Run(ReceiveAcks);
            return true;
        }

        public void SendScan(string text, bool withPhoto)
        {
            var json = Encoding.UTF8.GetBytes($"{{\"text\":{JsonValue.Create(text).ToJsonString()},\"type\":\"barcode\",\"parsed\":{JsonValue.Create(text).ToJsonString()},\"format\":\"CODE_128\",\"request\":{_packetNumber + 1}}}");
            if (withPhoto)
                SendPacket(0x15, WithPhoto(json));
            else
                SendPacket(0x05, json);
        }

        /// <summary>An event from the login menu: a number picks that choice, other text is a comment.</summary>
        public void SendEvent(int id, string value)
        {
            var e = new JsonObject { ["id"] = id, ["request"] = _packetNumber + 1 };
            if (int.TryParse(value, out var choice))
                e["choice"] = choice;
            else
                e["comment"] = value ?? string.Empty;
            SendPacket(0x04, Encoding.UTF8.GetBytes(e.ToJsonString()));
        }

        public void SendH264Config() => SendPacket(0x10, new[] { (byte)Pps.Length }.Concat(Pps).Concat(new[] { (byte)Sps.Length }).Concat(Sps).ToArray());

        public void SendH264KeyFrame() => SendPacket(0x20, KeyFrame);

        /// <summary>Sends H264 until cancelled: 10 frames a second while "gcore" asks for video, one every 2 s otherwise (keeps the media link alive).</summary>
        public async Task RunVideoAsync(CancellationToken token)
        {
            SendH264Config();
            var tick = 0;
            while (!token.IsCancellationRequested && !_cancel.IsCancellationRequested)
            {
                if (VideoRequested || tick % 20 == 0)
                {
                    if (tick % 50 == 0) SendH264Config();
                    SendH264KeyFrame();
                }
                tick++;
                try { await Task.Delay(100, token); } catch (TaskCanceledException) { }
            }
        }

        /// <summary>Sends the packets that the action makes in one write, as a busy link delivers them.</summary>
        public void SendTogether(Action sends)
        {
            lock (_mediaLock)
            {
                _together = new MemoryStream();
                sends();
                var bytes = _together.ToArray();
                _together = null;
                _mediaStream.Write(bytes);
            }
        }

        void SendPacket(byte typeAndFlags, byte[] body)
        {
            lock (_mediaLock)
            {
                var packet = new byte[17 + body.Length];
                WriteBigEndian(packet, 0, BitConverter.GetBytes((uint)packet.Length));
                WriteBigEndian(packet, 4, BitConverter.GetBytes(++_packetNumber));
                WriteBigEndian(packet, 8, BitConverter.GetBytes((DateTime.UtcNow - DateTime.UnixEpoch).Ticks / 10));
                packet[16] = typeAndFlags;
                body.CopyTo(packet, 17);
                (_together ?? (Stream)_mediaStream).Write(packet);
            }
        }

        static byte[] WithPhoto(byte[] json)
        {
            var body = new byte[8 + json.Length + Photo.Length];
            WriteBigEndian(body, 0, BitConverter.GetBytes((uint)json.Length));
            json.CopyTo(body, 4);
            WriteBigEndian(body, 4 + json.Length, BitConverter.GetBytes((uint)Photo.Length));
            Photo.CopyTo(body, 8 + json.Length);
            return body;
        }

        static void WriteBigEndian(byte[] target, int offset, byte[] littleEndian)
        {
            Array.Reverse(littleEndian);
            littleEndian.CopyTo(target, offset);
        }

        byte[] ReadExactly(int count)
        {
            var buffer = new byte[count];
            _mediaStream.ReadExactly(buffer);
            return buffer;
        }

        void ReceiveAcks()
        {
            try
            {
                while (!_cancel.IsCancellationRequested)
                {
                    var ack = ReadExactly(4);
                    Array.Reverse(ack);
                    LastAck = BitConverter.ToUInt32(ack);
                }
            }
            catch (Exception)
            {
                Log?.Invoke("media connection closed");
            }
        }

        async Task SendControlAsync(JsonObject message)
        {
            var bytes = Encoding.UTF8.GetBytes(message.ToJsonString());
            await _control.SendAsync(bytes, WebSocketMessageType.Text, true, _cancel.Token);
        }

        async Task ReceiveControlAsync()
        {
            var buffer = new byte[65536];
            try
            {
                while (_control.State == WebSocketState.Open)
                {
                    using var message = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await _control.ReceiveAsync(buffer, _cancel.Token);
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);
                    if (result.MessageType == WebSocketMessageType.Close) break;
                    var json = JsonNode.Parse(message.ToArray()).AsObject();
                    switch ((string)json["command"])
                    {
                        case "gcore":
                            VideoRequested = (bool)json["state"];
                            Log?.Invoke($"gcore {VideoRequested}: video {(VideoRequested ? "on" : "off")}");
                            break;
                        case "disconnect":
                            Log?.Invoke("the server closes the connection");
                            break;
                    }
                    _replies.Add(json);
                }
            }
            catch (Exception)
            {
            }
            Log?.Invoke("control connection closed");
        }

        JsonObject Wait(string command)
        {
            while (_replies.TryTake(out var reply, TimeSpan.FromSeconds(10)))
            {
                if ((string)reply["command"] == command) return reply;
            }
            throw new TimeoutException($"No \"{command}\" from the server");
        }

        public void Dispose()
        {
            _cancel.Cancel();
            _media?.Dispose();
            _control.Dispose();
        }
    }
}
