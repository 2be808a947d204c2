/*
 * Shows the licence manager's computer ID, overall expiry and per-entity licences, and lets the
 * user import a licence file. InitializeInternal subscribes to the manager's property changes, and
 * each change then refreshes only the matching part of the panel. A change raised off the UI
 * thread is marshalled onto it first. The list is rebuilt as fresh wrappers over the manager's
 * licences, and selection in the list is copied back into the wrappers so their text brushes
 * follow it. Importing a file only passes its text to the manager, and the panel changes only when
 * the manager reports it.
 */
namespace Melbevik.Apps.Client.Controls.License
{
    #region Used namespaces

    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Flekosoft.Common.Collection;
    using Flekosoft.Common.Logging;
    using Melbevik.Apps.Client.Controls;
    using Melbevik.Common;
    using Microsoft.Win32;

    #endregion

    /// <summary>
    /// Interaction logic for LicenseControl.xaml
    /// </summary>
    partial class LicenseControl : EldenixUserControl
    {
        #region Used objects

        /// <summary>
        /// Holds the wrappers bound to the list. It is cleared and refilled on every licence list
        /// change.
        /// </summary>
        private readonly ListCollection<EntityLicenseWrapper> _collection = new ListCollection<EntityLicenseWrapper>(string.Empty, true) { LogLevel = LogRecordLevel.DebugInternal };
        private readonly Brush _textColor;

        #endregion

        #region Construction

        public LicenseControl()
        {
            InitializeComponent();
            // This resource brush is read once and serves as the normal text colour for both the
            // list entries and the expiry label.
            _textColor = (Brush)Resources["TextBrush"];
        }

        protected override void InitializeInternal()
        {
            // The subscription is made before the first fill so that later changes are handled.
            EldenixCore.LicenseManager.PropertyChanged += LicenseManager_PropertyChanged;

            UpdateCidLbl();
            UpdateLicenseList();
            UpdateValidUntilLbl();
        }

        #endregion

        private void UpdateLicenseList()
        {
            // Every rebuild creates new wrappers, so selection state from before the rebuild is
            // not kept.
            _collection.Clear();
            foreach (var license in EldenixCore.LicenseManager.EntityLicenses)
            {
                _collection.Add(new EntityLicenseWrapper(license, _textColor, (Brush)Resources["DarkBackgroundBrush"]));
            }

            LvLicenses.ItemsSource = _collection;
        }

        private void LicenseManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Off the UI thread, each change is run through Dispatcher.Invoke, which blocks the
            // notifying thread until the update has finished on the UI thread.
            if (!Dispatcher.CheckAccess())
            {
                switch (e.PropertyName)
                {
                    case nameof(EldenixCore.LicenseManager.ValidUntil):
                        Dispatcher.Invoke(() => { UpdateValidUntilLbl(); });
                        break;
                    case nameof(EldenixCore.LicenseManager.EntityLicenses):
                        Dispatcher.Invoke(() => { UpdateLicenseList(); });
                        break;
                    case nameof(EldenixCore.LicenseManager.ComputerId):
                        Dispatcher.Invoke(() => { UpdateCidLbl(); });
                        break;
                }
            }
            else
            {
                if (e.PropertyName == nameof(EldenixCore.LicenseManager.ValidUntil))
                {
                    UpdateValidUntilLbl();
                }

                if (e.PropertyName == nameof(EldenixCore.LicenseManager.EntityLicenses))
                {
                    UpdateLicenseList();
                }

                if (e.PropertyName == nameof(EldenixCore.LicenseManager.ComputerId))
                {
                    UpdateCidLbl();
                }
            }
        }

        private void UpdateCidLbl()
        {
            TbCid.Text = EldenixCore.LicenseManager.ComputerId;
        }

        private void UpdateValidUntilLbl()
        {
            // The labels start hidden in the markup and become visible on the first update.
            LblValidUntilName.Visibility = Visibility.Visible;
            LblValidUntil.Visibility = Visibility.Visible;

            if (EldenixCore.LicenseManager.ValidUntil == EntityLicense.ValidUntilInfinite)
            {
                LblValidUntil.Content = "Infinite";
            }
            else
            {
                // The "g" format gives the current culture's short date and short time.
                LblValidUntil.Content = EldenixCore.LicenseManager.ValidUntil.ToString("g");
            }

            // The colour is reset to normal first, so a label that was red goes back to normal
            // after the expiry moves into the future.
            LblValidUntil.Foreground = _textColor;
            if (EldenixCore.LicenseManager.ValidUntil != EntityLicense.ValidUntilInfinite &&
                EldenixCore.LicenseManager.ValidUntil < DateTime.Now)
            {
                LblValidUntil.Foreground = Brushes.Red;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new OpenFileDialog { FileName = "License", DefaultExt = ".vlic", Filter = "License files (.vlic)|*.vlic" };
            var result = openFileDialog.ShowDialog();
            // ShowDialog returns null or false when the user cancels, and neither counts as true
            // here, so nothing is read.
            if (result.GetValueOrDefault() == true)
            {
                // The whole file is read as ASCII text and handed to the manager unchanged.
                var licenseData = File.ReadAllText(openFileDialog.FileName, Encoding.ASCII);
                EldenixCore.LicenseManager.AddLicense(licenseData);
            }
        }

        private void LvLicenses_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // All wrappers are cleared first, so only the items in AddedItems keep the selected
            // brush.
            foreach (EntityLicenseWrapper entity in _collection)
            {
                entity.IsSelected = false;
            }

            foreach (var item in e.AddedItems)
            {
                ((EntityLicenseWrapper)item).IsSelected = true;
            }
        }
    }
}
