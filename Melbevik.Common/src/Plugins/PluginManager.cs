using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Melbevik.Common.Plugins
{
    public class PluginManager : IDisposable
    {
        public List<FileSystemPluginProvider> PluginProviders { get; } = new List<FileSystemPluginProvider>();

        public static FileSystemPluginProvider CreateFileSystemProvider(string folder)
        {
            return new FileSystemPluginProvider(folder);
        }

        public ReadOnlyCollection<IPlugin> GetPlugins()
        {
            return PluginProviders.SelectMany(p => p.Plugins).ToList().AsReadOnly();
        }

        public ReadOnlyCollection<IPlugin> GetPlugins(Type interfaceType)
        {
            return GetPlugins().Where(p => interfaceType.IsAssignableFrom(p.Type)).ToList().AsReadOnly();
        }

        public IPlugin GetPlugin(string name)
        {
            return GetPlugins().FirstOrDefault(p => p.Name == name);
        }

        public IPlugin GetPlugin(Guid guid)
        {
            return GetPlugins().FirstOrDefault(p => p.Guid == guid);
        }

        public void Dispose()
        {
            foreach (var provider in PluginProviders)
                provider.Dispose();
            PluginProviders.Clear();
        }
    }
}
