/*
 * Keyed collection of camera settings that builds each new entry from a key the server announces,
 * connects it to the same shared data transfer driver, and stores it while the base class reports
 * the batch.
 */
using System;
using System.CodeDom.Compiler;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public class CameraSettingsCollection : GscCollection<AlvezoCameraSettings>
    {
        internal CameraSettingsCollection(Guid parentPluginGuid):base("CameraSettingsCollection", parentPluginGuid)
        {
        }

        protected override void InternalSilentAddNew(string key)
        {
            var newItem = new AlvezoCameraSettings(key, ParentPluginGuid);
            newItem.SetDataTransferDriver(DataTransferDriver);
            InternalAdd(key, newItem);
        }
    }
}
