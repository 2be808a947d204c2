using System;
using System.IO;
using System.Threading.Tasks;
using Melbevik.Tests.Service;
using Xunit;

namespace Melbevik.Tests.Alvezo
{
    /// <summary>
    /// The server plug-in (015) in the service, driven by a hub client through the plug-in channel as the
    /// desktop client's plug-in (014) drives it; the video servers are those of the VMS stand-in.
    /// </summary>
    public class AlvezoServiceTests : IDisposable
    {
        private const string Instance = "3a3def37-608f-4640-88b1-02cf137d6875";
        private const string Emulator = "04142542-5c88-46e9-9135-7d2aff7f6037";
        private ServiceProcess _service = new ServiceProcess();

        public void Dispose() => _service.Dispose();

        private static Task Plugin(HubClient client, string body) =>
            client.SendAsync("PluginChanged", "{\"Guid\":\"" + Instance + "\"," + body + "}");

        private static Task AddServers(HubClient client) => Task.WhenAll(
            Plugin(client, "\"AddServer\":{\"type\":2,\"address\":\"127.0.0.1\",\"username\":\"admin\",\"password\":\"secret\"}"),
            Plugin(client, "\"AddServer\":{\"type\":1,\"address\":\"127.0.0.2\",\"username\":\"sysadmin\",\"password\":\"masterkey\"}"));

        [Fact]
        public async Task Servers_added_by_a_client_connect_and_are_back_and_connected_after_a_restart()
        {
            await using (var client = await _service.ConnectAsync())
            {
                await AddServers(client);
                await client.WaitForAsync("PluginChanges", "\"Key\": \"127.0.0.1\"", "ConnectedEvent");
                await client.WaitForAsync("PluginChanges", "\"Key\": \"127.0.0.2\"", "ConnectedEvent");
                await Plugin(client, "\"AddServer\":{\"type\":1,\"address\":\"127.0.0.3\",\"username\":\"a\",\"password\":\"b\"}");
                await client.WaitForAsync("PluginChanges", "\"Key\": \"127.0.0.3\"", "\"Started\": true");
                await Plugin(client, "\"RemoveServer\":{\"address\":\"127.0.0.3\"}");
                await client.WaitForAsync("PluginChanges", "\"Action\": 1", "\"Key\": \"127.0.0.3\"");
                await Plugin(client, "\"ItemName\":\"GServer\",\"Key\":\"127.0.0.2\",\"Started\":false");
                await client.WaitForAsync("PluginChanges", "\"Key\": \"127.0.0.2\"", "DisconnectedEvent");
            }

            _service = _service.Restart();

            await using var later = await _service.ConnectAsync();
            await later.WaitForAsync("PluginChanges", "\"Key\": \"127.0.0.1\"", "\"Connected\": true");
            await later.WaitForAsync("PluginChanges", "\"Key\": \"127.0.0.2\"", "\"Started\": false");
            await Task.Delay(500);
            Assert.DoesNotContain(later.Messages, m => m.Json.Contains("127.0.0.3"));
        }

        [Fact]
        public async Task A_scan_in_an_area_with_a_numbered_camera_becomes_the_barcode_action_on_the_vms()
        {
            var camera = Guid.NewGuid().ToString();
            var area = Guid.NewGuid().ToString();
            var scanner = Guid.NewGuid().ToString();
            var emulator = Guid.NewGuid().ToString();
            await using var client = await _service.ConnectAsync();
            await AddServers(client);
            await client.WaitForAsync("PluginChanges", "\"Key\": \"127.0.0.2\"", "ConnectedEvent");

            await client.SendAsync("CameraCollectionChanged", "{\"Action\":0,\"ChangedItems\":[{\"Guid\":\"" + camera + "\"}]}");
            await client.SendAsync("AreaCollectionChanged", "{\"Action\":0,\"ChangedItems\":[{\"Guid\":\"" + area + "\"}]}");
            await client.SendAsync("ScannerCollectionChanged", "{\"Action\":0,\"ChangedItems\":[{\"Guid\":\"" + scanner + "\"}]}");
            await client.WaitForAsync("PluginChanges", "\"Action\": 0", "CameraSettingsCollection", camera);
            await client.SendAsync("AreaChanged", "{\"Guid\":\"" + area + "\",\"CameraList\":[\"" + camera + "\"]}");
            await client.SendAsync("ScannerChanged", "{\"Guid\":\"" + scanner + "\",\"Area\":{\"CurrentEntity\":\"" + area + "\"}," +
                "\"HardwareProvider\":{\"HardwareProviderPluginGuid\":\"" + Emulator + "\",\"HardwareProviderInstanceGuid\":\"" + emulator + "\"}}");
            await Plugin(client, "\"ItemName\":\"AlvezoCameraSettings\",\"Key\":\"" + camera + "\",\"CameraGlobalNum\":12");
            await client.WaitForAsync("PluginChanges", camera, "\"CameraGlobalNum\": 12");
            await client.WaitForAsync("ScannerChanges", scanner, emulator);

            await client.SendAsync("PluginChanged", "{\"Guid\":\"" + emulator + "\",\"SendNewScannedData\":\"4711\"}");

            var log = Path.Combine(_service.Folder, "vms-actions.log");
            await WaitForLogAsync(log, "127.0.0.1", "Barcode: \"4711\"", "Channel: {0, 12, \"virtual\"}");
            await WaitForLogAsync(log, "127.0.0.2", "Barcode: \"4711\"", "Channel: {0, 12, \"virtual\"}");
        }

        private static async Task WaitForLogAsync(string path, params string[] contains)
        {
            for (var i = 0; i < 200; i++)
            {
                if (File.Exists(path))
                    foreach (var line in File.ReadAllLines(path))
                        if (Array.TrueForAll(contains, line.Contains)) return;
                await Task.Delay(100);
            }
            throw new TimeoutException("no action with " + string.Join(", ", contains) + " in " +
                                       (File.Exists(path) ? File.ReadAllText(path) : "(no log)"));
        }
    }
}
