using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class StopFrameStreamCommand : CommandBase
    {
        public StopFrameStreamCommand() : base(CommandCode.StopFrameStream)
        {
        }

        internal StopFrameStreamCommand(BinaryReader reader) : this()
        {
        }
    }
}
