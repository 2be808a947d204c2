/*
 * Builds the XML serializers for an operator collection and its operators from one base directory.
 * The collection serializer gets the directory itself, and each operator serializer gets the
 * directory plus "Operator" and the base's PluginManager.
 */
using System.IO;
using Flekosoft.Common.Serialization;
using JetBrains.Annotations;

namespace Melbevik.Core.Server.Serialization.Xml
{
    internal class OperatorCollectionSerializationFactoryXml : OperatorCollectionSerializationFactory
    {
        #region Fields
        private readonly string _path;
        #endregion

        #region Constructors
        public OperatorCollectionSerializationFactoryXml(string path, [NotNull] OperatorCollection collection, 
            PluginManager pluginManager) : base(collection, pluginManager)
        {
            _path = path;
            // Adds a trailing separator only when it is missing, so on Windows "ops" and "ops\"
            // both produce "ops\Operator". An empty path fails here, because its last character is
            // read.
            if (_path[_path.Length - 1] != Path.DirectorySeparatorChar) _path += Path.DirectorySeparatorChar;

            AddCollection(collection);
        }
        #endregion
        
        #region Protected Functions
        protected override Serializer<Operator> GetInternalSerializer(ISerializable serialisableObject)
        {
            return new OperatorSerializerXml((Operator)serialisableObject, _path + "Operator", PluginManager);
        }

        protected override CollectionSerializer<OperatorCollection> InternalGetCollectionSerializer(ISerializable serialisableObject)
        {
            return new OperatorCollectionSerializerXml((OperatorCollection)serialisableObject, _path);
        }
        #endregion
    }
}
