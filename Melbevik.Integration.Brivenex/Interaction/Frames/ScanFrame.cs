using System;
using System.Collections.ObjectModel;

namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    /// <summary>
    ///     A scan; PayloadData holds its photo (JPEG), empty when the scan came without one.
    /// </summary>
    public class ScanFrame : Frame
    {
        public ScanFrame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> photo)
            : base(FrameType.Scan, timeGmt0, gmtOffset, id, deviceId, photo)
        {
        }

        public ScanFrame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId)
            : this(timeGmt0, gmtOffset, id, deviceId, Array.AsReadOnly(Array.Empty<byte>()))
        {
        }
    }
}
