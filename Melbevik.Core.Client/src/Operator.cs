/*
 * Keeps a client-side operator in step with its server counterpart over a data transfer driver.
 * Local changes raised through PropertyChangedInternal are turned into a JSON object keyed by this
 * operator's Guid and sent with SendOperatorChanges. This includes Camera changes, which are
 * forwarded with a "Camera." prefix. Incoming OperatorChangedEvent payloads are applied only when
 * their Guid matches. Changes made before SetDataTransferDriver is called are not sent, and
 * SendCurrentState pushes every synchronized property at once.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Client
{
    internal class Operator : Entity, IOperator
    {
        private IClientSideDataTransferDriver _dataTransferDriver;

        internal Operator(Guid guid, OperatorCollection parentCollection) : base(guid, true, $"Operator {guid}")
        {
            LogLevel = LogRecordLevel.Critical;

            ParentCollection = parentCollection;

            Camera = new DynamicEntityReference(this, nameof(Camera));
            // Both the public and internal change events of the reference are re-raised here with
            // a "Camera." prefix, so the sender below can split off the sub-property.
            Camera.PropertyChanged += Camera_PropertyChanged;
            ((DynamicEntityReference)Camera).PropertyChangedInternal += Camera_PropertyChangedInternal;
        }

        /// <summary>
        /// Re-raising as "Camera.&lt;name&gt;" is what routes camera changes to the server, e.g.
        /// IsStatic arrives at the sender as "Camera.IsStatic".
        /// </summary>
        private void Camera_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChangedInternal("Camera." + e.PropertyName);
        }

        /// <summary>
        /// The subscription to this operator's own internal changes happens only here, so nothing
        /// is sent before a driver exists; each call adds both handlers again.
        /// </summary>
        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.OperatorChangedEvent += _dataTransferDriver_ChangedEvent;

            PropertyChangedInternal += Operator_PropertyChangedInternal;
        }

        /// <summary>
        /// Builds one message per change holding the Guid and only the changed property. For
        /// example, setting RegistrationString to "abc" sends {"Guid": "...", "RegistrationString":
        /// "abc"}, and Camera.IsStatic becoming true sends {"Guid": "...", "Camera": {"IsStatic":
        /// true}}.
        /// </summary>
        private void Operator_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            var json = new JObject
            {
                {
                    nameof(Guid), new JValue(Guid)
                }
            };

            JToken jToken = null;

            var properties = e.PropertyName.Split('.');

            switch (properties[0])
            {
                case nameof(Name):
                case nameof(Comment):
                case nameof(IsEnabled):
                case nameof(RegistrationString):
                case nameof(UnRegistrationString):
                    // The current value is read back by reflection from this instance; the event
                    // itself carries only the name.
                    jToken = new JValue(GetType().GetProperty(e.PropertyName)?.GetValue(this));
                    break;
                case nameof(Camera):
                    JToken value = null;
                    var cameraJson = new JObject();
                    // The sub-property follows the dot; a name not listed here leaves the Camera
                    // object empty.
                    switch (properties[1])
                    {
                        case nameof(Camera.CurrentEntity):
                        case nameof(Camera.DefaultEntity):
                        case nameof(Camera.IsStatic):
                        case nameof(Camera.ResetTimeoutMs):
                            value = new JValue(Camera.GetType().GetProperty(properties[1])?.GetValue(Camera));
                            break;
                    }

                    if (value != null)
                        cameraJson.Add(properties[1], value);

                    jToken = cameraJson;
                    break;
            }

            // A name outside both lists leaves jToken null, and the message still goes out holding
            // only the Guid.
            if (jToken != null)
                json.Add(properties[0], jToken);

            var str = json.ToString(Formatting.Indented);
            _dataTransferDriver.SendOperatorChanges(str);
        }

        /// <summary>
        /// Payloads without a Guid, or with another operator's Guid, are ignored before any
        /// property is touched.
        /// </summary>
        private void _dataTransferDriver_ChangedEvent(object sender, StateSyncEventArgs e)
        {
            var json = JObject.Parse(e.StateString);

            if (!json.ContainsKey(nameof(Guid)))
                return;

            if ((Guid)json.GetValue(nameof(Guid)) != Guid)
                return;

            CheckAndUpdateProperty(json, nameof(Name));
            CheckAndUpdateProperty(json, nameof(Comment));
            CheckAndUpdateProperty(json, nameof(IsEnabled));
            CheckAndUpdateProperty(json, nameof(RegistrationString));
            CheckAndUpdateProperty(json, nameof(UnRegistrationString));

            if (json.ContainsKey(nameof(Camera)))
            {
                // A null Camera value returns from the whole handler, so the reset event check
                // below is skipped for that payload.
                var cameraValue = json.GetValue(nameof(Camera))?.ToObject<JObject>();
                if (cameraValue == null)
                    return;

                var camera = (DynamicEntityReference)Camera;
                camera.CheckAndUpdateProperty(cameraValue, nameof(Camera.CurrentEntity));
                camera.CheckAndUpdateProperty(cameraValue, nameof(Camera.DefaultEntity));
                camera.CheckAndUpdateProperty(cameraValue, nameof(Camera.IsStatic));
                camera.CheckAndUpdateProperty(cameraValue, nameof(Camera.ResetTimeoutMs));
            }

            // Only the presence of this key matters; its value is not read.
            if (json.ContainsKey("IsCameraWasResetToDefaultEvent"))
            {
                CameraWasResetToDefaultEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises an internal change for each of the five operator properties and four camera
        /// sub-properties, giving one message per property; with no driver set, nothing is sent.
        /// </summary>
        internal void SendCurrentState()
        {
            OnPropertyChangedInternal(nameof(Name));
            OnPropertyChangedInternal(nameof(Comment));
            OnPropertyChangedInternal(nameof(IsEnabled));
            OnPropertyChangedInternal(nameof(RegistrationString));
            OnPropertyChangedInternal(nameof(UnRegistrationString));
            OnPropertyChangedInternal(nameof(Camera) + "." + nameof(Camera.CurrentEntity));
            OnPropertyChangedInternal(nameof(Camera) + "." + nameof(Camera.DefaultEntity));
            OnPropertyChangedInternal(nameof(Camera) + "." + nameof(Camera.IsStatic));
            OnPropertyChangedInternal(nameof(Camera) + "." + nameof(Camera.ResetTimeoutMs));
        }

        #region Properties

        /// <summary>
        /// Public Camera notifications are re-raised as this operator's own, with the same
        /// "Camera." prefix.
        /// </summary>
        private void Camera_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Camera) + "." + e.PropertyName);
        }

        public override string ToString()
        {
            return $"Operator \"{Name}\" ({Guid})";
        }

        public EntityCollection<IOperator> ParentCollection { get; }

        #endregion

        #region IOperator

        public IDynamicEntityReference Camera { get; }

        private string _registrationString = string.Empty;

        public string RegistrationString
        {
            get => _registrationString;
            set
            {
                // Assigning an equal string raises no change, so nothing is sent.
                if (_registrationString != value)
                {
                    _registrationString = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        private string _unRegistrationString = string.Empty;

        public string UnRegistrationString
        {
            get => _unRegistrationString;
            set
            {
                if (_unRegistrationString != value)
                {
                    _unRegistrationString = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        /// <summary>
        /// A disabled operator never matches; otherwise string.Equals compares ordinally and
        /// case-sensitively, and null matches only null.
        /// </summary>
        public bool CheckRegistrationString(string value)
        {
            if (!IsEnabled)
                return false;

            return string.Equals(RegistrationString, value);
        }

        public bool CheckUnRegistrationString(string value)
        {
            if (!IsEnabled)
                return false;

            return string.Equals(UnRegistrationString, value);
        }

        public event EventHandler CameraWasResetToDefaultEvent;

        #endregion

        #region Dispose

        /// <summary>
        /// The null check covers an operator that never received a driver.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Camera.Dispose();

                if (_dataTransferDriver != null)
                    _dataTransferDriver.OperatorChangedEvent -= _dataTransferDriver_ChangedEvent;

                CameraWasResetToDefaultEvent = null;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
