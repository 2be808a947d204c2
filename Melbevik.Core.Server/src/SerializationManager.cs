/*
 * Coordinates persistence for the four entity collections: areas, scanners, cameras and operators.
 * Deserialize restores them in that fixed order through each collection's first serializer.
 * ClearAllSerializedData wipes collection-level data first, then the data of every entity
 * currently held. The factories are attached after construction through setters, and the manager
 * holds them so Dispose can release them.
 */
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Core.Server.Serialization;
using Flekosoft.Common;

namespace Melbevik.Core.Server
{
    public class SerializationManager : DisposableBase
    {
        /// <summary>
        /// These stay null until the matching setter is called, which is why Dispose uses
        /// null-conditional calls.
        /// </summary>
        private AreaCollectionSerializationFactory _areaCollectionSerialization;
        private ScannerCollectionSerializationFactory _scannerCollectionSerialization;
        private CameraCollectionSerializationFactory _cameraCollectionSerialization;
        private OperatorCollectionSerializationFactory _operatorCollectionSerialization;

        private readonly AreaCollection _areaCollection;
        private readonly ScannerCollection _scannerCollection;
        private readonly CameraCollection _cameraCollection;
        private readonly OperatorCollection _operatorCollection;

        /// <summary>
        /// Only the collections are taken here; no factory exists until a setter supplies one.
        /// </summary>
        internal SerializationManager(AreaCollection areaCollection, ScannerCollection scannerCollection,
            CameraCollection cameraCollection, OperatorCollection operatorCollection)
        {
            _areaCollection = areaCollection;
            _scannerCollection = scannerCollection;
            _cameraCollection = cameraCollection;
            _operatorCollection = operatorCollection;
        }

        internal void SetAreaCollectionSerializationFactory(AreaCollectionSerializationFactory factory)
        {
            _areaCollectionSerialization = factory;
        }

        internal void SetScannerCollectionSerializationFactory(ScannerCollectionSerializationFactory factory)
        {
            _scannerCollectionSerialization = factory;
        }

        internal void SetCameraCollectionSerializationFactory(CameraCollectionSerializationFactory factory)
        {
            _cameraCollectionSerialization = factory;
        }

        internal void SetOperatorCollectionSerializationFactory(OperatorCollectionSerializationFactory factory)
        {
            _operatorCollectionSerialization = factory;
        }

        /// <summary>
        /// Only Serializers[0] of each collection is used. A collection with no serializers throws
        /// ArgumentOutOfRangeException or IndexOutOfRangeException, depending on the list type.
        /// Areas load before scanners, cameras and operators.
        /// </summary>
        public void Deserialize()
        {
            _areaCollection.Serializers[0].Deserialize();
            _scannerCollection.Serializers[0].Deserialize();
            _cameraCollection.Serializers[0].Deserialize();
            _operatorCollection.Serializers[0].Deserialize();
        }

        /// <summary>
        /// Collections clear through their first serializer only, while each entity clears through
        /// all of its serializers.
        /// </summary>
        internal void ClearAllSerializedData()
        {
            _areaCollection.Serializers[0].ClearSerializedData();
            _scannerCollection.Serializers[0].ClearSerializedData();
            _cameraCollection.Serializers[0].ClearSerializedData();
            _operatorCollection.Serializers[0].ClearSerializedData();

            // Only entities present in the collection at call time are reached. Data of entities
            // already removed is not touched here.
            foreach (IArea area in _areaCollection.AsReadOnly())
            {
                foreach (var serializer in area.Serializers)
                {
                    serializer.ClearSerializedData();
                }
            }

            foreach (IScanner scanner in _scannerCollection.AsReadOnly())
            {
                foreach (var serializer in scanner.Serializers)
                {
                    serializer.ClearSerializedData();
                }
            }

            foreach (ICamera camera in _cameraCollection.AsReadOnly())
            {
                foreach (var serializer in camera.Serializers)
                {
                    serializer.ClearSerializedData();
                }
            }

            foreach (IOperator operator_ in _operatorCollection.AsReadOnly())
            {
                foreach (var serializer in operator_.Serializers)
                {
                    serializer.ClearSerializedData();
                }
            }
        }

        /// <summary>
        /// Only the factories are disposed. The collections were passed in by the caller and are
        /// left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _areaCollectionSerialization?.Dispose();
                _scannerCollectionSerialization?.Dispose();
                _cameraCollectionSerialization?.Dispose();
                _operatorCollectionSerialization?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
