/*
 * Edits the choice list of one event. SetItemsCollection shows the event's choices (each item is the
 * choice text) and follows the event's changes. Add and Remove go through the event, which sends the
 * change to the server; the list is then read again from the event.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Controls
{
    public partial class StringCollectionControl : UserControl
    {
        private Event _event;

        public StringCollectionControl()
        {
            InitializeComponent();
            AddBtn.IsEnabled = false;
        }

        internal void SetItemsCollection(Event ev)
        {
            if (_event != null)
            {
                _event.PropertyChanged -= Event_PropertyChanged;
            }
            _event = ev;
            _event.PropertyChanged += Event_PropertyChanged;
            UpdateItems();
        }

        private void Event_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(Event.ChoiceList)) return;
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(UpdateItems);
                return;
            }
            UpdateItems();
        }

        private void UpdateItems()
        {
            ItemsList.Items.Clear();
            foreach (var choice in _event.ChoiceList)
            {
                ItemsList.Items.Add(choice);
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            _event.AddChoice(InputTb.Text);
            UpdateItems();
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (ItemsList.SelectedItem is string choice)
            {
                _event.RemoveChoice(choice);
                UpdateItems();
            }
        }

        private void InputTb_TextChanged(object sender, TextChangedEventArgs e)
        {
            AddBtn.IsEnabled = !string.IsNullOrEmpty(InputTb.Text);
        }
    }
}
