/*
 * Holds per-camera Alvezo settings (PTZ flag, global number, preposition) keyed by the camera's
 * Guid, and persists them through an XML serializer registered at construction. The constructor
 * builds a Data/AlvezoIntegration/Cameras folder path under the executable's folder, or under the
 * temp folder when run by a test runner. Registering the serializer immediately loads any saved
 * values. Each property setter logs the change and raises a property-changed notification only
 * when the value actually differs.
 */
using System;
using System.Diagnostics;
using System.IO;
using Flekosoft.Common;
using Flekosoft.Common.Serialization;
using Melbevik.Common.Interfaces;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Server
{
    public class AlvezoCameraSettings : PropertyChangedErrorNotifyDisposableBase
    {
        private bool _isPtz;
        private int _camGlobalNum;
        private int _ptzCamPreposition;

        public AlvezoCameraSettings(ICamera camera) : base(string.Format("Alvezo camera settings of {0}", camera))
        {
            Camera = camera.Guid;

            // The folder of the running process's main module is the base; for example "/srv/app"
            // becomes "/srv/app/Data/AlvezoIntegration/Cameras/" after the steps below.
            var path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);

            // meybe we are test
            if (path.ToLower().Contains("test") || path.ToLower().Contains("dotnet")) // resharper or dotnet core test runner
            {
                path = Path.GetTempPath();
            }

            // Ensures exactly one separator before "Data", whether or not the base path already
            // ends with one.
            if (path[path.Length - 1] != Path.DirectorySeparatorChar)
            {
                path += Path.DirectorySeparatorChar;
            }

            path = path + "Data" + Path.DirectorySeparatorChar + "AlvezoIntegration" + Path.DirectorySeparatorChar + "Cameras" + Path.DirectorySeparatorChar;

            // Camera must be assigned before this, since the serializer names its file after the
            // Guid and loads that file inside its own constructor.
            Serializers.Add(
                new AlvezoCameraSettingsSerializerXml(this, path));
        }

        public Guid Camera { get; set; }

        /// <summary>
        /// Is Alvezo camera is ptz or not
        /// </summary>
        public bool IsPtz
        {
            get { return _isPtz; }
            set
            {
                if (!Equals(_isPtz, value))
                {
                    // Logging comes before the assignment so the message can still show the old
                    // value; the two setters below follow the same pattern.
                    AppendDebugLogMessage($"{this}.{nameof(IsPtz)} was changed from {_isPtz} to {value}");
                    _isPtz = value;
                    OnPropertyChanged(nameof(IsPtz));
                }
            }
        }

        /// <summary>
        /// Alvezo camera global number
        /// </summary>
        public int CameraGlobalNum
        {
            get { return _camGlobalNum; }
            set
            {
                if (!Equals(_camGlobalNum, value))
                {
                    AppendDebugLogMessage($"{this}.{nameof(CameraGlobalNum)} was changed from {_camGlobalNum} to {value}");
                    _camGlobalNum = value;
                    OnPropertyChanged(nameof(CameraGlobalNum));
                }
            }
        }

        /// <summary>
        /// Ptz camera preposition
        /// </summary>
        public int PtzCameraPreposition
        {
            get { return _ptzCamPreposition; }
            set
            {
                if (!Equals(_ptzCamPreposition, value))
                {
                    AppendDebugLogMessage($"{this}.{nameof(PtzCameraPreposition)} was changed from {_ptzCamPreposition} to {value}");
                    _ptzCamPreposition = value;
                    OnPropertyChanged(nameof(PtzCameraPreposition));
                }
            }
        }
    }
}
