/*
 * Action that carries one string of scanned data, either to one receiver or, with the second
 * constructor, broadcast to all subscribers.
 */
namespace Melbevik.Common.Actions
{
    public class ActionScannedData : Action
    {
        public ActionScannedData(object sender, object receiver, string s) : base(sender, receiver)
        {
            String = s;
        }

        public ActionScannedData(object sender, string s) : base(sender)
        {
            String = s;
        }

        public string String { get; }
    }
}
