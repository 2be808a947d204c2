/*
 * Event data for a failed connection, holding the reported result as text.
 */
using System;

namespace Melbevik.Interaction {
    public class ConnectionFailEventArgs: EventArgs {
        public ConnectionFailEventArgs(string result) {
            ConnectionResult = result;
        }

        public string ConnectionResult { get; }
    }
}
