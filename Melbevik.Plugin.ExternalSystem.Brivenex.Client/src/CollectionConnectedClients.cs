/*
 * Keyed collection of VideoServerEndpointData named "ConnectedClients". Each silently added key
 * yields a new item, which gets the collection's DataTransferDriver before InternalAdd stores it.
 */
using System;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class CollectionConnectedClients : BrivenexCollection<VideoServerEndpointData>
    {
        protected internal CollectionConnectedClients(Guid parentPluginGuid): base("ConnectedClients", parentPluginGuid)
        {
            LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Error;
        }

        protected override void InternalSilentAddNew(string key)
        {
            VideoServerEndpointData va = new VideoServerEndpointData(key, ParentPluginGuid);
            va.SetDataTransferDriver(DataTransferDriver);

            InternalAdd(key, va);
        }
    }
}
