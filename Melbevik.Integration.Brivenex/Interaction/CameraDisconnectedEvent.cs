using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class CameraDisconnectedEvent : CommandBase
    {
        public CameraDisconnectedEvent(string cameraId) : base(CommandCode.CameraDisconnected)
        {
            CameraId = cameraId;
        }

        internal CameraDisconnectedEvent(BinaryReader reader) : this(reader.ReadString())
        {
        }

        public string CameraId { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write(CameraId);
        }
    }
}
