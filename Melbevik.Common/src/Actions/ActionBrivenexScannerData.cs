/*
 * Device action that carries a single string payload, exposed as String, alongside the device id,
 * login, operator and id inherited from ActionBrivenex.
 */
using System;

namespace Melbevik.Common.Actions
{
    public class ActionBrivenexScannerData : ActionBrivenex
    {
        public ActionBrivenexScannerData(object sender, object receiver, string deviceId, string sourceLogin, Guid @operator, uint id, string s) : base(sender, receiver, deviceId, sourceLogin, @operator, id)
        {
            String = s;
        }

        /// <summary>
        /// Broadcast variant with a null receiver.
        /// </summary>
        public ActionBrivenexScannerData(object sender, string deviceId, string sourceLogin, Guid @operator, uint id, string s) : base(sender, deviceId, sourceLogin, @operator, id)
        {
            String = s;
        }

        public string String { get; }
    }
}
