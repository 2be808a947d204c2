using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class StartFrameStreamRespond : RespondBase
    {
        public StartFrameStreamRespond(ResultCode result) : base(CommandCode.StartFrameStream, result)
        {
        }

        internal StartFrameStreamRespond(BinaryReader reader) : this((ResultCode)reader.ReadByte())
        {
        }
    }
}
