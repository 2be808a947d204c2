/*
 * Outgoing message with command "set_bind". The constructor maps isAlarm to alarm and copies code,
 * request and text as given, with no null checks.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandSetBind: Command
    {
        public CommandSetBind(string code, uint request, bool isAlarm, string text)
        {
            command = "set_bind";
            this.code = code;
            alarm = isAlarm;
            this.request = request;
            this.text = text;
        }

        public string code { get; set; }
        public uint request { get; set; }
        public bool alarm { get; set; }
        public string text { get; set; }
    }
}
