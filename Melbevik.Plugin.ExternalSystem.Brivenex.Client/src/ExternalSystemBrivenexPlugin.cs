using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Controls;
using Melbevik.Common;
using Melbevik.Interaction;
using Melbevik.Common.Plugins.Windows;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class ExternalSystemBrivenexPlugin : WpfControlPlugin
    {
        private readonly ExternalSystemBrivenex _externalSystem;

        private readonly ExternalSystemBrivenexUserControl _userControl = new ExternalSystemBrivenexUserControl();

        public ExternalSystemBrivenexPlugin() : base(new Guid("99579e95-bebe-410b-80f9-68bc7d815ad0"), typeof(ExternalSystemBrivenex),
            "SmartphoneConnect integration",
            "Integration with SmartphoneConnect mobile app",
            true , Assembly.GetAssembly(typeof(ExternalSystemBrivenexPlugin)).GetName().Version)
        {
            _externalSystem = new ExternalSystemBrivenex(new Guid("c38da3d3-e972-41fd-b815-fb008801254b"), this);
        }

        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            CollectionsHolder collections = null;
            IClientSideDataTransferDriver transferDriver = null;
            
            foreach (object p in param)
            {
                if (p is CollectionsHolder holder)
                {
                    collections = holder;
                }

                if (p is IClientSideDataTransferDriver dataTransferDriver)
                {
                    transferDriver = dataTransferDriver;
                }
            }

            if (collections == null || transferDriver == null)
            {
                var ex = new ArgumentException(
                    $"{this}: InternalGetInstance param must contain instance of {typeof(IClientSideDataTransferDriver)} and instance of {typeof(CollectionsHolder)}");
                AppendExceptionLogMessage(ex);
                throw ex;
            }
                          
            _externalSystem.SetCollections(collections);
            _externalSystem.SetTransferDriver(transferDriver);

            return _externalSystem;
        }

        protected override ContentControl InternalGetControl(object instance)
        {
            _userControl.HardwareProvider = (ExternalSystemBrivenex) instance;
            return _userControl;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _externalSystem.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
