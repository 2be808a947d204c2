using System;
using System.Threading.Tasks;
using Melbevik.Tests.Brivenex;
using Xunit;

namespace Melbevik.Tests.Alvezo
{
    /// <summary>
    /// An event picked on a phone (017) is logged on the video server by 015 (LogBarcodeID); the VMS stand-in
    /// starts an event from it, and 015 turns the EventStarted action into ActionEventStart, for which 017 waits.
    /// </summary>
    public class AlvezoBrivenexEventTests : IAsyncLifetime
    {
        private readonly BrivenexService _s = new BrivenexService();

        public Task InitializeAsync() => _s.InitializeAsync();

        public Task DisposeAsync() => _s.DisposeAsync();

        [Fact]
        public async Task A_vms_event_comes_back_as_the_event_start_the_device_plugin_waits_for()
        {
            await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{BrivenexService.Integration}\",\"EventSyncTimeoutMs\":60000}}");
            await _s.Hub.SendAsync("PluginChanged", "{\"Guid\":\"3a3def37-608f-4640-88b1-02cf137d6875\"," +
                "\"AddServer\":{\"type\":2,\"address\":\"127.0.0.1\",\"username\":\"admin\",\"password\":\"secret\"}}");
            await _s.Hub.WaitForAsync("PluginChanges", "\"Key\": \"127.0.0.1\"", "ConnectedEvent");
            var op = await _s.AddOperatorAsync();
            await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{BrivenexService.Integration}\",\"ItemName\":\"BrivenexOperatorSettings\",\"Key\":\"{op.Guid}\",\"AddMenu\":{{\"operatorGuid\":\"{op.Guid}\",\"newId\":1,\"newName\":\"Events\"}}}}");
            await _s.Hub.SendAsync("PluginChanged", $"{{\"Guid\":\"{BrivenexService.Integration}\",\"ItemName\":\"BrivenexOperatorSettings\",\"Key\":\"{op.Guid}\",\"AddEvent\":{{\"parentId\":1,\"newId\":7,\"newName\":\"Damaged box\"}}}}");
            await _s.Hub.WaitForAsync("PluginChanges", op.Guid.ToString(), "Damaged box");
            await _s.Hub.WaitForAsync("PluginChanges", "\"EventSyncTimeoutMs\": 60000");
            using var phone = _s.Phone(op.Login, op.Password);
            Assert.Null((await phone.LoginAsync())["error"]);
            Assert.True(phone.MediaLogin());

            // 017 acknowledges the event packet only when its wait ends: at once on the event start, else after 60 s
            var sent = DateTime.UtcNow;
            phone.SendEvent(7, "torn");
            while (phone.LastAck < 1 && DateTime.UtcNow - sent < TimeSpan.FromSeconds(20)) await Task.Delay(20);

            Assert.Equal(1u, phone.LastAck);
        }
    }
}
