using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class StartFrameStreamCommand : CommandBase
    {
        public StartFrameStreamCommand(string cameraId) : base(CommandCode.StartFrameStream)
        {
            CameraId = cameraId;
        }

        internal StartFrameStreamCommand(BinaryReader reader) : this(reader.ReadString())
        {
        }

        public string CameraId { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write(CameraId);
        }
    }
}
