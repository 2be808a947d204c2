/*
 * Abstract base for scanner collection serialization factories. It stores the scanner collection
 * and the plugin manager, giving format-specific subclasses what they need to create scanner and
 * collection serializers.
 */
using Melbevik.Core.Server.Serialization;
using Flekosoft.Common.Serialization;

namespace Melbevik.Core.Server.Serialization
{
    internal abstract class ScannerCollectionSerializationFactory : CollectionSerializationFactory<ScannerCollection,
        Scanner>
    {
        protected PluginManager PluginManager { get; }

        protected ScannerCollectionSerializationFactory(ScannerCollection collection, PluginManager pluginManager)
        {
            PluginManager = pluginManager;
            ScannerCollection = collection;
        }

        protected ScannerCollection ScannerCollection { get; }
    }
}
