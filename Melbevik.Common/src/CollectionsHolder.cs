/*
 * Bundles the scanner, area, camera and operator collections into one object, so they can be
 * handed on together, for example to ExternalSystemIntegration.SetCollections. References are
 * stored as given, without checks.
 */
using Melbevik.Common.Interfaces;

namespace Melbevik.Common
{
    public class CollectionsHolder
    {
        public CollectionsHolder( EntityCollection<IScanner> scannerCollection, EntityCollection<IArea> areaCollection, EntityCollection<ICamera> cameraCollection, EntityCollection<IOperator> operatorCollection)
        {
            ScannerCollection = scannerCollection;
            AreaCollection = areaCollection;
            CameraCollection = cameraCollection;
            OperatorCollection = operatorCollection;
        }

        public EntityCollection<IScanner> ScannerCollection { get; }

        public EntityCollection<IArea> AreaCollection { get; }

        public EntityCollection<ICamera> CameraCollection { get; }

        public EntityCollection<IOperator> OperatorCollection { get; }
    }
}
