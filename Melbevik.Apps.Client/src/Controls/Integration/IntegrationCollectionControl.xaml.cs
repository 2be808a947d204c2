/*
 * Lists the external-system integration plugins on the left and, for the selected one, shows its
 * version, an enabled checkbox and the plugin's own settings control. Selecting a plugin resolves
 * its instance, moves the property-change subscription to that instance and rebuilds the
 * right-hand side. Later changes on the instance refresh the checkbox on the UI thread. Ticking
 * the checkbox writes IsEnabled back to a freshly resolved instance. The plugin list and its
 * column definitions are disposed when the dispatcher shuts down.
 */
namespace Melbevik.Apps.Client.Controls.Integration
{
    #region Used namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using Melbevik.Apps.Client.Controls;
    using Flekosoft.Common.Collection;
    using Flekosoft.Common.Logging;
    using Melbevik.Apps.Client.Helpers;
    using Melbevik.Common;
    using Melbevik.Common.Interfaces;
    using Melbevik.Common.Plugins;
    using Melbevik.Common.Plugins.Windows;
    using Melbevik.Core.Client;

    #endregion

    /// <summary>
    /// Interaction logic for IntegrationCollectionControl.xaml
    /// </summary>
    partial class IntegrationCollectionControl : EldenixUserControl
    {
        #region  Used objects

        private IntegrationTreeCollectionWrapper _wrapper;
        /// <summary>
        /// Column definitions for the plugin list, each given as a display title followed by a
        /// property name. Only Name and Version set Show.
        /// </summary>
        private readonly ListCollection<EntityListItemBrowsablePropertyName> _props = new ListCollection<EntityListItemBrowsablePropertyName>(string.Empty, true) { LogLevel = LogRecordLevel.DebugInternal };
        /// <summary>
        /// The instance whose PropertyChanged is currently subscribed. UpdateControl reads the
        /// checkbox state from it.
        /// </summary>
        private Entity _oldSelectedEntity;

        #endregion

        #region Construction

        /// <summary>
        /// Constructor.
        /// Loads the Xaml.
        /// </summary>
        public IntegrationCollectionControl()
        {
            InitializeComponent();
            // Cleanup is tied to dispatcher shutdown rather than to unloading the control.
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
        }

        /// <summary>
        /// Called after the constructor when all references are available.
        /// </summary>
        protected override void InitializeInternal()
        {
            _wrapper = new IntegrationTreeCollectionWrapper(EldenixCore.PluginManager) { LogLevel = LogRecordLevel.DebugInternal };
            _props.Add(new EntityListItemBrowsablePropertyName("Name", "Name") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Version", "Version") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Guid", "Guid"));
            _props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", "IsEnabled"));
            _props.Add(new EntityListItemBrowsablePropertyName("Description", "Description"));

            EntityList.SetCollection(_wrapper, _props.AsReadOnly(), string.Empty);
            // The checkbox and version stay hidden until a plugin instance is selected.
            CbIsEnabled.IsEnabled = false;
            CbIsEnabled.Visibility = Visibility.Hidden;
            LblVersion.Visibility = Visibility.Hidden;
        }

        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            foreach (EntityListItemBrowsablePropertyName prop in _props)
            {
                prop.Dispose();
            }

            _wrapper?.Dispose();
        }

        #endregion

        private void EntityList_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
        {
            var iplugin = EntityList?.SelectedItem?.Entity as IPlugin;
            // Any selection that fails these checks returns early and leaves the previous plugin's
            // settings on screen.
            if (iplugin == null) return;
            if (!iplugin.IsSingleInstance) return;

            var wpfplugin = iplugin as IWpfControlPlugin;
            if (wpfplugin != null)
            {
                if (!wpfplugin.Type.GetInterfaces().Contains(typeof(IExternalSystemIntegration)))
                    return;
                // The instance is requested with the core's CollectionsHolder and the plugin
                // manager's data transfer driver. The same list is built in
                // CbIsEnabled_CheckedChanged.
                object instance = iplugin.GetInstance(new List<object> { EldenixCore.CollectionsHolder, ((Melbevik.Core.Client.PluginManager)EldenixCore.PluginManager).DataTransferDriver }.AsReadOnly());
                Entity instanceEntity = instance as Entity;
                if (instanceEntity == null) return;

                // The old subscription is removed first, so only the shown instance can update the
                // checkbox.
                if (_oldSelectedEntity != null)
                {
                    _oldSelectedEntity.PropertyChanged -= Entity_PropertyChanged;
                }

                instanceEntity.PropertyChanged += Entity_PropertyChanged;
                _oldSelectedEntity = instanceEntity;
                LblVersion.Content = $"Version {iplugin.Version}";
                // Setting IsChecked inside UpdateControl can raise Checked or Unchecked. That runs
                // CbIsEnabled_CheckedChanged, which writes the same value back to IsEnabled.
                UpdateControl();

                var ctr = wpfplugin.GetControl(instance);
                // The previous plugin's control is removed, so only one settings control is shown
                // at a time.
                ContentGrid.Children.Clear();
                ctr.HorizontalAlignment = HorizontalAlignment.Stretch;
                ctr.VerticalAlignment = VerticalAlignment.Stretch;
                ContentGrid.Children.Add(ctr);
            }
        }

        private void UpdateControl()
        {
            if (_oldSelectedEntity == null)
            {
                return;
            }

            CbIsEnabled.IsChecked = _oldSelectedEntity.IsEnabled;
            CbIsEnabled.IsEnabled = true;
            CbIsEnabled.Visibility = Visibility.Visible;
            LblVersion.Visibility = Visibility.Visible;
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                // BeginInvoke queues the update without waiting, so the notifying thread does not
                // block.
                Dispatcher.BeginInvoke(new Action(() => { UpdateControl(); }));
                return;
            }

            UpdateControl();
        }

        private void CbIsEnabled_CheckedChanged(object sender, RoutedEventArgs e)
        {

            // The same checks as the selection handler decide whether the checkbox applies to the
            // selected plugin.
            var iplugin = EntityList?.SelectedItem?.Entity as IPlugin;
            if (iplugin == null) return;
            if (!iplugin.IsSingleInstance) return;
            if (!iplugin.Type.GetInterfaces().Contains(typeof(IExternalSystemIntegration)))
                return;
            object instance = iplugin.GetInstance(new List<object> { EldenixCore.CollectionsHolder, ((Melbevik.Core.Client.PluginManager)EldenixCore.PluginManager).DataTransferDriver }.AsReadOnly());
            Entity instanceEntity = instance as Entity;
            if (instanceEntity == null) return;

            // An indeterminate (null) IsChecked leaves IsEnabled unchanged.
            if (CbIsEnabled.IsChecked != null)
                instanceEntity.IsEnabled = (bool)CbIsEnabled.IsChecked;
        }
    }
}
