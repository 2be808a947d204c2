using System;
using System.Collections.ObjectModel;
using Melbevik.Common;
using Melbevik.Common.Plugins;
using Melbevik.Integration.Brivenex.VideoServer;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    public class ExternalSystemBrivenexPlugin : global::Melbevik.Common.Plugins.Plugin
    {
        private readonly ExternalSystemBrivenex _externalSystem;

        public ExternalSystemBrivenexPlugin()
            : base(new Guid("99579e95-bebe-410b-80f9-68bc7d815ad0"), typeof(ExternalSystemBrivenex), "SmartphoneConnect integration", "Integration with SmartphoneConnect mobile app", true, System.Reflection.Assembly.GetAssembly(typeof(ExternalSystemBrivenexPlugin)).GetName().Version)
        {
            _externalSystem = new ExternalSystemBrivenex(new Guid("c38da3d3-e972-41fd-b815-fb008801254b"), this);
            BrivenexIntegration.Instance.BrivenexIntegrationServer.Start();
        }

        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            CollectionsHolder collectionsHolder = null;
            IServerSideDataTransferDriver serverSideDataTransferDriver = null;

            foreach (object par in param)
            {
                var holder = par as CollectionsHolder;
                if (holder != null)
                    collectionsHolder = holder;

                var driver = par as IServerSideDataTransferDriver;
                if (driver != null)
                    serverSideDataTransferDriver = driver;
            }

            if (collectionsHolder == null || serverSideDataTransferDriver == null)
            {
                var exception = new ArgumentException(String.Format("{0}: InternalGetInstance param must contain instance of {1} and instance of {2}", this, typeof(IServerSideDataTransferDriver), typeof(CollectionsHolder)));
                AppendExceptionLogMessage(exception);
                throw exception;
            }

            _externalSystem.SetCollections(collectionsHolder);
            _externalSystem.SetTransferDriver(serverSideDataTransferDriver);
            return _externalSystem;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _externalSystem.Dispose();
                BrivenexIntegration.Instance.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
