/*
 * Builds the client-side core and connects its parts to one network driver.
 */
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;

namespace Melbevik.Core.Client
{
  internal class MelbevikClientCore : MelbevikCoreBase
  {
    public MelbevikClientCore() : base("Client Core")
    {
      // PluginManager is created first because ScannerCollection takes it. CollectionsHolder needs
      // all four collections, so it comes after them. Plugins are loaded last.
      PluginManager = new PluginManager();
      ScannerCollection = new ScannerCollection(PluginManager);
      AreaCollection = new AreaCollection();
      OperatorCollection = new OperatorCollection();
      CameraCollection = new CameraCollection();
      CollectionsHolder = new CollectionsHolder(ScannerCollection, AreaCollection, CameraCollection, OperatorCollection);
      LicenseManager = new LicenseManager();
      PluginManager.GetPlugins();
    }

    #region Network
    private IClientSideDataTransferDriver _dataTransferDriver;

    /// <summary>
    /// The casts rely on the constructor having assigned these concrete types. Each part then
    /// subscribes to its own events on the shared driver.
    /// </summary>
    internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
    {
      _dataTransferDriver = dataTransferDriver;
      ((ScannerCollection)ScannerCollection).SetDataTransferDriver(_dataTransferDriver);
      ((AreaCollection)AreaCollection).SetDataTransferDriver(_dataTransferDriver);
      ((OperatorCollection)OperatorCollection).SetDataTransferDriver(_dataTransferDriver);
      ((CameraCollection)CameraCollection).SetDataTransferDriver(_dataTransferDriver);
      ((PluginManager)PluginManager).SetDataTransferDriver(_dataTransferDriver);
      ((LicenseManager)LicenseManager).SetDataTransferDriver(_dataTransferDriver);
    }
    #endregion
  }

}
