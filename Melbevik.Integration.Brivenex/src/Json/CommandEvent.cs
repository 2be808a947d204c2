/*
 * Shape of an event message: event id, comment, choice number, time and stamp strings, and a
 * request number.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandEvent : Command
    {
        public int id { get; set; }
        public string comment { get; set; }
        public int choice { get; set; }
        public string time { get; set; }
        public string stamp { get; set; }
        public uint request { get; set; }
    }
}
