/*
 * Declares the core object that exposes the license and plugin managers, one entity collection
 * each for scanners, areas, cameras and operators, and a CollectionsHolder.
 */
using System;
using System.ComponentModel;

namespace Melbevik.Common.Interfaces
{
  public interface IMelbevikCore : INotifyPropertyChanged, IDisposable
  {
    ILicenseManager LicenseManager { get; }
    IPluginManager PluginManager { get; }

    EntityCollection<IScanner> ScannerCollection { get; }
    EntityCollection<IArea> AreaCollection { get; }
    EntityCollection<ICamera> CameraCollection { get;}
    EntityCollection<IOperator> OperatorCollection { get; }

    CollectionsHolder CollectionsHolder { get; }
  }
}
