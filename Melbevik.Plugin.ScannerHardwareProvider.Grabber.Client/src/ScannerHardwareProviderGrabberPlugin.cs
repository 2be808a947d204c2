/*
 * Registers the grabber plugin and builds its provider instances and settings panel.
 * InternalGetInstance picks the scanner, the driver and an optional Guid out of loosely typed
 * parameters, then builds a provider and attaches the driver. InternalGetControl hands every
 * instance to one shared panel.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Controls;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Common.Plugins.Windows;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ScannerHardwareProvider.Grabber.Client
{
    public class ScannerHardwareProviderGrabberPlugin : WpfControlPlugin
    {
        private readonly GrabberUserControl _userControl = new GrabberUserControl();

        public ScannerHardwareProviderGrabberPlugin() : base(new Guid("a3f5e5d4-562e-4b78-ac8c-67ef48cac4b5"),
            typeof(ScannerHardwareProviderGrabber), "SmartphoneConnect Scanner Grabber", "Grabs data from scanner",
            false, Assembly.GetAssembly(typeof(ScannerHardwareProviderGrabberPlugin))?.GetName().Version)
        {
        }

        /// <summary>
        /// Parameters are matched by type, and when two parameters match the same type, the later
        /// one wins.
        /// </summary>
        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            IScanner scanner = null;
            IClientSideDataTransferDriver dataTransferDriver = null;
            var guid = Guid.Empty;
            foreach (var p in param)
            {
                if (p is IScanner scannerinstance)
                    scanner = scannerinstance;
                if (p is IClientSideDataTransferDriver driver)
                    dataTransferDriver = driver;
                if (p is Guid newGuid)
                    guid = newGuid;
            }

            // Without a scanner and a driver, the provider could not be built or could not send
            // anything, so the call logs the exception and throws.
            if (scanner == null || dataTransferDriver == null)
            {
                var exception = new ArgumentException(
                    $"{this}: InternalGetInstance param must contain instance of {typeof(IClientSideDataTransferDriver)} and instance of {typeof(IScanner)}");
                AppendExceptionLogMessage(exception);
                throw exception;
            }

            // Passing a stored Guid keeps the instance's identity for state messages. Otherwise a
            // new one is made.
            if (guid == Guid.Empty) guid = Guid.NewGuid();

            var plugin = new ScannerHardwareProviderGrabber(guid, this, scanner);
            plugin.SetTransferDriver(dataTransferDriver);
            return plugin;
        }

        /// <summary>
        /// One panel is shared by all instances, so each call rebinds it to the given provider.
        /// </summary>
        protected override ContentControl InternalGetControl(object instance)
        {
            _userControl.HardwareProvider = (ScannerHardwareProviderGrabber) instance;
            return _userControl;
        }
    }
}
