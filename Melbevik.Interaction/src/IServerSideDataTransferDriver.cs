/*
 * Server-side driver additions: sending license changes and plugin lists, and raising an event for
 * license-add requests.
 */
using System;
using Melbevik.Interaction;

namespace Melbevik.Interaction {
    public interface IServerSideDataTransferDriver : IDataTransferDriver {
        void SendLicenseChanges(string changesJson);
        event EventHandler<StateSyncEventArgs> AddLicenseEvent;
        void SendPlugins(string changesJson);
    }
}
