/*
 * Event data that wraps one state string, which cannot change after construction.
 */
using System;

namespace Melbevik.Interaction {
    public class StateSyncEventArgs : EventArgs {
        public StateSyncEventArgs(string stateString) {
            StateString = stateString;
        }

        public string StateString { get; }
    }
}
