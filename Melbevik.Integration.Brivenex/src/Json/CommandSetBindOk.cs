/*
 * Holds only a request number; no constructor sets the command.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandSetBindOk : Command
    {
        public uint request { get; set; }
    }
}
