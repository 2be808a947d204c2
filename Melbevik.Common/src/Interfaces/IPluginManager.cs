/*
 * Declares plugin lookup: all plugins, only scanner hardware provider plugins, or only external
 * system integration plugins, with each of the last two kinds also found singly by name or by
 * Guid.
 */
using Melbevik.Common.Plugins;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Melbevik.Common.Interfaces
{
  public interface IPluginManager : INotifyPropertyChanged, IDisposable
  {
    ReadOnlyCollection<IPlugin> GetPlugins();
    ReadOnlyCollection<IPlugin> GetScannerHardwareProviderPlugins();
    IPlugin GetScannerHardwareProviderPlugin(String name);
    IPlugin GetScannerHardwareProviderPlugin(Guid guid);
    ReadOnlyCollection<IPlugin> GetExternalSystemIntegrationPlugins();
    IPlugin GetExternalSystemIntegrationPlugin(String name);
    IPlugin GetExternalSystemIntegrationPlugin(Guid guid);
  }
}
