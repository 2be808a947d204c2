/*
 * Edits an area's list of camera Guids. SetItemsCollection mirrors the given list into observable
 * CameraItem rows bound to the view, then subscribes to the list's change events so the rows
 * follow every add, remove or reset. The buttons never touch the rows directly: adding or removing
 * goes to the underlying list, and the change event then updates the rows. The camera selector
 * supplies the camera to add, and selecting a row shows the remove button on that row only.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Apps.Client.Controls.Selectors;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Area
{
    internal partial class CameraCollectionControl
    {
        /// <summary>
        /// Rows bound through DataContext; each row is disposed when it is dropped.
        /// </summary>
        private readonly ObservableCollection<CameraItem> _items = new ObservableCollection<CameraItem>();
        private ListCollection<System.Guid> _collection;

        public CameraCollectionControl()
        {
            InitializeComponent();
            DataContext = _items;
        }

        protected override void InitializeInternal()
        {
            CameraSelector.Initialize(EldenixCore);
        }

        /// <summary>
        /// Unsubscribes from the old list and disposes its rows before binding the new one, so
        /// changes to a previously shown area no longer reach this view. A null collection leaves
        /// the view empty.
        /// </summary>
        public void SetItemsCollection(ListCollection<System.Guid> collection)
        {
            if (_collection != null)
            {
                _collection.CollectionChanged -= Collection_CollectionChanged;
            }
            foreach (var item in _items)
            {
                item.Dispose();
            }
            _items.Clear();

            if (collection == null)
            {
                return;
            }
            _collection = collection;
            foreach (var item in _collection)
            {
                _items.Add(new CameraItem(item, EldenixCore));
            }
            _collection.CollectionChanged += Collection_CollectionChanged;
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (System.Guid item in e.NewItems)
                    {
                        _items.Add(new CameraItem(item, EldenixCore));
                    }
                    break;
                // Each removed Guid is matched by scanning all rows. If several rows share that
                // Guid, the last one found is removed, so one removed Guid drops one row.
                case NotifyCollectionChangedAction.Remove:
                    foreach (System.Guid item in e.OldItems)
                    {
                        CameraItem itemToRemove = null;
                        foreach (var item1 in _items)
                        {
                            if (item1.Guid == item)
                            {
                                itemToRemove = item1;
                            }
                        }

                        if (itemToRemove != null)
                        {
                            _items.Remove(itemToRemove);
                            itemToRemove.Dispose();
                        }
                    }
                    break;
                // Reset only clears the rows. Rows come back through later Add events or a new
                // SetItemsCollection call.
                case NotifyCollectionChangedAction.Reset:
                    foreach (var item in _items)
                    {
                        item.Dispose();
                    }
                    _items.Clear();
                    break;
            }
        }

        /// <summary>
        /// Hides the remove button on every row, then shows it on the selected row, so at most one
        /// is visible.
        /// </summary>
        private void ItemsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var item in _items)
            {
                item.RemoveButtonVisible = false;
            }
            if (ItemsList.SelectedItem is CameraItem selectedItem)
            {
                selectedItem.RemoveButtonVisible = true;
            }
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            if (ItemsList.SelectedItem is CameraItem selectedItem)
            {
                _collection.Remove(selectedItem.Guid);
            }
        }

        private void CameraSelector_OnSelectionChanged(object sender, System.EventArgs e)
        {

        }

        private void CameraSelector_OnAddButtonClick(object sender, System.EventArgs e)
        {
            if (CameraSelector.SelectedCamera == null)
            {
                return;
            }

            // A Guid already in the list is not added again; the attempt is logged at Info level
            // instead.
            if (!_collection.Contains(CameraSelector.SelectedCamera.Guid))
            {
                _collection.Add(CameraSelector.SelectedCamera.Guid);
            }
            else
            {
                Logger.Instance.AppendLog(new LogRecord(System.DateTime.Now, new List<string> { $"Camera with guid {CameraSelector.SelectedCamera.Guid} allready exist" }, LogRecordLevel.Info));
            }
        }
    }
}
