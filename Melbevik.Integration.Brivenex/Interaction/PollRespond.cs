using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class PollRespond : RespondBase
    {
        public PollRespond(ResultCode result) : base(CommandCode.Poll, result)
        {
        }

        internal PollRespond(BinaryReader reader) : this((ResultCode)reader.ReadByte())
        {
        }
    }
}
