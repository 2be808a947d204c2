using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class GetIsFrameStreamStartedRespond : RespondBase
    {
        public GetIsFrameStreamStartedRespond(bool value, ResultCode result) : base(CommandCode.GetIsFrameStreamStarted, result)
        {
            Value = value;
        }

        internal GetIsFrameStreamStartedRespond(BinaryReader reader) : this(reader.ReadBoolean(), (ResultCode)reader.ReadByte())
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
