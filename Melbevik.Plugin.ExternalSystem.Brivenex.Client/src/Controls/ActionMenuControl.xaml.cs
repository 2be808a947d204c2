/*
 * Shows a tree of operators, their menus and events for an ExternalSystemBrivenex, and lets the
 * user add or remove menus and events through context menus. SetCollection builds one OperatorItem
 * per operator settings entry and subscribes to that collection's change notifications. Later
 * changes are applied to the bound item list on the dispatcher thread, and each visibility change
 * rebuilds the whole list. The click handlers do not edit the item list directly; they call Send
 * methods on the owning settings object. A right-click records the clicked TreeViewItem so the add
 * handlers can expand it afterward.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Controls
{
    /// <summary>
    /// Interaction logic for ActionMenuControl.xaml
    /// </summary>
    public partial class ActionMenuControl
    {
        /// <summary>
        /// Bound as MenuTree's ItemsSource in the constructor, so adding, removing or clearing here
        /// updates the tree; items are disposed before they are dropped.
        /// </summary>
        private readonly ObservableCollection<OperatorItem> _items = new ObservableCollection<OperatorItem>();
        /// <summary>
        /// One editor of each kind is created once and reused: each selection change clears
        /// SettingsGrid and re-adds whichever editor fits the selected node.
        /// </summary>
        private readonly MenuSettingsControl _menuSettingsControl = new MenuSettingsControl();
        private readonly EventSettingsControl _eventSettingsControl = new EventSettingsControl();

        /// <summary>
        /// Set by the right-click preview handler, not by selection; the add handlers expand it so
        /// the new child can be seen.
        /// </summary>
        private TreeViewItem _selectedtreeViewItem;

        private ExternalSystemBrivenex _externalSystemBrivenex;

        public ActionMenuControl()
        {
            InitializeComponent();
            MenuTree.ItemsSource = _items;
        }

        /// <summary>
        /// Switches to a new source of operators. It detaches from the previous source, then
        /// disposes and rebuilds all items from the new source's settings, and only then subscribes
        /// to its changes.
        /// </summary>
        internal void SetCollection(ExternalSystemBrivenex externalSystemBrivenex)
        {
            if (_externalSystemBrivenex != null)
            {
                _externalSystemBrivenex.OperatorSettingsCollection.CollectionChanged -= OperatorSettingsCollection_CollectionChanged;
            }
            _externalSystemBrivenex = externalSystemBrivenex;
            // Removing before adding below keeps a single subscription when the same instance is
            // passed again; without it the handler would run twice for each change.
            _externalSystemBrivenex.OperatorSettingsCollection.CollectionChanged -= OperatorSettingsCollection_CollectionChanged;
            foreach (OperatorItem item in _items)
            {
                item.Dispose();
            }
            _items.Clear();

            foreach (BrivenexOperatorSettings operatorSettings in _externalSystemBrivenex.OperatorSettingsCollection.AsReadOnly())
            {
                // Each operator settings entry becomes one top-level node of the tree.
                OperatorItem operatorItem = new OperatorItem(operatorSettings, _externalSystemBrivenex, Dispatcher);
                _items.Add(operatorItem);
            }
            
            _externalSystemBrivenex.OperatorSettingsCollection.CollectionChanged += OperatorSettingsCollection_CollectionChanged;
        }
        /// <summary>
        /// Full rebuild from the current collection, doing the same dispose, clear and fill as
        /// SetCollection but leaving the subscription alone.
        /// </summary>
        private void UpdateItems()
        {
            foreach (OperatorItem item in _items)
            {
                item.Dispose();
            }
            _items.Clear();

            foreach (BrivenexOperatorSettings operatorSettings in _externalSystemBrivenex.OperatorSettingsCollection.AsReadOnly())
            {
                OperatorItem operatorItem = new OperatorItem(operatorSettings, _externalSystemBrivenex, Dispatcher);
                _items.Add(operatorItem);
            }
        }

        private void OperatorSettingsCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // _items is bound to the tree and must be changed on the UI thread, so a change that
            // arrives on another thread is queued there asynchronously.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(() => UpdateItems(e));
                return;
            }
            UpdateItems(e);
        }

        /// <summary>
        /// Applies one change notification to _items. Add appends one node per added entry. Remove
        /// matches items by Operator, and if several match, the last one found is the one removed.
        /// Reset disposes and clears every item without rebuilding. Replace and Move leave the
        /// items as they are.
        /// </summary>
        private void UpdateItems(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (BrivenexOperatorSettings operatorSettings in e.NewItems)
                    {
                        _items.Add(new OperatorItem(operatorSettings, _externalSystemBrivenex, Dispatcher));
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (BrivenexOperatorSettings operatorSettings in e.OldItems)
                    {
                        OperatorItem item = null;
                        foreach (OperatorItem operatorItem in _items)
                        {
                            if (operatorItem.Operator == operatorSettings.Operator)
                            {
                                item = operatorItem;
                            }
                        }

                        if (item != null)
                        {
                            _items.Remove(item);
                            item.Dispose();
                        }
                    }
                    
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    foreach (OperatorItem item in _items)
                    {
                        item.Dispose();
                    }
                    _items.Clear();
                    break;
                default:
                    break;
            }
        }



        /// <summary>
        /// Acts only on an operator that has no nodes yet. It asks for a root menu titled "Menu"
        /// with a fresh id, using the settings looked up by the operator's string form. Clearing
        /// ContextMenu afterwards removes the operator menu until the selection changes again.
        /// </summary>
        private void Operator_AddMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            if (MenuTree?.SelectedItem is OperatorItem operatorItem && operatorItem.Nodes.Count == 0)
            {
                int eventId = _externalSystemBrivenex.OperatorSettingsCollection[operatorItem.Operator.ToString()].GenerateIdForEvent();
                operatorItem.OperatorSettings.SendAddMenu(operatorItem.Operator, eventId, "Menu");
                _selectedtreeViewItem.IsExpanded = true;
            }
            MenuTree.ContextMenu = null;
        }

        /// <summary>
        /// Asks the selected menu's operator settings to add an event titled "Message" under that
        /// menu, with an id generated by the same settings.
        /// </summary>
        private void Menu_AddEventItem_OnClick(object sender, RoutedEventArgs e)
        {
            if (MenuTree?.SelectedItem is Menu menu)
            {
                int eventId = menu.OperatorSettings.GenerateIdForEvent();
                menu.OperatorSettings.SendAddEvent(menu.Id, eventId, "Message");
                _selectedtreeViewItem.IsExpanded = true;
            }
        }

        /// <summary>
        /// Removal goes through the parent. A menu parent removes the child by its id, and an
        /// operator parent, given either as an OperatorItem or as its settings, removes the
        /// operator's menu. The local node is then disposed in every case, even when no parent type
        /// matched.
        /// </summary>
        private void Menu_RemoveItem_OnClick(object sender, RoutedEventArgs e)
        {
            if (MenuTree?.SelectedItem is Menu menu)
            {
                if (menu.Parent is Menu parentMenu)
                {
                    parentMenu.OperatorSettings.SendRemoveMenu(parentMenu.Id, menu.Id);
                }
                else if (menu.Parent is OperatorItem parentOperatorItem)
                {
                    parentOperatorItem.OperatorSettings.SendRemoveMenu(parentOperatorItem.Operator);
                }
                else if (menu.Parent is BrivenexOperatorSettings parentSettings)
                {
                    parentSettings.SendRemoveMenu(parentSettings.Operator);
                }
                menu.Dispose();
            }
        }

        /// <summary>
        /// Works like adding an event, but requests a nested submenu titled "Menu" under the
        /// selected menu's id.
        /// </summary>
        private void Menu_AddMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            if (MenuTree?.SelectedItem is Menu menu)
            {
                int eventId = menu.OperatorSettings.GenerateIdForEvent();
                menu.OperatorSettings.SendAddMenu(menu.Id, eventId, "Menu");
                _selectedtreeViewItem.IsExpanded = true;
            }
        }

        /// <summary>
        /// An event under a menu is removed by the menu and event ids; under an operator, the
        /// operator's menu is removed instead.
        /// </summary>
        private void Event_RemoveItem_OnClick(object sender, RoutedEventArgs e)
        {
            if (MenuTree?.SelectedItem is Event eventItem)
            {
                if (eventItem.Parent is Menu parentMenu)
                {
                    parentMenu.OperatorSettings.SendRemoveMenu(parentMenu.Id, eventItem.Id);
                }
                else if (eventItem.Parent is OperatorItem operatorItem)
                {
                    operatorItem.OperatorSettings.SendRemoveMenu(operatorItem.OperatorSettings.Operator);
                }
                eventItem.Dispose();
            }
        }

        /// <summary>
        /// Picks the context menu and editor for the new selection. An operator gets the operator
        /// context menu only while it has no nodes, and gets no editor. An event or a menu gets its
        /// own context menu and the matching reused editor, reloaded for that node. Any other
        /// selection leaves both cleared.
        /// </summary>
        private void MenuTree_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            MenuTree.ContextMenu = null;
            SettingsGrid.Children.Clear();
            if (MenuTree?.SelectedItem is OperatorItem operatorItem)
            {
                if (operatorItem.Nodes.Count == 0)
                {
                    MenuTree.ContextMenu = MenuTree.Resources["OperatorContextMenu"] as ContextMenu;

                }
            }
            else
            {
                if (MenuTree?.SelectedItem is Event eventItem)
                {
                    MenuTree.ContextMenu = MenuTree.Resources["EventContextMenu"] as ContextMenu;
                    _eventSettingsControl.SetEvent(eventItem, _externalSystemBrivenex);
                    SettingsGrid.Children.Add(_eventSettingsControl);
                }
                else
                {
                    if (MenuTree?.SelectedItem is Menu menu)
                    {
                        MenuTree.ContextMenu = MenuTree.Resources["MenuContextMenu"] as ContextMenu;
                        _menuSettingsControl.SetMenu(menu);
                        SettingsGrid.Children.Add(_menuSettingsControl);
                    }
                }
            }
        }

        /// <summary>
        /// A right-click does not select a TreeViewItem by default. Walking up from the clicked
        /// element to its TreeViewItem and focusing it selects that item before the context menu
        /// opens. Marking the event handled stops further processing of the press.
        /// </summary>
        private void MenuTree_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (VisualUpwardSearch(e.OriginalSource as DependencyObject) is TreeViewItem treeViewItem)
            {
                treeViewItem.Focus();
                _selectedtreeViewItem = treeViewItem;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns the nearest TreeViewItem at or above source in the visual tree, or null when
        /// there is none, as for a click on empty space in the tree.
        /// </summary>
        private static object VisualUpwardSearch(DependencyObject source)
        {
            while (source != null && !(source is TreeViewItem))
            {
                source = VisualTreeHelper.GetParent(source);
            }

            return source;
        }

        /// <summary>
        /// The event fires on both showing and hiding, so the list is rebuilt either way,
        /// marshalled to the UI thread like the change handler.
        /// </summary>
        private void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(() => UpdateItems());
                return;
            }
            UpdateItems();
        }
    }
}
