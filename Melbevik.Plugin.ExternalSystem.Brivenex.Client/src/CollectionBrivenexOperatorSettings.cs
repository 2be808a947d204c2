/*
 * Keyed collection of BrivenexOperatorSettings named "BrivenexOperatorSettings".
 * InternalSilentAddNew builds an item for the key with the parent plugin's Guid and gives it the
 * collection's DataTransferDriver before InternalAdd stores it.
 */
using System;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class CollectionBrivenexOperatorSettings : BrivenexCollection<BrivenexOperatorSettings>
    {
        protected internal CollectionBrivenexOperatorSettings(Guid parentPluginGuid) : base("BrivenexOperatorSettings", parentPluginGuid)
        {
            LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Error;
        }

        protected override void InternalSilentAddNew(string key)
        {
            BrivenexOperatorSettings sos = new BrivenexOperatorSettings(key, ParentPluginGuid);
            sos.SetDataTransferDriver(DataTransferDriver);
            
            InternalAdd(key, sos);
        }
    }
}
