/*
 * Builds the login reply. role is "admin" or "operator" depending on isAdmin, and binded is
 * copied. Settings, empty media_server and rsign strings, an empty buttons map and an empty events
 * menu are filled in as defaults for the caller to replace.
 */
using System.Collections.Generic;

namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandLogin : Command
    {
        public string role { get; set; }
        public bool binded { get; set; }
        public Settings settings { get; set; } = new Settings();
        public string media_server { get; set; }
        public string rsign { get; set; }
        public Dictionary<string, int> buttons { get; set; }
        public Menu events { get; set; } = new Menu();

        public CommandLogin(bool binded, bool isAdmin)
        {
            command = "login";
            this.binded = binded;

            if (isAdmin)
            {
                role = "admin";
            }
            else
            {
                role = "operator";
            }

            // Raises the state interval from the Settings default of 5000 to 60000; the ping and
            // pong values match the Settings defaults.
            settings.SEND_STATE_INTERVAL = 60000;
            settings.PING_INTERVAL = 3000;
            settings.WAIT_PONG_BEFORE_DISCONNECT = 10000;
            this.media_server = string.Empty;
            this.rsign = string.Empty;
            this.buttons = new Dictionary<string, int>();
        }
    }
}
