using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Melbevik.Integration.Brivenex.Interaction;
using Melbevik.Integration.Brivenex.Interaction.Frames;
using Melbevik.Integration.Brivenex.VideoClient;
using Melbevik.Tests.Service;
using Phone;
using Xunit;

namespace Melbevik.Tests.Brivenex
{
    /// <summary>
    /// The service as the README starts it, with the Brivenex server plug-in (017) in Plugins/, moved to ports of
    /// its own through the plug-in channel; a phone stand-in logs in as an operator created through the hub.
    /// </summary>
    public sealed class BrivenexService : IAsyncLifetime
    {
        public const string Integration = "c38da3d3-e972-41fd-b815-fb008801254b";
        public const string ProviderPlugin = "c8209687-8361-4bd6-b41b-891f0047b9d7";

        public ServiceProcess Service { get; private set; }
        public HubClient Hub { get; private set; }
        public int ControlPort { get; } = FreePort();
        public int MediaPort { get; } = FreePort();
        public int VideoPort { get; } = FreePort();

        public async Task InitializeAsync()
        {
            Service = new ServiceProcess();
            Hub = await Service.ConnectAsync();
            await Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{Integration}\",\"ControlProtocolPort\":\"{ControlPort}\",\"MediaProtocolPort\":\"{MediaPort}\",\"VideoServerPort\":\"{VideoPort}\",\"BrivenexServerStop\":true,\"VideoServerStop\":true}}");
            await Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{Integration}\",\"BrivenexServerStart\":true,\"VideoServerStart\":true}}");
            await Hub.WaitForAsync("PluginChanges", $"\"ControlProtocolPort\": \"{ControlPort}\"");
        }

        /// <summary>A new operator in the core; its account (login = name, password = name + "pass") comes through 017.</summary>
        public async Task<(Guid Guid, string Login, string Password)> AddOperatorAsync()
        {
            var guid = Guid.NewGuid();
            await Hub.SendAsync("OperatorCollectionChanged", $"{{\"Action\":0,\"ChangedItems\":[{{\"Guid\":\"{guid}\"}}]}}");
            var json = await Hub.WaitForAsync("PluginChanges", "\"BrivenexOperatorSettings\"", guid.ToString(), "\"Login\"");
            var login = Regex.Match(json, "\"Login\": \"([^\"]*)\"").Groups[1].Value;
            return (guid, login, login + "pass");
        }

        public PhoneClient Phone(string login, string password) => new PhoneClient("127.0.0.1", ControlPort, MediaPort, login, password);

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public async Task DisposeAsync()
        {
            await Hub.DisposeAsync();
            Service.Dispose();
        }
    }

    public class BrivenexServiceTests : IClassFixture<BrivenexService>
    {
        private readonly BrivenexService _s;

        public BrivenexServiceTests(BrivenexService service) => _s = service;

        [Fact]
        public async Task Phone_logs_in_as_an_operator_account_gets_its_bind_code_reports_state_and_logs_out()
        {
            var op = await _s.AddOperatorAsync();
            await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{BrivenexService.Integration}\",\"ItemName\":\"BrivenexOperatorSettings\",\"Key\":\"{op.Guid}\",\"BarcodeString\":\"BIND-42\"}}");
            using var phone = _s.Phone(op.Login, op.Password);

            var login = await phone.LoginAsync(); // the phone checks the server's proof (rsign)

            Assert.Null(login["error"]);
            Assert.Equal("operator", (string)login["role"]);
            Assert.Equal(2, (int)login["buttons"]["disconnect"]);
            Assert.EndsWith($":{_s.MediaPort}", (string)login["media_server"]);
            await _s.Hub.WaitForAsync("PluginChanges", "\"ConnectedDevices\"", phone.DeviceId);
            Assert.Equal("BIND-42", await phone.GetBindCodeAsync());
            Assert.False(await phone.SendStateAsync());
            await phone.LogoutAsync();
            await _s.Hub.WaitForAsync("PluginChanges", "\"ConnectedDevices\"", "\"Action\": 1", phone.DeviceId);
        }

        [Fact]
        public async Task Wrong_password_is_refused_on_control_and_media()
        {
            var op = await _s.AddOperatorAsync();
            using var phone = _s.Phone(op.Login, "wrong");

            Assert.Equal("Incorrect password", (string)(await phone.LoginAsync())["error"]);
            Assert.False(phone.MediaLogin());
        }

        [Fact]
        public async Task Scans_from_the_chosen_device_reach_the_core_scanner_and_switch_its_area()
        {
            var op = await _s.AddOperatorAsync();
            using var phone = _s.Phone(op.Login, op.Password);
            Guid area = Guid.NewGuid(), scanner = Guid.NewGuid(), provider = Guid.NewGuid();
            await _s.Hub.SendAsync("AreaCollectionChanged", $"{{\"Action\":0,\"ChangedItems\":[{{\"Guid\":\"{area}\"}}]}}");
            await _s.Hub.SendAsync("AreaChanged", $"{{\"Guid\":\"{area}\",\"RegistrationStrings\":[\"DOCK-7\"]}}");
            await _s.Hub.SendAsync("ScannerCollectionChanged", $"{{\"Action\":0,\"ChangedItems\":[{{\"Guid\":\"{scanner}\"}}]}}");
            await _s.Hub.SendAsync("ScannerChanged", $"{{\"Guid\":\"{scanner}\",\"Area\":{{\"IsStatic\":false}},\"HardwareProvider\":{{\"HardwareProviderPluginGuid\":\"{BrivenexService.ProviderPlugin}\",\"HardwareProviderInstanceGuid\":\"{provider}\"}}}}");
            await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{provider}\",\"DeviceId\":\"{phone.DeviceId}\"}}");
            await _s.Hub.WaitForAsync("PluginChanges", provider.ToString(), phone.DeviceId);

            Assert.Null((await phone.LoginAsync())["error"]);
            Assert.True(phone.MediaLogin());
            phone.SendScan("NOTHING-1", false);
            phone.SendScan("DOCK-7", true);

            var changes = await _s.Hub.WaitForAsync("ScannerChanges", scanner.ToString(), "\"CurrentEntity\"", area.ToString());
            Assert.Contains("\"Area\"", changes);
        }

        [Fact]
        public async Task Menu_synced_and_saved_and_an_event_picked_from_it_is_dispatched_then_017_waits_for_its_start()
        {
            var op = await _s.AddOperatorAsync();
            await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{BrivenexService.Integration}\",\"ItemName\":\"BrivenexOperatorSettings\",\"Key\":\"{op.Guid}\",\"AddMenu\":{{\"operatorGuid\":\"{op.Guid}\",\"newId\":1,\"newName\":\"Events\"}}}}");
            await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{BrivenexService.Integration}\",\"ItemName\":\"BrivenexOperatorSettings\",\"Key\":\"{op.Guid}\",\"AddEvent\":{{\"parentId\":1,\"newId\":7,\"newName\":\"Damaged box\"}}}}");
            await _s.Hub.WaitForAsync("PluginChanges", op.Guid.ToString(), "Damaged box");
            Assert.Contains("Damaged box", File.ReadAllText(Path.Combine(_s.Service.Folder, "Data", "BrivenexIntegration", "Operators", $"{op.Guid}.xml")));
            using var phone = _s.Phone(op.Login, op.Password);
            var login = await phone.LoginAsync();
            Assert.Equal("Damaged box", (string)login["events"]["list"][0]["name"]);
            Assert.True(phone.MediaLogin());
            await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{BrivenexService.Integration}\",\"EventSyncTimeoutMs\":2500}}");
            try
            {
                // ActionBrivenexEvent goes to the video-management side (015), which answers with ActionEventStart;
                // without it 017 waits EventSyncTimeoutMs before the media link takes (and acknowledges) the event packet.
                var sent = DateTime.UtcNow;
                phone.SendEvent(7, "torn");
                while (phone.LastAck < 1 && DateTime.UtcNow - sent < TimeSpan.FromSeconds(10)) await Task.Delay(20);

                Assert.Equal(1u, phone.LastAck);
                Assert.True(DateTime.UtcNow - sent > TimeSpan.FromMilliseconds(2000));
            }
            finally
            {
                await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{BrivenexService.Integration}\",\"EventSyncTimeoutMs\":300}}");
            }
        }

        [Fact]
        public async Task H264_frames_reach_a_video_client_that_started_the_stream_and_gcore_tells_the_phone_to_start_and_stop()
        {
            var op = await _s.AddOperatorAsync();
            using var phone = _s.Phone(op.Login, op.Password);
            var frames = new BlockingCollection<Frame>();
            var connected = new ManualResetEventSlim();
            using var client = new BrivenexVideoClient { RemoteTcpAddress = "127.0.0.1", RemoteTcpPort = _s.VideoPort };
            client.NewDataPacketEvent += (o, e) => frames.Add(e.Frame);
            client.CameraConnectedEvent += (o, e) => { if (e.DeviceId == phone.DeviceId) connected.Set(); };
            Assert.True(client.Start());
            for (var i = 0; i < 100 && !client.IsConnected; i++) await Task.Delay(50);
            Assert.Equal(ResultCode.Ok, client.StartFrameStream(phone.DeviceId));

            Assert.Null((await phone.LoginAsync())["error"]);
            Assert.True(connected.Wait(5000));
            Assert.Equal(ResultCode.Ok, client.GetIsCameraConnected(phone.DeviceId, out var isConnected));
            Assert.True(isConnected);
            Assert.True(phone.MediaLogin());
            using var stop = new CancellationTokenSource();
            var video = phone.RunVideoAsync(stop.Token);

            Assert.True(frames.TryTake(out var first, 5000));
            Assert.Equal(phone.DeviceId, first.DeviceId);
            Frame keyFrame = null;
            while (keyFrame == null && frames.TryTake(out var f, 5000)) if (f is H264Frame h && h.IsKeyFrame) keyFrame = f;
            Assert.NotNull(keyFrame);
            for (var i = 0; i < 60 && !phone.VideoRequested; i++) await Task.Delay(100);
            Assert.True(phone.VideoRequested);
            Assert.Equal(ResultCode.Ok, client.StopFrameStream());
            for (var i = 0; i < 60 && phone.VideoRequested; i++) await Task.Delay(100);
            Assert.False(phone.VideoRequested);
            stop.Cancel();
            await video;
        }

        [Fact]
        public async Task A_video_client_whose_server_stays_silent_does_not_hold_up_another_clients_commands()
        {
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            using var stuck = new BrivenexVideoClient { RemoteTcpAddress = "127.0.0.1", RemoteTcpPort = ((IPEndPoint)silent.LocalEndpoint).Port };
            using var client = new BrivenexVideoClient { RemoteTcpAddress = "127.0.0.1", RemoteTcpPort = _s.VideoPort };
            Assert.True(stuck.Start());
            Assert.True(client.Start());
            for (var i = 0; i < 100 && !(stuck.IsConnected && client.IsConnected); i++) await Task.Delay(20);
            var waiting = Task.Run(() => stuck.GetStartedState("none", out _));
            await Task.Delay(200);

            var watch = Stopwatch.StartNew();
            Assert.Equal(ResultCode.Ok, client.GetStartedState("none", out var started));
            Assert.True(watch.ElapsedMilliseconds < 1000, $"answered after {watch.ElapsedMilliseconds} ms");
            Assert.False(started);
            Assert.Equal(ResultCode.ResultTimeout, await waiting);
            silent.Stop();
        }
    }
}
