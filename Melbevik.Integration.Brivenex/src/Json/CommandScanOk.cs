/*
 * Acknowledgement that carries a request number; the constructor does not set command.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandScanOk : Command
    {
        public CommandScanOk(uint request)
        {
            this.request = request;
        }

        public uint request { get; set; }
    }
}
