/*
 * Message with command "gcore" and a single boolean state.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandGCore : Command
    {
        public CommandGCore(bool state)
        {
            command = "gcore";
            this.state = state;
        }

        public bool state { get; set; }
    }
}
