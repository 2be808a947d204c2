using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Flekosoft.Common.Logging;

namespace Melbevik.Common.Plugins
{
    /// <summary>
    /// Loads every assembly of a folder into the host's own load context and creates one instance of each plug-in type in it.
    /// Dependencies of the plug-ins are resolved from the same folder.
    /// </summary>
    public class FileSystemPluginProvider : IDisposable
    {
        private readonly List<IPlugin> _plugins = new List<IPlugin>();

        public FileSystemPluginProvider(string folder)
        {
            Folder = folder;
            AssemblyLoadContext.Default.Resolving += Default_Resolving;
            if (!Directory.Exists(folder)) return;

            foreach (var file in Directory.GetFiles(folder, "*.dll"))
            {
                try
                {
                    var assembly = Load(file);
                    foreach (var type in assembly.GetExportedTypes())
                    {
                        if (type.IsAbstract || !typeof(IPlugin).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null) continue;
                        _plugins.Add((IPlugin)Activator.CreateInstance(type));
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.AppendException(ex);
                }
            }
        }

        public string Folder { get; }

        public IReadOnlyList<IPlugin> Plugins => _plugins.AsReadOnly();

        private static System.Reflection.Assembly Load(string file)
        {
            var name = AssemblyName.GetAssemblyName(file).Name;
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
            return loaded ?? AssemblyLoadContext.Default.LoadFromAssemblyPath(Path.GetFullPath(file));
        }

        private System.Reflection.Assembly Default_Resolving(AssemblyLoadContext context, AssemblyName name)
        {
            var file = Path.Combine(Folder, $"{name.Name}.dll");
            return File.Exists(file) ? context.LoadFromAssemblyPath(Path.GetFullPath(file)) : null;
        }

        public void Dispose()
        {
            AssemblyLoadContext.Default.Resolving -= Default_Resolving;
            foreach (var plugin in _plugins)
                plugin.Dispose();
            _plugins.Clear();
        }
    }
}
