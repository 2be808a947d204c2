/*
 * Exposes twenty-six public events on the Dispatcher partial class, each with explicit add and
 * remove accessors that keep one delegate per event in its own instance field, from mj through ni.
 * Every accessor uses the same lock-free pattern: read the field, build a new delegate with
 * Delegate.Combine or Delegate.Remove, and publish it with Interlocked.CompareExchange, retrying
 * if the field has changed in the meantime. Delegates are immutable, so a subscriber list is never
 * edited in place; each change swaps in a whole new instance. No accessor here raises an event;
 * they only manage which handlers the stored delegates hold.
 */
using System;

namespace ALVEZO.Ellevia.PLC
{
	public partial class Dispatcher
	{
		/// <summary>
		/// ViewerCleared keeps its handlers as one delegate in mj. The add and remove accessors
		/// below are the only code here that writes mj, and both write it only through
		/// CompareExchange, which stores a value only if mj still holds the delegate the accessor
		/// started from.
		/// </summary>
		public event Dispatcher.ViewerClearedEventHandler ViewerCleared
		{
			// Each += appends: with mj holding [A], adding B leaves [A, B], and the handlers then
			// run in that order. Adding the same handler twice stores it twice.
			add
			{
				// The field is read once, here. Later passes take their starting value from what
				// CompareExchange returns rather than reading mj again.
				Dispatcher.ViewerClearedEventHandler viewerClearedEventHandler = this.mj;
				Dispatcher.ViewerClearedEventHandler viewerClearedEventHandler2;
				// The loop ends once CompareExchange hands back the snapshot it was given, which
				// is what it returns when its write took place; any other result means another
				// thread changed mj first.
				do
				{
					// Keeps the delegate this pass builds on, so CompareExchange can check that mj
					// has not moved since.
					viewerClearedEventHandler2 = viewerClearedEventHandler;
					// Combine returns a new delegate and leaves the snapshot untouched. If mj is
					// still null it returns value itself, and if value is null it returns the
					// snapshot, so += null changes nothing. The cast is needed because Combine is
					// typed as Delegate.
					Dispatcher.ViewerClearedEventHandler value2 = (Dispatcher.ViewerClearedEventHandler)Delegate.Combine(viewerClearedEventHandler2, value);
					// Stores value2 only if mj still holds the snapshot, and in either case
					// returns what mj held. Trace: two threads adding B and C both read [A]; the
					// first swaps in [A, B]; the second gets [A, B] back, loops, combines to [A,
					// B, C] and swaps that in.
					viewerClearedEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerClearedEventHandler>(ref this.mj, value2, viewerClearedEventHandler2);
				}
				while (viewerClearedEventHandler != viewerClearedEventHandler2);
			}
			// Removing a handler that is not subscribed leaves mj as it was, and the loop still
			// ends after one pass.
			remove
			{
				Dispatcher.ViewerClearedEventHandler viewerClearedEventHandler = this.mj;
				Dispatcher.ViewerClearedEventHandler viewerClearedEventHandler2;
				do
				{
					viewerClearedEventHandler2 = viewerClearedEventHandler;
					// Remove takes out the last occurrence of value's invocation list: from [A, B,
					// A], -= A leaves [A, B]. When the last handler goes, the result is null, so
					// mj is left null.
					Dispatcher.ViewerClearedEventHandler value2 = (Dispatcher.ViewerClearedEventHandler)Delegate.Remove(viewerClearedEventHandler2, value);
					// If the swap fails, the returned list becomes the new snapshot and Remove
					// runs again on it, so a handler that another thread added in the meantime
					// stays in.
					viewerClearedEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerClearedEventHandler>(ref this.mj, value2, viewerClearedEventHandler2);
				}
				while (viewerClearedEventHandler != viewerClearedEventHandler2);
			}
		}

		/// <summary>
		/// ViewerClearScene keeps its handlers in mk. Because the accessors are written out, code
		/// inside Dispatcher cannot call ViewerClearScene itself like a delegate; only the delegate
		/// in mk can be invoked.
		/// </summary>
		public event Dispatcher.ViewerClearSceneEventHandler ViewerClearScene
		{
			add
			{
				Dispatcher.ViewerClearSceneEventHandler viewerClearSceneEventHandler = this.mk;
				Dispatcher.ViewerClearSceneEventHandler viewerClearSceneEventHandler2;
				do
				{
					viewerClearSceneEventHandler2 = viewerClearSceneEventHandler;
					Dispatcher.ViewerClearSceneEventHandler value2 = (Dispatcher.ViewerClearSceneEventHandler)Delegate.Combine(viewerClearSceneEventHandler2, value);
					// The ref argument lets CompareExchange read and write mk itself rather than a
					// copy, which is what makes the check and the store one indivisible step.
					viewerClearSceneEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerClearSceneEventHandler>(ref this.mk, value2, viewerClearSceneEventHandler2);
				}
				while (viewerClearSceneEventHandler != viewerClearSceneEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerClearSceneEventHandler viewerClearSceneEventHandler = this.mk;
				Dispatcher.ViewerClearSceneEventHandler viewerClearSceneEventHandler2;
				do
				{
					viewerClearSceneEventHandler2 = viewerClearSceneEventHandler;
					Dispatcher.ViewerClearSceneEventHandler value2 = (Dispatcher.ViewerClearSceneEventHandler)Delegate.Remove(viewerClearSceneEventHandler2, value);
					viewerClearSceneEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerClearSceneEventHandler>(ref this.mk, value2, viewerClearSceneEventHandler2);
				}
				while (viewerClearSceneEventHandler != viewerClearSceneEventHandler2);
			}
		}

		/// <summary>
		/// Handlers for ViewerClearTextOutput live in ml. Subscribing a delegate that is itself
		/// multicast appends its whole list: adding [B, C] to [A] gives [A, B, C].
		/// </summary>
		public event Dispatcher.ViewerClearTextOutputEventHandler ViewerClearTextOutput
		{
			add
			{
				Dispatcher.ViewerClearTextOutputEventHandler viewerClearTextOutputEventHandler = this.ml;
				Dispatcher.ViewerClearTextOutputEventHandler viewerClearTextOutputEventHandler2;
				do
				{
					viewerClearTextOutputEventHandler2 = viewerClearTextOutputEventHandler;
					Dispatcher.ViewerClearTextOutputEventHandler value2 = (Dispatcher.ViewerClearTextOutputEventHandler)Delegate.Combine(viewerClearTextOutputEventHandler2, value);
					viewerClearTextOutputEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerClearTextOutputEventHandler>(ref this.ml, value2, viewerClearTextOutputEventHandler2);
				}
				while (viewerClearTextOutputEventHandler != viewerClearTextOutputEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerClearTextOutputEventHandler viewerClearTextOutputEventHandler = this.ml;
				Dispatcher.ViewerClearTextOutputEventHandler viewerClearTextOutputEventHandler2;
				do
				{
					viewerClearTextOutputEventHandler2 = viewerClearTextOutputEventHandler;
					// A multicast value only matches a contiguous run in the same order: from [A,
					// B, C], removing [B, C] leaves [A], while removing [C, B] leaves the list as
					// it was.
					Dispatcher.ViewerClearTextOutputEventHandler value2 = (Dispatcher.ViewerClearTextOutputEventHandler)Delegate.Remove(viewerClearTextOutputEventHandler2, value);
					viewerClearTextOutputEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerClearTextOutputEventHandler>(ref this.ml, value2, viewerClearTextOutputEventHandler2);
				}
				while (viewerClearTextOutputEventHandler != viewerClearTextOutputEventHandler2);
			}
		}

		/// <summary>
		/// ViewerConnect stores its handlers in mm. Each Dispatcher instance has its own field, so
		/// subscribing on one instance does not reach another.
		/// </summary>
		public event Dispatcher.ViewerConnectEventHandler ViewerConnect
		{
			add
			{
				Dispatcher.ViewerConnectEventHandler viewerConnectEventHandler = this.mm;
				Dispatcher.ViewerConnectEventHandler viewerConnectEventHandler2;
				do
				{
					viewerConnectEventHandler2 = viewerConnectEventHandler;
					// The cast back from Delegate cannot fail here: both arguments are
					// ViewerConnectEventHandler, so Combine returns that same type.
					Dispatcher.ViewerConnectEventHandler value2 = (Dispatcher.ViewerConnectEventHandler)Delegate.Combine(viewerConnectEventHandler2, value);
					viewerConnectEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerConnectEventHandler>(ref this.mm, value2, viewerConnectEventHandler2);
				}
				while (viewerConnectEventHandler != viewerConnectEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerConnectEventHandler viewerConnectEventHandler = this.mm;
				Dispatcher.ViewerConnectEventHandler viewerConnectEventHandler2;
				do
				{
					viewerConnectEventHandler2 = viewerConnectEventHandler;
					Dispatcher.ViewerConnectEventHandler value2 = (Dispatcher.ViewerConnectEventHandler)Delegate.Remove(viewerConnectEventHandler2, value);
					viewerConnectEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerConnectEventHandler>(ref this.mm, value2, viewerConnectEventHandler2);
				}
				while (viewerConnectEventHandler != viewerConnectEventHandler2);
			}
		}

		/// <summary>
		/// ViewerConnected keeps its handlers in mn. Under contention the loop may run several
		/// times, but each retry follows a swap on mn that another thread completed, so some thread
		/// always makes progress.
		/// </summary>
		public event Dispatcher.ViewerConnectedEventHandler ViewerConnected
		{
			add
			{
				Dispatcher.ViewerConnectedEventHandler viewerConnectedEventHandler = this.mn;
				Dispatcher.ViewerConnectedEventHandler viewerConnectedEventHandler2;
				do
				{
					viewerConnectedEventHandler2 = viewerConnectedEventHandler;
					Dispatcher.ViewerConnectedEventHandler value2 = (Dispatcher.ViewerConnectedEventHandler)Delegate.Combine(viewerConnectedEventHandler2, value);
					viewerConnectedEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerConnectedEventHandler>(ref this.mn, value2, viewerConnectedEventHandler2);
				}
				while (viewerConnectedEventHandler != viewerConnectedEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerConnectedEventHandler viewerConnectedEventHandler = this.mn;
				Dispatcher.ViewerConnectedEventHandler viewerConnectedEventHandler2;
				do
				{
					viewerConnectedEventHandler2 = viewerConnectedEventHandler;
					// Delegate equality decides what Remove takes out. A handler built again from
					// the same method and target matches, but a new lambda instance that captures
					// different state does not, and in that case mn is left unchanged.
					Dispatcher.ViewerConnectedEventHandler value2 = (Dispatcher.ViewerConnectedEventHandler)Delegate.Remove(viewerConnectedEventHandler2, value);
					viewerConnectedEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerConnectedEventHandler>(ref this.mn, value2, viewerConnectedEventHandler2);
				}
				while (viewerConnectedEventHandler != viewerConnectedEventHandler2);
			}
		}

		/// <summary>
		/// ViewerConnectLive uses mo with the same pattern. Handlers run in the order they were
		/// added, because Combine appends to the end of the list.
		/// </summary>
		public event Dispatcher.ViewerConnectLiveEventHandler ViewerConnectLive
		{
			add
			{
				Dispatcher.ViewerConnectLiveEventHandler viewerConnectLiveEventHandler = this.mo;
				Dispatcher.ViewerConnectLiveEventHandler viewerConnectLiveEventHandler2;
				do
				{
					viewerConnectLiveEventHandler2 = viewerConnectLiveEventHandler;
					// Combine builds a fresh invocation list each time, so the cost of one
					// subscription grows with the number of handlers already in mo.
					Dispatcher.ViewerConnectLiveEventHandler value2 = (Dispatcher.ViewerConnectLiveEventHandler)Delegate.Combine(viewerConnectLiveEventHandler2, value);
					viewerConnectLiveEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerConnectLiveEventHandler>(ref this.mo, value2, viewerConnectLiveEventHandler2);
				}
				while (viewerConnectLiveEventHandler != viewerConnectLiveEventHandler2);
			}
			// Unsubscribing while mo is null: Remove returns null, CompareExchange finds null
			// equal to the snapshot, and the loop ends after one pass with nothing changed.
			remove
			{
				Dispatcher.ViewerConnectLiveEventHandler viewerConnectLiveEventHandler = this.mo;
				Dispatcher.ViewerConnectLiveEventHandler viewerConnectLiveEventHandler2;
				do
				{
					viewerConnectLiveEventHandler2 = viewerConnectLiveEventHandler;
					Dispatcher.ViewerConnectLiveEventHandler value2 = (Dispatcher.ViewerConnectLiveEventHandler)Delegate.Remove(viewerConnectLiveEventHandler2, value);
					viewerConnectLiveEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerConnectLiveEventHandler>(ref this.mo, value2, viewerConnectLiveEventHandler2);
				}
				while (viewerConnectLiveEventHandler != viewerConnectLiveEventHandler2);
			}
		}

		/// <summary>
		/// ViewerExportPicture's subscribers are kept in mp.
		/// </summary>
		public event Dispatcher.ViewerExportPictureEventHandler ViewerExportPicture
		{
			add
			{
				Dispatcher.ViewerExportPictureEventHandler viewerExportPictureEventHandler = this.mp;
				Dispatcher.ViewerExportPictureEventHandler viewerExportPictureEventHandler2;
				do
				{
					viewerExportPictureEventHandler2 = viewerExportPictureEventHandler;
					// If this pass loses the race, value2 is discarded. It was never visible to
					// any other thread, so building it on an outdated snapshot has no effect.
					Dispatcher.ViewerExportPictureEventHandler value2 = (Dispatcher.ViewerExportPictureEventHandler)Delegate.Combine(viewerExportPictureEventHandler2, value);
					viewerExportPictureEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerExportPictureEventHandler>(ref this.mp, value2, viewerExportPictureEventHandler2);
				}
				while (viewerExportPictureEventHandler != viewerExportPictureEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerExportPictureEventHandler viewerExportPictureEventHandler = this.mp;
				Dispatcher.ViewerExportPictureEventHandler viewerExportPictureEventHandler2;
				do
				{
					viewerExportPictureEventHandler2 = viewerExportPictureEventHandler;
					// -= null leaves mp as it is, since Remove with a null value returns the
					// source unchanged.
					Dispatcher.ViewerExportPictureEventHandler value2 = (Dispatcher.ViewerExportPictureEventHandler)Delegate.Remove(viewerExportPictureEventHandler2, value);
					viewerExportPictureEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerExportPictureEventHandler>(ref this.mp, value2, viewerExportPictureEventHandler2);
				}
				while (viewerExportPictureEventHandler != viewerExportPictureEventHandler2);
			}
		}

		/// <summary>
		/// ViewerJumpByTime holds its handlers in mq.
		/// </summary>
		public event Dispatcher.ViewerJumpByTimeEventHandler ViewerJumpByTime
		{
			add
			{
				// This is a plain field read. If it is out of date, the first CompareExchange
				// fails and returns the current value to retry with.
				Dispatcher.ViewerJumpByTimeEventHandler viewerJumpByTimeEventHandler = this.mq;
				Dispatcher.ViewerJumpByTimeEventHandler viewerJumpByTimeEventHandler2;
				do
				{
					viewerJumpByTimeEventHandler2 = viewerJumpByTimeEventHandler;
					Dispatcher.ViewerJumpByTimeEventHandler value2 = (Dispatcher.ViewerJumpByTimeEventHandler)Delegate.Combine(viewerJumpByTimeEventHandler2, value);
					viewerJumpByTimeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerJumpByTimeEventHandler>(ref this.mq, value2, viewerJumpByTimeEventHandler2);
				}
				while (viewerJumpByTimeEventHandler != viewerJumpByTimeEventHandler2);
			}
			// Remove on mq mirrors the add loop, so a subscription and an unsubscription racing on
			// two threads both take effect, in whichever order their swaps land.
			remove
			{
				Dispatcher.ViewerJumpByTimeEventHandler viewerJumpByTimeEventHandler = this.mq;
				Dispatcher.ViewerJumpByTimeEventHandler viewerJumpByTimeEventHandler2;
				do
				{
					viewerJumpByTimeEventHandler2 = viewerJumpByTimeEventHandler;
					Dispatcher.ViewerJumpByTimeEventHandler value2 = (Dispatcher.ViewerJumpByTimeEventHandler)Delegate.Remove(viewerJumpByTimeEventHandler2, value);
					viewerJumpByTimeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerJumpByTimeEventHandler>(ref this.mq, value2, viewerJumpByTimeEventHandler2);
				}
				while (viewerJumpByTimeEventHandler != viewerJumpByTimeEventHandler2);
			}
		}

		/// <summary>
		/// ViewerMaximize stores its handlers in mr.
		/// </summary>
		public event Dispatcher.ViewerMaximizeEventHandler ViewerMaximize
		{
			add
			{
				Dispatcher.ViewerMaximizeEventHandler viewerMaximizeEventHandler = this.mr;
				Dispatcher.ViewerMaximizeEventHandler viewerMaximizeEventHandler2;
				do
				{
					viewerMaximizeEventHandler2 = viewerMaximizeEventHandler;
					// With A already in mr and A added again, the result is [A, A]. A raise would
					// call A twice, and a later -= A removes only one of the copies.
					Dispatcher.ViewerMaximizeEventHandler value2 = (Dispatcher.ViewerMaximizeEventHandler)Delegate.Combine(viewerMaximizeEventHandler2, value);
					viewerMaximizeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerMaximizeEventHandler>(ref this.mr, value2, viewerMaximizeEventHandler2);
				}
				while (viewerMaximizeEventHandler != viewerMaximizeEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerMaximizeEventHandler viewerMaximizeEventHandler = this.mr;
				Dispatcher.ViewerMaximizeEventHandler viewerMaximizeEventHandler2;
				do
				{
					viewerMaximizeEventHandler2 = viewerMaximizeEventHandler;
					// Removing the only handler gives null, so after the last -= the field mr
					// holds null rather than an empty delegate.
					Dispatcher.ViewerMaximizeEventHandler value2 = (Dispatcher.ViewerMaximizeEventHandler)Delegate.Remove(viewerMaximizeEventHandler2, value);
					viewerMaximizeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerMaximizeEventHandler>(ref this.mr, value2, viewerMaximizeEventHandler2);
				}
				while (viewerMaximizeEventHandler != viewerMaximizeEventHandler2);
			}
		}

		/// <summary>
		/// ViewerPlayFromTime works on ms.
		/// </summary>
		public event Dispatcher.ViewerPlayFromTimeEventHandler ViewerPlayFromTime
		{
			add
			{
				Dispatcher.ViewerPlayFromTimeEventHandler viewerPlayFromTimeEventHandler = this.ms;
				Dispatcher.ViewerPlayFromTimeEventHandler viewerPlayFromTimeEventHandler2;
				do
				{
					viewerPlayFromTimeEventHandler2 = viewerPlayFromTimeEventHandler;
					Dispatcher.ViewerPlayFromTimeEventHandler value2 = (Dispatcher.ViewerPlayFromTimeEventHandler)Delegate.Combine(viewerPlayFromTimeEventHandler2, value);
					// CompareExchange<T> requires T to be a reference type. Delegate types meet
					// that requirement, so the swap stays typed without casting through object.
					viewerPlayFromTimeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerPlayFromTimeEventHandler>(ref this.ms, value2, viewerPlayFromTimeEventHandler2);
				}
				while (viewerPlayFromTimeEventHandler != viewerPlayFromTimeEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerPlayFromTimeEventHandler viewerPlayFromTimeEventHandler = this.ms;
				Dispatcher.ViewerPlayFromTimeEventHandler viewerPlayFromTimeEventHandler2;
				do
				{
					viewerPlayFromTimeEventHandler2 = viewerPlayFromTimeEventHandler;
					// A raiser that copied ms before this swap keeps its own copy, which still
					// contains the removed handler, because delegates are immutable and the swap
					// does not touch that copy.
					Dispatcher.ViewerPlayFromTimeEventHandler value2 = (Dispatcher.ViewerPlayFromTimeEventHandler)Delegate.Remove(viewerPlayFromTimeEventHandler2, value);
					viewerPlayFromTimeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerPlayFromTimeEventHandler>(ref this.ms, value2, viewerPlayFromTimeEventHandler2);
				}
				while (viewerPlayFromTimeEventHandler != viewerPlayFromTimeEventHandler2);
			}
		}

		/// <summary>
		/// ViewerPlayModeChanged keeps its handlers in mt, separate from ViewerSetPlayMode, which
		/// uses mx; subscribing to one does not subscribe to the other.
		/// </summary>
		public event Dispatcher.ViewerPlayModeChangedEventHandler ViewerPlayModeChanged
		{
			add
			{
				Dispatcher.ViewerPlayModeChangedEventHandler viewerPlayModeChangedEventHandler = this.mt;
				Dispatcher.ViewerPlayModeChangedEventHandler viewerPlayModeChangedEventHandler2;
				do
				{
					// A pass depends only on its snapshot and value, so the whole body can be
					// rerun as often as the swap fails without side effects.
					viewerPlayModeChangedEventHandler2 = viewerPlayModeChangedEventHandler;
					Dispatcher.ViewerPlayModeChangedEventHandler value2 = (Dispatcher.ViewerPlayModeChangedEventHandler)Delegate.Combine(viewerPlayModeChangedEventHandler2, value);
					viewerPlayModeChangedEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerPlayModeChangedEventHandler>(ref this.mt, value2, viewerPlayModeChangedEventHandler2);
				}
				while (viewerPlayModeChangedEventHandler != viewerPlayModeChangedEventHandler2);
			}
			// On a miss, for example removing D from [A, B], Remove returns the same instance, so
			// the swap stores what was already there and the loop ends.
			remove
			{
				Dispatcher.ViewerPlayModeChangedEventHandler viewerPlayModeChangedEventHandler = this.mt;
				Dispatcher.ViewerPlayModeChangedEventHandler viewerPlayModeChangedEventHandler2;
				do
				{
					viewerPlayModeChangedEventHandler2 = viewerPlayModeChangedEventHandler;
					Dispatcher.ViewerPlayModeChangedEventHandler value2 = (Dispatcher.ViewerPlayModeChangedEventHandler)Delegate.Remove(viewerPlayModeChangedEventHandler2, value);
					viewerPlayModeChangedEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerPlayModeChangedEventHandler>(ref this.mt, value2, viewerPlayModeChangedEventHandler2);
				}
				while (viewerPlayModeChangedEventHandler != viewerPlayModeChangedEventHandler2);
			}
		}

		/// <summary>
		/// ViewerPrintPicture keeps its handlers in mu.
		/// </summary>
		public event Dispatcher.ViewerPrintPictureEventHandler ViewerPrintPicture
		{
			add
			{
				Dispatcher.ViewerPrintPictureEventHandler viewerPrintPictureEventHandler = this.mu;
				Dispatcher.ViewerPrintPictureEventHandler viewerPrintPictureEventHandler2;
				do
				{
					viewerPrintPictureEventHandler2 = viewerPrintPictureEventHandler;
					// Worked case: mu is null and the first handler P subscribes. Combine(null, P)
					// returns P itself, CompareExchange stores it, and mu then holds P with no
					// wrapper.
					Dispatcher.ViewerPrintPictureEventHandler value2 = (Dispatcher.ViewerPrintPictureEventHandler)Delegate.Combine(viewerPrintPictureEventHandler2, value);
					viewerPrintPictureEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerPrintPictureEventHandler>(ref this.mu, value2, viewerPrintPictureEventHandler2);
				}
				while (viewerPrintPictureEventHandler != viewerPrintPictureEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerPrintPictureEventHandler viewerPrintPictureEventHandler = this.mu;
				Dispatcher.ViewerPrintPictureEventHandler viewerPrintPictureEventHandler2;
				do
				{
					viewerPrintPictureEventHandler2 = viewerPrintPictureEventHandler;
					Dispatcher.ViewerPrintPictureEventHandler value2 = (Dispatcher.ViewerPrintPictureEventHandler)Delegate.Remove(viewerPrintPictureEventHandler2, value);
					// Remove does not throw when the handler is absent, so callers can unsubscribe
					// from ViewerPrintPicture without checking first.
					viewerPrintPictureEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerPrintPictureEventHandler>(ref this.mu, value2, viewerPrintPictureEventHandler2);
				}
				while (viewerPrintPictureEventHandler != viewerPrintPictureEventHandler2);
			}
		}

		/// <summary>
		/// ViewerSelect stores its handlers in mv; ViewerSelectionChanged below uses its own field,
		/// mw.
		/// </summary>
		public event Dispatcher.ViewerSelectEventHandler ViewerSelect
		{
			add
			{
				Dispatcher.ViewerSelectEventHandler viewerSelectEventHandler = this.mv;
				Dispatcher.ViewerSelectEventHandler viewerSelectEventHandler2;
				do
				{
					viewerSelectEventHandler2 = viewerSelectEventHandler;
					Dispatcher.ViewerSelectEventHandler value2 = (Dispatcher.ViewerSelectEventHandler)Delegate.Combine(viewerSelectEventHandler2, value);
					// Example: three threads add to mv at once and nothing else changes it. Each
					// failed pass follows one successful swap, so the last thread retries at most
					// twice; in general n racing threads need at most n - 1 retries each.
					viewerSelectEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerSelectEventHandler>(ref this.mv, value2, viewerSelectEventHandler2);
				}
				while (viewerSelectEventHandler != viewerSelectEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerSelectEventHandler viewerSelectEventHandler = this.mv;
				Dispatcher.ViewerSelectEventHandler viewerSelectEventHandler2;
				do
				{
					viewerSelectEventHandler2 = viewerSelectEventHandler;
					Dispatcher.ViewerSelectEventHandler value2 = (Dispatcher.ViewerSelectEventHandler)Delegate.Remove(viewerSelectEventHandler2, value);
					viewerSelectEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerSelectEventHandler>(ref this.mv, value2, viewerSelectEventHandler2);
				}
				while (viewerSelectEventHandler != viewerSelectEventHandler2);
			}
		}

		/// <summary>
		/// ViewerSelectionChanged keeps its handlers in mw.
		/// </summary>
		public event Dispatcher.ViewerSelectionChangedEventHandler ViewerSelectionChanged
		{
			add
			{
				Dispatcher.ViewerSelectionChangedEventHandler viewerSelectionChangedEventHandler = this.mw;
				Dispatcher.ViewerSelectionChangedEventHandler viewerSelectionChangedEventHandler2;
				do
				{
					viewerSelectionChangedEventHandler2 = viewerSelectionChangedEventHandler;
					// Subscribing from inside a handler while the event is being raised only
					// changes mw; a raise already under way keeps running over the delegate it
					// started with.
					Dispatcher.ViewerSelectionChangedEventHandler value2 = (Dispatcher.ViewerSelectionChangedEventHandler)Delegate.Combine(viewerSelectionChangedEventHandler2, value);
					viewerSelectionChangedEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerSelectionChangedEventHandler>(ref this.mw, value2, viewerSelectionChangedEventHandler2);
				}
				while (viewerSelectionChangedEventHandler != viewerSelectionChangedEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerSelectionChangedEventHandler viewerSelectionChangedEventHandler = this.mw;
				Dispatcher.ViewerSelectionChangedEventHandler viewerSelectionChangedEventHandler2;
				do
				{
					viewerSelectionChangedEventHandler2 = viewerSelectionChangedEventHandler;
					Dispatcher.ViewerSelectionChangedEventHandler value2 = (Dispatcher.ViewerSelectionChangedEventHandler)Delegate.Remove(viewerSelectionChangedEventHandler2, value);
					viewerSelectionChangedEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerSelectionChangedEventHandler>(ref this.mw, value2, viewerSelectionChangedEventHandler2);
				}
				while (viewerSelectionChangedEventHandler != viewerSelectionChangedEventHandler2);
			}
		}

		/// <summary>
		/// ViewerSetPlayMode stores its handlers in mx.
		/// </summary>
		public event Dispatcher.ViewerSetPlayModeEventHandler ViewerSetPlayMode
		{
			add
			{
				Dispatcher.ViewerSetPlayModeEventHandler viewerSetPlayModeEventHandler = this.mx;
				Dispatcher.ViewerSetPlayModeEventHandler viewerSetPlayModeEventHandler2;
				do
				{
					viewerSetPlayModeEventHandler2 = viewerSetPlayModeEventHandler;
					// If both value and mx are null, Combine returns null and the swap stores null
					// again, so the loop ends at once with no change.
					Dispatcher.ViewerSetPlayModeEventHandler value2 = (Dispatcher.ViewerSetPlayModeEventHandler)Delegate.Combine(viewerSetPlayModeEventHandler2, value);
					viewerSetPlayModeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerSetPlayModeEventHandler>(ref this.mx, value2, viewerSetPlayModeEventHandler2);
				}
				while (viewerSetPlayModeEventHandler != viewerSetPlayModeEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerSetPlayModeEventHandler viewerSetPlayModeEventHandler = this.mx;
				Dispatcher.ViewerSetPlayModeEventHandler viewerSetPlayModeEventHandler2;
				do
				{
					viewerSetPlayModeEventHandler2 = viewerSetPlayModeEventHandler;
					Dispatcher.ViewerSetPlayModeEventHandler value2 = (Dispatcher.ViewerSetPlayModeEventHandler)Delegate.Remove(viewerSetPlayModeEventHandler2, value);
					viewerSetPlayModeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerSetPlayModeEventHandler>(ref this.mx, value2, viewerSetPlayModeEventHandler2);
				}
				while (viewerSetPlayModeEventHandler != viewerSetPlayModeEventHandler2);
			}
		}

		/// <summary>
		/// ViewerShowAlarmByInstance, ViewerShowAlarmByKey and ViewerShowAlarmByType each keep
		/// their own field, my, mz and na, so adding a handler to one leaves the other two fields
		/// as they were.
		/// </summary>
		public event Dispatcher.ViewerShowAlarmByInstanceEventHandler ViewerShowAlarmByInstance
		{
			add
			{
				Dispatcher.ViewerShowAlarmByInstanceEventHandler viewerShowAlarmByInstanceEventHandler = this.my;
				Dispatcher.ViewerShowAlarmByInstanceEventHandler viewerShowAlarmByInstanceEventHandler2;
				do
				{
					viewerShowAlarmByInstanceEventHandler2 = viewerShowAlarmByInstanceEventHandler;
					// A failed swap costs only the discarded Combine result; my is left exactly as
					// the other thread wrote it.
					Dispatcher.ViewerShowAlarmByInstanceEventHandler value2 = (Dispatcher.ViewerShowAlarmByInstanceEventHandler)Delegate.Combine(viewerShowAlarmByInstanceEventHandler2, value);
					viewerShowAlarmByInstanceEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerShowAlarmByInstanceEventHandler>(ref this.my, value2, viewerShowAlarmByInstanceEventHandler2);
				}
				while (viewerShowAlarmByInstanceEventHandler != viewerShowAlarmByInstanceEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerShowAlarmByInstanceEventHandler viewerShowAlarmByInstanceEventHandler = this.my;
				Dispatcher.ViewerShowAlarmByInstanceEventHandler viewerShowAlarmByInstanceEventHandler2;
				do
				{
					viewerShowAlarmByInstanceEventHandler2 = viewerShowAlarmByInstanceEventHandler;
					Dispatcher.ViewerShowAlarmByInstanceEventHandler value2 = (Dispatcher.ViewerShowAlarmByInstanceEventHandler)Delegate.Remove(viewerShowAlarmByInstanceEventHandler2, value);
					viewerShowAlarmByInstanceEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerShowAlarmByInstanceEventHandler>(ref this.my, value2, viewerShowAlarmByInstanceEventHandler2);
				}
				while (viewerShowAlarmByInstanceEventHandler != viewerShowAlarmByInstanceEventHandler2);
			}
		}

		/// <summary>
		/// Handlers for ViewerShowAlarmByKey are kept in mz.
		/// </summary>
		public event Dispatcher.ViewerShowAlarmByKeyEventHandler ViewerShowAlarmByKey
		{
			add
			{
				Dispatcher.ViewerShowAlarmByKeyEventHandler viewerShowAlarmByKeyEventHandler = this.mz;
				Dispatcher.ViewerShowAlarmByKeyEventHandler viewerShowAlarmByKeyEventHandler2;
				do
				{
					viewerShowAlarmByKeyEventHandler2 = viewerShowAlarmByKeyEventHandler;
					Dispatcher.ViewerShowAlarmByKeyEventHandler value2 = (Dispatcher.ViewerShowAlarmByKeyEventHandler)Delegate.Combine(viewerShowAlarmByKeyEventHandler2, value);
					viewerShowAlarmByKeyEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerShowAlarmByKeyEventHandler>(ref this.mz, value2, viewerShowAlarmByKeyEventHandler2);
				}
				while (viewerShowAlarmByKeyEventHandler != viewerShowAlarmByKeyEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerShowAlarmByKeyEventHandler viewerShowAlarmByKeyEventHandler = this.mz;
				Dispatcher.ViewerShowAlarmByKeyEventHandler viewerShowAlarmByKeyEventHandler2;
				do
				{
					viewerShowAlarmByKeyEventHandler2 = viewerShowAlarmByKeyEventHandler;
					// If two threads remove the same single handler K from [K] at once, the first
					// swap leaves null. The second thread's swap fails and returns null; it then
					// reruns Remove on null, gets null, and ends without error.
					Dispatcher.ViewerShowAlarmByKeyEventHandler value2 = (Dispatcher.ViewerShowAlarmByKeyEventHandler)Delegate.Remove(viewerShowAlarmByKeyEventHandler2, value);
					viewerShowAlarmByKeyEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerShowAlarmByKeyEventHandler>(ref this.mz, value2, viewerShowAlarmByKeyEventHandler2);
				}
				while (viewerShowAlarmByKeyEventHandler != viewerShowAlarmByKeyEventHandler2);
			}
		}

		/// <summary>
		/// ViewerShowAlarmByType keeps its handlers in na.
		/// </summary>
		public event Dispatcher.ViewerShowAlarmByTypeEventHandler ViewerShowAlarmByType
		{
			add
			{
				Dispatcher.ViewerShowAlarmByTypeEventHandler viewerShowAlarmByTypeEventHandler = this.na;
				Dispatcher.ViewerShowAlarmByTypeEventHandler viewerShowAlarmByTypeEventHandler2;
				do
				{
					viewerShowAlarmByTypeEventHandler2 = viewerShowAlarmByTypeEventHandler;
					// The combined delegate depends only on the snapshot and value, never on na
					// directly, which is why the check and the write can be left to
					// CompareExchange alone.
					Dispatcher.ViewerShowAlarmByTypeEventHandler value2 = (Dispatcher.ViewerShowAlarmByTypeEventHandler)Delegate.Combine(viewerShowAlarmByTypeEventHandler2, value);
					viewerShowAlarmByTypeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerShowAlarmByTypeEventHandler>(ref this.na, value2, viewerShowAlarmByTypeEventHandler2);
				}
				while (viewerShowAlarmByTypeEventHandler != viewerShowAlarmByTypeEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerShowAlarmByTypeEventHandler viewerShowAlarmByTypeEventHandler = this.na;
				Dispatcher.ViewerShowAlarmByTypeEventHandler viewerShowAlarmByTypeEventHandler2;
				do
				{
					viewerShowAlarmByTypeEventHandler2 = viewerShowAlarmByTypeEventHandler;
					Dispatcher.ViewerShowAlarmByTypeEventHandler value2 = (Dispatcher.ViewerShowAlarmByTypeEventHandler)Delegate.Remove(viewerShowAlarmByTypeEventHandler2, value);
					viewerShowAlarmByTypeEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerShowAlarmByTypeEventHandler>(ref this.na, value2, viewerShowAlarmByTypeEventHandler2);
				}
				while (viewerShowAlarmByTypeEventHandler != viewerShowAlarmByTypeEventHandler2);
			}
		}

		/// <summary>
		/// ViewerSyncAudioAndVideo stores its handlers in nb.
		/// </summary>
		public event Dispatcher.ViewerSyncAudioAndVideoEventHandler ViewerSyncAudioAndVideo
		{
			add
			{
				Dispatcher.ViewerSyncAudioAndVideoEventHandler viewerSyncAudioAndVideoEventHandler = this.nb;
				Dispatcher.ViewerSyncAudioAndVideoEventHandler viewerSyncAudioAndVideoEventHandler2;
				do
				{
					viewerSyncAudioAndVideoEventHandler2 = viewerSyncAudioAndVideoEventHandler;
					// Example: nb holds [A, B]. While this pass combines C onto it, another thread
					// removes A and swaps in [B]. This swap then fails and returns [B], and the
					// retry stores [B, C].
					Dispatcher.ViewerSyncAudioAndVideoEventHandler value2 = (Dispatcher.ViewerSyncAudioAndVideoEventHandler)Delegate.Combine(viewerSyncAudioAndVideoEventHandler2, value);
					viewerSyncAudioAndVideoEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerSyncAudioAndVideoEventHandler>(ref this.nb, value2, viewerSyncAudioAndVideoEventHandler2);
				}
				while (viewerSyncAudioAndVideoEventHandler != viewerSyncAudioAndVideoEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerSyncAudioAndVideoEventHandler viewerSyncAudioAndVideoEventHandler = this.nb;
				Dispatcher.ViewerSyncAudioAndVideoEventHandler viewerSyncAudioAndVideoEventHandler2;
				do
				{
					viewerSyncAudioAndVideoEventHandler2 = viewerSyncAudioAndVideoEventHandler;
					// Removal acts on whatever nb holds at swap time. If another thread has
					// already removed a handler that was subscribed once, this pass finds it gone
					// and stores the list unchanged.
					Dispatcher.ViewerSyncAudioAndVideoEventHandler value2 = (Dispatcher.ViewerSyncAudioAndVideoEventHandler)Delegate.Remove(viewerSyncAudioAndVideoEventHandler2, value);
					viewerSyncAudioAndVideoEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerSyncAudioAndVideoEventHandler>(ref this.nb, value2, viewerSyncAudioAndVideoEventHandler2);
				}
				while (viewerSyncAudioAndVideoEventHandler != viewerSyncAudioAndVideoEventHandler2);
			}
		}

		/// <summary>
		/// ViewerTextOutput keeps its handlers in nc, a different field from the ml used by
		/// ViewerClearTextOutput.
		/// </summary>
		public event Dispatcher.ViewerTextOutputEventHandler ViewerTextOutput
		{
			add
			{
				Dispatcher.ViewerTextOutputEventHandler viewerTextOutputEventHandler = this.nc;
				Dispatcher.ViewerTextOutputEventHandler viewerTextOutputEventHandler2;
				do
				{
					viewerTextOutputEventHandler2 = viewerTextOutputEventHandler;
					// The handler added here runs after every handler already in nc; these
					// accessors offer no way to insert it earlier.
					Dispatcher.ViewerTextOutputEventHandler value2 = (Dispatcher.ViewerTextOutputEventHandler)Delegate.Combine(viewerTextOutputEventHandler2, value);
					viewerTextOutputEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerTextOutputEventHandler>(ref this.nc, value2, viewerTextOutputEventHandler2);
				}
				while (viewerTextOutputEventHandler != viewerTextOutputEventHandler2);
			}
			remove
			{
				Dispatcher.ViewerTextOutputEventHandler viewerTextOutputEventHandler = this.nc;
				Dispatcher.ViewerTextOutputEventHandler viewerTextOutputEventHandler2;
				do
				{
					viewerTextOutputEventHandler2 = viewerTextOutputEventHandler;
					// An unsubscription never lengthens the list in nc: the result is the same
					// list, a shorter one, or null.
					Dispatcher.ViewerTextOutputEventHandler value2 = (Dispatcher.ViewerTextOutputEventHandler)Delegate.Remove(viewerTextOutputEventHandler2, value);
					viewerTextOutputEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ViewerTextOutputEventHandler>(ref this.nc, value2, viewerTextOutputEventHandler2);
				}
				while (viewerTextOutputEventHandler != viewerTextOutputEventHandler2);
			}
		}

		/// <summary>
		/// WatchdogActivate, WatchdogDeactivate and WatchdogTrigger use the same loop on nd, ne and
		/// nf. No lock is held, so subscribing to one of them never waits on the others.
		/// </summary>
		public event Dispatcher.WatchdogActivateEventHandler WatchdogActivate
		{
			add
			{
				Dispatcher.WatchdogActivateEventHandler watchdogActivateEventHandler = this.nd;
				Dispatcher.WatchdogActivateEventHandler watchdogActivateEventHandler2;
				do
				{
					watchdogActivateEventHandler2 = watchdogActivateEventHandler;
					// Each subscription to WatchdogActivate produces a new delegate object in nd;
					// a reference to nd taken earlier still holds the old handler list.
					Dispatcher.WatchdogActivateEventHandler value2 = (Dispatcher.WatchdogActivateEventHandler)Delegate.Combine(watchdogActivateEventHandler2, value);
					watchdogActivateEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.WatchdogActivateEventHandler>(ref this.nd, value2, watchdogActivateEventHandler2);
				}
				while (watchdogActivateEventHandler != watchdogActivateEventHandler2);
			}
			remove
			{
				Dispatcher.WatchdogActivateEventHandler watchdogActivateEventHandler = this.nd;
				Dispatcher.WatchdogActivateEventHandler watchdogActivateEventHandler2;
				do
				{
					watchdogActivateEventHandler2 = watchdogActivateEventHandler;
					Dispatcher.WatchdogActivateEventHandler value2 = (Dispatcher.WatchdogActivateEventHandler)Delegate.Remove(watchdogActivateEventHandler2, value);
					watchdogActivateEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.WatchdogActivateEventHandler>(ref this.nd, value2, watchdogActivateEventHandler2);
				}
				while (watchdogActivateEventHandler != watchdogActivateEventHandler2);
			}
		}

		/// <summary>
		/// WatchdogDeactivate stores its handlers in ne.
		/// </summary>
		public event Dispatcher.WatchdogDeactivateEventHandler WatchdogDeactivate
		{
			add
			{
				Dispatcher.WatchdogDeactivateEventHandler watchdogDeactivateEventHandler = this.ne;
				Dispatcher.WatchdogDeactivateEventHandler watchdogDeactivateEventHandler2;
				do
				{
					watchdogDeactivateEventHandler2 = watchdogDeactivateEventHandler;
					Dispatcher.WatchdogDeactivateEventHandler value2 = (Dispatcher.WatchdogDeactivateEventHandler)Delegate.Combine(watchdogDeactivateEventHandler2, value);
					watchdogDeactivateEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.WatchdogDeactivateEventHandler>(ref this.ne, value2, watchdogDeactivateEventHandler2);
				}
				while (watchdogDeactivateEventHandler != watchdogDeactivateEventHandler2);
			}
			remove
			{
				Dispatcher.WatchdogDeactivateEventHandler watchdogDeactivateEventHandler = this.ne;
				Dispatcher.WatchdogDeactivateEventHandler watchdogDeactivateEventHandler2;
				do
				{
					watchdogDeactivateEventHandler2 = watchdogDeactivateEventHandler;
					// A handler removed from ne by this pass is gone only for delegates read from
					// ne after the swap.
					Dispatcher.WatchdogDeactivateEventHandler value2 = (Dispatcher.WatchdogDeactivateEventHandler)Delegate.Remove(watchdogDeactivateEventHandler2, value);
					watchdogDeactivateEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.WatchdogDeactivateEventHandler>(ref this.ne, value2, watchdogDeactivateEventHandler2);
				}
				while (watchdogDeactivateEventHandler != watchdogDeactivateEventHandler2);
			}
		}

		/// <summary>
		/// WatchdogTrigger holds its handlers in nf.
		/// </summary>
		public event Dispatcher.WatchdogTriggerEventHandler WatchdogTrigger
		{
			add
			{
				Dispatcher.WatchdogTriggerEventHandler watchdogTriggerEventHandler = this.nf;
				Dispatcher.WatchdogTriggerEventHandler watchdogTriggerEventHandler2;
				do
				{
					watchdogTriggerEventHandler2 = watchdogTriggerEventHandler;
					Dispatcher.WatchdogTriggerEventHandler value2 = (Dispatcher.WatchdogTriggerEventHandler)Delegate.Combine(watchdogTriggerEventHandler2, value);
					watchdogTriggerEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.WatchdogTriggerEventHandler>(ref this.nf, value2, watchdogTriggerEventHandler2);
				}
				while (watchdogTriggerEventHandler != watchdogTriggerEventHandler2);
			}
			remove
			{
				Dispatcher.WatchdogTriggerEventHandler watchdogTriggerEventHandler = this.nf;
				Dispatcher.WatchdogTriggerEventHandler watchdogTriggerEventHandler2;
				do
				{
					watchdogTriggerEventHandler2 = watchdogTriggerEventHandler;
					Dispatcher.WatchdogTriggerEventHandler value2 = (Dispatcher.WatchdogTriggerEventHandler)Delegate.Remove(watchdogTriggerEventHandler2, value);
					watchdogTriggerEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.WatchdogTriggerEventHandler>(ref this.nf, value2, watchdogTriggerEventHandler2);
				}
				while (watchdogTriggerEventHandler != watchdogTriggerEventHandler2);
			}
		}

		/// <summary>
		/// ZoomIn, ZoomOut and ZoomStop keep their handlers in ng, nh and ni respectively.
		/// </summary>
		public event Dispatcher.ZoomInEventHandler ZoomIn
		{
			add
			{
				Dispatcher.ZoomInEventHandler zoomInEventHandler = this.ng;
				Dispatcher.ZoomInEventHandler zoomInEventHandler2;
				do
				{
					zoomInEventHandler2 = zoomInEventHandler;
					// With ng holding [A], another thread adding B while this pass adds C: exactly
					// one swap wins, and the other retries on the winner's result. The final list
					// is [A, B, C] or [A, C, B], depending on which swap landed first.
					Dispatcher.ZoomInEventHandler value2 = (Dispatcher.ZoomInEventHandler)Delegate.Combine(zoomInEventHandler2, value);
					zoomInEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ZoomInEventHandler>(ref this.ng, value2, zoomInEventHandler2);
				}
				while (zoomInEventHandler != zoomInEventHandler2);
			}
			remove
			{
				Dispatcher.ZoomInEventHandler zoomInEventHandler = this.ng;
				Dispatcher.ZoomInEventHandler zoomInEventHandler2;
				do
				{
					zoomInEventHandler2 = zoomInEventHandler;
					Dispatcher.ZoomInEventHandler value2 = (Dispatcher.ZoomInEventHandler)Delegate.Remove(zoomInEventHandler2, value);
					zoomInEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ZoomInEventHandler>(ref this.ng, value2, zoomInEventHandler2);
				}
				while (zoomInEventHandler != zoomInEventHandler2);
			}
		}

		/// <summary>
		/// ZoomOut stores its handlers in nh.
		/// </summary>
		public event Dispatcher.ZoomOutEventHandler ZoomOut
		{
			add
			{
				Dispatcher.ZoomOutEventHandler zoomOutEventHandler = this.nh;
				Dispatcher.ZoomOutEventHandler zoomOutEventHandler2;
				do
				{
					zoomOutEventHandler2 = zoomOutEventHandler;
					// Because each retry recomputes from the returned value, nh ends up reflecting
					// every successful swap, in the order those swaps were made.
					Dispatcher.ZoomOutEventHandler value2 = (Dispatcher.ZoomOutEventHandler)Delegate.Combine(zoomOutEventHandler2, value);
					zoomOutEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ZoomOutEventHandler>(ref this.nh, value2, zoomOutEventHandler2);
				}
				while (zoomOutEventHandler != zoomOutEventHandler2);
			}
			remove
			{
				Dispatcher.ZoomOutEventHandler zoomOutEventHandler = this.nh;
				Dispatcher.ZoomOutEventHandler zoomOutEventHandler2;
				do
				{
					zoomOutEventHandler2 = zoomOutEventHandler;
					Dispatcher.ZoomOutEventHandler value2 = (Dispatcher.ZoomOutEventHandler)Delegate.Remove(zoomOutEventHandler2, value);
					zoomOutEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ZoomOutEventHandler>(ref this.nh, value2, zoomOutEventHandler2);
				}
				while (zoomOutEventHandler != zoomOutEventHandler2);
			}
		}

		/// <summary>
		/// ZoomStop, like the other events here, only swaps the delegate in ni; no raising happens
		/// in these accessors.
		/// </summary>
		public event Dispatcher.ZoomStopEventHandler ZoomStop
		{
			add
			{
				Dispatcher.ZoomStopEventHandler zoomStopEventHandler = this.ni;
				Dispatcher.ZoomStopEventHandler zoomStopEventHandler2;
				do
				{
					zoomStopEventHandler2 = zoomStopEventHandler;
					Dispatcher.ZoomStopEventHandler value2 = (Dispatcher.ZoomStopEventHandler)Delegate.Combine(zoomStopEventHandler2, value);
					zoomStopEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ZoomStopEventHandler>(ref this.ni, value2, zoomStopEventHandler2);
				}
				while (zoomStopEventHandler != zoomStopEventHandler2);
			}
			remove
			{
				Dispatcher.ZoomStopEventHandler zoomStopEventHandler = this.ni;
				Dispatcher.ZoomStopEventHandler zoomStopEventHandler2;
				do
				{
					zoomStopEventHandler2 = zoomStopEventHandler;
					// If the swap fails, the loop reuses the returned list, so the removal applies
					// to the newest handlers in ni rather than to the list first read.
					Dispatcher.ZoomStopEventHandler value2 = (Dispatcher.ZoomStopEventHandler)Delegate.Remove(zoomStopEventHandler2, value);
					zoomStopEventHandler = System.Threading.Interlocked.CompareExchange<Dispatcher.ZoomStopEventHandler>(ref this.ni, value2, zoomStopEventHandler2);
				}
				while (zoomStopEventHandler != zoomStopEventHandler2);
			}
		}
	}
}
