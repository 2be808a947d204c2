using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Melbevik.Apps.Client;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Core.Client;
using Melbevik.Interaction.Client;
using Melbevik.Tests.Service;
using Xunit;

namespace Melbevik.Tests.Client
{
    /// <summary>
    /// The client core (029) joined to the SignalR client (013) through the driver, as the desktop client's
    /// MainWindow joins them, against the service started as a process.
    /// </summary>
    internal sealed class ClientCore : IDisposable
    {
        public readonly SignalRClient Client = new SignalRClient();
        public readonly MelbevikClientCore Core = new MelbevikClientCore();
        public readonly ClientSideDataTransferDriver Driver;
        public string ConnectionFail;
        public int PluginLists;

        public ClientCore(ServiceProcess service, string password = ServiceProcess.Password)
        {
            Driver = new ClientSideDataTransferDriver(Client);
            Core.SetDataTransferDriver(Driver);
            Client.ConnectionFailEvent += (s, e) => ConnectionFail = e.ConnectionResult;
            ((Melbevik.Core.Client.PluginManager)Core.PluginManager).PluginsCollectionChangedEvent += (s, e) => Interlocked.Increment(ref PluginLists);
            Client.Start(service.Url, ServiceProcess.User, password);
        }

        public static void WaitUntil(Func<bool> condition, string what)
        {
            for (var i = 0; i < 400; i++)
            {
                if (condition()) return;
                Thread.Sleep(50);
            }
            throw new TimeoutException(what);
        }

        public void Dispose()
        {
            Client.Stop();
            Driver.Dispose();
            Client.Dispose();
            Core.Dispose();
        }
    }

    /// <summary>
    /// Stands where the WPF client half of the emulator plug-in (021) stands on Windows: same plug-in GUID,
    /// a provider instance the desktop client attaches to a scanner.
    /// </summary>
    internal sealed class EmulatorPlugin : Plugin
    {
        public EmulatorPlugin() : base(new Guid("04142542-5c88-46e9-9135-7d2aff7f6037"), typeof(EmulatorProvider), "Scanner Emulator", string.Empty, false, new Version(1, 0)) { }
        protected override object InternalGetInstance(ReadOnlyCollection<object> param) => new EmulatorProvider(this);
    }

    internal sealed class EmulatorProvider : ScannerHardwareProvider
    {
        public EmulatorProvider(IPlugin plugin) : base(Guid.NewGuid(), true, "Emulator", plugin) { }
        public override void SendState() { }
    }

    public class ClientCoreTests : IDisposable
    {
        private readonly ServiceProcess _service = new ServiceProcess();

        public void Dispose() => _service.Dispose();

        [Fact]
        public void Client_core_edits_areas_and_scanners_and_a_second_client_core_sees_the_server_state()
        {
            using var first = new ClientCore(_service);
            ClientCore.WaitUntil(() => first.Client.IsConnected, "first client connects");

            first.Core.AreaCollection.AddNew();
            first.Core.ScannerCollection.AddNew();
            var area = first.Core.AreaCollection.AsReadOnly().Single();
            var scanner = first.Core.ScannerCollection.AsReadOnly().Single();
            var echoes = 0;
            // Client entities raise PropertyChanged only for values the server sends back.
            area.PropertyChanged += (s, e) => { if (e.PropertyName == "Name" && area.Name == "Hall") Interlocked.Increment(ref echoes); };

            area.Name = "Hall";
            ClientCore.WaitUntil(() => echoes > 0, "server echoes the new area name");

            using var second = new ClientCore(_service);
            ClientCore.WaitUntil(() => second.Core.AreaCollection.ContainsKey(area.Guid) &&
                                       second.Core.AreaCollection[area.Guid].Name == "Hall" &&
                                       second.Core.ScannerCollection.ContainsKey(scanner.Guid), "second client core gets the snapshot");

            first.Core.ScannerCollection.Remove(scanner.Guid);
            ClientCore.WaitUntil(() => !second.Core.ScannerCollection.ContainsKey(scanner.Guid), "second client core sees the removal");
            Assert.False(first.Core.ScannerCollection.ContainsKey(scanner.Guid));
            Assert.True(first.Core.AreaCollection.ContainsKey(area.Guid));
        }

        [Fact]
        public void Client_core_mirrors_the_plugin_list_and_demo_licence_and_the_server_refuses_a_wrong_licence()
        {
            using var client = new ClientCore(_service);
            var log = new System.Collections.Concurrent.ConcurrentQueue<string>();
            client.Client.ReceivedLogRecordEvent += (s, e) => { foreach (var line in e.LogRecord.LogStrings) log.Enqueue(line); };
            ClientCore.WaitUntil(() => client.PluginLists > 0, "server plug-in list arrives");
            // The service lists its server plug-ins; this process has no client twins for them.
            Assert.Empty(client.Core.PluginManager.GetPlugins());
            var licence = client.Core.LicenseManager;
            ClientCore.WaitUntil(() => licence.IsDemoMode, "demo licence state arrives");
            Assert.InRange(licence.ValidUntil, DateTime.Now.AddHours(5), DateTime.Now.AddHours(6.1));
            Assert.False(string.IsNullOrEmpty(licence.ComputerId));

            licence.AddLicense("not a licence");
            ClientCore.WaitUntil(() => log.Any(l => l.Contains("Can't add license")), "refusal relayed to the client");
            Assert.True(licence.IsDemoMode);
        }

        [Fact]
        public void Area_lists_camera_and_operator_fields_and_scanner_references_reach_a_second_client_core()
        {
            using var first = new ClientCore(_service);
            using var second = new ClientCore(_service);
            ClientCore.WaitUntil(() => first.Client.IsConnected && second.Client.IsConnected, "both connect");
            var core = first.Core;
            core.AreaCollection.AddNew();
            core.CameraCollection.AddNew();
            core.OperatorCollection.AddNew();
            core.ScannerCollection.AddNew();
            var area = core.AreaCollection.AsReadOnly().Single();
            var camera = core.CameraCollection.AsReadOnly().Single();
            var op = core.OperatorCollection.AsReadOnly().Single();
            var scanner = core.ScannerCollection.AsReadOnly().Single();

            area.RegistrationStrings.Add("IN");
            area.UnRegistrationStrings.Add("OUT");
            area.CameraList.Add(camera.Guid);
            camera.RegistrationString = "CAM";
            op.UnRegistrationString = "BYE";
            op.Camera.DefaultEntity = camera.Guid;
            scanner.Area.ResetTimeoutMs = 5000;
            scanner.Operator.IsStatic = true;

            var other = second.Core;
            ClientCore.WaitUntil(() => other.ScannerCollection.ContainsKey(scanner.Guid) &&
                                       other.ScannerCollection[scanner.Guid].Operator.IsStatic &&
                                       other.ScannerCollection[scanner.Guid].Area.ResetTimeoutMs == 5000, "scanner references arrive");
            var otherArea = other.AreaCollection[area.Guid];
            Assert.Equal(new[] { "IN" }, otherArea.RegistrationStrings.AsReadOnly());
            Assert.Equal(new[] { "OUT" }, otherArea.UnRegistrationStrings.AsReadOnly());
            Assert.Equal(new[] { camera.Guid }, otherArea.CameraList.AsReadOnly());
            Assert.Equal("CAM", other.CameraCollection[camera.Guid].RegistrationString);
            Assert.Equal("BYE", other.OperatorCollection[op.Guid].UnRegistrationString);
            Assert.Equal(camera.Guid, other.OperatorCollection[op.Guid].Camera.DefaultEntity);
        }

        [Fact]
        public void Camera_and_operator_strings_cleared_to_null_take_new_values_that_reach_a_second_client_core()
        {
            using var first = new ClientCore(_service);
            using var second = new ClientCore(_service);
            ClientCore.WaitUntil(() => first.Client.IsConnected && second.Client.IsConnected, "both connect");
            first.Core.CameraCollection.AddNew();
            first.Core.OperatorCollection.AddNew();
            var camera = first.Core.CameraCollection.AsReadOnly().Single();
            var op = first.Core.OperatorCollection.AsReadOnly().Single();

            camera.RegistrationString = camera.UnRegistrationString = null;
            op.RegistrationString = op.UnRegistrationString = null;
            camera.RegistrationString = "CAM-IN";
            camera.UnRegistrationString = "CAM-OUT";
            op.RegistrationString = "OP-IN";
            op.UnRegistrationString = "OP-OUT";

            var other = second.Core;
            ClientCore.WaitUntil(() => other.CameraCollection.ContainsKey(camera.Guid) && other.OperatorCollection.ContainsKey(op.Guid) &&
                                       other.CameraCollection[camera.Guid].RegistrationString == "CAM-IN" &&
                                       other.CameraCollection[camera.Guid].UnRegistrationString == "CAM-OUT" &&
                                       other.OperatorCollection[op.Guid].RegistrationString == "OP-IN" &&
                                       other.OperatorCollection[op.Guid].UnRegistrationString == "OP-OUT", "the new strings arrive");
        }

        [Fact]
        public void Stopped_client_disconnects_and_stops_mirroring()
        {
            using var first = new ClientCore(_service);
            using var second = new ClientCore(_service);
            ClientCore.WaitUntil(() => first.Client.IsConnected && second.Client.IsConnected, "both connect");
            second.Client.Stop();
            ClientCore.WaitUntil(() => !second.Client.IsConnected, "second client disconnects");

            first.Core.AreaCollection.AddNew();
            var area = first.Core.AreaCollection.AsReadOnly().Single();
            area.Name = "Hall";
            using var third = new ClientCore(_service);
            ClientCore.WaitUntil(() => third.Core.AreaCollection.ContainsKey(area.Guid), "a connected client sees the area");
            Assert.False(second.Core.AreaCollection.ContainsKey(area.Guid));
        }

        [Fact]
        public void Client_core_attaches_a_hardware_provider_and_the_server_twin_answers_its_plugin_messages()
        {
            using var client = new ClientCore(_service);
            ClientCore.WaitUntil(() => client.Client.IsConnected, "client connects");
            client.Core.ScannerCollection.AddNew();
            var scanner = client.Core.ScannerCollection.AsReadOnly().Single();
            var provider = (EmulatorProvider)new EmulatorPlugin().GetInstance(new ReadOnlyCollection<object>(new object[0]));
            var renamed = 0;
            client.Driver.PluginChangedEvent += (s, e) =>
            {
                if (e.StateString.Contains(provider.Guid.ToString()) && e.StateString.Contains("Gate")) Interlocked.Increment(ref renamed);
            };

            scanner.HardwareProvider = provider;
            client.Driver.SendPluginChanges("{\"Guid\": \"" + provider.Guid + "\", \"Name\": \"Gate\"}");
            // Only the server instance made for this scanner with the same GUID answers.
            ClientCore.WaitUntil(() => renamed > 0, "server provider renamed and echoed");
        }

        [Fact]
        public void Wrong_credentials_end_in_a_failed_connection_the_client_reports()
        {
            using var client = new ClientCore(_service, "wrong");
            ClientCore.WaitUntil(() => client.ConnectionFail != null, "connection failure reported");
            Assert.Contains("401", client.ConnectionFail);
            Assert.False(client.Client.IsConnected);
        }
    }
}
