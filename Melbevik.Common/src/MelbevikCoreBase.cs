/*
 * Base for the core object that owns the license manager, the plugin manager and the four entity
 * collections. All are exposed read-only to callers and stay null until a derived class assigns
 * them.
 */
using Flekosoft.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Common
{
    public abstract class MelbevikCoreBase: PropertyChangedErrorNotifyDisposableBase, IMelbevikCore
    {
        protected MelbevikCoreBase(string instanceName) : base(instanceName)
        {
        }

        public ILicenseManager LicenseManager { get; protected set; }
        public IPluginManager PluginManager { get; protected set; }
        public EntityCollection<IScanner> ScannerCollection { get; protected set; }
        public EntityCollection<IArea> AreaCollection { get; protected set; }
        public EntityCollection<ICamera> CameraCollection { get; protected set; }
        public EntityCollection<IOperator> OperatorCollection { get; protected set; }
        public CollectionsHolder CollectionsHolder { get; protected set; }
    }
}
