/*
 * Drop-down camera picker: a toggle button opens a popup holding an entity list bound to a tree
 * wrapper over the core camera collection. A pick in that list flows through SelectedCamera, which
 * stores it, rewrites the button caption and raises SelectionChanged. InitializeInternal builds
 * the wrapper and columns. The first layout pass that has a size hooks the parent window, so the
 * popup follows moves and resizes and closes on deactivation or state change. SetSelectedGuid
 * selects by id without raising SelectionChanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Apps.Client.Controls.Camera;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Selectors
{
    internal partial class SelectCameraControl
    {
        /// <summary>
        /// One log level is shared by the property list and the wrapper, so both log alike.
        /// </summary>
        private const LogRecordLevel CollectionLogLevel = LogRecordLevel.Notice;

        private ICamera _selectedEntity;
        private CameraTreeCollectionWrapper _wrapper;
        /// <summary>
        /// Columns offered to the entity list; filled once in InitializeInternal and passed on as a
        /// read-only view.
        /// </summary>
        private readonly ListCollection<EntityListItemBrowsablePropertyName> _props = new ListCollection<EntityListItemBrowsablePropertyName>(string.Empty, true) { LogLevel = CollectionLogLevel };
        /// <summary>
        /// Default caption brush from the XAML resources, restored on every selection so an earlier
        /// red unknown-id caption does not stay.
        /// </summary>
        private readonly Brush _textColor;

        public SelectCameraControl()
        {
            InitializeComponent();

            // Both the property list and the wrapper are disposed when the dispatcher shuts down,
            // not when the control unloads.
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
            _textColor = (Brush)Resources["TextBrush"];
        }

        protected override void InitializeInternal()
        {
            // _wrapper stays null until this runs, so the list has no data and shutdown disposal
            // needs this call first.
            _wrapper = new CameraTreeCollectionWrapper(EldenixCore.CameraCollection) { LogLevel = CollectionLogLevel };

            // Only Name is flagged Show; Guid, Is Enabled and Comment are added without it.
            _props.Add(new EntityListItemBrowsablePropertyName("Name", "Name") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Guid", "Guid"));
            _props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", "IsEnabled"));
            _props.Add(new EntityListItemBrowsablePropertyName("Comment", "Comment"));
            EntityList.SetCollection(_wrapper, _props.AsReadOnly(), "Camera");

            EntityList.SelectedItemChanged += EntityList_SelectedItemChanged;

            // The window cannot be found in InitializeInternal, so the window hookup waits for
            // layout.
            LayoutUpdated += SelectCameraControl_LayoutUpdated;
        }

        private void SelectCameraControl_LayoutUpdated(object sender, EventArgs e)
		{
            // Each layout pass is checked until the control has a size and Window.GetWindow
            // returns a window; the handler then removes itself, so window events are hooked only
            // once.
            if (ActualHeight > 0 || ActualWidth > 0)
			{
                var window = Window.GetWindow(this);
                if (window != null)
                {
                    window.LocationChanged += ParentWindow_LocationChanged;
                    window.SizeChanged += ParentWindow_SizeChanged;
                    window.Deactivated += ParentWindowOnDeactivated;
                    window.StateChanged += ParentWindow_StateChanged;

                    // Caps the popup at half the window height, e.g. a 600-pixel window gives 300.
                    MainPopup.MaxHeight = window.ActualHeight / 2.0;

                    LayoutUpdated -= SelectCameraControl_LayoutUpdated;
                }
            }
		}

        private void ParentWindow_StateChanged(object sender, EventArgs e)
        {
            MainPopup.IsOpen = false;
        }

        private void ParentWindowOnDeactivated(object sender, EventArgs eventArgs)
        {
            MainPopup.IsOpen = false;

        }

        private void ParentWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdatePopup();
        }

        private void ParentWindow_LocationChanged(object sender, EventArgs e)
        {
            UpdatePopup();
        }

        private void UpdatePopup()
        {
            // Moving the offset up and back leaves it unchanged but makes the Popup recompute its
            // position against the toggle button after the window moved or resized.
            MainPopup.VerticalOffset += 1;
            MainPopup.VerticalOffset -= 1;
        }

        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            _props.Dispose();
            _wrapper?.Dispose();
        }

        private void EntityList_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any empty selection or non-camera entity becomes null, which resets the caption to
            // the prompt.
            var selectedCamera = EntityList?.SelectedItem?.Entity as ICamera;
            if (selectedCamera != null)
            {
                SelectedCamera = selectedCamera;
            }
            else
            {
                SelectedCamera = null;
            }
        }

        public ICamera SelectedCamera
        {
            internal get
            {
                return _selectedEntity;
            }
            set
            {
                _selectedEntity = value;
                MainToggleButton.Foreground = _textColor;
                // While the add button is visible the caption always reads "Add Camera...", even
                // with a camera chosen; the value is still stored and the event still raised.
                if (AddButtonVisibility != Visibility.Visible)
                {
                    if (_selectedEntity == null)
                    {
                        MainToggleButton.Content = "Select Camera...";
                    }
                    else
                    {
                        MainToggleButton.Content = _selectedEntity.ToString();
                    }
                }
                else
                {
                    MainToggleButton.Content = "Add Camera...";
                }

                OnSelectionChanged();
            }
        }

        public Visibility AddButtonVisibility
        {
            get { return EntityList.AddButtonVisibility; }
            set
            {
                EntityList.AddButtonVisibility = value;
                // Reads back through EntityList, so the caption follows the visibility the list
                // actually holds.
                if (AddButtonVisibility != Visibility.Visible)
                {
                    MainToggleButton.Content = "Select Camera...";
                }
                else
                {
                    MainToggleButton.Content = "Add Camera...";
                }
            }
        }

        public Visibility ResetButtonVisibility
        {
            get { return EntityList.ResetButtonVisibility; }
            set { EntityList.ResetButtonVisibility = value; }
        }

        public bool ExternalSetSelection { get; set; }

        public void SetSelectedGuid(Guid guid)
        {
            // Set around the call so any SelectedCamera change it causes does not raise
            // SelectionChanged.
            ExternalSetSelection = true;
            MainToggleButton.Foreground = _textColor;
			// Both branches hand the id to the list; only an unknown, non-empty id also turns the
			// caption red and shows the raw id, written after the list call so it wins over any
			// caption set meanwhile.
			if (EldenixCore.CameraCollection.ContainsKey(guid))
			{
                EntityList.SetSelectedGuid(guid);
            }
			else
			{
                EntityList.SetSelectedGuid(guid);
				if (guid != Guid.Empty)
				{
                    MainToggleButton.Foreground = Brushes.Red;
                    MainToggleButton.Content = guid.ToString();
                }
            }
			// Cleared so later user picks raise SelectionChanged again.
			ExternalSetSelection = false;
        }

        private void MainToggleButton_Click(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            if (window != null)
            {
                // Recomputed on every click so the cap follows the window's current height.
                MainPopup.MaxHeight = window.ActualHeight / 2.0;
            }
        }

        public event EventHandler SelectionChanged;

        protected virtual void OnSelectionChanged()
        {
            // Suppressed while SetSelectedGuid runs, so subscribers hear only user-driven changes.
            if (ExternalSetSelection)
                return;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler AddButtonClick;

        protected virtual void OnAddButtonClick()
        {
            AddButtonClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Forwards the list's add request to AddButtonClick subscribers.
        /// </summary>
        private void EntityList_OnAddButtonClick(object sender, EventArgs e)
        {
            OnAddButtonClick();
        }
    }
}
