/*
 * Minimal contract the dispatcher needs: a sender, a receiver (null for broadcast) and the
 * creation time.
 */
using System;

namespace Melbevik.Common.Actions
{
    public interface IAction
    {
        object Sender { get; }
        object Receiver { get; }
        DateTime DateTime { get; }
    }
}
