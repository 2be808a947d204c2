/*
 * Abstract base for operator collection serialization factories. It stores the operator collection
 * and the plugin manager, giving format-specific subclasses what they need to create operator and
 * collection serializers.
 */
using Melbevik.Core.Server.Serialization;
using Flekosoft.Common.Serialization;

namespace Melbevik.Core.Server.Serialization
{
    internal abstract class OperatorCollectionSerializationFactory : CollectionSerializationFactory<OperatorCollection,
        Operator>
    {
        protected PluginManager PluginManager { get; }

        protected OperatorCollectionSerializationFactory(OperatorCollection collection, PluginManager pluginManager)
        {
            PluginManager = pluginManager;
            OperatorCollection = collection;
        }

        protected OperatorCollection OperatorCollection { get; }
    }
}
