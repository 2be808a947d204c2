/*
 * Base for every named, enableable object identified by a GUID and registered with EntityManager
 * for its lifetime. It runs in one of two modes, chosen at construction. On the server side the
 * Name, Comment and IsEnabled setters raise an internal change event that is forwarded as
 * PropertyChanged. On the client side that forwarding is off; values arriving as JSON state are
 * written straight into the backing fields by reflection, and PropertyChanged is raised from
 * there. CheckAndUpdateProperty is the entry point for such state, and SetValueInternal does the
 * mode-specific write.
 */
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Common.Interfaces;
using System;
using System.ComponentModel;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Common
{
    public abstract class Entity : PropertyChangedErrorNotifyDisposableBase, IEntity
    {
        /// <summary>
        /// Backing fields are protected and named with an underscore plus the property name with
        /// its first letter lower-cased, because client-side SetValueInternal finds them by that
        /// pattern.
        /// </summary>
        protected bool _isEnabled;
        private readonly bool _isClientSide;
        protected string _name = string.Empty;
        protected string _comment = string.Empty;

        protected Entity(Guid guid, bool isClientSide, string instanceName) : base(instanceName)
        {
            // Registered before the rest of the setup; Dispose removes it again.
            EntityManager.Instance.Add(this);

            Guid = guid;
            _isClientSide = isClientSide;
            
            if (!_isClientSide) // Server side
            {
                LogLevel = LogRecordLevel.Error;
            }
            else // Client side
            {
                LogLevel = LogRecordLevel.Debug;
            }

            // Subscribed before IsEnabled is set, so that on the server side the initial change
            // from false to true is also forwarded.
            PropertyChangedInternal += Entity_PropertyChangedInternal;

            IsEnabled = true;
        }

        private void Entity_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            // Client-side entities ignore their own setter notifications here and publish changes
            // only through SetValueInternal.
            if (!_isClientSide) // Server side - just pass event
            {
                OnPropertyChanged(e.PropertyName);
            }
        }

        public Guid Guid { get; }

        public string Name
        {
            get => _name;

            set
            {
                if (_name != value)
                {
                    AppendDebugLogMessage($"{this}.{nameof(Name)} was changed from {_name} to {value}");
                    _name = value;
                    OnPropertyChangedInternal(nameof(Name));
                }
            }
        }

        public string Comment
        {
            get => _comment;

            set
            {
                if (_comment != value)
                {
                    AppendDebugLogMessage($"{this}.{nameof(Comment)} was changed from {_comment} to {value}");
                    _comment = value;
                    OnPropertyChangedInternal(nameof(Comment));
                }
            }
        }
        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_isEnabled != value)
                {
                    AppendDebugLogMessage($"{this}.{nameof(IsEnabled)} was changed from {_isEnabled} to {value}");
                    _isEnabled = value;
                    OnPropertyChangedInternal(nameof(IsEnabled));
                }
            }
        }

        internal void SetValueInternal(string name, object value)
        {
            if (_isClientSide) // Client side - set _ fields
            { 
                // Derives the backing field name; for example, "IsEnabled" becomes "_isEnabled".
                // The name must be non-empty, since its first character is read. If no such field
                // exists, nothing is set and no event is raised.
                string fieldName = $"_{char.ToLowerInvariant(name[0])}{name.Substring(1)}";
                var fieldInfo = GetFieldInfo(GetType(), fieldName);

                if (fieldInfo != null)
                {
                    fieldInfo.SetValue(this, value);
                    OnPropertyChanged(name);
                }
            }
            else // Server side - set property directly
            {
                // The server side goes through the public setter, so that property's equality
                // check, logging and change events all apply.
                var propertyInfo = GetPropertyInfo(GetType(), name);

                propertyInfo?.SetValue(this, value);
            }
        }

        protected void CheckAndUpdateProperty(JObject state, string propertyName)
        {
            if (state.ContainsKey(propertyName))
            {
                // Returns early when the state lacks the key, the type has no such public
                // property, or the token is null.
                PropertyInfo propInfo = GetType().GetProperty(propertyName);

                if (propInfo == null)
                {
                    return;
                }
                
                var val = state.GetValue(propertyName);

                if (val == null)
                {
                    return;
                }
                
                // Converts the JSON token to the property's declared type before handing it on.
                object newValue = val.ToObject(propInfo.PropertyType, JsonSerializer.Create());
                SetValueInternal(propertyName, newValue);
            }
        }
        
        private FieldInfo GetFieldInfo(Type t, string fieldName)
        {
            // Private fields declared in a base class are not returned for the derived type, so
            // the search repeats on each base type until it finds a match or the hierarchy ends.
            var fieldInfo = t.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance);

            if (fieldInfo != null)
            {
                return fieldInfo;
            }

            if (t.BaseType != null)
            {
                return GetFieldInfo(t.BaseType, fieldName);
            }

            return null;
        }

        private PropertyInfo GetPropertyInfo(Type t, string propertyName)
        {
            var propertyInfo = t.GetProperty(propertyName);

            if (propertyInfo != null)
            {
                return propertyInfo;
            }

            if (t.BaseType != null)
            {
                return GetPropertyInfo(t.BaseType, propertyName);
            }

            return null;
        }

        public event PropertyChangedEventHandler PropertyChangedInternal;

        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is passed.
        /// </summary>
        protected void OnPropertyChangedInternal([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChangedInternal?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                EntityManager.Instance.Remove(this);
                PropertyChangedInternal = null;
            }
            base.Dispose(disposing);
        }
    }
}
