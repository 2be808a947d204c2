using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class GetIsFrameStreamStartedCommand : CommandBase
    {
        public GetIsFrameStreamStartedCommand(string cameraId) : base(CommandCode.GetIsFrameStreamStarted)
        {
            CameraId = cameraId;
        }

        internal GetIsFrameStreamStartedCommand(BinaryReader reader) : this(reader.ReadString())
        {
        }

        public string CameraId { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write(CameraId);
        }
    }
}
