/*
 * Sets up the camera list screen once the core is available. InitializeInternal connects the
 * shared entity list to the core's camera collection through a wrapper and gives the list the
 * camera properties it may browse. It then links the camera-specific panel to that list so the
 * panel can follow the selection. The wrapper and the property list are created here and released
 * when the dispatcher starts shutting down.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Flekosoft.Common.Collection;
using Melbevik.Apps.Client.Controls.Area;
using Melbevik.Apps.Client.Controls.Entity;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Camera
{
    internal partial class CameraCollectionControl
    {
        private CameraTreeCollectionWrapper _wrapper;
        /// <summary>
        /// Pairs of display name and property name offered to the entity list; only Name starts
        /// with Show set.
        /// </summary>
        private readonly ListCollection<EntityListItemBrowsablePropertyName> _props = new ListCollection<EntityListItemBrowsablePropertyName>(string.Empty, true) { LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Debug };

        public CameraCollectionControl()
        {
            InitializeComponent();
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
        }

        /// <summary>
        /// Releases the property list and the wrapper that this control created.
        /// </summary>
        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            _props.Dispose();
            _wrapper?.Dispose();
        }

        protected override void InitializeInternal()
        {
            ((CameraAdditionalControl)EntityControl.SpecificContent).Initialize(EldenixCore);

            _wrapper = new CameraTreeCollectionWrapper(EldenixCore.CameraCollection) { LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Debug };
            _props.Add(new EntityListItemBrowsablePropertyName("Name", "Name") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Guid", "Guid"));
            _props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", "IsEnabled"));
            _props.Add(new EntityListItemBrowsablePropertyName("Comment", "Comment"));
            _props.Add(new EntityListItemBrowsablePropertyName("Registeration string", "RegistrationString"));
            _props.Add(new EntityListItemBrowsablePropertyName("Unregisteration string", "UnRegistrationString"));
            // The specific panel is initialized before the wrapper is set. Only after this call is
            // the panel handed the entity control whose selection it follows.
            EntityControl.SetCollectionWrapper(_wrapper, _props.AsReadOnly(), "Camera");

            ((CameraAdditionalControl)EntityControl.SpecificContent).SetEntityControl(EntityControl);
        }
    }
}
