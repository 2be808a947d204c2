/*
 * Adapts a SignalRClient to IClientSideDataTransferDriver in both directions. Outgoing Send calls
 * pass their JSON string straight to the client. Each incoming client event is raised again as the
 * matching interface event, with this driver as sender and a new StateSyncEventArgs that carries
 * the same state string. The client subscriptions are made once in the constructor. Dispose drops
 * only the driver's own subscribers.
 */
using System;
using Flekosoft.Common;
using Melbevik.Interaction;
using Melbevik.Interaction.Client;

namespace Melbevik.Apps.Client
{
    /// <summary>
    /// One instance serves operators, areas, scanners, cameras, licences and plugins, with one
    /// client event mapped to one driver event for each.
    /// </summary>
    internal class ClientSideDataTransferDriver : DisposableBase, IClientSideDataTransferDriver
    {
        /// <summary>
        /// Every Send call and every incoming event goes through this client; the driver receives
        /// it from outside and does not create it.
        /// </summary>
        private readonly SignalRClient _client;

        /// <summary>
        /// Subscribes to eleven client events. The order does not matter, because each handler only
        /// forwards e.StateString to its own On method.
        /// </summary>
        public ClientSideDataTransferDriver(SignalRClient client)
        {
            _client = client;
            _client.AreaChangesEvent += _client_AreaChangesEvent;
            _client.ScannerChangesEvent += _client_ScannerChangesEvent;
            _client.OperatorChangesEvent += _client_OperatorChangesEvent;
            _client.CameraChangesEvent += _client_CameraChangesEvent;
            _client.AreaCollectionsChangesEvent += _client_AreaCollectionsChangesEvent;
            _client.ScannerCollectionsChangesEvent += _client_ScannerCollectionsChangesEvent;
            _client.OperatorCollectionsChangesEvent += _client_OperatorCollectionsChangesEvent;
            _client.CameraCollectionsChangesEvent += _client_CameraCollectionsChangesEvent;
            _client.LicenseChangesEvent += _client_LicenseChangesEvent;
            _client.GetPluginsEvent += _client_GetPluginsEvent;
            _client.PluginChangesEvent += _client_PluginChangesEvent;
        }

        private void _client_PluginChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnPluginChangedEvent(e.StateString);
        }

        /// <summary>
        /// A plugin list pushed by the server; it has no matching Send method here.
        /// </summary>
        private void _client_GetPluginsEvent(object sender, StateSyncEventArgs e)
        {
            OnGetPluginsEvent(e.StateString);
        }

        /// <summary>
        /// The client's licence change is raised under the interface name NewLicenseStateEvent.
        /// </summary>
        private void _client_LicenseChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnNewLicenseStateEvent(e.StateString);
        }

        /// <summary>
        /// The client's plural "CollectionsChanges" events map to the singular
        /// "CollectionChangedEvent" names of the interface.
        /// </summary>
        private void _client_CameraCollectionsChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnCameraCollectionChangedEvent(e.StateString);
        }

        private void _client_OperatorCollectionsChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnOperatorCollectionChangedEvent(e.StateString);
        }

        private void _client_ScannerCollectionsChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnScannerCollectionChangedEvent(e.StateString);
        }

        private void _client_AreaCollectionsChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnAreaCollectionChangedEvent(e.StateString);
        }

        /// <summary>
        /// Single-item changes map to the "ChangedEvent" names, kept apart from the
        /// collection-level events above.
        /// </summary>
        private void _client_CameraChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnCameraChangedEvent(e.StateString);
        }

        private void _client_OperatorChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnOperatorChangedEvent(e.StateString);
        }

        private void _client_ScannerChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnScannerChangedEvent(e.StateString);
        }

        private void _client_AreaChangesEvent(object sender, StateSyncEventArgs e)
        {
            OnAreaChangedEvent(e.StateString);
        }

        #region IClientSideDataTransferDriver

        #region Operator

        /// <summary>
        /// Outgoing calls neither check nor change the JSON; null or empty strings reach the client
        /// as they are.
        /// </summary>
        public void SendOperatorCollectionsChanges(string changesJson)
        {
            _client.SendOperatorCollectionsChanges(changesJson);
        }

        public void SendOperatorChanges(string changesJson)
        {
            _client.SendOperatorChanges(changesJson);
        }

        /// <summary>
        /// Raised for every collection-level operator state from the server.
        /// </summary>
        public event EventHandler<StateSyncEventArgs> OperatorCollectionChangedEvent;

        /// <summary>
        /// A new args object is built on each raise, so the driver's subscribers never share the
        /// client's args instance. With no subscribers the ?. makes this do nothing.
        /// </summary>
        internal void OnOperatorCollectionChangedEvent(string stateJson)
        {
            OperatorCollectionChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        public event EventHandler<StateSyncEventArgs> OperatorChangedEvent;

        internal void OnOperatorChangedEvent(string stateJson)
        {
            OperatorChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        #endregion

        #region Area

        /// <summary>
        /// Area collection changes are forwarded unchanged; results arrive later through
        /// AreaCollectionChangedEvent.
        /// </summary>
        public void SendAreaCollectionsChanges(string changesJson)
        {
            _client.SendAreaCollectionsChanges(changesJson);
        }

        public void SendAreaChanges(string changesJson)
        {
            _client.SendAreaChanges(changesJson);
        }

        public event EventHandler<StateSyncEventArgs> AreaCollectionChangedEvent;

        internal void OnAreaCollectionChangedEvent(string stateJson)
        {
            AreaCollectionChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        public event EventHandler<StateSyncEventArgs> AreaChangedEvent;

        /// <summary>
        /// Same pattern as the operator methods: the state string is wrapped again and the driver
        /// becomes the sender.
        /// </summary>
        internal void OnAreaChangedEvent(string stateJson)
        {
            AreaChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        #endregion

        #region Scanner

        /// <summary>
        /// Scanner collection edits go straight to the client's matching method.
        /// </summary>
        public void SendScannerCollectionsChanges(string changesJson)
        {
            _client.SendScannerCollectionsChanges(changesJson);
        }

        public void SendScannerChanges(string changesJson)
        {
            _client.SendScannerChanges(changesJson);
        }

        public event EventHandler<StateSyncEventArgs> ScannerCollectionChangedEvent;

        internal void OnScannerCollectionChangedEvent(string stateJson)
        {
            ScannerCollectionChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        public event EventHandler<StateSyncEventArgs> ScannerChangedEvent;

        internal void OnScannerChangedEvent(string stateJson)
        {
            ScannerChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        #endregion

        #region Camera

        /// <summary>
        /// Camera collection edits go straight to the client's matching method.
        /// </summary>
        public void SendCameraCollectionsChanges(string changesJson)
        {
            _client.SendCameraCollectionsChanges(changesJson);
        }

        public void SendCameraChanges(string changesJson)
        {
            _client.SendCameraChanges(changesJson);
        }

        public event EventHandler<StateSyncEventArgs> CameraCollectionChangedEvent;

        internal void OnCameraCollectionChangedEvent(string stateJson)
        {
            CameraCollectionChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        public event EventHandler<StateSyncEventArgs> CameraChangedEvent;

        internal void OnCameraChangedEvent(string stateJson)
        {
            CameraChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        #endregion

        #region License

        /// <summary>
        /// The only outgoing licence call. The resulting licence state comes back through
        /// NewLicenseStateEvent rather than as a return value.
        /// </summary>
        public void SendAddLicense(string changesJson)
        {
            _client.SendAddLicense(changesJson);
        }

        public event EventHandler<StateSyncEventArgs> NewLicenseStateEvent;

        internal void OnNewLicenseStateEvent(string stateJson)
        {
            NewLicenseStateEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        #endregion

        #region Plugins

        /// <summary>
        /// Fires only when the client raises its GetPluginsEvent; nothing in this driver requests
        /// it.
        /// </summary>
        public event EventHandler<StateSyncEventArgs> GetPluginsEvent;

        internal void OnGetPluginsEvent(string stateJson)
        {
            GetPluginsEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        /// <summary>
        /// Plugin edits are sent as JSON; confirmations come back through PluginChangedEvent.
        /// </summary>
        public void SendPluginChanges(string changesJson)
        {
            _client.SendPluginChanges(changesJson);
        }

        public event EventHandler<StateSyncEventArgs> PluginChangedEvent;

        internal void OnPluginChangedEvent(string stateJson)
        {
            PluginChangedEvent?.Invoke(this, new StateSyncEventArgs(stateJson));
        }

        #endregion

        #endregion

        /// <summary>
        /// When disposing is true, all eleven driver events are set to null, so the driver stops
        /// holding references to its subscribers and later raises do nothing.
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

                NewLicenseStateEvent = null;

                GetPluginsEvent = null;
                PluginChangedEvent = null;
            }

            // Called in both branches so the base class can finish its own disposal.
            base.Dispose(disposing);
        }
    }
}
