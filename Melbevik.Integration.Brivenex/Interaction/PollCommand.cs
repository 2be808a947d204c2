using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction
{
    public class PollCommand : CommandBase
    {
        public PollCommand(string clientName) : base(CommandCode.Poll)
        {
            ClientName = clientName;
        }

        internal PollCommand(BinaryReader reader) : this(reader.ReadString())
        {
        }

        public string ClientName { get; }

        protected override void Write(BinaryWriter writer)
        {
            writer.Write(ClientName);
        }
    }
}
