/*
 * Acknowledgement with command "message_ok". Its request field is a string, unlike the numeric
 * request in CommandMessage.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandMessageOk : Command
    {
        public CommandMessageOk()
        {
            command = "message_ok";
        }

        public string request { get; set; }
    }
}
