/*
 * Side panel for the selected area. It listens to the entity list's selection and points its
 * registration-string, unregistration-string and camera editors at that area's own collections, so
 * edits in the editors go straight into the area. After SetEntityControl, selection tracking
 * begins, but the panel stays disabled with empty lists until the first selection change.
 */
using System.Windows.Controls;
using Flekosoft.Common.Collection;
using Melbevik.Apps.Client.Controls.Camera;
using Melbevik.Apps.Client.Controls.Entity;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Area
{
    internal partial class AreaAdditionalControl
    {
        private EntityControl _entityControl;

        public AreaAdditionalControl()
        {
            InitializeComponent();
        }

        protected override void InitializeInternal()
        {
            CamerasControl.Initialize(EldenixCore);
            UpdateControls();
        }

        public void SetEntityControl(EntityControl entityControl)
        {
            _entityControl = entityControl;
            entityControl.SelectedItemChanged += EntityControl_SelectedItemChanged;
        }

        private void EntityControl_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// When nothing is selected, or the selection is not an area, the editors get new empty
        /// collections rather than null. The panel is disabled so those collections cannot be
        /// edited.
        /// </summary>
        private void UpdateControls()
        {
            var entity = _entityControl?.SelectedItem?.Entity as IArea;
            if (entity == null)
            {
                IsEnabled = false;
                RegistartionStringsControl.SetItemsCollection(new ListCollection<string>(string.Empty, true));
                UnregistartionStringsControl.SetItemsCollection(new ListCollection<string>(string.Empty, true));
                CamerasControl.SetItemsCollection(new ListCollection<System.Guid>(string.Empty, true));
            }
            else
            {
                IsEnabled = true;
                RegistartionStringsControl.SetItemsCollection(entity.RegistrationStrings);
                UnregistartionStringsControl.SetItemsCollection(entity.UnRegistrationStrings);
                CamerasControl.SetItemsCollection(entity.CameraList);
            }
        }
    }
}
