using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Melbevik.Tests.Service
{
    public class CoreJobsTests : IDisposable
    {
        private const string EmulatorPlugin = "04142542-5c88-46e9-9135-7d2aff7f6037";
        private ServiceProcess _service = new ServiceProcess();

        public void Dispose() => _service.Dispose();

        private static string Add(Guid guid) => "{\"Action\":0,\"ChangedItems\":[{\"Guid\":\"" + guid + "\"}]}";
        private static string Remove(Guid guid) => "{\"Action\":1,\"ChangedItems\":[{\"Guid\":\"" + guid + "\"}]}";
        private static string Change(Guid guid, string properties) => "{\"Guid\":\"" + guid + "\"," + properties + "}";

        [Fact]
        public async Task Entities_are_added_edited_removed_echoed_to_all_clients_and_kept_across_restart()
        {
            var kinds = new[] { "Area", "Operator", "Camera", "Scanner" };
            var kept = kinds.ToDictionary(k => k, k => Guid.NewGuid());
            var removed = kinds.ToDictionary(k => k, k => Guid.NewGuid());

            await using (var client = await _service.ConnectAsync())
            await using (var observer = await _service.ConnectAsync())
            {
                foreach (var kind in kinds)
                {
                    await client.SendAsync($"{kind}CollectionChanged", Add(kept[kind]));
                    await client.SendAsync($"{kind}CollectionChanged", Add(removed[kind]));
                    await observer.WaitForAsync($"{kind}CollectionsChanges", "\"Action\": 0", removed[kind].ToString());

                    await client.SendAsync($"{kind}Changed", Change(kept[kind], $"\"Name\":\"Edited {kind}\""));
                    await observer.WaitForAsync($"{kind}Changes", kept[kind].ToString(), $"\"Name\": \"Edited {kind}\"");

                    await client.SendAsync($"{kind}CollectionChanged", Remove(removed[kind]));
                    await observer.WaitForAsync($"{kind}CollectionsChanges", "\"Action\": 1", removed[kind].ToString());
                }
                await client.SendAsync("AreaChanged", Change(kept["Area"], "\"RegistrationStrings\":[\"R1\",\"R2\"],\"CameraList\":[\"" + kept["Camera"] + "\"]"));
                await observer.WaitForAsync("AreaChanges", "\"RegistrationStrings\"", "\"R2\"");
                await observer.WaitForAsync("AreaChanges", "\"CameraList\"", kept["Camera"].ToString());
            }

            _service = _service.Restart();

            await using var restarted = await _service.ConnectAsync();
            foreach (var kind in kinds)
            {
                await restarted.WaitForAsync($"{kind}CollectionsChanges", "\"Action\": 0", kept[kind].ToString());
                await restarted.WaitForAsync($"{kind}Changes", kept[kind].ToString(), $"\"Name\": \"Edited {kind}\"");
                Assert.DoesNotContain(restarted.Messages, m => m.Json.Contains(removed[kind].ToString()));
            }
            await restarted.WaitForAsync("AreaChanges", "\"RegistrationStrings\"", "\"R1\"", "\"R2\"");
            Assert.True(File.Exists(Path.Combine(_service.Folder, "Data", "Area", kept["Area"].ToString())) ||
                        Directory.GetFiles(Path.Combine(_service.Folder, "Data"), "*", SearchOption.AllDirectories).Any(f => f.Contains(kept["Area"].ToString())));
        }

        [Fact]
        public async Task Scans_register_and_unregister_operator_area_and_camera_and_the_reset_timer_restores_the_default()
        {
            Guid camera = Guid.NewGuid(), op = Guid.NewGuid(), area = Guid.NewGuid(), scanner = Guid.NewGuid(), provider = Guid.NewGuid();
            await using var client = await _service.ConnectAsync();

            await client.SendAsync("CameraCollectionChanged", Add(camera));
            await client.SendAsync("CameraChanged", Change(camera, "\"RegistrationString\":\"CAM-IN\",\"UnRegistrationString\":\"CAM-OUT\""));
            await client.SendAsync("OperatorCollectionChanged", Add(op));
            await client.SendAsync("OperatorChanged", Change(op, "\"RegistrationString\":\"OP-IN\",\"UnRegistrationString\":\"OP-OUT\",\"Camera\":{\"IsStatic\":false}"));
            await client.SendAsync("AreaCollectionChanged", Add(area));
            await client.SendAsync("AreaChanged", Change(area, "\"RegistrationStrings\":[\"AREA-IN\"],\"UnRegistrationStrings\":[\"AREA-OUT\"]"));
            await client.SendAsync("ScannerCollectionChanged", Add(scanner));
            await client.SendAsync("ScannerChanged", Change(scanner,
                "\"Operator\":{\"IsStatic\":false},\"Area\":{\"IsStatic\":false,\"ResetTimeoutMs\":1500}," +
                "\"HardwareProvider\":{\"HardwareProviderPluginGuid\":\"" + EmulatorPlugin + "\",\"HardwareProviderInstanceGuid\":\"" + provider + "\"}"));
            await client.WaitForAsync("ScannerChanges", "\"HardwareProviderInstanceGuid\": \"" + provider + "\"");
            await client.WaitForAsync("ScannerChanges", "\"ResetTimeoutMs\": 1500");

            Task Scan(string data) => client.SendAsync("PluginChanged", "{\"Guid\":\"" + provider + "\",\"SendNewScannedData\":\"" + data + "\"}");

            await Scan("OP-IN");
            await client.WaitForAsync("ScannerChanges", "\"Operator\"", "\"CurrentEntity\": \"" + op + "\"");
            await Scan("CAM-IN");
            await client.WaitForAsync("OperatorChanges", "\"Camera\"", "\"CurrentEntity\": \"" + camera + "\"");
            await Scan("CAM-OUT");
            await client.WaitForAsync("OperatorChanges", "\"Camera\"", "\"CurrentEntity\": \"" + Guid.Empty + "\"");
            await Scan("OP-OUT");
            await client.WaitForAsync("ScannerChanges", "\"Operator\"", "\"CurrentEntity\": \"" + Guid.Empty + "\"");

            await Scan("AREA-IN");
            await client.WaitForAsync("ScannerChanges", "\"Area\"", "\"CurrentEntity\": \"" + area + "\"");
            await client.WaitForAsync("ScannerChanges", "\"IsAreaWasResetToDefaultEvent\"");
            await client.WaitForAsync("ScannerChanges", "\"Area\"", "\"CurrentEntity\": \"" + Guid.Empty + "\"");
        }

        [Fact]
        public async Task Registration_strings_cleared_to_null_take_new_values_and_scans_still_register()
        {
            Guid camera = Guid.NewGuid(), op = Guid.NewGuid(), area = Guid.NewGuid(), scanner = Guid.NewGuid(), provider = Guid.NewGuid();
            await using var client = await _service.ConnectAsync();

            await client.SendAsync("CameraCollectionChanged", Add(camera));
            await client.SendAsync("CameraChanged", Change(camera, "\"RegistrationString\":null,\"UnRegistrationString\":null"));
            await client.SendAsync("OperatorCollectionChanged", Add(op));
            await client.SendAsync("OperatorChanged", Change(op, "\"RegistrationString\":null,\"UnRegistrationString\":null,\"Camera\":{\"IsStatic\":false}"));
            await client.SendAsync("OperatorChanged", Change(op, "\"RegistrationString\":\"OP-IN\",\"UnRegistrationString\":\"OP-OUT\""));
            await client.SendAsync("AreaCollectionChanged", Add(area));
            await client.SendAsync("AreaChanged", Change(area, "\"RegistrationStrings\":[\"AREA-IN\"]"));
            await client.SendAsync("ScannerCollectionChanged", Add(scanner));
            await client.SendAsync("ScannerChanged", Change(scanner,
                "\"Operator\":{\"IsStatic\":false},\"Area\":{\"IsStatic\":false}," +
                "\"HardwareProvider\":{\"HardwareProviderPluginGuid\":\"" + EmulatorPlugin + "\",\"HardwareProviderInstanceGuid\":\"" + provider + "\"}"));
            await client.WaitForAsync("ScannerChanges", "\"HardwareProviderInstanceGuid\": \"" + provider + "\"");

            Task Scan(string data) => client.SendAsync("PluginChanged", "{\"Guid\":\"" + provider + "\",\"SendNewScannedData\":\"" + data + "\"}");

            await Scan("OP-IN");
            await client.WaitForAsync("ScannerChanges", "\"Operator\"", "\"CurrentEntity\": \"" + op + "\"");
            // The camera's null strings are checked on every scan of a registered operator.
            await Scan("AREA-IN");
            await client.WaitForAsync("ScannerChanges", "\"Area\"", "\"CurrentEntity\": \"" + area + "\"");
            await client.SendAsync("CameraChanged", Change(camera, "\"RegistrationString\":\"CAM-IN\""));
            await client.WaitForAsync("CameraChanges", "\"RegistrationString\": \"CAM-IN\"");
            await Scan("CAM-IN");
            await client.WaitForAsync("OperatorChanges", "\"Camera\"", "\"CurrentEntity\": \"" + camera + "\"");
            await Scan("OP-OUT");
            await client.WaitForAsync("ScannerChanges", "\"Operator\"", "\"CurrentEntity\": \"" + Guid.Empty + "\"");
        }

        [Fact]
        public async Task Hardware_provider_attached_from_a_client_relays_plugin_messages_and_comes_back_after_restart()
        {
            Guid scanner = Guid.NewGuid(), provider = Guid.NewGuid();
            await using (var client = await _service.ConnectAsync())
            {
                await client.SendAsync("ScannerCollectionChanged", Add(scanner));
                await client.SendAsync("ScannerChanged", Change(scanner,
                    "\"HardwareProvider\":{\"HardwareProviderPluginGuid\":\"" + EmulatorPlugin + "\",\"HardwareProviderInstanceGuid\":\"" + provider + "\"}"));
                await client.WaitForAsync("ScannerChanges", "\"HardwareProviderPluginGuid\": \"" + EmulatorPlugin + "\"");

                await client.SendAsync("PluginChanged", "{\"Guid\":\"" + provider + "\",\"Comment\":\"relayed\"}");
                await client.WaitForAsync("PluginChanges", provider.ToString(), "\"Comment\": \"relayed\"");
            }

            _service = _service.Restart();
            await using var restarted = await _service.ConnectAsync();
            await restarted.WaitForAsync("GetPlugins", EmulatorPlugin);
            await restarted.WaitForAsync("ScannerChanges", scanner.ToString(), "\"HardwareProviderPluginGuid\": \"" + EmulatorPlugin + "\"");
        }

        [Fact]
        public async Task Hardware_provider_disabled_from_a_client_is_still_disabled_after_restart()
        {
            Guid scanner = Guid.NewGuid(), provider = Guid.NewGuid();
            await using (var client = await _service.ConnectAsync())
            {
                await client.SendAsync("ScannerCollectionChanged", Add(scanner));
                await client.SendAsync("ScannerChanged", Change(scanner,
                    "\"HardwareProvider\":{\"HardwareProviderPluginGuid\":\"" + EmulatorPlugin + "\",\"HardwareProviderInstanceGuid\":\"" + provider + "\"}"));
                await client.WaitForAsync("ScannerChanges", "\"HardwareProviderInstanceGuid\": \"" + provider + "\"");
                await client.SendAsync("PluginChanged", "{\"Guid\":\"" + provider + "\",\"IsEnabled\":false}");
                await client.WaitForAsync("PluginChanges", provider.ToString(), "\"IsEnabled\": false");
            }
            var file = Directory.GetFiles(Path.Combine(_service.Folder, "Data"), "*", SearchOption.AllDirectories).Single(f => f.Contains(scanner.ToString()));
            for (var i = 0; i < 100 && !File.ReadAllText(file).Contains("<IsEnabled>False</IsEnabled>"); i++)
                await Task.Delay(100);

            _service = _service.Restart();
            await using var restarted = await _service.ConnectAsync();
            var state = await restarted.WaitForAsync("ScannerChanges", scanner.ToString(), "\"HardwareProviderInstanceGuid\"");
            var reloaded = (string)JObject.Parse(state)["HardwareProvider"]["HardwareProviderInstanceGuid"];
            // Only a provider that came back disabled echoes being enabled again.
            await restarted.SendAsync("PluginChanged", "{\"Guid\":\"" + reloaded + "\",\"IsEnabled\":true}");
            await restarted.WaitForAsync("PluginChanges", reloaded, "\"IsEnabled\": true");
        }

        [Fact]
        public async Task A_string_that_is_no_licence_for_this_machine_is_refused_and_logged_to_clients_and_files()
        {
            await using var client = await _service.ConnectAsync();
            await client.WaitForAsync("LicenseChanges", "\"IsDemoMode\": true");

            await client.SendAsync("AddLicense", "{\"License\":\"not a licence\"}");

            for (var i = 0; i < 100 && !client.LogMessages.Any(l => string.Join(" ", l).Contains("Can't add license")); i++)
                await Task.Delay(100);
            Assert.Contains(client.LogMessages, l => string.Join(" ", l).Contains("Can't add license"));
            Assert.Contains("Can't add license", File.ReadAllText(Path.Combine(_service.Folder, "Logs", "log.txt")));
            Assert.DoesNotContain(client.Messages, m => m.Name == "LicenseChanges" && m.Json.Contains("\"IsDemoMode\": false"));
            Assert.False(File.Exists(Path.Combine(_service.Folder, "Data", "License.vlic")));
        }
    }
}
