using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class GetIsCameraConnectedCommand : CommandBase
    {
        public GetIsCameraConnectedCommand(string cameraId) : base(CommandCode.GetIsCameraConnected)
        {
            CameraId = cameraId;
        }

        internal GetIsCameraConnectedCommand(BinaryReader reader) : this(reader.ReadString())
        {
        }

        public string CameraId { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write(CameraId);
        }
    }
}
