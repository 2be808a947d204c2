/*
 * Observable record for one license entry: the entity type and name it covers, how many instances
 * it allows and how many are used, and its expiry. Each setter raises PropertyChanged only when
 * the value actually changes, so assigning the same value twice notifies once.
 */
using Flekosoft.Common;
using Melbevik.Common.Interfaces;
using System;

namespace Melbevik.Common
{
    public class EntityLicense : PropertyChangedErrorNotifyDisposableBase, IEntityLicense
    {
        /// <summary>
        /// DateTime.MinValue serves as the marker for a license with no expiry, and it is the
        /// default for ValidUntil.
        /// </summary>
        public static DateTime ValidUntilInfinite { get; } = DateTime.MinValue;
        /// <summary>
        /// -1 marks an unlimited instance count, and it is the default for MaxInstancesAmount.
        /// </summary>
        public static int MaxInstancesUnlimited { get; } = -1;

        private DateTime _validUntil = ValidUntilInfinite;

        public DateTime ValidUntil
        {
            get => _validUntil;
            set
            {
                if (_validUntil != value)
                {
                    _validUntil = value;
                    OnPropertyChanged(nameof(ValidUntil));
                }
            }
        }
        
        private string _entityType;

        public string EntityType
        {
            get => _entityType;
            set
            {
                if (_entityType != value)
                {
                    _entityType = value;
                    OnPropertyChanged(nameof(EntityType));
                }
            }
        }

        private string _name = string.Empty;

        public string Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        private int _maxInstancesAmount = MaxInstancesUnlimited;

        public int MaxInstancesAmount
        {
            get => _maxInstancesAmount;
            set
            {
                if (_maxInstancesAmount != value)
                {
                    _maxInstancesAmount = value;
                    OnPropertyChanged(nameof(MaxInstancesAmount));
                }
            }
        }
        
        /// <summary>
        /// Starts at zero and is not checked against MaxInstancesAmount here.
        /// </summary>
        private int _instancesUsed;

        public int InstancesUsed
        {
            get => _instancesUsed;
            set
            {
                if (_instancesUsed != value)
                {
                    _instancesUsed = value;
                    OnPropertyChanged(nameof(InstancesUsed));
                }
            }
        }
        
    }
}
