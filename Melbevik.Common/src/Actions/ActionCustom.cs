/*
 * Action that carries a 64-bit integer and a string.
 */
namespace Melbevik.Common.Actions
{
    public class ActionCustom : Action
    {
        public ActionCustom(object sender, object receiver, long int64, string s) : base(sender, receiver)
        {
            Int64 = int64;
            String = s;
        }

        public ActionCustom(object sender, long int64, string s) : base(sender)
        {
            Int64 = int64;
            String = s;
        }

        public long Int64 { get; }
        public string String { get; }

        /// <summary>
        /// Gives the text used in the dispatcher's debug log. For example, Int64 5 and String "ok"
        /// give "Int: 5 String: ok".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Int: {0} String: {1}", Int64, String);
        }
    }
}
