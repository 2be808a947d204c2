using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class StopFrameStreamRespond : RespondBase
    {
        public StopFrameStreamRespond(ResultCode result) : base(CommandCode.StopFrameStream, result)
        {
        }

        internal StopFrameStreamRespond(BinaryReader reader) : this((ResultCode)reader.ReadByte())
        {
        }
    }
}
