/*
 * Keyed collection of server entries: for each key the server announces, an entry is built,
 * connected to the shared driver and stored, while the base class reports the batch.
 */
using System;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public class GServerCollection:GscCollection<GServer>
    {
        internal GServerCollection(Guid parentPluginGuid):base("GServerCollection", parentPluginGuid)
        {
        }

        protected override void InternalSilentAddNew(string key)
        {
            var newGServer = new GServer(key, ParentPluginGuid);
            newGServer.SetDataTransferDriver(DataTransferDriver);
            InternalAdd(key, newGServer);
        }
    }
}
