/*
 * Fields of an incoming auth message: version, username, first_auth, battery state, signature,
 * device id and a 64-bit time zone offset.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandAuth : Command
    {
        public string version { get; set; }        
        public string username { get; set; }
        public string first_auth { get; set; }
        public Battery battery { get; set; }
        public string sign { get; set; }
        public string device_id { get; set; }
        public long time_zone_offset { get; set; }
    }
}
