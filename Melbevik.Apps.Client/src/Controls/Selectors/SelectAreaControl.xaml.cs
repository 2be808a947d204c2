/*
 * Works as a drop-down picker: a toggle button opens a popup holding an area list bound to a tree
 * wrapper over the core's area collection. Picking an item sets SelectedArea, which updates the
 * button caption and raises SelectionChanged, unless the change happens inside SetSelectedGuid.
 * Once the control is laid out in a window, it hooks window events to close the popup on state
 * change or deactivation and to reposition it on move or resize. The wrapper and property list are
 * disposed when the dispatcher shuts down.
 */
using System;
using Melbevik.Common.Interfaces;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Apps.Client.Controls.Area;
using Melbevik.Apps.Client.Helpers;

namespace Melbevik.Apps.Client.Controls.Selectors
{
    /// <summary>
    /// Interaction logic for SelectAreaControl.xaml
    /// </summary>
    internal partial class SelectAreaControl
    {
        private IArea _selectedEntity;
        private AreaTreeCollectionWrapper _wrapper;
        /// <summary>
        /// Property descriptions handed to the area list; only Name is marked as shown, in
        /// InitializeInternal.
        /// </summary>
        private readonly ListCollection<EntityListItemBrowsablePropertyName> _props = new ListCollection<EntityListItemBrowsablePropertyName>(string.Empty) { LogLevel = LogRecordLevel.None };
        private readonly Brush _textColor;

        public SelectAreaControl()
        {
            InitializeComponent();

            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
            // Kept so the caption colour can be restored after SetSelectedGuid paints it red.
            _textColor = (Brush)Resources["TextBrush"];
        }

        protected override void InitializeInternal()
        {
            // Built here rather than in the constructor because EldenixCore is only set once
            // Initialize has run.
            _wrapper = new AreaTreeCollectionWrapper(EldenixCore.AreaCollection) { LogLevel = Flekosoft.Common.Logging.LogRecordLevel.None };
            _props.Add(new EntityListItemBrowsablePropertyName("Name", "Name") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Guid", "Guid"));
            _props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", "IsEnabled"));
            _props.Add(new EntityListItemBrowsablePropertyName("Comment", "Comment"));
            AreaList.SetCollection(_wrapper, _props.AsReadOnly(), "Area");

            AreaList.SelectedItemChanged += AreaList_SelectedItemChanged;
            // The parent window cannot be found until the control is in a window's visual tree, so
            // the lookup waits for layout.
            LayoutUpdated += SelectAreaControl_LayoutUpdated;
        }

        private void SelectAreaControl_LayoutUpdated(object sender, EventArgs e)
        {
            // Until the control has a size and a window, the handler stays subscribed and retries
            // on later layouts. Afterwards it unsubscribes itself, so the window handlers are
            // attached once.
            if (ActualHeight > 0 || ActualWidth > 0)
            {
                var parentWindow = Window.GetWindow(this);
                if (parentWindow != null)
                {
                    parentWindow.LocationChanged += ParentWindow_LocationChanged;
                    parentWindow.SizeChanged += ParentWindow_SizeChanged;
                    parentWindow.Deactivated += ParentWindowOnDeactivated;
                    parentWindow.StateChanged += ParentWindow_StateChanged;

                    // Caps the popup at half the window height, for example 400 for an 800-high
                    // window.
                    MainPopup.MaxHeight = parentWindow.ActualHeight / 2;
                    LayoutUpdated -= SelectAreaControl_LayoutUpdated;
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
            // Changing the offset and restoring it makes the popup recompute its placement so it
            // follows the window, with no net change in offset.
            MainPopup.VerticalOffset += 1;
            MainPopup.VerticalOffset -= 1;
        }

        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            _props.Dispose();
            // The wrapper is null-checked because shutdown can come before Initialize creates it;
            // _props exists from construction.
            _wrapper?.Dispose();
        }

        private void AreaList_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            // No selection, or an entity that is not an IArea, clears SelectedArea and resets the
            // caption.
            if (AreaList?.SelectedItem?.Entity is IArea area)
                SelectedArea = area;
            else
                SelectedArea = null;
        }

        public Visibility AddButtonVisibility
        {
            get => AreaList.AddButtonVisibility;
            set
            {
                AreaList.AddButtonVisibility = value;
            }
        }

        public Visibility ResetButtonVisibility
        {
            get => AreaList.ResetButtonVisibility;
            set
            {
                AreaList.ResetButtonVisibility = value;
            }
        }

        public IArea SelectedArea
        {
            get => _selectedEntity;
            internal set
            {
                _selectedEntity = value;
                // Resets the colour in case SetSelectedGuid last left it red.
                MainToggleButton.Foreground = _textColor;
                if (_selectedEntity == null)
                    MainToggleButton.Content = "Select Area...";
                else
                    MainToggleButton.Content = _selectedEntity.ToString();
                OnSelectionChanged();
            }
        }

        public bool ExternalSetSelection { get; set; }

        public void SetSelectedGuid(Guid guid)
        {
            // While the flag is set, OnSelectionChanged stays silent, so any SelectedArea change
            // the list makes synchronously during this call raises no SelectionChanged.
            ExternalSetSelection = true;
            MainToggleButton.Foreground = _textColor;
            if (EldenixCore.AreaCollection.ContainsKey(guid))
            {
                AreaList.SetSelectedGuid(guid);
            }
            else
            {
                AreaList.SetSelectedGuid(guid);
                // A guid that is not in the collection is shown as red text, except Guid.Empty,
                // which gets no marker.
                if (guid != Guid.Empty)
                {
                    MainToggleButton.Foreground = Brushes.Red;
                    MainToggleButton.Content = guid.ToString();
                }
            }
            // Cleared afterwards so later user choices raise SelectionChanged again.
            ExternalSetSelection = false;
        }

        public event EventHandler SelectionChanged;

        protected virtual void OnSelectionChanged()
        {
            if (ExternalSetSelection)
                return;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler AddButtonClick;

        protected virtual void OnAddButtonClick()
        {
            AddButtonClick?.Invoke(this, EventArgs.Empty);
        }

        private void MainToggleButton_Click(object sender, RoutedEventArgs e)
        {
            var parentWindow = Window.GetWindow(this);
            if (parentWindow != null)
            {
                // Recomputed on each click because the window may have been resized since layout.
                MainPopup.MaxHeight = parentWindow.ActualHeight / 2;
            }
        }

        private void AreaList_OnAddButtonClick(object sender, EventArgs e)
        {
            OnAddButtonClick();
        }
    }
}
