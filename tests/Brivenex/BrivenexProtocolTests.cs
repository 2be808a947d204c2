using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Melbevik.Integration.Brivenex;
using Melbevik.Integration.Brivenex.Interaction.Frames;
using Melbevik.Integration.Brivenex.Json;
using Phone;
using Xunit;

namespace Melbevik.Tests.Brivenex
{
    /// <summary>The device protocols of 009 on loopback ports of their own, with one account.</summary>
    public sealed class BrivenexProtocolTests : IDisposable
    {
        private readonly BrivenexIntegrationServer _server = new BrivenexIntegrationServer();
        private readonly AccountData _account = new AccountData(Guid.NewGuid(), "op1", "op1pass", false, true);
        private readonly BlockingCollection<object> _events = new BlockingCollection<object>();

        public BrivenexProtocolTests()
        {
            _server.ControlProtocolPort = FreePort().ToString();
            _server.MediaProtocolPort = FreePort().ToString();
            _account.Menu = new Menu { name = "Events", list = new List<object> { new EventChoice { id = 3, name = "Damage", type = "choice", choice = new List<string> { "box", "pallet" } } } };
            _server.Accounts.Add(_account);
            _server.ScannedDataEvent += (o, e) => _events.Add(e);
            _server.EventEvent += (o, e) => _events.Add(e);
            _server.MediaFrameEvent += (o, e) => { if (e.Frame is ScanFrame) _events.Add(e.Frame); };
            _server.ErrorEvent += (o, e) => _events.Add(e.GetException());
            _server.Start();
        }

        public void Dispose() => _server.Dispose();

        private PhoneClient Phone(string password = "op1pass") =>
            new PhoneClient("127.0.0.1", int.Parse(_server.ControlProtocolPort), int.Parse(_server.MediaProtocolPort), "op1", password);

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void Login_proofs_are_the_salted_sha256_of_the_documented_vector()
        {
            var protocol = typeof(BrivenexIntegrationServer).GetField("_controlProtocol", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_server);
            string Call(string name) => (string)protocol.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(protocol, new object[] { "FmEaCX8tBlHt0YdJeQ7mhjpnkqNc2kGQ4yBiyqlDeHI=", "op1pass" });

            Assert.Equal("452cbcaab066c8509cf74ffc41d20319970136a8a092e9cbfbe05e5ebe82008e", Call("GetStraightHashString"));
            Assert.Equal("bfc86cd028e2fd52c118c0331dafd9120fa6bfa4707ead57e0ba476bba902938", Call("GetReverseHashString"));
        }

        [Fact]
        public async Task Media_packets_are_each_taken_scan_photos_kept_and_events_resolve_the_menu_choice()
        {
            using var phone = Phone();
            Assert.Null((await phone.LoginAsync())["error"]);
            Assert.True(phone.MediaLogin());

            phone.SendTogether(() =>
            {
                phone.SendScan("A-1", false);
                phone.SendEvent(3, "1");
                phone.SendScan("A-2", true);
            });

            var got = new List<object>();
            while (got.Count < 5 && _events.TryTake(out var e, 5000)) got.Add(e);
            Assert.Equal(new[] { "A-1", "A-2" }, got.OfType<ScannedDataEventArgs>().Select(s => s.Data));
            var ev = Assert.Single(got.OfType<EventEventArgs>());
            Assert.Equal(("Damage", "choice", "pallet", phone.DeviceId), (ev.Name, ev.Type, ev.Value, ev.DeviceId));
            Assert.Equal(new[] { 0, 0xFF }, got.OfType<ScanFrame>().Select(f => f.PayloadData.FirstOrDefault()).Select(b => (int)b));
        }

        [Fact]
        public async Task A_login_with_a_wrong_password_from_the_same_device_leaves_the_logged_on_phone_connected()
        {
            using var phone = Phone();
            Assert.Null((await phone.LoginAsync())["error"]);
            Assert.True(phone.MediaLogin());
            using var other = Phone("wrong");
            var deviceId = (byte[])typeof(PhoneClient).GetField("_deviceId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(other);
            Convert.FromHexString(phone.DeviceId).CopyTo(deviceId, 0);

            Assert.NotNull((await other.LoginAsync())["error"]);
            Assert.False(other.MediaLogin());

            await phone.SendStateAsync();
            phone.SendScan("A-3", false);
            Assert.Equal("A-3", NextScan());
        }

        [Fact]
        public async Task A_media_packet_of_an_unknown_type_is_reported_and_the_packets_after_it_are_taken()
        {
            using var phone = Phone();
            Assert.Null((await phone.LoginAsync())["error"]);
            Assert.True(phone.MediaLogin());

            typeof(PhoneClient).GetMethod("SendPacket", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(phone, new object[] { (byte)0x07, new byte[] { 1 } });
            Assert.True(_events.TryTake(out var error, 5000));
            Assert.IsType<ArgumentOutOfRangeException>(error);
            phone.SendScan("A-4", false);
            Assert.Equal("A-4", NextScan());
        }

        private string NextScan()
        {
            while (_events.TryTake(out var e, 5000))
                if (e is ScannedDataEventArgs scan) return scan.Data;
            return null;
        }
    }
}
