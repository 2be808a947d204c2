/*
 * Links the server core to remote SignalR clients in both directions. Outbound Send methods
 * broadcast a JSON string to every client connected to the server hub under a fixed client method
 * name, without awaiting delivery. Inbound changes arrive through the internal On methods, which
 * raise the matching public event with the JSON wrapped in StateSyncEventArgs. Because those
 * methods are internal, only code in this assembly can trigger them. Dispose drops all event
 * subscribers.
 */
using Flekosoft.Common;
using Melbevik.Apps.Service.Hubs;
using Melbevik.Interaction;
using Microsoft.AspNetCore.SignalR;
using System;

namespace Melbevik.Apps.Service
{
    internal class ServerSideDataTransferDriver : DisposableBase, IServerSideDataTransferDriver
    {
        private readonly IHubContext<MelbevikServerHub> _hubContext;

        /// <summary>
        /// The hub context is the only dependency. All outbound traffic goes through its
        /// Clients.All, so no message targets a single connection.
        /// </summary>
        public ServerSideDataTransferDriver(IHubContext<MelbevikServerHub> hubContext)
        {
            _hubContext = hubContext;
        }

        /// <summary>
        /// Each entity kind has a pair of broadcasts, one for collection-level changes and one for
        /// changes to a single item. Clients must register handlers under these exact names.
        /// </summary>
        public void SendOperatorCollectionsChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("OperatorCollectionsChanges", new object[] {changesJson});

        public void SendOperatorChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("OperatorChanges", new object[] {changesJson});

        public event EventHandler<StateSyncEventArgs> OperatorCollectionChangedEvent;
        /// <summary>
        /// Raising this with no subscribers does nothing, because of the null-conditional invoke.
        /// </summary>
        internal void OnOperatorCollectionChangedEvent(string stateJson) => OperatorCollectionChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        
        public event EventHandler<StateSyncEventArgs> OperatorChangedEvent;
        internal void OnOperatorChangedEvent(string stateJson) => OperatorChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public void SendAreaCollectionsChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("AreaCollectionsChanges", new object[] {changesJson});

        public void SendAreaChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("AreaChanges", new object[] {changesJson});

        public event EventHandler<StateSyncEventArgs> AreaCollectionChangedEvent;
        internal void OnAreaCollectionChangedEvent(string stateJson) => AreaCollectionChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        
        public event EventHandler<StateSyncEventArgs> AreaChangedEvent;
        internal void OnAreaChangedEvent(string stateJson) => AreaChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public void SendScannerCollectionsChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("ScannerCollectionsChanges", new object[] { changesJson });

        public void SendScannerChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("ScannerChanges", new object[] {changesJson});

        public event EventHandler<StateSyncEventArgs> ScannerCollectionChangedEvent;
        internal void OnScannerCollectionChangedEvent(string stateJson) => ScannerCollectionChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        
        public event EventHandler<StateSyncEventArgs> ScannerChangedEvent;
        internal void OnScannerChangedEvent(string stateJson) => ScannerChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        public void SendCameraCollectionsChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("CameraCollectionsChanges", new object[] {changesJson});

        public void SendCameraChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("CameraChanges", new object[] {changesJson});

        public event EventHandler<StateSyncEventArgs> CameraCollectionChangedEvent;
        internal void OnCameraCollectionChangedEvent(string stateJson) => CameraCollectionChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        
        public event EventHandler<StateSyncEventArgs> CameraChangedEvent;
        internal void OnCameraChangedEvent(string stateJson) => CameraChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        
        /// <summary>
        /// License has a single outbound channel and only an add event inbound, unlike the paired
        /// collection and item channels above.
        /// </summary>
        public void SendLicenseChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("LicenseChanges", new object[] {changesJson});

        public event EventHandler<StateSyncEventArgs> AddLicenseEvent;
        internal void OnAddLicenseEvent(string stateJson) => AddLicenseEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        /// <summary>
        /// The client method name here is GetPlugins, not the method's own name, so a client
        /// listening for SendPlugins receives nothing.
        /// </summary>
        public void SendPlugins(string changesJson) => _hubContext.Clients.All.SendCoreAsync("GetPlugins", new object[] {changesJson});

        public void SendPluginChanges(string changesJson) => _hubContext.Clients.All.SendCoreAsync("PluginChanges", new object[] {changesJson});

        public event EventHandler<StateSyncEventArgs> PluginChangedEvent;
        internal void OnPluginChangedEvent(string stateJson) => PluginChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));

        /// <summary>
        /// Clearing the ten event fields releases every subscriber and makes later On calls do
        /// nothing. The hub context itself is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                OperatorCollectionChangedEvent = null;
                OperatorChangedEvent = null;
                AreaCollectionChangedEvent = null;
                AreaChangedEvent = null;
                ScannerCollectionChangedEvent = null;
                ScannerChangedEvent = null;
                CameraCollectionChangedEvent = null;
                CameraChangedEvent = null;
                AddLicenseEvent = null;
                PluginChangedEvent = null;
            }
            // Base cleanup runs on both the disposing and the finalizer paths.
            base.Dispose(disposing);
        }
    }
}
