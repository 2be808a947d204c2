/*
 * Carries the device identifier raised with camera connect and disconnect notifications.
 */
using System;

namespace Melbevik.Integration.Brivenex.VideoClient
{
    public class CameraEventArgs : EventArgs
    {
        public CameraEventArgs(string deviceId)
        {
            DeviceId = deviceId;
        }

        public string DeviceId { get; }
    }
}
