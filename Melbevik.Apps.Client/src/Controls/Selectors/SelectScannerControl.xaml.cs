/*
 * Shows the configured scanners in a drop-down table and tracks which one is picked, telling the
 * owner whenever the user changes the pick. InitializeInternal wraps the core scanner collection
 * and hands it with its column list to the embedded list control, whose selection feeds
 * SelectedScanner, which updates the button text and raises SelectionChanged. SetSelectedGuid
 * drives that same path from code but mutes the event through ExternalSetSelection. Once the
 * control first has a size inside a window, it hooks that window so the popup follows moves and
 * resizes and closes when the window is minimised or loses focus.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Melbevik.Apps.Client.Controls.Scanner;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Selectors
{
    /// <summary>
    /// Interaktionslogik für SelectScannerControl.xaml
    /// </summary>
    internal partial class SelectScannerControl
    {
        private IScanner _selectedEntity;

        private ScannersTreeCollectionWrapper _wrapper;
        /// <summary>
        /// Column definitions for the list, disposed together with the wrapper when the parent
        /// window closes or the dispatcher shuts down.
        /// </summary>
        private readonly Flekosoft.Common.Collection.ListCollection<EntityListItemBrowsablePropertyName> _props = new Flekosoft.Common.Collection.ListCollection<EntityListItemBrowsablePropertyName>(string.Empty, true) { LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Disabled };

        private readonly Brush _textColor;

        public SelectScannerControl()
        {
            this.InitializeComponent();

            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;

            // Kept so that clearing the red "unknown" colour later restores the themed text
            // colour.
            this._textColor = (Brush)Resources["TextBrush"];
        }

        protected override void InitializeInternal()
        {
            this._wrapper = new ScannersTreeCollectionWrapper(EldenixCore.ScannerCollection) { LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Disabled };

            // Only Name is flagged to show; the others are still listed as browsable columns.
            this._props.Add(new EntityListItemBrowsablePropertyName("Name", nameof(Flekosoft.Common.Logging.ILoggingSerializable.Name)) { Show = true });
            this._props.Add(new EntityListItemBrowsablePropertyName("Guid", nameof(Flekosoft.Common.IGuid.Guid)));
            this._props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", nameof(IScanner.IsEnabled)));
            this._props.Add(new EntityListItemBrowsablePropertyName("Comment", nameof(Flekosoft.Common.IComment.Comment)));


            EntityList.SetCollection(this._wrapper, this._props.AsReadOnly(),"Scanner");
            EntityList.SelectedItemChanged += this.EntityList_SelectedItemChanged;
            LayoutUpdated += SelectScannerControl_LayoutUpdated;
        }

        private void SelectScannerControl_LayoutUpdated(object sender, EventArgs e)
        {
            // LayoutUpdated fires many times, including before the control is in a window, so
            // hooking waits until there is a size and a parent window, then unsubscribes so the
            // window events are hooked only once.
            if (this.ActualHeight > 0 || this.ActualWidth > 0)
            {
                var window = Window.GetWindow(this);

                if (window != null)
                {
                    window.LocationChanged += this.ParentWindow_LocationChanged;
                    window.SizeChanged += this.ParentWindow_SizeChanged;
                    window.Deactivated += this.ParentWindowOnDeactivated;
                    window.StateChanged += this.ParentWindow_StateChanged;
                    window.Closed += this.ParentWindow_Closed;
                    // The popup may grow to half the window height, for example 400 for an 800
                    // high window.
                    this.MainPopup.MaxHeight = window.ActualHeight / 2;

                    LayoutUpdated -= SelectScannerControl_LayoutUpdated; 
                }

            }
           
        }

        private void ParentWindow_Closed(object sender, EventArgs e)
        {
            ((Window)sender).Closed -= this.ParentWindow_Closed;
            Dispatcher.ShutdownStarted -= Dispatcher_ShutdownStarted;
            this.Dispatcher_ShutdownStarted(sender, e);
        }

        private void ParentWindow_StateChanged(object sender, EventArgs e)
        {
            this.MainPopup.IsOpen = false;
        }

        private void ParentWindowOnDeactivated(object sender, EventArgs eventArgs)
        {
            this.MainPopup.IsOpen = false;
        }

        private void ParentWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.UpdatePopup();
        }

        private void ParentWindow_LocationChanged(object sender, EventArgs e)
        {
            this.UpdatePopup();
        }

        /// <summary>
        /// A WPF popup does not follow its owner window by itself; changing the offset and setting
        /// it back forces it to recompute its place under the button.
        /// </summary>
        private void UpdatePopup()
        {
            this.MainPopup.VerticalOffset += 1;
            this.MainPopup.VerticalOffset -= 1;
        }


        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            this._props.Dispose();
            this._wrapper?.Dispose();
        }

        private void EntityList_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection, or an item whose entity is not a scanner, both end as null.
            if ((this.EntityList?.SelectedItem?.Entity is IScanner s))
            {
                this.SelectedScanner = s;
                return;
            }

            this.SelectedScanner = null;
        }

        public IScanner SelectedScanner
        {
            internal get
            {
                return this._selectedEntity;
            }

            set
            {
                this._selectedEntity = value;

                // Resets any red colour left by an unknown identifier from SetSelectedGuid.
                this.MainToggleButton.Foreground = this._textColor;

                if (this._selectedEntity == null)
                {
                    this.MainToggleButton.Content = "Select Scanner...";
                }
                else
                {
                    this.MainToggleButton.Content = this._selectedEntity.ToString();
                }

                // Raised on every assignment, even if the same scanner is set again.
                OnSelectionChanged();
            }
        }

        public Visibility AddButtonVisibility { get => this.EntityList.AddButtonVisibility; set => this.EntityList.AddButtonVisibility = value; }

        public Visibility ResetButtonVisibility { get => this.EntityList.ResetButtonVisibility; set => this.EntityList.ResetButtonVisibility = value; }

        public bool ExternalSetSelection { get; set; }

        /// <summary>
        /// While ExternalSetSelection is true, any assignment to SelectedScanner made during this
        /// call does not raise SelectionChanged.
        /// </summary>
        public void SetSelectedGuid(Guid guid)
        {
            this.ExternalSetSelection = true;

            this.MainToggleButton.Foreground = this._textColor;

            if (EldenixCore.ScannerCollection.ContainsKey(guid))
            {
                this.EntityList.SetSelectedGuid(guid);
            }
            else
            {
                this.EntityList.SetSelectedGuid(guid);

                // Runs after the list call so that the red identifier replaces whatever text the
                // selection left on the button; Guid.Empty is not marked red.
                if (guid != Guid.Empty)
                {
                    this.MainToggleButton.Foreground = Brushes.Red;
                    this.MainToggleButton.Content = guid.ToString();
                }
            }

            this.ExternalSetSelection = false;
        }

        private void MainToggleButton_Click(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);

            if (window != null)
            {
                // Recomputed on each click because the window may have been resized since the
                // first layout.
                this.MainPopup.MaxHeight = window.ActualHeight / 2;
            }
        }

        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged()
        {
            // Selections made from code are not reported to the owner.
            if(this.ExternalSetSelection) return;

            this.SelectionChanged?.Invoke(this,EventArgs.Empty);
        }

        public event EventHandler AddButtonClick;
        protected virtual void OnAddButtonClick()
        {
            this.AddButtonClick?.Invoke(this,EventArgs.Empty);
        }
        private void EntityList_OnAddButtonClick(object sender, EventArgs e)
        {
            OnAddButtonClick();
        }
    }
}
