/*
 * Edits the selected operator's registration and unregistration strings and its camera settings.
 * SetEntityControl subscribes to the list's selection. On each change, the control moves its
 * operator event handlers to the new operator and refills its fields through UpdateControls and
 * UpdateCamera. Edits go back to the operator only on commit: the text boxes write on Enter or
 * when focus leaves, and the check box writes on each toggle. Camera picks go through the
 * selection handlers, which clear static mode around the write. Operator events raised off the UI
 * thread are marshalled through the dispatcher before any control is touched.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Linq;
using System.Windows.Input;
using Melbevik.Apps.Client.Controls.Entity;
using Melbevik.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Operator
{
    /// <summary>
    ///     Interaktionslogik für OperatorAdditionalControl.xaml
    /// </summary>
    internal partial class OperatorAdditionalControl : EldenixUserControl
    {
        #region Fields

        /// <summary>
        /// Set by SetEntityControl; every lookup of the selected operator goes through its
        /// SelectedItem.
        /// </summary>
        private EntityControl _entityControl;
        /// <summary>
        /// Operator whose events this control is subscribed to, kept so the handlers can be
        /// detached when the selection moves.
        /// </summary>
        private IOperator _lastSelectedOperator;

        #endregion Fields

        #region Constructors

        public OperatorAdditionalControl()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Both camera selectors get the core before UpdateControls sets any camera Guid on them.
        /// Before an entity control is linked, UpdateControls finds no operator and leaves the
        /// editor disabled.
        /// </summary>
        protected override void InitializeInternal()
        {
            SelectCurrentCameraControl.Initialize(EldenixCore);
            SelectDefaultCameraControl.Initialize(EldenixCore);

            UpdateControls();
        }

        /// <summary>
        /// Until this is called, no selection reaches the editor, and the commit handlers below
        /// dereference _entityControl directly.
        /// </summary>
        public void SetEntityControl(EntityControl entityControl)
        {
            _entityControl = entityControl;
            entityControl.SelectedItemChanged += EntityControl_SelectedItemChanged;
        }

        /// <summary>
        /// Old handlers are removed before new ones are added, so only one operator at a time
        /// drives this control. UpdateControls runs on every change and disables the editor when
        /// the new item is not an operator.
        /// </summary>
        private void EntityControl_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_lastSelectedOperator != null)
            {
                _lastSelectedOperator.CameraWasResetToDefaultEvent -=
                    Operator_CameraWasResetToDefaultEvent;
            }

            if (_lastSelectedOperator != null)
            {
                _lastSelectedOperator.PropertyChanged -= Operator_PropertyChanged;
            }

            var selectedOperator = _entityControl?.SelectedItem?.Entity as IOperator;
            if (selectedOperator != null)
            {
                selectedOperator.CameraWasResetToDefaultEvent +=
                    Operator_CameraWasResetToDefaultEvent;
                selectedOperator.PropertyChanged += Operator_PropertyChanged;
            }
            _lastSelectedOperator = selectedOperator;
            UpdateControls();
        }

        /// <summary>
        /// Only property names containing "Camera" refresh anything. Off the UI thread, the call is
        /// marshalled with Invoke and refreshes every camera field. On the UI thread, only the
        /// field matching the property name is refreshed.
        /// </summary>
        private void Operator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                if (e.PropertyName.Contains("Camera")) 
                   Dispatcher.Invoke(() => UpdateCamera());
            }
            else
            {
                if (e.PropertyName.Contains("Camera"))
                    UpdateCamera(e.PropertyName);
            }
        }

        /// <summary>
        /// Refreshes every camera field, marshalling to the UI thread when the event is raised
        /// elsewhere.
        /// </summary>
        private void Operator_CameraWasResetToDefaultEvent(object sender, EventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                 Dispatcher.Invoke(() => UpdateCamera());
            }
            else
            {
                UpdateCamera();
            }
        }

        private void UpdateCamera()
        {
            UpdateCamera(string.Empty);
        }

        /// <summary>
        /// An empty name refreshes all four camera fields. Otherwise the first key the name
        /// contains wins, checked in the order IsStatic, ResetTimeoutMs, DefaultEntity,
        /// CurrentEntity. For example, "Camera.DefaultEntity" updates only the default selector.
        /// </summary>
        private void UpdateCamera(string prop)
        {
            var operator1 = _entityControl?.SelectedItem?.Entity as IOperator;
            if (operator1 == null)
            {
                return;
            }

            if ((String.IsNullOrEmpty(prop)))
            {
                // When the value changes, setting IsChecked raises Checked or Unchecked.
                // CbCameraIsStatic_CheckedChanged then runs and refreshes which camera fields are
                // enabled.
                this.CbCameraIsStatic.IsChecked = operator1.Camera.IsStatic;
                this.TbCameraTimeout.Text = operator1.Camera.ResetTimeoutMs.ToString();
                this.SelectDefaultCameraControl.SetSelectedGuid(operator1.Camera.DefaultEntity);
                this.SelectCurrentCameraControl.SetSelectedGuid(operator1.Camera.CurrentEntity);
                return;
            }

            if (prop.Contains("IsStatic"))
            {
                this.CbCameraIsStatic.IsChecked = operator1.Camera.IsStatic;
                return;
            }

            if (prop.Contains("ResetTimeoutMs"))
            {
                this.TbCameraTimeout.Text = operator1.Camera.ResetTimeoutMs.ToString();
                return;
            }

            if (prop.Contains("DefaultEntity"))
            {
                this.SelectDefaultCameraControl.SetSelectedGuid(operator1.Camera.DefaultEntity);
                return;
            }
            if (prop.Contains("CurrentEntity"))
            {
                this.SelectCurrentCameraControl.SetSelectedGuid(operator1.Camera.CurrentEntity);
                return;
            }
        }

        /// <summary>
        /// Disables the whole editor when no operator is selected; otherwise enables it and fills
        /// the camera fields and both strings from the operator.
        /// </summary>
        private void UpdateControls()
        {
            var operator1 = _entityControl?.SelectedItem?.Entity as IOperator;
            if (operator1 == null)
            {
                IsEnabled = false;
                return;
            }
            IsEnabled = true;
            UpdateCamera();
            TbRegistrationString.Text = operator1.RegistrationString;
            TbUnregistrationString.Text = operator1.UnRegistrationString;

        }
        #endregion Methods

        #region Events

        /// <summary>
        /// Tests the text as it would read with the new input appended. For example, "12" plus "5"
        /// gives "125" and is allowed, while "12" plus "a" or "-" is rejected by marking the event
        /// handled.
        /// </summary>
        private void TbCameraTimeout_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowed(TbCameraTimeout.Text + e.Text);
        }

        /// <summary>
        /// Pasted data must be text that parses as a uint on its own; anything else, including
        /// non-text data, cancels the paste.
        /// </summary>
        private void TbCameraTimeout_OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                if (!IsTextAllowed((string)e.DataObject.GetData(typeof(string))))
                {
                    e.CancelCommand();
                }
              
            }
            else
            {
                e.CancelCommand();
            }
        }

        /// <summary>
        /// Accepts only non-empty text that parses as a uint, so negative numbers and values above
        /// 4294967295 fail.
        /// </summary>
        private static bool IsTextAllowed(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            return uint.TryParse(text, out _);

        }

        /// <summary>
        /// Writes the check state to the operator but skips the indeterminate null state. It then
        /// disables the timeout box and the default camera selector while the camera is static. The
        /// enable states are read back from the operator, not from the box.
        /// </summary>
        private void CbCameraIsStatic_CheckedChanged(object sender, RoutedEventArgs e)
        {
            var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
            if (operator1 == null)
            {
                return;
            }
            if (CbCameraIsStatic.IsChecked.HasValue)
                operator1.Camera.IsStatic = CbCameraIsStatic.IsChecked.Value;
            TbCameraTimeout.IsEnabled = !operator1.Camera.IsStatic;
            SelectDefaultCameraControl.IsEnabled = !operator1.Camera.IsStatic;
        }

        private void TbCameraTimeout_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Commits the timeout when focus leaves. An empty box becomes "0" first, so clearing it
        /// sets a timeout of 0 ms. The "0" is written into the box even when no operator is
        /// selected.
        /// </summary>
        private void TbCameraTimeout_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(TbCameraTimeout.Text))
            {
                TbCameraTimeout.Text = "0";
            }
            var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
            if (operator1 == null)
            {
                return;
            }
            if (int.TryParse(TbCameraTimeout.Text, out var timeout))
                operator1.Camera.ResetTimeoutMs = timeout;
            else
                UpdateCamera("ResetTimeoutMs");
        }

        /// <summary>
        /// Enter commits the timeout the same way as losing focus; other keys change nothing here.
        /// </summary>
        private void TbCameraTimeout_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (string.IsNullOrEmpty(TbCameraTimeout.Text))
                {
                    TbCameraTimeout.Text = "0";
                }
                var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
                if (operator1 == null)
                {
                    return;
                }
                if (int.TryParse(TbCameraTimeout.Text, out var timeout))
                    operator1.Camera.ResetTimeoutMs = timeout;
                else
                    UpdateCamera("ResetTimeoutMs");
            }
        }

        /// <summary>
        /// Static mode is switched off around the write and restored after it on both the null and
        /// the non-null path, so the operator keeps its original IsStatic value. An empty selection
        /// stores Guid.Empty as the default camera.
        /// </summary>
        private void SelectDefaultCameraControl_OnSelectionChanged(object sender, EventArgs e)
        {
            var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
            if (operator1 == null)
            {
                return;
            }

            var isStatic = operator1.Camera.IsStatic;
            if (isStatic)
                operator1.Camera.IsStatic = false;
            if (SelectDefaultCameraControl.SelectedCamera == null)
            {
                operator1.Camera.DefaultEntity = Guid.Empty;
                if (isStatic)
                    operator1.Camera.IsStatic = true;
                return;
            }

            operator1.Camera.DefaultEntity = SelectDefaultCameraControl.SelectedCamera.Guid;
            if (isStatic)
                operator1.Camera.IsStatic = true;
        }

        /// <summary>
        /// Same steps as for the default camera, applied to CurrentEntity.
        /// </summary>
        private void SelectCurrentCameraControl_OnSelectionChanged(object sender, EventArgs e)
        {
            var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
            if (operator1 == null)
            {
                return;
            }

            var isStatic = operator1.Camera.IsStatic;
            if (isStatic)
                operator1.Camera.IsStatic = false;
            if (SelectCurrentCameraControl.SelectedCamera == null)
            {
                operator1.Camera.CurrentEntity = Guid.Empty;
                if (isStatic)
                    operator1.Camera.IsStatic = true;
                return;
            }

            operator1.Camera.CurrentEntity = SelectCurrentCameraControl.SelectedCamera.Guid;
            if (isStatic)
                operator1.Camera.IsStatic = true;
        }

        private void TbRegistrationString_OnTextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void TbUnregistrationString_OnTextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// The registration string reaches the operator only here and on Enter, never on each
        /// keystroke.
        /// </summary>
        private void TbRegistrationString_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (_entityControl.SelectedItem == null)
                return;
            var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
            if (operator1 == null)
            {
                return;
            }
            operator1.RegistrationString = TbRegistrationString.Text;
        }

        /// <summary>
        /// Enter commits the same value as losing focus.
        /// </summary>
        private void TbRegistrationString_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (_entityControl.SelectedItem == null)
                return;
            if (e.Key == Key.Enter)
            {
                var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
                if (operator1 == null)
                {
                    return;
                }
                operator1.RegistrationString = TbRegistrationString.Text;
            }
        }

        /// <summary>
        /// The unregistration string reaches the operator only here and on Enter.
        /// </summary>
        private void TbUnregistrationString_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (_entityControl.SelectedItem == null)
                return;
            var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
            if (operator1 == null)
            {
                return;
            }
            operator1.UnRegistrationString = TbUnregistrationString.Text;
        }

        /// <summary>
        /// Enter commits the same value as losing focus.
        /// </summary>
        private void TbUnregistrationString_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (_entityControl.SelectedItem == null)
                return;
            if (e.Key == Key.Enter)
            {
                var operator1 = _entityControl.SelectedItem?.Entity as IOperator;
                if (operator1 == null)
                {
                    return;
                }
                operator1.UnRegistrationString = TbUnregistrationString.Text;
            }
        }

        #endregion Events
    }
}
