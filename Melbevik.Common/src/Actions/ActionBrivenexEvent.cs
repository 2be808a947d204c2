/*
 * Concrete device action that carries a type, a name and a value as strings, on top of the device
 * fields of ActionBrivenex. It is one of the six types listed in ActionType.List.
 */
using System;

namespace Melbevik.Common.Actions
{
    public class ActionBrivenexEvent : ActionBrivenex
    {
        public string Type { get; }
        public string Name { get; }
        public string Value { get; }

        public ActionBrivenexEvent(object sender, object receiver, string deviceId, string sourceLogin, Guid @operator, uint id, string type, string name, string value) : base(sender, receiver, deviceId, sourceLogin, @operator, id)
        {
            Type = type;
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Same fields as the addressed form, but it is broadcast to every subscriber of this type.
        /// </summary>
        public ActionBrivenexEvent(object sender, string deviceId, string sourceLogin, Guid @operator, uint id, string type, string name, string value) : base(sender, deviceId, sourceLogin, @operator, id)
        {
            Type = type;
            Name = name;
            Value = value;
        }
    }
}
