/*
 * Shows a fixed collection with the column/filter header, where entries are picked rather than
 * created or deleted. The header's Add button instead raises AddButtonClick for the host to
 * handle. It stays disabled until something is selected, and reset disables it again after
 * clearing the selection.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Melbevik.Apps.Client.Helpers;

namespace Melbevik.Apps.Client.Controls.Entity
{
    /// <summary>
    /// Interaktionslogik für EntityListControlStatic.xaml
    /// </summary>
    public partial class EntityListControlStatic : UserControl
    {
        public EntityListControlStatic()
        {
            InitializeComponent();
        }

        public void SetCollection(IEntityCollectionWrapperStatic collectionWrapper, ReadOnlyCollection<EntityListItemBrowsablePropertyName> browsableProperties, string entityName)
        {
            EntityList.SetCollection(collectionWrapper, browsableProperties, entityName);

            Header.EntityListView = EntityList;
            // Add starts disabled because nothing is selected yet; only a selection change enables
            // it.
            Header.AddButtonIsEnabled = false;
        }

        public Visibility AddButtonVisibility
        {
            get { return Header.AddButtonVisibility; }
            set
            {
                Header.AddButtonVisibility = value;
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

        public EntityListItem SelectedItem
        {
            get { return EntityList?.SelectedItem as EntityListItem; }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectedItemChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Listeners are notified before the Add button state changes.
        /// </summary>
        private void EntityList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectedItemChanged?.Invoke(this, e);

            // A selection cleared by the user leaves Add enabled; only the reset handler disables
            // it again.
            if (SelectedItem != null)
            {
                Header.AddButtonIsEnabled = true;
            }
        }

        /// <summary>
        /// Raised with this control as sender, so hosts subscribe here instead of to the inner
        /// header.
        /// </summary>
        public event EventHandler AddButtonClick;

        protected virtual void OnAddButtonClick()
        {
            AddButtonClick?.Invoke(this, EventArgs.Empty);
        }

        private void Header_OnAddButtonClick(object sender, EventArgs e)
        {
            OnAddButtonClick();
        }

        /// <summary>
        /// Same reset as the dynamic list: select by Guid.Empty, which in practice clears the
        /// selection, then disable Add.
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
        /// Selects the first item in Items whose entity Guid matches; when none matches,
        /// SelectedIndex -1 clears the selection.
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
            EntityList.SelectedIndex = -1;
        }
    }
}
