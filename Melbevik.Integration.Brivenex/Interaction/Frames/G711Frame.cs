using System;
using System.Collections.ObjectModel;

namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    public class G711Frame : Frame
    {
        public G711Frame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> data)
            : base(FrameType.G711, timeGmt0, gmtOffset, id, deviceId, data)
        {
        }
    }
}
