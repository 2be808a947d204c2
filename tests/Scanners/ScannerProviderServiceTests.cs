using System;
using System.IO;
using System.Threading.Tasks;
using GrabberDevice;
using Melbevik.Tests.Service;
using Xunit;

namespace Melbevik.Tests.Scanners
{
    /// <summary>The emulator (018) and grabber (022 with 019, 023) providers loaded from the service's Plugins/, driven through the hub.</summary>
    public class ScannerProviderServiceTests : IDisposable
    {
        private const string EmulatorPlugin = "04142542-5c88-46e9-9135-7d2aff7f6037";
        private const string GrabberPlugin = "a3f5e5d4-562e-4b78-ac8c-67ef48cac4b5";
        private ServiceProcess _service = new ServiceProcess();

        public void Dispose() => _service.Dispose();

        private static string Add(Guid guid) => "{\"Action\":0,\"ChangedItems\":[{\"Guid\":\"" + guid + "\"}]}";
        private static string Change(Guid guid, string properties) => "{\"Guid\":\"" + guid + "\"," + properties + "}";

        private static async Task AddScannerAsync(HubClient client, Guid scanner, string plugin, Guid provider)
        {
            await client.SendAsync("ScannerCollectionChanged", Add(scanner));
            await client.SendAsync("ScannerChanged", Change(scanner, "\"Operator\":{\"IsStatic\":false},\"Area\":{\"IsStatic\":false}," +
                "\"HardwareProvider\":{\"HardwareProviderPluginGuid\":\"" + plugin + "\",\"HardwareProviderInstanceGuid\":\"" + provider + "\"}"));
            await client.WaitForAsync("ScannerChanges", "\"HardwareProviderInstanceGuid\": \"" + provider + "\"");
        }

        private static async Task<Guid> AddOperatorAsync(HubClient client, string registration)
        {
            var op = Guid.NewGuid();
            await client.SendAsync("OperatorCollectionChanged", Add(op));
            await client.SendAsync("OperatorChanged", Change(op, "\"RegistrationString\":\"" + registration + "\""));
            await client.WaitForAsync("OperatorChanges", op.ToString(), registration);
            return op;
        }

        [Fact]
        public async Task Emulator_send_scans_on_the_scanner_of_its_own_provider_only_while_enabled()
        {
            Guid first = Guid.NewGuid(), firstProvider = Guid.NewGuid(), second = Guid.NewGuid(), secondProvider = Guid.NewGuid();
            await using var client = await _service.ConnectAsync();
            var op = await AddOperatorAsync(client, "OP-EMU");
            await AddScannerAsync(client, first, EmulatorPlugin, firstProvider);
            await AddScannerAsync(client, second, EmulatorPlugin, secondProvider);
            await client.SendAsync("PluginChanged", Change(secondProvider, "\"IsEnabled\":false"));
            await client.WaitForAsync("PluginChanges", secondProvider.ToString(), "\"IsEnabled\": false");

            await client.SendAsync("PluginChanged", Change(secondProvider, "\"SendNewScannedData\":\"OP-EMU\""));
            await client.SendAsync("PluginChanged", Change(firstProvider, "\"SendNewScannedData\":\"OP-EMU\""));

            await client.WaitForAsync("ScannerChanges", first.ToString(), "\"Operator\"", "\"CurrentEntity\": \"" + op + "\"");
            Assert.DoesNotContain(client.Messages, m => m.Name == "ScannerChanges" && m.Json.Contains(second.ToString()) && m.Json.Contains(op.ToString()));
        }

        [Fact]
        public async Task Grabber_connects_to_the_device_turns_its_barcodes_into_scans_reconnects_and_keeps_its_settings()
        {
            Guid scanner = Guid.NewGuid(), provider = Guid.NewGuid();
            var device = new GrabberDeviceServer(0);
            var port = device.Port;
            var connections = 0;
            Action<string> count = line => { if (line.StartsWith("Connected")) connections++; };
            device.Log += count;
            try
            {
                await using (var client = await _service.ConnectAsync())
                {
                    var op = await AddOperatorAsync(client, "OP-GRAB");
                    var area = Guid.NewGuid();
                    await client.SendAsync("AreaCollectionChanged", Add(area));
                    await client.SendAsync("AreaChanged", Change(area, "\"RegistrationStrings\":[\"DOCK-IN\"],\"UnRegistrationStrings\":[\"DOCK-OUT\"]"));
                    await client.WaitForAsync("AreaChanges", area.ToString(), "DOCK-OUT");
                    await AddScannerAsync(client, scanner, GrabberPlugin, provider);
                    await client.SendAsync("PluginChanged", Change(provider, "\"Port\":\"" + port + "\""));
                    await client.SendAsync("PluginChanged", Change(provider, "\"Stop\":true"));
                    await client.SendAsync("PluginChanged", Change(provider, "\"Start\":true"));
                    await client.WaitForAsync("PluginChanges", provider.ToString(), "\"IsConnected\": true");
                    await client.WaitForAsync("PluginChanges", provider.ToString(), "\"ClientVersion\": \"" + device.ClientVersion + "\"");
                    await client.WaitForAsync("PluginChanges", provider.ToString(), "\"OperationSystemVersion\": \"" + device.OsVersion + "\"");

                    device.SendBarcode("DOCK-IN");
                    device.SendBarcode("OP-GRAB");
                    await client.WaitForAsync("ScannerChanges", scanner.ToString(), "\"Area\"", "\"CurrentEntity\": \"" + area + "\"");
                    await client.WaitForAsync("ScannerChanges", scanner.ToString(), "\"Operator\"", "\"CurrentEntity\": \"" + op + "\"");
                    client.Messages.Clear();
                    device.SendBarcode("DOCK-OUT");
                    await client.WaitForAsync("ScannerChanges", scanner.ToString(), "\"Area\"", "\"CurrentEntity\": \"" + Guid.Empty + "\"");

                    client.Messages.Clear();
                    device.Dispose();
                    await client.WaitForAsync("PluginChanges", provider.ToString(), "\"IsConnected\": false");
                    device = new GrabberDeviceServer(port);
                    device.Log += count;
                    await client.WaitForAsync("PluginChanges", provider.ToString(), "\"IsConnected\": true");
                }

                var saved = File.ReadAllText(Path.Combine(_service.Folder, "Data", "ScannerHardwareProviderGrabber", scanner + ".xml"));
                Assert.Contains("<Port>" + port + "</Port>", saved);
                connections = 0;
                _service = _service.Restart();
                for (var i = 0; i < 200 && connections == 0; i++) await Task.Delay(50);
                Assert.True(connections > 0, "the restarted service did not connect with the saved port");
            }
            finally
            {
                device.Dispose();
            }
        }
    }
}
