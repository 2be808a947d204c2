/*
 * Builds XML serializers for areas. It normalizes the base path, registers the area collection,
 * and creates a collection serializer rooted at that path and per-area serializers under the
 * path's "Area" prefix.
 */
using Melbevik.Core.Server.Serialization;
using Flekosoft.Common.Serialization;
using Melbevik.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Core.Server.Serialization.Xml
{
    internal class AreaCollectionSerializationFactoryXml : AreaCollectionSerializationFactory
    {
        private readonly string _path;

        public AreaCollectionSerializationFactoryXml(string path, AreaCollection collection,
            PluginManager pluginManager) : base(collection, pluginManager)
        {
            _path = path;
            // Appends a separator when missing: "data" becomes "data/" on Unix, so area files go
            // under "data/Area". An empty path throws IndexOutOfRangeException here.
            if (_path[_path.Length - 1] != System.IO.Path.DirectorySeparatorChar)
            {
                _path += System.IO.Path.DirectorySeparatorChar;
            }

            AddCollection(collection);
        }

        protected override Serializer<Area>
            GetInternalSerializer(ISerializable serialisableObject)
        {
            // The cast assumes the object is an Area; anything else throws InvalidCastException.
            return new AreaSerializerXml((Area) serialisableObject, _path + "Area", PluginManager);
        }

        protected override CollectionSerializer<AreaCollection> InternalGetCollectionSerializer(
            ISerializable serialisableObject)
        {
            return new AreaCollectionSerializerXml((AreaCollection) serialisableObject, _path);
        }
    }
}
