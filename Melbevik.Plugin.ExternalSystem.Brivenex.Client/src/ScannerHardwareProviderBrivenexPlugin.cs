using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Controls;
using Melbevik.Common.Plugins;
using Melbevik.Common.Plugins.Windows;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class ScannerHardwareProviderBrivenexPlugin : WpfControlPlugin
    {
        public ScannerHardwareProviderBrivenexPlugin() : base(new Guid("c8209687-8361-4bd6-b41b-891f0047b9d7"),
            typeof(ScannerHardwareProviderBrivenex), "SmartphoneConnect hardware provider", "Recives scanned data from SmartphoneConnect mobile app",
            false, Assembly.GetAssembly(typeof(ScannerHardwareProviderBrivenexPlugin)).GetName().Version)
        {
        }

        private readonly ScannerHardwareProviderBrivenexUserControl _userControl = new ScannerHardwareProviderBrivenexUserControl();

        /// <summary>
        /// Get an instance of types defined by Type[] supportedClientTypes property.
        /// The instance will be given to plugin client that implements the requested UI or functionality.
        /// </summary>
        /// <param name="param">Parameter collection filled by client when requesting instance.</param>
        /// <returns>An instance of class Type contained in Type[] supportedClientTypes property.</returns>
        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            IClientSideDataTransferDriver dataTransferDriver = null;
            Guid pluginGuid = Guid.Empty;

            foreach (object item in param)
            {
                if (item is IClientSideDataTransferDriver)
                {
                    dataTransferDriver = item as IClientSideDataTransferDriver;
                }

                if (item is Guid guid)
                {
                    pluginGuid = guid;
                }
            }

            if (dataTransferDriver == null)
            {
                ArgumentException exception = new ArgumentException($"{this}: InternalGetInstance param must contain instance of {typeof(IClientSideDataTransferDriver)}");
                AppendExceptionLogMessage(exception);
                throw exception;
            }

            if (pluginGuid == Guid.Empty)
            {
                pluginGuid = Guid.NewGuid();
            }

            ScannerHardwareProviderBrivenex impl = new ScannerHardwareProviderBrivenex(pluginGuid, this);
            impl.SetTransferDriver(dataTransferDriver);
            return impl;
        }

        /// <summary>
        /// Returns UI element in Control container.
        /// </summary>
        /// <param name="instance">Instance of object created by function InternalGetInstance.</param>
        /// <returns>UI element or null when UI is not applicaple for the requested type.</returns>
        protected override ContentControl InternalGetControl(object instance)
        {
            _userControl.HardwareProvider = (ScannerHardwareProviderBrivenex)instance;
            return _userControl;
        }
    }
}
