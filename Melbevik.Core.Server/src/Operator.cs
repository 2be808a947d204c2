/*
 * Keeps an operator's settings (name, comment, enabled flag, registration and unregistration
 * strings, and a camera reference) in step with the other side of a server-side data transfer
 * driver. Local property changes are turned into a JSON object keyed by the operator Guid and sent
 * through the driver. Camera changes are first re-raised with a "Camera." prefix so they reach the
 * same path. Incoming JSON from the driver's OperatorChangedEvent is matched by Guid and applied
 * property by property. Local changes are forwarded only after SetDataTransferDriver has
 * subscribed to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Flekosoft.Common.Logging;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Server
{
    /// <summary>
    /// Classe che rappresenta un operatore.
    /// </summary>
    internal class Operator : Entity, IOperator
    {
        /// <summary>
        /// Raised when the camera reference falls back to its default, after the log entry and
        /// before the reset notice goes out through the driver.
        /// </summary>
        public event EventHandler CameraWasResetToDefaultEvent;

        //Driver
        private IServerSideDataTransferDriver _dataTransferDriver;

        internal Operator(Guid guid, OperatorCollection parentCollection) : base(guid, false, $"Operator {guid}")
        {
            ParentCollection = parentCollection;

            // The camera reference is owned by this operator, and its change and reset events are
            // relayed through this object's handlers.
            Camera = new DynamicEntityReference(this, nameof(Camera));
            Camera.PropertyChanged += Camera_PropertyChanged;
            Camera.WasResetToDefaultEvent += Camera_WasResetToDefaultEvent;
        }

        /// <summary>
        /// Subscribes both ways: incoming driver messages go to _dataTransferDriver_ChangedEvent,
        /// and this entity's own PropertyChanged goes to SendProperty; before this call no local
        /// change is sent.
        /// </summary>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.OperatorChangedEvent += _dataTransferDriver_ChangedEvent;
            PropertyChanged += Entity_PropertyChanged;
        }

        #region Sincronizzazione dati tramite driver

        #region Invio dati

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }

        /// <summary>
        /// Builds one message per property name, split on dots; for example "Camera.IsStatic" gives
        /// {"Guid": ..., "Camera": {"IsStatic": true}}, while "Name" gives {"Guid": ..., "Name":
        /// "..."}.
        /// </summary>
        private void SendProperty(string propertyName)
        {
            JObject jObject = new JObject
            {
                {"Guid", new JValue(Guid)}
            };

            JToken jToken = null;
            string[] names = propertyName.Split('.');

            switch (names[0])
            {
                case nameof(Name):
                case nameof(Comment):
                case nameof(IsEnabled):
                case nameof(RegistrationString):
                case nameof(UnRegistrationString):
                    // The value is read by reflection using the full name; if no such property is
                    // found, a null JValue is still added.
                    PropertyInfo propertyInfo = GetType().GetProperty(propertyName);
                    jToken = new JValue(propertyInfo?.GetValue(this));
                    break;
                case nameof(Camera):
                    JToken jCameraToken = null;
                    JObject jCameraObject = new JObject();
                    // The camera branch expects a second segment after "Camera.", as produced by
                    // Camera_PropertyChanged and SendCurrentState.
                    switch (names[1])
                    {
                        case nameof(Camera.CurrentEntity):
                        case nameof(Camera.DefaultEntity):
                        case nameof(Camera.IsStatic):
                        case nameof(Camera.ResetTimeoutMs):
                            jCameraToken = new JValue(Camera.GetType().GetProperty(names[1])?.GetValue(Camera));
                            break;
                    }
                    // For a camera property not in the list, the token stays null and an empty
                    // Camera object is sent.
                    if (jCameraToken != null)
                    {
                        jCameraObject.Add(names[1], jCameraToken);
                    }
                    jToken = jCameraObject;
                    break;
            }


            // An unrecognised top-level name adds nothing, so the message carries only the Guid.
            if (jToken != null)
                jObject.Add(names[0], jToken);

            var json = jObject.ToString(Formatting.Indented);

            _dataTransferDriver.SendOperatorChanges(json);
        }

        #endregion
        #region Ricezione dati

        /// <summary>
        /// Every operator subscribed to the driver sees each message, so the Guid check leaves only
        /// the one meant for this instance.
        /// </summary>
        private void _dataTransferDriver_ChangedEvent(object sender, StateSyncEventArgs e)
        {
            // json parse
            JObject jObject = JObject.Parse(e.StateString);

            // non ho l'identificativo non posso fare nulla
            if (!jObject.ContainsKey(nameof(Guid)))
                return;

            // non sono io quello da aggiornare
            if ((Guid)jObject.GetValue(nameof(Guid)) != Guid)
                return;

            CheckAndUpdateProperty(jObject, nameof(Name));
            CheckAndUpdateProperty(jObject, nameof(Comment));
            CheckAndUpdateProperty(jObject, nameof(IsEnabled));
            CheckAndUpdateProperty(jObject, nameof(RegistrationString));
            CheckAndUpdateProperty(jObject, nameof(UnRegistrationString));

            // Camera values are applied through the reference's own update method; a Camera entry
            // that does not convert to an object ends handling.
            if (jObject.ContainsKey(nameof(Camera)))
            {
                // Camera
                JObject cObject = jObject.GetValue(nameof(Camera))?.ToObject<JObject>();
                if (cObject == null)
                    return;
                ((DynamicEntityReference)Camera).CheckAndUpdateProperty(cObject, nameof(Camera.CurrentEntity));
                ((DynamicEntityReference)Camera).CheckAndUpdateProperty(cObject, nameof(Camera.DefaultEntity));
                ((DynamicEntityReference)Camera).CheckAndUpdateProperty(cObject, nameof(Camera.IsStatic));
                ((DynamicEntityReference)Camera).CheckAndUpdateProperty(cObject, nameof(Camera.ResetTimeoutMs));
            }
        }

        #endregion

        /// <summary>
        /// Invia lo stato corrente a tutti.
        /// </summary>
        internal void SendCurrentState(bool isOnlyName)
        {
            // Name is always sent first; with isOnlyName true nothing else follows. Camera values
            // use dotted names so they take the camera branch of SendProperty.
            SendProperty(nameof(Name));

            if (isOnlyName)
                return;
            SendProperty(nameof(Comment));
            SendProperty(nameof(IsEnabled));
            SendProperty(nameof(RegistrationString));
            SendProperty(nameof(UnRegistrationString));
            SendProperty(nameof(Camera) + "." + nameof(Camera.CurrentEntity));
            SendProperty(nameof(Camera) + "." + nameof(Camera.DefaultEntity));
            SendProperty(nameof(Camera) + "." + nameof(Camera.IsStatic));
            SendProperty(nameof(Camera) + "." + nameof(Camera.ResetTimeoutMs));
        }
        #endregion
            
            
        #region Operator reset eventi
        /// <summary>
        /// Logs the reset and raises the public event, then sends a separate message that carries
        /// the IsCameraWasResetToDefaultEvent flag instead of a property value.
        /// </summary>
        private void Camera_WasResetToDefaultEvent(object sender, EventArgs e)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Current Camera was reset to {Camera.DefaultEntity}" }, LogRecordLevel.Info));
            CameraWasResetToDefaultEvent?.Invoke(this, e);
            JObject jObject = new JObject
            {
                {"Guid", new JValue(Guid)},
                {"IsCameraWasResetToDefaultEvent",new JValue(true)}
            };

            var json = jObject.ToString(Formatting.Indented);

            _dataTransferDriver.SendOperatorChanges(json);
        }
        #endregion

        /// <summary>
        /// The prefix lets SendProperty tell camera properties from the operator's own.
        /// </summary>
        private void Camera_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Camera." + e.PropertyName);
        }

        public override string ToString()
        {
            return $"Operator \"{Name}\" ({Guid})";
        }

        //Private fields
        private string _registrationString = string.Empty;
        private string _unRegistrationString = string.Empty;


        public EntityCollection<IOperator> ParentCollection { get; }

        public IDynamicEntityReference Camera { get; }

        public string RegistrationString
        {
            get => _registrationString;
            set
            {
                // Only a different value is logged, stored and announced, so assigning the same
                // string sends nothing through the driver.
                if (_registrationString != value)
                {
                    AppendDebugLogMessage($"{this}.{nameof(RegistrationString)} was changed from {_registrationString} to {value}");
                    _registrationString = value; OnPropertyChanged(nameof(RegistrationString));
                }
            }
        }

        public string UnRegistrationString
        {
            get => _unRegistrationString;
            set
            {
                if (_unRegistrationString != value)
                {
                    AppendDebugLogMessage($"{this}.{nameof(UnRegistrationString)} was changed from {_unRegistrationString} to {value}");
                    _unRegistrationString = value; OnPropertyChanged(nameof(UnRegistrationString));
                }
            }
        }

        /// <summary>
        /// A disabled operator never matches; otherwise the comparison is ordinal and
        /// case-sensitive, and two nulls count as equal.
        /// </summary>
        public bool CheckRegistrationString(string value)
        {
            if (!IsEnabled) return false;
            return string.Equals(RegistrationString, value);
        }
        public bool CheckUnRegistrationString(string value)
        {
            if (!IsEnabled) return false;
            return string.Equals(UnRegistrationString, value);
        }

        /// <summary>
        /// Releases the camera, drops external subscribers of the reset event and, if a driver was
        /// set, stops listening to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Camera.Dispose();
                CameraWasResetToDefaultEvent = null;
                if (_dataTransferDriver != null)
                    _dataTransferDriver.OperatorChangedEvent -= _dataTransferDriver_ChangedEvent;
            }

            base.Dispose(disposing);
        }
    }
}
