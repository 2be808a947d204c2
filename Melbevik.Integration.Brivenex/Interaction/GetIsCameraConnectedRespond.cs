using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class GetIsCameraConnectedRespond : RespondBase
    {
        public GetIsCameraConnectedRespond(bool value, ResultCode result) : base(CommandCode.GetIsCameraConnected, result)
        {
            Value = value;
        }

        internal GetIsCameraConnectedRespond(BinaryReader reader) : this(reader.ReadBoolean(), (ResultCode)reader.ReadByte())
        {
        }

        public bool Value { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write(Value);
            base.Write(writer);
        }
    }
}
