/*
 * Synced settings for one camera, keyed by the camera's Guid string, holding a PTZ flag, a global
 * camera number and a PTZ preposition. Setting any of them to a new value sends it to the server.
 * Incoming messages for this camera update the same three values without sending them back.
 */
using System;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public class AlvezoCameraSettings : CollectionItem
    {
        public Guid Camera { get; }
        private bool _isPtz;
        private int _cameraGlobalNum;
        private int _ptzCameraPreposition;

        public AlvezoCameraSettings(string cameraGuid, Guid parentPluginGuid) : base(cameraGuid, parentPluginGuid, "AlvezoCameraSettings")
        {
            // The key must be a Guid string, since Guid.Parse throws on anything else and such a
            // key cannot create an entry.
            Camera = Guid.Parse(cameraGuid);
        }

        protected override void ProcessPropertyChangedInternal(string propertyName, JObject jObject)
        {
            JToken jValue = null;
            // Only these three names are sent; any other name leaves the message with just the
            // identifiers.
            if (propertyName == "IsPtz" || propertyName == "CameraGlobalNum" || propertyName == "PtzCameraPreposition")
            {
                jValue = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
            }
            if (jValue != null)
                jObject.Add(propertyName, jValue);
        }

        protected override void ProcessPluginChangedInternal(JObject jObject)
        {
            // Each name is applied only if the message contains it, so one message may update any
            // subset of the three.
            CheckAndUpdateProperty(jObject, "IsPtz");
            CheckAndUpdateProperty(jObject, "CameraGlobalNum");
            CheckAndUpdateProperty(jObject, "PtzCameraPreposition");
        }
        public bool IsPtz
        {
            get { return _isPtz; }
            set
            {
                // Assigning an equal value raises nothing, so reassigning the same value sends no
                // message.
                if (!Equals(_isPtz, value))
                {
                    _isPtz = value;
                    OnPropertyChangedInternal(nameof(IsPtz));
                }
            }
        }
        public int CameraGlobalNum
        {
            get { return _cameraGlobalNum; }
            set
            {
                if (!Equals(_cameraGlobalNum, value))
                {
                    _cameraGlobalNum = value;
                    OnPropertyChangedInternal(nameof(CameraGlobalNum));
                }
            }
        }
        public int PtzCameraPreposition
        {
            get { return _ptzCameraPreposition; }
            set
            {
                if (!Equals(_ptzCameraPreposition, value))
                {
                    _ptzCameraPreposition = value;
                    OnPropertyChangedInternal(nameof(PtzCameraPreposition));
                }
            }
        }
    }
}
