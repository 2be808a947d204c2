/*
 * Supplies the XML serializers for a camera collection and its cameras from one base directory.
 * The collection serializer gets the directory itself, and each camera serializer gets the
 * directory plus "Camera", together with the PluginManager held by the base.
 */
using System.IO;
using Flekosoft.Common.Serialization;
using JetBrains.Annotations;

namespace Melbevik.Core.Server.Serialization.Xml
{
    internal class CameraCollectionSerializationFactoryXml : CameraCollectionSerializationFactory
    {
        #region Fields
        private readonly string _path;
        #endregion

        #region Constructors
        public CameraCollectionSerializationFactoryXml(string path, [NotNull] CameraCollection collection, PluginManager pluginManager) :
            base(collection, pluginManager)
        {
            _path = path;
            // Appends a separator only when it is missing, so on Windows "data" and "data\" both
            // yield "data\Camera". The path must be non-empty, because its last character is read.
            if (_path[_path.Length - 1] != Path.DirectorySeparatorChar) _path += Path.DirectorySeparatorChar;

            AddCollection(collection);
        }
        #endregion
        
        #region Protected Functions
        protected override Serializer<Camera> GetInternalSerializer(ISerializable serializableObject)
        {
            return new CameraSerializerXml((Camera)serializableObject, _path + "Camera", PluginManager);
        }

        protected override CollectionSerializer<CameraCollection> InternalGetCollectionSerializer(ISerializable serialisableObject)
        {
            return new CameraCollectionSerializerXml((CameraCollection)serialisableObject, _path);
        }
        #endregion
    }
}
