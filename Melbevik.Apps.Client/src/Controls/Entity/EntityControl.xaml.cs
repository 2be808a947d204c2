/*
 * Shows an entity list above a details panel that edits the selected entry's enabled flag, name
 * and comment, plus an optional extra content area for type-specific settings. Selection changes
 * from the inner list drive UpdatePropertiesGrid. That method keeps exactly one PropertyChanged
 * subscription, on the current item, so outside changes to the entity refresh the fields. Edits go
 * straight to the selected entity: the check box on every toggle, and the text boxes on focus loss
 * or Enter.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Entity
{
    /// <summary>
    /// Interaktionslogik für EntityControl.xaml
    /// </summary>
    public partial class EntityControl : UserControl
    {
        public EntityControl()
        {
            InitializeComponent();
            // Runs before any collection is set, so the panel starts disabled and, when nothing is
            // selected, blank.
            UpdatePropertiesGrid();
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

        /// <summary>
        /// Must be called to populate the list; the selection handler is attached here rather than
        /// in the constructor, so selection events are only forwarded after this call.
        /// </summary>
        public void SetCollectionWrapper(IEntityCollectionWrapperStatic collectionWrapper, ReadOnlyCollection<EntityListItemBrowsablePropertyName> browsableProperties, string entityName)
        {
            EntityList.SetCollection(collectionWrapper, browsableProperties, entityName);

            UpdatePropertiesGrid();
            EntityList.SelectedItemChanged += EntityList_SelectedItemChanged;
        }

        /// <summary>
        /// Refreshes the panel first, so subscribers that read SelectedItem see the fields already
        /// updated.
        /// </summary>
        private void EntityList_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdatePropertiesGrid();
            SelectedItemChanged?.Invoke(this, e);
        }

        public EntityListItem SelectedItem
        {
            get { return EntityList?.SelectedItem; }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectedItemChanged;

        /// <summary>
        /// A selection without an IEntity entity counts as no selection: the panel is disabled and
        /// the tracked item is cleared. Otherwise the panel is enabled and the PropertyChanged
        /// subscription moves from the old item to the new one, so only one item is ever observed.
        /// </summary>
        private void UpdatePropertiesGrid()
        {
            var selectedItem = EntityList?.SelectedItem;
            if (!(selectedItem?.Entity is IEntity))
            {
                MainSettingsUi.IsEnabled = false;
                // Returning when nothing changed (for example null to null) avoids rewriting the
                // fields and unsubscribing twice.
                if (selectedItem == _selectedEntity)
                    return;

                if (_selectedEntity != null)
                    _selectedEntity.PropertyChanged -= _selectedEntity_PropertyChanged;
                _selectedEntity = null;
                UpdateEntityProperties();
                return;
            }
            MainSettingsUi.IsEnabled = true;
            // Reselecting the same item keeps its existing subscription, so the handler is never
            // attached twice.
            if (selectedItem == _selectedEntity)
                return;

            if (_selectedEntity != null)
                _selectedEntity.PropertyChanged -= _selectedEntity_PropertyChanged;
            _selectedEntity = selectedItem;

            _selectedEntity.PropertyChanged += _selectedEntity_PropertyChanged;
            UpdateEntityProperties();
        }

        /// <summary>
        /// Setting IsChecked here raises Checked or Unchecked, so CbEnabled_CheckedChanged writes
        /// the value just loaded back to the entity.
        /// </summary>
        private void UpdateEntityProperties()
        {
            if (_selectedEntity != null)
            {
                var entity = (IEntity)_selectedEntity.Entity;
                GridProperties.IsEnabled = true;
                CbEnabled.IsChecked = entity.IsEnabled;
                TbName.Text = entity.Name;
                TbComment.Text = entity.Comment;
            }
            else
            {
                GridProperties.IsEnabled = false;
                CbEnabled.IsChecked = false;
                TbName.Text = string.Empty;
                TbComment.Text = string.Empty;
            }
        }

        /// <summary>
        /// The entity may raise PropertyChanged off the UI thread, so the refresh is queued on the
        /// dispatcher before any control is touched.
        /// </summary>
        private void _selectedEntity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke((Action)(() =>
                {
                    UpdateEntityProperties();
                }));
            }
            else
            {
                UpdateEntityProperties();
            }
        }

        /// <summary>
        /// The item whose PropertyChanged is currently observed; null when nothing with an IEntity
        /// is selected.
        /// </summary>
        EntityListItem _selectedEntity;

        /// <summary>
        /// Writes on every toggle, with no Enter or focus-loss step, and only when the selected
        /// entity implements IEntity.
        /// </summary>
        private void CbEnabled_CheckedChanged(object sender, RoutedEventArgs e)
        {
            var item = EntityList?.SelectedItem;
            if (item?.Entity is IEntity)
            {
                if(CbEnabled.IsChecked.HasValue)
                    ((IEntity)item.Entity).IsEnabled = CbEnabled.IsChecked.Value;
            }
        }

        private void TbComment_TextChanged(object sender, TextChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// The comment is only committed here or on Enter; typing alone changes nothing in the
        /// entity.
        /// </summary>
        private void TbComment_OnLostFocus(object sender, RoutedEventArgs e)
        {
            var item = EntityList?.SelectedItem;
            if (item != null)
            {
                ((IEntity)item.Entity).Comment = TbComment.Text;
            }
        }

        /// <summary>
        /// Enter leaves focus in the box, so a later focus loss writes the same text again.
        /// </summary>
        private void TbComment_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;

            var item = EntityList?.SelectedItem;
            if (item != null)
            {
                ((IEntity)item.Entity).Comment = TbComment.Text;
            }
        }

        private void TbName_TextChanged(object sender, TextChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// The name is written through INamedEntity, so the selected entity must implement both
        /// IEntity and INamedEntity.
        /// </summary>
        private void TbName_OnLostFocus(object sender, RoutedEventArgs e)
        {
            var item = EntityList?.SelectedItem;
            if (item != null)
            {
                ((IEntity)item.Entity).Name = TbName.Text;
            }
        }

        private void TbName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;

            var item = EntityList?.SelectedItem;
            if (item != null)
            {
                ((IEntity)item.Entity).Name = TbName.Text;
            }
        }

        #region SpecificContentProperty
        /// <summary>
        /// Shown in the ContentControl below the common settings, so callers can add fields
        /// specific to one entity type.
        /// </summary>
        public static readonly DependencyProperty SpecificContentProperty =
            DependencyProperty.Register("SpecificContent", typeof(object), typeof(EntityControl), new PropertyMetadata(null));

        public object SpecificContent
        {
            get { return GetValue(SpecificContentProperty); }
            set
            {
                SetValue(SpecificContentProperty, value);
            }
        }
        #endregion
    }
}
