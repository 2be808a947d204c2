/*
 * Three interval settings with defaults of 5000, 3000 and 10000; CommandLogin raises the first to
 * 60000.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class Settings
    {
        public int SEND_STATE_INTERVAL { get; set; } = 5000;
        public int PING_INTERVAL { get; set; } = 3000;
        public int WAIT_PONG_BEFORE_DISCONNECT { get; set; } = 10000;
    }
}
