using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Core.Client;
using Melbevik.Interaction.Client;

namespace Melbevik.Apps.Client
{
    public partial class AboutWindow
    {
        /// <summary>
        /// Set only by Destroy. While false, Window_Closing turns every close into a hide, so the
        /// instance stays usable.
        /// </summary>
        private bool _isDestroy;

        public AboutWindow()
        {
            InitializeComponent();
        }

        internal void ShowAboutWindow(MelbevikClientCore core, SignalRClient client, Window mainWindow)
        {
            Owner = mainWindow;

            // Cleared because the same instance is shown again and again, and the lines below
            // append with +=; without this a second opening would repeat every plugin and licence
            // line.
            TbPluginsInfo.Text = string.Empty;
            TbLicenseInfo.Text = string.Empty;

            // If an attribute is missing, its label keeps whatever it held before.
            foreach (var attribute in Attribute.GetCustomAttributes(Assembly.GetExecutingAssembly()))
            {
                if (attribute is AssemblyCopyrightAttribute copyrightAttribute)
                    LblCopyright.Content = copyrightAttribute.Copyright;

                if (attribute is AssemblyProductAttribute productAttribute)
                    LblProduct.Content = productAttribute.Product;
            }

            if (Flekosoft.Common.Assembly.IsAssemblyDebugBuild(Assembly.GetExecutingAssembly()))
            {
                LblVersion.Content =
                    $"Version {Assembly.GetExecutingAssembly().GetName().Version} DEBUG";
            }
            else
            {
                LblVersion.Content =
                    $"Version {Assembly.GetExecutingAssembly().GetName().Version}";
            }

            // When disconnected, both text boxes stay empty, but the labels and version are still
            // filled.
            if (client.IsConnected)
            {
                foreach (var plugin in core.PluginManager.GetPlugins())
                {
                    TbPluginsInfo.Text += $"{plugin.Name} - {plugin.Version}\r\n";
                }

                if (core.LicenseManager.IsDemoMode)
                {
                    TbLicenseInfo.Text += "Demo mode \r\n";
                }

                // The sentinel value is shown as "Infinite"; any other date is formatted with the
                // invariant culture.
                var validUntil = core.LicenseManager.ValidUntil.ToString(CultureInfo.InvariantCulture);
                if (core.LicenseManager.ValidUntil == EntityLicense.ValidUntilInfinite)
                    validUntil = "Infinite";
                TbLicenseInfo.Text += $"Valud until: {validUntil}\r\n";

                // One line per entity licence. For example, a maximum of 10 with 3 used gives
                // "Count: 10 Used: 3", and the unlimited sentinel prints "Unlimited" instead of a
                // number.
                foreach (var entityLicense in core.LicenseManager.EntityLicenses)
                {
                    var maxInstancesAmount = entityLicense.MaxInstancesAmount.ToString(CultureInfo.InvariantCulture);
                    if (entityLicense.MaxInstancesAmount == EntityLicense.MaxInstancesUnlimited)
                        maxInstancesAmount = "Unlimited";

                    var entityValidUntil = entityLicense.ValidUntil.ToString(CultureInfo.InvariantCulture);
                    if (entityLicense.ValidUntil == EntityLicense.ValidUntilInfinite)
                        entityValidUntil = "Infinite";

                    TbLicenseInfo.Text +=
                        $"{entityLicense.Name}: Count: {maxInstancesAmount} Used: {entityLicense.InstancesUsed} Valid until: {entityValidUntil}\r\n";
                }
            }

            // Centring depends on Owner being set above; ShowDialog blocks the caller until the
            // dialog ends.
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowDialog();
        }

        /// <summary>
        /// Hides rather than closes, so the window can be shown again.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Hide();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // A closed WPF window cannot be shown again, so a close is cancelled and turned into a
            // hide unless Destroy started it.
            if (!_isDestroy)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// The only way to close the window for good; afterwards ShowAboutWindow can no longer show
        /// it.
        /// </summary>
        public void Destroy()
        {
            _isDestroy = true;
            Close();
        }
    }
}
