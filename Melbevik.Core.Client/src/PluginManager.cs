/*
 * Exposes only those locally loaded plugins whose Guid the server has reported. The wrapped plugin
 * manager discovers plugins in a Plugins folder beside the executing assembly. GetPluginsEvent
 * from the data transfer driver replaces the list of server Guids and raises
 * PluginsCollectionChangedEvent. Every getter filters local plugins against that list, so before
 * the first event they return empty collections or null.
 */
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;
using Melbevik.Interaction.DataTransferObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using static System.String;
using PluginsManager = Melbevik.Common.Plugins.PluginManager;

namespace Melbevik.Core.Client
{
    internal class PluginManager : PropertyChangedErrorNotifyDisposableBase, IPluginManager
    {
        #region Fields

        /// <summary>
        /// The wrapped manager owns discovery and is disposed with this object; ServerPluginsGuid
        /// is the list every getter checks.
        /// </summary>
        protected readonly PluginsManager _pluginManager = new PluginsManager();
        protected readonly List<Guid> ServerPluginsGuid = new List<Guid>();
        #endregion

        #region Constructor

        internal PluginManager()
        {
            LogLevel = LogRecordLevel.Critical;
            // The provider path is the directory from GetPath followed by Plugins and a trailing
            // separator, using the platform's separator character.
            var provider = PluginsManager.CreateFileSystemProvider(Flekosoft.Common.Assembly.GetPath(System.Reflection.Assembly.GetExecutingAssembly()) + $"{Path.DirectorySeparatorChar}Plugins{Path.DirectorySeparatorChar}");
            _pluginManager.PluginProviders.Add(provider);
        }

        #endregion

        internal IClientSideDataTransferDriver DataTransferDriver { get; private set; }

        /// <summary>
        /// The driver is kept so Dispose can detach the handler; each call subscribes again.
        /// </summary>
        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            DataTransferDriver = dataTransferDriver;
            DataTransferDriver.GetPluginsEvent += DataTransferDriver_GetPluginsEvent;
        }

        /// <summary>
        /// Clearing before AddRange makes each message replace the previous set rather than merge
        /// with it; duplicate Guids are kept, which does not affect Contains.
        /// </summary>
        private void DataTransferDriver_GetPluginsEvent(object sender, StateSyncEventArgs e)
        {
            var stateDto = JsonConvert.DeserializeObject<PluginsListDto>(e.StateString);

            ServerPluginsGuid.Clear();
            ServerPluginsGuid.AddRange(stateDto.Plugins);

            PluginsCollectionChangedEvent?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Returns local plugins of any type that the server listed, in the wrapped manager's
        /// order, as a read-only wrapper over a fresh list.
        /// </summary>
        public ReadOnlyCollection<IPlugin> GetPlugins()
        {
            List<IPlugin> list = new List<IPlugin>();
            foreach (var plugin in _pluginManager.GetPlugins())
            {
                if (ServerPluginsGuid.Contains(plugin.Guid))
                    list.Add(plugin);
            }

            return list.AsReadOnly();
        }

        #region IScannerHardwareProviderPlugin

        public ReadOnlyCollection<IPlugin> GetScannerHardwareProviderPlugins()
        {
            List<IPlugin> list = new List<IPlugin>();
            foreach (var plugin in _pluginManager.GetPlugins(typeof(IScannerHardwareProvider)))
            {
                if (ServerPluginsGuid.Contains(plugin.Guid))
                    list.Add(plugin);
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// After the name lookup, the plugin must also appear among the scanner hardware providers.
        /// A plugin of another type with this name yields null even when the server listed it.
        /// </summary>
        public IPlugin GetScannerHardwareProviderPlugin(string name)
        {
            var plugin = _pluginManager.GetPlugin(name);
            if (plugin == null || !_pluginManager.GetPlugins(typeof(IScannerHardwareProvider)).Any(p => p.Guid == plugin.Guid))
                return null;

            if (ServerPluginsGuid.Contains(plugin.Guid))
                return plugin;

            return null;
        }

        /// <summary>
        /// This lookup checks only the server list, not the plugin's type.
        /// </summary>
        public IPlugin GetScannerHardwareProviderPlugin(Guid guid)
        {
            var plugin = _pluginManager.GetPlugin(guid);
            if (plugin == null)
                return null;

            if (ServerPluginsGuid.Contains(plugin.Guid))
                return plugin;

            return null;
        }

        #endregion

        #region IExternalSystemIntegrationPlugin

        public ReadOnlyCollection<IPlugin> GetExternalSystemIntegrationPlugins()
        {
            List<IPlugin> list = new List<IPlugin>();
            foreach (var plugin in _pluginManager.GetPlugins(typeof(IExternalSystemIntegration)))
            {
                if (ServerPluginsGuid.Contains(plugin.Guid))
                    list.Add(plugin);
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Returns the named plugin when the server listed it; no type check is made here, unlike
        /// the Guid overload below.
        /// </summary>
        public IPlugin GetExternalSystemIntegrationPlugin(string name)
        {
            var plugin = _pluginManager.GetPlugin(name);
            if (plugin == null)
                return null;

            if (ServerPluginsGuid.Contains(plugin.Guid))
                return plugin;

            return null;
        }

        public IPlugin GetExternalSystemIntegrationPlugin(Guid guid)
        {
            var plugin = _pluginManager.GetPlugin(guid);
            if (plugin == null || !_pluginManager.GetPlugins(typeof(IExternalSystemIntegration)).Any(p => p.Guid == plugin.Guid))
                return null;

            if (ServerPluginsGuid.Contains(plugin.Guid))
                return plugin;

            return null;
        }



        #endregion

        public event EventHandler PluginsCollectionChangedEvent;


        #region Dispose

        /// <summary>
        /// Clears subscribers first, detaches from the driver if one was set, then disposes the
        /// wrapped plugin manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                PluginsCollectionChangedEvent = null;

                if (DataTransferDriver != null)
                    DataTransferDriver.GetPluginsEvent -= DataTransferDriver_GetPluginsEvent;

                _pluginManager.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
