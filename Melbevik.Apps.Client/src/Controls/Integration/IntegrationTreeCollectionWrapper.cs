/*
 * Adapts the plugin manager's external-system integration plugins into a collection the entity
 * list can display. The collection is rebuilt from the manager each time the manager reports a
 * change to its plugin set. Consumers read it either directly or through a read-only enumerator.
 */
namespace Melbevik.Apps.Client.Controls.Integration
{
    #region Used namespaces

    using System;
    using System.Collections;
    using Flekosoft.Common;
    using Flekosoft.Common.Collection;
    using Flekosoft.Common.Logging;
    using Helpers;
    using Common.Interfaces;
    using Common.Plugins;
    using Core.Client;

    #endregion

    class IntegrationTreeCollectionWrapper : DisposableBase, IEntityCollectionWrapperStatic
    {
        #region Used objects

        private readonly IPluginManager _pluginManager;
        private readonly ListCollection<IPlugin> _collection = new ListCollection<IPlugin>(string.Empty, true);

        #endregion

        #region Construction

        /// <summary>
        /// Constructor.
        /// Reloads the entities whenever the plugin collection changes.
        /// </summary>
        /// <param name="pluginManager"></param>
        public IntegrationTreeCollectionWrapper(IPluginManager pluginManager)
        {
            _collection.LogLevel = LogRecordLevel.DebugInternal;
            // The list is filled only from the change event below, so it stays empty until the
            // manager first raises that event. The cast throws InvalidCastException if the manager
            // is not a PluginManager.
            _pluginManager = pluginManager;
            ((Core.Client.PluginManager)pluginManager).PluginsCollectionChangedEvent += IntegrationTreeCollectionWrapper_PluginsCollectionChangedEvent;
        }

        private void IntegrationTreeCollectionWrapper_PluginsCollectionChangedEvent(object sender, EventArgs e)
        {
            var integs = _pluginManager.GetExternalSystemIntegrationPlugins();

            // The list is cleared and refilled in full, so a plugin removed from the manager also
            // leaves the list.
            _collection.Clear();

            foreach (IPlugin integ in integs)
            {
                _collection.Add(integ);
            }
        }

        #endregion

        /// <summary>
        /// Returns the collection of entities.
        /// </summary>
        public Flekosoft.Common.Collection.CollectionBase GetCollection()
        {
            return _collection;
        }

        /// <summary>
        /// Returns a list with all entities.
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            // Enumerates a read-only view, so callers iterating cannot change the list.
            return _collection.AsReadOnly().GetEnumerator();
        }

        /// <summary>
        /// Disposes the collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the wrapper also disposes the list it handed out through GetCollection.
            ((Core.Client.PluginManager)_pluginManager).PluginsCollectionChangedEvent -= IntegrationTreeCollectionWrapper_PluginsCollectionChangedEvent;
            _collection.Dispose();
            base.Dispose(disposing);
        }
    }
}
