/*
 * Exposes twenty-six public events on Dispatcher, and each keeps its subscriber list in its own
 * delegate field typed with that event's handler type. Every add and remove accessor runs the same
 * loop without locks. It reads the field, builds a new delegate with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange only if the field still holds
 * the value it read, retrying otherwise. Delegates are immutable, so concurrent subscribes and
 * unsubscribes on different threads cannot overwrite each other. No call order is required:
 * removing a handler that was never added leaves the list as it was, and adding one twice stores
 * it twice.
 */
using System;
using System.Threading;

namespace ALVEZO.Ellevia.PLC
{
	public partial class Dispatcher
	{
		/// <summary>
		/// Subscribers of CameraAbsolutePosition are kept in ag. The add and remove accessors below
		/// show the pattern that every event in this file repeats, changing only the handler type
		/// and the field.
		/// </summary>
		public event Dispatcher.CameraAbsolutePositionEventHandler CameraAbsolutePosition
		{
			// Appends value to the end of the invocation list, so the stored list keeps
			// subscription order. A null value leaves the list unchanged, because Combine returns
			// the other operand.
			add
			{
				// This snapshot may already be stale when the swap runs, and detecting that is the
				// job of the loop below.
				Dispatcher.CameraAbsolutePositionEventHandler current = this.ag;
				Dispatcher.CameraAbsolutePositionEventHandler previous;
				// The cast to object in the loop condition forces a reference comparison. Delegate
				// equality compares invocation lists by value, so a value-equal but different
				// instance published by another thread could end the loop even though this
				// thread's list was never stored.
				do
				{
					// On a retry, previous takes the value that CompareExchange reported, so the
					// next attempt rebuilds from the list another thread has just published.
					previous = current;
					// Combine builds a new delegate and leaves previous untouched. With no
					// subscribers previous is null, so null plus A gives A itself, and then A plus
					// B gives the list [A, B].
					Dispatcher.CameraAbsolutePositionEventHandler combined = (Dispatcher.CameraAbsolutePositionEventHandler)global::System.Delegate.Combine(previous, value);
					// Stores combined only if ag still references previous, and returns whatever
					// ag held. If another thread published [A, C] after this thread read [A], the
					// swap fails and current becomes [A, C]. The next pass then produces [A, C, B]
					// rather than dropping C.
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraAbsolutePositionEventHandler>(ref this.ag, combined, previous);
				}
				while ((object)current != previous);
			}
			// Delegate.Remove drops the last occurrence of value, so removing A from [A, B, A]
			// leaves [A, B]. If value is absent or null, the same list comes back and the swap
			// writes the same reference.
			remove
			{
				Dispatcher.CameraAbsolutePositionEventHandler current = this.ag;
				Dispatcher.CameraAbsolutePositionEventHandler previous;
				do
				{
					previous = current;
					// Removing the only remaining handler makes Remove return null, so ag goes
					// back to holding no subscribers at all rather than an empty list.
					Dispatcher.CameraAbsolutePositionEventHandler reduced = (Dispatcher.CameraAbsolutePositionEventHandler)global::System.Delegate.Remove(previous, value);
					// Uses the same compare-and-swap as add: the shorter list is stored only if ag
					// was not changed since it was read, and otherwise the removal is retried
					// against the newer list.
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraAbsolutePositionEventHandler>(ref this.ag, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// Handlers for CameraApplyProfile live in ah. A handler subscribed twice appears twice in
		/// ah and needs two removals before it is fully detached.
		/// </summary>
		public event Dispatcher.CameraApplyProfileEventHandler CameraApplyProfile
		{
			add
			{
				Dispatcher.CameraApplyProfileEventHandler current = this.ah;
				Dispatcher.CameraApplyProfileEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraApplyProfileEventHandler combined = (Dispatcher.CameraApplyProfileEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraApplyProfileEventHandler>(ref this.ah, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraApplyProfileEventHandler current = this.ah;
				Dispatcher.CameraApplyProfileEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraApplyProfileEventHandler reduced = (Dispatcher.CameraApplyProfileEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraApplyProfileEventHandler>(ref this.ah, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// Handlers for CameraAreaZoom live in ai. Because the loop takes no lock, a thread
		/// subscribing here never waits on another; under contention it simply runs the loop again.
		/// </summary>
		public event Dispatcher.CameraAreaZoomEventHandler CameraAreaZoom
		{
			add
			{
				Dispatcher.CameraAreaZoomEventHandler current = this.ai;
				Dispatcher.CameraAreaZoomEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraAreaZoomEventHandler combined = (Dispatcher.CameraAreaZoomEventHandler)global::System.Delegate.Combine(previous, value);
					// If two threads add X and Y to an empty ai at once, one swap wins and stores
					// [X]. The other swap fails, sees [X] and stores [X, Y] on its second pass.
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraAreaZoomEventHandler>(ref this.ai, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraAreaZoomEventHandler current = this.ai;
				Dispatcher.CameraAreaZoomEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraAreaZoomEventHandler reduced = (Dispatcher.CameraAreaZoomEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraAreaZoomEventHandler>(ref this.ai, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraBacklightCompensationMode keeps its list in aj, and its accessors follow the same
		/// retry loop.
		/// </summary>
		public event Dispatcher.CameraBacklightCompensationModeEventHandler CameraBacklightCompensationMode
		{
			add
			{
				Dispatcher.CameraBacklightCompensationModeEventHandler current = this.aj;
				Dispatcher.CameraBacklightCompensationModeEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraBacklightCompensationModeEventHandler combined = (Dispatcher.CameraBacklightCompensationModeEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraBacklightCompensationModeEventHandler>(ref this.aj, combined, previous);
				}
				while ((object)current != previous);
			}
			// Remove matches handlers by delegate equality (same target and method), so a newly
			// created delegate for the same method and object detaches an earlier subscription
			// held in aj.
			remove
			{
				Dispatcher.CameraBacklightCompensationModeEventHandler current = this.aj;
				Dispatcher.CameraBacklightCompensationModeEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraBacklightCompensationModeEventHandler reduced = (Dispatcher.CameraBacklightCompensationModeEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraBacklightCompensationModeEventHandler>(ref this.aj, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// Subscriptions for CameraClearPrePosText go into ak. Each change stores a newly built
		/// delegate, so a list read from ak earlier is never altered by later adds or removes.
		/// </summary>
		public event Dispatcher.CameraClearPrePosTextEventHandler CameraClearPrePosText
		{
			add
			{
				Dispatcher.CameraClearPrePosTextEventHandler current = this.ak;
				Dispatcher.CameraClearPrePosTextEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraClearPrePosTextEventHandler combined = (Dispatcher.CameraClearPrePosTextEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraClearPrePosTextEventHandler>(ref this.ak, combined, previous);
				}
				while ((object)current != previous);
			}
			// Removing from ak when it is null returns null, and the swap then writes null over
			// null, finishing in one pass.
			remove
			{
				Dispatcher.CameraClearPrePosTextEventHandler current = this.ak;
				Dispatcher.CameraClearPrePosTextEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraClearPrePosTextEventHandler reduced = (Dispatcher.CameraClearPrePosTextEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraClearPrePosTextEventHandler>(ref this.ak, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// Handlers stored in al keep the order in which they were added, because Combine places
		/// value after the existing list. For example, adding A, B and C and then removing B leaves
		/// [A, C].
		/// </summary>
		public event Dispatcher.CameraCycleNextEventHandler CameraCycleNext
		{
			add
			{
				Dispatcher.CameraCycleNextEventHandler current = this.al;
				Dispatcher.CameraCycleNextEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCycleNextEventHandler combined = (Dispatcher.CameraCycleNextEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCycleNextEventHandler>(ref this.al, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraCycleNextEventHandler current = this.al;
				Dispatcher.CameraCycleNextEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCycleNextEventHandler reduced = (Dispatcher.CameraCycleNextEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCycleNextEventHandler>(ref this.al, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraCyclePause uses am. When value is itself a multicast delegate, Remove matches it
		/// only as a contiguous run: from [A, B, C], removing [A, B] leaves [C], while removing [A,
		/// C] finds no match and keeps all three.
		/// </summary>
		public event Dispatcher.CameraCyclePauseEventHandler CameraCyclePause
		{
			add
			{
				Dispatcher.CameraCyclePauseEventHandler current = this.am;
				Dispatcher.CameraCyclePauseEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCyclePauseEventHandler combined = (Dispatcher.CameraCyclePauseEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCyclePauseEventHandler>(ref this.am, combined, previous);
				}
				while ((object)current != previous);
			}
			// Does not detect an unmatched removal; am simply keeps its list and the call returns
			// normally.
			remove
			{
				Dispatcher.CameraCyclePauseEventHandler current = this.am;
				Dispatcher.CameraCyclePauseEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCyclePauseEventHandler reduced = (Dispatcher.CameraCyclePauseEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCyclePauseEventHandler>(ref this.am, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraCyclePrev is stored in an, with the same add and remove loop.
		/// </summary>
		public event Dispatcher.CameraCyclePrevEventHandler CameraCyclePrev
		{
			add
			{
				Dispatcher.CameraCyclePrevEventHandler current = this.an;
				Dispatcher.CameraCyclePrevEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCyclePrevEventHandler combined = (Dispatcher.CameraCyclePrevEventHandler)global::System.Delegate.Combine(previous, value);
					// current is the value CompareExchange found in an. The new list was actually
					// stored only when current is the same reference as previous.
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCyclePrevEventHandler>(ref this.an, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraCyclePrevEventHandler current = this.an;
				Dispatcher.CameraCyclePrevEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCyclePrevEventHandler reduced = (Dispatcher.CameraCyclePrevEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCyclePrevEventHandler>(ref this.an, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraCycleResume uses ao. Subscribing and unsubscribing may happen from any thread and
		/// in any order relative to each other.
		/// </summary>
		public event Dispatcher.CameraCycleResumeEventHandler CameraCycleResume
		{
			add
			{
				Dispatcher.CameraCycleResumeEventHandler current = this.ao;
				Dispatcher.CameraCycleResumeEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCycleResumeEventHandler combined = (Dispatcher.CameraCycleResumeEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCycleResumeEventHandler>(ref this.ao, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraCycleResumeEventHandler current = this.ao;
				Dispatcher.CameraCycleResumeEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCycleResumeEventHandler reduced = (Dispatcher.CameraCycleResumeEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCycleResumeEventHandler>(ref this.ao, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// Subscribers for CameraCycleStart live in ap. Adding null is accepted and changes
		/// nothing, because Combine(previous, null) returns previous and the swap writes the same
		/// reference back.
		/// </summary>
		public event Dispatcher.CameraCycleStartEventHandler CameraCycleStart
		{
			add
			{
				Dispatcher.CameraCycleStartEventHandler current = this.ap;
				Dispatcher.CameraCycleStartEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCycleStartEventHandler combined = (Dispatcher.CameraCycleStartEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCycleStartEventHandler>(ref this.ap, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraCycleStartEventHandler current = this.ap;
				Dispatcher.CameraCycleStartEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCycleStartEventHandler reduced = (Dispatcher.CameraCycleStartEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCycleStartEventHandler>(ref this.ap, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraCycleStop uses aq. The casts after Combine and Remove cannot fail here, since both
		/// operands are CameraCycleStopEventHandler and these methods return a delegate of that
		/// type or null.
		/// </summary>
		public event Dispatcher.CameraCycleStopEventHandler CameraCycleStop
		{
			add
			{
				Dispatcher.CameraCycleStopEventHandler current = this.aq;
				Dispatcher.CameraCycleStopEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCycleStopEventHandler combined = (Dispatcher.CameraCycleStopEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCycleStopEventHandler>(ref this.aq, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraCycleStopEventHandler current = this.aq;
				Dispatcher.CameraCycleStopEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraCycleStopEventHandler reduced = (Dispatcher.CameraCycleStopEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraCycleStopEventHandler>(ref this.aq, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraDayNightMode uses ar. The loop has no retry limit; it ends as soon as one swap
		/// finds ar unchanged since the read just before it.
		/// </summary>
		public event Dispatcher.CameraDayNightModeEventHandler CameraDayNightMode
		{
			add
			{
				Dispatcher.CameraDayNightModeEventHandler current = this.ar;
				Dispatcher.CameraDayNightModeEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraDayNightModeEventHandler combined = (Dispatcher.CameraDayNightModeEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraDayNightModeEventHandler>(ref this.ar, combined, previous);
				}
				while ((object)current != previous);
			}
			// Uses the same removal loop as the other events; a handler added to a different event
			// is never found in ar.
			remove
			{
				Dispatcher.CameraDayNightModeEventHandler current = this.ar;
				Dispatcher.CameraDayNightModeEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraDayNightModeEventHandler reduced = (Dispatcher.CameraDayNightModeEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraDayNightModeEventHandler>(ref this.ar, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraLightOff keeps its subscribers in at, a separate field from the one used by
		/// CameraLightOn, so subscribing to one of the pair never adds the handler to the other.
		/// </summary>
		public event Dispatcher.CameraLightOffEventHandler CameraLightOff
		{
			add
			{
				Dispatcher.CameraLightOffEventHandler current = this.at;
				Dispatcher.CameraLightOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraLightOffEventHandler combined = (Dispatcher.CameraLightOffEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraLightOffEventHandler>(ref this.at, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraLightOffEventHandler current = this.at;
				Dispatcher.CameraLightOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraLightOffEventHandler reduced = (Dispatcher.CameraLightOffEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraLightOffEventHandler>(ref this.at, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraLightOn stores into au, and au is changed only by the two accessors below.
		/// </summary>
		public event Dispatcher.CameraLightOnEventHandler CameraLightOn
		{
			add
			{
				Dispatcher.CameraLightOnEventHandler current = this.au;
				Dispatcher.CameraLightOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraLightOnEventHandler combined = (Dispatcher.CameraLightOnEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraLightOnEventHandler>(ref this.au, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraLightOnEventHandler current = this.au;
				Dispatcher.CameraLightOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraLightOnEventHandler reduced = (Dispatcher.CameraLightOnEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraLightOnEventHandler>(ref this.au, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraManualIrisOff uses av. Each event here has its own handler type, so a handler of
		/// another event's type cannot be passed to these accessors.
		/// </summary>
		public event Dispatcher.CameraManualIrisOffEventHandler CameraManualIrisOff
		{
			add
			{
				Dispatcher.CameraManualIrisOffEventHandler current = this.av;
				Dispatcher.CameraManualIrisOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraManualIrisOffEventHandler combined = (Dispatcher.CameraManualIrisOffEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraManualIrisOffEventHandler>(ref this.av, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraManualIrisOffEventHandler current = this.av;
				Dispatcher.CameraManualIrisOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraManualIrisOffEventHandler reduced = (Dispatcher.CameraManualIrisOffEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraManualIrisOffEventHandler>(ref this.av, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraManualIrisOn uses aw and follows the same compare-and-swap loop as its Off
		/// counterpart.
		/// </summary>
		public event Dispatcher.CameraManualIrisOnEventHandler CameraManualIrisOn
		{
			add
			{
				Dispatcher.CameraManualIrisOnEventHandler current = this.aw;
				Dispatcher.CameraManualIrisOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraManualIrisOnEventHandler combined = (Dispatcher.CameraManualIrisOnEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraManualIrisOnEventHandler>(ref this.aw, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraManualIrisOnEventHandler current = this.aw;
				Dispatcher.CameraManualIrisOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraManualIrisOnEventHandler reduced = (Dispatcher.CameraManualIrisOnEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraManualIrisOnEventHandler>(ref this.aw, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraOff uses ax. Detaching a handler that was only added to CameraOn leaves ax
		/// unchanged, because Remove finds no match.
		/// </summary>
		public event Dispatcher.CameraOffEventHandler CameraOff
		{
			add
			{
				Dispatcher.CameraOffEventHandler current = this.ax;
				Dispatcher.CameraOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraOffEventHandler combined = (Dispatcher.CameraOffEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraOffEventHandler>(ref this.ax, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraOffEventHandler current = this.ax;
				Dispatcher.CameraOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraOffEventHandler reduced = (Dispatcher.CameraOffEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraOffEventHandler>(ref this.ax, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraOn stores its list in ay, with the same add and remove retry loop.
		/// </summary>
		public event Dispatcher.CameraOnEventHandler CameraOn
		{
			add
			{
				Dispatcher.CameraOnEventHandler current = this.ay;
				Dispatcher.CameraOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraOnEventHandler combined = (Dispatcher.CameraOnEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraOnEventHandler>(ref this.ay, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraOnEventHandler current = this.ay;
				Dispatcher.CameraOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraOnEventHandler reduced = (Dispatcher.CameraOnEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraOnEventHandler>(ref this.ay, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraPumpOff uses az. Suppose one thread removes A from [A, B] while another adds C.
		/// Whichever swap loses retries against the newer list, so az ends as [B, C] in either
		/// order.
		/// </summary>
		public event Dispatcher.CameraPumpOffEventHandler CameraPumpOff
		{
			add
			{
				Dispatcher.CameraPumpOffEventHandler current = this.az;
				Dispatcher.CameraPumpOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraPumpOffEventHandler combined = (Dispatcher.CameraPumpOffEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraPumpOffEventHandler>(ref this.az, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraPumpOffEventHandler current = this.az;
				Dispatcher.CameraPumpOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraPumpOffEventHandler reduced = (Dispatcher.CameraPumpOffEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraPumpOffEventHandler>(ref this.az, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraPumpOn stores subscribers in ba, which is changed only through compare-and-swap.
		/// </summary>
		public event Dispatcher.CameraPumpOnEventHandler CameraPumpOn
		{
			add
			{
				Dispatcher.CameraPumpOnEventHandler current = this.ba;
				Dispatcher.CameraPumpOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraPumpOnEventHandler combined = (Dispatcher.CameraPumpOnEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraPumpOnEventHandler>(ref this.ba, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraPumpOnEventHandler current = this.ba;
				Dispatcher.CameraPumpOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraPumpOnEventHandler reduced = (Dispatcher.CameraPumpOnEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraPumpOnEventHandler>(ref this.ba, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraPushAF uses bb. The first read of bb is a plain field read; a stale value there
		/// costs only an extra pass, because the swap compares against the field's value at that
		/// moment.
		/// </summary>
		public event Dispatcher.CameraPushAFEventHandler CameraPushAF
		{
			add
			{
				Dispatcher.CameraPushAFEventHandler current = this.bb;
				Dispatcher.CameraPushAFEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraPushAFEventHandler combined = (Dispatcher.CameraPushAFEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraPushAFEventHandler>(ref this.bb, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraPushAFEventHandler current = this.bb;
				Dispatcher.CameraPushAFEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraPushAFEventHandler reduced = (Dispatcher.CameraPushAFEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraPushAFEventHandler>(ref this.bb, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraRAWOutput stores into bc. Adding the same handler three times and removing it once
		/// leaves two copies in the list.
		/// </summary>
		public event Dispatcher.CameraRAWOutputEventHandler CameraRAWOutput
		{
			add
			{
				Dispatcher.CameraRAWOutputEventHandler current = this.bc;
				Dispatcher.CameraRAWOutputEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraRAWOutputEventHandler combined = (Dispatcher.CameraRAWOutputEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraRAWOutputEventHandler>(ref this.bc, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraRAWOutputEventHandler current = this.bc;
				Dispatcher.CameraRAWOutputEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraRAWOutputEventHandler reduced = (Dispatcher.CameraRAWOutputEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraRAWOutputEventHandler>(ref this.bc, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraSelectCharMode keeps its list in bd and uses the same add and remove loop.
		/// </summary>
		public event Dispatcher.CameraSelectCharModeEventHandler CameraSelectCharMode
		{
			add
			{
				Dispatcher.CameraSelectCharModeEventHandler current = this.bd;
				Dispatcher.CameraSelectCharModeEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraSelectCharModeEventHandler combined = (Dispatcher.CameraSelectCharModeEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraSelectCharModeEventHandler>(ref this.bd, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraSelectCharModeEventHandler current = this.bd;
				Dispatcher.CameraSelectCharModeEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraSelectCharModeEventHandler reduced = (Dispatcher.CameraSelectCharModeEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraSelectCharModeEventHandler>(ref this.bd, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraSetPrePosText uses be. A handler removed here while another thread adds a
		/// different one still ends up absent, because both swaps build on the value that actually
		/// won.
		/// </summary>
		public event Dispatcher.CameraSetPrePosTextEventHandler CameraSetPrePosText
		{
			add
			{
				Dispatcher.CameraSetPrePosTextEventHandler current = this.be;
				Dispatcher.CameraSetPrePosTextEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraSetPrePosTextEventHandler combined = (Dispatcher.CameraSetPrePosTextEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraSetPrePosTextEventHandler>(ref this.be, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraSetPrePosTextEventHandler current = this.be;
				Dispatcher.CameraSetPrePosTextEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraSetPrePosTextEventHandler reduced = (Dispatcher.CameraSetPrePosTextEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraSetPrePosTextEventHandler>(ref this.be, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraSpecFuncUOff uses bf, separate from the field used by CameraSpecFuncUOn.
		/// </summary>
		public event Dispatcher.CameraSpecFuncUOffEventHandler CameraSpecFuncUOff
		{
			add
			{
				Dispatcher.CameraSpecFuncUOffEventHandler current = this.bf;
				Dispatcher.CameraSpecFuncUOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraSpecFuncUOffEventHandler combined = (Dispatcher.CameraSpecFuncUOffEventHandler)global::System.Delegate.Combine(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraSpecFuncUOffEventHandler>(ref this.bf, combined, previous);
				}
				while ((object)current != previous);
			}
			// Removing the last handler from bf sets the field to null, the same state as before
			// any handler was added.
			remove
			{
				Dispatcher.CameraSpecFuncUOffEventHandler current = this.bf;
				Dispatcher.CameraSpecFuncUOffEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraSpecFuncUOffEventHandler reduced = (Dispatcher.CameraSpecFuncUOffEventHandler)global::System.Delegate.Remove(previous, value);
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraSpecFuncUOffEventHandler>(ref this.bf, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
		/// <summary>
		/// CameraSpecFuncUOn uses bg, following the same retry loop as every other event in this
		/// file.
		/// </summary>
		public event Dispatcher.CameraSpecFuncUOnEventHandler CameraSpecFuncUOn
		{
			add
			{
				Dispatcher.CameraSpecFuncUOnEventHandler current = this.bg;
				Dispatcher.CameraSpecFuncUOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraSpecFuncUOnEventHandler combined = (Dispatcher.CameraSpecFuncUOnEventHandler)global::System.Delegate.Combine(previous, value);
					// Publishes the list with value appended only if bg is unchanged since the
					// read; if it changed, the loop rebuilds from the list it found.
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraSpecFuncUOnEventHandler>(ref this.bg, combined, previous);
				}
				while ((object)current != previous);
			}
			remove
			{
				Dispatcher.CameraSpecFuncUOnEventHandler current = this.bg;
				Dispatcher.CameraSpecFuncUOnEventHandler previous;
				do
				{
					previous = current;
					Dispatcher.CameraSpecFuncUOnEventHandler reduced = (Dispatcher.CameraSpecFuncUOnEventHandler)global::System.Delegate.Remove(previous, value);
					// Publishes the list without value only if bg still holds previous; otherwise
					// the loop repeats the removal on the newer list.
					current = global::System.Threading.Interlocked.CompareExchange<Dispatcher.CameraSpecFuncUOnEventHandler>(ref this.bg, reduced, previous);
				}
				while ((object)current != previous);
			}
		}
	}
}
