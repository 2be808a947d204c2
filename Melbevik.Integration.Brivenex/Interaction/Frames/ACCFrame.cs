using System;
using System.Collections.ObjectModel;

namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    public class ACCFrame : Frame
    {
        public ACCFrame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> data)
            : base(FrameType.Acc, timeGmt0, gmtOffset, id, deviceId, data)
        {
        }
    }
}
