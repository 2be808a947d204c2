/*
 * Base for plugin-supplied entities that link to an outside system. It exposes connected and
 * disconnected events, keeps a reference to the owning plugin, and receives the shared entity
 * collections through SetCollections. Dispose drops all subscribers to both events.
 */
using Flekosoft.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using System;

namespace Melbevik.Common
{
    public abstract class ExternalSystemIntegration : Entity, IEntityFromPlugin, IExternalSystemIntegration
    {
        public CollectionsHolder CollectionsHolder { get; private set; }

        public event EventHandler DisconnectedEvent;

        protected void OnDisconnectedEvent()
        {
            DisconnectedEvent?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ConnectedEvent;

        protected void OnConnectedEvent()
        {
            ConnectedEvent?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ConnectedEvent = null;
                DisconnectedEvent = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CollectionsHolder is null until this is called.
        /// </summary>
        public virtual void SetCollections(CollectionsHolder collectionsHolder)
        {
            CollectionsHolder = collectionsHolder;
        }

        protected ExternalSystemIntegration(Guid guid, bool isClientSide, string instanceName, IPlugin parentPlugin) : base(guid, isClientSide, instanceName)
        {
            ParentPlugin = parentPlugin;
            // Name starts as the instance name, which logs the change and, on the server side,
            // raises PropertyChanged.
            Name = instanceName;
        }

        public IPlugin ParentPlugin { get; }

        public abstract void SendState();
    }
}
