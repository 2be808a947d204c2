/*
 * Base for license managers. It holds the demo-mode flag, the computer id, the overall expiry and
 * the per-entity licenses, with setters reachable only from derived classes and this assembly.
 * AddLicense is left to derived classes.
 */
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Melbevik.Common.Interfaces;
using System;
using System.Collections.ObjectModel;

namespace Melbevik.Common
{
    public abstract class LicenseManagerBase : PropertyChangedErrorNotifyDisposableBase, ILicenseManager
    {
        private DateTime _validUntil;
        private bool _isDemoMode;

        public bool IsDemoMode
        {
            get => _isDemoMode;
            // Raises PropertyChanged only on an actual change; ComputerId raises no notification
            // at all.
            protected internal set
            {
                if (_isDemoMode != value)
                {
                    _isDemoMode = value;
                    OnPropertyChanged(nameof(IsDemoMode));
                }
            }
        }
        
        public string ComputerId { get; protected internal set; }

        public DateTime ValidUntil
        {
            get => _validUntil;
            protected internal set
            {
                if (_validUntil != value)
                {
                    _validUntil = value;
                    OnPropertyChanged(nameof(ValidUntil));
                }
            }
        }

        /// <summary>
        /// Read-only view over the editable dictionary, which derived classes fill, for example
        /// from AddLicense.
        /// </summary>
        public ReadOnlyCollection<IEntityLicense> EntityLicenses => EntityLicensesEditable.AsReadOnly();
        protected readonly DictionaryCollection<string, IEntityLicense> EntityLicensesEditable = new DictionaryCollection<string, IEntityLicense>("Licenses", true);

        public abstract void AddLicense(string license);
    }
}
