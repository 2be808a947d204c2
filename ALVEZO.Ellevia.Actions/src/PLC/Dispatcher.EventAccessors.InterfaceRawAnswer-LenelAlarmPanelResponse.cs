/*
 * Supplies the add and remove accessors for a set of Dispatcher events, each keeping its
 * subscribers in its own field, which it passes by reference to two shared generic helpers.
 * Subscribing and unsubscribing take no lock: CombineHandler and RemoveHandler build a new
 * delegate from the field's current value and publish it with an atomic compare-and-exchange,
 * retrying when another thread changed the field first. Delegates are immutable, so swapping the
 * whole reference is what makes each change atomic. Every event here follows the same pattern and
 * differs only in handler type and field.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace ALVEZO.Ellevia.PLC
{
    public partial class Dispatcher
    {
        /// <summary>
        /// Each add and remove pair must pass the same field; if they pointed at different fields,
        /// a handler added through one could never be removed through the other.
        /// </summary>
        public event InterfaceRawAnswerEventHandler InterfaceRawAnswer
        {
            add { CombineHandler(ref fh, value); }
            remove { RemoveHandler(ref fh, value); }
        }

        public event InterfaceRawDataEventHandler InterfaceRawData
        {
            add { CombineHandler(ref fi, value); }
            remove { RemoveHandler(ref fi, value); }
        }

        public event IOI43ResetMainboardEventHandler IOI43ResetMainboard
        {
            add { CombineHandler(ref fj, value); }
            remove { RemoveHandler(ref fj, value); }
        }

        public event IOI43TemperatureEventHandler IOI43Temperature
        {
            add { CombineHandler(ref fk, value); }
            remove { RemoveHandler(ref fk, value); }
        }

        public event IOI43WDActivateEventHandler IOI43WDActivate
        {
            add { CombineHandler(ref fl, value); }
            remove { RemoveHandler(ref fl, value); }
        }

        public event IOI43WDDeactivateEventHandler IOI43WDDeactivate
        {
            add { CombineHandler(ref fm, value); }
            remove { RemoveHandler(ref fm, value); }
        }

        public event IOI43WDTriggerEventHandler IOI43WDTrigger
        {
            add { CombineHandler(ref fn, value); }
            remove { RemoveHandler(ref fn, value); }
        }

        public event IPCameraRawCommandEventHandler IPCameraRawCommand
        {
            add { CombineHandler(ref fo, value); }
            remove { RemoveHandler(ref fo, value); }
        }

        public event IPCamFailoverNotificationEventHandler IPCamFailoverNotification
        {
            add { CombineHandler(ref fp, value); }
            remove { RemoveHandler(ref fp, value); }
        }

        public event IPCamFailoverRestoreEventHandler IPCamFailoverRestore
        {
            add { CombineHandler(ref fq, value); }
            remove { RemoveHandler(ref fq, value); }
        }

        public event IPSwitchOperationEventHandler IPSwitchOperation
        {
            add { CombineHandler(ref fr, value); }
            remove { RemoveHandler(ref fr, value); }
        }

        public event IrisCloseEventHandler IrisClose
        {
            add { CombineHandler(ref fs, value); }
            remove { RemoveHandler(ref fs, value); }
        }

        public event IrisOpenEventHandler IrisOpen
        {
            add { CombineHandler(ref ft, value); }
            remove { RemoveHandler(ref ft, value); }
        }

        public event IrisStopEventHandler IrisStop
        {
            add { CombineHandler(ref fu, value); }
            remove { RemoveHandler(ref fu, value); }
        }

        public event KeyPressedEventHandler KeyPressed
        {
            add { CombineHandler(ref fv, value); }
            remove { RemoveHandler(ref fv, value); }
        }

        public event KeyReleasedEventHandler KeyReleased
        {
            add { CombineHandler(ref fw, value); }
            remove { RemoveHandler(ref fw, value); }
        }

        public event KillAllEventsEventHandler KillAllEvents
        {
            add { CombineHandler(ref fx, value); }
            remove { RemoveHandler(ref fx, value); }
        }

        public event KillEventEventHandler KillEvent
        {
            add { CombineHandler(ref fy, value); }
            remove { RemoveHandler(ref fy, value); }
        }

        public event KillEventByIDEventHandler KillEventByID
        {
            add { CombineHandler(ref fz, value); }
            remove { RemoveHandler(ref fz, value); }
        }

        public event LenelAccessEventEventHandler LenelAccessEvent
        {
            add { CombineHandler(ref ga, value); }
            remove { RemoveHandler(ref ga, value); }
        }

        public event LenelAlarmInputEventHandler LenelAlarmInput
        {
            add { CombineHandler(ref gb, value); }
            remove { RemoveHandler(ref gb, value); }
        }

        public event LenelAlarmInputResponseEventHandler LenelAlarmInputResponse
        {
            add { CombineHandler(ref gc, value); }
            remove { RemoveHandler(ref gc, value); }
        }

        public event LenelAlarmOutputEventHandler LenelAlarmOutput
        {
            add { CombineHandler(ref gd, value); }
            remove { RemoveHandler(ref gd, value); }
        }

        public event LenelAlarmOutputResponseEventHandler LenelAlarmOutputResponse
        {
            add { CombineHandler(ref ge, value); }
            remove { RemoveHandler(ref ge, value); }
        }

        public event LenelAlarmPanelEventHandler LenelAlarmPanel
        {
            add { CombineHandler(ref gf, value); }
            remove { RemoveHandler(ref gf, value); }
        }

        public event LenelAlarmPanelResponseEventHandler LenelAlarmPanelResponse
        {
            add { CombineHandler(ref gg, value); }
            remove { RemoveHandler(ref gg, value); }
        }

        /// <summary>
        /// Appends value to the invocation list held in field, and Delegate.Combine returns value
        /// itself when the field is null. The casts through object let a generic T reach Delegate,
        /// so T must be a delegate type or the cast throws InvalidCastException.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do
            {
                // If another thread replaced the field after it was read, CompareExchange returns
                // that newer value, which becomes current and is combined again. Example: the
                // field holds [A] and this thread adds B while another adds C first; the exchange
                // finds [A,C], so the next pass builds [A,C,B].
                previous = current;
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // Stores combined only if field still holds the same instance as previous, and
                // either way returns what field held. The loop test casts to object to force a
                // reference comparison, because delegate == compares invocation lists and could
                // match a different instance, ending the loop although nothing was stored.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            } while ((object)current != (object)previous);
        }

        /// <summary>
        /// Works like CombineHandler but unsubscribes. Delegate.Remove drops the last occurrence of
        /// value, so [A,B,A] minus A gives [A,B]. Removing the only handler yields null, and
        /// removing one that isn't subscribed returns the same list, which is stored unchanged.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do
            {
                previous = current;
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // The same compare-and-retry as in CombineHandler keeps a concurrent add from
                // being lost to a list built from a stale read.
                current = Interlocked.CompareExchange(ref field, reduced, previous);
            } while ((object)current != (object)previous);
        }
    }
}
