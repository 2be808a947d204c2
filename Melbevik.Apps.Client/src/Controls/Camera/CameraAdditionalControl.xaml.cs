/*
 * Edits the registration and unregistration strings of the camera selected in an EntityControl.
 * SetEntityControl stores the control and subscribes to its selection changes. On each selection
 * change and in InitializeInternal, both text boxes are reloaded from the selected entity. When
 * the selection is not an ICamera, the boxes are emptied and the whole panel is disabled. Typed
 * text is written back to the camera only when a box loses focus or Enter is pressed, so nothing
 * is saved while typing.
 */
#region Usings

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Melbevik.Apps.Client.Controls.Entity;
using Melbevik.Common.Interfaces;

#endregion

namespace Melbevik.Apps.Client.Controls.Camera
{
    /// <summary>
    ///     Interaction logic for CameraAdditionalControl.xaml
    /// </summary>
    internal partial class CameraAdditionalControl
    {
        #region Fields

        /// <summary>
        /// Set only by SetEntityControl; while null, UpdateControls treats the selection as absent.
        /// </summary>
        private EntityControl _entityControl;

        #endregion

        #region Construction

        public CameraAdditionalControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void InitializeInternal()
        {
            // Before SetEntityControl has run, this leaves the panel disabled with empty boxes.
            UpdateControls();
        }

        public void SetEntityControl(EntityControl entityControl)
        {
            _entityControl = entityControl;
            entityControl.SelectedItemChanged += EntityControl_SelectedItemChanged;
        }

        #endregion

        #region EventHandling

        private void EntityControl_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateControls();
        }

        private void UpdateControls()
        {
            // Yields null when there is no entity control, no selection or a selected entity that
            // is not an ICamera.
            var camera = _entityControl?.SelectedItem?.Entity as ICamera;

            if (camera == null)
            {
                // Disabling the user control also disables both text boxes inside it, so nothing
                // can be typed unless a camera is selected.
                IsEnabled = false;

                TbRegistrationString.Text = string.Empty;
                TbUnregistrationString.Text = string.Empty;
            }
            else
            {
                IsEnabled = true;

                TbRegistrationString.Text = camera.RegistrationString;
                TbUnregistrationString.Text = camera.UnRegistrationString;
            }
        }


        private void TbRegistrationString_OnTextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void TbUnregistrationString_OnTextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void TbRegistrationString_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // The selection may still be an entity that is not a camera, so the second check below
            // is needed.
            if (_entityControl.SelectedItem == null)
            {
                return;
            }

            var camera = _entityControl.SelectedItem?.Entity as ICamera;

            if (camera == null)
            {
                return;
            }

            // Commits on focus loss, so clicking elsewhere saves the edit.
            camera.RegistrationString = TbRegistrationString.Text;
        }

        private void TbRegistrationString_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (_entityControl.SelectedItem == null)
            {
                return;
            }

            // Only Enter commits. Focus stays in the box, so a later focus loss writes the same
            // text again.
            if (e.Key == Key.Enter)
            {
                var camera = _entityControl.SelectedItem?.Entity as ICamera;

                if (camera == null)
                {
                    return;
                }

                camera.RegistrationString = TbRegistrationString.Text;
            }
        }

        private void TbUnregistrationString_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (_entityControl.SelectedItem == null)
            {
                return;
            }

            var camera = _entityControl.SelectedItem?.Entity as ICamera;

            if (camera == null)
            {
                return;
            }

            // Same commit-on-focus-loss rule as the registration box, applied to the
            // unregistration string.
            camera.UnRegistrationString = TbUnregistrationString.Text;
        }

        private void TbUnregistrationString_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (_entityControl.SelectedItem == null)
            {
                return;
            }

            // Enter writes the unregistration string while focus stays in the box; any other key
            // is ignored.
            if (e.Key == Key.Enter)
            {
                var camera = _entityControl.SelectedItem?.Entity as ICamera;

                if (camera == null)
                {
                    return;
                }

                camera.UnRegistrationString = TbUnregistrationString.Text;
            }
        }

        #endregion
    }
}
