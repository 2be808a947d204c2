/*
 * Plugin entry point that owns a single integration instance and one shared user control.
 * InternalGetInstance finds a collections holder and a client-side data transfer driver among its
 * parameters, connects them to that instance and returns it. InternalGetControl binds the control
 * to a given instance, and disposing the plugin disposes the instance.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using System.Windows.Controls;
using Melbevik.Common.Plugins.Windows;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public class ExternalSystemAlvezoPlugin : WpfControlPlugin
    {
        private readonly ExternalSystemAlvezo _externalSystem;

        private readonly ExternalSystemAlvezoUserControl _userControl = new ExternalSystemAlvezoUserControl();

        public ExternalSystemAlvezoPlugin() : base(new Guid("7aca17cc-5b33-4fbd-b84b-3b20bb6c982d"), typeof(ExternalSystemAlvezo), "Alvezo integration", "Integration with Alvezo CCTV", true, System.Reflection.Assembly.GetAssembly(typeof(ExternalSystemAlvezoPlugin)).GetName().Version)
        {
            // Created once with a fixed Guid, so every InternalGetInstance call returns this same
            // object.
            _externalSystem = new ExternalSystemAlvezo(new Guid("3a3def37-608f-4640-88b1-02cf137d6875"), this);
        }

        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            Common.CollectionsHolder collectionHolder = null;
            IClientSideDataTransferDriver clientSideDataTransferDriver = null;

            // Parameters may come in any order, and if a type appears more than once the last one
            // wins.
            foreach (object o in param)
            {
                if (o is Common.CollectionsHolder ch)
                    collectionHolder = ch;

                if (o is IClientSideDataTransferDriver dt)
                    clientSideDataTransferDriver = dt;
            }

            // Both parameters are required; without them the error is logged and then thrown as
            // ArgumentException.
            if (collectionHolder == null || clientSideDataTransferDriver == null)
            {
                ArgumentException ex = new ArgumentException($"{this}: InternalGetInstance param must contain instance of {typeof(IClientSideDataTransferDriver)} and instance of {typeof(Common.CollectionsHolder)}");
                AppendExceptionLogMessage(ex);
                throw ex;
            }
            _externalSystem.SetCollections(collectionHolder);
            _externalSystem.SetTransferDriver(clientSideDataTransferDriver);
            return _externalSystem;
        }

        protected override ContentControl InternalGetControl(object instance)
        {
            // The cast throws if the instance is not the integration type, and the same control is
            // returned for every call.
            _userControl.HardwareProvider = (ExternalSystemAlvezo) instance;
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
