/*
 * Defines the contract for syncing state between two sides as string payloads. Operators, areas,
 * scanners and cameras each get a send method for collection changes and one for single-item
 * changes, and each of those has a matching event for incoming changes of the same kind. Plugins
 * get only the single-change send method and its event. Separate client and server interfaces
 * extend this contract with license and plugin messages.
 */
using System;
using Melbevik.Interaction;

namespace Melbevik.Interaction {
    /// <summary>
    /// The client's additions line up by name with the server interface: SendAddLicense matches
    /// AddLicenseEvent, and the two events match SendLicenseChanges and SendPlugins.
    /// </summary>
    public interface IClientSideDataTransferDriver : IDataTransferDriver {
        void SendAddLicense(string changesJson);
        event EventHandler<StateSyncEventArgs> NewLicenseStateEvent;
        event EventHandler<StateSyncEventArgs> GetPluginsEvent;
    }

    public interface IDataTransferDriver {
        void SendOperatorCollectionsChanges(string changesJson);
        void SendOperatorChanges(string changesJson);
        event EventHandler<StateSyncEventArgs> OperatorCollectionChangedEvent;
        event EventHandler<StateSyncEventArgs> OperatorChangedEvent;

        void SendAreaCollectionsChanges(string changesJson);
        void SendAreaChanges(string changesJson);
        event EventHandler<StateSyncEventArgs> AreaCollectionChangedEvent;
        event EventHandler<StateSyncEventArgs> AreaChangedEvent;
        
        void SendScannerCollectionsChanges(string changesJson);
        void SendScannerChanges(string changesJson);
        event EventHandler<StateSyncEventArgs> ScannerCollectionChangedEvent;
        event EventHandler<StateSyncEventArgs> ScannerChangedEvent;

        void SendCameraCollectionsChanges(string changesJson);
        void SendCameraChanges(string changesJson);
        event EventHandler<StateSyncEventArgs> CameraCollectionChangedEvent;
        event EventHandler<StateSyncEventArgs> CameraChangedEvent;

        void SendPluginChanges(string changesJson);
        event EventHandler<StateSyncEventArgs> PluginChangedEvent;
    }
}
