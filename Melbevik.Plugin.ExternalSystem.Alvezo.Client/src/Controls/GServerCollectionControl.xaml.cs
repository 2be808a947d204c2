/*
 * Lists the GServer entries of an ExternalSystemAlvezo with their run and connection state, and
 * lets the user request adding or removing a server. SetGServerCollection wraps each GServer in a
 * GServerItem and subscribes to the collection, and SyncCollections applies its later changes on
 * the UI thread. The add and remove buttons do not edit the list directly; they send requests
 * through ExternalSystemAlvezo, and rows appear or vanish only when the collection reports the
 * change. Each GServerItem polls its server once a second on a timer and marshals the state update
 * to the list's dispatcher, so items must be disposed to stop the timer and drop their event
 * handlers.
 */
using Flekosoft.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client.Controls
{
    [SuppressMessage("ReSharper", "RedundantDelegateCreation")]
    public partial class GServerCollectionControl : UserControl
    {
        /// <summary>
        /// Rows bound to ItemsList; each owns a timer and server event subscriptions until it is
        /// disposed.
        /// </summary>
        private readonly ObservableCollection<GServerItem> _items = new ObservableCollection<GServerItem>();
        private GServerCollection _collection;
        private ExternalSystemAlvezo _externalSystemAlvezo;

        public GServerCollectionControl()
        {
            InitializeComponent();
            ItemsList.ItemsSource = _items;
            // Only one type is offered, at index 0, which AddBtn_OnClick maps to the type value 2.
            CbType.Items.Add("Ellevia");
            CbType.SelectedIndex = 0;
            // No row is selected yet, so the remove button starts disabled.
            UpdateRemoveBtn();
        }

        /// <summary>
        /// Stores the system, moves the change subscription from the old collection to the new one,
        /// and rebuilds the rows. A null GServerCollection leaves the list empty and unsubscribed;
        /// a null system throws.
        /// </summary>
        public void SetGServerCollection(ExternalSystemAlvezo externalSystemAlvezo)
        {
            _externalSystemAlvezo = externalSystemAlvezo;
            if (_collection != null)
            {
                _collection.CollectionChanged -= Collection_CollectionChanged;
            }
            _collection = externalSystemAlvezo.GServerCollection;

            // Disposing each old row stops its timer and unhooks its server events before the rows
            // are cleared.
            foreach (var item in _items)
            {
                item.Dispose();
            }

            _items.Clear();
            if (_collection == null)
            {
                return;
            }

            foreach (var device in _collection.AsReadOnly())
            {
                _items.Add(new GServerItem(device, ItemsList));
            }

            _collection.CollectionChanged += Collection_CollectionChanged;
        }

        /// <summary>
        /// The handler may run on any thread; off the UI thread the change is queued with
        /// BeginInvoke, capturing the event args.
        /// </summary>
        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    SyncCollections(e);
                }));
            }
            else
            {
                SyncCollections(e);
            }
        }

        /// <summary>
        /// Mirrors the collection change into _items; Replace and Move actions have no case and
        /// change nothing.
        /// </summary>
        private void SyncCollections(NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        foreach (GServer srv in e.NewItems)
                        {
                            _items.Add(new GServerItem(srv, ItemsList));
                        }
                        break;
                    }

                case NotifyCollectionChangedAction.Remove:
                    {
                        // Rows are matched with == against the removed GServer; when several
                        // match, the last one is taken.
                        foreach (GServer srv in e.OldItems)
                        {
                            GServerItem itemToRemove = null;

                            foreach (var device in _items)
                            {
                                if (device.Server == srv)
                                {
                                    itemToRemove = device;
                                }
                            }

                            if (itemToRemove != null)
                            {
                                _items.Remove(itemToRemove);
                                itemToRemove.Dispose();
                            }
                        }
                        break;
                    }

                // Reset supplies no items, so all rows are disposed and dropped without re-reading
                // the collection.
                case NotifyCollectionChangedAction.Reset:
                {
                    foreach (var item in _items)
                    {
                        item.Dispose();
                    }

                    _items.Clear();
                    break;
                }
            }
        }

        /// <summary>
        /// Maps the combo index to a numeric server type: index 0 gives 2 and index 1 gives 1,
        /// matching the Ellevia and Gsc values of GType, and any other index sends 0. The new row
        /// appears only once the collection reports the added server.
        /// </summary>
        private void AddBtn_OnClick(object sender, RoutedEventArgs e)
        {
            int gType = 0;
            if (CbType.SelectedIndex == 0)
            {
                gType = 2;
            }

            if (CbType.SelectedIndex == 1)
            {
                gType = 1;
            }

            _externalSystemAlvezo.SendAddServer(gType, TbAddress.Text, TbLogin.Text, TbPassword.Password);
        }

        /// <summary>
        /// Asks for confirmation, owned by the main window when one exists, then sends a removal
        /// request by address; the row goes away only when the collection raises Remove.
        /// </summary>
        private void RemoveBtn_OnClick(object sender, RoutedEventArgs e)
        {
            if (ItemsList.SelectedItem == null)
            {
                return;
            }

            GServerItem item = ItemsList.SelectedItem as GServerItem;
            if (item != null)
            {
                if (System.Windows.Application.Current.MainWindow != null)
                {
                    if (MessageBox.Show(System.Windows.Application.Current.MainWindow, "Remove GServer " + item.Address, "Remove",
                            MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        _externalSystemAlvezo.SendRemoveServer(item.Address);
                    }
                }
                else
                {
                    if (MessageBox.Show("Remove GServer " + item.Address, "Remove",
                            MessageBoxButton.YesNo) ==
                        MessageBoxResult.Yes)
                    {
                        _externalSystemAlvezo.SendRemoveServer(item.Address);
                    }
                }
            }
        }

        private void ItemsList_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateRemoveBtn();
        }

        /// <summary>
        /// Keeps the remove button enabled only while a row is selected.
        /// </summary>
        private void UpdateRemoveBtn()
        {
            if (ItemsList.SelectedItem == null)
            {
                RemoveBtn.IsEnabled = false;
            }
            else
            {
                RemoveBtn.IsEnabled = true;
            }
        }
    }

    /// <summary>
    /// Row view model for one GServer. It caches Started in _isStarted, turns server events and a
    /// one-second poll into the State text, and forwards server property changes under its own
    /// property names.
    /// </summary>
    internal class GServerItem : PropertyChangedErrorNotifyDisposableBase
    {
        private bool _isStarted;
        private string _state;
        private readonly ListView _listView;
        private readonly Timer _updateRowTimer;

        public GServerItem(GServer server, ListView listView)
        {
            Server = server;
            _listView = listView;
            _isStarted = server.Started;
            Server.ConnectedEvent += Server_ConnectedEvent;
            Server.ReconnectingEvent += Server_ReconnectingEvent;
            Server.DisconnectedEvent += Server_DisconnectedEvent;
            Server.PropertyChanged += Server_PropertyChanged;
            // Due time 0 runs UpdateRow at once on a thread-pool thread, then every 1000 ms until
            // Dispose.
            _updateRowTimer = new Timer(UpdateRow, null, 0, 1 * 1000);
        }

        private void Server_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Matched by name: "Address" maps to Address, GType to Type, and Started refreshes the
            // cached flag and raises both IsStarted and Started. Other names are ignored.
            switch (e.PropertyName)
            {
                case nameof(Address):
                    OnPropertyChanged(nameof(Address));
                    return;
                case nameof(Server.GType):
                    OnPropertyChanged(nameof(Type));
                    return;
                case nameof(Server.Started):
                    _isStarted = Server.Started;
                    OnPropertyChanged(nameof(IsStarted));
                    OnPropertyChanged(nameof(Started));
                    return;
            }
        }

        private void Server_DisconnectedEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Invoke blocks the raising thread until State is set on the list's UI thread, so the
        /// PropertyChanged for State is raised there.
        /// </summary>
        private void Server_ReconnectingEvent(object sender, EventArgs e)
        {
            if (!_listView.Dispatcher.CheckAccess())
            {
                _listView.Dispatcher.Invoke(() =>
                {
                    State = "Reconnecting";
                });
            }
            else
            {
                State = "Reconnecting";
            }
        }

        private void Server_ConnectedEvent(object sender, EventArgs e)
        {
        }

        public GServer Server { get; }

        #region Properties for Listview
        /// <summary>
        /// The setter writes through to Server.Started only on a real change, raises both the flag
        /// and its text, and refreshes State at once instead of waiting for the next timer tick.
        /// </summary>
        public bool IsStarted
        {
            get => _isStarted;
            set
            {
                if (!Equals(_isStarted, value))
                {
                    _isStarted = value;
                    Server.Started = _isStarted;
                    OnPropertyChanged(nameof(IsStarted));
                    OnPropertyChanged(nameof(Started));
                    UpdateRow();
                }
            }
        }

        /// <summary>
        /// Display text for IsStarted; for example, true gives "Started" and false gives "Stopped".
        /// </summary>
        public string Started
        {
            get
            {
                if (IsStarted)
                {
                    return "Started";
                }

                return "Stopped";
            }
        }

        public string State
        {
            get => _state;
            set
            {
                if (!Equals(_state, value))
                {
                    _state = value;
                    OnPropertyChanged(nameof(State));
                }
            }
        }

        public string Address => Server.Address;

        public string Type => Server.GType.ToString();

        /// <summary>
        /// Timer callback; it runs on a thread-pool thread, so it hands the refresh to the list's
        /// dispatcher and waits for it to finish.
        /// </summary>
        private void UpdateRow(object state)
        {
            if (!_listView.Dispatcher.CheckAccess())
            {
                _listView.Dispatcher.Invoke(() =>
                {
                    UpdateRow();
                });
            }
            else
            {
                UpdateRow();
            }
        }

        /// <summary>
        /// Derives State from the server: stopped gives "Disabled", started and connected gives
        /// "Connected", and started but not connected gives "Disconnected". This overwrites the
        /// "Reconnecting" set by Server_ReconnectingEvent on the next tick.
        /// </summary>
        private void UpdateRow()
        {
            if (Server.Started)
            {
                if (Server.Connected)
                {
                    State = "Connected";
                }
                else
                {
                    State = "Disconnected";
                }
            }
            else
            {
                State = "Disabled";
            }

            if (_listView.View is GridView gridView)
            {
                foreach (var gridViewColumn in gridView.Columns)
                {
                    // Pinning each column to its current width and then returning it to NaN (auto)
                    // makes the GridView measure it again, so it fits the new state text.
                    gridViewColumn.Width = gridViewColumn.ActualWidth;
                    gridViewColumn.Width = double.NaN;
                }
            }
        }
        #endregion

        /// <summary>
        /// Stops the timer first so no new polls are scheduled, then unhooks all four server
        /// events.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _updateRowTimer.Dispose();
                Server.ConnectedEvent -= Server_ConnectedEvent;
                Server.ReconnectingEvent -= Server_ReconnectingEvent;
                Server.DisconnectedEvent -= Server_DisconnectedEvent;
                Server.PropertyChanged -= Server_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
