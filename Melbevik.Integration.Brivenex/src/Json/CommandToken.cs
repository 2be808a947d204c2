/*
 * Challenge message with command "token" and a random string, such as one from
 * GenerateRandomString.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandToken : Command
    {
        public CommandToken(string random)
        {
            command = "token";
            this.random = random;
        }

        public string random { get; set; }
    }
}
