/*
 * Base for every action sent through ActionDispatcher. It records the sender, an optional receiver
 * and the local time at which the action was created.
 */
using System;

namespace Melbevik.Common.Actions
{
    public abstract class Action : IAction
    {
        public object Sender { get; }
        public object Receiver { get; }
        public DateTime DateTime { get; }
        protected Action(object sender, object receiver)
        {
            Sender = sender;
            Receiver = receiver;
            DateTime = DateTime.Now;
        }

        /// <summary>
        /// Leaving Receiver null marks the action as a broadcast for the dispatcher.
        /// </summary>
        protected Action(object sender)
        {
            Sender = sender;
            Receiver = null;
            DateTime = DateTime.Now;
        }
    }
}
