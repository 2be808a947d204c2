/*
 * Edits a list of strings, such as an area's registration strings. SetItemsCollection mirrors the
 * given list into observable StringItem rows bound to the view and then follows the list's change
 * events. The add button appends the text box content to the underlying list, and the remove
 * button removes the selected row's value from it. The rows change only through the resulting
 * change events. The add button is enabled only while the text box holds text.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Flekosoft.Common;
using Flekosoft.Common.Collection;

namespace Melbevik.Apps.Client.Controls.Area
{
    public partial class StringCollectionControl
    {
        private readonly ObservableCollection<StringItem> _stringItems = new ObservableCollection<StringItem>();
        private ListCollection<string> _collection;

        public StringCollectionControl()
        {
            InitializeComponent();
            // Runs once at construction, so the add button starts disabled when the text box is
            // empty.
            DataContext = _stringItems;
            UpdateAddBtn();
        }

        /// <summary>
        /// Detaches from the previous list and disposes its rows first. On null the view stays
        /// empty, and no new subscription is made.
        /// </summary>
        public void SetItemsCollection(ListCollection<string> collection)
        {
            if (_collection != null)
            {
                _collection.CollectionChanged -= Collection_CollectionChanged;
            }
            foreach (var item in _stringItems)
            {
                item.Dispose();
            }
            _stringItems.Clear();

            if (collection == null)
            {
                return;
            }
            _collection = collection;
            foreach (var item in _collection)
            {
                _stringItems.Add(new StringItem
                {
                    Value = item
                });
            }
            _collection.CollectionChanged += Collection_CollectionChanged;
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (string item in e.NewItems)
                    {
                        _stringItems.Add(new StringItem
                        {
                            Value = item
                        });
                    }
                    break;
                // Rows are matched by string value. With two "x" entries, removing one "x" drops
                // the last matching row and leaves the other row in place.
                case NotifyCollectionChangedAction.Remove:
                    foreach (string item in e.OldItems)
                    {
                        StringItem itemToRemove = null;
                        foreach (var item1 in _stringItems)
                        {
                            if (item1.Value == item)
                            {
                                itemToRemove = item1;
                            }
                        }

                        if (itemToRemove != null)
                        {
                            _stringItems.Remove(itemToRemove);
                            itemToRemove.Dispose();
                        }
                    }
                    break;
                // Reset only clears the rows and does not read the list again.
                case NotifyCollectionChangedAction.Reset:
                    foreach (var item in _stringItems)
                    {
                        item.Dispose();
                    }
                    _stringItems.Clear();
                    break;
            }
        }

        /// <summary>
        /// Adds the text as typed, even if the same string is already in the list; the text box is
        /// not cleared afterwards.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            _collection.Add(InputTb.Text);
        }

        private void InputTb_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateAddBtn();
        }

        private void UpdateAddBtn()
        {
            if (string.IsNullOrEmpty(InputTb.Text))
            {
                AddBtn.IsEnabled = false;
            }
            else
            {
                AddBtn.IsEnabled = true;
            }
        }

        /// <summary>
        /// Only the selected row shows its remove button; the button is hidden on all other rows
        /// first.
        /// </summary>
        private void ItemsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var item in _stringItems)
            {
                item.RemoveButtonVisible = false;
            }
            if (ItemsList.SelectedItem is StringItem selectedItem)
            {
                selectedItem.RemoveButtonVisible = true;
            }
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (ItemsList.SelectedItem is StringItem selectedItem)
            {
                _collection.Remove(selectedItem.Value);
            }
        }
    }

    /// <summary>
    /// Row for one string. Value is set only when the row is created. RemoveButtonVisible raises a
    /// change notification so the bound button shows or hides.
    /// </summary>
    internal class StringItem : PropertyChangedErrorNotifyDisposableBase
    {
        private bool _removeButtonVisible;

        public string Value { get; set; }

        public bool RemoveButtonVisible
        {
            get { return _removeButtonVisible; }
            set
            {
                if (_removeButtonVisible != value)
                {
                    _removeButtonVisible = value;
                    OnPropertyChanged(nameof(RemoveButtonVisible));
                }
            }
        }
    }
}
