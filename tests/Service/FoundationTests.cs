using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Melbevik.Tests.Service
{
    public class FoundationTests : IDisposable
    {
        private readonly ServiceProcess _service = new ServiceProcess();

        public void Dispose() => _service.Dispose();

        [Fact]
        public async Task Service_logs_its_start_and_demo_mode_to_console_and_log_file()
        {
            var logFile = Path.Combine(_service.Folder, "Logs", "log.txt");
            for (var i = 0; i < 100 && !(File.Exists(logFile) && File.ReadAllText(logFile).Contains("Demo mode.")); i++)
                await Task.Delay(100);

            Assert.Contains("Application start", _service.Output);
            Assert.Contains("Demo mode. 05:", _service.Output);
            Assert.Contains("Application start", File.ReadAllText(logFile));
            Assert.Contains("Demo mode.", File.ReadAllText(logFile));
        }

        [Fact]
        public async Task Connected_client_receives_plugin_list_licence_and_the_four_collections()
        {
            await using (var first = await _service.ConnectAsync())
            {
                foreach (var collection in new[] { "Area", "Scanner", "Operator", "Camera" })
                    await first.SendAsync($"{collection}CollectionChanged",
                        "{\"Action\":0,\"ChangedItems\":[{\"Guid\":\"" + Guid.NewGuid() + "\"}]}");
                await first.WaitForAsync("CameraCollectionsChanges", "\"Action\": 0");
            }

            await using var second = await _service.ConnectAsync();
            await second.WaitForAsync("GetPlugins", "\"Plugins\"");
            await second.WaitForAsync("LicenseChanges", "\"IsDemoMode\": true");
            await second.WaitForAsync("AreaCollectionsChanges", "\"Action\": 0");
            await second.WaitForAsync("ScannerCollectionsChanges", "\"Action\": 0");
            await second.WaitForAsync("OperatorCollectionsChanges", "\"Action\": 0");
            await second.WaitForAsync("CameraCollectionsChanges", "\"Action\": 0");
            await second.WaitForAsync("AreaChanges", "\"Name\": \"Area 1\"");
        }

        [Fact]
        public async Task Hub_refuses_missing_or_wrong_credentials_with_401()
        {
            using var http = new HttpClient();
            var negotiate = _service.Url + "/negotiate?negotiateVersion=1";

            var anonymous = await http.PostAsync(negotiate, null);
            Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);

            var wrong = new HttpRequestMessage(HttpMethod.Post, negotiate);
            wrong.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.Latin1.GetBytes(ServiceProcess.User + ":wrong")));
            Assert.Equal(HttpStatusCode.Unauthorized, (await http.SendAsync(wrong)).StatusCode);

            var right = new HttpRequestMessage(HttpMethod.Post, negotiate);
            right.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.Latin1.GetBytes(ServiceProcess.User + ":" + ServiceProcess.Password)));
            Assert.Equal(HttpStatusCode.OK, (await http.SendAsync(right)).StatusCode);
        }
    }
}
