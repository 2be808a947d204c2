/*
 * Edits one event in place. SetEvent gives the control an Event and an ExternalSystemBrivenex. After
 * that, the name box and the type combo write straight into that Event. Every change on the Event
 * is re-raised as a change of this control's Event property, so the XAML bindings on Event.Name
 * and Event.Id refresh. The chosen type decides whether the choice list is shown and what sample
 * value the test box holds, and the button sends that sample. SetEvent must run before any user
 * edit, because the handlers dereference Event.
 */
using System.ComponentModel;
using System.Windows.Controls;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Controls
{
    /// <summary>
    /// Interaction logic for EventSettingsControl.xaml
    /// </summary>
    public partial class EventSettingsControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Event being edited; null until SetEvent, and replaced only through the Event setter so
        /// the change notification fires.
        /// </summary>
        Event _event;
        /// <summary>
        /// Target for the test send; set by SetEvent and used only by Button_Click.
        /// </summary>
        ExternalSystemBrivenex _externalSystemBrivenex;
        public EventSettingsControl()
        {
            InitializeComponent();


            // The combo holds the enum values themselves, so SelectedItem can be cast straight
            // back to EventType in CbType_OnSelectionChanged.
            CbType.Items.Add(EventType.Simple);
            CbType.Items.Add(EventType.Comment);
            CbType.Items.Add(EventType.Choice);

            // Picking a choice copies it into the test value box, so the test send uses that
            // choice.
            ChooseList.ItemsList.SelectionChanged += ItemsList_SelectionChanged;

        }
        void ItemsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ChooseList.ItemsList.SelectedItem != null)
            {
                TbTestEventValue.Text = ChooseList.ItemsList.SelectedItem.ToString();
            }
        }
        public Event Event
        {
            get { return _event; }
            private set
            {
                // Notifies only on a real reference change, so passing the same Event again does
                // not refresh bindings.
                if (_event != value)
                {
                    _event = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event)));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        internal void SetEvent(Event ev, ExternalSystemBrivenex externalSystemBrivenex)
        {
            _externalSystemBrivenex = externalSystemBrivenex;
            // Detaches from the previous Event first; otherwise its later changes would still
            // re-raise this control's notification.
            if (this.Event != null)
            {
                this.Event.PropertyChanged -= Event_PropertyChanged;
            }
            this.Event = ev;
            this.Event.PropertyChanged += Event_PropertyChanged;
            // If this differs from the current selection it runs CbType_OnSelectionChanged, which
            // writes the type back to the Event and prepares the test value, before the choice
            // list is attached below.
            CbType.SelectedItem = this.Event.Type;

            ChooseList.SetItemsCollection(this.Event);

        }

        /// <summary>
        /// Any property change on the Event, such as Name, is republished as a change of Event so
        /// the OneWay bindings re-read Event.Name and Event.Id.
        /// </summary>
        private void Event_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event)));
        }

        private void TbName_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Writes each keystroke into the Event; the OneWay binding only reads from it.
            this.Event.Name = TbName.Text;
        }

        private void CbType_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.Event.Type = (EventType)CbType.SelectedItem;
            if (this.Event.Type == EventType.Choice)
            {
                ChooseList.Visibility = System.Windows.Visibility.Visible;
                TbChooseListName.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                ChooseList.Visibility = System.Windows.Visibility.Collapsed;
                TbChooseListName.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Simple locks the box and sends an empty value, and Comment starts from a fixed
            // sample. Choice selects the first item, which fills the box through
            // ItemsList_SelectionChanged and the check below; an empty list leaves the previous
            // text.
            switch (this.Event.Type)
            {
                case EventType.Simple:
                    TbTestEventValue.IsEnabled = false;
                    TbTestEventValue.Text = string.Empty;
                    break;
                case EventType.Comment:
                    TbTestEventValue.IsEnabled = true;
                    TbTestEventValue.Text = "TestValue";
                    break;
                case EventType.Choice:
                    TbTestEventValue.IsEnabled = true;
                    if (ChooseList.ItemsList.Items.Count > 0)
                    {
                        ChooseList.ItemsList.SelectedIndex = 0;
                    }
                    if (ChooseList.ItemsList.SelectedItem != null)
                    {
                        TbTestEventValue.Text = ChooseList.ItemsList.SelectedItem.ToString();
                    }
                    break;
                default:
                    TbTestEventValue.IsEnabled = true;
                    break;
            }

        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Maps the type to the lowercase name sent out; a type outside the three cases leaves
            // it empty.
            string eventType = string.Empty;
            switch (this.Event.Type)
            {
                case EventType.Simple:
                    eventType = "simple";
                    break;
                case EventType.Comment:
                    eventType = "comment";
                    break;
                case EventType.Choice:
                    eventType = "choice";
                    break;
            }
            // Uses the operator from the Event's OperatorSettings and whatever the test box
            // currently holds, as prepared by the type and choice handlers.
            _externalSystemBrivenex.SendEvent(0, string.Empty, "EmptyLogin", this.Event.OperatorSettings.Operator, eventType, this.Event.Name, TbTestEventValue.Text);
        }
    }
}
