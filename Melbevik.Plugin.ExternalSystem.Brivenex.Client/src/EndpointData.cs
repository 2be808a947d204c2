/*
 * Holds the state of one connected device, keyed by its device id, and translates between its
 * properties and JObject messages. Each setter raises the internal change notification only when
 * the value differs. ProcessPropertyChangedInternal writes only SaveRawFrames into an outgoing
 * JObject. ProcessPluginChangedInternal applies incoming values, and handles IpAddress separately
 * by parsing its string form and raising the ordinary PropertyChanged. Most setters are internal,
 * so outside the assembly only SaveRawFrames, Username, DeviceId, GmtOffsetMs and IpAddress can be
 * assigned.
 */
using Melbevik.Plugin.ExternalSystem.Brivenex;
using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class EndpointData : CollectionItem
    {
        private string _deviceId;
        private IPAddress _ipAddress;
        private long _gmtOffsetMs;
        private bool _isConnected;
        private int _videoFrameRate;
        private int _audioFrameRate;
        private MediaPacketType _audioCodec;
        private MediaPacketType _videoCodec;
        private DateTime _frameGmt0Time;
        private bool _saveRawFrames;
        private string _username = String.Empty;

        /// <summary>
        /// The device id is passed to the base as the item key and is also kept as the initial
        /// DeviceId.
        /// </summary>
        internal EndpointData(string deviceId, Guid parentPluginGuid) : base(deviceId, parentPluginGuid, "EndpointData")
        {
            _deviceId = deviceId;
        }

        public int VideoFrameRate
        {
            get => _videoFrameRate;
            internal set
            {
                if(_videoFrameRate != value)
                {
                    _videoFrameRate = value;
                    OnPropertyChangedInternal(nameof(VideoFrameRate));
                }
            }
        }
        public int AudioFrameRate
        {
            get => _audioFrameRate;
            internal set
            {
                if(_audioFrameRate != value)
                {
                    _audioFrameRate = value;
                    OnPropertyChangedInternal(nameof(AudioFrameRate));
                }
            }
        }

        public bool SaveRawFrames
        {
            get => _saveRawFrames;
            set
            {
                if(_saveRawFrames != value)
                {
                    _saveRawFrames = value;
                    OnPropertyChangedInternal(nameof(SaveRawFrames));
                }
            }
        }

        public DateTime FrameGmt0Time
        {
            get => _frameGmt0Time;
            internal set
            {
                if(_frameGmt0Time != value)
                {
                    _frameGmt0Time = value;
                    OnPropertyChangedInternal(nameof(FrameGmt0Time));
                }
            }
        }

        public MediaPacketType AudioCodec
        {
            get => _audioCodec;
            internal set
            {
                // The static Equals handles either side being null and uses the type's own
                // equality, so assigning an equal codec raises no notification.
                if(!Equals(_audioCodec, value))
                {
                    _audioCodec = value;
                    OnPropertyChangedInternal(nameof(AudioCodec));
                }
            }
        }

        public MediaPacketType VideoCodec
        {
            get => _videoCodec;
            internal set
            {
                if(!Equals(_videoCodec, value))
                {
                    _videoCodec = value;
                    OnPropertyChangedInternal(nameof(VideoCodec));
                }
            }
        }

        public string Username
        {
            get => _username;
            set
            {
                if(_username != value)
                {
                    _username = value;
                    OnPropertyChangedInternal(nameof(Username));
                }
            }
        }

        public string DeviceId
        {
            get => _deviceId;
            set
            {
                if(_deviceId != value)
                {
                    _deviceId = value;
                    OnPropertyChangedInternal(nameof(DeviceId));
                }
            }
        }

        public long GmtOffsetMs
        {
            get => _gmtOffsetMs;
            set
            {
                if(_gmtOffsetMs != value)
                {
                    _gmtOffsetMs = value;
                    OnPropertyChangedInternal(nameof(GmtOffsetMs));
                    // GmtOffset is computed from GmtOffsetMs, so both names are announced. For
                    // example, 3600000 ms gives a GmtOffset of 01:00:00.
                    OnPropertyChangedInternal(nameof(GmtOffset));
                }
            }
        }

        public TimeSpan GmtOffset
        {
            get
            {
                return TimeSpan.FromMilliseconds(GmtOffsetMs);
            }
        }

        public IPAddress IpAddress
        {
            get => _ipAddress;
            set
            {
                // IPAddress compares addresses in Equals, so assigning a new instance that holds
                // the same address raises nothing.
                if(!Equals(_ipAddress, value))
                {
                    _ipAddress = value;
                    OnPropertyChangedInternal(nameof(IpAddress));
                }
            }
        }

        public bool IsConnected
        {
            get => _isConnected;
            internal set
            {
                if(_isConnected != value)
                {
                    _isConnected = value;
                    OnPropertyChangedInternal(nameof(IsConnected));
                }
            }
        }

        protected override void ProcessPropertyChangedInternal(string propertyName, JObject jObject)
        {
            JToken jToken = null;

            if(propertyName == nameof(SaveRawFrames))
            {
                // Only SaveRawFrames is forwarded. Its current value is read back by reflection
                // and wrapped in a JValue, and any other property name leaves jObject untouched.
                jToken = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
            }

            if(jToken != null)
            {
                jObject.Add(propertyName, jToken);
            }
        }

        protected override void ProcessPluginChangedInternal(JObject jObject)
        {
            CheckAndUpdateProperty(jObject, "VideoFrameRate");
            CheckAndUpdateProperty(jObject, "AudioFrameRate");
            CheckAndUpdateProperty(jObject, "SaveRawFrames");
            CheckAndUpdateProperty(jObject, "FrameGmt0Time");
            CheckAndUpdateProperty(jObject, "AudioCodec");
            CheckAndUpdateProperty(jObject, "VideoCodec");
            CheckAndUpdateProperty(jObject, "Username");
            CheckAndUpdateProperty(jObject, "GmtOffsetMs");
            CheckAndUpdateProperty(jObject, "IsConnected");

            // IpAddress is not in the list above and is handled here from its string form. A null
            // value returns without any change, and IPAddress.Parse throws FormatException for
            // text that is not a valid address.
            if (jObject.ContainsKey("IpAddress"))
            {
                string ipString = (string)jObject.GetValue("IpAddress");
                if (ipString == null) return;

                _ipAddress = IPAddress.Parse(ipString);
                // The field is written directly, so the setter's internal notification is skipped
                // and PropertyChanged fires even when the address is unchanged.
                base.OnPropertyChanged(nameof(IpAddress));
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
