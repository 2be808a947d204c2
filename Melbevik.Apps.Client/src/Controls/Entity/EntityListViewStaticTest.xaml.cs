/*
 * A second ListView of entities that repeats EntityListViewStatic's logic, with the markup
 * declared in XAML. The node collection is set as the DataContext, and the XAML binds ItemsSource
 * to it. SetCollection, filter changes and collection changes all rebuild the nodes from the
 * wrapper through UpdateTree, disposing the previous ones. Unlike the static list, it casts
 * entities to IEntity, filters case-sensitively and keeps display property names in a plain List.
 * It also offers Refresh, which re-renders the items while trying to keep the selection.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Flekosoft.Common;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common.Interfaces;

#endregion

namespace Melbevik.Apps.Client.Controls.Entity
{
    public partial class EntityListViewStaticTest
    {
        #region Fields

        /// <summary>
        /// Owns the displayed nodes; the XAML's ItemsSource="{Binding}" reads this collection
        /// through the DataContext set in the constructor.
        /// </summary>
        private readonly ObservableCollection<EntityListItem>
            _nodesCollection = new ObservableCollection<EntityListItem>();

        protected IEntityCollectionWrapperStatic CollectionWrapper;
        private string _entityName;
        private string _textFilter = string.Empty;

        #endregion

        #region Construction

        /// <summary>
        ///     Entity list view.
        /// </summary>
        public EntityListViewStaticTest()
        {
            InitializeComponent();
            DataContext = _nodesCollection;

            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
        }

        #endregion

        #region EventHandling

        /// <summary>
        /// On shutdown, both the nodes and the display property names are disposed, but only the
        /// node collection is cleared.
        /// </summary>
        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            foreach (var item in _nodesCollection)
            {
                item.Dispose();
            }
            foreach (var item in DisplayProperties)
            {
                item.Dispose();
            }

            _nodesCollection.Clear();
        }

        /// <summary>
        /// Plain auto-property; setting it raises no change notification.
        /// </summary>
        public ImageSource EntityImage { get; set; }

        #endregion

        #region Methods

        public void SortNodes()
        {
            // ToList takes a snapshot before Clear so the deferred OrderBy still sees the nodes.
            // The sorted order holds only until the next rebuild.
            var list = _nodesCollection.ToList().OrderBy(f => f.DisplayText);

            _nodesCollection.Clear();

            foreach (var node in list)
            {
                _nodesCollection.Add(node);
            }
        }

        /// <summary>
        /// Stores the filter and rebuilds at once; a null or empty filter shows every entity.
        /// </summary>
        public void FilterNodes(string text)
        {
            _textFilter = text;
            UpdateTree();
        }

        public virtual void SetCollection(IEntityCollectionWrapperStatic collectionWrapper, ReadOnlyCollection<EntityListItemBrowsablePropertyName> browsableProperties, string entityName)
        {
            // Disposes the previous property names, then replaces them with the given set.
            foreach (var item in DisplayProperties)
            {
                item.Dispose();
            }
            DisplayProperties.Clear();
            foreach (var displayProperty in browsableProperties)
            {
                DisplayProperties.Add(displayProperty);
            }

            if (CollectionWrapper != null)
            {
                CollectionWrapper.GetCollection().CollectionChanged -= _collection_CollectionChanged;
            }

            CollectionWrapper = collectionWrapper;

            _entityName = entityName;

            // Adds a subscription on each call; any change rebuilds the whole list.
            CollectionWrapper.GetCollection().CollectionChanged += _collection_CollectionChanged;

            UpdateTree();
        }

        private void _collection_CollectionChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Moves rebuilds that start on other threads synchronously onto the UI thread, where
            // the bound collection must be changed.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(UpdateTree);
            }
            else
            {
                UpdateTree();
            }
        }

        private void UpdateTree()
        {
            foreach (var node in _nodesCollection)
            {
                node.Dispose();
            }
            _nodesCollection.Clear();

            var enumerator = CollectionWrapper.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // Items must be IEntity; anything else throws InvalidCastException.
                var item = (IEntity) enumerator.Current;

                var displayProperties = new List<EntityListItemBrowsableProperty>();
                foreach (var displayProperty in DisplayProperties)
                {
                    displayProperties.Add(new EntityListItemBrowsableProperty(displayProperty, item));
                }

                EntityListItem node = new EntityListItem(item, _entityName, displayProperties.AsReadOnly());

                if (string.IsNullOrEmpty(_textFilter))
                {
                    _nodesCollection.Add(node);
                }
                else
                {
                    // The match is case-sensitive. For example, the filter "cam" drops "Front
                    // Camera", while "Cam" keeps it.
                    if (node.DisplayText.Contains(_textFilter))
                    {
                        _nodesCollection.Add(node);
                    }
                    else
                    {
                        // Filtered-out nodes are never displayed, so they are disposed
                        // immediately.
                        node.Dispose();
                    }
                }
            }
        }

        #endregion

        #region Events

        public void Refresh()
        {
            // Reads the selection before Items.Refresh regenerates the item containers. It then
            // looks up the container for that item again and, if it is a ListViewItem, reselects
            // and focuses it.
            var selectedItem = SelectedItem;
            Items.Refresh();

            var listViewItem = ItemContainerGenerator.ContainerFromItem(selectedItem) as ListViewItem;
            if (listViewItem != null)
            {
                listViewItem.IsSelected = true;
                listViewItem.Focus();
            }
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            // Focuses the ListViewItem under the pointer and marks the event handled. Without one,
            // it deselects the selected item's container if that is a ListViewItem. The base
            // handler always runs.
            var listViewItem = VisualUpwardSearch(e.OriginalSource as DependencyObject);

            if (listViewItem != null)
            {
                listViewItem.Focus();
                e.Handled = true;
            }
            else
            {
                var selectedListViewItem = ItemContainerGenerator.ContainerFromItem(SelectedItem) as ListViewItem;

                if (selectedListViewItem != null)
                {
                    selectedListViewItem.IsSelected = false;
                }
            }
            base.OnMouseRightButtonDown(e);
        }

        /// <summary>
        /// Returns the clicked element or its nearest visual ancestor that is a ListViewItem, or
        /// null when there is none.
        /// </summary>
        static ListViewItem VisualUpwardSearch(DependencyObject source)
        {
            while (source != null && !(source is ListViewItem))
                source = VisualTreeHelper.GetParent(source);

            return source as ListViewItem;
        }

        /// <summary>
        /// Property names shown for each node; SetCollection replaces the contents.
        /// </summary>
        public List<EntityListItemBrowsablePropertyName> DisplayProperties { get; } =
            new List<EntityListItemBrowsablePropertyName>();

        #endregion
    }
}
