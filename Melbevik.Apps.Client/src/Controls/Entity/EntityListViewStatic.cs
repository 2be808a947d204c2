/*
 * Shows a collection wrapper's entities as a ListView of EntityListItem nodes, each rendering its
 * DisplayText. SetCollection stores the wrapper, the browsable property names and the entity name,
 * subscribes to the wrapper's collection changes and builds the nodes. Every later collection
 * change or filter change throws away all nodes and rebuilds them from the wrapper through
 * UpdateTree. Nodes live in a private ObservableCollection that is both the control's DataContext
 * and, through an empty-path binding, its ItemsSource. This control owns the nodes and disposes
 * them when rebuilding, when filtering them out and when the dispatcher shuts down.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Flekosoft.Common;
using Melbevik.Apps.Client.Helpers;
using Binding = System.Windows.Data.Binding;

#endregion

namespace Melbevik.Apps.Client.Controls.Entity
{
    public class EntityListViewStatic : ListView, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Changed only through Clear and Add, so the ItemsSource binding always points at this
        /// same instance.
        /// </summary>
        private readonly ObservableCollection<EntityListItem>
            _nodesCollection = new ObservableCollection<EntityListItem>();

        protected IEntityCollectionWrapperStatic CollectionWrapper;
        private string _entityName;
        private ImageSource _entityImage;
        /// <summary>
        /// Empty means no filtering; otherwise this is matched case-insensitively as a substring of
        /// each node's DisplayText.
        /// </summary>
        private string _textFilter = string.Empty;

        #endregion

        #region Construction

        /// <summary>
        ///     Entity list view.
        /// </summary>
        public EntityListViewStatic()
        {
            Name = "ListView";
            // An empty path binds ItemsSource to the DataContext itself, which the next line sets
            // to the node collection.
            SetBinding(ItemsSourceProperty, new Binding(""));
            DataContext = _nodesCollection;

            // The item template is built in code: a horizontal StackPanel with a 2-pixel top and
            // bottom margin, holding an Image bound to EntityImage and a TextBlock bound to each
            // node's DisplayText.
            DataTemplate dt = new DataTemplate();

            FrameworkElementFactory factory = new FrameworkElementFactory(typeof(StackPanel));
            factory.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            factory.SetValue(MarginProperty, new Thickness(0, 2, 0, 2));

            FrameworkElementFactory imageFactory = new FrameworkElementFactory(typeof(Image));
            imageFactory.SetValue(NameProperty, "EntityImg");
            imageFactory.SetValue(Image.StretchProperty, Stretch.None);
            imageFactory.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            imageFactory.SetBinding(Image.SourceProperty,
                new Binding(nameof(EntityImage)) {Source = this, Mode = BindingMode.OneWay});

            FrameworkElementFactory textFactory = new FrameworkElementFactory(typeof(TextBlock));
            textFactory.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            textFactory.SetValue(MarginProperty, new Thickness(5, 0, 0, 0));
            textFactory.SetBinding(TextBlock.TextProperty,
                new Binding(nameof(EntityListItem.DisplayText)));

            factory.AppendChild(imageFactory);
            factory.AppendChild(textFactory);

            dt.VisualTree = factory;

            ItemTemplate = dt;

            // Nodes are released when the dispatcher shuts down; see Dispatcher_ShutdownStarted.
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
        }

        #endregion

        #region EventHandling

        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            // Detaches every PropertyChanged subscriber before the nodes are disposed and the
            // collection is cleared.
            PropertyChanged = null;
            foreach (var item in _nodesCollection)
            {
                item.Dispose();
            }

            _nodesCollection.Clear();
        }

        public ImageSource EntityImage
        {
            get => _entityImage;
            set
            {
                // Raises PropertyChanged only when the new image differs from the stored one by
                // Equals.
                if (!Equals(_entityImage, value))
                {
                    _entityImage = value;
                    OnPropertyChanged();
                }
            }
        }

        #endregion

        #region Methods

        public void SortNodes()
        {
            // ToList takes a snapshot before Clear. OrderBy is deferred, so sorting the live
            // collection after clearing it would yield nothing. Nodes are ordered by DisplayText
            // with the default string comparison, and this order lasts only until the next
            // UpdateTree rebuilds the list in wrapper order.
            var list = _nodesCollection.ToList().OrderBy(f => f.DisplayText);

            _nodesCollection.Clear();

            foreach (var node in list)
            {
                _nodesCollection.Add(node);
            }
        }

        /// <summary>
        /// Stores the filter and rebuilds the list at once; a null or empty filter shows every
        /// entity.
        /// </summary>
        public void FilterNodes(string text)
        {
            _textFilter = text;
            UpdateTree();
        }

        public virtual void SetCollection(IEntityCollectionWrapperStatic collectionWrapper,
            ReadOnlyCollection<EntityListItemBrowsablePropertyName> browsableProperties, string entityName)
        {
            // Disposes the previous property names before replacing them with the given set.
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

            // Replaces the previous subscription; the handler rebuilds the whole list on any change.
            CollectionWrapper.GetCollection().CollectionChanged += _collection_CollectionChanged;

            UpdateTree();
        }

        private void _collection_CollectionChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Collection changes may arrive on another thread. Invoke runs the rebuild
            // synchronously on the UI thread, where the ObservableCollection bound to the view
            // must be changed.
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
            // Every rebuild creates fresh nodes, so the old ones are disposed before the
            // collection is cleared.
            foreach (var node in _nodesCollection)
            {
                node.Dispose();
            }
            _nodesCollection.Clear();

            var enumerator = CollectionWrapper.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // The wrapper is expected to yield IUniqueEntity items; any other item throws
                // InvalidCastException here.
                var item = (IUniqueEntity) enumerator.Current;

                var displayProperties = new List<EntityListItemBrowsableProperty>();
                foreach (var displayProperty in DisplayProperties)
                {
                    // Each node gets its own EntityListItemBrowsableProperty for each display
                    // property name, bound to this entity.
                    displayProperties.Add(new EntityListItemBrowsableProperty(displayProperty, item));
                }

                EntityListItem node = new EntityListItem(item, _entityName, displayProperties.AsReadOnly());

                if (string.IsNullOrEmpty(_textFilter))
                {
                    _nodesCollection.Add(node);
                }
                else
                {
                    // Both sides are lowered first, so the match ignores case. For example, the
                    // filter "cam" keeps a node whose DisplayText is "Front Camera".
                    if (node.DisplayText.ToLower().Contains(_textFilter.ToLower()))
                    {
                        _nodesCollection.Add(node);
                    }
                    else
                    {
                        // A node that fails the filter is never shown, so it is disposed right
                        // away.
                        node.Dispose();
                    }
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Events

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            // Walks up the visual parents of the clicked element to the nearest ListViewItem. If
            // one is found, it gets focus and the event is marked handled. Otherwise, the
            // container of the current selection is deselected if it is a ListViewItem. The base
            // handler runs in both cases.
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
        /// Returns the element itself or its nearest visual ancestor that is a ListViewItem, or
        /// null when there is none.
        /// </summary>
        static ListViewItem VisualUpwardSearch(DependencyObject source)
        {
            while (source != null && !(source is ListViewItem))
                source = VisualTreeHelper.GetParent(source);

            return source as ListViewItem;
        }

        /// <summary>
        /// Names of the entity properties each node exposes; SetCollection replaces the whole set.
        /// </summary>
        public EntityListItemBrowsablePropertyNameCollection DisplayProperties { get; } =
            new EntityListItemBrowsablePropertyNameCollection();

        #endregion
    }
}
