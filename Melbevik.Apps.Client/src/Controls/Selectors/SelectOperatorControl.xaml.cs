/*
 * Drop-down operator picker: a toggle button opens a popup holding an entity list bound to a tree
 * wrapper over the core operator collection. A pick in that list flows through SelectedOperator,
 * which stores it, sets the caption and raises SelectionChanged. InitializeInternal builds the
 * wrapper and columns. The first sized layout pass then hooks the parent window, so the popup
 * tracks it and closes on deactivation or state change. SetSelectedGuid selects by id silently and
 * marks unknown ids in red.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Apps.Client.Controls.Operator;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Selectors
{
    internal partial class SelectOperatorControl
    {
        /// <summary>
        /// One log level is shared by the property list and the wrapper.
        /// </summary>
        private const LogRecordLevel CollectionLogLevel = LogRecordLevel.Notice;

        private IOperator _selectedEntity;
        private OperatorTreeCollectionWrapper _wrapper;
        private Window _parentWindow;
        /// <summary>
        /// Column set for the operator list; filled in InitializeInternal and passed read-only.
        /// </summary>
        private readonly ListCollection<EntityListItemBrowsablePropertyName> _props = new ListCollection<EntityListItemBrowsablePropertyName>(string.Empty, true) { LogLevel = CollectionLogLevel };
        /// <summary>
        /// Caption brush from the XAML resources, used to undo the red shown for an unknown id.
        /// </summary>
        private readonly Brush _textColor;

        public SelectOperatorControl()
        {
            InitializeComponent();

            // Disposal runs on dispatcher shutdown; _wrapper exists only once InitializeInternal
            // has run.
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
            _textColor = (Brush)Resources["TextBrush"];
        }

        protected override void InitializeInternal()
        {
            // The wrapper wraps the core operator collection; until this runs the list is empty.
            _wrapper = new OperatorTreeCollectionWrapper(EldenixCore.OperatorCollection) { LogLevel = CollectionLogLevel };

            // Name alone is flagged Show; the other three columns are added without the flag.
            _props.Add(new EntityListItemBrowsablePropertyName("Name", "Name") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Guid", "Guid"));
            _props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", "IsEnabled"));
            _props.Add(new EntityListItemBrowsablePropertyName("Comment", "Comment"));
            OperatorList.SetCollection(_wrapper, _props.AsReadOnly(), "Operator");

            OperatorList.SelectedItemChanged += OperatorList_SelectedItemChanged;

            LayoutUpdated += SelectOperatorControl_LayoutUpdated;
        }

        private void SelectOperatorControl_LayoutUpdated(object sender, EventArgs e)
		{
            // Retries on each layout pass until the control is sized and inside a window, then
            // unhooks itself so window events attach once.
            if (ActualHeight > 0 || ActualWidth > 0)
            {
                var window = Window.GetWindow(this);
                if (window != null)
                {
                    window.LocationChanged += ParentWindow_LocationChanged;
                    window.SizeChanged += ParentWindow_SizeChanged;
                    window.Deactivated += ParentWindowOnDeactivated;
                    window.StateChanged += ParentWindow_StateChanged;
                    _parentWindow = window;
                    Unloaded += SelectOperatorControl_Unloaded;

                    // The popup may take at most half the window height, e.g. 500 from a
                    // 1000-pixel window.
                    MainPopup.MaxHeight = window.ActualHeight / 2.0;

                    LayoutUpdated -= SelectOperatorControl_LayoutUpdated;
                }
            }
        }

        private void SelectOperatorControl_Unloaded(object sender, RoutedEventArgs e)
        {
            Unloaded -= SelectOperatorControl_Unloaded;
            if (_parentWindow != null)
            {
                _parentWindow.LocationChanged -= ParentWindow_LocationChanged;
                _parentWindow.SizeChanged -= ParentWindow_SizeChanged;
                _parentWindow.Deactivated -= ParentWindowOnDeactivated;
                _parentWindow.StateChanged -= ParentWindow_StateChanged;
                _parentWindow = null;
            }
            LayoutUpdated += SelectOperatorControl_LayoutUpdated;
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
            // A net-zero offset change forces the Popup to re-place itself under the toggle button
            // after the window moves or resizes.
            MainPopup.VerticalOffset += 1;
            MainPopup.VerticalOffset -= 1;
        }

        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            _props.Dispose();
            _wrapper?.Dispose();
        }

        private void OperatorList_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            // An empty selection or a non-operator entity clears the selection.
            var selectedOperator = OperatorList?.SelectedItem?.Entity as IOperator;
            if (selectedOperator != null)
            {
                SelectedOperator = selectedOperator;
            }
            else
            {
                SelectedOperator = null;
            }
        }

        /// <summary>
        /// Unlike the camera picker, changing this leaves the caption alone.
        /// </summary>
        public Visibility AddButtonVisibility
        {
            get { return OperatorList.AddButtonVisibility; }
            set { OperatorList.AddButtonVisibility = value; }
        }

        public Visibility ResetButtonVisibility
        {
            get { return OperatorList.ResetButtonVisibility; }
            set { OperatorList.ResetButtonVisibility = value; }
        }

        public IOperator SelectedOperator
        {
            get
            {
                return _selectedEntity;
            }
            // Only code in this assembly can set the selection directly; others go through
            // SetSelectedGuid.
            internal set
            {
                _selectedEntity = value;
                MainToggleButton.Foreground = _textColor;

                // No selection shows the prompt; otherwise the operator's ToString() text.
                if (_selectedEntity == null)
                {
                    MainToggleButton.Content = "Select Operator...";
                }
                else
                {
                    MainToggleButton.Content = _selectedEntity.ToString();
                }

                OnSelectionChanged();
            }
        }

        public bool ExternalSetSelection { get; set; }

        public void SetSelectedGuid(Guid guid)
        {
            // Suppresses SelectionChanged for any selection change made during this call.
            ExternalSetSelection = true;
            MainToggleButton.Foreground = _textColor;
			// Known and unknown ids both go to the list; an unknown non-empty id then shows in red
			// as its raw text, overriding whatever caption was set. Guid.Empty leaves the caption
			// unchanged.
			if (EldenixCore.OperatorCollection.ContainsKey(guid))
			{
                OperatorList.SetSelectedGuid(guid);
            }
			else
			{
                OperatorList.SetSelectedGuid(guid);
				if (guid != Guid.Empty)
				{
                    MainToggleButton.Foreground = Brushes.Red;
                    MainToggleButton.Content = guid.ToString();
                }
            }
			// Restored so later user picks notify subscribers.
			ExternalSetSelection = false;
        }

        private void MainToggleButton_Click(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            if (window != null)
            {
                // Refreshed on each click so a resized window gives the right cap.
                MainPopup.MaxHeight = window.ActualHeight / 2.0;
            }
        }

        public event EventHandler SelectionChanged;

        protected virtual void OnSelectionChanged()
        {
            // No event while SetSelectedGuid is running.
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
        private void OperatorList_OnAddButtonClick(object sender, EventArgs e)
        {
            OnAddButtonClick();
        }
    }
}
