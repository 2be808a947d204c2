/*
 * Registers the scanner emulator as a WPF plugin, builds emulator instances from a parameter list
 * and returns one shared user control aimed at the given instance. InternalGetInstance needs a
 * client-side data transfer driver among its parameters and takes its identifier from an optional
 * Guid parameter.
 */
using Melbevik.Common.Plugins.Windows;
using Melbevik.Interaction;
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Controls;

namespace Melbevik.Plugin.ScannerHardwareProvider.Emulator.Client
{
    public class ScannerHardwareProviderEmulatorPlugin : WpfControlPlugin
    {
        private readonly EmulatorUserControl _userControl = new EmulatorUserControl();


        public ScannerHardwareProviderEmulatorPlugin() : base(new Guid("04142542-5c88-46e9-9135-7d2aff7f6037"),
            typeof(ScannerHardwareProviderEmulator), "Scanner Emulator", "Emulates data from scanner", false,
            Assembly.GetAssembly(typeof(ScannerHardwareProviderEmulatorPlugin))?.GetName().Version)
        {
        }

        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            IClientSideDataTransferDriver transferDriver = null;
            var guid = Guid.Empty;
            // If several drivers or Guids are passed, the last of each in the list is the one
            // used.
            foreach (var obj in param)
            {
                if (obj is IClientSideDataTransferDriver driver) transferDriver = driver;

                if (obj is Guid g) guid = g;
            }

            if (transferDriver == null)
            {
                var ex = new ArgumentException(string.Format("{0}: InternalGetInstance param must contain instance of {1}",
                    this, typeof(IClientSideDataTransferDriver)));
                AppendExceptionLogMessage(ex);
                throw ex;
            }

            // A missing or empty Guid gets a fresh random one, so such instances never share an
            // identifier.
            if (guid == Guid.Empty) guid = Guid.NewGuid();

            var instance = new ScannerHardwareProviderEmulator(guid, this);
            instance.SetTransferDriver(transferDriver);
            return instance;
        }

        protected override ContentControl InternalGetControl(object instance)
        {
            // Every call retargets the same control, so only the most recently requested instance
            // receives button input; a non-emulator argument makes the cast throw
            // InvalidCastException.
            _userControl.HardwareProvider = (ScannerHardwareProviderEmulator) instance;
            return _userControl;
        }
    }
}
