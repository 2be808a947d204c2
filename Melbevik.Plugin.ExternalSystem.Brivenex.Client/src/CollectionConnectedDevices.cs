/*
 * Keyed collection of EndpointData named "ConnectedDevices". Each new item is given the
 * collection's DataTransferDriver before InternalAdd stores it.
 */
using System;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class CollectionConnectedDevices : BrivenexCollection<EndpointData>
    {
        protected internal CollectionConnectedDevices(Guid parentPluginGuid) : base("ConnectedDevices", parentPluginGuid)
        {
            LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Error;
        }

        protected override void InternalSilentAddNew(string key)
        {
            EndpointData va = new EndpointData(key, ParentPluginGuid);
            va.SetDataTransferDriver(DataTransferDriver);

            InternalAdd(key, va);
        }
    }
}
