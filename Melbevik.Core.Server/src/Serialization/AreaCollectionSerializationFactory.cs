/*
 * Abstract base for area collection serialization factories. It keeps the area collection and the
 * plugin manager so that subclasses can build per-area and collection serializers from them.
 */
using Melbevik.Core.Server.Serialization;
using Flekosoft.Common.Serialization;

namespace Melbevik.Core.Server.Serialization
{
    internal abstract class AreaCollectionSerializationFactory : CollectionSerializationFactory<AreaCollection, Area>
    {
        protected PluginManager PluginManager { get; }

        protected AreaCollectionSerializationFactory(AreaCollection collection, PluginManager pluginManager)
        {
            PluginManager = pluginManager;
            AreaCollection = collection;
        }

        protected AreaCollection AreaCollection { get; }
    }
}
