/*
 * Event data carrying one action string, stored as given by the constructor and read-only
 * afterward.
 */
using System;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Server
{
    public class ActionEventArgs : EventArgs
    {
        public ActionEventArgs(string action)
        {
            Action = action;
        }

        public string Action { get; }
    }
}
