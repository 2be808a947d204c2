/*
 * Error message with a logs text field; no constructor sets its command.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandError : Command
    {
        public string logs { get; set; }
    }
}
