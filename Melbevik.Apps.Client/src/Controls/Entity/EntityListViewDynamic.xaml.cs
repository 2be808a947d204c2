/*
 * Extends the static entity list with a context menu for adding and removing entities through the
 * collection wrapper. SetCollection builds a fresh TreeContextMenu named after the entity type and
 * wires its two items to the click handlers. It then hands off to the base class, which fills the
 * list. Selection changes toggle the Remove item so it shows only while an item is selected. Add
 * and Remove act only when the wrapper also implements IEntityCollectionWrapperDynamic; otherwise
 * both clicks do nothing.
 */
#region Usings

using System.Windows;
using System.Windows.Controls;
using Melbevik.Apps.Client.Helpers;

#endregion

namespace Melbevik.Apps.Client.Controls.Entity
{
    public partial class EntityListViewDynamic
    {
        #region Fields

        private TreeContextMenu _treeContextMenu;

        #endregion

        #region Construction

        /// <summary>
        ///     Entity list view.
        /// </summary>
        public EntityListViewDynamic()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public override void SetCollection(IEntityCollectionWrapperStatic collectionWrapper, System.Collections.ObjectModel.ReadOnlyCollection<EntityListItemBrowsablePropertyName> browsableProperties, string entityName)
        {
            // Each call builds a new menu, so the handlers below attach to the items of the menu
            // now shown.
            _treeContextMenu = new TreeContextMenu(entityName);
            ContextMenu = _treeContextMenu;

            _treeContextMenu.AddEntity.Click += AddEntity_Click;
            _treeContextMenu.RemoveEntity.Click += RemoveEntity_Click;

            // Sets Remove's visibility from the selection as it stands before the base class
            // rebuilds the items.
            UpdateContextMenu();

            base.SetCollection(collectionWrapper, browsableProperties, entityName);
        }

        private void RemoveEntity_Click(object sender, RoutedEventArgs e)
        {
            var selectedItem = SelectedItem as EntityListItem;

            // The list is not edited here; it changes only if the wrapper's collection raises
            // CollectionChanged, which the base class answers by rebuilding all nodes.
            if (selectedItem != null)
            {
                (CollectionWrapper as IEntityCollectionWrapperDynamic)?.Remove(selectedItem.Entity);
            }
        }

        private void AddEntity_Click(object sender, RoutedEventArgs e)
        {
            var collectionWrapperDynamic = CollectionWrapper as IEntityCollectionWrapperDynamic;

            collectionWrapperDynamic?.Add();
        }

        private void UpdateContextMenu()
        {
            if (SelectedItem != null)
            {
                _treeContextMenu.RemoveEntity.Visibility = Visibility.Visible;
            }
            else
            {
                _treeContextMenu.RemoveEntity.Visibility = Visibility.Collapsed;
            }
        }

        #endregion

        #region EventHandling

        private void DynamicListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateContextMenu();
        }
        #endregion
    }
}
