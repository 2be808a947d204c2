/*
 * Exposes a set of events on the partial Dispatcher class, each with hand-written add and remove
 * accessors that keep its subscribers as one multicast delegate in a field of its own. Every
 * accessor follows the same path. It reads the field into a local snapshot and builds a new
 * delegate from it with Delegate.Combine or Delegate.Remove. It then tries to install that
 * delegate with Interlocked.CompareExchange, going round again from the newer value if another
 * thread changed the field in between. No lock is taken, so subscribe and unsubscribe calls may
 * arrive on any thread in any order. Because delegates are immutable, a list that someone has
 * already read never changes under them.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System;

    public partial class Dispatcher
    {
        /// <summary>
        /// The LenelReaderOutput2Response handlers live in hf. Both accessors rebuild that delegate
        /// and swap it in atomically, so subscriptions made at the same time on different threads
        /// are not lost.
        /// </summary>
        public event Dispatcher.LenelReaderOutput2ResponseEventHandler LenelReaderOutput2Response
        {
            // Appends value after the handlers already present, so handlers registered earlier are
            // called first when the list is invoked.
            add
            {
                // Snapshot this pass starts from; CompareExchange checks hf against it, and the
                // while condition compares it with what came back.
                Dispatcher.LenelReaderOutput2ResponseEventHandler lenelReaderOutput2ResponseEventHandler2;
                // A plain read is enough: a stale value only makes the first CompareExchange miss,
                // which costs one more pass of the loop.
                Dispatcher.LenelReaderOutput2ResponseEventHandler lenelReaderOutput2ResponseEventHandler = hf;
                do
                {
                    lenelReaderOutput2ResponseEventHandler2 = lenelReaderOutput2ResponseEventHandler;
                    // Combine returns a new delegate and leaves the snapshot untouched. On an
                    // empty list (null) it returns value itself, and for a null value it returns
                    // the snapshot.
                    Dispatcher.LenelReaderOutput2ResponseEventHandler lenelReaderOutput2ResponseEventHandler3 = (Dispatcher.LenelReaderOutput2ResponseEventHandler)System.Delegate.Combine(lenelReaderOutput2ResponseEventHandler2, value);
                    // Writes the new list into hf only while hf still holds the snapshot, and
                    // returns whatever hf held at that moment. Example: this thread reads list A
                    // and another thread installs A+B. This call then finds A+B, writes nothing
                    // and returns A+B, and the next pass builds A+B+value from it.
                    lenelReaderOutput2ResponseEventHandler = System.Threading.Interlocked.CompareExchange(ref hf, lenelReaderOutput2ResponseEventHandler3, lenelReaderOutput2ResponseEventHandler2);
                } while (lenelReaderOutput2ResponseEventHandler != lenelReaderOutput2ResponseEventHandler2);
            }
            // Takes value out of the list with the same read, rebuild and swap loop as add.
            remove
            {
                Dispatcher.LenelReaderOutput2ResponseEventHandler lenelReaderOutput2ResponseEventHandler2;
                Dispatcher.LenelReaderOutput2ResponseEventHandler lenelReaderOutput2ResponseEventHandler = hf;
                do
                {
                    lenelReaderOutput2ResponseEventHandler2 = lenelReaderOutput2ResponseEventHandler;
                    // Remove drops the last occurrence of value. If value is not in the list, the
                    // snapshot comes back unchanged and the swap writes the same reference again,
                    // so unsubscribing an unknown handler throws nothing.
                    Dispatcher.LenelReaderOutput2ResponseEventHandler lenelReaderOutput2ResponseEventHandler3 = (Dispatcher.LenelReaderOutput2ResponseEventHandler)System.Delegate.Remove(lenelReaderOutput2ResponseEventHandler2, value);
                    lenelReaderOutput2ResponseEventHandler = System.Threading.Interlocked.CompareExchange(ref hf, lenelReaderOutput2ResponseEventHandler3, lenelReaderOutput2ResponseEventHandler2);
                } while (lenelReaderOutput2ResponseEventHandler != lenelReaderOutput2ResponseEventHandler2);
            }
        }

        /// <summary>
        /// The LenelReaderResponse handlers are held in hg, and add and remove use the same
        /// lock-free loop as the accessors above.
        /// </summary>
        public event Dispatcher.LenelReaderResponseEventHandler LenelReaderResponse
        {
            // The do loop always runs at least once; when no other thread touches hg, one pass is
            // all it takes.
            add
            {
                Dispatcher.LenelReaderResponseEventHandler lenelReaderResponseEventHandler2;
                Dispatcher.LenelReaderResponseEventHandler lenelReaderResponseEventHandler = hg;
                do
                {
                    lenelReaderResponseEventHandler2 = lenelReaderResponseEventHandler;
                    // Example: hg holds H1 and value is H2. Combine yields a new list H1, H2,
                    // while the H1 delegate itself stays as it was for anyone who already holds
                    // it.
                    Dispatcher.LenelReaderResponseEventHandler lenelReaderResponseEventHandler3 = (Dispatcher.LenelReaderResponseEventHandler)System.Delegate.Combine(lenelReaderResponseEventHandler2, value);
                    // When CompareExchange hands back the snapshot, hg now holds the combined list
                    // and the loop condition lets the loop end.
                    lenelReaderResponseEventHandler = System.Threading.Interlocked.CompareExchange(ref hg, lenelReaderResponseEventHandler3, lenelReaderResponseEventHandler2);
                } while (lenelReaderResponseEventHandler != lenelReaderResponseEventHandler2);
            }
            // A handler added twice must be removed twice before it stops being called; each
            // remove call takes out one occurrence.
            remove
            {
                Dispatcher.LenelReaderResponseEventHandler lenelReaderResponseEventHandler2;
                Dispatcher.LenelReaderResponseEventHandler lenelReaderResponseEventHandler = hg;
                do
                {
                    lenelReaderResponseEventHandler2 = lenelReaderResponseEventHandler;
                    // Example: hg holds H1, H2, H1 and value is H1; Remove takes out the final H1
                    // and leaves H1, H2.
                    Dispatcher.LenelReaderResponseEventHandler lenelReaderResponseEventHandler3 = (Dispatcher.LenelReaderResponseEventHandler)System.Delegate.Remove(lenelReaderResponseEventHandler2, value);
                    lenelReaderResponseEventHandler = System.Threading.Interlocked.CompareExchange(ref hg, lenelReaderResponseEventHandler3, lenelReaderResponseEventHandler2);
                } while (lenelReaderResponseEventHandler != lenelReaderResponseEventHandler2);
            }
        }

        /// <summary>
        /// The subscriber list lives in hh. Since no lock object is used, add and remove never
        /// block each other, but they may repeat their loop when they collide.
        /// </summary>
        public event Dispatcher.LenelRefreshNamesEventHandler LenelRefreshNames
        {
            // The same handler added twice is stored twice, and then runs twice each time the list
            // is invoked.
            add
            {
                Dispatcher.LenelRefreshNamesEventHandler lenelRefreshNamesEventHandler2;
                Dispatcher.LenelRefreshNamesEventHandler lenelRefreshNamesEventHandler = hh;
                do
                {
                    lenelRefreshNamesEventHandler2 = lenelRefreshNamesEventHandler;
                    // A null value leaves the list as it was, so the swap writes the same
                    // reference back.
                    Dispatcher.LenelRefreshNamesEventHandler lenelRefreshNamesEventHandler3 = (Dispatcher.LenelRefreshNamesEventHandler)System.Delegate.Combine(lenelRefreshNamesEventHandler2, value);
                    // If two threads add at once, one CompareExchange wins. The other gets back
                    // the winner's list and tries again from it, so both handlers end up in hh.
                    lenelRefreshNamesEventHandler = System.Threading.Interlocked.CompareExchange(ref hh, lenelRefreshNamesEventHandler3, lenelRefreshNamesEventHandler2);
                } while (lenelRefreshNamesEventHandler != lenelRefreshNamesEventHandler2);
            }
            // Removing from an empty list is harmless: Remove on a null snapshot returns null and
            // hh stays null.
            remove
            {
                Dispatcher.LenelRefreshNamesEventHandler lenelRefreshNamesEventHandler2;
                Dispatcher.LenelRefreshNamesEventHandler lenelRefreshNamesEventHandler = hh;
                do
                {
                    lenelRefreshNamesEventHandler2 = lenelRefreshNamesEventHandler;
                    // Removing the only remaining handler turns the list into null, so an emptied
                    // list is stored in the same form that Combine treats as empty.
                    Dispatcher.LenelRefreshNamesEventHandler lenelRefreshNamesEventHandler3 = (Dispatcher.LenelRefreshNamesEventHandler)System.Delegate.Remove(lenelRefreshNamesEventHandler2, value);
                    lenelRefreshNamesEventHandler = System.Threading.Interlocked.CompareExchange(ref hh, lenelRefreshNamesEventHandler3, lenelRefreshNamesEventHandler2);
                } while (lenelRefreshNamesEventHandler != lenelRefreshNamesEventHandler2);
            }
        }

        /// <summary>
        /// Backed by hi. Every change installs a fresh delegate, so a caller that has already read
        /// hi keeps the list it read even while handlers come and go.
        /// </summary>
        public event Dispatcher.LenelSecurityEventEventHandler LenelSecurityEvent
        {
            add
            {
                Dispatcher.LenelSecurityEventEventHandler lenelSecurityEventEventHandler2;
                // Starting value for the loop; later passes reuse the value CompareExchange
                // returned instead of reading hi again.
                Dispatcher.LenelSecurityEventEventHandler lenelSecurityEventEventHandler = hi;
                do
                {
                    lenelSecurityEventEventHandler2 = lenelSecurityEventEventHandler;
                    Dispatcher.LenelSecurityEventEventHandler lenelSecurityEventEventHandler3 = (Dispatcher.LenelSecurityEventEventHandler)System.Delegate.Combine(lenelSecurityEventEventHandler2, value);
                    // CompareExchange compares by reference, so the write happens only while hi
                    // still points at the very delegate taken as the snapshot.
                    lenelSecurityEventEventHandler = System.Threading.Interlocked.CompareExchange(ref hi, lenelSecurityEventEventHandler3, lenelSecurityEventEventHandler2);
                } while (lenelSecurityEventEventHandler != lenelSecurityEventEventHandler2);
            }
            // Mirrors add, with Delegate.Remove in place of Delegate.Combine.
            remove
            {
                Dispatcher.LenelSecurityEventEventHandler lenelSecurityEventEventHandler2;
                Dispatcher.LenelSecurityEventEventHandler lenelSecurityEventEventHandler = hi;
                do
                {
                    lenelSecurityEventEventHandler2 = lenelSecurityEventEventHandler;
                    // Remove matches by target and method, so a separately created delegate for
                    // the same method on the same object still removes the earlier subscription.
                    Dispatcher.LenelSecurityEventEventHandler lenelSecurityEventEventHandler3 = (Dispatcher.LenelSecurityEventEventHandler)System.Delegate.Remove(lenelSecurityEventEventHandler2, value);
                    lenelSecurityEventEventHandler = System.Threading.Interlocked.CompareExchange(ref hi, lenelSecurityEventEventHandler3, lenelSecurityEventEventHandler2);
                } while (lenelSecurityEventEventHandler != lenelSecurityEventEventHandler2);
            }
        }

        /// <summary>
        /// Keeps its handlers in hj and changes them with the same compare-and-swap loop.
        /// </summary>
        public event Dispatcher.LenelVideoEventEventHandler LenelVideoEvent
        {
            add
            {
                Dispatcher.LenelVideoEventEventHandler lenelVideoEventEventHandler2;
                Dispatcher.LenelVideoEventEventHandler lenelVideoEventEventHandler = hj;
                do
                {
                    lenelVideoEventEventHandler2 = lenelVideoEventEventHandler;
                    // The cast is needed because Combine is declared to return System.Delegate;
                    // the object it returns has the same delegate type as its arguments.
                    Dispatcher.LenelVideoEventEventHandler lenelVideoEventEventHandler3 = (Dispatcher.LenelVideoEventEventHandler)System.Delegate.Combine(lenelVideoEventEventHandler2, value);
                    // A failed swap leaves hj untouched; only the local copy moves forward to the
                    // value hj held.
                    lenelVideoEventEventHandler = System.Threading.Interlocked.CompareExchange(ref hj, lenelVideoEventEventHandler3, lenelVideoEventEventHandler2);
                } while (lenelVideoEventEventHandler != lenelVideoEventEventHandler2);
            }
            // Unsubscribing a handler that never subscribed leaves hj as it was and throws
            // nothing.
            remove
            {
                Dispatcher.LenelVideoEventEventHandler lenelVideoEventEventHandler2;
                Dispatcher.LenelVideoEventEventHandler lenelVideoEventEventHandler = hj;
                do
                {
                    lenelVideoEventEventHandler2 = lenelVideoEventEventHandler;
                    // If value is itself a list H1, H2 and hj holds H0, H1, H2, Remove takes out
                    // that run as a whole and leaves H0. To match, the run must appear in that
                    // order with its entries next to each other.
                    Dispatcher.LenelVideoEventEventHandler lenelVideoEventEventHandler3 = (Dispatcher.LenelVideoEventEventHandler)System.Delegate.Remove(lenelVideoEventEventHandler2, value);
                    lenelVideoEventEventHandler = System.Threading.Interlocked.CompareExchange(ref hj, lenelVideoEventEventHandler3, lenelVideoEventEventHandler2);
                } while (lenelVideoEventEventHandler != lenelVideoEventEventHandler2);
            }
        }

        /// <summary>
        /// The LiveCheck subscriber list is held in hk.
        /// </summary>
        public event Dispatcher.LiveCheckEventHandler LiveCheck
        {
            add
            {
                // Declared outside the loop so the while condition can still see it after the
                // body.
                Dispatcher.LiveCheckEventHandler liveCheckEventHandler2;
                Dispatcher.LiveCheckEventHandler liveCheckEventHandler = hk;
                do
                {
                    liveCheckEventHandler2 = liveCheckEventHandler;
                    // Example with an empty hk: the snapshot is null, Combine returns value, and
                    // the swap changes hk from null to value.
                    Dispatcher.LiveCheckEventHandler liveCheckEventHandler3 = (Dispatcher.LiveCheckEventHandler)System.Delegate.Combine(liveCheckEventHandler2, value);
                    liveCheckEventHandler = System.Threading.Interlocked.CompareExchange(ref hk, liveCheckEventHandler3, liveCheckEventHandler2);
                } while (liveCheckEventHandler != liveCheckEventHandler2);
            }
            // A caller that read hk before this swap may still call the removed handler once,
            // because it holds the older list.
            remove
            {
                Dispatcher.LiveCheckEventHandler liveCheckEventHandler2;
                Dispatcher.LiveCheckEventHandler liveCheckEventHandler = hk;
                do
                {
                    liveCheckEventHandler2 = liveCheckEventHandler;
                    // Example: hk holds only H1 and value is H1; Remove returns null and the swap
                    // leaves hk empty.
                    Dispatcher.LiveCheckEventHandler liveCheckEventHandler3 = (Dispatcher.LiveCheckEventHandler)System.Delegate.Remove(liveCheckEventHandler2, value);
                    liveCheckEventHandler = System.Threading.Interlocked.CompareExchange(ref hk, liveCheckEventHandler3, liveCheckEventHandler2);
                } while (liveCheckEventHandler != liveCheckEventHandler2);
            }
        }

        /// <summary>
        /// hl holds the handlers for LogBarcodeData.
        /// </summary>
        public event Dispatcher.LogBarcodeDataEventHandler LogBarcodeData
        {
            add
            {
                Dispatcher.LogBarcodeDataEventHandler logBarcodeDataEventHandler2;
                Dispatcher.LogBarcodeDataEventHandler logBarcodeDataEventHandler = hl;
                // Passes repeat for as long as other threads keep changing hl between the read and
                // the swap; each pass builds a new combined delegate.
                do
                {
                    logBarcodeDataEventHandler2 = logBarcodeDataEventHandler;
                    Dispatcher.LogBarcodeDataEventHandler logBarcodeDataEventHandler3 = (Dispatcher.LogBarcodeDataEventHandler)System.Delegate.Combine(logBarcodeDataEventHandler2, value);
                    logBarcodeDataEventHandler = System.Threading.Interlocked.CompareExchange(ref hl, logBarcodeDataEventHandler3, logBarcodeDataEventHandler2);
                } while (logBarcodeDataEventHandler != logBarcodeDataEventHandler2);
            }
            remove
            {
                Dispatcher.LogBarcodeDataEventHandler logBarcodeDataEventHandler2;
                Dispatcher.LogBarcodeDataEventHandler logBarcodeDataEventHandler = hl;
                do
                {
                    logBarcodeDataEventHandler2 = logBarcodeDataEventHandler;
                    // Remove builds a new list without value; the delegate object in the snapshot
                    // is never altered.
                    Dispatcher.LogBarcodeDataEventHandler logBarcodeDataEventHandler3 = (Dispatcher.LogBarcodeDataEventHandler)System.Delegate.Remove(logBarcodeDataEventHandler2, value);
                    logBarcodeDataEventHandler = System.Threading.Interlocked.CompareExchange(ref hl, logBarcodeDataEventHandler3, logBarcodeDataEventHandler2);
                } while (logBarcodeDataEventHandler != logBarcodeDataEventHandler2);
            }
        }

        /// <summary>
        /// hm holds this event's handlers. Contention on another event's field does not delay this
        /// one, since each event swaps only its own field.
        /// </summary>
        public event Dispatcher.LogBarcodeDataLPSEventHandler LogBarcodeDataLPS
        {
            add
            {
                Dispatcher.LogBarcodeDataLPSEventHandler logBarcodeDataLPSEventHandler2;
                Dispatcher.LogBarcodeDataLPSEventHandler logBarcodeDataLPSEventHandler = hm;
                do
                {
                    logBarcodeDataLPSEventHandler2 = logBarcodeDataLPSEventHandler;
                    // Each add allocates a new delegate whose list copies every existing handler,
                    // so the cost grows with the number of subscribers.
                    Dispatcher.LogBarcodeDataLPSEventHandler logBarcodeDataLPSEventHandler3 = (Dispatcher.LogBarcodeDataLPSEventHandler)System.Delegate.Combine(logBarcodeDataLPSEventHandler2, value);
                    logBarcodeDataLPSEventHandler = System.Threading.Interlocked.CompareExchange(ref hm, logBarcodeDataLPSEventHandler3, logBarcodeDataLPSEventHandler2);
                } while (logBarcodeDataLPSEventHandler != logBarcodeDataLPSEventHandler2);
            }
            remove
            {
                Dispatcher.LogBarcodeDataLPSEventHandler logBarcodeDataLPSEventHandler2;
                Dispatcher.LogBarcodeDataLPSEventHandler logBarcodeDataLPSEventHandler = hm;
                do
                {
                    logBarcodeDataLPSEventHandler2 = logBarcodeDataLPSEventHandler;
                    // Remaining handlers keep their order: removing H2 from H1, H2, H3 gives H1,
                    // H3.
                    Dispatcher.LogBarcodeDataLPSEventHandler logBarcodeDataLPSEventHandler3 = (Dispatcher.LogBarcodeDataLPSEventHandler)System.Delegate.Remove(logBarcodeDataLPSEventHandler2, value);
                    logBarcodeDataLPSEventHandler = System.Threading.Interlocked.CompareExchange(ref hm, logBarcodeDataLPSEventHandler3, logBarcodeDataLPSEventHandler2);
                } while (logBarcodeDataLPSEventHandler != logBarcodeDataLPSEventHandler2);
            }
        }

        /// <summary>
        /// Handlers for LogBarcodeID are stored in hn.
        /// </summary>
        public event Dispatcher.LogBarcodeIDEventHandler LogBarcodeID
        {
            add
            {
                Dispatcher.LogBarcodeIDEventHandler logBarcodeIDEventHandler2;
                Dispatcher.LogBarcodeIDEventHandler logBarcodeIDEventHandler = hn;
                do
                {
                    logBarcodeIDEventHandler2 = logBarcodeIDEventHandler;
                    Dispatcher.LogBarcodeIDEventHandler logBarcodeIDEventHandler3 = (Dispatcher.LogBarcodeIDEventHandler)System.Delegate.Combine(logBarcodeIDEventHandler2, value);
                    // A failed attempt discards the delegate Combine just built; the next pass
                    // builds another from the newer list.
                    logBarcodeIDEventHandler = System.Threading.Interlocked.CompareExchange(ref hn, logBarcodeIDEventHandler3, logBarcodeIDEventHandler2);
                } while (logBarcodeIDEventHandler != logBarcodeIDEventHandler2);
            }
            remove
            {
                Dispatcher.LogBarcodeIDEventHandler logBarcodeIDEventHandler2;
                Dispatcher.LogBarcodeIDEventHandler logBarcodeIDEventHandler = hn;
                do
                {
                    logBarcodeIDEventHandler2 = logBarcodeIDEventHandler;
                    Dispatcher.LogBarcodeIDEventHandler logBarcodeIDEventHandler3 = (Dispatcher.LogBarcodeIDEventHandler)System.Delegate.Remove(logBarcodeIDEventHandler2, value);
                    // When two threads remove different handlers at the same time, the loser
                    // retries on the winner's result, so both removals take effect.
                    logBarcodeIDEventHandler = System.Threading.Interlocked.CompareExchange(ref hn, logBarcodeIDEventHandler3, logBarcodeIDEventHandler2);
                } while (logBarcodeIDEventHandler != logBarcodeIDEventHandler2);
            }
        }

        /// <summary>
        /// The LogBarcodeOrderID subscriber list is kept in ho.
        /// </summary>
        public event Dispatcher.LogBarcodeOrderIDEventHandler LogBarcodeOrderID
        {
            add
            {
                Dispatcher.LogBarcodeOrderIDEventHandler logBarcodeOrderIDEventHandler2;
                Dispatcher.LogBarcodeOrderIDEventHandler logBarcodeOrderIDEventHandler = ho;
                do
                {
                    logBarcodeOrderIDEventHandler2 = logBarcodeOrderIDEventHandler;
                    // Example: ho holds H1 and value is H1 again; the result is H1, H1, so H1 will
                    // be called twice.
                    Dispatcher.LogBarcodeOrderIDEventHandler logBarcodeOrderIDEventHandler3 = (Dispatcher.LogBarcodeOrderIDEventHandler)System.Delegate.Combine(logBarcodeOrderIDEventHandler2, value);
                    logBarcodeOrderIDEventHandler = System.Threading.Interlocked.CompareExchange(ref ho, logBarcodeOrderIDEventHandler3, logBarcodeOrderIDEventHandler2);
                } while (logBarcodeOrderIDEventHandler != logBarcodeOrderIDEventHandler2);
            }
            remove
            {
                Dispatcher.LogBarcodeOrderIDEventHandler logBarcodeOrderIDEventHandler2;
                Dispatcher.LogBarcodeOrderIDEventHandler logBarcodeOrderIDEventHandler = ho;
                do
                {
                    logBarcodeOrderIDEventHandler2 = logBarcodeOrderIDEventHandler;
                    // Example: ho holds H1, H1; one remove of H1 leaves a single H1 still
                    // subscribed.
                    Dispatcher.LogBarcodeOrderIDEventHandler logBarcodeOrderIDEventHandler3 = (Dispatcher.LogBarcodeOrderIDEventHandler)System.Delegate.Remove(logBarcodeOrderIDEventHandler2, value);
                    logBarcodeOrderIDEventHandler = System.Threading.Interlocked.CompareExchange(ref ho, logBarcodeOrderIDEventHandler3, logBarcodeOrderIDEventHandler2);
                } while (logBarcodeOrderIDEventHandler != logBarcodeOrderIDEventHandler2);
            }
        }

        /// <summary>
        /// LogNPRRecognition subscribers are held in hp.
        /// </summary>
        public event Dispatcher.LogNPRRecognitionEventHandler LogNPRRecognition
        {
            add
            {
                Dispatcher.LogNPRRecognitionEventHandler logNPRRecognitionEventHandler2;
                Dispatcher.LogNPRRecognitionEventHandler logNPRRecognitionEventHandler = hp;
                do
                {
                    logNPRRecognitionEventHandler2 = logNPRRecognitionEventHandler;
                    // With value null and hp null, Combine returns null and the swap leaves hp
                    // empty.
                    Dispatcher.LogNPRRecognitionEventHandler logNPRRecognitionEventHandler3 = (Dispatcher.LogNPRRecognitionEventHandler)System.Delegate.Combine(logNPRRecognitionEventHandler2, value);
                    // hp is passed by reference, so comparing and writing happen as one
                    // indivisible step that no concurrent add or remove can split.
                    logNPRRecognitionEventHandler = System.Threading.Interlocked.CompareExchange(ref hp, logNPRRecognitionEventHandler3, logNPRRecognitionEventHandler2);
                } while (logNPRRecognitionEventHandler != logNPRRecognitionEventHandler2);
            }
            remove
            {
                Dispatcher.LogNPRRecognitionEventHandler logNPRRecognitionEventHandler2;
                Dispatcher.LogNPRRecognitionEventHandler logNPRRecognitionEventHandler = hp;
                do
                {
                    logNPRRecognitionEventHandler2 = logNPRRecognitionEventHandler;
                    // Remove with a null value returns the snapshot, so such a call changes
                    // nothing.
                    Dispatcher.LogNPRRecognitionEventHandler logNPRRecognitionEventHandler3 = (Dispatcher.LogNPRRecognitionEventHandler)System.Delegate.Remove(logNPRRecognitionEventHandler2, value);
                    logNPRRecognitionEventHandler = System.Threading.Interlocked.CompareExchange(ref hp, logNPRRecognitionEventHandler3, logNPRRecognitionEventHandler2);
                } while (logNPRRecognitionEventHandler != logNPRRecognitionEventHandler2);
            }
        }

        /// <summary>
        /// LPSPositionData subscribers are stored in hq.
        /// </summary>
        public event Dispatcher.LPSPositionDataEventHandler LPSPositionData
        {
            add
            {
                Dispatcher.LPSPositionDataEventHandler lpsPositionDataEventHandler2;
                Dispatcher.LPSPositionDataEventHandler lpsPositionDataEventHandler = hq;
                do
                {
                    lpsPositionDataEventHandler2 = lpsPositionDataEventHandler;
                    // Order example: adding H1, then H2, then H3 leaves hq as H1, H2, H3, which is
                    // the order in which they are called.
                    Dispatcher.LPSPositionDataEventHandler lpsPositionDataEventHandler3 = (Dispatcher.LPSPositionDataEventHandler)System.Delegate.Combine(lpsPositionDataEventHandler2, value);
                    lpsPositionDataEventHandler = System.Threading.Interlocked.CompareExchange(ref hq, lpsPositionDataEventHandler3, lpsPositionDataEventHandler2);
                } while (lpsPositionDataEventHandler != lpsPositionDataEventHandler2);
            }
            remove
            {
                Dispatcher.LPSPositionDataEventHandler lpsPositionDataEventHandler2;
                Dispatcher.LPSPositionDataEventHandler lpsPositionDataEventHandler = hq;
                do
                {
                    lpsPositionDataEventHandler2 = lpsPositionDataEventHandler;
                    Dispatcher.LPSPositionDataEventHandler lpsPositionDataEventHandler3 = (Dispatcher.LPSPositionDataEventHandler)System.Delegate.Remove(lpsPositionDataEventHandler2, value);
                    // If hq changed since the snapshot, nothing is written. The next pass then
                    // removes value from the list hq holds now, rather than from the stale copy.
                    lpsPositionDataEventHandler = System.Threading.Interlocked.CompareExchange(ref hq, lpsPositionDataEventHandler3, lpsPositionDataEventHandler2);
                } while (lpsPositionDataEventHandler != lpsPositionDataEventHandler2);
            }
        }

        /// <summary>
        /// hr holds the LPSQueryPosition handlers.
        /// </summary>
        public event Dispatcher.LPSQueryPositionEventHandler LPSQueryPosition
        {
            add
            {
                Dispatcher.LPSQueryPositionEventHandler lpsQueryPositionEventHandler2;
                Dispatcher.LPSQueryPositionEventHandler lpsQueryPositionEventHandler = hr;
                do
                {
                    lpsQueryPositionEventHandler2 = lpsQueryPositionEventHandler;
                    Dispatcher.LPSQueryPositionEventHandler lpsQueryPositionEventHandler3 = (Dispatcher.LPSQueryPositionEventHandler)System.Delegate.Combine(lpsQueryPositionEventHandler2, value);
                    // Combine never invokes any handler; it only joins invocation lists, so adding
                    // costs just the copy and the swap.
                    lpsQueryPositionEventHandler = System.Threading.Interlocked.CompareExchange(ref hr, lpsQueryPositionEventHandler3, lpsQueryPositionEventHandler2);
                } while (lpsQueryPositionEventHandler != lpsQueryPositionEventHandler2);
            }
            remove
            {
                Dispatcher.LPSQueryPositionEventHandler lpsQueryPositionEventHandler2;
                // Removal reads hr once up front; a concurrent add that lands first just sends
                // this loop around again.
                Dispatcher.LPSQueryPositionEventHandler lpsQueryPositionEventHandler = hr;
                do
                {
                    lpsQueryPositionEventHandler2 = lpsQueryPositionEventHandler;
                    Dispatcher.LPSQueryPositionEventHandler lpsQueryPositionEventHandler3 = (Dispatcher.LPSQueryPositionEventHandler)System.Delegate.Remove(lpsQueryPositionEventHandler2, value);
                    // The loop finishes once a pass finds hr unchanged since its snapshot and
                    // installs the shortened list.
                    lpsQueryPositionEventHandler = System.Threading.Interlocked.CompareExchange(ref hr, lpsQueryPositionEventHandler3, lpsQueryPositionEventHandler2);
                } while (lpsQueryPositionEventHandler != lpsQueryPositionEventHandler2);
            }
        }

        /// <summary>
        /// MediaChannelSetupInfo subscribers live in hs.
        /// </summary>
        public event Dispatcher.MediaChannelSetupInfoEventHandler MediaChannelSetupInfo
        {
            add
            {
                Dispatcher.MediaChannelSetupInfoEventHandler mediaChannelSetupInfoEventHandler2;
                Dispatcher.MediaChannelSetupInfoEventHandler mediaChannelSetupInfoEventHandler = hs;
                do
                {
                    mediaChannelSetupInfoEventHandler2 = mediaChannelSetupInfoEventHandler;
                    // Adding a combined delegate H1, H2 appends both entries: with hs holding H0,
                    // the result is H0, H1, H2.
                    Dispatcher.MediaChannelSetupInfoEventHandler mediaChannelSetupInfoEventHandler3 = (Dispatcher.MediaChannelSetupInfoEventHandler)System.Delegate.Combine(mediaChannelSetupInfoEventHandler2, value);
                    mediaChannelSetupInfoEventHandler = System.Threading.Interlocked.CompareExchange(ref hs, mediaChannelSetupInfoEventHandler3, mediaChannelSetupInfoEventHandler2);
                } while (mediaChannelSetupInfoEventHandler != mediaChannelSetupInfoEventHandler2);
            }
            remove
            {
                Dispatcher.MediaChannelSetupInfoEventHandler mediaChannelSetupInfoEventHandler2;
                Dispatcher.MediaChannelSetupInfoEventHandler mediaChannelSetupInfoEventHandler = hs;
                do
                {
                    mediaChannelSetupInfoEventHandler2 = mediaChannelSetupInfoEventHandler;
                    Dispatcher.MediaChannelSetupInfoEventHandler mediaChannelSetupInfoEventHandler3 = (Dispatcher.MediaChannelSetupInfoEventHandler)System.Delegate.Remove(mediaChannelSetupInfoEventHandler2, value);
                    // Returns the value hs held just before the attempt; that value, not a fresh
                    // read, seeds the next pass.
                    mediaChannelSetupInfoEventHandler = System.Threading.Interlocked.CompareExchange(ref hs, mediaChannelSetupInfoEventHandler3, mediaChannelSetupInfoEventHandler2);
                } while (mediaChannelSetupInfoEventHandler != mediaChannelSetupInfoEventHandler2);
            }
        }

        /// <summary>
        /// MoveToAbsolutePosition subscribers live in ht.
        /// </summary>
        public event Dispatcher.MoveToAbsolutePositionEventHandler MoveToAbsolutePosition
        {
            add
            {
                Dispatcher.MoveToAbsolutePositionEventHandler moveToAbsolutePositionEventHandler2;
                Dispatcher.MoveToAbsolutePositionEventHandler moveToAbsolutePositionEventHandler = ht;
                do
                {
                    moveToAbsolutePositionEventHandler2 = moveToAbsolutePositionEventHandler;
                    // When both sides are non-null, Combine yields a new object, so the reference
                    // in ht changes on each successful add.
                    Dispatcher.MoveToAbsolutePositionEventHandler moveToAbsolutePositionEventHandler3 = (Dispatcher.MoveToAbsolutePositionEventHandler)System.Delegate.Combine(moveToAbsolutePositionEventHandler2, value);
                    moveToAbsolutePositionEventHandler = System.Threading.Interlocked.CompareExchange(ref ht, moveToAbsolutePositionEventHandler3, moveToAbsolutePositionEventHandler2);
                } while (moveToAbsolutePositionEventHandler != moveToAbsolutePositionEventHandler2);
            }
            remove
            {
                Dispatcher.MoveToAbsolutePositionEventHandler moveToAbsolutePositionEventHandler2;
                Dispatcher.MoveToAbsolutePositionEventHandler moveToAbsolutePositionEventHandler = ht;
                do
                {
                    moveToAbsolutePositionEventHandler2 = moveToAbsolutePositionEventHandler;
                    Dispatcher.MoveToAbsolutePositionEventHandler moveToAbsolutePositionEventHandler3 = (Dispatcher.MoveToAbsolutePositionEventHandler)System.Delegate.Remove(moveToAbsolutePositionEventHandler2, value);
                    // If value is removed while another thread adds H2, both changes survive:
                    // whichever swap loses rebuilds from the winner's list.
                    moveToAbsolutePositionEventHandler = System.Threading.Interlocked.CompareExchange(ref ht, moveToAbsolutePositionEventHandler3, moveToAbsolutePositionEventHandler2);
                } while (moveToAbsolutePositionEventHandler != moveToAbsolutePositionEventHandler2);
            }
        }

        /// <summary>
        /// MoveToBySpeed subscribers live in hu.
        /// </summary>
        public event Dispatcher.MoveToBySpeedEventHandler MoveToBySpeed
        {
            add
            {
                Dispatcher.MoveToBySpeedEventHandler moveToBySpeedEventHandler2;
                Dispatcher.MoveToBySpeedEventHandler moveToBySpeedEventHandler = hu;
                do
                {
                    moveToBySpeedEventHandler2 = moveToBySpeedEventHandler;
                    // No upper limit is placed on the number of handlers. Each successful pass
                    // adds one occurrence of value, or of each entry in value if it is itself a
                    // list.
                    Dispatcher.MoveToBySpeedEventHandler moveToBySpeedEventHandler3 = (Dispatcher.MoveToBySpeedEventHandler)System.Delegate.Combine(moveToBySpeedEventHandler2, value);
                    moveToBySpeedEventHandler = System.Threading.Interlocked.CompareExchange(ref hu, moveToBySpeedEventHandler3, moveToBySpeedEventHandler2);
                } while (moveToBySpeedEventHandler != moveToBySpeedEventHandler2);
            }
            remove
            {
                Dispatcher.MoveToBySpeedEventHandler moveToBySpeedEventHandler2;
                Dispatcher.MoveToBySpeedEventHandler moveToBySpeedEventHandler = hu;
                do
                {
                    moveToBySpeedEventHandler2 = moveToBySpeedEventHandler;
                    // Example: hu holds H1, H2 and value is H3, which was never added; Remove
                    // returns the same list, and hu keeps H1, H2.
                    Dispatcher.MoveToBySpeedEventHandler moveToBySpeedEventHandler3 = (Dispatcher.MoveToBySpeedEventHandler)System.Delegate.Remove(moveToBySpeedEventHandler2, value);
                    moveToBySpeedEventHandler = System.Threading.Interlocked.CompareExchange(ref hu, moveToBySpeedEventHandler3, moveToBySpeedEventHandler2);
                } while (moveToBySpeedEventHandler != moveToBySpeedEventHandler2);
            }
        }

        /// <summary>
        /// hv holds the MoveToRelativePosition handlers.
        /// </summary>
        public event Dispatcher.MoveToRelativePositionEventHandler MoveToRelativePosition
        {
            add
            {
                Dispatcher.MoveToRelativePositionEventHandler moveToRelativePositionEventHandler2;
                Dispatcher.MoveToRelativePositionEventHandler moveToRelativePositionEventHandler = hv;
                do
                {
                    moveToRelativePositionEventHandler2 = moveToRelativePositionEventHandler;
                    Dispatcher.MoveToRelativePositionEventHandler moveToRelativePositionEventHandler3 = (Dispatcher.MoveToRelativePositionEventHandler)System.Delegate.Combine(moveToRelativePositionEventHandler2, value);
                    // Interlocked operations act as a full memory barrier, so a thread that later
                    // reads hv sees the completed combined list.
                    moveToRelativePositionEventHandler = System.Threading.Interlocked.CompareExchange(ref hv, moveToRelativePositionEventHandler3, moveToRelativePositionEventHandler2);
                } while (moveToRelativePositionEventHandler != moveToRelativePositionEventHandler2);
            }
            remove
            {
                Dispatcher.MoveToRelativePositionEventHandler moveToRelativePositionEventHandler2;
                Dispatcher.MoveToRelativePositionEventHandler moveToRelativePositionEventHandler = hv;
                do
                {
                    moveToRelativePositionEventHandler2 = moveToRelativePositionEventHandler;
                    Dispatcher.MoveToRelativePositionEventHandler moveToRelativePositionEventHandler3 = (Dispatcher.MoveToRelativePositionEventHandler)System.Delegate.Remove(moveToRelativePositionEventHandler2, value);
                    // Example: hv holds H1, H2 and value is H1; the result is H2 alone, which
                    // becomes the new contents of hv.
                    moveToRelativePositionEventHandler = System.Threading.Interlocked.CompareExchange(ref hv, moveToRelativePositionEventHandler3, moveToRelativePositionEventHandler2);
                } while (moveToRelativePositionEventHandler != moveToRelativePositionEventHandler2);
            }
        }

        /// <summary>
        /// NPRRawData subscribers are stored in hw.
        /// </summary>
        public event Dispatcher.NPRRawDataEventHandler NPRRawData
        {
            add
            {
                Dispatcher.NPRRawDataEventHandler nPRRawDataEventHandler2;
                Dispatcher.NPRRawDataEventHandler nPRRawDataEventHandler = hw;
                do
                {
                    nPRRawDataEventHandler2 = nPRRawDataEventHandler;
                    // Each retry recomputes Combine from the latest list, so the result does not
                    // bring back a handler that another thread removed in between.
                    Dispatcher.NPRRawDataEventHandler nPRRawDataEventHandler3 = (Dispatcher.NPRRawDataEventHandler)System.Delegate.Combine(nPRRawDataEventHandler2, value);
                    nPRRawDataEventHandler = System.Threading.Interlocked.CompareExchange(ref hw, nPRRawDataEventHandler3, nPRRawDataEventHandler2);
                } while (nPRRawDataEventHandler != nPRRawDataEventHandler2);
            }
            remove
            {
                Dispatcher.NPRRawDataEventHandler nPRRawDataEventHandler2;
                Dispatcher.NPRRawDataEventHandler nPRRawDataEventHandler = hw;
                do
                {
                    nPRRawDataEventHandler2 = nPRRawDataEventHandler;
                    // Two concurrent removals of the same handler each take out one occurrence. If
                    // only one occurrence existed, the second call finds nothing and changes
                    // nothing.
                    Dispatcher.NPRRawDataEventHandler nPRRawDataEventHandler3 = (Dispatcher.NPRRawDataEventHandler)System.Delegate.Remove(nPRRawDataEventHandler2, value);
                    nPRRawDataEventHandler = System.Threading.Interlocked.CompareExchange(ref hw, nPRRawDataEventHandler3, nPRRawDataEventHandler2);
                } while (nPRRawDataEventHandler != nPRRawDataEventHandler2);
            }
        }

        /// <summary>
        /// NPRRecognition subscribers are stored in hx.
        /// </summary>
        public event Dispatcher.NPRRecognitionEventHandler NPRRecognition
        {
            add
            {
                Dispatcher.NPRRecognitionEventHandler nPRRecognitionEventHandler2;
                // Read once outside the loop; the loop variable then tracks the latest value seen
                // in hx.
                Dispatcher.NPRRecognitionEventHandler nPRRecognitionEventHandler = hx;
                do
                {
                    nPRRecognitionEventHandler2 = nPRRecognitionEventHandler;
                    // Example: hx is null, and the first subscriber is H1, the second H2. The
                    // first add stores H1 itself, and the second stores the new list H1, H2.
                    Dispatcher.NPRRecognitionEventHandler nPRRecognitionEventHandler3 = (Dispatcher.NPRRecognitionEventHandler)System.Delegate.Combine(nPRRecognitionEventHandler2, value);
                    nPRRecognitionEventHandler = System.Threading.Interlocked.CompareExchange(ref hx, nPRRecognitionEventHandler3, nPRRecognitionEventHandler2);
                } while (nPRRecognitionEventHandler != nPRRecognitionEventHandler2);
            }
            remove
            {
                Dispatcher.NPRRecognitionEventHandler nPRRecognitionEventHandler2;
                Dispatcher.NPRRecognitionEventHandler nPRRecognitionEventHandler = hx;
                do
                {
                    nPRRecognitionEventHandler2 = nPRRecognitionEventHandler;
                    Dispatcher.NPRRecognitionEventHandler nPRRecognitionEventHandler3 = (Dispatcher.NPRRecognitionEventHandler)System.Delegate.Remove(nPRRecognitionEventHandler2, value);
                    // If other removals cleared hx to null in the meantime, the retry runs Remove
                    // on null, which returns null, and hx stays empty.
                    nPRRecognitionEventHandler = System.Threading.Interlocked.CompareExchange(ref hx, nPRRecognitionEventHandler3, nPRRecognitionEventHandler2);
                } while (nPRRecognitionEventHandler != nPRRecognitionEventHandler2);
            }
        }

        /// <summary>
        /// PanAuto subscribers live in hy.
        /// </summary>
        public event Dispatcher.PanAutoEventHandler PanAuto
        {
            add
            {
                Dispatcher.PanAutoEventHandler panAutoEventHandler2;
                Dispatcher.PanAutoEventHandler panAutoEventHandler = hy;
                do
                {
                    panAutoEventHandler2 = panAutoEventHandler;
                    // The cast cannot fail here, since both arguments have the PanAutoEventHandler
                    // type and Combine returns a delegate of that type.
                    Dispatcher.PanAutoEventHandler panAutoEventHandler3 = (Dispatcher.PanAutoEventHandler)System.Delegate.Combine(panAutoEventHandler2, value);
                    panAutoEventHandler = System.Threading.Interlocked.CompareExchange(ref hy, panAutoEventHandler3, panAutoEventHandler2);
                } while (panAutoEventHandler != panAutoEventHandler2);
            }
            remove
            {
                Dispatcher.PanAutoEventHandler panAutoEventHandler2;
                Dispatcher.PanAutoEventHandler panAutoEventHandler = hy;
                do
                {
                    panAutoEventHandler2 = panAutoEventHandler;
                    // Example: hy holds H1, H2, H3 and value is H2. The result H1, H3 replaces hy
                    // only if no other thread changed hy first.
                    Dispatcher.PanAutoEventHandler panAutoEventHandler3 = (Dispatcher.PanAutoEventHandler)System.Delegate.Remove(panAutoEventHandler2, value);
                    panAutoEventHandler = System.Threading.Interlocked.CompareExchange(ref hy, panAutoEventHandler3, panAutoEventHandler2);
                } while (panAutoEventHandler != panAutoEventHandler2);
            }
        }

        /// <summary>
        /// PanLeft subscribers live in hz.
        /// </summary>
        public event Dispatcher.PanLeftEventHandler PanLeft
        {
            add
            {
                Dispatcher.PanLeftEventHandler panLeftEventHandler2;
                Dispatcher.PanLeftEventHandler panLeftEventHandler = hz;
                do
                {
                    panLeftEventHandler2 = panLeftEventHandler;
                    Dispatcher.PanLeftEventHandler panLeftEventHandler3 = (Dispatcher.PanLeftEventHandler)System.Delegate.Combine(panLeftEventHandler2, value);
                    // Under heavy contention a single add may loop several times, but each miss
                    // means another thread's swap succeeded, so hz keeps moving forward.
                    panLeftEventHandler = System.Threading.Interlocked.CompareExchange(ref hz, panLeftEventHandler3, panLeftEventHandler2);
                } while (panLeftEventHandler != panLeftEventHandler2);
            }
            remove
            {
                Dispatcher.PanLeftEventHandler panLeftEventHandler2;
                Dispatcher.PanLeftEventHandler panLeftEventHandler = hz;
                do
                {
                    panLeftEventHandler2 = panLeftEventHandler;
                    // Example: hz holds H1 and value is the list H1, H1. The pair is not found as
                    // a run, so hz keeps H1.
                    Dispatcher.PanLeftEventHandler panLeftEventHandler3 = (Dispatcher.PanLeftEventHandler)System.Delegate.Remove(panLeftEventHandler2, value);
                    panLeftEventHandler = System.Threading.Interlocked.CompareExchange(ref hz, panLeftEventHandler3, panLeftEventHandler2);
                } while (panLeftEventHandler != panLeftEventHandler2);
            }
        }

        /// <summary>
        /// PanRight subscribers live in ia.
        /// </summary>
        public event Dispatcher.PanRightEventHandler PanRight
        {
            add
            {
                Dispatcher.PanRightEventHandler panRightEventHandler2;
                Dispatcher.PanRightEventHandler panRightEventHandler = ia;
                do
                {
                    panRightEventHandler2 = panRightEventHandler;
                    // Example: ia holds H1 and value is H2. If another thread installs H1, H3
                    // before the swap, the retry yields H1, H3, H2.
                    Dispatcher.PanRightEventHandler panRightEventHandler3 = (Dispatcher.PanRightEventHandler)System.Delegate.Combine(panRightEventHandler2, value);
                    panRightEventHandler = System.Threading.Interlocked.CompareExchange(ref ia, panRightEventHandler3, panRightEventHandler2);
                } while (panRightEventHandler != panRightEventHandler2);
            }
            remove
            {
                Dispatcher.PanRightEventHandler panRightEventHandler2;
                Dispatcher.PanRightEventHandler panRightEventHandler = ia;
                do
                {
                    panRightEventHandler2 = panRightEventHandler;
                    // Even after many retries, only the single occurrence found in the latest
                    // snapshot is removed.
                    Dispatcher.PanRightEventHandler panRightEventHandler3 = (Dispatcher.PanRightEventHandler)System.Delegate.Remove(panRightEventHandler2, value);
                    panRightEventHandler = System.Threading.Interlocked.CompareExchange(ref ia, panRightEventHandler3, panRightEventHandler2);
                } while (panRightEventHandler != panRightEventHandler2);
            }
        }

        /// <summary>
        /// PanStop subscribers live in ib.
        /// </summary>
        public event Dispatcher.PanStopEventHandler PanStop
        {
            add
            {
                Dispatcher.PanStopEventHandler panStopEventHandler2;
                Dispatcher.PanStopEventHandler panStopEventHandler = ib;
                do
                {
                    panStopEventHandler2 = panStopEventHandler;
                    Dispatcher.PanStopEventHandler panStopEventHandler3 = (Dispatcher.PanStopEventHandler)System.Delegate.Combine(panStopEventHandler2, value);
                    // Returns the old value of ib; a return equal to the snapshot is the signal
                    // that the new list was stored.
                    panStopEventHandler = System.Threading.Interlocked.CompareExchange(ref ib, panStopEventHandler3, panStopEventHandler2);
                } while (panStopEventHandler != panStopEventHandler2);
            }
            remove
            {
                Dispatcher.PanStopEventHandler panStopEventHandler2;
                Dispatcher.PanStopEventHandler panStopEventHandler = ib;
                do
                {
                    panStopEventHandler2 = panStopEventHandler;
                    // Once the last PanStop handler is removed, ib becomes null, and a later add
                    // starts again from that empty list.
                    Dispatcher.PanStopEventHandler panStopEventHandler3 = (Dispatcher.PanStopEventHandler)System.Delegate.Remove(panStopEventHandler2, value);
                    panStopEventHandler = System.Threading.Interlocked.CompareExchange(ref ib, panStopEventHandler3, panStopEventHandler2);
                } while (panStopEventHandler != panStopEventHandler2);
            }
        }

        /// <summary>
        /// PlazaTransaction subscribers are held in ic.
        /// </summary>
        public event Dispatcher.PlazaTransactionEventHandler PlazaTransaction
        {
            add
            {
                Dispatcher.PlazaTransactionEventHandler plazaTransactionEventHandler2;
                Dispatcher.PlazaTransactionEventHandler plazaTransactionEventHandler = ic;
                do
                {
                    plazaTransactionEventHandler2 = plazaTransactionEventHandler;
                    // Nothing here checks for duplicates, so callers that subscribe repeatedly
                    // must unsubscribe the same number of times.
                    Dispatcher.PlazaTransactionEventHandler plazaTransactionEventHandler3 = (Dispatcher.PlazaTransactionEventHandler)System.Delegate.Combine(plazaTransactionEventHandler2, value);
                    plazaTransactionEventHandler = System.Threading.Interlocked.CompareExchange(ref ic, plazaTransactionEventHandler3, plazaTransactionEventHandler2);
                } while (plazaTransactionEventHandler != plazaTransactionEventHandler2);
            }
            remove
            {
                Dispatcher.PlazaTransactionEventHandler plazaTransactionEventHandler2;
                Dispatcher.PlazaTransactionEventHandler plazaTransactionEventHandler = ic;
                do
                {
                    plazaTransactionEventHandler2 = plazaTransactionEventHandler;
                    Dispatcher.PlazaTransactionEventHandler plazaTransactionEventHandler3 = (Dispatcher.PlazaTransactionEventHandler)System.Delegate.Remove(plazaTransactionEventHandler2, value);
                    // Concurrent add and remove on ic cannot interleave inside one swap; each sees
                    // the list either before or after the other's change.
                    plazaTransactionEventHandler = System.Threading.Interlocked.CompareExchange(ref ic, plazaTransactionEventHandler3, plazaTransactionEventHandler2);
                } while (plazaTransactionEventHandler != plazaTransactionEventHandler2);
            }
        }

        /// <summary>
        /// POSData subscribers are held in id.
        /// </summary>
        public event Dispatcher.POSDataEventHandler POSData
        {
            add
            {
                Dispatcher.POSDataEventHandler pOSDataEventHandler2;
                Dispatcher.POSDataEventHandler pOSDataEventHandler = id;
                do
                {
                    pOSDataEventHandler2 = pOSDataEventHandler;
                    // Example: id holds H1, H2 and value is H3. The new list H1, H2, H3 is stored
                    // only if id still points at the H1, H2 delegate.
                    Dispatcher.POSDataEventHandler pOSDataEventHandler3 = (Dispatcher.POSDataEventHandler)System.Delegate.Combine(pOSDataEventHandler2, value);
                    pOSDataEventHandler = System.Threading.Interlocked.CompareExchange(ref id, pOSDataEventHandler3, pOSDataEventHandler2);
                } while (pOSDataEventHandler != pOSDataEventHandler2);
            }
            remove
            {
                Dispatcher.POSDataEventHandler pOSDataEventHandler2;
                Dispatcher.POSDataEventHandler pOSDataEventHandler = id;
                do
                {
                    pOSDataEventHandler2 = pOSDataEventHandler;
                    Dispatcher.POSDataEventHandler pOSDataEventHandler3 = (Dispatcher.POSDataEventHandler)System.Delegate.Remove(pOSDataEventHandler2, value);
                    // On success id holds the shortened list. On failure the returned list becomes
                    // the next snapshot, and Remove runs again on it.
                    pOSDataEventHandler = System.Threading.Interlocked.CompareExchange(ref id, pOSDataEventHandler3, pOSDataEventHandler2);
                } while (pOSDataEventHandler != pOSDataEventHandler2);
            }
        }

        /// <summary>
        /// POSDataEx subscribers are held in ie, separate from the POSData list in id, so
        /// subscribing to one does not affect the other.
        /// </summary>
        public event Dispatcher.POSDataExEventHandler POSDataEx
        {
            add
            {
                Dispatcher.POSDataExEventHandler pOSDataExEventHandler2;
                Dispatcher.POSDataExEventHandler pOSDataExEventHandler = ie;
                do
                {
                    pOSDataExEventHandler2 = pOSDataExEventHandler;
                    // Adding a null handler to ie is a no-op that still goes through one swap of
                    // the same reference.
                    Dispatcher.POSDataExEventHandler pOSDataExEventHandler3 = (Dispatcher.POSDataExEventHandler)System.Delegate.Combine(pOSDataExEventHandler2, value);
                    pOSDataExEventHandler = System.Threading.Interlocked.CompareExchange(ref ie, pOSDataExEventHandler3, pOSDataExEventHandler2);
                } while (pOSDataExEventHandler != pOSDataExEventHandler2);
            }
            remove
            {
                Dispatcher.POSDataExEventHandler pOSDataExEventHandler2;
                Dispatcher.POSDataExEventHandler pOSDataExEventHandler = ie;
                do
                {
                    pOSDataExEventHandler2 = pOSDataExEventHandler;
                    // Example: ie holds H1 and value is H2, which is absent; the list H1 comes
                    // back unchanged and ie keeps it.
                    Dispatcher.POSDataExEventHandler pOSDataExEventHandler3 = (Dispatcher.POSDataExEventHandler)System.Delegate.Remove(pOSDataExEventHandler2, value);
                    pOSDataExEventHandler = System.Threading.Interlocked.CompareExchange(ref ie, pOSDataExEventHandler3, pOSDataExEventHandler2);
                } while (pOSDataExEventHandler != pOSDataExEventHandler2);
            }
        }

        /// <summary>
        /// POSStatus subscribers are held in ig, updated by the same loop as the other events here.
        /// </summary>
        public event Dispatcher.POSStatusEventHandler POSStatus
        {
            add
            {
                Dispatcher.POSStatusEventHandler pOSStatusEventHandler2;
                Dispatcher.POSStatusEventHandler pOSStatusEventHandler = ig;
                do
                {
                    pOSStatusEventHandler2 = pOSStatusEventHandler;
                    // Each successful add leaves ig holding one more entry than before, or the
                    // same list if value was null.
                    Dispatcher.POSStatusEventHandler pOSStatusEventHandler3 = (Dispatcher.POSStatusEventHandler)System.Delegate.Combine(pOSStatusEventHandler2, value);
                    pOSStatusEventHandler = System.Threading.Interlocked.CompareExchange(ref ig, pOSStatusEventHandler3, pOSStatusEventHandler2);
                } while (pOSStatusEventHandler != pOSStatusEventHandler2);
            }
            remove
            {
                Dispatcher.POSStatusEventHandler pOSStatusEventHandler2;
                Dispatcher.POSStatusEventHandler pOSStatusEventHandler = ig;
                do
                {
                    pOSStatusEventHandler2 = pOSStatusEventHandler;
                    Dispatcher.POSStatusEventHandler pOSStatusEventHandler3 = (Dispatcher.POSStatusEventHandler)System.Delegate.Remove(pOSStatusEventHandler2, value);
                    // After the last POSStatus handler is removed, the swap stores null in ig. A
                    // later add then finds an empty list and stores its handler directly.
                    pOSStatusEventHandler = System.Threading.Interlocked.CompareExchange(ref ig, pOSStatusEventHandler3, pOSStatusEventHandler2);
                } while (pOSStatusEventHandler != pOSStatusEventHandler2);
            }
        }
    }
}
