/*
 * Action that names a device id and a numeric id, without the login and operator fields of the
 * Brivenex actions.
 */
namespace Melbevik.Common.Actions
{
    public class ActionEventStart : Action
    {
        public ActionEventStart(object sender, object receiver, string deviceId, uint id) : base(sender, receiver)
        {
            DeviceId = deviceId;
            Id = id;
        }

        /// <summary>
        /// Broadcast variant; Receiver is null.
        /// </summary>
        public ActionEventStart(object sender, string deviceId, uint id) : base(sender)
        {
            DeviceId = deviceId;
            Id = id;
        }

        public string DeviceId { get; }
        public uint Id { get; }
    }
}
