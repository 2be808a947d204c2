/*
 * Message that carries only the command "disconnect".
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandDisconnect : Command
    {
        public CommandDisconnect()
        {
            command = "disconnect";
        }
    }
}
