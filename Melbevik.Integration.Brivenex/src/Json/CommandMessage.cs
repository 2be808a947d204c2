/*
 * Outgoing message with command "message", carrying text and an unsigned request number.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandMessage: Command
    {
        public CommandMessage(string text, uint request)
        {
            command = "message";
            this.text = text;
            this.request = request;
        }

        public string text { get; set; }
        public uint request { get; set; }
    }
}
