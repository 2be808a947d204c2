/*
 * Builds emulated scanner provider instances for the plugin system from a loose parameter list.
 * InternalGetInstance picks a server-side data transfer driver and an optional Guid out of the
 * list. It then creates the emulator with that Guid and this plugin, and attaches the driver. The
 * plugin reports the version of its own assembly.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ScannerHardwareProvider.Emulator.Server
{
    public class ScannerHardwareProviderEmulatorPlugin : Melbevik.Common.Plugins.Plugin
    {

        /******************************************
         * Constructor
         * ***************************************/

        public ScannerHardwareProviderEmulatorPlugin()
            : base(new Guid("04142542-5c88-46e9-9135-7d2aff7f6037"),
                typeof(ScannerHardwareProviderEmulator),
                "Scanner Emulator",
                "Emulates data from scanner", false,
                Assembly.GetAssembly(typeof(ScannerHardwareProviderEmulatorPlugin)).GetName().Version)
        {
        }

        /******************************************
         * Protected methods
         * ***************************************/

        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            IServerSideDataTransferDriver dataTransferDriver = null;
            var guid = Guid.Empty;
            // Every item is checked against both types. If several drivers or several Guids are
            // passed, the last one of each wins.
            foreach (var item in param)
            {
                if (item is IServerSideDataTransferDriver)
                    dataTransferDriver = item as IServerSideDataTransferDriver;
                if (item is Guid)
                {
                    var test = (Guid) item;
                    guid = test;
                }
            }
            // A driver is required, so a list without one is rejected. The exception is logged
            // through AppendExceptionLogMessage before it is thrown.
            if (dataTransferDriver == null)
            {
                ArgumentException ex = new ArgumentException(string.Format(
                    "{0}: InternalGetInstance param must contain instance of {1}", this,
                    typeof (IServerSideDataTransferDriver)));
                AppendExceptionLogMessage(ex);
                throw ex;
            }

            // A missing or empty Guid is replaced with a new random one, so each such call yields
            // a distinct id.
            if (guid == Guid.Empty)
                guid = Guid.NewGuid();

            ScannerHardwareProviderEmulator newScannerHardwareProvider = new ScannerHardwareProviderEmulator(guid, this);
            // The driver is attached only after construction, so the emulator exists briefly
            // without one.
            newScannerHardwareProvider.SetTransferDriver(dataTransferDriver);
            return newScannerHardwareProvider;
        }
    }
}
