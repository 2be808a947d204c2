/*
 * Wraps a list view with a column/filter header and Add/Remove buttons for collections whose
 * entries can be created and deleted. SetCollection hands the wrapper to the inner list and
 * connects the header to it; it must run before the list has content or the header has columns.
 * Add and Remove act only when the wrapper also implements IEntityCollectionWrapperDynamic, and
 * Remove is enabled only while something is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Entity
{
    /// <summary>
    /// Interaktionslogik für EntityListControlDynamic.xaml
    /// </summary>
    public partial class EntityListControlDynamic : UserControl
    {
        /// <summary>
        /// Kept so the Add and Remove handlers can check whether the wrapper supports changes.
        /// </summary>
        protected IEntityCollectionWrapperStatic CollectionWrapper;

        public EntityListControlDynamic()
        {
            InitializeComponent();
        }

        public void SetCollection(IEntityCollectionWrapperStatic collectionWrapper, ReadOnlyCollection<EntityListItemBrowsablePropertyName> browsableProperties, string entityName)
        {
            CollectionWrapper = collectionWrapper;
            EntityList.SetCollection(collectionWrapper, browsableProperties, entityName);

            // Assigning the view makes the header build one column check box per display property,
            // so it must follow the list's own SetCollection.
            Header.EntityListView = EntityList;

            UpdateButtonsMenu();
        }

        public ImageSource EntityImage
        {
            get
            {
                return EntityList.EntityImage;
            }
            set
            {
                EntityList.EntityImage = value;
            }
        }

        public Visibility ResetButtonVisibility
        {
            get { return Header.ResetButtonVisibility; }
            set
            {
                Header.ResetButtonVisibility = value;
            }
        }

        public EntityListItem SelectedItem
        {
            get { return EntityList?.SelectedItem as EntityListItem; }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectedItemChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate first means the null check and the call use the same handler list
        /// even if a subscriber detaches in between.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private void EntityList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateButtonsMenu();
            SelectedItemChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Called after setup and on each selection change, so Remove can never be clicked without
        /// a selected entry.
        /// </summary>
        private void UpdateButtonsMenu()
        {
            if (SelectedItem != null)
            {
                BtnRemove.IsEnabled = true;
            }
            else
            {
                BtnRemove.IsEnabled = false;
            }
        }

        /// <summary>
        /// Passes Guid.Empty, which clears the selection unless some item carries that Guid, then
        /// disables the header's Add button.
        /// </summary>
        private void Header_OnResetButtonClick(object sender, EventArgs e)
        {
            if (EntityList != null)
            {
                SetSelectedGuid(Guid.Empty);
                Header.AddButtonIsEnabled = false;
            }
        }

        /// <summary>
        /// Scans Items in order and selects the first entry whose entity Guid matches.
        /// </summary>
        public void SetSelectedGuid(Guid guid)
        {
            foreach (EntityListItem tempEntityListItem in EntityList.Items)
            {
                if (tempEntityListItem.Entity.Guid == guid)
                {
                    EntityList.SelectedItem = tempEntityListItem;
                    return;
                }
            }
            // No match clears the selection rather than keeping the previous one.
            EntityList.SelectedIndex = -1;
        }

        /// <summary>
        /// With a wrapper that only implements the static interface, the click does nothing.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            if (CollectionWrapper is IEntityCollectionWrapperDynamic dynamicCollection)
            {
                dynamicCollection.Add();
            }
        }

        /// <summary>
        /// Removes by entity, not by list item, so the wrapper decides how the entry leaves the
        /// collection.
        /// </summary>
        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            var selectedItem = SelectedItem;
            if (selectedItem != null)
            {
                if (CollectionWrapper is IEntityCollectionWrapperDynamic dynamicCollection)
                {
                    dynamicCollection.Remove(selectedItem.Entity);
                }
            }
        }
    }
}
