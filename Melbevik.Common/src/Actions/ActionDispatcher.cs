/*
 * Delivers actions asynchronously. DispatchAction puts each action on a concurrent queue and
 * signals a wait handle, and one background thread, started in the constructor, takes them off one
 * at a time and passes each to the handlers subscribed for its exact type. Subscribe and
 * Unsubscribe edit a handler table under a lock, and ProcessMessage works on a copy of it, so
 * handlers run on the dispatcher thread rather than the caller's. Dispose cancels the thread,
 * waits for it to signal that it has left its loop, and only then releases the wait handles.
 */
using Flekosoft.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace Melbevik.Common.Actions
{
    public class ActionDispatcher : ErrorNotifyDisposableBase
    {
        /// <summary>
        /// Shared process-wide dispatcher; the public constructor still allows separate instances,
        /// each with its own thread.
        /// </summary>
        public static ActionDispatcher Instance { get; } = new ActionDispatcher();

        private readonly Thread _handleThread;
        private readonly ConcurrentQueue<IAction> _actions = new ConcurrentQueue<IAction>();
        /// <summary>
        /// Manual-reset event that stays signalled while the queue may hold work; the thread resets
        /// it only after it has drained the queue.
        /// </summary>
        private readonly EventWaitHandle _queueWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Set by the thread as its last step, so Dispose can block until the loop has ended.
        /// </summary>
        private readonly EventWaitHandle _threadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

        /// <summary>
        /// Maps each handler to the action types it accepts; a handler appears at most once as a
        /// key.
        /// </summary>
        private readonly Dictionary<IActionHandler, List<ActionType>> _handlers = new Dictionary<IActionHandler, List<ActionType>>();
        private readonly object _handlersSyncObject = new object();

        public ActionDispatcher() : base("Action dispatcher")
        {
            // A background thread, so a dispatcher that is never disposed does not keep the
            // process alive.
            _handleThread = new Thread(HandleThread) { IsBackground = true };
            _handleThread.Start(_cancellationTokenSource.Token);
        }

        protected virtual void HandleThread(object o)
        {
            var token = (CancellationToken)o;

            while (true)
            {
                try
                {
                    if (_queueWaitHandle.SafeWaitHandle.IsClosed)
                    {
                        continue;
                    }

                    // Waits at most 100 ms, so cancellation is noticed within about that time even
                    // when no actions arrive.
                    if (_queueWaitHandle.WaitOne(100))
                    {
                        if (_actions.TryDequeue(out IAction action))
                        {
                            ProcessMessage(action);
                        }

                        if (_actions.IsEmpty)
                        {
                            if (!_queueWaitHandle.SafeWaitHandle.IsClosed)
                            {
                                // Resetting and then re-checking the queue covers an action
                                // enqueued between the IsEmpty check and Reset; without the
                                // re-check its Set would be erased and the action would wait for
                                // the next dispatch.
                                _queueWaitHandle.Reset();
                                if (!_actions.IsEmpty)
                                {
                                    _queueWaitHandle.Set();
                                }
                            }
                            else
                            {
                                if (!_queueWaitHandle.SafeWaitHandle.IsClosed)
                                {
                                    _queueWaitHandle.Set();
                                }
                            }
                        }
                    }

                    // Checked on every pass, including passes that processed an action, so actions
                    // still queued at cancellation are not delivered.
                    token.ThrowIfCancellationRequested();
                }
                catch (OperationCanceledException) { break; }
                catch (ThreadAbortException) { break; }
                catch (Exception ex)
                {
                    // Any other exception, including one thrown by a handler, is reported, and the
                    // loop continues with the next action.
                    OnErrorEvent(ex);
                }
            }
            _threadFinishedWaitHandle.Set();
        }

        public void DispatchAction(IAction action)
        {
            // The action is enqueued before the event is set, so the woken thread finds it.
            _actions.Enqueue(action);
            if (!_queueWaitHandle.SafeWaitHandle.IsClosed)
            {
                _queueWaitHandle?.Set();
            }
        }

        private void ProcessMessage(IAction action)
        {
            Dictionary<IActionHandler, List<ActionType>> handlers;

            lock (_handlersSyncObject)
            {
                // Copying the table under the lock lets handlers subscribe or unsubscribe, even
                // from inside HandleAction, without altering the dictionary being enumerated.
                handlers = new Dictionary<IActionHandler, List<ActionType>>(_handlers);
            }

            foreach (var handler in handlers)
            {
                bool actionTypeFound = false;
                var actionType = action.GetType();

                foreach (var subscribedType in handler.Value)
                {
                    // Exact type comparison: a subscription to a base type does not match derived
                    // action types.
                    if (subscribedType.Type == actionType)
                    {
                        actionTypeFound = true;
                        break;
                    }
                }

                if (actionTypeFound)
                {
                    // A null receiver sends the action to every handler subscribed to its type.
                    // Otherwise only the subscribed handler that Equals the receiver gets it, and
                    // a receiver not subscribed for that type gets nothing.
                    if (action.Receiver == null)
                    {
                        // broadcast
                        handler.Key.HandleAction(action);
                        AppendDebugLogMessage($"{this}: Broadcast action dispatched: {action} Sender: {action.Sender} Receiver: {handler.Key}");
                    }
                    else if (handler.Key.Equals(action.Receiver))
                    {
                        // direct receiver
                        handler.Key.HandleAction(action);
                        AppendDebugLogMessage($"{this}: Direct action dispatched: {action} Sender: {action.Sender} Receiver: {handler.Key}");
                    }
                }
            }
        }

        public void Subscribe(IActionHandler handler)
        {
            // Defaults to all six types in ActionType.List.
            Subscribe(handler, ActionType.List);
        }

        public void Subscribe(IActionHandler handler, ReadOnlyCollection<ActionType> subscribeList)
        {
            lock (_handlersSyncObject)
            {
                if (!_handlers.ContainsKey(handler))
                {
                    _handlers.Add(handler, new List<ActionType>(subscribeList));
                }
                else
                {
                    // A second Subscribe for the same handler replaces its type list rather than
                    // merging with it.
                    _handlers[handler] = new List<ActionType>(subscribeList);
                }

                string actions = $"{this}: Handler registred: {handler} Actions: ";

                foreach (var action in subscribeList)
                {
                    actions += action.Name + " ";
                }

                AppendDebugLogMessage(actions);
            }
        }

        public void Unsubscribe(IActionHandler handler)
        {
            lock (_handlersSyncObject)
            {
                if (_handlers.ContainsKey(handler))
                {
                    _handlers.Remove(handler);
                    AppendDebugLogMessage($"{this}: Handler removed: {handler}");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (_handlersSyncObject)
                {
                    _handlers.Clear();
                }

                // Cancel first, then wait for the thread, so the wait handles it uses are disposed
                // only after it has stopped.
                if (_handleThread != null && _handleThread.IsAlive)
                {
                    _cancellationTokenSource.Cancel();
                    _threadFinishedWaitHandle.WaitOne();
                }

                _cancellationTokenSource.Dispose();
                _threadFinishedWaitHandle?.Dispose();
                _queueWaitHandle?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
