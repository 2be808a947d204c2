/*
 * Registers the Alvezo integration as a plugin and hands out a single ExternalSystemAlvezo created
 * in the constructor. Before returning it, InternalGetInstance passes in the collections holder
 * and server-side data transfer driver found among the caller's parameters, and throws when either
 * is absent. Disposing the plugin also disposes that shared instance.
 */
using Flekosoft.Common.Logging;
using Melbevik.Common;
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Server
{
    public class ExternalSystemAlvezoPlugin : global::Melbevik.Common.Plugins.Plugin
    {
        #region Constructors

        /// <summary>
        ///     Default plugin initialization
        /// </summary>
        public ExternalSystemAlvezoPlugin()
            : base(new Guid("7aca17cc-5b33-4fbd-b84b-3b20bb6c982d"), typeof(ExternalSystemAlvezo), "Alvezo integration", "Integration with Alvezo CCTV", true, Assembly.GetAssembly(typeof(ExternalSystemAlvezoPlugin)).GetName().Version)
        {
            // The Guid is a literal, so each plugin object creates its external system with the
            // same identity.
            _externalSystem = new ExternalSystemAlvezo(new Guid("3a3def37-608f-4640-88b1-02cf137d6875"), this);
        }

        #endregion

        #region Overrides of Plugin

        /// <summary>
        ///     Plugin's instance generator
        /// </summary>
        /// <returns>Plugin's instance</returns>
        protected override object InternalGetInstance(ReadOnlyCollection<object> param)
        {
            CollectionsHolder collections = null;
            IServerSideDataTransferDriver dataTransfer = null;

            // Each parameter is tested against both types independently; if several parameters
            // match the same type, the last one is kept.
            foreach (var p in param)
            {
                var @object = p as CollectionsHolder;
                if (@object != null)
                {
                    collections = @object;
                }

                var i = p as IServerSideDataTransferDriver;
                if (i != null)
                {
                    dataTransfer = i;
                }
            }

            // Both dependencies are required. The exception is logged before it is thrown, so the
            // failure is recorded even if the caller swallows it.
            if (collections == null || dataTransfer == null)
            {
                var e = new ArgumentException(string.Format(
                    "{0}: {1} param must contain instance of {2} and instance of {3}", this, "InternalGetInstance", typeof(IServerSideDataTransferDriver), typeof(CollectionsHolder)));
                AppendExceptionLogMessage(e);
                throw e;
            }

            // These calls run on every request, before the same instance is returned again.
            _externalSystem.SetCollections(collections);
            _externalSystem.SetTransferDriver(dataTransfer);

            return _externalSystem;
        }

        #endregion

        #region Overrides of DisposableBase

        /// <summary>
        ///     Releases the unmanaged resources used by the plugin and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true" /> to release both managed and unmanaged resources; <see langword="false" /> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The owned external system is released only on explicit disposal, before the base
                // class cleans up the plugin itself.
                _externalSystem.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Internal Members

        private readonly ExternalSystemAlvezo _externalSystem;

        #endregion
    }
}
