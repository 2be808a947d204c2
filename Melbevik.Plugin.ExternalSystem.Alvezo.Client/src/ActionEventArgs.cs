/*
 * Event data that carries a single action string given at construction.
 */
using System;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public class ActionEventArgs : EventArgs
    {
        public ActionEventArgs(string action) => Action = action;

        public string Action { get; }
    }
}
