/*
 * Header bar for the entity lists: a Columns toggle that opens a popup of check boxes, plus Sort,
 * Reset, Add buttons and a filter text box. Setting EntityListView creates one check box per
 * display property, bound by index to that property's Show flag. Sort and filter calls go straight
 * to the view. After the first layout pass that finds a parent window, window events are hooked so
 * the popup follows moves and resizes and closes when the window is minimised, restored or
 * deactivated.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Melbevik.Apps.Client.Controls.Entity
{
    /// <summary>
    /// Interaktionslogik für EntityListHeaderControl.xaml
    /// </summary>
    public partial class EntityListHeaderControl : UserControl, INotifyPropertyChanged
    {
        public EntityListHeaderControl()
        {
            InitializeComponent();
            LayoutUpdated += EntityListHeaderControl_LayoutUpdated;
            // Listeners are dropped when the dispatcher shuts down, so the event list no longer
            // holds them.
            Loaded += (s, e) =>
            {
                Dispatcher.ShutdownStarted -= Dispatcher_ShutdownStarted;
                Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
            };
            Unloaded += (s, e) => Dispatcher.ShutdownStarted -= Dispatcher_ShutdownStarted;
        }

        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            PropertyChanged = null;
        }

        private void EntityListHeaderControl_LayoutUpdated(object sender, EventArgs e)
        {
            // A zero-sized control may not be in a window yet, so hooking is retried on later
            // layout passes until a window is found.
            if (ActualHeight > 0 || ActualWidth > 0)
            {
                var window = (Window.GetWindow(this));
                if (window != null)
                {
                    window.LocationChanged += ParentWindow_LocationChanged;
                    window.SizeChanged += ParentWindow_SizeChanged;
                    window.Deactivated += ParentWindowOnDeactivated;
                    window.StateChanged += ParentWindow_StateChanged;
                    // Unsubscribing after a successful hook keeps the window handlers from being
                    // added on every layout pass.
                    LayoutUpdated -= EntityListHeaderControl_LayoutUpdated;
                }
            }
        }

        /// <summary>
        /// Any state change, such as minimise or maximise, closes the popup rather than leaving it
        /// at a stale position.
        /// </summary>
        private void ParentWindow_StateChanged(object sender, EventArgs e)
        {
            Popup.IsOpen = false;
        }

        private void ParentWindowOnDeactivated(object sender, EventArgs eventArgs)
        {
            Popup.IsOpen = false;
        }

        private void ParentWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdatePopup();
        }

        private void ParentWindow_LocationChanged(object sender, EventArgs e)
        {
            UpdatePopup();
        }

        /// <summary>
        /// Changing the offset and restoring it makes the popup recompute its placement relative to
        /// the toggle button, so it follows the window.
        /// </summary>
        private void UpdatePopup()
        {
            Popup.VerticalOffset += 1;
            Popup.VerticalOffset -= 1;
        }

        public System.Windows.Media.ImageSource EntityImage
        {
            get
            {
                return EntityListView.EntityImage;
            }
            set
            {
                EntityListView.EntityImage = value;
            }
        }

        public bool AddButtonIsEnabled
        {
            get { return BtnAdd.IsEnabled; }
            set { BtnAdd.IsEnabled = value; }
        }

        public Visibility AddButtonVisibility
        {
            get { return BtnAdd.Visibility; }
            set { BtnAdd.Visibility = value; }
        }

        public Visibility ResetButtonVisibility
        {
            get { return BtnReset.Visibility; }
            set { BtnReset.Visibility = value; }
        }

        private EntityListViewStatic _entityListView;
        /// <summary>
        /// EntityListViewStatic accepts the dynamic view as well, since EntityListControlDynamic
        /// assigns one here.
        /// </summary>
        public EntityListViewStatic EntityListView
        {
            get { return _entityListView; }
            set
            {
                // Check boxes are only built when a different view is assigned; reassigning the
                // same view adds nothing.
                if (!Equals(_entityListView, value))
                {
                    _entityListView = value;
                    // Columns are added to MainPanel in DisplayProperties order, so index i in the
                    // binding path matches check box i.
                    for (var i = 0; i < _entityListView.DisplayProperties.Count; i++)
                    {
                        var cb = new CheckBox();
                        cb.Content = _entityListView.DisplayProperties[i].DisplayPropertyName;
                        cb.HorizontalAlignment = HorizontalAlignment.Left;
                        // ElementName "Me" is this control, so the path reads the view from this
                        // property and toggles the column's Show flag two-way.
                        cb.SetBinding(ToggleButton.IsCheckedProperty, new Binding($"EntityListView.DisplayProperties[{i}].Show") { ElementName = "Me" });
                        MainPanel.Children.Add(cb);
                    }

                    OnPropertyChanged("EntityListView");
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            EntityListView.SortNodes();
        }

        /// <summary>
        /// Filters on every keystroke using the whole box text; there is no delay or minimum
        /// length.
        /// </summary>
        private void CbFilter_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            EntityListView.FilterNodes(CbFilter.Text);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied before the null check, so a detach between check and call cannot
        /// leave a null delegate.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Re-raised by the list controls, which decide what Add means for their collection.
        /// </summary>
        public event EventHandler AddButtonClick;

        protected virtual void OnAddButtonClick()
        {
            AddButtonClick?.Invoke(this, EventArgs.Empty);
        }

        private void Add_OnClick(object sender, RoutedEventArgs e)
        {
            OnAddButtonClick();
        }

        /// <summary>
        /// The list controls handle this by clearing their selection and disabling Add.
        /// </summary>
        public event EventHandler ResetButtonClick;

        protected virtual void OnResetButtonClick()
        {
            ResetButtonClick?.Invoke(this, EventArgs.Empty);
        }

        private void BtnReset_OnClick(object sender, RoutedEventArgs e)
        {
            OnResetButtonClick();
        }
    }
}
