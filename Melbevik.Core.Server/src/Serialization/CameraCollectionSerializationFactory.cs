/*
 * Abstract base for camera collection serialization factories. It stores the target camera
 * collection and the plugin manager, which format-specific subclasses use when they create camera
 * and collection serializers.
 */
using Melbevik.Core.Server.Serialization;
using Flekosoft.Common.Serialization;

namespace Melbevik.Core.Server.Serialization
{
    internal abstract class CameraCollectionSerializationFactory : CollectionSerializationFactory<CameraCollection,
        Camera>
    {
        protected PluginManager PluginManager { get; }

        protected CameraCollectionSerializationFactory(CameraCollection collection, PluginManager pluginManager)
        {
            PluginManager = pluginManager;
            CameraCollection = collection;
        }

        protected CameraCollection CameraCollection { get; }
    }
}
