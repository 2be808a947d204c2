/*
 * Incoming scan message: scanned text with its type, parsed form and format, plus a request
 * number.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandScan : Command
    {
        public string text { get; set; }
        public string type { get; set; }
        public string parsed { get; set; }
        public string format { get; set; }
        public uint request { get; set; }
    }
}
