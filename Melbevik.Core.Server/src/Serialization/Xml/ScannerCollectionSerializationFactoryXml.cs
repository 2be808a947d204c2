/*
 * Creates the XML serializers for a scanner collection and its scanners under one base directory.
 * The collection serializer gets the directory itself, and each scanner serializer gets the
 * directory plus "Scanner" and the base's PluginManager.
 */
using System.IO;
using Flekosoft.Common.Serialization;
using JetBrains.Annotations;

namespace Melbevik.Core.Server.Serialization.Xml
{
    internal class ScannerCollectionSerializationFactoryXml : ScannerCollectionSerializationFactory
    {
        #region Fields
        private readonly string _path;
        #endregion

        #region Constructors
        public ScannerCollectionSerializationFactoryXml(string path, [NotNull] ScannerCollection collection, PluginManager pluginManager) :
            base(collection, pluginManager)
        {
            _path = path;
            // Appends a separator only when it is missing, so on Windows "scan" becomes "scan\"
            // and scanners get "scan\Scanner". The path must be non-empty, because its last
            // character is read.
            if (_path[_path.Length - 1] != Path.DirectorySeparatorChar) _path += Path.DirectorySeparatorChar;

            AddCollection(collection);
        }
        #endregion
        
        #region Protected Functions
        protected override Serializer<Scanner> GetInternalSerializer(ISerializable serialisableObject)
        {
            return new ScannerSerializerXml((Scanner)serialisableObject, _path + "Scanner", PluginManager);
        }

        protected override CollectionSerializer<ScannerCollection> InternalGetCollectionSerializer(ISerializable serialisableObject)
        {
            return new ScannerCollectionSerializerXml((ScannerCollection)serialisableObject, _path);
        }
        #endregion
    }
}
