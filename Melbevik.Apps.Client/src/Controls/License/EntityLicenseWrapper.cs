/*
 * Wraps one entity licence for display in a list, exposing its fields, a one-line summary text and
 * a text brush. The brush turns red when the licence has expired or all of its instances are in
 * use. Otherwise the brush follows the selection state that the owning list sets through
 * IsSelected. Changes on the wrapped licence are relayed through this object's own change
 * notification.
 */
namespace Melbevik.Apps.Client.Controls.License
{
    #region Used namespaces

    using System;
    using System.ComponentModel;
    using System.Windows.Media;
    using Flekosoft.Common;
    using Melbevik.Common;
    using Melbevik.Common.Interfaces;

    #endregion
    class EntityLicenseWrapper : PropertyChangedErrorNotifyDisposableBase
    {
        #region Used objects

        private readonly IEntityLicense _license;
        private Brush _textColor;
        private Brush _selectedTextColor;
        private bool _isSelected;

        #endregion

        #region Construction

        /// <summary>
        /// Subscribes to the wrapped licence's changes for the lifetime of the wrapper. The two
        /// brushes are used only when the licence is neither expired nor used up.
        /// </summary>
        public EntityLicenseWrapper(IEntityLicense license, Brush textColor, Brush selectedTextColor)
        {
            _selectedTextColor = selectedTextColor;
            _textColor = textColor;
            _license = license;
            _license.PropertyChanged += _license_PropertyChanged;
        }

        private void _license_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("PropertyName");
        }

        #endregion

        public DateTime ValidUntil => _license.ValidUntil;
        public string Name => _license.Name;
        public int MaxInstancesAmount => _license.MaxInstancesAmount;
        public int InstancesUsed => _license.InstancesUsed;

        /// <summary>
        /// Sentinel values are replaced with words. For example, a licence named Camera with the
        /// unlimited amount, 3 used and the infinite date gives "Camera" Amount: Unlimited Used: 3
        /// Until: Infinite. Finite dates use the current culture's short date pattern.
        /// </summary>
        public string DisplayText
        {
            get
            {
                var maxInstancesAmount = MaxInstancesAmount.ToString();
                if (MaxInstancesAmount == EntityLicense.MaxInstancesUnlimited)
                {
                    maxInstancesAmount = "Unlimited";
                }

                var validUntilDate = ValidUntil.ToString("d");
                if (ValidUntil == EntityLicense.ValidUntilInfinite)
                {
                    validUntilDate = "Infinite";
                }

                return $"\"{Name}\" Amount: {maxInstancesAmount} Used: {InstancesUsed} Until: {validUntilDate}";
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    // TextBrush depends on selection, so its change is raised too and the bound
                    // foreground refreshes.
                    OnPropertyChanged(nameof(IsSelected));
                    OnPropertyChanged(nameof(TextBrush));
                }
            }
        }

        /// <summary>
        /// Red takes precedence over the selection brush. With a maximum of 5 and 5 used, the
        /// result is red even when selected. With a maximum of 5 and 4 used and no expiry, the
        /// result is the selected or normal brush. The brush is computed on each read against the
        /// current clock.
        /// </summary>
        public Brush TextBrush
        {
            get
            {
                if (ValidUntil != EntityLicense.ValidUntilInfinite && ValidUntil < DateTime.Now)
                {
                    return Brushes.Red;
                }

                if (MaxInstancesAmount != EntityLicense.MaxInstancesUnlimited && MaxInstancesAmount <= InstancesUsed)
                {
                    return Brushes.Red;
                }

                if (IsSelected)
                {
                    return _selectedTextColor;
                }

                return _textColor;
            }
        }
    }
}
