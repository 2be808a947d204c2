/*
 * Same shape as a scan acknowledgement; neither constructor in the chain sets command.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandEventOk : CommandScanOk
    {
        public CommandEventOk(uint request) : base(request)
        {
        }
    }
}
