/*
 * Keeps a camera on the server in step with its remote copy through a data transfer driver.
 * Changes to Name, Comment, IsEnabled, RegistrationString and UnRegistrationString raise
 * PropertyChanged, and each one is sent to SendCameraChanges as JSON holding the camera's Guid and
 * that property. CameraChangedEvent payloads are ignored unless their Guid matches, then applied
 * one property at a time. Unlike an area, a camera holds one registration string and one
 * unregistration string, and it compares against each of them directly.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Melbevik.Core.Server
{
    internal class Camera : Entity, ICamera
    {
        public EntityCollection<ICamera> ParentCollection { get; }

        public string RegistrationString
        {
            get
            {
                return _registrationString;
            }
            // Only a real change is logged and notified. Assigning the current value again sends
            // nothing to the driver.
            set
            {
                if (_registrationString != value)
                {
                    AppendDebugLogMessage($"{this}.{nameof(RegistrationString)} was changed from {_registrationString} to {value}");
                    _registrationString = value;
                    OnPropertyChanged(nameof(RegistrationString));
                }
            }
        }

        public string UnRegistrationString
        {
            get
            {
                return _unRegistrationString;
            }
            set
            {
                if (_unRegistrationString != value)
                {
                    AppendDebugLogMessage($"{this}.{nameof(UnRegistrationString)} was changed from {_unRegistrationString} to {value}");
                    _unRegistrationString = value;
                    OnPropertyChanged(nameof(UnRegistrationString));
                }
            }
        }

        internal Camera(Guid guid, CameraCollection parentCollection) : base(guid, false, string.Format("Camera {0}", guid))
        {
            ParentCollection = parentCollection;
        }

        /// <summary>
        /// Both strings start empty rather than null.
        /// </summary>
        private string _registrationString = string.Empty;
        private string _unRegistrationString = string.Empty;

        private IServerSideDataTransferDriver _dataTransferDriver;

        /// <summary>
        /// Each call subscribes again, so calling it twice would double every send and every
        /// incoming update.
        /// </summary>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.CameraChangedEvent += _dataTransferDriver_ChangedEvent;
            PropertyChanged += Entity_PropertyChanged;
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }

        /// <summary>
        /// Any name outside the five listed gets no value key, so the message then carries only the
        /// Guid.
        /// </summary>
        private void SendProperty(string propertyName)
        {
            var changes = new JObject
            {
                {"Guid", new JValue(Guid)}
            };

            JToken changedValue = null;

            if (propertyName == nameof(Name) || 
                propertyName == nameof(Comment) || 
                propertyName == nameof(IsEnabled) ||
                propertyName == nameof(RegistrationString) ||
                propertyName == nameof(UnRegistrationString))
            {
                changedValue = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
            }

            if (changedValue != null)
            {
                changes.Add(propertyName, changedValue);
            }
            var changesString = changes.ToString(Formatting.Indented);
            _dataTransferDriver.SendCameraChanges(changesString);
        }

        /// <summary>
        /// A payload with no Guid, or with another camera's Guid, is dropped. Only the properties
        /// present in it are updated.
        /// </summary>
        private void _dataTransferDriver_ChangedEvent(object sender, StateSyncEventArgs e)
        {
            var serState = JObject.Parse(e.StateString);
            if (!serState.ContainsKey("Guid")) return;
            if ((Guid)serState.GetValue("Guid") != Guid) return;
            CheckAndUpdateProperty(serState, nameof(Name));
            CheckAndUpdateProperty(serState, nameof(Comment));
            CheckAndUpdateProperty(serState, nameof(IsEnabled));
            CheckAndUpdateProperty(serState, nameof(RegistrationString));
            CheckAndUpdateProperty(serState, nameof(UnRegistrationString));
        }

        /// <summary>
        /// With isOnlyName true only the Name message is sent; otherwise five are sent, in this
        /// order.
        /// </summary>
        internal void SendCurrentState(bool isOnlyName)
        {
            SendProperty(nameof(Name));
            if (isOnlyName) return;
            SendProperty(nameof(Comment));
            SendProperty(nameof(IsEnabled));
            SendProperty(nameof(RegistrationString));
            SendProperty(nameof(UnRegistrationString));
        }

        /// <summary>
        /// A disabled camera never matches. string.Equals here is an ordinal, case-sensitive
        /// comparison, so a null value does not match the empty default.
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

        public override string ToString()
        {
            return $"Camera \"{Name}\" ({Guid})";
        }
    }
}
