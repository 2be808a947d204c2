/*
 * Action that wraps a single string, sent either to one receiver or broadcast.
 */
namespace Melbevik.Common.Actions
{
    public class ActionString : Action
    {
        public ActionString(object sender, object receiver, string s) : base(sender, receiver)
        {
            String = s;
        }

        public ActionString(object sender, string s) : base(sender)
        {
            String = s;
        }
        public string String { get; }

        /// <summary>
        /// Used in dispatcher log lines; a null String yields "String: ".
        /// </summary>
        public override string ToString()
        {
            return "String: " + String;
        }
    }
}
