/*
 * Exposes twenty-six public events on Dispatcher, each with explicit add and remove accessors that
 * update the delegate held in that event's own field without taking a lock. Every accessor reads
 * the field into a local, builds a new invocation list from it with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange, retrying from the newer
 * value whenever another thread changed the field in between. Delegates are immutable, so a copy
 * of a field always holds either the old list or the new list, never a partly built one. Because
 * no two events share a field, changing one event's subscribers never touches another's.
 */
using System;

namespace ALVEZO.Ellevia.PLC
{
	public partial class Dispatcher
	{
		/// <summary>
		/// StopEvent's subscribers are kept as one multicast delegate in this.kk. Because the
		/// accessors are explicit, code can only use += and -= on StopEvent, even inside
		/// Dispatcher, and any code that calls the handlers has to read this.kk directly.
		/// </summary>
		public event StopEventEventHandler StopEvent
		{
			// Handlers are appended at the end, so they run in the order they subscribed.
			// Subscribing the same handler twice puts it in the list twice, and each call of the
			// list then runs it twice.
			add
			{
				// The snapshot is read only once. After each failed attempt the loop uses the
				// value that CompareExchange hands back, so a retry does not read the field again.
				StopEventEventHandler stopEventEventHandler = this.kk;
				StopEventEventHandler stopEventEventHandler2;
				do
				{
					stopEventEventHandler2 = stopEventEventHandler;
					// Combine treats null as an empty list, so the first subscription yields value
					// itself and a null value returns the snapshot unchanged. The cast is needed
					// because Combine returns the base Delegate type.
					StopEventEventHandler value2 = (StopEventEventHandler)Delegate.Combine(stopEventEventHandler2, value);
					// This writes value2 only if this.kk still holds the snapshot, and it returns
					// what the field held. For example, this thread reads null and another thread
					// then stores handler X. The exchange here fails and returns X, and the next
					// pass combines onto X and stores [X, value], so neither subscription is lost.
					stopEventEventHandler = System.Threading.Interlocked.CompareExchange<StopEventEventHandler>(ref this.kk, value2, stopEventEventHandler2);
				}
				while (stopEventEventHandler != stopEventEventHandler2);
			}
			// Removal mirrors add. It builds a shorter list from the snapshot and then publishes
			// it with the same compare-and-retry loop.
			remove
			{
				StopEventEventHandler stopEventEventHandler = this.kk;
				StopEventEventHandler stopEventEventHandler2;
				do
				{
					stopEventEventHandler2 = stopEventEventHandler;
					// Remove takes out only the last matching entry, so removing A from [A, B, A]
					// leaves [A, B] and one remove undoes one add. Removing a handler that was
					// never added leaves the list unchanged, and removing the only handler leaves
					// null.
					StopEventEventHandler value2 = (StopEventEventHandler)Delegate.Remove(stopEventEventHandler2, value);
					// If another thread changed this.kk in the meantime, the list built from the
					// stale snapshot is discarded and rebuilt from the newer value, so a
					// concurrent add is not erased.
					stopEventEventHandler = System.Threading.Interlocked.CompareExchange<StopEventEventHandler>(ref this.kk, value2, stopEventEventHandler2);
				}
				while (stopEventEventHandler != stopEventEventHandler2);
			}
		}
		/// <summary>
		/// StopEventByID keeps its own list in this.kl, apart from StopEvent's. A handler is called
		/// for this event only if it subscribed to this event itself.
		/// </summary>
		public event StopEventByIDEventHandler StopEventByID
		{
			add
			{
				StopEventByIDEventHandler stopEventByIDEventHandler = this.kl;
				StopEventByIDEventHandler stopEventByIDEventHandler2;
				do
				{
					stopEventByIDEventHandler2 = stopEventByIDEventHandler;
					// Combining a multicast value appends all of its entries in order, so [A]
					// combined with [B, C] gives [A, B, C].
					StopEventByIDEventHandler value2 = (StopEventByIDEventHandler)Delegate.Combine(stopEventByIDEventHandler2, value);
					// Without this compare step, two threads adding at once could both combine
					// onto the same old list, and the later write would drop the other thread's
					// handler.
					stopEventByIDEventHandler = System.Threading.Interlocked.CompareExchange<StopEventByIDEventHandler>(ref this.kl, value2, stopEventByIDEventHandler2);
				}
				while (stopEventByIDEventHandler != stopEventByIDEventHandler2);
			}
			// Remove matches by delegate equality, meaning the same method on the same target
			// object. Unsubscribing therefore needs a delegate equal to the one that was added.
			remove
			{
				StopEventByIDEventHandler stopEventByIDEventHandler = this.kl;
				StopEventByIDEventHandler stopEventByIDEventHandler2;
				do
				{
					stopEventByIDEventHandler2 = stopEventByIDEventHandler;
					// Remove on a null list returns null, so unsubscribing before anyone has
					// subscribed just leaves this.kl null.
					StopEventByIDEventHandler value2 = (StopEventByIDEventHandler)Delegate.Remove(stopEventByIDEventHandler2, value);
					stopEventByIDEventHandler = System.Threading.Interlocked.CompareExchange<StopEventByIDEventHandler>(ref this.kl, value2, stopEventByIDEventHandler2);
				}
				while (stopEventByIDEventHandler != stopEventByIDEventHandler2);
			}
		}
		/// <summary>
		/// SystemError's list lives in this.km. Each change stores a new delegate, so a copy of the
		/// field taken before a remove still contains the removed handler.
		/// </summary>
		public event SystemErrorEventHandler SystemError
		{
			// No lock is taken. Under contention the loop may run several times, building a fresh
			// combined list on each pass until one exchange succeeds.
			add
			{
				SystemErrorEventHandler systemErrorEventHandler = this.km;
				SystemErrorEventHandler systemErrorEventHandler2;
				do
				{
					systemErrorEventHandler2 = systemErrorEventHandler;
					// The order of handlers added from different threads at the same moment
					// depends on which exchange succeeds first.
					SystemErrorEventHandler value2 = (SystemErrorEventHandler)Delegate.Combine(systemErrorEventHandler2, value);
					systemErrorEventHandler = System.Threading.Interlocked.CompareExchange<SystemErrorEventHandler>(ref this.km, value2, systemErrorEventHandler2);
				}
				while (systemErrorEventHandler != systemErrorEventHandler2);
			}
			// A removal that races with an add on another thread is settled by the same retry, so
			// the final list reflects both changes.
			remove
			{
				SystemErrorEventHandler systemErrorEventHandler = this.km;
				SystemErrorEventHandler systemErrorEventHandler2;
				do
				{
					systemErrorEventHandler2 = systemErrorEventHandler;
					// A multicast value is removed only where its entries appear together and in
					// the same order. From [A, B, C], removing [B, C] leaves [A], while removing
					// [A, C] changes nothing.
					SystemErrorEventHandler value2 = (SystemErrorEventHandler)Delegate.Remove(systemErrorEventHandler2, value);
					systemErrorEventHandler = System.Threading.Interlocked.CompareExchange<SystemErrorEventHandler>(ref this.km, value2, systemErrorEventHandler2);
				}
				while (systemErrorEventHandler != systemErrorEventHandler2);
			}
		}
		/// <summary>
		/// SystemInfo's handlers are kept in this.kn and updated with the same read, build and
		/// exchange steps.
		/// </summary>
		public event SystemInfoEventHandler SystemInfo
		{
			add
			{
				SystemInfoEventHandler systemInfoEventHandler = this.kn;
				SystemInfoEventHandler systemInfoEventHandler2;
				do
				{
					systemInfoEventHandler2 = systemInfoEventHandler;
					SystemInfoEventHandler value2 = (SystemInfoEventHandler)Delegate.Combine(systemInfoEventHandler2, value);
					// The loop condition compares the returned value with the snapshot. When they
					// match, the exchange stored value2 and the add is complete.
					systemInfoEventHandler = System.Threading.Interlocked.CompareExchange<SystemInfoEventHandler>(ref this.kn, value2, systemInfoEventHandler2);
				}
				while (systemInfoEventHandler != systemInfoEventHandler2);
			}
			// Unsubscribing here exchanges only this.kn, so every other event's list stays as it
			// was.
			remove
			{
				SystemInfoEventHandler systemInfoEventHandler = this.kn;
				SystemInfoEventHandler systemInfoEventHandler2;
				do
				{
					systemInfoEventHandler2 = systemInfoEventHandler;
					// Once the last handler is removed the field becomes null rather than an empty
					// delegate, so any code reading this.kn has to allow for null.
					SystemInfoEventHandler value2 = (SystemInfoEventHandler)Delegate.Remove(systemInfoEventHandler2, value);
					systemInfoEventHandler = System.Threading.Interlocked.CompareExchange<SystemInfoEventHandler>(ref this.kn, value2, systemInfoEventHandler2);
				}
				while (systemInfoEventHandler != systemInfoEventHandler2);
			}
		}
		/// <summary>
		/// SystemSettingsChanged uses this.ko. Neither accessor calls a handler; they only replace
		/// the stored list.
		/// </summary>
		public event SystemSettingsChangedEventHandler SystemSettingsChanged
		{
			add
			{
				// Reading into a local gives the exchange a fixed expected value. A second read of
				// the field could differ, because another thread may write between the read and
				// the write.
				SystemSettingsChangedEventHandler systemSettingsChangedEventHandler = this.ko;
				SystemSettingsChangedEventHandler systemSettingsChangedEventHandler2;
				do
				{
					systemSettingsChangedEventHandler2 = systemSettingsChangedEventHandler;
					SystemSettingsChangedEventHandler value2 = (SystemSettingsChangedEventHandler)Delegate.Combine(systemSettingsChangedEventHandler2, value);
					// Interlocked operations act as a full memory barrier, so a list stored here
					// is visible to other threads that read this.ko afterwards.
					systemSettingsChangedEventHandler = System.Threading.Interlocked.CompareExchange<SystemSettingsChangedEventHandler>(ref this.ko, value2, systemSettingsChangedEventHandler2);
				}
				while (systemSettingsChangedEventHandler != systemSettingsChangedEventHandler2);
			}
			remove
			{
				// The first read is a plain read. If it is stale, the exchange simply fails and
				// the loop retries, so staleness costs one extra pass and no update.
				SystemSettingsChangedEventHandler systemSettingsChangedEventHandler = this.ko;
				SystemSettingsChangedEventHandler systemSettingsChangedEventHandler2;
				do
				{
					systemSettingsChangedEventHandler2 = systemSettingsChangedEventHandler;
					SystemSettingsChangedEventHandler value2 = (SystemSettingsChangedEventHandler)Delegate.Remove(systemSettingsChangedEventHandler2, value);
					systemSettingsChangedEventHandler = System.Threading.Interlocked.CompareExchange<SystemSettingsChangedEventHandler>(ref this.ko, value2, systemSettingsChangedEventHandler2);
				}
				while (systemSettingsChangedEventHandler != systemSettingsChangedEventHandler2);
			}
		}
		/// <summary>
		/// SystemStarted's list is held in this.kp. Adding a handler twice and removing it once
		/// leaves one copy still subscribed.
		/// </summary>
		public event SystemStartedEventHandler SystemStarted
		{
			add
			{
				SystemStartedEventHandler systemStartedEventHandler = this.kp;
				SystemStartedEventHandler systemStartedEventHandler2;
				do
				{
					systemStartedEventHandler2 = systemStartedEventHandler;
					// A null value makes Combine return the snapshot, so the exchange stores the
					// same list back and the loop normally ends on its first pass.
					SystemStartedEventHandler value2 = (SystemStartedEventHandler)Delegate.Combine(systemStartedEventHandler2, value);
					systemStartedEventHandler = System.Threading.Interlocked.CompareExchange<SystemStartedEventHandler>(ref this.kp, value2, systemStartedEventHandler2);
				}
				while (systemStartedEventHandler != systemStartedEventHandler2);
			}
			// A remove that finds nothing still goes through CompareExchange and stores an equal
			// list back, leaving the subscribers unchanged.
			remove
			{
				SystemStartedEventHandler systemStartedEventHandler = this.kp;
				SystemStartedEventHandler systemStartedEventHandler2;
				do
				{
					systemStartedEventHandler2 = systemStartedEventHandler;
					SystemStartedEventHandler value2 = (SystemStartedEventHandler)Delegate.Remove(systemStartedEventHandler2, value);
					systemStartedEventHandler = System.Threading.Interlocked.CompareExchange<SystemStartedEventHandler>(ref this.kp, value2, systemStartedEventHandler2);
				}
				while (systemStartedEventHandler != systemStartedEventHandler2);
			}
		}
		/// <summary>
		/// SystemTerminating keeps its subscribers in this.kq, separate from SystemStarted's list
		/// in this.kp.
		/// </summary>
		public event SystemTerminatingEventHandler SystemTerminating
		{
			add
			{
				SystemTerminatingEventHandler systemTerminatingEventHandler = this.kq;
				SystemTerminatingEventHandler systemTerminatingEventHandler2;
				do
				{
					systemTerminatingEventHandler2 = systemTerminatingEventHandler;
					// value is the handler given to +=, and a null list here yields value on its
					// own as the new list.
					SystemTerminatingEventHandler value2 = (SystemTerminatingEventHandler)Delegate.Combine(systemTerminatingEventHandler2, value);
					systemTerminatingEventHandler = System.Threading.Interlocked.CompareExchange<SystemTerminatingEventHandler>(ref this.kq, value2, systemTerminatingEventHandler2);
				}
				while (systemTerminatingEventHandler != systemTerminatingEventHandler2);
			}
			// value is the handler given to -=. A different delegate instance for the same method
			// and target still matches.
			remove
			{
				SystemTerminatingEventHandler systemTerminatingEventHandler = this.kq;
				SystemTerminatingEventHandler systemTerminatingEventHandler2;
				do
				{
					systemTerminatingEventHandler2 = systemTerminatingEventHandler;
					SystemTerminatingEventHandler value2 = (SystemTerminatingEventHandler)Delegate.Remove(systemTerminatingEventHandler2, value);
					systemTerminatingEventHandler = System.Threading.Interlocked.CompareExchange<SystemTerminatingEventHandler>(ref this.kq, value2, systemTerminatingEventHandler2);
				}
				while (systemTerminatingEventHandler != systemTerminatingEventHandler2);
			}
		}
		/// <summary>
		/// SystemTimerStart's list lives in this.kr. Subscribing to it has no effect on
		/// SystemTimerStop, whose list is in this.ks.
		/// </summary>
		public event SystemTimerStartEventHandler SystemTimerStart
		{
			add
			{
				SystemTimerStartEventHandler systemTimerStartEventHandler = this.kr;
				SystemTimerStartEventHandler systemTimerStartEventHandler2;
				do
				{
					systemTimerStartEventHandler2 = systemTimerStartEventHandler;
					SystemTimerStartEventHandler value2 = (SystemTimerStartEventHandler)Delegate.Combine(systemTimerStartEventHandler2, value);
					// On failure the exchange leaves this.kr as it is, and the list built on that
					// pass is thrown away.
					systemTimerStartEventHandler = System.Threading.Interlocked.CompareExchange<SystemTimerStartEventHandler>(ref this.kr, value2, systemTimerStartEventHandler2);
				}
				while (systemTimerStartEventHandler != systemTimerStartEventHandler2);
			}
			// Removing from [A] yields null, so a later add starts again from an empty list.
			remove
			{
				SystemTimerStartEventHandler systemTimerStartEventHandler = this.kr;
				SystemTimerStartEventHandler systemTimerStartEventHandler2;
				do
				{
					systemTimerStartEventHandler2 = systemTimerStartEventHandler;
					SystemTimerStartEventHandler value2 = (SystemTimerStartEventHandler)Delegate.Remove(systemTimerStartEventHandler2, value);
					systemTimerStartEventHandler = System.Threading.Interlocked.CompareExchange<SystemTimerStartEventHandler>(ref this.kr, value2, systemTimerStartEventHandler2);
				}
				while (systemTimerStartEventHandler != systemTimerStartEventHandler2);
			}
		}
		/// <summary>
		/// SystemTimerStop's handlers are held in this.ks and changed only by the two accessors
		/// below.
		/// </summary>
		public event SystemTimerStopEventHandler SystemTimerStop
		{
			add
			{
				SystemTimerStopEventHandler systemTimerStopEventHandler = this.ks;
				SystemTimerStopEventHandler systemTimerStopEventHandler2;
				do
				{
					systemTimerStopEventHandler2 = systemTimerStopEventHandler;
					// Each pass allocates a new combined delegate, because an existing invocation
					// list is never modified in place.
					SystemTimerStopEventHandler value2 = (SystemTimerStopEventHandler)Delegate.Combine(systemTimerStopEventHandler2, value);
					systemTimerStopEventHandler = System.Threading.Interlocked.CompareExchange<SystemTimerStopEventHandler>(ref this.ks, value2, systemTimerStopEventHandler2);
				}
				while (systemTimerStopEventHandler != systemTimerStopEventHandler2);
			}
			remove
			{
				SystemTimerStopEventHandler systemTimerStopEventHandler = this.ks;
				SystemTimerStopEventHandler systemTimerStopEventHandler2;
				do
				{
					systemTimerStopEventHandler2 = systemTimerStopEventHandler;
					// From [A, B], removing B yields [A], and removing A afterwards yields null.
					SystemTimerStopEventHandler value2 = (SystemTimerStopEventHandler)Delegate.Remove(systemTimerStopEventHandler2, value);
					systemTimerStopEventHandler = System.Threading.Interlocked.CompareExchange<SystemTimerStopEventHandler>(ref this.ks, value2, systemTimerStopEventHandler2);
				}
				while (systemTimerStopEventHandler != systemTimerStopEventHandler2);
			}
		}
		/// <summary>
		/// SystemWarning keeps its list in this.kt, apart from the SystemError and SystemInfo
		/// lists.
		/// </summary>
		public event SystemWarningEventHandler SystemWarning
		{
			add
			{
				SystemWarningEventHandler systemWarningEventHandler = this.kt;
				SystemWarningEventHandler systemWarningEventHandler2;
				do
				{
					systemWarningEventHandler2 = systemWarningEventHandler;
					SystemWarningEventHandler value2 = (SystemWarningEventHandler)Delegate.Combine(systemWarningEventHandler2, value);
					// The add is finished once this exchange finds the snapshot still in this.kt.
					// Otherwise the loop rebuilds from the value it returned.
					systemWarningEventHandler = System.Threading.Interlocked.CompareExchange<SystemWarningEventHandler>(ref this.kt, value2, systemWarningEventHandler2);
				}
				while (systemWarningEventHandler != systemWarningEventHandler2);
			}
			// Unsubscribing one handler leaves the order of the remaining ones as it was.
			remove
			{
				SystemWarningEventHandler systemWarningEventHandler = this.kt;
				SystemWarningEventHandler systemWarningEventHandler2;
				do
				{
					systemWarningEventHandler2 = systemWarningEventHandler;
					SystemWarningEventHandler value2 = (SystemWarningEventHandler)Delegate.Remove(systemWarningEventHandler2, value);
					systemWarningEventHandler = System.Threading.Interlocked.CompareExchange<SystemWarningEventHandler>(ref this.kt, value2, systemWarningEventHandler2);
				}
				while (systemWarningEventHandler != systemWarningEventHandler2);
			}
		}
		/// <summary>
		/// Temperature's subscribers live in this.ku and are changed only through += and -=.
		/// </summary>
		public event TemperatureEventHandler Temperature
		{
			add
			{
				TemperatureEventHandler temperatureEventHandler = this.ku;
				TemperatureEventHandler temperatureEventHandler2;
				do
				{
					temperatureEventHandler2 = temperatureEventHandler;
					TemperatureEventHandler value2 = (TemperatureEventHandler)Delegate.Combine(temperatureEventHandler2, value);
					// The list stored here becomes the whole subscriber set at once, so a
					// concurrent reader sees either the set before or the set after this add.
					temperatureEventHandler = System.Threading.Interlocked.CompareExchange<TemperatureEventHandler>(ref this.ku, value2, temperatureEventHandler2);
				}
				while (temperatureEventHandler != temperatureEventHandler2);
			}
			// Removing an equal handler from a list that holds it in several places takes out only
			// the last one.
			remove
			{
				TemperatureEventHandler temperatureEventHandler = this.ku;
				TemperatureEventHandler temperatureEventHandler2;
				do
				{
					temperatureEventHandler2 = temperatureEventHandler;
					TemperatureEventHandler value2 = (TemperatureEventHandler)Delegate.Remove(temperatureEventHandler2, value);
					temperatureEventHandler = System.Threading.Interlocked.CompareExchange<TemperatureEventHandler>(ref this.ku, value2, temperatureEventHandler2);
				}
				while (temperatureEventHandler != temperatureEventHandler2);
			}
		}
		/// <summary>
		/// TerminalArticleData stores its handlers in this.kv, apart from TerminalPaymentData's
		/// list in this.kw.
		/// </summary>
		public event TerminalArticleDataEventHandler TerminalArticleData
		{
			add
			{
				TerminalArticleDataEventHandler terminalArticleDataEventHandler = this.kv;
				TerminalArticleDataEventHandler terminalArticleDataEventHandler2;
				do
				{
					terminalArticleDataEventHandler2 = terminalArticleDataEventHandler;
					// Combine places value after every handler already in the snapshot, so it runs
					// after them.
					TerminalArticleDataEventHandler value2 = (TerminalArticleDataEventHandler)Delegate.Combine(terminalArticleDataEventHandler2, value);
					terminalArticleDataEventHandler = System.Threading.Interlocked.CompareExchange<TerminalArticleDataEventHandler>(ref this.kv, value2, terminalArticleDataEventHandler2);
				}
				while (terminalArticleDataEventHandler != terminalArticleDataEventHandler2);
			}
			// The same compare-and-retry makes a remove that overlaps with an add keep the added
			// handler.
			remove
			{
				TerminalArticleDataEventHandler terminalArticleDataEventHandler = this.kv;
				TerminalArticleDataEventHandler terminalArticleDataEventHandler2;
				do
				{
					terminalArticleDataEventHandler2 = terminalArticleDataEventHandler;
					TerminalArticleDataEventHandler value2 = (TerminalArticleDataEventHandler)Delegate.Remove(terminalArticleDataEventHandler2, value);
					terminalArticleDataEventHandler = System.Threading.Interlocked.CompareExchange<TerminalArticleDataEventHandler>(ref this.kv, value2, terminalArticleDataEventHandler2);
				}
				while (terminalArticleDataEventHandler != terminalArticleDataEventHandler2);
			}
		}
		/// <summary>
		/// TerminalPaymentData's list is kept in this.kw and updated with the same lock-free loop.
		/// </summary>
		public event TerminalPaymentDataEventHandler TerminalPaymentData
		{
			add
			{
				TerminalPaymentDataEventHandler terminalPaymentDataEventHandler = this.kw;
				TerminalPaymentDataEventHandler terminalPaymentDataEventHandler2;
				do
				{
					terminalPaymentDataEventHandler2 = terminalPaymentDataEventHandler;
					TerminalPaymentDataEventHandler value2 = (TerminalPaymentDataEventHandler)Delegate.Combine(terminalPaymentDataEventHandler2, value);
					// If the exchange fails, the returned value becomes the new snapshot and value
					// is combined onto it again.
					terminalPaymentDataEventHandler = System.Threading.Interlocked.CompareExchange<TerminalPaymentDataEventHandler>(ref this.kw, value2, terminalPaymentDataEventHandler2);
				}
				while (terminalPaymentDataEventHandler != terminalPaymentDataEventHandler2);
			}
			// After the last handler is removed this.kw is null, and code reading it has to check
			// for that before calling it.
			remove
			{
				TerminalPaymentDataEventHandler terminalPaymentDataEventHandler = this.kw;
				TerminalPaymentDataEventHandler terminalPaymentDataEventHandler2;
				do
				{
					terminalPaymentDataEventHandler2 = terminalPaymentDataEventHandler;
					TerminalPaymentDataEventHandler value2 = (TerminalPaymentDataEventHandler)Delegate.Remove(terminalPaymentDataEventHandler2, value);
					terminalPaymentDataEventHandler = System.Threading.Interlocked.CompareExchange<TerminalPaymentDataEventHandler>(ref this.kw, value2, terminalPaymentDataEventHandler2);
				}
				while (terminalPaymentDataEventHandler != terminalPaymentDataEventHandler2);
			}
		}
		/// <summary>
		/// TiltDown, TiltStop and TiltUp each keep their own list (this.kx, this.ky and this.kz),
		/// so subscribing to one does not subscribe to the others.
		/// </summary>
		public event TiltDownEventHandler TiltDown
		{
			add
			{
				TiltDownEventHandler tiltDownEventHandler = this.kx;
				TiltDownEventHandler tiltDownEventHandler2;
				do
				{
					tiltDownEventHandler2 = tiltDownEventHandler;
					TiltDownEventHandler value2 = (TiltDownEventHandler)Delegate.Combine(tiltDownEventHandler2, value);
					// A lost race only repeats this pass. Handlers added by other threads stay in
					// the list that is finally stored.
					tiltDownEventHandler = System.Threading.Interlocked.CompareExchange<TiltDownEventHandler>(ref this.kx, value2, tiltDownEventHandler2);
				}
				while (tiltDownEventHandler != tiltDownEventHandler2);
			}
			// Unsubscribing needs the same target and method that was subscribed. A handler added
			// for TiltDown is not removed by removing it from TiltUp.
			remove
			{
				TiltDownEventHandler tiltDownEventHandler = this.kx;
				TiltDownEventHandler tiltDownEventHandler2;
				do
				{
					tiltDownEventHandler2 = tiltDownEventHandler;
					TiltDownEventHandler value2 = (TiltDownEventHandler)Delegate.Remove(tiltDownEventHandler2, value);
					tiltDownEventHandler = System.Threading.Interlocked.CompareExchange<TiltDownEventHandler>(ref this.kx, value2, tiltDownEventHandler2);
				}
				while (tiltDownEventHandler != tiltDownEventHandler2);
			}
		}
		/// <summary>
		/// TiltStop's handlers live in this.ky and are replaced as a whole on each change.
		/// </summary>
		public event TiltStopEventHandler TiltStop
		{
			add
			{
				TiltStopEventHandler tiltStopEventHandler = this.ky;
				TiltStopEventHandler tiltStopEventHandler2;
				do
				{
					tiltStopEventHandler2 = tiltStopEventHandler;
					TiltStopEventHandler value2 = (TiltStopEventHandler)Delegate.Combine(tiltStopEventHandler2, value);
					// The loop leaves only once this.ky held the snapshot at the moment of the
					// exchange.
					tiltStopEventHandler = System.Threading.Interlocked.CompareExchange<TiltStopEventHandler>(ref this.ky, value2, tiltStopEventHandler2);
				}
				while (tiltStopEventHandler != tiltStopEventHandler2);
			}
			remove
			{
				TiltStopEventHandler tiltStopEventHandler = this.ky;
				TiltStopEventHandler tiltStopEventHandler2;
				do
				{
					tiltStopEventHandler2 = tiltStopEventHandler;
					TiltStopEventHandler value2 = (TiltStopEventHandler)Delegate.Remove(tiltStopEventHandler2, value);
					tiltStopEventHandler = System.Threading.Interlocked.CompareExchange<TiltStopEventHandler>(ref this.ky, value2, tiltStopEventHandler2);
				}
				while (tiltStopEventHandler != tiltStopEventHandler2);
			}
		}
		/// <summary>
		/// TiltUp keeps its subscribers in this.kz.
		/// </summary>
		public event TiltUpEventHandler TiltUp
		{
			add
			{
				TiltUpEventHandler tiltUpEventHandler = this.kz;
				TiltUpEventHandler tiltUpEventHandler2;
				do
				{
					tiltUpEventHandler2 = tiltUpEventHandler;
					TiltUpEventHandler value2 = (TiltUpEventHandler)Delegate.Combine(tiltUpEventHandler2, value);
					// For example, with [A] in this.kz and B being added, value2 is [A, B], and
					// that is stored when the field still holds [A].
					tiltUpEventHandler = System.Threading.Interlocked.CompareExchange<TiltUpEventHandler>(ref this.kz, value2, tiltUpEventHandler2);
				}
				while (tiltUpEventHandler != tiltUpEventHandler2);
			}
			remove
			{
				TiltUpEventHandler tiltUpEventHandler = this.kz;
				TiltUpEventHandler tiltUpEventHandler2;
				do
				{
					tiltUpEventHandler2 = tiltUpEventHandler;
					TiltUpEventHandler value2 = (TiltUpEventHandler)Delegate.Remove(tiltUpEventHandler2, value);
					// For example, with [A, B] in this.kz and A being removed, value2 is [B], and
					// a concurrent add of C forces a retry that yields [B, C].
					tiltUpEventHandler = System.Threading.Interlocked.CompareExchange<TiltUpEventHandler>(ref this.kz, value2, tiltUpEventHandler2);
				}
				while (tiltUpEventHandler != tiltUpEventHandler2);
			}
		}
		/// <summary>
		/// TransferBinaryBuffer's list is in this.la, separate from TransferBinaryChannelBuffer's
		/// list in this.lb.
		/// </summary>
		public event TransferBinaryBufferEventHandler TransferBinaryBuffer
		{
			add
			{
				TransferBinaryBufferEventHandler transferBinaryBufferEventHandler = this.la;
				TransferBinaryBufferEventHandler transferBinaryBufferEventHandler2;
				do
				{
					transferBinaryBufferEventHandler2 = transferBinaryBufferEventHandler;
					TransferBinaryBufferEventHandler value2 = (TransferBinaryBufferEventHandler)Delegate.Combine(transferBinaryBufferEventHandler2, value);
					// Because each exchange replaces the whole delegate, two threads adding
					// different handlers end with both in the list, in the order their exchanges
					// succeeded.
					transferBinaryBufferEventHandler = System.Threading.Interlocked.CompareExchange<TransferBinaryBufferEventHandler>(ref this.la, value2, transferBinaryBufferEventHandler2);
				}
				while (transferBinaryBufferEventHandler != transferBinaryBufferEventHandler2);
			}
			// Remove searches from the end, so for [A, B, A] it picks the final A and keeps the
			// earlier one in place.
			remove
			{
				TransferBinaryBufferEventHandler transferBinaryBufferEventHandler = this.la;
				TransferBinaryBufferEventHandler transferBinaryBufferEventHandler2;
				do
				{
					transferBinaryBufferEventHandler2 = transferBinaryBufferEventHandler;
					TransferBinaryBufferEventHandler value2 = (TransferBinaryBufferEventHandler)Delegate.Remove(transferBinaryBufferEventHandler2, value);
					transferBinaryBufferEventHandler = System.Threading.Interlocked.CompareExchange<TransferBinaryBufferEventHandler>(ref this.la, value2, transferBinaryBufferEventHandler2);
				}
				while (transferBinaryBufferEventHandler != transferBinaryBufferEventHandler2);
			}
		}
		/// <summary>
		/// TransferBinaryChannelBuffer stores its handlers in this.lb.
		/// </summary>
		public event TransferBinaryChannelBufferEventHandler TransferBinaryChannelBuffer
		{
			add
			{
				TransferBinaryChannelBufferEventHandler transferBinaryChannelBufferEventHandler = this.lb;
				TransferBinaryChannelBufferEventHandler transferBinaryChannelBufferEventHandler2;
				do
				{
					transferBinaryChannelBufferEventHandler2 = transferBinaryChannelBufferEventHandler;
					TransferBinaryChannelBufferEventHandler value2 = (TransferBinaryChannelBufferEventHandler)Delegate.Combine(transferBinaryChannelBufferEventHandler2, value);
					// A null value here stores the existing list back unchanged, so adding null
					// has no visible effect.
					transferBinaryChannelBufferEventHandler = System.Threading.Interlocked.CompareExchange<TransferBinaryChannelBufferEventHandler>(ref this.lb, value2, transferBinaryChannelBufferEventHandler2);
				}
				while (transferBinaryChannelBufferEventHandler != transferBinaryChannelBufferEventHandler2);
			}
			// Removing null returns the snapshot, so unsubscribing null also leaves the list as it
			// was.
			remove
			{
				TransferBinaryChannelBufferEventHandler transferBinaryChannelBufferEventHandler = this.lb;
				TransferBinaryChannelBufferEventHandler transferBinaryChannelBufferEventHandler2;
				do
				{
					transferBinaryChannelBufferEventHandler2 = transferBinaryChannelBufferEventHandler;
					TransferBinaryChannelBufferEventHandler value2 = (TransferBinaryChannelBufferEventHandler)Delegate.Remove(transferBinaryChannelBufferEventHandler2, value);
					transferBinaryChannelBufferEventHandler = System.Threading.Interlocked.CompareExchange<TransferBinaryChannelBufferEventHandler>(ref this.lb, value2, transferBinaryChannelBufferEventHandler2);
				}
				while (transferBinaryChannelBufferEventHandler != transferBinaryChannelBufferEventHandler2);
			}
		}
		/// <summary>
		/// UserLogin, UserLoginFailed and UserLogout keep their lists in this.lc, this.ld and
		/// this.le respectively, so each has to be subscribed separately.
		/// </summary>
		public event UserLoginEventHandler UserLogin
		{
			add
			{
				UserLoginEventHandler userLoginEventHandler = this.lc;
				UserLoginEventHandler userLoginEventHandler2;
				do
				{
					userLoginEventHandler2 = userLoginEventHandler;
					UserLoginEventHandler value2 = (UserLoginEventHandler)Delegate.Combine(userLoginEventHandler2, value);
					// Contention on this.lc delays only this add. Other events' accessors use
					// other fields and never compete with it.
					userLoginEventHandler = System.Threading.Interlocked.CompareExchange<UserLoginEventHandler>(ref this.lc, value2, userLoginEventHandler2);
				}
				while (userLoginEventHandler != userLoginEventHandler2);
			}
			// Handlers still in the list keep their relative order after one is taken out.
			remove
			{
				UserLoginEventHandler userLoginEventHandler = this.lc;
				UserLoginEventHandler userLoginEventHandler2;
				do
				{
					userLoginEventHandler2 = userLoginEventHandler;
					UserLoginEventHandler value2 = (UserLoginEventHandler)Delegate.Remove(userLoginEventHandler2, value);
					userLoginEventHandler = System.Threading.Interlocked.CompareExchange<UserLoginEventHandler>(ref this.lc, value2, userLoginEventHandler2);
				}
				while (userLoginEventHandler != userLoginEventHandler2);
			}
		}
		/// <summary>
		/// UserLoginFailed's subscribers live in this.ld.
		/// </summary>
		public event UserLoginFailedEventHandler UserLoginFailed
		{
			add
			{
				UserLoginFailedEventHandler userLoginFailedEventHandler = this.ld;
				UserLoginFailedEventHandler userLoginFailedEventHandler2;
				do
				{
					userLoginFailedEventHandler2 = userLoginFailedEventHandler;
					UserLoginFailedEventHandler value2 = (UserLoginFailedEventHandler)Delegate.Combine(userLoginFailedEventHandler2, value);
					// The new list goes in only while this.ld still holds the snapshot. Any change
					// by another thread sends the loop round with the newer list.
					userLoginFailedEventHandler = System.Threading.Interlocked.CompareExchange<UserLoginFailedEventHandler>(ref this.ld, value2, userLoginFailedEventHandler2);
				}
				while (userLoginFailedEventHandler != userLoginFailedEventHandler2);
			}
			remove
			{
				UserLoginFailedEventHandler userLoginFailedEventHandler = this.ld;
				UserLoginFailedEventHandler userLoginFailedEventHandler2;
				do
				{
					userLoginFailedEventHandler2 = userLoginFailedEventHandler;
					// Removing a two-handler multicast such as [B, C] from [A, B, C, B, C] takes
					// the last [B, C] pair and leaves [A, B, C].
					UserLoginFailedEventHandler value2 = (UserLoginFailedEventHandler)Delegate.Remove(userLoginFailedEventHandler2, value);
					userLoginFailedEventHandler = System.Threading.Interlocked.CompareExchange<UserLoginFailedEventHandler>(ref this.ld, value2, userLoginFailedEventHandler2);
				}
				while (userLoginFailedEventHandler != userLoginFailedEventHandler2);
			}
		}
		/// <summary>
		/// UserLogout keeps its list in this.le.
		/// </summary>
		public event UserLogoutEventHandler UserLogout
		{
			add
			{
				UserLogoutEventHandler userLogoutEventHandler = this.le;
				UserLogoutEventHandler userLogoutEventHandler2;
				do
				{
					userLogoutEventHandler2 = userLogoutEventHandler;
					UserLogoutEventHandler value2 = (UserLogoutEventHandler)Delegate.Combine(userLogoutEventHandler2, value);
					// For example, with this.le null and two threads adding A and B, one exchange
					// succeeds with [A]. The other fails, retries from [A] and stores [A, B].
					userLogoutEventHandler = System.Threading.Interlocked.CompareExchange<UserLogoutEventHandler>(ref this.le, value2, userLogoutEventHandler2);
				}
				while (userLogoutEventHandler != userLogoutEventHandler2);
			}
			// Removing from a null this.le leaves it null, and the exchange succeeds on the first
			// pass.
			remove
			{
				UserLogoutEventHandler userLogoutEventHandler = this.le;
				UserLogoutEventHandler userLogoutEventHandler2;
				do
				{
					userLogoutEventHandler2 = userLogoutEventHandler;
					UserLogoutEventHandler value2 = (UserLogoutEventHandler)Delegate.Remove(userLogoutEventHandler2, value);
					userLogoutEventHandler = System.Threading.Interlocked.CompareExchange<UserLogoutEventHandler>(ref this.le, value2, userLogoutEventHandler2);
				}
				while (userLogoutEventHandler != userLogoutEventHandler2);
			}
		}
		/// <summary>
		/// The five VCAlarmQueue events each keep their own list, in this.lf, this.lg, this.lh,
		/// this.li and this.lj, so a handler of the right delegate type must be added to each one
		/// it needs.
		/// </summary>
		public event VCAlarmQueueConfirmEventHandler VCAlarmQueueConfirm
		{
			add
			{
				VCAlarmQueueConfirmEventHandler vCAlarmQueueConfirmEventHandler = this.lf;
				VCAlarmQueueConfirmEventHandler vCAlarmQueueConfirmEventHandler2;
				do
				{
					vCAlarmQueueConfirmEventHandler2 = vCAlarmQueueConfirmEventHandler;
					VCAlarmQueueConfirmEventHandler value2 = (VCAlarmQueueConfirmEventHandler)Delegate.Combine(vCAlarmQueueConfirmEventHandler2, value);
					// The exchange is the only write to this.lf in these accessors, so a
					// subscriber appears in the list all at once or not at all.
					vCAlarmQueueConfirmEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueConfirmEventHandler>(ref this.lf, value2, vCAlarmQueueConfirmEventHandler2);
				}
				while (vCAlarmQueueConfirmEventHandler != vCAlarmQueueConfirmEventHandler2);
			}
			// Unsubscribing here leaves the related VCAlarmQueueConfirmByInstance and
			// VCAlarmQueueConfirmByType lists unchanged.
			remove
			{
				VCAlarmQueueConfirmEventHandler vCAlarmQueueConfirmEventHandler = this.lf;
				VCAlarmQueueConfirmEventHandler vCAlarmQueueConfirmEventHandler2;
				do
				{
					vCAlarmQueueConfirmEventHandler2 = vCAlarmQueueConfirmEventHandler;
					VCAlarmQueueConfirmEventHandler value2 = (VCAlarmQueueConfirmEventHandler)Delegate.Remove(vCAlarmQueueConfirmEventHandler2, value);
					vCAlarmQueueConfirmEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueConfirmEventHandler>(ref this.lf, value2, vCAlarmQueueConfirmEventHandler2);
				}
				while (vCAlarmQueueConfirmEventHandler != vCAlarmQueueConfirmEventHandler2);
			}
		}
		/// <summary>
		/// VCAlarmQueueConfirmByInstance stores its subscribers in this.lg.
		/// </summary>
		public event VCAlarmQueueConfirmByInstanceEventHandler VCAlarmQueueConfirmByInstance
		{
			add
			{
				VCAlarmQueueConfirmByInstanceEventHandler vCAlarmQueueConfirmByInstanceEventHandler = this.lg;
				VCAlarmQueueConfirmByInstanceEventHandler vCAlarmQueueConfirmByInstanceEventHandler2;
				do
				{
					vCAlarmQueueConfirmByInstanceEventHandler2 = vCAlarmQueueConfirmByInstanceEventHandler;
					VCAlarmQueueConfirmByInstanceEventHandler value2 = (VCAlarmQueueConfirmByInstanceEventHandler)Delegate.Combine(vCAlarmQueueConfirmByInstanceEventHandler2, value);
					// A retry rebuilds from the value just returned, so value ends up after every
					// handler stored by other threads before this exchange.
					vCAlarmQueueConfirmByInstanceEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueConfirmByInstanceEventHandler>(ref this.lg, value2, vCAlarmQueueConfirmByInstanceEventHandler2);
				}
				while (vCAlarmQueueConfirmByInstanceEventHandler != vCAlarmQueueConfirmByInstanceEventHandler2);
			}
			remove
			{
				VCAlarmQueueConfirmByInstanceEventHandler vCAlarmQueueConfirmByInstanceEventHandler = this.lg;
				VCAlarmQueueConfirmByInstanceEventHandler vCAlarmQueueConfirmByInstanceEventHandler2;
				do
				{
					vCAlarmQueueConfirmByInstanceEventHandler2 = vCAlarmQueueConfirmByInstanceEventHandler;
					// Removing a handler that appears once yields a list without it, or null if it
					// was the only entry.
					VCAlarmQueueConfirmByInstanceEventHandler value2 = (VCAlarmQueueConfirmByInstanceEventHandler)Delegate.Remove(vCAlarmQueueConfirmByInstanceEventHandler2, value);
					vCAlarmQueueConfirmByInstanceEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueConfirmByInstanceEventHandler>(ref this.lg, value2, vCAlarmQueueConfirmByInstanceEventHandler2);
				}
				while (vCAlarmQueueConfirmByInstanceEventHandler != vCAlarmQueueConfirmByInstanceEventHandler2);
			}
		}
		/// <summary>
		/// VCAlarmQueueConfirmByType keeps its subscribers in this.lh.
		/// </summary>
		public event VCAlarmQueueConfirmByTypeEventHandler VCAlarmQueueConfirmByType
		{
			add
			{
				VCAlarmQueueConfirmByTypeEventHandler vCAlarmQueueConfirmByTypeEventHandler = this.lh;
				VCAlarmQueueConfirmByTypeEventHandler vCAlarmQueueConfirmByTypeEventHandler2;
				do
				{
					vCAlarmQueueConfirmByTypeEventHandler2 = vCAlarmQueueConfirmByTypeEventHandler;
					VCAlarmQueueConfirmByTypeEventHandler value2 = (VCAlarmQueueConfirmByTypeEventHandler)Delegate.Combine(vCAlarmQueueConfirmByTypeEventHandler2, value);
					// The loop holds no lock between its read and its write, so a thread is never
					// left waiting for another thread to finish here.
					vCAlarmQueueConfirmByTypeEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueConfirmByTypeEventHandler>(ref this.lh, value2, vCAlarmQueueConfirmByTypeEventHandler2);
				}
				while (vCAlarmQueueConfirmByTypeEventHandler != vCAlarmQueueConfirmByTypeEventHandler2);
			}
			// Duplicate subscriptions need one remove each, because every call takes out a single
			// occurrence.
			remove
			{
				VCAlarmQueueConfirmByTypeEventHandler vCAlarmQueueConfirmByTypeEventHandler = this.lh;
				VCAlarmQueueConfirmByTypeEventHandler vCAlarmQueueConfirmByTypeEventHandler2;
				do
				{
					vCAlarmQueueConfirmByTypeEventHandler2 = vCAlarmQueueConfirmByTypeEventHandler;
					VCAlarmQueueConfirmByTypeEventHandler value2 = (VCAlarmQueueConfirmByTypeEventHandler)Delegate.Remove(vCAlarmQueueConfirmByTypeEventHandler2, value);
					vCAlarmQueueConfirmByTypeEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueConfirmByTypeEventHandler>(ref this.lh, value2, vCAlarmQueueConfirmByTypeEventHandler2);
				}
				while (vCAlarmQueueConfirmByTypeEventHandler != vCAlarmQueueConfirmByTypeEventHandler2);
			}
		}
		/// <summary>
		/// VCAlarmQueueNotification's list lives in this.li.
		/// </summary>
		public event VCAlarmQueueNotificationEventHandler VCAlarmQueueNotification
		{
			add
			{
				VCAlarmQueueNotificationEventHandler vCAlarmQueueNotificationEventHandler = this.li;
				VCAlarmQueueNotificationEventHandler vCAlarmQueueNotificationEventHandler2;
				do
				{
					vCAlarmQueueNotificationEventHandler2 = vCAlarmQueueNotificationEventHandler;
					VCAlarmQueueNotificationEventHandler value2 = (VCAlarmQueueNotificationEventHandler)Delegate.Combine(vCAlarmQueueNotificationEventHandler2, value);
					// Several threads may add at once. Each retries until its exchange finds the
					// list it built on, so every handler ends up stored.
					vCAlarmQueueNotificationEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueNotificationEventHandler>(ref this.li, value2, vCAlarmQueueNotificationEventHandler2);
				}
				while (vCAlarmQueueNotificationEventHandler != vCAlarmQueueNotificationEventHandler2);
			}
			remove
			{
				VCAlarmQueueNotificationEventHandler vCAlarmQueueNotificationEventHandler = this.li;
				VCAlarmQueueNotificationEventHandler vCAlarmQueueNotificationEventHandler2;
				do
				{
					vCAlarmQueueNotificationEventHandler2 = vCAlarmQueueNotificationEventHandler;
					// A handler that is not in the list leaves this.li unchanged, and no exception
					// is raised.
					VCAlarmQueueNotificationEventHandler value2 = (VCAlarmQueueNotificationEventHandler)Delegate.Remove(vCAlarmQueueNotificationEventHandler2, value);
					vCAlarmQueueNotificationEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueNotificationEventHandler>(ref this.li, value2, vCAlarmQueueNotificationEventHandler2);
				}
				while (vCAlarmQueueNotificationEventHandler != vCAlarmQueueNotificationEventHandler2);
			}
		}
		/// <summary>
		/// VCAlarmQueueRemove keeps its subscribers in this.lj and is changed only by the accessors
		/// below.
		/// </summary>
		public event VCAlarmQueueRemoveEventHandler VCAlarmQueueRemove
		{
			add
			{
				VCAlarmQueueRemoveEventHandler vCAlarmQueueRemoveEventHandler = this.lj;
				VCAlarmQueueRemoveEventHandler vCAlarmQueueRemoveEventHandler2;
				do
				{
					vCAlarmQueueRemoveEventHandler2 = vCAlarmQueueRemoveEventHandler;
					VCAlarmQueueRemoveEventHandler value2 = (VCAlarmQueueRemoveEventHandler)Delegate.Combine(vCAlarmQueueRemoveEventHandler2, value);
					// Once this exchange succeeds, value is in this.lj and is called along with
					// the earlier handlers whenever that list is invoked.
					vCAlarmQueueRemoveEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueRemoveEventHandler>(ref this.lj, value2, vCAlarmQueueRemoveEventHandler2);
				}
				while (vCAlarmQueueRemoveEventHandler != vCAlarmQueueRemoveEventHandler2);
			}
			// Removing the last handler sets this.lj to null, and adding again afterwards starts a
			// new list from value alone.
			remove
			{
				VCAlarmQueueRemoveEventHandler vCAlarmQueueRemoveEventHandler = this.lj;
				VCAlarmQueueRemoveEventHandler vCAlarmQueueRemoveEventHandler2;
				do
				{
					vCAlarmQueueRemoveEventHandler2 = vCAlarmQueueRemoveEventHandler;
					VCAlarmQueueRemoveEventHandler value2 = (VCAlarmQueueRemoveEventHandler)Delegate.Remove(vCAlarmQueueRemoveEventHandler2, value);
					// If another thread replaced this.lj after the read, the shortened list is
					// rebuilt from that value, so its change stays in place.
					vCAlarmQueueRemoveEventHandler = System.Threading.Interlocked.CompareExchange<VCAlarmQueueRemoveEventHandler>(ref this.lj, value2, vCAlarmQueueRemoveEventHandler2);
				}
				while (vCAlarmQueueRemoveEventHandler != vCAlarmQueueRemoveEventHandler2);
			}
		}
	}
}
