using System;
using Melbevik.Interaction;

namespace Melbevik.Interaction {
    internal interface IServerSideDataTransferDriver : IDataTransferDriver {
        void SendLicenseChanges(string changesJson);
        event EventHandler<StateSyncEventArgs> AddLicenseEvent;
        void SendPlugins(string changesJson);
    }
}
