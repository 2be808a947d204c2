/*
 * Event data for one scan: the data string plus an optional message id and device id.
 */
using System;

namespace Melbevik.Common
{
    public class ScannedDataEventArgs : EventArgs
    {
        /// <summary>
        /// Data-only form: message id 0 and an empty device id.
        /// </summary>
        public ScannedDataEventArgs(string data)
        {
            Data = data;
            MessageId = 0;
            DeviceId = string.Empty;
        }

        public ScannedDataEventArgs(string data, uint messageId, string deviceId)
        {
            Data = data;
            MessageId = messageId;
            DeviceId = deviceId;
        }

        public uint MessageId { get; }

        public string DeviceId { get; }
        
        public string Data { get; }
    }
}
