/*
 * Tracks one remote video endpoint: its client name, device id, and camera-connected and
 * stream-started flags. Each setter stores a new value and calls OnPropertyChangedInternal only
 * when the value differs from the current one. ProcessPluginChangedInternal reads the same four
 * properties back from a JObject through the inherited CheckAndUpdateProperty. RemoteEndPoint is
 * parsed once in the constructor and cannot be changed afterwards.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Serializing.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class VideoServerEndpointData : CollectionItem
    {
        private string _clientName = string.Empty;
        private bool _isStreamStarted;
        private bool _isCameraConnected;
        private string _deviceId = string.Empty;

        public VideoServerEndpointData(string remoteEndPoint, Guid parentPluginGuid) : base(remoteEndPoint,
            parentPluginGuid, nameof(VideoServerEndpointData))
        {
            RemoteEndPoint = IPEndPoint.Parse(remoteEndPoint);
        }

        public string ClientName
        {
            get => _clientName;
            // The inequality guard means that assigning the same value again raises no
            // notification; string comparison is by value. The other three setters follow the same
            // pattern.
            set
            {
                if (_clientName != value)
                {
                    _clientName = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        public bool IsStreamStarted
        {
            get => _isStreamStarted;
            set
            {
                if (_isStreamStarted != value)
                {
                    _isStreamStarted = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        public bool IsCameraConnected
        {
            get => _isCameraConnected;
            set
            {
                if (_isCameraConnected != value)
                {
                    _isCameraConnected = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        public string DeviceId
        {
            get => _deviceId;
            set
            {
                if (_deviceId != value)
                {
                    _deviceId = value;
                    OnPropertyChangedInternal();
                }
            }
        }

        /// <summary>
        /// This value is never passed to CheckAndUpdateProperty, so it always keeps the address
        /// parsed at construction.
        /// </summary>
        public IPEndPoint RemoteEndPoint { get; }

        protected override void ProcessPluginChangedInternal(JObject jObject)
        {
            // All four notifying properties are checked in turn, so one JObject can update any
            // subset of them.
            CheckAndUpdateProperty(jObject, nameof(DeviceId));
            CheckAndUpdateProperty(jObject, nameof(IsCameraConnected));
            CheckAndUpdateProperty(jObject, nameof(IsStreamStarted));
            CheckAndUpdateProperty(jObject, nameof(ClientName));
        }

        protected override void ProcessPropertyChangedInternal(string propertyName, JObject jObject)
        {
        }
    }
}
