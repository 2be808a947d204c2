/*
 * Builds a grabber from a loose parameter list. It scans the objects for a scanner, a server-side
 * data transfer driver and an optional Guid. If the scanner or the driver is missing, it logs an
 * ArgumentException and throws it. Otherwise it constructs the grabber and attaches the driver
 * before returning it.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;

#pragma warning disable CS0067
namespace Melbevik.Plugin.ScannerHardwareProvider.Grabber.Server
{
    public class ScannerHardwareProviderGrabberPlugin : Common.Plugins.Plugin
    {
        public ScannerHardwareProviderGrabberPlugin() : base(new Guid("a3f5e5d4-562e-4b78-ac8c-67ef48cac4b5"), typeof(ScannerHardwareProviderGrabber), "SmartphoneConnect Scanner Grabber", "Grabs data from scanner", false, Assembly.GetAssembly(typeof(ScannerHardwareProviderGrabberPlugin)).GetName().Version)
        {
        }

        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            IScanner scanner = null;
            IServerSideDataTransferDriver dataTransferDriver = null;
            var guid = Guid.Empty;
            // Later matches overwrite earlier ones, and unrecognized objects are ignored; one
            // object implementing both interfaces fills both slots.
            foreach (var paramObject in param)
            {
                if (paramObject is IScanner s)
                {
                    scanner = s;
                }

                if (paramObject is IServerSideDataTransferDriver d)
                {
                    dataTransferDriver = d;
                }

                if (paramObject is Guid g)
                {
                    guid = g;
                }
            }

            if (scanner == null || dataTransferDriver == null)
            {
                var e = new ArgumentException($"{this}: InternalGetInstance param must contain instance of {typeof(IServerSideDataTransferDriver)} and instance of {typeof(IScanner)}");
                AppendExceptionLogMessage(e);
                throw e;
            }

            // An absent or empty Guid is replaced with a random one, so each such call yields a
            // distinct identity.
            if (guid == Guid.Empty)
            {
                guid = Guid.NewGuid();
            }

            var scannerCt = new ScannerHardwareProviderGrabber(guid, this, scanner);
            // The driver is attached before return, so callers never receive a grabber without
            // one.
            scannerCt.SetTransferDriver(dataTransferDriver);
            return scannerCt;
        }

    }
}
