/*
 * Outgoing message with command "binded" and the given number.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandBinded : Command
    {
        public CommandBinded(string number)
        {
            command = "binded";
            this.number = number;
        }

        public string number { get; set; }
    }
}
