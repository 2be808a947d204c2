using Melbevik.Core.Server;
using Melbevik.Interaction;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;
using System.Threading.Tasks;

namespace Melbevik.Apps.Service.Hubs
{
    [Authorize]
    public class MelbevikServerHub : Hub<IMelbevikClient>, IMelbevikServer
    {
        private readonly MelbevikServerCore _melbevikCore;

        public MelbevikServerHub(MelbevikServerCore melbevikCore)
        {
            _melbevikCore = melbevikCore;
        }

        public override Task OnConnectedAsync()
        {
            _melbevikCore.PluginManager.SendCurrentState();
            _melbevikCore.LicenseManager.SendCurrentState();
            _melbevikCore.AreaCollection.SendCurrentState();
            _melbevikCore.ScannerCollection.SendCurrentState();
            _melbevikCore.OperatorCollection.SendCurrentState();
            _melbevikCore.CameraCollection.SendCurrentState();

            return base.OnConnectedAsync();
        }

        public Task AddLicense(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnAddLicenseEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task OperatorCollectionChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnOperatorCollectionChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task OperatorChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnOperatorChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task AreaCollectionChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnAreaCollectionChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task AreaChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnAreaChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task ScannerCollectionChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnScannerCollectionChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task ScannerChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnScannerChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task CameraCollectionChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnCameraCollectionChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task CameraChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnCameraChangedEvent(stateJson);

            return Task.CompletedTask;
        }

        public Task PluginChanged(string stateJson)
        {
            _melbevikCore.DataTransferDriver?.OnPluginChangedEvent(stateJson);

            return Task.CompletedTask;
        }
    }
}
