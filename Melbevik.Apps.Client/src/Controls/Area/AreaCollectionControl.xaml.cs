/*
 * Sets up the area list screen with the core's area collection and a property set of Name, Guid,
 * Is Enabled and Comment. The area panel is initialized first, and the list is then bound to the
 * area wrapper. Only after that is the panel given the entity control, so it can react to
 * selections.
 */
using System;
using System.Windows;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Apps.Client.Controls.Entity;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Area
{
    internal partial class AreaCollectionControl
    {
        private AreaTreeCollectionWrapper _wrapper;
        /// <summary>
        /// Only Name starts with Show set; the other entries are offered to the list without it.
        /// </summary>
        private readonly ListCollection<EntityListItemBrowsablePropertyName> _props = new ListCollection<EntityListItemBrowsablePropertyName>(string.Empty, true) { LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Debug };

        public AreaCollectionControl()
        {
            InitializeComponent();
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
        }

        protected override void InitializeInternal()
        {
            ((AreaAdditionalControl)EntityControl.SpecificContent).Initialize(EldenixCore);

            _wrapper = new AreaTreeCollectionWrapper(EldenixCore.AreaCollection) { LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Debug };
            _props.Add(new EntityListItemBrowsablePropertyName("Name", "Name") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Guid", "Guid"));
            _props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", "IsEnabled"));
            _props.Add(new EntityListItemBrowsablePropertyName("Comment", "Comment"));
            EntityControl.SetCollectionWrapper(_wrapper, _props.AsReadOnly(), "Area");

            ((AreaAdditionalControl)EntityControl.SpecificContent).SetEntityControl(EntityControl);
        }

        /// <summary>
        /// Disposes the property list and the wrapper that this control created, once the
        /// dispatcher starts shutting down.
        /// </summary>
        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            _props.Dispose();
            _wrapper?.Dispose();
        }
    }
}
