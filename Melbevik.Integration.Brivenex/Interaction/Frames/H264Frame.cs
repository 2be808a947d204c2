using System;
using System.Collections.ObjectModel;
using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    public class H264Frame : Frame
    {
        public H264Frame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> data, bool isKeyFrame)
            : base(FrameType.H264, timeGmt0, gmtOffset, id, deviceId, data)
        {
            IsKeyFrame = isKeyFrame;
        }

        public bool IsKeyFrame { get; }

        protected override void WriteData(BinaryWriter writer)
        {
            base.WriteData(writer);
            writer.Write(IsKeyFrame);
        }
    }
}
