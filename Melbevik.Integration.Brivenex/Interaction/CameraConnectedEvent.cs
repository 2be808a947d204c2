using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class CameraConnectedEvent : CommandBase
    {
        public CameraConnectedEvent(string cameraId) : base(CommandCode.CameraConnected)
        {
            CameraId = cameraId;
        }

        internal CameraConnectedEvent(BinaryReader reader) : this(reader.ReadString())
        {
        }

        public string CameraId { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write(CameraId);
        }
    }
}
