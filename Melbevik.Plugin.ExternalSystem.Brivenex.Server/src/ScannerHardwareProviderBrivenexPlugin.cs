using System;
using System.Collections.ObjectModel;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    public class ScannerHardwareProviderBrivenexPlugin : global::Melbevik.Common.Plugins.Plugin
    {
        public ScannerHardwareProviderBrivenexPlugin()
            : base(new Guid("c8209687-8361-4bd6-b41b-891f0047b9d7"), typeof(ScannerHardwareProviderBrivenex), "SmartphoneConnect hardware provider", "Receives scanned data from SmartphoneConnect mobile app", false, System.Reflection.Assembly.GetAssembly(typeof(ScannerHardwareProviderBrivenexPlugin)).GetName().Version)
        {

        }

        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            IScanner scannerParam = null;
            IServerSideDataTransferDriver serverSideDataTransferDriverParam = null;
            Guid guidParam = Guid.Empty;

            foreach (object par in param)
            {
                var paramScanner = par as IScanner;
                if (paramScanner != null)
                    scannerParam = paramScanner;

                var paramDataTransferDriver = par as IServerSideDataTransferDriver;
                if (paramDataTransferDriver != null)
                    serverSideDataTransferDriverParam = paramDataTransferDriver;

                if (par is Guid)
                {
                    Guid paramGuid = (Guid)par;
                    guidParam = paramGuid;
                }
            }
            if (scannerParam == null || serverSideDataTransferDriverParam == null)
            {
                var exception = new ArgumentException(String.Format("{0}: InternalGetInstance param must contain instance of {1} and instance of {2}", this, typeof(IServerSideDataTransferDriver), typeof(IScanner)));
                AppendExceptionLogMessage(exception);
                throw exception;
            }

            if (guidParam == Guid.Empty)
                guidParam = Guid.NewGuid();

            var instance = new ScannerHardwareProviderBrivenex(guidParam, this, scannerParam);
            instance.SetTransferDriver(serverSideDataTransferDriverParam);

            return instance;
        }
    }
}
