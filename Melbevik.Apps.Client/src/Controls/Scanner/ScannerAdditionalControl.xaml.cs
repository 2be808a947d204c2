/*
 * Keeps a panel in step with the scanner selected in an EntityControl. It fills the driver combo
 * from the plugin manager, copies the scanner's area and operator settings into checkboxes,
 * selectors and timeout boxes, and writes the user's edits back to the scanner. SetEntityControl
 * must be called so that selection changes reach EntityControl_SelectedItemChanged, which moves
 * event subscriptions to the new scanner and runs UpdateControls. Scanner, provider and plugin
 * events may come from other threads, so each handler moves to the Dispatcher before touching
 * controls. UpdateHardwareProvider creates and replaces the scanner's driver instance and hosts
 * that driver's settings control in ProviderContentGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Melbevik.Apps.Client.Controls.Entity;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins.Windows;
using Melbevik.Core.Client;

namespace Melbevik.Apps.Client.Controls.Scanner
{
    /// <summary>
    ///     Interaktionslogik für ScannerAdditionalControl.xaml
    /// </summary>
    internal partial class ScannerAdditionalControl : EldenixUserControl
    {
        #region CONTROL METHODS

        /// <summary>
        /// Source of the current selection; every handler re-reads the scanner from it rather than
        /// caching it.
        /// </summary>
        private EntityControl? _entityControl;
        /// <summary>
        /// Set while UpdateControls clears the combo selection itself, so that change does not
        /// reach UpdateHardwareProvider.
        /// </summary>
        private bool _isProviderSelectionSuppressed = false;
        /// <summary>
        /// Scanner whose events this control is subscribed to, kept only so those handlers can be
        /// removed when the selection moves.
        /// </summary>
        private IScanner? _lastSelectedScanner = null;

        /// <summary>
        /// The plugin collection can change off the UI thread, and the combo may only be rebuilt on
        /// the Dispatcher thread.
        /// </summary>
        private void ScannerAdditionalControl_PluginsCollectionChangedEvent(object? sender, EventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(delegate { UpdatePlugins(); });
            }
            else
            {
                UpdatePlugins();
            }
        }

        /// <summary>
        /// Rebuilds the combo from scratch: each scanner hardware plugin becomes a ProviderPair of
        /// name, type and guid, sorted by name. UpdateControls then reselects the item matching the
        /// scanner's current provider.
        /// </summary>
        private void UpdatePlugins()
        {
            var plugins = EldenixCore.PluginManager.GetScannerHardwareProviderPlugins();
            var providers = new List<ProviderPair>();
            foreach (var plugin in plugins)
            {
                providers.Add(new ProviderPair(plugin.Name, plugin.Type, plugin.Guid));
            }
            var providersOrdered = providers.OrderBy(f => f.Name);

            // Refilling the combo must not detach the scanner's provider; UpdateControls reselects it.
            CbHardwareProvider.SelectionChanged -= CbHardwareProvider_SelectionChanged;
            CbHardwareProvider.Items.Clear();
            foreach (var provider in providersOrdered)
            {
                CbHardwareProvider.Items.Add(provider);
            }
            CbHardwareProvider.SelectionChanged += CbHardwareProvider_SelectionChanged;
            UpdateControls();
        }

        #region EntityControl Methods

        /// <summary>
        /// Must be called before selection changes can update this panel; until then the handlers
        /// that read _entityControl have no source.
        /// </summary>
        public void SetEntityControl(EntityControl entityControl)
        {
            _entityControl = entityControl;
            entityControl.SelectedItemChanged += EntityControl_SelectedItemChanged;
        }

        /// <summary>
        /// Handlers are removed from the previous scanner first, so a scanner that is no longer
        /// shown cannot refresh the controls. If the new selection is not an IScanner, the handlers
        /// are dropped and UpdateControls disables the panel.
        /// </summary>
        private void EntityControl_SelectedItemChanged(object? sender, SelectionChangedEventArgs e)
        {
            if (_lastSelectedScanner != null)
            {
                _lastSelectedScanner.AreaWasResetToDefaultEvent -= Scanner_AreaWasResetToDefaultEvent;
            }
            if (_lastSelectedScanner != null)
            {
                _lastSelectedScanner.OperatorWasResetToDefaultEvent -= Scanner_OperatorWasResetToDefaultEvent;
            }
            if (_lastSelectedScanner != null)
            {
                _lastSelectedScanner.PropertyChanged -= Scanner_PropertyChanged;
            }

            var scanner = _entityControl?.SelectedItem?.Entity as IScanner;
            if (scanner != null)
            {
                if (scanner != null)
                {
                    scanner.AreaWasResetToDefaultEvent += Scanner_AreaWasResetToDefaultEvent;
                }
                if (scanner != null)
                {
                    scanner.OperatorWasResetToDefaultEvent += Scanner_OperatorWasResetToDefaultEvent;
                }
                scanner.PropertyChanged += Scanner_PropertyChanged;
            }
            _lastSelectedScanner = scanner;
            UpdateControls();
        }

        /// <summary>
        /// Names are matched by substring, so any name containing "Area" reaches UpdateArea and any
        /// name containing "Operator" reaches UpdateOperator; a name containing both reaches both.
        /// On the UI thread the name is passed on and only the matching control is refreshed. From
        /// another thread the parameterless overloads run, which refresh the whole group.
        /// </summary>
        private void Scanner_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                if (e.PropertyName.Contains("Area"))
                {
                    Dispatcher.Invoke(delegate { UpdateArea(); });
                }
                if (e.PropertyName.Contains("Operator"))
                {
                    Dispatcher.Invoke(delegate { UpdateOperator(); });
                }
            }
            else
            {
                if (e.PropertyName.Contains("Area"))
                {
                    UpdateArea(e.PropertyName);
                }
                if (e.PropertyName.Contains("Operator"))
                {
                    UpdateOperator(e.PropertyName);
                }
            }
        }

        /// <summary>
        /// Raised by the scanner when its operator returns to the default; the whole operator group
        /// is reloaded on the UI thread.
        /// </summary>
        private void Scanner_OperatorWasResetToDefaultEvent(object? sender, EventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(delegate { UpdateOperator(); });
            }
            else
            {
                UpdateOperator();
            }
        }

        /// <summary>
        /// Same as the operator reset handler, but for the area group.
        /// </summary>
        private void Scanner_AreaWasResetToDefaultEvent(object? sender, EventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(delegate { UpdateArea(); });
            }
            else
            {
                UpdateArea();
            }
        }

        private void UpdateArea()
        {
            UpdateArea(string.Empty);
        }

        /// <summary>
        /// An empty prop reloads all four area controls. Otherwise the first substring that matches
        /// picks one control: a name containing "IsStatic" updates only the checkbox, even if it
        /// also contains "DefaultEntity". With no scanner selected, the whole panel is disabled.
        /// </summary>
        private void UpdateArea(string prop)
        {
            var scanner = _entityControl?.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                IsEnabled = false;
                return;
            }
            IsEnabled = true;

            if (string.IsNullOrEmpty(prop))
            {
                // Setting IsChecked here raises CbAreaIsStatic_CheckedChanged, which writes the
                // same value back and enables or disables the timeout box and default selector.
                CbAreaIsStatic.IsChecked = scanner.Area.IsStatic;
                TbAreaTimeout.Text = scanner.Area.ResetTimeoutMs.ToString();
                SelectDefaultAreaControl.SetSelectedGuid(scanner.Area.DefaultEntity);
                SelectCurrentAreaControl.SetSelectedGuid(scanner.Area.CurrentEntity);
            }
            else if (prop.Contains("IsStatic"))
            {
                CbAreaIsStatic.IsChecked = scanner.Area.IsStatic;
            }
            else if (prop.Contains("ResetTimeoutMs"))
            {
                TbAreaTimeout.Text = scanner.Area.ResetTimeoutMs.ToString();
            }
            else if (prop.Contains("DefaultEntity"))
            {
                SelectDefaultAreaControl.SetSelectedGuid(scanner.Area.DefaultEntity);
            }
            else if (prop.Contains("CurrentEntity"))
            {
                SelectCurrentAreaControl.SetSelectedGuid(scanner.Area.CurrentEntity);
            }
        }

        private void UpdateOperator()
        {
            UpdateOperator(string.Empty);
        }

        /// <summary>
        /// Mirrors UpdateArea(string) for the operator group. Unlike UpdateArea, it does not set
        /// IsEnabled back to true when a scanner is present.
        /// </summary>
        private void UpdateOperator(string prop)
        {
            var scanner = _entityControl?.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                IsEnabled = false;
                return;
            }

            if (string.IsNullOrEmpty(prop))
            {
                CbOperatorIsStatic.IsChecked = scanner.Operator.IsStatic;
                TbOperatorTimeout.Text = scanner.Operator.ResetTimeoutMs.ToString();
                SelectDefaultOperatorControl.SetSelectedGuid(scanner.Operator.DefaultEntity);
                SelectCurrentOperatorControl.SetSelectedGuid(scanner.Operator.CurrentEntity);
            }
            else if (prop.Contains("IsStatic"))
            {
                CbOperatorIsStatic.IsChecked = scanner.Operator.IsStatic;
            }
            else if (prop.Contains("ResetTimeoutMs"))
            {
                TbOperatorTimeout.Text = scanner.Operator.ResetTimeoutMs.ToString();
            }
            else if (prop.Contains("DefaultEntity"))
            {
                SelectDefaultOperatorControl.SetSelectedGuid(scanner.Operator.DefaultEntity);
            }
            else if (prop.Contains("CurrentEntity"))
            {
                SelectCurrentOperatorControl.SetSelectedGuid(scanner.Operator.CurrentEntity);
            }
        }

        /// <summary>
        /// Full refresh for the selected scanner. The Enabled checkbox is hidden first and only
        /// shown again by UpdateHardwareProvider once a provider control is hosted.
        /// </summary>
        private void UpdateControls()
        {
            CbIsEnabled.Visibility = Visibility.Hidden;

            var scanner = _entityControl?.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                IsEnabled = false;
                return;
            }
            IsEnabled = true;

            UpdateArea();
            UpdateOperator();

            // The combo item is matched by the provider's exact runtime type. If no item matches,
            // the selection is cleared and the scanner's provider is left as it is.
            if (scanner.HardwareProvider == null)
            {
                CbHardwareProvider.SelectedItem = null;
            }
            else
            {
                var isProviderFound = false;
                foreach (ProviderPair item in CbHardwareProvider.Items)
                {
                    if (item.Type == scanner.HardwareProvider.GetType())
                    {
                        // Changing SelectedItem raises CbHardwareProvider_SelectionChanged, so
                        // UpdateHardwareProvider can run here and again below. The second pass
                        // finds the same type and only rebuilds the hosted control.
                        CbHardwareProvider.SelectedItem = item;
                        isProviderFound = true;
                        break;
                    }
                }
                if (!isProviderFound)
                {
                    _isProviderSelectionSuppressed = true;
                    CbHardwareProvider.SelectedItem = null;
                    _isProviderSelectionSuppressed = false;
                    ProviderContentGrid.Children.Clear();
                    return;
                }
            }
            UpdateHardwareProvider();
        }

        #endregion

        #region ID TextBox Methods

        /// <summary>
        /// Checks the whole text that would result, current text followed by the typed characters,
        /// no matter where the caret is. For example, "12" plus "a" gives "12a", which fails to
        /// parse, so Handled is set and the key is dropped.
        /// </summary>
        private void TbAreaTimeout_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowed(TbAreaTimeout.Text + e.Text);
        }

        /// <summary>
        /// Only the pasted text is checked, not the combined result. Non-text data is always
        /// refused.
        /// </summary>
        private void TbAreaTimeout_OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof (string)))
            {
                if (!IsTextAllowed((string) e.DataObject.GetData(typeof (string))))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        private void TbOperatorTimeout_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowed(TbOperatorTimeout.Text + e.Text);
        }

        private void TbOperatorTimeout_OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof (string)))
            {
                if (!IsTextAllowed((string) e.DataObject.GetData(typeof (string))))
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
        /// Accepts only non-empty text that parses as an unsigned 32-bit integer, so signs,
        /// decimals and letters are rejected.
        /// </summary>
        private static bool IsTextAllowed(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            uint num;
            return uint.TryParse(text, out num);
        }

        #endregion

        #region Scanner Area Methods

        /// <summary>
        /// Writes the checkbox state to the scanner and disables the timeout box and default-area
        /// selector while the area is static. An indeterminate (null) state leaves the flag
        /// unchanged, but the controls still follow the scanner's current value.
        /// </summary>
        private void CbAreaIsStatic_CheckedChanged(object sender, RoutedEventArgs e)
        {
            var scanner = _entityControl.SelectedItem.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }
            if (CbAreaIsStatic.IsChecked != null)
            {
                scanner.Area.IsStatic = (bool) CbAreaIsStatic.IsChecked;
            }
            TbAreaTimeout.IsEnabled = !scanner.Area.IsStatic;
            SelectDefaultAreaControl.IsEnabled = !scanner.Area.IsStatic;
        }

        /// <summary>
        /// Intentionally empty; the timeout is committed only on focus loss or Return.
        /// </summary>
        private void TbAreaTimeout_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// An empty box becomes "0" before parsing, so clearing the field sets the timeout to zero.
        /// The text is parsed as an int.
        /// </summary>
        private void TbAreaTimeout_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(TbAreaTimeout.Text))
            {
                TbAreaTimeout.Text = "0";
            }
            var scanner = _entityControl.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }
            if (int.TryParse(TbAreaTimeout.Text, out var timeout))
            {
                scanner.Area.ResetTimeoutMs = timeout;
            }
            else
            {
                TbAreaTimeout.Text = scanner.Area.ResetTimeoutMs.ToString();
            }
        }

        /// <summary>
        /// Same commit as on focus loss, triggered by Return, so the value applies without leaving
        /// the box.
        /// </summary>
        private void TbAreaTimeout_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (string.IsNullOrEmpty(TbAreaTimeout.Text))
                {
                    TbAreaTimeout.Text = "0";
                }
                var scanner = _entityControl.SelectedItem?.Entity as IScanner;
                if (scanner == null)
                {
                    return;
                }
                if (int.TryParse(TbAreaTimeout.Text, out var timeout))
                {
                    scanner.Area.ResetTimeoutMs = timeout;
                }
                else
                {
                    TbAreaTimeout.Text = scanner.Area.ResetTimeoutMs.ToString();
                }
            }
        }

        #endregion

        #region Scanner Operator Methods

        /// <summary>
        /// Operator counterpart of CbAreaIsStatic_CheckedChanged; a static operator disables its
        /// timeout box and default selector.
        /// </summary>
        private void CbOperatorIsStatic_CheckedChanged(object sender, RoutedEventArgs e)
        {
            var scanner = _entityControl.SelectedItem.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }
            if (CbOperatorIsStatic.IsChecked != null)
            {
                scanner.Operator.IsStatic = (bool) CbOperatorIsStatic.IsChecked;
            }
            TbOperatorTimeout.IsEnabled = !scanner.Operator.IsStatic;
            SelectDefaultOperatorControl.IsEnabled = !scanner.Operator.IsStatic;
        }

        private void TbOperatorTimeout_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Same empty-to-zero rule and int parse as the area timeout.
        /// </summary>
        private void TbOperatorTimeout_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(TbOperatorTimeout.Text))
            {
                TbOperatorTimeout.Text = "0";
            }
            var scanner = _entityControl.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }
            if (int.TryParse(TbOperatorTimeout.Text, out var timeout))
            {
                scanner.Operator.ResetTimeoutMs = timeout;
            }
            else
            {
                TbOperatorTimeout.Text = scanner.Operator.ResetTimeoutMs.ToString();
            }
        }

        /// <summary>
        /// Commits the operator timeout on Return, the same way as on focus loss.
        /// </summary>
        private void TbOperatorTimeout_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (string.IsNullOrEmpty(TbOperatorTimeout.Text))
                {
                    TbOperatorTimeout.Text = "0";
                }
                var scanner = _entityControl.SelectedItem?.Entity as IScanner;
                if (scanner == null)
                {
                    return;
                }
                if (int.TryParse(TbOperatorTimeout.Text, out var timeout))
                {
                    scanner.Operator.ResetTimeoutMs = timeout;
                }
                else
                {
                    TbOperatorTimeout.Text = scanner.Operator.ResetTimeoutMs.ToString();
                }
            }
        }

        #endregion

        #region HardwareProvider

        /// <summary>
        /// Every user or code change of the combo selection, except the clearing done by
        /// UpdateControls when no item matches, re-creates or re-hosts the provider
        /// through UpdateHardwareProvider.
        /// </summary>
        private void CbHardwareProvider_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isProviderSelectionSuppressed)
            {
                return;
            }
            UpdateHardwareProvider();
        }

        /// <summary>
        /// Clears the hosted settings control and hides the Enabled checkbox, then rebuilds them
        /// from the combo selection. With no selection, the scanner's provider is detached and set
        /// to null. If a plugin is chosen whose type differs from the current provider's type, a
        /// new instance is created; a matching type keeps the existing instance and only rebuilds
        /// its control.
        /// </summary>
        private void UpdateHardwareProvider()
        {
            ProviderContentGrid.Children.Clear();
            CbIsEnabled.Visibility = Visibility.Hidden;

            var scanner = _entityControl?.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }

            if (CbHardwareProvider.SelectedItem == null)
            {
                if (scanner.HardwareProvider != null)
                {
                    scanner.HardwareProvider.PropertyChanged -= HardwareProvider_PropertyChanged;
                    if (IsHardwareProviderMustBeDisposed(scanner.HardwareProvider))
                    {
                        scanner.HardwareProvider.Dispose();
                    }
                    scanner.HardwareProvider = null;
                }
                ProviderContentGrid.Children.Clear();
                return;
            }

            var plugin = EldenixCore.PluginManager.GetScannerHardwareProviderPlugin(((ProviderPair)CbHardwareProvider.SelectedItem).Guid);
            var wpfControlPlugin = plugin as IWpfControlPlugin;
            if (wpfControlPlugin != null)
            {
                // Plugins whose type does not implement IScannerHardwareProvider are ignored,
                // leaving the grid empty and the scanner's provider unchanged.
                if (!wpfControlPlugin.Type.GetInterfaces().Contains(typeof (IScannerHardwareProvider)))
                {
                    return;
                }
                if (wpfControlPlugin.Type != scanner.HardwareProvider?.GetType())
                {
                    if (scanner.HardwareProvider != null)
                    {
                        // The old provider is unsubscribed before any disposal, so it cannot call
                        // back into this control after it is replaced.
                        scanner.HardwareProvider.PropertyChanged -= HardwareProvider_PropertyChanged;
                        if (IsHardwareProviderMustBeDisposed(scanner.HardwareProvider))
                        {
                            scanner.HardwareProvider.Dispose();
                        }
                    }
                    // The plugin receives the scanner and the plugin manager's DataTransferDriver,
                    // in that order, as a read-only list.
                    var hardwareProvider = wpfControlPlugin.GetInstance(new List<object> { scanner, ((PluginManager)EldenixCore.PluginManager).DataTransferDriver }.AsReadOnly());
                    // When the plugin yields no instance, the scanner is left with no provider;
                    // the old one is already unsubscribed and possibly disposed.
                    if (hardwareProvider == null)
                    {
                        scanner.HardwareProvider = null;
                        ProviderContentGrid.Children.Clear();
                        return;
                    }
                    scanner.HardwareProvider = (IScannerHardwareProvider)hardwareProvider;
                    scanner.HardwareProvider.PropertyChanged += HardwareProvider_PropertyChanged;
                }

                if (scanner.HardwareProvider != null)
                {
                    var control = wpfControlPlugin.GetControl(scanner.HardwareProvider);
                    control.HorizontalAlignment = HorizontalAlignment.Stretch;
                    control.VerticalAlignment = VerticalAlignment.Stretch;
                    
                    CbIsEnabled.IsChecked = scanner.HardwareProvider.IsEnabled;
                    CbIsEnabled.Visibility = Visibility.Visible;
                    // For single-instance plugins the Enabled state is shown but cannot be changed
                    // from this panel.
                    CbIsEnabled.IsEnabled = !plugin.IsSingleInstance;
                    ProviderContentGrid.Children.Add(control);
                }
            }
        }

        /// <summary>
        /// A provider is disposed here only when its own plugin is not single-instance.
        /// </summary>
        private bool IsHardwareProviderMustBeDisposed(IScannerHardwareProvider provider)
        {
            return !provider.ParentPlugin.IsSingleInstance;
        }

        /// <summary>
        /// A provider can report changes from any thread; the update is marshalled to the UI
        /// thread.
        /// </summary>
        private void HardwareProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(delegate { UpdateHardwareProviderProps(sender, e); });
            }
            else
            {
                UpdateHardwareProviderProps(sender, e);
            }
        }

        /// <summary>
        /// Only IsEnabled is mirrored; other provider properties are shown by the plugin's own
        /// control.
        /// </summary>
        private void UpdateHardwareProviderProps(object sender, PropertyChangedEventArgs e)
        {
            var provider = sender as IScannerHardwareProvider;
            if (provider == null || provider != (_entityControl?.SelectedItem?.Entity as IScanner)?.HardwareProvider)
            {
                return;
            }
            if (e.PropertyName == "IsEnabled")
            {
                CbIsEnabled.IsChecked = provider.IsEnabled;
            }
        }

        /// <summary>
        /// Writes the checkbox state through the Melbevik.Common.Entity base, so a provider not
        /// derived from it is left untouched. An indeterminate (null) state writes nothing.
        /// </summary>
        private void CbIsEnabled_CheckedChanged(object sender, RoutedEventArgs e)
        {
            var scanner = _entityControl.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }

            var entity = scanner.HardwareProvider as Melbevik.Common.Entity;
            if (entity == null)
            {
                return;
            }
            if (CbIsEnabled.IsChecked != null)
            {
                entity.IsEnabled = (bool) CbIsEnabled.IsChecked;
            }
        }

        #endregion

        #region Area

        /// <summary>
        /// IsStatic is cleared while the default area is written and restored afterwards, on both
        /// paths, so the write always happens in non-static mode. Clearing the selector stores
        /// Guid.Empty.
        /// </summary>
        private void SelectDefaultAreaControl_OnSelectionChanged(object? sender, EventArgs e)
        {
            var scanner = _entityControl.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }

            var isStatic = scanner.Area.IsStatic;
            if (isStatic)
            {
                scanner.Area.IsStatic = false;
            }
            if (SelectDefaultAreaControl.SelectedArea == null)
            {
                scanner.Area.DefaultEntity = Guid.Empty;
                if (isStatic)
                {
                    scanner.Area.IsStatic = true;
                }
                return;
            }
            scanner.Area.DefaultEntity = SelectDefaultAreaControl.SelectedArea.Guid;
            if (isStatic)
            {
                scanner.Area.IsStatic = true;
            }
        }

        /// <summary>
        /// Same clear-write-restore sequence as for the default area, applied to the current area.
        /// </summary>
        private void SelectCurrentAreaControl_OnSelectionChanged(object? sender, EventArgs e)
        {
            var scanner = _entityControl.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }

            var isStatic = scanner.Area.IsStatic;
            if (isStatic)
            {
                scanner.Area.IsStatic = false;
            }
            if (SelectCurrentAreaControl.SelectedArea == null)
            {
                scanner.Area.CurrentEntity = Guid.Empty;
                if (isStatic)
                {
                    scanner.Area.IsStatic = true;
                }
                return;
            }
            scanner.Area.CurrentEntity = SelectCurrentAreaControl.SelectedArea.Guid;
            if (isStatic)
            {
                scanner.Area.IsStatic = true;
            }
        }

        #endregion

        #region Operator

        /// <summary>
        /// Operator counterpart of the default-area handler: a null selection stores Guid.Empty,
        /// and IsStatic is restored after the write.
        /// </summary>
        private void SelectDefaultOperatorControl_OnSelectionChanged(object? sender, EventArgs e)
        {
            var scanner = _entityControl.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }

            var isStatic = scanner.Operator.IsStatic;
            if (isStatic)
            {
                scanner.Operator.IsStatic = false;
            }
            if (SelectDefaultOperatorControl.SelectedOperator == null)
            {
                scanner.Operator.DefaultEntity = Guid.Empty;
                if (isStatic)
                {
                    scanner.Operator.IsStatic = true;
                }
                return;
            }
            scanner.Operator.DefaultEntity = SelectDefaultOperatorControl.SelectedOperator.Guid;
            if (isStatic)
            {
                scanner.Operator.IsStatic = true;
            }
        }

        /// <summary>
        /// Writes the current operator with IsStatic temporarily cleared, then restores it, as the
        /// other selector handlers do.
        /// </summary>
        private void SelectCurrentOperatorControl_OnSelectionChanged(object? sender, EventArgs e)
        {
            var scanner = _entityControl.SelectedItem?.Entity as IScanner;
            if (scanner == null)
            {
                return;
            }

            var isStatic = scanner.Operator.IsStatic;
            if (isStatic)
            {
                scanner.Operator.IsStatic = false;
            }
            if (SelectCurrentOperatorControl.SelectedOperator == null)
            {
                scanner.Operator.CurrentEntity = Guid.Empty;
                if (isStatic)
                {
                    scanner.Operator.IsStatic = true;
                }
                return;
            }
            scanner.Operator.CurrentEntity = SelectCurrentOperatorControl.SelectedOperator.Guid;
            if (isStatic)
            {
                scanner.Operator.IsStatic = true;
            }
        }

        #endregion

        #endregion

        #region CTOR

        public ScannerAdditionalControl()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// The selector controls and the plugin subscription need EldenixCore, so they are set
        /// up here rather than in the constructor. The combo is not filled here; it fills the first
        /// time PluginsCollectionChangedEvent fires.
        /// </summary>
        protected override void InitializeInternal()
        {
            SelectCurrentAreaControl.Initialize(EldenixCore);
            SelectCurrentOperatorControl.Initialize(EldenixCore);
            
            SelectDefaultAreaControl.Initialize(EldenixCore);
            SelectDefaultOperatorControl.Initialize(EldenixCore);

            ((PluginManager)EldenixCore.PluginManager).PluginsCollectionChangedEvent += ScannerAdditionalControl_PluginsCollectionChangedEvent;
        }

        #endregion
    }
}
