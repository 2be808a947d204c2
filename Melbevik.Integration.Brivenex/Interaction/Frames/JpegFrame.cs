using System;
using System.Collections.ObjectModel;

namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    public class JpegFrame : Frame
    {
        public JpegFrame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> data)
            : base(FrameType.Jpeg, timeGmt0, gmtOffset, id, deviceId, data)
        {
        }
    }
}
