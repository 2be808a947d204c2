/*
 * Login failure reply: it uses the same "login" command name as CommandLogin but carries an error
 * string instead of role and settings.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandLoginError : Command
    {
        public CommandLoginError(string errorStr)
        {
            command = "login";
            error = errorStr;
        }

        public string error { get; set; }
    }
}
