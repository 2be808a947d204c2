using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Melbevik.Interaction.Client;
using Melbevik.Tests.Service;
using Xunit;

namespace Melbevik.Tests.Client
{
    /// <summary>The SignalR client (013) stopped or disposed while its thread is in the middle of a connect attempt.</summary>
    public class SignalRClientTests
    {
        [Fact]
        public void A_client_stopped_while_it_connects_stays_stopped_and_disconnects()
        {
            using var service = new ServiceProcess();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var accepted = new ManualResetEventSlim();
            var release = new ManualResetEventSlim();
            // Holds the connect attempt until the test lets it through to the service.
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    var inbound = await listener.AcceptTcpClientAsync();
                    accepted.Set();
                    release.Wait();
                    var outbound = new TcpClient("localhost", service.Port);
                    _ = inbound.GetStream().CopyToAsync(outbound.GetStream());
                    _ = outbound.GetStream().CopyToAsync(inbound.GetStream());
                }
            });
            using var client = new SignalRClient();
            var connected = new ManualResetEventSlim();
            client.ConnectedEvent += (s, e) => connected.Set();
            client.Start($"http://localhost:{((IPEndPoint)listener.LocalEndpoint).Port}/MelbevikServer", ServiceProcess.User, ServiceProcess.Password);
            Assert.True(accepted.Wait(20000));

            client.Stop();
            release.Set();

            Assert.True(connected.Wait(20000));
            ClientCore.WaitUntil(() => !client.IsConnected, "the stopped client disconnects");
            Assert.False(client.IsStarted);
            listener.Stop();
        }

        [Fact]
        public void A_client_disposed_while_a_connect_attempt_outlasts_its_wait_ends_quietly()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new SignalRClient { ConnectInterval = 100 };
            client.Start($"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/MelbevikServer", "user", "password");
            using (listener.AcceptTcpClient())
            {
                client.Dispose();
            }

            // The attempt fails now that the connection is closed, and the thread ends; the process must live on.
            Thread.Sleep(2000);
            listener.Stop();
        }
    }
}
