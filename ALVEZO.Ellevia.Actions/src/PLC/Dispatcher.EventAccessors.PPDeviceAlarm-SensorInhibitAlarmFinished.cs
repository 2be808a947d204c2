/*
 * Gives the dispatcher twenty-six public events, each backed by a private delegate field that
 * holds its current invocation list. Each event has explicit add and remove accessors that change
 * that field without a lock. Every accessor reads the field, builds a new list with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange. It
 * retries until no other thread has changed the field in between. Because delegates are immutable,
 * code that reads a field and invokes that snapshot keeps a consistent list while subscriptions
 * change. The events share no state with each other, and add and remove calls on one event contend
 * only on that event's own field.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Threading;

    public partial class Dispatcher
    {
        /// <summary>
        /// Each field holds the whole invocation list of the event with the matching name, or null
        /// while nothing is subscribed. In this file they are written only by the Interlocked loops
        /// below, and each write swaps in a new delegate rather than altering the old one.
        /// </summary>
        private PPDeviceAlarmEventHandler PPDeviceAlarmEvent;
        private PPDeviceInputEventHandler PPDeviceInputEvent;
        private PPDeviceOfflineEventHandler PPDeviceOfflineEvent;
        private PPDeviceOnlineEventHandler PPDeviceOnlineEvent;
        private PPInterfaceOfflineEventHandler PPInterfaceOfflineEvent;
        private PPInterfaceOnlineEventHandler PPInterfaceOnlineEvent;
        private PPQueryInterfaceEventHandler PPQueryInterfaceEvent;
        private PPSetDeviceOutputEventHandler PPSetDeviceOutputEvent;
        private PPSubcellAlarmEventHandler PPSubcellAlarmEvent;
        private PPZoneAlarmEventHandler PPZoneAlarmEvent;
        private PrePosCallUpEventHandler PrePosCallUpEvent;
        private PrePosClearEventHandler PrePosClearEvent;
        private PrePosSaveEventHandler PrePosSaveEvent;
        private RedundantPowerFailureEventHandler RedundantPowerFailureEvent;
        private RedundantPowerOkEventHandler RedundantPowerOkEvent;
        private ResetMainboardEventHandler ResetMainboardEvent;
        private SafebagCloseEventHandler SafebagCloseEvent;
        private SafebagDataEventHandler SafebagDataEvent;
        private SafebagOpenEventHandler SafebagOpenEvent;
        private SafebagPassingOfRiskDataEventHandler SafebagPassingOfRiskDataEvent;
        private SafebagPassingOfRiskStartEventHandler SafebagPassingOfRiskStartEvent;
        private SafebagPassingOfRiskStopEventHandler SafebagPassingOfRiskStopEvent;
        private SceneStoreModificationEventHandler SceneStoreModificationEvent;
        private SensorAlarmFinishedEventHandler SensorAlarmFinishedEvent;
        private SensorAudioAlarmEventHandler SensorAudioAlarmEvent;
        /// <summary>
        /// Last of the twenty-six backing fields. Each field is paired with exactly one public
        /// event below, and no accessor touches any field but its own.
        /// </summary>
        private SensorInhibitAlarmFinishedEventHandler SensorInhibitAlarmFinishedEvent;

        /// <summary>
        /// Subscribers are stored in PPDeviceAlarmEvent. The accessor pair below is the scheme that
        /// every later event repeats, with only the delegate type and field changed.
        /// </summary>
        public event PPDeviceAlarmEventHandler PPDeviceAlarm
        {
            // Adds value without taking a lock. The loop computes a candidate list from a snapshot
            // and publishes it only if the field still holds that snapshot, so a subscription made
            // at the same moment on another thread is never overwritten.
            add
            {
                PPDeviceAlarmEventHandler handler;
                // A plain read is enough here. If it returns a stale list, the CompareExchange
                // below fails once and the loop retries with the value it actually finds.
                PPDeviceAlarmEventHandler comparand = this.PPDeviceAlarmEvent;
                do
                {
                    handler = comparand;
                    // Delegate.Combine appends value after the existing entries, so handlers run
                    // in subscription order. With no subscribers yet, handler is null and the
                    // result is value itself.
                    PPDeviceAlarmEventHandler handler3 = (PPDeviceAlarmEventHandler) Delegate.Combine(handler, value);
                    // CompareExchange stores handler3 only when the field still refers to handler.
                    // Either way it returns what the field held, and that return becomes comparand
                    // and drives the loop test.
                    comparand = Interlocked.CompareExchange<PPDeviceAlarmEventHandler>(ref this.PPDeviceAlarmEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            // Mirrors add but builds the candidate by removing value. An unsubscribe racing with a
            // subscribe on another thread therefore leaves that other change in place.
            remove
            {
                PPDeviceAlarmEventHandler handler;
                PPDeviceAlarmEventHandler comparand = this.PPDeviceAlarmEvent;
                do
                {
                    handler = comparand;
                    // Delegate.Remove drops the last occurrence of value's invocation list and
                    // returns null once nothing is left. That puts the field back into its
                    // no-subscriber state.
                    PPDeviceAlarmEventHandler handler3 = (PPDeviceAlarmEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PPDeviceAlarmEventHandler>(ref this.PPDeviceAlarmEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPDeviceInputEventHandler PPDeviceInput
        {
            add
            {
                PPDeviceInputEventHandler handler;
                PPDeviceInputEventHandler comparand = this.PPDeviceInputEvent;
                do
                {
                    handler = comparand;
                    // Traced race: the field holds [h1] and this thread builds [h1,h2]. Meanwhile
                    // another thread stores [h1,h3]. CompareExchange then finds [h1,h3] rather
                    // than [h1], writes nothing and returns [h1,h3]. The next pass builds
                    // [h1,h3,h2] and succeeds.
                    PPDeviceInputEventHandler handler3 = (PPDeviceInputEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PPDeviceInputEventHandler>(ref this.PPDeviceInputEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PPDeviceInputEventHandler handler;
                PPDeviceInputEventHandler comparand = this.PPDeviceInputEvent;
                do
                {
                    handler = comparand;
                    // If value was never subscribed, Remove returns handler unchanged.
                    // CompareExchange then stores the same reference back, and the loop ends after
                    // one pass with no effect.
                    PPDeviceInputEventHandler handler3 = (PPDeviceInputEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PPDeviceInputEventHandler>(ref this.PPDeviceInputEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPDeviceOfflineEventHandler PPDeviceOffline
        {
            add
            {
                PPDeviceOfflineEventHandler handler;
                PPDeviceOfflineEventHandler comparand = this.PPDeviceOfflineEvent;
                do
                {
                    handler = comparand;
                    // Combine does not check for duplicates. Subscribing the same handler twice
                    // leaves two entries, and it is then invoked twice each time the list is
                    // invoked.
                    PPDeviceOfflineEventHandler handler3 = (PPDeviceOfflineEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PPDeviceOfflineEventHandler>(ref this.PPDeviceOfflineEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PPDeviceOfflineEventHandler handler;
                PPDeviceOfflineEventHandler comparand = this.PPDeviceOfflineEvent;
                do
                {
                    handler = comparand;
                    // One call removes only one entry, the last match. For example, [h1,h2,h1]
                    // minus h1 gives [h1,h2], so a handler added twice must be removed twice.
                    PPDeviceOfflineEventHandler handler3 = (PPDeviceOfflineEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PPDeviceOfflineEventHandler>(ref this.PPDeviceOfflineEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPDeviceOnlineEventHandler PPDeviceOnline
        {
            add
            {
                PPDeviceOnlineEventHandler handler;
                PPDeviceOnlineEventHandler comparand = this.PPDeviceOnlineEvent;
                do
                {
                    // handler keeps the expected value for CompareExchange, while comparand is
                    // overwritten with the field's current value. That is why two locals are
                    // needed and why the next pass starts from comparand.
                    handler = comparand;
                    PPDeviceOnlineEventHandler handler3 = (PPDeviceOnlineEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PPDeviceOnlineEventHandler>(ref this.PPDeviceOnlineEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PPDeviceOnlineEventHandler handler;
                PPDeviceOnlineEventHandler comparand = this.PPDeviceOnlineEvent;
                do
                {
                    // A retry rebuilds the list from the freshly observed value instead of reusing
                    // the failed candidate. An add that slipped in between is therefore kept in
                    // the new list.
                    handler = comparand;
                    PPDeviceOnlineEventHandler handler3 = (PPDeviceOnlineEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PPDeviceOnlineEventHandler>(ref this.PPDeviceOnlineEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPInterfaceOfflineEventHandler PPInterfaceOffline
        {
            add
            {
                PPInterfaceOfflineEventHandler handler;
                PPInterfaceOfflineEventHandler comparand = this.PPInterfaceOfflineEvent;
                do
                {
                    handler = comparand;
                    // Subscribing null has no effect. Combine returns handler unchanged, the
                    // exchange stores the same reference back and the loop ends at once.
                    PPInterfaceOfflineEventHandler handler3 = (PPInterfaceOfflineEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PPInterfaceOfflineEventHandler>(ref this.PPInterfaceOfflineEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PPInterfaceOfflineEventHandler handler;
                PPInterfaceOfflineEventHandler comparand = this.PPInterfaceOfflineEvent;
                do
                {
                    handler = comparand;
                    // With no subscribers, both the field and handler are null. Remove then
                    // returns null and the field stays null, so unsubscribing from an empty event
                    // does nothing.
                    PPInterfaceOfflineEventHandler handler3 = (PPInterfaceOfflineEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PPInterfaceOfflineEventHandler>(ref this.PPInterfaceOfflineEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPInterfaceOnlineEventHandler PPInterfaceOnline
        {
            add
            {
                PPInterfaceOnlineEventHandler handler;
                PPInterfaceOnlineEventHandler comparand = this.PPInterfaceOnlineEvent;
                do
                {
                    handler = comparand;
                    PPInterfaceOnlineEventHandler handler3 = (PPInterfaceOnlineEventHandler) Delegate.Combine(handler, value);
                    // The loop test casts both sides to object to force a reference comparison.
                    // The delegate == operator compares invocation lists by value, and only
                    // reference identity matches what CompareExchange itself checked.
                    comparand = Interlocked.CompareExchange<PPInterfaceOnlineEventHandler>(ref this.PPInterfaceOnlineEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PPInterfaceOnlineEventHandler handler;
                PPInterfaceOnlineEventHandler comparand = this.PPInterfaceOnlineEvent;
                do
                {
                    handler = comparand;
                    PPInterfaceOnlineEventHandler handler3 = (PPInterfaceOnlineEventHandler) Delegate.Remove(handler, value);
                    // Removing the only subscriber yields null. After the last unsubscribe the
                    // field reads null, exactly as it did before the first subscribe.
                    comparand = Interlocked.CompareExchange<PPInterfaceOnlineEventHandler>(ref this.PPInterfaceOnlineEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPQueryInterfaceEventHandler PPQueryInterface
        {
            add
            {
                PPQueryInterfaceEventHandler handler;
                PPQueryInterfaceEventHandler comparand = this.PPQueryInterfaceEvent;
                do
                {
                    handler = comparand;
                    // Combine returns a new delegate and leaves handler untouched. A caller that
                    // copied the field before this update and is invoking that copy still sees the
                    // old list, never a half-updated one.
                    PPQueryInterfaceEventHandler handler3 = (PPQueryInterfaceEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PPQueryInterfaceEventHandler>(ref this.PPQueryInterfaceEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PPQueryInterfaceEventHandler handler;
                PPQueryInterfaceEventHandler comparand = this.PPQueryInterfaceEvent;
                do
                {
                    handler = comparand;
                    // When value is itself multicast, Remove takes it out only if its whole list
                    // appears as a contiguous run. From [a,b,c], removing [a,b] leaves [c], but
                    // removing [a,c] leaves the list unchanged.
                    PPQueryInterfaceEventHandler handler3 = (PPQueryInterfaceEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PPQueryInterfaceEventHandler>(ref this.PPQueryInterfaceEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPSetDeviceOutputEventHandler PPSetDeviceOutput
        {
            add
            {
                PPSetDeviceOutputEventHandler handler;
                PPSetDeviceOutputEventHandler comparand = this.PPSetDeviceOutputEvent;
                do
                {
                    handler = comparand;
                    // A multicast value is appended as a block after the current entries. For
                    // example, [a] combined with [b,c] gives [a,b,c].
                    PPSetDeviceOutputEventHandler handler3 = (PPSetDeviceOutputEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PPSetDeviceOutputEventHandler>(ref this.PPSetDeviceOutputEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PPSetDeviceOutputEventHandler handler;
                PPSetDeviceOutputEventHandler comparand = this.PPSetDeviceOutputEvent;
                do
                {
                    handler = comparand;
                    // Remove matches entries by delegate equality, meaning the same target object
                    // and method, not by reference. A separately created delegate for the same
                    // method on the same instance therefore removes the earlier subscription.
                    PPSetDeviceOutputEventHandler handler3 = (PPSetDeviceOutputEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PPSetDeviceOutputEventHandler>(ref this.PPSetDeviceOutputEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPSubcellAlarmEventHandler PPSubcellAlarm
        {
            add
            {
                // handler is declared outside the loop because the loop test reads it after the
                // body. It always holds the snapshot that the latest CompareExchange compared
                // against.
                PPSubcellAlarmEventHandler handler;
                PPSubcellAlarmEventHandler comparand = this.PPSubcellAlarmEvent;
                do
                {
                    handler = comparand;
                    // A failed pass discards handler3, costing one delegate allocation per retry.
                    // A pass repeats only when another thread wrote PPSubcellAlarmEvent between
                    // this thread's read and its exchange.
                    PPSubcellAlarmEventHandler handler3 = (PPSubcellAlarmEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PPSubcellAlarmEventHandler>(ref this.PPSubcellAlarmEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            // This accessor and add contend on the same field. Concurrent add and remove calls on
            // PPSubcellAlarm are ordered by the retry loop, not by a lock.
            remove
            {
                PPSubcellAlarmEventHandler handler;
                PPSubcellAlarmEventHandler comparand = this.PPSubcellAlarmEvent;
                do
                {
                    handler = comparand;
                    PPSubcellAlarmEventHandler handler3 = (PPSubcellAlarmEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PPSubcellAlarmEventHandler>(ref this.PPSubcellAlarmEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PPZoneAlarmEventHandler PPZoneAlarm
        {
            add
            {
                PPZoneAlarmEventHandler handler;
                PPZoneAlarmEventHandler comparand = this.PPZoneAlarmEvent;
                do
                {
                    handler = comparand;
                    PPZoneAlarmEventHandler handler3 = (PPZoneAlarmEventHandler) Delegate.Combine(handler, value);
                    // Interlocked.CompareExchange acts as a full memory barrier. Once it succeeds,
                    // the new list is visible to any thread that reads the field afterward.
                    comparand = Interlocked.CompareExchange<PPZoneAlarmEventHandler>(ref this.PPZoneAlarmEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PPZoneAlarmEventHandler handler;
                PPZoneAlarmEventHandler comparand = this.PPZoneAlarmEvent;
                do
                {
                    handler = comparand;
                    PPZoneAlarmEventHandler handler3 = (PPZoneAlarmEventHandler) Delegate.Remove(handler, value);
                    // The loop never blocks. A thread repeats only because some other thread's
                    // exchange on this field succeeded, so at least one caller always makes
                    // progress.
                    comparand = Interlocked.CompareExchange<PPZoneAlarmEventHandler>(ref this.PPZoneAlarmEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PrePosCallUpEventHandler PrePosCallUp
        {
            add
            {
                PrePosCallUpEventHandler handler;
                PrePosCallUpEventHandler comparand = this.PrePosCallUpEvent;
                do
                {
                    handler = comparand;
                    // The cast cannot fail. Combine returns a delegate of the same type as its
                    // operands, or null when both operands are null.
                    PrePosCallUpEventHandler handler3 = (PrePosCallUpEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PrePosCallUpEventHandler>(ref this.PrePosCallUpEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PrePosCallUpEventHandler handler;
                PrePosCallUpEventHandler comparand = this.PrePosCallUpEvent;
                do
                {
                    handler = comparand;
                    // Both accessors read and write only PrePosCallUpEvent. Nothing else in the
                    // class is locked or changed, so subscribing here never delays work on the
                    // other events.
                    PrePosCallUpEventHandler handler3 = (PrePosCallUpEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PrePosCallUpEventHandler>(ref this.PrePosCallUpEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PrePosClearEventHandler PrePosClear
        {
            add
            {
                PrePosClearEventHandler handler;
                PrePosClearEventHandler comparand = this.PrePosClearEvent;
                do
                {
                    handler = comparand;
                    // A handler added while another thread is invoking the previous list is not
                    // called in that invocation. It is called only by invocations that read the
                    // field after this exchange succeeds.
                    PrePosClearEventHandler handler3 = (PrePosClearEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PrePosClearEventHandler>(ref this.PrePosClearEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PrePosClearEventHandler handler;
                PrePosClearEventHandler comparand = this.PrePosClearEvent;
                do
                {
                    handler = comparand;
                    // Likewise, a handler removed here can still be called once more by an
                    // invocation that copied the field before this exchange succeeded.
                    PrePosClearEventHandler handler3 = (PrePosClearEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PrePosClearEventHandler>(ref this.PrePosClearEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event PrePosSaveEventHandler PrePosSave
        {
            add
            {
                PrePosSaveEventHandler handler;
                PrePosSaveEventHandler comparand = this.PrePosSaveEvent;
                do
                {
                    handler = comparand;
                    // The stored delegate keeps a reference to its target object. A subscriber
                    // registered with an instance method stays reachable through this field until
                    // it unsubscribes.
                    PrePosSaveEventHandler handler3 = (PrePosSaveEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<PrePosSaveEventHandler>(ref this.PrePosSaveEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                PrePosSaveEventHandler handler;
                PrePosSaveEventHandler comparand = this.PrePosSaveEvent;
                do
                {
                    handler = comparand;
                    // Unsubscribing drops that reference. Once the exchange succeeds, this field
                    // no longer holds the subscriber, although snapshots already copied by other
                    // threads still may.
                    PrePosSaveEventHandler handler3 = (PrePosSaveEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<PrePosSaveEventHandler>(ref this.PrePosSaveEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        /// <summary>
        /// Has its own field, RedundantPowerFailureEvent, so traffic on the RedundantPowerOk event
        /// never forces a retry here.
        /// </summary>
        public event RedundantPowerFailureEventHandler RedundantPowerFailure
        {
            add
            {
                RedundantPowerFailureEventHandler handler;
                RedundantPowerFailureEventHandler comparand = this.RedundantPowerFailureEvent;
                do
                {
                    handler = comparand;
                    RedundantPowerFailureEventHandler handler3 = (RedundantPowerFailureEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<RedundantPowerFailureEventHandler>(ref this.RedundantPowerFailureEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                RedundantPowerFailureEventHandler handler;
                RedundantPowerFailureEventHandler comparand = this.RedundantPowerFailureEvent;
                do
                {
                    handler = comparand;
                    // Remove keeps the relative order of the remaining handlers. For example,
                    // [a,b,c] minus b gives [a,c].
                    RedundantPowerFailureEventHandler handler3 = (RedundantPowerFailureEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<RedundantPowerFailureEventHandler>(ref this.RedundantPowerFailureEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event RedundantPowerOkEventHandler RedundantPowerOk
        {
            add
            {
                RedundantPowerOkEventHandler handler;
                RedundantPowerOkEventHandler comparand = this.RedundantPowerOkEvent;
                do
                {
                    handler = comparand;
                    // Combine(null, value) returns value itself. After the first subscription, the
                    // field may hold exactly the delegate instance that the caller passed in.
                    RedundantPowerOkEventHandler handler3 = (RedundantPowerOkEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<RedundantPowerOkEventHandler>(ref this.RedundantPowerOkEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                RedundantPowerOkEventHandler handler;
                RedundantPowerOkEventHandler comparand = this.RedundantPowerOkEvent;
                do
                {
                    handler = comparand;
                    // A handler added once and removed once leaves the field as the other
                    // subscriptions make it, or null if there are none.
                    RedundantPowerOkEventHandler handler3 = (RedundantPowerOkEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<RedundantPowerOkEventHandler>(ref this.RedundantPowerOkEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event ResetMainboardEventHandler ResetMainboard
        {
            add
            {
                ResetMainboardEventHandler handler;
                ResetMainboardEventHandler comparand = this.ResetMainboardEvent;
                do
                {
                    handler = comparand;
                    // The field cannot be left half-changed. The only write is the single
                    // CompareExchange, which stores either the complete new list or nothing.
                    ResetMainboardEventHandler handler3 = (ResetMainboardEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<ResetMainboardEventHandler>(ref this.ResetMainboardEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                ResetMainboardEventHandler handler;
                ResetMainboardEventHandler comparand = this.ResetMainboardEvent;
                do
                {
                    handler = comparand;
                    // The list may change any number of times between the read and the exchange.
                    // The loop continues until one pass sees no change, so the removal always
                    // applies to the latest list.
                    ResetMainboardEventHandler handler3 = (ResetMainboardEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<ResetMainboardEventHandler>(ref this.ResetMainboardEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SafebagCloseEventHandler SafebagClose
        {
            add
            {
                SafebagCloseEventHandler handler;
                SafebagCloseEventHandler comparand = this.SafebagCloseEvent;
                do
                {
                    handler = comparand;
                    // Open, close and data each have a separate field here. A subscription to
                    // SafebagClose is unaffected by adds or removes on the neighbouring safebag
                    // events.
                    SafebagCloseEventHandler handler3 = (SafebagCloseEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagCloseEventHandler>(ref this.SafebagCloseEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SafebagCloseEventHandler handler;
                SafebagCloseEventHandler comparand = this.SafebagCloseEvent;
                do
                {
                    handler = comparand;
                    // Delegate.Remove does not fail when value is null or absent. An unsubscribe
                    // without a prior subscribe therefore needs no check.
                    SafebagCloseEventHandler handler3 = (SafebagCloseEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagCloseEventHandler>(ref this.SafebagCloseEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SafebagDataEventHandler SafebagData
        {
            add
            {
                SafebagDataEventHandler handler;
                SafebagDataEventHandler comparand = this.SafebagDataEvent;
                do
                {
                    handler = comparand;
                    // No limit on subscriber count is enforced. Each successful add makes the list
                    // one entry longer, or more for a multicast value.
                    SafebagDataEventHandler handler3 = (SafebagDataEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagDataEventHandler>(ref this.SafebagDataEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SafebagDataEventHandler handler;
                SafebagDataEventHandler comparand = this.SafebagDataEvent;
                do
                {
                    handler = comparand;
                    // Removing every handler in turn ends with null in SafebagDataEvent. Any code
                    // that invokes the field must be prepared for that value.
                    SafebagDataEventHandler handler3 = (SafebagDataEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagDataEventHandler>(ref this.SafebagDataEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SafebagOpenEventHandler SafebagOpen
        {
            add
            {
                SafebagOpenEventHandler handler;
                SafebagOpenEventHandler comparand = this.SafebagOpenEvent;
                do
                {
                    handler = comparand;
                    // The loop exits when comparand is the very reference handler was. That means
                    // the field held this pass's snapshot, so handler3 was stored.
                    SafebagOpenEventHandler handler3 = (SafebagOpenEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagOpenEventHandler>(ref this.SafebagOpenEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SafebagOpenEventHandler handler;
                SafebagOpenEventHandler comparand = this.SafebagOpenEvent;
                do
                {
                    handler = comparand;
                    // handler3 may be the same reference as handler when nothing matched. The
                    // exchange then rewrites an identical value and still ends the loop.
                    SafebagOpenEventHandler handler3 = (SafebagOpenEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagOpenEventHandler>(ref this.SafebagOpenEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SafebagPassingOfRiskDataEventHandler SafebagPassingOfRiskData
        {
            add
            {
                SafebagPassingOfRiskDataEventHandler handler;
                SafebagPassingOfRiskDataEventHandler comparand = this.SafebagPassingOfRiskDataEvent;
                do
                {
                    handler = comparand;
                    // The data, start and stop events that follow each keep their own field and
                    // retry loop. Subscribing to one does not subscribe to the others.
                    SafebagPassingOfRiskDataEventHandler handler3 = (SafebagPassingOfRiskDataEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagPassingOfRiskDataEventHandler>(ref this.SafebagPassingOfRiskDataEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SafebagPassingOfRiskDataEventHandler handler;
                SafebagPassingOfRiskDataEventHandler comparand = this.SafebagPassingOfRiskDataEvent;
                do
                {
                    handler = comparand;
                    // Null is a valid result here and marks SafebagPassingOfRiskData as having no
                    // subscribers.
                    SafebagPassingOfRiskDataEventHandler handler3 = (SafebagPassingOfRiskDataEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagPassingOfRiskDataEventHandler>(ref this.SafebagPassingOfRiskDataEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SafebagPassingOfRiskStartEventHandler SafebagPassingOfRiskStart
        {
            add
            {
                SafebagPassingOfRiskStartEventHandler handler;
                SafebagPassingOfRiskStartEventHandler comparand = this.SafebagPassingOfRiskStartEvent;
                do
                {
                    handler = comparand;
                    // If one object subscribes to both the start and stop events, each field holds
                    // its own reference to that object, and each subscription must be removed
                    // separately.
                    SafebagPassingOfRiskStartEventHandler handler3 = (SafebagPassingOfRiskStartEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagPassingOfRiskStartEventHandler>(ref this.SafebagPassingOfRiskStartEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SafebagPassingOfRiskStartEventHandler handler;
                SafebagPassingOfRiskStartEventHandler comparand = this.SafebagPassingOfRiskStartEvent;
                do
                {
                    handler = comparand;
                    // The field keeps its reference to the subscriber until this exchange
                    // succeeds, so an object that never unsubscribes stays reachable through
                    // SafebagPassingOfRiskStartEvent.
                    SafebagPassingOfRiskStartEventHandler handler3 = (SafebagPassingOfRiskStartEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagPassingOfRiskStartEventHandler>(ref this.SafebagPassingOfRiskStartEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SafebagPassingOfRiskStopEventHandler SafebagPassingOfRiskStop
        {
            add
            {
                SafebagPassingOfRiskStopEventHandler handler;
                SafebagPassingOfRiskStopEventHandler comparand = this.SafebagPassingOfRiskStopEvent;
                do
                {
                    handler = comparand;
                    // No lock is held while Combine runs. A handler that subscribes to this event
                    // from inside its own invocation completes without waiting on anything.
                    SafebagPassingOfRiskStopEventHandler handler3 = (SafebagPassingOfRiskStopEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagPassingOfRiskStopEventHandler>(ref this.SafebagPassingOfRiskStopEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SafebagPassingOfRiskStopEventHandler handler;
                SafebagPassingOfRiskStopEventHandler comparand = this.SafebagPassingOfRiskStopEvent;
                do
                {
                    handler = comparand;
                    // Unsubscribing from inside a running invocation has the same effect: the
                    // current invocation finishes over its copied list, and the change applies
                    // from the next read of the field.
                    SafebagPassingOfRiskStopEventHandler handler3 = (SafebagPassingOfRiskStopEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SafebagPassingOfRiskStopEventHandler>(ref this.SafebagPassingOfRiskStopEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SceneStoreModificationEventHandler SceneStoreModification
        {
            add
            {
                SceneStoreModificationEventHandler handler;
                SceneStoreModificationEventHandler comparand = this.SceneStoreModificationEvent;
                do
                {
                    handler = comparand;
                    // The generic CompareExchange overload works on any reference type. It takes
                    // the field by reference, so the swap targets SceneStoreModificationEvent
                    // itself, not a local copy.
                    SceneStoreModificationEventHandler handler3 = (SceneStoreModificationEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SceneStoreModificationEventHandler>(ref this.SceneStoreModificationEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SceneStoreModificationEventHandler handler;
                SceneStoreModificationEventHandler comparand = this.SceneStoreModificationEvent;
                do
                {
                    handler = comparand;
                    // handler3 is recomputed from handler on every pass. A candidate built on a
                    // list that has since changed is never published.
                    SceneStoreModificationEventHandler handler3 = (SceneStoreModificationEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SceneStoreModificationEventHandler>(ref this.SceneStoreModificationEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SensorAlarmFinishedEventHandler SensorAlarmFinished
        {
            add
            {
                SensorAlarmFinishedEventHandler handler;
                SensorAlarmFinishedEventHandler comparand = this.SensorAlarmFinishedEvent;
                do
                {
                    handler = comparand;
                    // Subscription order decides call order. A handler added first to
                    // SensorAlarmFinished is first in the list as long as it is not removed and
                    // added again.
                    SensorAlarmFinishedEventHandler handler3 = (SensorAlarmFinishedEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SensorAlarmFinishedEventHandler>(ref this.SensorAlarmFinishedEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SensorAlarmFinishedEventHandler handler;
                SensorAlarmFinishedEventHandler comparand = this.SensorAlarmFinishedEvent;
                do
                {
                    handler = comparand;
                    // Removing and then re-adding a handler moves it to the end of the list,
                    // because Combine always appends.
                    SensorAlarmFinishedEventHandler handler3 = (SensorAlarmFinishedEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SensorAlarmFinishedEventHandler>(ref this.SensorAlarmFinishedEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        public event SensorAudioAlarmEventHandler SensorAudioAlarm
        {
            add
            {
                SensorAudioAlarmEventHandler handler;
                SensorAudioAlarmEventHandler comparand = this.SensorAudioAlarmEvent;
                do
                {
                    handler = comparand;
                    // Combine leaves value unchanged as well, so the delegate the caller holds can
                    // still be used later to unsubscribe with -=.
                    SensorAudioAlarmEventHandler handler3 = (SensorAudioAlarmEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SensorAudioAlarmEventHandler>(ref this.SensorAudioAlarmEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SensorAudioAlarmEventHandler handler;
                SensorAudioAlarmEventHandler comparand = this.SensorAudioAlarmEvent;
                do
                {
                    handler = comparand;
                    // Unsubscribing needs a delegate equal to the one that was added. A different
                    // method or target matches nothing and leaves SensorAudioAlarmEvent as it was.
                    SensorAudioAlarmEventHandler handler3 = (SensorAudioAlarmEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SensorAudioAlarmEventHandler>(ref this.SensorAudioAlarmEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }

        /// <summary>
        /// Because this event has explicit accessors, even code inside Dispatcher cannot raise
        /// SensorInhibitAlarmFinished by the event's name. It must read and invoke
        /// SensorInhibitAlarmFinishedEvent.
        /// </summary>
        public event SensorInhibitAlarmFinishedEventHandler SensorInhibitAlarmFinished
        {
            add
            {
                SensorInhibitAlarmFinishedEventHandler handler;
                SensorInhibitAlarmFinishedEventHandler comparand = this.SensorInhibitAlarmFinishedEvent;
                do
                {
                    handler = comparand;
                    // Combining with a null field yields value alone. So the first subscriber to
                    // SensorInhibitAlarmFinished turns the field from null into a single-entry
                    // list.
                    SensorInhibitAlarmFinishedEventHandler handler3 = (SensorInhibitAlarmFinishedEventHandler) Delegate.Combine(handler, value);
                    comparand = Interlocked.CompareExchange<SensorInhibitAlarmFinishedEventHandler>(ref this.SensorInhibitAlarmFinishedEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
            remove
            {
                SensorInhibitAlarmFinishedEventHandler handler;
                SensorInhibitAlarmFinishedEventHandler comparand = this.SensorInhibitAlarmFinishedEvent;
                do
                {
                    handler = comparand;
                    // After this pass succeeds, a later read of SensorInhibitAlarmFinishedEvent no
                    // longer contains value's entries, unless value had been added more than once.
                    SensorInhibitAlarmFinishedEventHandler handler3 = (SensorInhibitAlarmFinishedEventHandler) Delegate.Remove(handler, value);
                    comparand = Interlocked.CompareExchange<SensorInhibitAlarmFinishedEventHandler>(ref this.SensorInhibitAlarmFinishedEvent, handler3, handler);
                }
                while ((object) comparand != (object) handler);
            }
        }
    }
}
