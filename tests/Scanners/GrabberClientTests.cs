using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Melbevik.ScannerGrabber.Client;
using Xunit;

namespace Melbevik.Tests.Scanners
{
    /// <summary>023's GrabberClient against a device played byte for byte by the test.</summary>
    public class GrabberClientTests : IDisposable
    {
        private readonly TcpListener _device = new TcpListener(IPAddress.Loopback, 0);
        private readonly GrabberClient _client;

        public GrabberClientTests()
        {
            _device.Start();
            _client = new GrabberClient { Port = ((IPEndPoint)_device.LocalEndpoint).Port };
            _client.Start();
        }

        public void Dispose()
        {
            _client.Dispose();
            _device.Stop();
        }

        private static async Task<string> ReadPollAsync(Socket socket)
        {
            var received = new StringBuilder();
            var buffer = new byte[64];
            while (!received.ToString().Contains('}'))
            {
                var count = await socket.ReceiveAsync(buffer).WaitAsync(TimeSpan.FromSeconds(10));
                if (count == 0) throw new InvalidOperationException("closed");
                received.Append(Encoding.UTF8.GetString(buffer, 0, count));
            }
            return received.ToString();
        }

        private static void Send(Socket socket, string json) => socket.Send(Encoding.UTF8.GetBytes(json));

        private static async Task WaitUntilAsync(Func<bool> condition)
        {
            for (var i = 0; i < 200 && !condition(); i++) await Task.Delay(50);
            Assert.True(condition());
        }

        [Fact]
        public async Task Poll_reply_sent_in_one_write_sets_the_versions()
        {
            using var socket = await _device.AcceptSocketAsync();

            Assert.Equal("{\"Command\":\"Poll\"}", await ReadPollAsync(socket));
            Send(socket, "{\"OsVersion\":\"Os 1\",\"ClientVersion\":\"2.5\",\"Command\":\"Poll\"}");

            await WaitUntilAsync(() => _client.ClientVersion == "2.5" && _client.OperationSystemVersion == "Os 1");
            Assert.True(_client.IsConnected);
        }

        [Fact]
        public async Task Barcode_event_arriving_while_a_poll_waits_is_raised_and_the_poll_still_takes_its_reply()
        {
            string barcode = null;
            _client.NewBarcodeEvent += (s, e) => barcode = e.Barcode;
            using var socket = await _device.AcceptSocketAsync();

            await ReadPollAsync(socket);
            Send(socket, "{\"Command\":\"Event\",\"EventType\":\"NewBercodeEvent\",\"Barcode\":\"B-1\"}");
            Send(socket, " {\"Command\":\"Poll\",\"OsVersion\":\"Os 2\",\"ClientVersion\":\"3.0\"}");

            await WaitUntilAsync(() => barcode == "B-1" && _client.ClientVersion == "3.0");
        }

        [Fact]
        public async Task Polls_left_unanswered_past_the_timeout_drop_the_link_and_blank_the_versions()
        {
            var disconnected = new ManualResetEventSlim();
            _client.DisconnectedEvent += (s, e) => disconnected.Set();
            using var socket = await _device.AcceptSocketAsync();
            await ReadPollAsync(socket);
            Send(socket, "{\"Command\":\"Poll\",\"OsVersion\":\"Os 3\",\"ClientVersion\":\"4.0\"}");
            await WaitUntilAsync(() => _client.ClientVersion == "4.0");
            _client.Timeout = 300;

            // the device stays silent: each later Poll times out; the TcpClient's fail limit ends the link
            Assert.True(disconnected.Wait(TimeSpan.FromSeconds(15)));
            Assert.False(_client.IsConnected);
            Assert.Equal(string.Empty, _client.ClientVersion);
            Assert.Equal(string.Empty, _client.OperationSystemVersion);
        }
    }
}
