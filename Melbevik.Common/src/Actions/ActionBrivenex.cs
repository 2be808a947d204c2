/*
 * Abstract action base that adds a device id, a source login, an operator GUID and a numeric id to
 * the sender, receiver and timestamp kept by Action.
 */
using System;

namespace Melbevik.Common.Actions
{
    public abstract class ActionBrivenex : Action
    {
        public string DeviceId { get; }
        public string SourceLogin { get; }
        public Guid Operator { get; }
        public uint Id { get; }

        protected ActionBrivenex(object sender, object receiver, string deviceId, string sourceLogin, Guid @operator, uint id) : base(sender, receiver)
        {
            DeviceId = deviceId;
            SourceLogin = sourceLogin;
            Operator = @operator;
            Id = id;
        }

        /// <summary>
        /// Broadcast form: no receiver is passed, so Receiver stays null and every subscriber to
        /// the concrete type gets the action.
        /// </summary>
        protected ActionBrivenex(object sender, string deviceId, string sourceLogin, Guid @operator, uint id) : base(sender)
        {
            DeviceId = deviceId;
            SourceLogin = sourceLogin;
            Operator = @operator;
            Id = id;
        }
    }
}
