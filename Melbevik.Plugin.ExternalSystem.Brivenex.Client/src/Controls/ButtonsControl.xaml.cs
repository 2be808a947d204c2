/*
 * Shows an external system's operators as a tree and keeps the tree in step with the system's
 * operator collection. SetCollection fills the bound list and subscribes to collection changes.
 * Later additions and removals are applied item by item, a reset empties the list, and any
 * visibility change rebuilds it from scratch. Every OperatorItem is disposed when it leaves the
 * list. Selecting a tree node stores it in SelectedOperatorItem, raises PropertyChanged and shows
 * one shared buttons editor for that operator's buttons.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Controls
{
    public partial class ButtonsControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// This list is the tree's items source, so it must only be changed on the UI thread; the
        /// handlers below marshal through the Dispatcher for that reason.
        /// </summary>
        private readonly ObservableCollection<OperatorItem> _items = new ObservableCollection<OperatorItem>();
        private ExternalSystemBrivenex _externalSystemBrivenex;
        /// <summary>
        /// A single editor instance is reused for every selection; only the buttons it is given
        /// change.
        /// </summary>
        private readonly ButtonsSettingsControl _buttonsSettingsControl = new ButtonsSettingsControl();

        public ButtonsControl()
        {
            InitializeComponent();
            MenuTree.ItemsSource = _items;
        }

        /// <summary>
        /// Fires both when the control is shown and when it is hidden. It reads
        /// _externalSystemBrivenex through UpdateItems, so SetCollection must have run first.
        /// </summary>
        private void UserControl_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(UpdateItems);
                return;
            }

            UpdateItems();
        }

        /// <summary>
        /// Each old item is disposed before the list is cleared. One new OperatorItem is then built
        /// per operator, in the collection's order.
        /// </summary>
        private void UpdateItems()
        {
            foreach (OperatorItem operatorItemSettings in _items)
            {
                operatorItemSettings.Dispose();
            }

            _items.Clear();

            foreach (BrivenexOperatorSettings operatorSettings in _externalSystemBrivenex.OperatorSettingsCollection.AsReadOnly())
            {
                OperatorItem operatorItemSettings = new OperatorItem(operatorSettings, _externalSystemBrivenex, Dispatcher);
                _items.Add(operatorItemSettings);
            }
        }

        internal void SetCollection(ExternalSystemBrivenex externalSystemBrivenex)
        {
            if (_externalSystemBrivenex != null)
            {
                _externalSystemBrivenex.OperatorSettingsCollection.CollectionChanged -= OperatorSettingsCollection_CollectionChanged;
            }
            _externalSystemBrivenex = externalSystemBrivenex;
            // Detaching before attaching means repeated calls with the same system object keep a
            // single handler. Without it, every added operator would be added to the tree twice.
            _externalSystemBrivenex.OperatorSettingsCollection.CollectionChanged -= OperatorSettingsCollection_CollectionChanged;

            foreach (OperatorItem operatorItemSettings in _items)
            {
                operatorItemSettings.Dispose();
            }
            
            _items.Clear();
            foreach (BrivenexOperatorSettings operatorSettings in _externalSystemBrivenex.OperatorSettingsCollection.AsReadOnly())
            {
                OperatorItem operatorItemSettings = new OperatorItem(operatorSettings, _externalSystemBrivenex, Dispatcher);
                _items.Add(operatorItemSettings);
            }

            _externalSystemBrivenex.OperatorSettingsCollection.CollectionChanged += OperatorSettingsCollection_CollectionChanged;
        }

        private void OperatorSettingsCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(()=>UpdateItems(e));
                return;
            }
            UpdateItems(e);
        }

        private void UpdateItems(NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are applied incrementally. The new OperatorItems are appended at
            // the end of the list, whatever index the change reported.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (BrivenexOperatorSettings newItem in e.NewItems)
                    {
                        _items.Add(new OperatorItem(newItem, _externalSystemBrivenex, Dispatcher));
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (BrivenexOperatorSettings oldItem in e.OldItems)
                    {
                        // The loop has no break. If several items share the removed operator, the
                        // last match in the list is the one removed. An operator with no match is
                        // skipped.
                        OperatorItem removeItem = null;
                        foreach (OperatorItem operatorItemSettings in _items)
                        {
                            if (operatorItemSettings.Operator == oldItem.Operator)
                            {
                                removeItem = operatorItemSettings;
                            }
                        }

                        if (removeItem != null)
                        {
                            _items.Remove(removeItem);
                            removeItem.Dispose();
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    //not in use
                    break;
                case NotifyCollectionChangedAction.Move:
                    //not in use
                    break;
                // Reset and any other action empty the list without repopulating it. The list
                // fills again on the next visibility change or SetCollection call.
                default:
                    foreach (OperatorItem operatorItemSettings in _items)
                    {
                        operatorItemSettings.Dispose();
                    }
                    _items.Clear();
                    break;
            }
        }

        internal OperatorItem SelectedOperatorItem { get; private set; }

        private void MenuTree_OnSelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            // Clearing first keeps the editor as the grid's only child. If the new selection is
            // not an OperatorItem, the previous SelectedOperatorItem is kept and its buttons are
            // shown again.
            SettingsGrid.Children.Clear();

            if (MenuTree?.SelectedItem is OperatorItem operatorItemSettings)
            {
                SelectedOperatorItem = operatorItemSettings;
                OnPropertyChanged(nameof(SelectedOperatorItem));
            }

            if (SelectedOperatorItem != null)
            {
                _buttonsSettingsControl.SetButtons(SelectedOperatorItem.Buttons);
                SettingsGrid.Children.Add(_buttonsSettingsControl);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
