using System.IO;
using Melbevik.Integration.Brivenex.Interaction.Frames;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class CameraFrameEvent : CommandBase
    {
        public CameraFrameEvent(string cameraId, Frame frame) : base(CommandCode.CameraFrame)
        {
            CameraId = cameraId;
            Frame = frame;
        }

        internal CameraFrameEvent(BinaryReader reader) : this(reader.ReadString(), Frame.Read(reader))
        {
        }

        public string CameraId { get; }

        public Frame Frame { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write(CameraId);
            Frame.Write(writer);
        }
    }
}
