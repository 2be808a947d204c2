/*
 * Connects clients to the server core over SignalR. When a client connects, six of the core's
 * managers and collections are asked to send their current state, and then the base hub finishes
 * the connection. Every other hub method takes a JSON state string from the client and passes it
 * unchanged to the matching event method on the core's data-transfer driver. Each then returns an
 * already completed task.
 */
using Melbevik.Core.Server;
using Melbevik.Interaction;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using System.Threading.Tasks;

namespace Melbevik.Apps.Service.Hubs
{
    /// <summary>
    /// Only connections from users who pass the app's authorization policy reach this hub, and that
    /// check covers all of its methods.
    /// </summary>
    [Authorize]
    public class MelbevikServerHub : Hub<IMelbevikClient>, IMelbevikServer
    {
        /// <summary>
        /// SignalR creates a hub instance for each call, so any state shared between calls lives in
        /// this core and not in hub fields.
        /// </summary>
        private readonly MelbevikServerCore _melbevikCore;

        public MelbevikServerHub(MelbevikServerCore melbevikCore)
        {
            _melbevikCore = melbevikCore;
        }

        /// <summary>
        /// These are direct casts, so a property holding a different implementation throws
        /// InvalidCastException here, before the base connection step runs.
        /// </summary>
        public override Task OnConnectedAsync()
        {
            ((PluginManager)_melbevikCore.PluginManager).SendCurrentState();
            ((Core.Server.Licensing.LicenseManager)_melbevikCore.LicenseManager).SendCurrentState();
            ((AreaCollection)_melbevikCore.AreaCollection).SendCurrentState();
            ((ScannerCollection)_melbevikCore.ScannerCollection).SendCurrentState();
            ((OperatorCollection)_melbevikCore.OperatorCollection).SendCurrentState();
            ((CameraCollection)_melbevikCore.CameraCollection).SendCurrentState();

            return base.OnConnectedAsync();
        }

        /// <summary>
        /// If the driver is not a ServerSideDataTransferDriver, the as-cast gives null and the
        /// update is dropped without error; the same holds for every method below.
        /// </summary>
        public Task AddLicense(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnAddLicenseEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task OperatorCollectionChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnOperatorCollectionChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task OperatorChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnOperatorChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task AreaCollectionChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnAreaCollectionChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task AreaChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnAreaChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task ScannerCollectionChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnScannerCollectionChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task ScannerChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnScannerChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task CameraCollectionChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnCameraCollectionChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task CameraChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnCameraChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        /// <summary>
        /// As in the other handlers, the hub neither parses nor checks the string.
        /// </summary>
        public Task PluginChanged(string stateJson)
        {
            (_melbevikCore.DataTransferDriver as ServerSideDataTransferDriver)?.OnPluginChangedEvent(stateJson);

            return Task.CompletedTask;
        }
    }
}
