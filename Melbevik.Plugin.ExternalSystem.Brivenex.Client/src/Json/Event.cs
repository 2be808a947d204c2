/*
 * Base event with a numeric id, and name and type strings that default to empty rather than null.
 */
namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Json
{
    public class Event
    {
        public int id { get; set; }
        public string name { get; set; } = string. Empty;
        public string type { get; set; } = string. Empty;
    }
}
