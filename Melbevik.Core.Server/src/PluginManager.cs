/*
 * Wraps a common plugin manager that loads plugins from a "Plugins" folder next to the executing
 * assembly, and offers lookups filtered by plugin interface. It also publishes state: the list of
 * plugin Guids through the data transfer driver, then each plugin-created external system
 * integration entity sends its own state.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Flekosoft.Common;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;
using Melbevik.Interaction.DataTransferObjects;
using Newtonsoft.Json;

namespace Melbevik.Core.Server
{
    internal class PluginManager : PropertyChangedErrorNotifyDisposableBase, IPluginManager
    {
        protected Melbevik.Common.Plugins.PluginManager _pluginManager = new Melbevik.Common.Plugins.PluginManager();

        internal PluginManager()
        {
            // The provider path is the assembly's location with a "Plugins" folder and a trailing
            // separator appended.
            FileSystemPluginProvider fileSystemPluginProvider = Melbevik.Common.Plugins.PluginManager.CreateFileSystemProvider(Flekosoft.Common.Assembly.GetPath(System.Reflection.Assembly.GetExecutingAssembly()) + $"{Path.DirectorySeparatorChar}Plugins{Path.DirectorySeparatorChar}");
            _pluginManager.PluginProviders.Add(fileSystemPluginProvider);
        }

        internal IServerSideDataTransferDriver DataTransferDriver { get; private set; }

        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            DataTransferDriver = dataTransferDriver;

        }

        internal void SendCurrentState()
        {
            // Without a driver the plugin list is skipped, but the integrations below still send
            // their state; only Guids are serialized, inside a PluginsListDto.
            DataTransferDriver?.SendPlugins(JsonConvert.SerializeObject(new PluginsListDto { Plugins = GetPlugins().Select(p => p.Guid).ToList() }));
            // Picks entities that are both external system integrations and created from a plugin.
            foreach (var integration in EntityManager.Instance.AsReadOnly().OfType<IExternalSystemIntegration>().OfType<IEntityFromPlugin>())
            {
                integration.SendState();
            }
        }

        public ReadOnlyCollection<IPlugin> GetPlugins()
        {
            return _pluginManager.GetPlugins();
        }

        public ReadOnlyCollection<IPlugin> GetScannerHardwareProviderPlugins()
        {
            return _pluginManager.GetPlugins(typeof(IScannerHardwareProvider));
        }
        /// <summary>
        /// The name and Guid lookups do not filter by interface, so they can return a plugin of any
        /// kind.
        /// </summary>
        public IPlugin GetScannerHardwareProviderPlugin(string name)
        {
            return _pluginManager.GetPlugin(name);
        }
        public IPlugin GetScannerHardwareProviderPlugin(Guid guid)
        {
            return _pluginManager.GetPlugin(guid);
        }

        public ReadOnlyCollection<IPlugin> GetExternalSystemIntegrationPlugins()
        {
            return _pluginManager.GetPlugins(typeof(IExternalSystemIntegration));
        }
        /// <summary>
        /// Same unfiltered lookup as the scanner hardware variant.
        /// </summary>
        public IPlugin GetExternalSystemIntegrationPlugin(string name)
        {
            return _pluginManager.GetPlugin(name);
        }
        public IPlugin GetExternalSystemIntegrationPlugin(Guid guid)
        {
            return _pluginManager.GetPlugin(guid);
        }

        /// <summary>
        /// The inner plugin manager is disposed only on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _pluginManager.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
