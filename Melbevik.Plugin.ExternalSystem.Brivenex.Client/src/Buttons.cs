/*
 * Holds the display state of seven named buttons and keeps two change paths apart. Assigning a
 * public property raises PropertyChangedInternal, and only when the value differs.
 * CheckAndUpdateProperty instead takes a value from a JObject, converts it to the property's type
 * and passes it to SetValueInternal, which writes the backing field by reflection and raises the
 * ordinary PropertyChanged. Because the reflection path bypasses the setters, a value applied from
 * JSON never fires PropertyChangedInternal. Dispose detaches all PropertyChangedInternal
 * subscribers.
 */
using Flekosoft.Common;
using Melbevik.Common.Plugins.Windows;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Reflection;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class Buttons : PropertyChangedErrorNotifyDisposableBase
    {
        public Buttons()
        {
            LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Error;
        }

        /// <summary>
        /// This is separate from the inherited PropertyChanged, and only the public setters below
        /// raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChangedInternal;
        
        protected void OnPropertyChangedInternal(string propertyName)
        {
            PropertyChangedInternal?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        internal void SetValueInternal(string name, object value) 
        {
            // The backing field name comes from a convention: "Binding" becomes "_binding" and
            // "Disconnect" becomes "_disconnect". A property with no matching field is ignored
            // without error.
            string fieldName = "_" + char.ToLowerInvariant(name[0]) + name.Substring(1);
            FieldInfo fieldInfo = GetFieldInfo(GetType(), fieldName);

            if(fieldInfo != null)
            {
                fieldInfo.SetValue(this, value);
                // This is raised even when the new value equals the old one, because the field is
                // written without a comparison.
                base.OnPropertyChanged(name);
            }
        }

        /// <summary>
        /// These are the initial states before any JSON arrives: Disconnect starts as Menu and the
        /// other six start as Screen.
        /// </summary>
        private ButtonState _binding = ButtonState.Screen;
        private ButtonState _flash = ButtonState.Screen;
        private ButtonState _events = ButtonState.Screen;
        private ButtonState _scanner = ButtonState.Screen;
        private ButtonState _exit = ButtonState.Screen;
        private ButtonState _cameras = ButtonState.Screen;
        private ButtonState _disconnect = ButtonState.Menu;

        internal void CheckAndUpdateProperty(JObject state, string propertyName)
        {
            if (state.ContainsKey(propertyName))
            {
                // GetProperty with no binding flags finds only public properties, so a key that
                // names a non-public member is skipped.
                PropertyInfo propertyInfo = GetType().GetProperty(propertyName);
                if (propertyInfo == null) return;

                JToken readProp = state.GetValue(propertyName);
                if (readProp == null) return;

                // The token is converted to the property's declared type, here ButtonState, so the
                // object handed to SetValueInternal matches the field it is written into.
                object readValue = readProp.ToObject(propertyInfo.PropertyType, JsonSerializer.Create());

                SetValueInternal(propertyName, readValue);
            }
        }

        public ButtonState Binding
        {
            get => _binding;
            set
            {
                if (_binding != value)
                {
                    _binding = value;
                    OnPropertyChangedInternal(nameof(Binding));
                }
            }
        }

        public ButtonState Flash
        {
            get => _flash;
            set
            {
                if (_flash != value)
                {
                    _flash = value;
                    OnPropertyChangedInternal(nameof(Flash));
                }
            }
        }

        public ButtonState Events
        {
            get => _events;
            set
            {
                if (_events != value)
                {
                    _events = value;
                    OnPropertyChangedInternal(nameof(Events));
                }
            }
        }

        public ButtonState Scanner
        {
            get => _scanner;
            set
            {
                if (_scanner != value)
                {
                    _scanner = value;
                    OnPropertyChangedInternal(nameof(Scanner));
                }
            }
        }

        public ButtonState Exit
        {
            get => _exit;
            set
            {
                if (_exit != value)
                {
                    _exit = value;
                    OnPropertyChangedInternal(nameof(Exit));
                }
            }
        }

        public ButtonState Cameras
        {
            get => _cameras;
            set
            {
                if (_cameras != value)
                {
                    _cameras = value;
                    OnPropertyChangedInternal(nameof(Cameras));
                }
            }
        }

        public ButtonState Disconnect
        {
            get => _disconnect;
            set
            {
                if (_disconnect != value)
                {
                    _disconnect = value;
                    OnPropertyChangedInternal(nameof(Disconnect));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Setting the event to null detaches every subscriber, so none of them is kept
                // reachable through this object after disposal.
                PropertyChangedInternal = null;
            }

            base.Dispose(disposing);
        }

        private FieldInfo GetFieldInfo(Type t, string fieldName)
        {
            // GetField with NonPublic | Instance does not return private fields declared on a base
            // class. The search therefore recurses up the BaseType chain until a match is found or
            // BaseType is null.
            FieldInfo fieldInfo = t.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Instance);
            if (fieldInfo != null) return fieldInfo;

            if (t.BaseType != null) return GetFieldInfo(t.BaseType, fieldName);
            return null;
        }
    }
}
