/*
 * Client-side view of one video server entry, keyed by the string given at creation. Only Started
 * flows outward, and setting it sends its value. Connected, GType, Address, UserName and Password
 * have internal setters and are filled from incoming messages. Those messages also carry marker
 * keys that raise ConnectedEvent, DisconnectedEvent and ReconnectingEvent for the user interface.
 */
using System;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public class GServer : CollectionItem
    {
        internal GServer(string operatorGuid, Guid parentPluginGuid) : base(operatorGuid, parentPluginGuid, "GServer")
        {
            LogLevel = LogRecordLevel.Notice;
        }
        protected override void ProcessPropertyChangedInternal(string propertyName, JObject jObject)
        {
            JToken jValue = null;
            // Only Started is put in the message; a change to any other property sends the
            // identifiers alone.
            if (propertyName == "Started")
            {
                jValue = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
            }
            if (jValue != null)
                jObject.Add(propertyName, jValue);
        }

        protected override void ProcessPluginChangedInternal(JObject jObject)
        {
            // Properties are applied before the event markers below, so handlers already see the
            // values from the same message. For example, Connected is set to true before
            // ConnectedEvent fires.
            CheckAndUpdateProperty(jObject, nameof(Started));
            CheckAndUpdateProperty(jObject, nameof(Connected));
            CheckAndUpdateProperty(jObject, nameof(Address));
            CheckAndUpdateProperty(jObject, nameof(UserName));
            CheckAndUpdateProperty(jObject, nameof(Password));

            // GType is read as an integer and cast to the enum, then written straight to the field
            // with OnPropertyChanged, so like the others it is not sent back.
            if (jObject.ContainsKey(nameof(GType)))
            {
                var value = (int)jObject.GetValue(nameof(GType));
                _gType = (GType)value;
                OnPropertyChanged(nameof(GType));
            }

            // Only the presence of each marker key matters, not its value. If several are present,
            // they fire in the order reconnecting, disconnected, connected.
            if (jObject.ContainsKey("ReconnectingEvent"))
            {
                OnReconnectingEvent();
            }
            if (jObject.ContainsKey("DisconnectedEvent"))
            {
                OnDisconnectedEvent();
            }
            if (jObject.ContainsKey("ConnectedEvent"))
            {
                OnConnectedEvent();
            }
        }

        private bool _started;
        public bool Started
        {
            get { return _started; }
            set
            {
                // Only an actual change sends the new value to the server.
                if (_started != value)
                {
                    _started = value;
                    OnPropertyChangedInternal(nameof(Started));
                }
            }
        }

        private bool _connected;
        public bool Connected
        {
            get { return _connected; }
            internal set
            {
                if (_connected != value)
                {
                    _connected = value;
                    OnPropertyChangedInternal(nameof(Connected));
                }
            }
        }

        private GType _gType;
        public GType GType
        {
            get { return _gType; }
            internal set
            {
                if (_gType != value)
                {
                    _gType = value;
                    OnPropertyChangedInternal(nameof(GType));
                }
            }
        }

        private string _address = string.Empty;
        public string Address
        {
            get { return _address; }
            internal set
            {
                if (_address != value)
                {
                    _address = value;
                    OnPropertyChangedInternal(nameof(Address));
                }
            }
        }

        private string _userName = string.Empty;
        public string UserName
        {
            get { return _userName; }
            internal set
            {
                if (_userName != value)
                {
                    _userName = value;
                    OnPropertyChangedInternal(nameof(UserName));
                }
            }
        }

        private string _password = string.Empty;
        public string Password
        {
            get { return _password; }
            internal set
            {
                if (_password != value)
                {
                    _password = value;
                    OnPropertyChangedInternal(nameof(Password));
                }
            }
        }

        /// <summary>
        /// Raised when an incoming message for this server contains a ConnectedEvent key.
        /// </summary>
        public event EventHandler ConnectedEvent;
        protected void OnConnectedEvent()
        {
            ConnectedEvent?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler DisconnectedEvent;
        protected void OnDisconnectedEvent()
        {
            DisconnectedEvent?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler ReconnectingEvent;
        protected void OnReconnectingEvent()
        {
            ReconnectingEvent?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Drops all subscribers to the three connection events so the disposed entry no
                // longer keeps their handlers referenced.
                ReconnectingEvent = null;
                ConnectedEvent = null;
                DisconnectedEvent = null;
            }

            base.Dispose(disposing);
        }
    }
}
