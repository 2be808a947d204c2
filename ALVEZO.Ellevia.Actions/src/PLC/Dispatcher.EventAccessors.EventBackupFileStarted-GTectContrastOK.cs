/*
 * Exposes 26 public events on Dispatcher, each backed by its own delegate field, with custom add
 * and remove accessors that update that field without a lock. Every accessor reads the field,
 * builds a new invocation list with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange. If another thread changed the field in between, the accessor
 * retries from the newer value. Delegates are immutable, so the field only ever moves from one
 * complete list to another. Separate fields mean subscriptions to different events never contend.
 */
using System;
using System.Threading;

namespace ALVEZO.Ellevia.PLC
{
	public partial class Dispatcher
	{
		/// <summary>
		/// Subscriptions to EventBackupFileStarted are kept as one immutable multicast delegate in
		/// di. The accessors below replace that delegate as a whole instead of editing it, which is
		/// what lets them work without a lock.
		/// </summary>
		public event EventBackupFileStartedEventHandler EventBackupFileStarted
		{
				add {
						// The snapshot of di is taken once, before the loop. Later passes reuse
						// the value CompareExchange hands back, so the field is read again only
						// through that call.
						EventBackupFileStartedEventHandler eventBackupFileStartedEventHandler = this.di;
						EventBackupFileStartedEventHandler eventBackupFileStartedEventHandler2;
						// Retries until a swap succeeds. Example: di holds [A], and threads 1 and
						// 2 add B and C at once. Both snapshot [A], and thread 1 stores [A, B].
						// Thread 2's swap finds [A, B] and gets it back, then loops, builds [A, B,
						// C] and stores it, so neither subscription is lost.
						do
						{
								// Fixes the snapshot this pass is based on. It is both the input
								// to Combine and the comparand CompareExchange checks di against.
								eventBackupFileStartedEventHandler2 = eventBackupFileStartedEventHandler;
								// Combine returns a new delegate listing the snapshot's handlers
								// followed by value, and leaves the snapshot untouched: [A] plus B
								// gives [A, B]. A null snapshot yields value itself, and a null
								// value yields the snapshot.
								EventBackupFileStartedEventHandler value2 = (EventBackupFileStartedEventHandler)Delegate.Combine(eventBackupFileStartedEventHandler2, value);
								// Stores value2 in di only if di still holds the snapshot, and
								// returns what di held at that moment. That is the snapshot on
								// success, or the newer list another thread stored on a lost race.
								eventBackupFileStartedEventHandler = Interlocked.CompareExchange<EventBackupFileStartedEventHandler>(ref this.di, value2, eventBackupFileStartedEventHandler2);
						}
						while (eventBackupFileStartedEventHandler != eventBackupFileStartedEventHandler2);
				}
				// Mirrors add, with Delegate.Remove taking the place of Combine in the same
				// snapshot, rebuild and swap loop on di.
				remove {
						EventBackupFileStartedEventHandler eventBackupFileStartedEventHandler = this.di;
						EventBackupFileStartedEventHandler eventBackupFileStartedEventHandler2;
						do
						{
								eventBackupFileStartedEventHandler2 = eventBackupFileStartedEventHandler;
								// Remove deletes the last occurrence of value's invocation list,
								// so [A, B, A] minus A gives [A, B]. An absent handler leaves the
								// snapshot unchanged, and removing the only handler yields null,
								// leaving di empty.
								EventBackupFileStartedEventHandler value2 = (EventBackupFileStartedEventHandler)Delegate.Remove(eventBackupFileStartedEventHandler2, value);
								// When Remove changed nothing, this swap stores back the same
								// instance it found, so unsubscribing an unknown handler still
								// ends after one pass.
								eventBackupFileStartedEventHandler = Interlocked.CompareExchange<EventBackupFileStartedEventHandler>(ref this.di, value2, eventBackupFileStartedEventHandler2);
						}
						while (eventBackupFileStartedEventHandler != eventBackupFileStartedEventHandler2);
				}
		}

		/// <summary>
		/// EventBackupStarted follows the same pattern over dj. Because it has its own field, its
		/// subscribers never contend with those of EventBackupFileStarted.
		/// </summary>
		public event EventBackupStartedEventHandler EventBackupStarted
		{
				add {
						EventBackupStartedEventHandler eventBackupStartedEventHandler = this.dj;
						EventBackupStartedEventHandler eventBackupStartedEventHandler2;
						do
						{
								eventBackupStartedEventHandler2 = eventBackupStartedEventHandler;
								// Adding the same handler twice leaves two entries in dj, so a
								// single invocation of that delegate calls it twice.
								EventBackupStartedEventHandler value2 = (EventBackupStartedEventHandler)Delegate.Combine(eventBackupStartedEventHandler2, value);
								eventBackupStartedEventHandler = Interlocked.CompareExchange<EventBackupStartedEventHandler>(ref this.dj, value2, eventBackupStartedEventHandler2);
						}
						while (eventBackupStartedEventHandler != eventBackupStartedEventHandler2);
				}
				remove {
						EventBackupStartedEventHandler eventBackupStartedEventHandler = this.dj;
						EventBackupStartedEventHandler eventBackupStartedEventHandler2;
						do
						{
								eventBackupStartedEventHandler2 = eventBackupStartedEventHandler;
								// Each removal takes out only one entry: with [H, H] in dj, one
								// unsubscribe leaves [H].
								EventBackupStartedEventHandler value2 = (EventBackupStartedEventHandler)Delegate.Remove(eventBackupStartedEventHandler2, value);
								eventBackupStartedEventHandler = Interlocked.CompareExchange<EventBackupStartedEventHandler>(ref this.dj, value2, eventBackupStartedEventHandler2);
						}
						while (eventBackupStartedEventHandler != eventBackupStartedEventHandler2);
				}
		}

		public event EventRecordingChangedEventHandler EventRecordingChanged
		{
				// Combine keeps subscription order, so when the delegate in dk is invoked, earlier
				// subscribers of EventRecordingChanged run before later ones.
				add {
						EventRecordingChangedEventHandler eventRecordingChangedEventHandler = this.dk;
						EventRecordingChangedEventHandler eventRecordingChangedEventHandler2;
						do
						{
								eventRecordingChangedEventHandler2 = eventRecordingChangedEventHandler;
								EventRecordingChangedEventHandler value2 = (EventRecordingChangedEventHandler)Delegate.Combine(eventRecordingChangedEventHandler2, value);
								eventRecordingChangedEventHandler = Interlocked.CompareExchange<EventRecordingChangedEventHandler>(ref this.dk, value2, eventRecordingChangedEventHandler2);
						}
						while (eventRecordingChangedEventHandler != eventRecordingChangedEventHandler2);
				}
				remove {
						EventRecordingChangedEventHandler eventRecordingChangedEventHandler = this.dk;
						EventRecordingChangedEventHandler eventRecordingChangedEventHandler2;
						do
						{
								eventRecordingChangedEventHandler2 = eventRecordingChangedEventHandler;
								// Removing from a null dk is harmless. Remove(null, value) returns
								// null, and the swap from null to null succeeds on the first pass.
								EventRecordingChangedEventHandler value2 = (EventRecordingChangedEventHandler)Delegate.Remove(eventRecordingChangedEventHandler2, value);
								eventRecordingChangedEventHandler = Interlocked.CompareExchange<EventRecordingChangedEventHandler>(ref this.dk, value2, eventRecordingChangedEventHandler2);
						}
						while (eventRecordingChangedEventHandler != eventRecordingChangedEventHandler2);
				}
		}

		public event EventStartedEventHandler EventStarted
		{
				// The loop is lock-free. A swap on dl fails only because some other thread's swap
				// succeeded, so overall progress never stalls even when one thread must retry.
				add {
						EventStartedEventHandler eventStartedEventHandler = this.dl;
						EventStartedEventHandler eventStartedEventHandler2;
						do
						{
								eventStartedEventHandler2 = eventStartedEventHandler;
								EventStartedEventHandler value2 = (EventStartedEventHandler)Delegate.Combine(eventStartedEventHandler2, value);
								eventStartedEventHandler = Interlocked.CompareExchange<EventStartedEventHandler>(ref this.dl, value2, eventStartedEventHandler2);
						}
						while (eventStartedEventHandler != eventStartedEventHandler2);
				}
				remove {
						EventStartedEventHandler eventStartedEventHandler = this.dl;
						EventStartedEventHandler eventStartedEventHandler2;
						do
						{
								eventStartedEventHandler2 = eventStartedEventHandler;
								// A multicast value is removed only as a contiguous run. Taking
								// [A, B] out of [A, B, C] leaves [C], while [A, C, B] stays as it
								// is.
								EventStartedEventHandler value2 = (EventStartedEventHandler)Delegate.Remove(eventStartedEventHandler2, value);
								eventStartedEventHandler = Interlocked.CompareExchange<EventStartedEventHandler>(ref this.dl, value2, eventStartedEventHandler2);
						}
						while (eventStartedEventHandler != eventStartedEventHandler2);
				}
		}

		public event EventStoppedEventHandler EventStopped
		{
				// The first read of dm needs no barrier of its own. If it is stale,
				// CompareExchange fails and returns the current delegate, and the next pass starts
				// from that fresh value.
				add {
						EventStoppedEventHandler eventStoppedEventHandler = this.dm;
						EventStoppedEventHandler eventStoppedEventHandler2;
						do
						{
								eventStoppedEventHandler2 = eventStoppedEventHandler;
								// The cast back to EventStoppedEventHandler holds because both
								// operands share that type. Combine rejects operands of different
								// delegate types, which the typed parameters rule out here.
								EventStoppedEventHandler value2 = (EventStoppedEventHandler)Delegate.Combine(eventStoppedEventHandler2, value);
								eventStoppedEventHandler = Interlocked.CompareExchange<EventStoppedEventHandler>(ref this.dm, value2, eventStoppedEventHandler2);
						}
						while (eventStoppedEventHandler != eventStoppedEventHandler2);
				}
				remove {
						EventStoppedEventHandler eventStoppedEventHandler = this.dm;
						EventStoppedEventHandler eventStoppedEventHandler2;
						do
						{
								eventStoppedEventHandler2 = eventStoppedEventHandler;
								EventStoppedEventHandler value2 = (EventStoppedEventHandler)Delegate.Remove(eventStoppedEventHandler2, value);
								eventStoppedEventHandler = Interlocked.CompareExchange<EventStoppedEventHandler>(ref this.dm, value2, eventStoppedEventHandler2);
						}
						while (eventStoppedEventHandler != eventStoppedEventHandler2);
				}
		}

		public event ExportFinishedEventHandler ExportFinished
		{
				// Each failed pass discards the delegate it built and allocates a new one.
				// Contention on dn therefore costs extra allocations but never leaves a partial
				// list.
				add {
						ExportFinishedEventHandler exportFinishedEventHandler = this.dn;
						ExportFinishedEventHandler exportFinishedEventHandler2;
						do
						{
								exportFinishedEventHandler2 = exportFinishedEventHandler;
								ExportFinishedEventHandler value2 = (ExportFinishedEventHandler)Delegate.Combine(exportFinishedEventHandler2, value);
								exportFinishedEventHandler = Interlocked.CompareExchange<ExportFinishedEventHandler>(ref this.dn, value2, exportFinishedEventHandler2);
						}
						while (exportFinishedEventHandler != exportFinishedEventHandler2);
				}
				// Adding and then removing the same handler restores dn's content, though
				// generally as a new delegate instance rather than the one held before the add.
				remove {
						ExportFinishedEventHandler exportFinishedEventHandler = this.dn;
						ExportFinishedEventHandler exportFinishedEventHandler2;
						do
						{
								exportFinishedEventHandler2 = exportFinishedEventHandler;
								ExportFinishedEventHandler value2 = (ExportFinishedEventHandler)Delegate.Remove(exportFinishedEventHandler2, value);
								exportFinishedEventHandler = Interlocked.CompareExchange<ExportFinishedEventHandler>(ref this.dn, value2, exportFinishedEventHandler2);
						}
						while (exportFinishedEventHandler != exportFinishedEventHandler2);
				}
		}

		public event ExportProgressEventHandler ExportProgress
		{
				// Combine copies the whole invocation list into the new delegate, so each
				// subscription to ExportProgress costs time in proportion to the handlers already
				// in dp.
				add {
						ExportProgressEventHandler exportProgressEventHandler = this.dp;
						ExportProgressEventHandler exportProgressEventHandler2;
						do
						{
								exportProgressEventHandler2 = exportProgressEventHandler;
								ExportProgressEventHandler value2 = (ExportProgressEventHandler)Delegate.Combine(exportProgressEventHandler2, value);
								exportProgressEventHandler = Interlocked.CompareExchange<ExportProgressEventHandler>(ref this.dp, value2, exportProgressEventHandler2);
						}
						while (exportProgressEventHandler != exportProgressEventHandler2);
				}
				// A delegate already read from dp keeps its own list. Removing a handler here
				// changes only what later reads of the field see.
				remove {
						ExportProgressEventHandler exportProgressEventHandler = this.dp;
						ExportProgressEventHandler exportProgressEventHandler2;
						do
						{
								exportProgressEventHandler2 = exportProgressEventHandler;
								ExportProgressEventHandler value2 = (ExportProgressEventHandler)Delegate.Remove(exportProgressEventHandler2, value);
								exportProgressEventHandler = Interlocked.CompareExchange<ExportProgressEventHandler>(ref this.dp, value2, exportProgressEventHandler2);
						}
						while (exportProgressEventHandler != exportProgressEventHandler2);
				}
		}

		public event FastSpeedOffEventHandler FastSpeedOff
		{
				// Each handler in dq holds a reference to its target object, so a subscriber stays
				// reachable through this Dispatcher until it unsubscribes.
				add {
						FastSpeedOffEventHandler fastSpeedOffEventHandler = this.dq;
						FastSpeedOffEventHandler fastSpeedOffEventHandler2;
						do
						{
								fastSpeedOffEventHandler2 = fastSpeedOffEventHandler;
								FastSpeedOffEventHandler value2 = (FastSpeedOffEventHandler)Delegate.Combine(fastSpeedOffEventHandler2, value);
								fastSpeedOffEventHandler = Interlocked.CompareExchange<FastSpeedOffEventHandler>(ref this.dq, value2, fastSpeedOffEventHandler2);
						}
						while (fastSpeedOffEventHandler != fastSpeedOffEventHandler2);
				}
				// Remove matches entries by method and target. A freshly created delegate for the
				// same instance method on the same object therefore unsubscribes the original.
				remove {
						FastSpeedOffEventHandler fastSpeedOffEventHandler = this.dq;
						FastSpeedOffEventHandler fastSpeedOffEventHandler2;
						do
						{
								fastSpeedOffEventHandler2 = fastSpeedOffEventHandler;
								FastSpeedOffEventHandler value2 = (FastSpeedOffEventHandler)Delegate.Remove(fastSpeedOffEventHandler2, value);
								fastSpeedOffEventHandler = Interlocked.CompareExchange<FastSpeedOffEventHandler>(ref this.dq, value2, fastSpeedOffEventHandler2);
						}
						while (fastSpeedOffEventHandler != fastSpeedOffEventHandler2);
				}
		}

		/// <summary>
		/// FastSpeedOn and FastSpeedOff use separate fields, dr and dq, so subscribing to one
		/// leaves the other's list untouched.
		/// </summary>
		public event FastSpeedOnEventHandler FastSpeedOn
		{
				add {
						FastSpeedOnEventHandler fastSpeedOnEventHandler = this.dr;
						FastSpeedOnEventHandler fastSpeedOnEventHandler2;
						do
						{
								fastSpeedOnEventHandler2 = fastSpeedOnEventHandler;
								FastSpeedOnEventHandler value2 = (FastSpeedOnEventHandler)Delegate.Combine(fastSpeedOnEventHandler2, value);
								fastSpeedOnEventHandler = Interlocked.CompareExchange<FastSpeedOnEventHandler>(ref this.dr, value2, fastSpeedOnEventHandler2);
						}
						while (fastSpeedOnEventHandler != fastSpeedOnEventHandler2);
				}
				// With a null value, Remove returns the snapshot as is, and the loop ends after
				// one swap that stores the same delegate back into dr.
				remove {
						FastSpeedOnEventHandler fastSpeedOnEventHandler = this.dr;
						FastSpeedOnEventHandler fastSpeedOnEventHandler2;
						do
						{
								fastSpeedOnEventHandler2 = fastSpeedOnEventHandler;
								FastSpeedOnEventHandler value2 = (FastSpeedOnEventHandler)Delegate.Remove(fastSpeedOnEventHandler2, value);
								fastSpeedOnEventHandler = Interlocked.CompareExchange<FastSpeedOnEventHandler>(ref this.dr, value2, fastSpeedOnEventHandler2);
						}
						while (fastSpeedOnEventHandler != fastSpeedOnEventHandler2);
				}
		}

		public event FillingPumpStatusEventHandler FillingPumpStatus
		{
				// CompareExchange makes the check and the write of ds one atomic step. A thread
				// reading ds sees either the full old list or the full new one.
				add {
						FillingPumpStatusEventHandler fillingPumpStatusEventHandler = this.ds;
						FillingPumpStatusEventHandler fillingPumpStatusEventHandler2;
						do
						{
								fillingPumpStatusEventHandler2 = fillingPumpStatusEventHandler;
								FillingPumpStatusEventHandler value2 = (FillingPumpStatusEventHandler)Delegate.Combine(fillingPumpStatusEventHandler2, value);
								fillingPumpStatusEventHandler = Interlocked.CompareExchange<FillingPumpStatusEventHandler>(ref this.ds, value2, fillingPumpStatusEventHandler2);
						}
						while (fillingPumpStatusEventHandler != fillingPumpStatusEventHandler2);
				}
				// An empty list is stored as null, never as an empty delegate, so null in ds means
				// no subscribers.
				remove {
						FillingPumpStatusEventHandler fillingPumpStatusEventHandler = this.ds;
						FillingPumpStatusEventHandler fillingPumpStatusEventHandler2;
						do
						{
								fillingPumpStatusEventHandler2 = fillingPumpStatusEventHandler;
								FillingPumpStatusEventHandler value2 = (FillingPumpStatusEventHandler)Delegate.Remove(fillingPumpStatusEventHandler2, value);
								fillingPumpStatusEventHandler = Interlocked.CompareExchange<FillingPumpStatusEventHandler>(ref this.ds, value2, fillingPumpStatusEventHandler2);
						}
						while (fillingPumpStatusEventHandler != fillingPumpStatusEventHandler2);
				}
		}

		public event FocusFarEventHandler FocusFar
		{
				// Worked add on dt: the snapshot is null and value is F. Combine returns F itself,
				// and the swap from null to F returns null, matching the snapshot, so the loop
				// exits.
				add {
						FocusFarEventHandler focusFarEventHandler = this.dt;
						FocusFarEventHandler focusFarEventHandler2;
						do
						{
								focusFarEventHandler2 = focusFarEventHandler;
								FocusFarEventHandler value2 = (FocusFarEventHandler)Delegate.Combine(focusFarEventHandler2, value);
								focusFarEventHandler = Interlocked.CompareExchange<FocusFarEventHandler>(ref this.dt, value2, focusFarEventHandler2);
						}
						while (focusFarEventHandler != focusFarEventHandler2);
				}
				// Worked remove on dt: the snapshot is [F, G] and value is F. Remove gives [G],
				// which is stored on the first pass if no other thread touched dt.
				remove {
						FocusFarEventHandler focusFarEventHandler = this.dt;
						FocusFarEventHandler focusFarEventHandler2;
						do
						{
								focusFarEventHandler2 = focusFarEventHandler;
								FocusFarEventHandler value2 = (FocusFarEventHandler)Delegate.Remove(focusFarEventHandler2, value);
								focusFarEventHandler = Interlocked.CompareExchange<FocusFarEventHandler>(ref this.dt, value2, focusFarEventHandler2);
						}
						while (focusFarEventHandler != focusFarEventHandler2);
				}
		}

		public event FocusNearEventHandler FocusNear
		{
				// FocusNear, FocusFar and FocusStop keep independent lists in du, dt and dv. A
				// handler wanted on all three must be added to each.
				add {
						FocusNearEventHandler focusNearEventHandler = this.du;
						FocusNearEventHandler focusNearEventHandler2;
						do
						{
								focusNearEventHandler2 = focusNearEventHandler;
								FocusNearEventHandler value2 = (FocusNearEventHandler)Delegate.Combine(focusNearEventHandler2, value);
								focusNearEventHandler = Interlocked.CompareExchange<FocusNearEventHandler>(ref this.du, value2, focusNearEventHandler2);
						}
						while (focusNearEventHandler != focusNearEventHandler2);
				}
				// Unsubscribing from du works from any thread, not only the one that subscribed.
				remove {
						FocusNearEventHandler focusNearEventHandler = this.du;
						FocusNearEventHandler focusNearEventHandler2;
						do
						{
								focusNearEventHandler2 = focusNearEventHandler;
								FocusNearEventHandler value2 = (FocusNearEventHandler)Delegate.Remove(focusNearEventHandler2, value);
								focusNearEventHandler = Interlocked.CompareExchange<FocusNearEventHandler>(ref this.du, value2, focusNearEventHandler2);
						}
						while (focusNearEventHandler != focusNearEventHandler2);
				}
		}

		public event FocusStopEventHandler FocusStop
		{
				// Concurrent add and remove on dv interleave without loss. If a remove swaps
				// first, the add's swap fails, and the add rereads the shortened list and appends
				// to that.
				add {
						FocusStopEventHandler focusStopEventHandler = this.dv;
						FocusStopEventHandler focusStopEventHandler2;
						do
						{
								focusStopEventHandler2 = focusStopEventHandler;
								FocusStopEventHandler value2 = (FocusStopEventHandler)Delegate.Combine(focusStopEventHandler2, value);
								focusStopEventHandler = Interlocked.CompareExchange<FocusStopEventHandler>(ref this.dv, value2, focusStopEventHandler2);
						}
						while (focusStopEventHandler != focusStopEventHandler2);
				}
				// Example: dv is [A, B], one thread removes A and another adds C. If the add wins,
				// dv becomes [A, B, C]. The remove's swap then fails, it retries on that list, and
				// it stores [B, C].
				remove {
						FocusStopEventHandler focusStopEventHandler = this.dv;
						FocusStopEventHandler focusStopEventHandler2;
						do
						{
								focusStopEventHandler2 = focusStopEventHandler;
								FocusStopEventHandler value2 = (FocusStopEventHandler)Delegate.Remove(focusStopEventHandler2, value);
								focusStopEventHandler = Interlocked.CompareExchange<FocusStopEventHandler>(ref this.dv, value2, focusStopEventHandler2);
						}
						while (focusStopEventHandler != focusStopEventHandler2);
				}
		}

		public event FRCNotificationEventHandler FRCNotification
		{
				// A null handler adds nothing. Combine returns the snapshot, the swap rewrites dw
				// with the same delegate, and the loop stops.
				add {
						FRCNotificationEventHandler fRCNotificationEventHandler = this.dw;
						FRCNotificationEventHandler fRCNotificationEventHandler2;
						do
						{
								fRCNotificationEventHandler2 = fRCNotificationEventHandler;
								FRCNotificationEventHandler value2 = (FRCNotificationEventHandler)Delegate.Combine(fRCNotificationEventHandler2, value);
								fRCNotificationEventHandler = Interlocked.CompareExchange<FRCNotificationEventHandler>(ref this.dw, value2, fRCNotificationEventHandler2);
						}
						while (fRCNotificationEventHandler != fRCNotificationEventHandler2);
				}
				// Removing a handler that was never added to dw, or was already removed, leaves dw
				// as it was without any error.
				remove {
						FRCNotificationEventHandler fRCNotificationEventHandler = this.dw;
						FRCNotificationEventHandler fRCNotificationEventHandler2;
						do
						{
								fRCNotificationEventHandler2 = fRCNotificationEventHandler;
								FRCNotificationEventHandler value2 = (FRCNotificationEventHandler)Delegate.Remove(fRCNotificationEventHandler2, value);
								fRCNotificationEventHandler = Interlocked.CompareExchange<FRCNotificationEventHandler>(ref this.dw, value2, fRCNotificationEventHandler2);
						}
						while (fRCNotificationEventHandler != fRCNotificationEventHandler2);
				}
		}

		public event GamingMachineEventHandler GamingMachine
		{
				// No lock object is taken, so a subscriber holding a lock of its own cannot
				// deadlock against this accessor on dx.
				add {
						GamingMachineEventHandler gamingMachineEventHandler = this.dx;
						GamingMachineEventHandler gamingMachineEventHandler2;
						do
						{
								gamingMachineEventHandler2 = gamingMachineEventHandler;
								GamingMachineEventHandler value2 = (GamingMachineEventHandler)Delegate.Combine(gamingMachineEventHandler2, value);
								gamingMachineEventHandler = Interlocked.CompareExchange<GamingMachineEventHandler>(ref this.dx, value2, gamingMachineEventHandler2);
						}
						while (gamingMachineEventHandler != gamingMachineEventHandler2);
				}
				// Each retry on dx starts from the value returned by the failed swap, so a remove
				// never works on an outdated list.
				remove {
						GamingMachineEventHandler gamingMachineEventHandler = this.dx;
						GamingMachineEventHandler gamingMachineEventHandler2;
						do
						{
								gamingMachineEventHandler2 = gamingMachineEventHandler;
								GamingMachineEventHandler value2 = (GamingMachineEventHandler)Delegate.Remove(gamingMachineEventHandler2, value);
								gamingMachineEventHandler = Interlocked.CompareExchange<GamingMachineEventHandler>(ref this.dx, value2, gamingMachineEventHandler2);
						}
						while (gamingMachineEventHandler != gamingMachineEventHandler2);
				}
		}

		public event GEMOSalarmEventHandler GEMOSalarm
		{
				// The loop has no retry limit. It ends as soon as one swap on dy finds the
				// snapshot still in place.
				add {
						GEMOSalarmEventHandler gEMOSalarmEventHandler = this.dy;
						GEMOSalarmEventHandler gEMOSalarmEventHandler2;
						do
						{
								gEMOSalarmEventHandler2 = gEMOSalarmEventHandler;
								GEMOSalarmEventHandler value2 = (GEMOSalarmEventHandler)Delegate.Combine(gEMOSalarmEventHandler2, value);
								gEMOSalarmEventHandler = Interlocked.CompareExchange<GEMOSalarmEventHandler>(ref this.dy, value2, gEMOSalarmEventHandler2);
						}
						while (gEMOSalarmEventHandler != gEMOSalarmEventHandler2);
				}
				// Removing the last occurrence matters when entries repeat: [X, Y, X] minus X
				// leaves [X, Y], and Y keeps its place after the first X.
				remove {
						GEMOSalarmEventHandler gEMOSalarmEventHandler = this.dy;
						GEMOSalarmEventHandler gEMOSalarmEventHandler2;
						do
						{
								gEMOSalarmEventHandler2 = gEMOSalarmEventHandler;
								GEMOSalarmEventHandler value2 = (GEMOSalarmEventHandler)Delegate.Remove(gEMOSalarmEventHandler2, value);
								gEMOSalarmEventHandler = Interlocked.CompareExchange<GEMOSalarmEventHandler>(ref this.dy, value2, gEMOSalarmEventHandler2);
						}
						while (gEMOSalarmEventHandler != gEMOSalarmEventHandler2);
				}
		}

		/// <summary>
		/// The four GSCSVehicleAccess events, Denied, Expired, Granted and Pending, are stored in
		/// dz, ea, eb and ec and are subscribed to separately.
		/// </summary>
		public event GSCSVehicleAccessDeniedEventHandler GSCSVehicleAccessDenied
		{
				add {
						GSCSVehicleAccessDeniedEventHandler gSCSVehicleAccessDeniedEventHandler = this.dz;
						GSCSVehicleAccessDeniedEventHandler gSCSVehicleAccessDeniedEventHandler2;
						do
						{
								gSCSVehicleAccessDeniedEventHandler2 = gSCSVehicleAccessDeniedEventHandler;
								GSCSVehicleAccessDeniedEventHandler value2 = (GSCSVehicleAccessDeniedEventHandler)Delegate.Combine(gSCSVehicleAccessDeniedEventHandler2, value);
								gSCSVehicleAccessDeniedEventHandler = Interlocked.CompareExchange<GSCSVehicleAccessDeniedEventHandler>(ref this.dz, value2, gSCSVehicleAccessDeniedEventHandler2);
						}
						while (gSCSVehicleAccessDeniedEventHandler != gSCSVehicleAccessDeniedEventHandler2);
				}
				// Removal from dz keeps the remaining handlers in their original order.
				remove {
						GSCSVehicleAccessDeniedEventHandler gSCSVehicleAccessDeniedEventHandler = this.dz;
						GSCSVehicleAccessDeniedEventHandler gSCSVehicleAccessDeniedEventHandler2;
						do
						{
								gSCSVehicleAccessDeniedEventHandler2 = gSCSVehicleAccessDeniedEventHandler;
								GSCSVehicleAccessDeniedEventHandler value2 = (GSCSVehicleAccessDeniedEventHandler)Delegate.Remove(gSCSVehicleAccessDeniedEventHandler2, value);
								gSCSVehicleAccessDeniedEventHandler = Interlocked.CompareExchange<GSCSVehicleAccessDeniedEventHandler>(ref this.dz, value2, gSCSVehicleAccessDeniedEventHandler2);
						}
						while (gSCSVehicleAccessDeniedEventHandler != gSCSVehicleAccessDeniedEventHandler2);
				}
		}

		public event GSCSVehicleAccessExpiredEventHandler GSCSVehicleAccessExpired
		{
				// The accessor only swaps ea, so a delegate being invoked while a handler is added
				// keeps the list it had when it was read.
				add {
						GSCSVehicleAccessExpiredEventHandler gSCSVehicleAccessExpiredEventHandler = this.ea;
						GSCSVehicleAccessExpiredEventHandler gSCSVehicleAccessExpiredEventHandler2;
						do
						{
								gSCSVehicleAccessExpiredEventHandler2 = gSCSVehicleAccessExpiredEventHandler;
								GSCSVehicleAccessExpiredEventHandler value2 = (GSCSVehicleAccessExpiredEventHandler)Delegate.Combine(gSCSVehicleAccessExpiredEventHandler2, value);
								gSCSVehicleAccessExpiredEventHandler = Interlocked.CompareExchange<GSCSVehicleAccessExpiredEventHandler>(ref this.ea, value2, gSCSVehicleAccessExpiredEventHandler2);
						}
						while (gSCSVehicleAccessExpiredEventHandler != gSCSVehicleAccessExpiredEventHandler2);
				}
				// Removing a multicast value that equals the whole list in ea empties it and
				// stores null.
				remove {
						GSCSVehicleAccessExpiredEventHandler gSCSVehicleAccessExpiredEventHandler = this.ea;
						GSCSVehicleAccessExpiredEventHandler gSCSVehicleAccessExpiredEventHandler2;
						do
						{
								gSCSVehicleAccessExpiredEventHandler2 = gSCSVehicleAccessExpiredEventHandler;
								GSCSVehicleAccessExpiredEventHandler value2 = (GSCSVehicleAccessExpiredEventHandler)Delegate.Remove(gSCSVehicleAccessExpiredEventHandler2, value);
								gSCSVehicleAccessExpiredEventHandler = Interlocked.CompareExchange<GSCSVehicleAccessExpiredEventHandler>(ref this.ea, value2, gSCSVehicleAccessExpiredEventHandler2);
						}
						while (gSCSVehicleAccessExpiredEventHandler != gSCSVehicleAccessExpiredEventHandler2);
				}
		}

		public event GSCSVehicleAccessGrantedEventHandler GSCSVehicleAccessGranted
		{
				// Combine on eb appends value's full invocation list, so adding a multicast [P, Q]
				// to [R] gives [R, P, Q].
				add {
						GSCSVehicleAccessGrantedEventHandler gSCSVehicleAccessGrantedEventHandler = this.eb;
						GSCSVehicleAccessGrantedEventHandler gSCSVehicleAccessGrantedEventHandler2;
						do
						{
								gSCSVehicleAccessGrantedEventHandler2 = gSCSVehicleAccessGrantedEventHandler;
								GSCSVehicleAccessGrantedEventHandler value2 = (GSCSVehicleAccessGrantedEventHandler)Delegate.Combine(gSCSVehicleAccessGrantedEventHandler2, value);
								gSCSVehicleAccessGrantedEventHandler = Interlocked.CompareExchange<GSCSVehicleAccessGrantedEventHandler>(ref this.eb, value2, gSCSVehicleAccessGrantedEventHandler2);
						}
						while (gSCSVehicleAccessGrantedEventHandler != gSCSVehicleAccessGrantedEventHandler2);
				}
				// The loop test compares what CompareExchange returned with this pass's snapshot.
				// A match means eb now holds value2.
				remove {
						GSCSVehicleAccessGrantedEventHandler gSCSVehicleAccessGrantedEventHandler = this.eb;
						GSCSVehicleAccessGrantedEventHandler gSCSVehicleAccessGrantedEventHandler2;
						do
						{
								gSCSVehicleAccessGrantedEventHandler2 = gSCSVehicleAccessGrantedEventHandler;
								GSCSVehicleAccessGrantedEventHandler value2 = (GSCSVehicleAccessGrantedEventHandler)Delegate.Remove(gSCSVehicleAccessGrantedEventHandler2, value);
								gSCSVehicleAccessGrantedEventHandler = Interlocked.CompareExchange<GSCSVehicleAccessGrantedEventHandler>(ref this.eb, value2, gSCSVehicleAccessGrantedEventHandler2);
						}
						while (gSCSVehicleAccessGrantedEventHandler != gSCSVehicleAccessGrantedEventHandler2);
				}
		}

		public event GSCSVehicleAccessPendingEventHandler GSCSVehicleAccessPending
		{
				// Because the field is replaced rather than changed in place, ec can be read by
				// any thread without taking a lock.
				add {
						GSCSVehicleAccessPendingEventHandler gSCSVehicleAccessPendingEventHandler = this.ec;
						GSCSVehicleAccessPendingEventHandler gSCSVehicleAccessPendingEventHandler2;
						do
						{
								gSCSVehicleAccessPendingEventHandler2 = gSCSVehicleAccessPendingEventHandler;
								GSCSVehicleAccessPendingEventHandler value2 = (GSCSVehicleAccessPendingEventHandler)Delegate.Combine(gSCSVehicleAccessPendingEventHandler2, value);
								gSCSVehicleAccessPendingEventHandler = Interlocked.CompareExchange<GSCSVehicleAccessPendingEventHandler>(ref this.ec, value2, gSCSVehicleAccessPendingEventHandler2);
						}
						while (gSCSVehicleAccessPendingEventHandler != gSCSVehicleAccessPendingEventHandler2);
				}
				// A failed swap on ec leaves the other thread's value in place, and this pass's
				// reduced list is discarded before the next pass.
				remove {
						GSCSVehicleAccessPendingEventHandler gSCSVehicleAccessPendingEventHandler = this.ec;
						GSCSVehicleAccessPendingEventHandler gSCSVehicleAccessPendingEventHandler2;
						do
						{
								gSCSVehicleAccessPendingEventHandler2 = gSCSVehicleAccessPendingEventHandler;
								GSCSVehicleAccessPendingEventHandler value2 = (GSCSVehicleAccessPendingEventHandler)Delegate.Remove(gSCSVehicleAccessPendingEventHandler2, value);
								gSCSVehicleAccessPendingEventHandler = Interlocked.CompareExchange<GSCSVehicleAccessPendingEventHandler>(ref this.ec, value2, gSCSVehicleAccessPendingEventHandler2);
						}
						while (gSCSVehicleAccessPendingEventHandler != gSCSVehicleAccessPendingEventHandler2);
				}
		}

		public event GTectADAlarmEventHandler GTectADAlarm
		{
				// GTectADAlarm and GTectADAlarmFinished keep separate lists in ed and ee, so
				// unsubscribing from one does not affect the other.
				add {
						GTectADAlarmEventHandler gTectADAlarmEventHandler = this.ed;
						GTectADAlarmEventHandler gTectADAlarmEventHandler2;
						do
						{
								gTectADAlarmEventHandler2 = gTectADAlarmEventHandler;
								GTectADAlarmEventHandler value2 = (GTectADAlarmEventHandler)Delegate.Combine(gTectADAlarmEventHandler2, value);
								gTectADAlarmEventHandler = Interlocked.CompareExchange<GTectADAlarmEventHandler>(ref this.ed, value2, gTectADAlarmEventHandler2);
						}
						while (gTectADAlarmEventHandler != gTectADAlarmEventHandler2);
				}
				// Removing H twice when ed holds [H]: the first call leaves null, and the second
				// finds nothing and stores null again.
				remove {
						GTectADAlarmEventHandler gTectADAlarmEventHandler = this.ed;
						GTectADAlarmEventHandler gTectADAlarmEventHandler2;
						do
						{
								gTectADAlarmEventHandler2 = gTectADAlarmEventHandler;
								GTectADAlarmEventHandler value2 = (GTectADAlarmEventHandler)Delegate.Remove(gTectADAlarmEventHandler2, value);
								gTectADAlarmEventHandler = Interlocked.CompareExchange<GTectADAlarmEventHandler>(ref this.ed, value2, gTectADAlarmEventHandler2);
						}
						while (gTectADAlarmEventHandler != gTectADAlarmEventHandler2);
				}
		}

		public event GTectADAlarmFinishedEventHandler GTectADAlarmFinished
		{
				// A successful add to ee takes exactly one swap whatever the list size. The size
				// affects only the cost of Combine.
				add {
						GTectADAlarmFinishedEventHandler gTectADAlarmFinishedEventHandler = this.ee;
						GTectADAlarmFinishedEventHandler gTectADAlarmFinishedEventHandler2;
						do
						{
								gTectADAlarmFinishedEventHandler2 = gTectADAlarmFinishedEventHandler;
								GTectADAlarmFinishedEventHandler value2 = (GTectADAlarmFinishedEventHandler)Delegate.Combine(gTectADAlarmFinishedEventHandler2, value);
								gTectADAlarmFinishedEventHandler = Interlocked.CompareExchange<GTectADAlarmFinishedEventHandler>(ref this.ee, value2, gTectADAlarmFinishedEventHandler2);
						}
						while (gTectADAlarmFinishedEventHandler != gTectADAlarmFinishedEventHandler2);
				}
				// Removal from ee reads, rebuilds and swaps only ee, leaving every other event's
				// field as it was.
				remove {
						GTectADAlarmFinishedEventHandler gTectADAlarmFinishedEventHandler = this.ee;
						GTectADAlarmFinishedEventHandler gTectADAlarmFinishedEventHandler2;
						do
						{
								gTectADAlarmFinishedEventHandler2 = gTectADAlarmFinishedEventHandler;
								GTectADAlarmFinishedEventHandler value2 = (GTectADAlarmFinishedEventHandler)Delegate.Remove(gTectADAlarmFinishedEventHandler2, value);
								gTectADAlarmFinishedEventHandler = Interlocked.CompareExchange<GTectADAlarmFinishedEventHandler>(ref this.ee, value2, gTectADAlarmFinishedEventHandler2);
						}
						while (gTectADAlarmFinishedEventHandler != gTectADAlarmFinishedEventHandler2);
				}
		}

		public event GTectADReportEventHandler GTectADReport
		{
				// Two threads adding the same handler to ef at once both succeed in turn, so it
				// ends up listed twice.
				add {
						GTectADReportEventHandler gTectADReportEventHandler = this.ef;
						GTectADReportEventHandler gTectADReportEventHandler2;
						do
						{
								gTectADReportEventHandler2 = gTectADReportEventHandler;
								GTectADReportEventHandler value2 = (GTectADReportEventHandler)Delegate.Combine(gTectADReportEventHandler2, value);
								gTectADReportEventHandler = Interlocked.CompareExchange<GTectADReportEventHandler>(ref this.ef, value2, gTectADReportEventHandler2);
						}
						while (gTectADReportEventHandler != gTectADReportEventHandler2);
				}
				// Two threads each removing one copy of H from [H, H] in ef end with null. One
				// wins on [H, H] and stores [H], and the other retries on [H] and stores null.
				remove {
						GTectADReportEventHandler gTectADReportEventHandler = this.ef;
						GTectADReportEventHandler gTectADReportEventHandler2;
						do
						{
								gTectADReportEventHandler2 = gTectADReportEventHandler;
								GTectADReportEventHandler value2 = (GTectADReportEventHandler)Delegate.Remove(gTectADReportEventHandler2, value);
								gTectADReportEventHandler = Interlocked.CompareExchange<GTectADReportEventHandler>(ref this.ef, value2, gTectADReportEventHandler2);
						}
						while (gTectADReportEventHandler != gTectADReportEventHandler2);
				}
		}

		public event GTectAnalyticsLiveCheckEventHandler GTectAnalyticsLiveCheck
		{
				// Handlers added to GTectAnalyticsLiveCheck stay in eg until removed. These
				// accessors never drop a handler on their own.
				add {
						GTectAnalyticsLiveCheckEventHandler gTectAnalyticsLiveCheckEventHandler = this.eg;
						GTectAnalyticsLiveCheckEventHandler gTectAnalyticsLiveCheckEventHandler2;
						do
						{
								gTectAnalyticsLiveCheckEventHandler2 = gTectAnalyticsLiveCheckEventHandler;
								GTectAnalyticsLiveCheckEventHandler value2 = (GTectAnalyticsLiveCheckEventHandler)Delegate.Combine(gTectAnalyticsLiveCheckEventHandler2, value);
								gTectAnalyticsLiveCheckEventHandler = Interlocked.CompareExchange<GTectAnalyticsLiveCheckEventHandler>(ref this.eg, value2, gTectAnalyticsLiveCheckEventHandler2);
						}
						while (gTectAnalyticsLiveCheckEventHandler != gTectAnalyticsLiveCheckEventHandler2);
				}
				// Unsubscribing a handler that is registered only under another event leaves eg
				// unchanged, since this accessor touches only its own field.
				remove {
						GTectAnalyticsLiveCheckEventHandler gTectAnalyticsLiveCheckEventHandler = this.eg;
						GTectAnalyticsLiveCheckEventHandler gTectAnalyticsLiveCheckEventHandler2;
						do
						{
								gTectAnalyticsLiveCheckEventHandler2 = gTectAnalyticsLiveCheckEventHandler;
								GTectAnalyticsLiveCheckEventHandler value2 = (GTectAnalyticsLiveCheckEventHandler)Delegate.Remove(gTectAnalyticsLiveCheckEventHandler2, value);
								gTectAnalyticsLiveCheckEventHandler = Interlocked.CompareExchange<GTectAnalyticsLiveCheckEventHandler>(ref this.eg, value2, gTectAnalyticsLiveCheckEventHandler2);
						}
						while (gTectAnalyticsLiveCheckEventHandler != gTectAnalyticsLiveCheckEventHandler2);
				}
		}

		public event GTectContrastFailedEventHandler GTectContrastFailed
		{
				// The generic CompareExchange keeps both the field and its return value typed as
				// GTectContrastFailedEventHandler, so no cast is needed on the result.
				add {
						GTectContrastFailedEventHandler gTectContrastFailedEventHandler = this.eh;
						GTectContrastFailedEventHandler gTectContrastFailedEventHandler2;
						do
						{
								gTectContrastFailedEventHandler2 = gTectContrastFailedEventHandler;
								GTectContrastFailedEventHandler value2 = (GTectContrastFailedEventHandler)Delegate.Combine(gTectContrastFailedEventHandler2, value);
								gTectContrastFailedEventHandler = Interlocked.CompareExchange<GTectContrastFailedEventHandler>(ref this.eh, value2, gTectContrastFailedEventHandler2);
						}
						while (gTectContrastFailedEventHandler != gTectContrastFailedEventHandler2);
				}
				// Unsubscribing from eh does not touch ei, the list behind GTectContrastOK.
				remove {
						GTectContrastFailedEventHandler gTectContrastFailedEventHandler = this.eh;
						GTectContrastFailedEventHandler gTectContrastFailedEventHandler2;
						do
						{
								gTectContrastFailedEventHandler2 = gTectContrastFailedEventHandler;
								GTectContrastFailedEventHandler value2 = (GTectContrastFailedEventHandler)Delegate.Remove(gTectContrastFailedEventHandler2, value);
								gTectContrastFailedEventHandler = Interlocked.CompareExchange<GTectContrastFailedEventHandler>(ref this.eh, value2, gTectContrastFailedEventHandler2);
						}
						while (gTectContrastFailedEventHandler != gTectContrastFailedEventHandler2);
				}
		}

		public event GTectContrastOKEventHandler GTectContrastOK
		{
				// GTectContrastOK uses the same snapshot, combine and swap loop on ei, and keeps
				// handlers in the order they were added.
				add {
						GTectContrastOKEventHandler gTectContrastOKEventHandler = this.ei;
						GTectContrastOKEventHandler gTectContrastOKEventHandler2;
						do
						{
								gTectContrastOKEventHandler2 = gTectContrastOKEventHandler;
								GTectContrastOKEventHandler value2 = (GTectContrastOKEventHandler)Delegate.Combine(gTectContrastOKEventHandler2, value);
								gTectContrastOKEventHandler = Interlocked.CompareExchange<GTectContrastOKEventHandler>(ref this.ei, value2, gTectContrastOKEventHandler2);
						}
						while (gTectContrastOKEventHandler != gTectContrastOKEventHandler2);
				}
				// Under contention, removing from ei may take several passes, each recomputing
				// Remove from the latest list, until one swap finds ei unchanged.
				remove {
						GTectContrastOKEventHandler gTectContrastOKEventHandler = this.ei;
						GTectContrastOKEventHandler gTectContrastOKEventHandler2;
						do
						{
								gTectContrastOKEventHandler2 = gTectContrastOKEventHandler;
								GTectContrastOKEventHandler value2 = (GTectContrastOKEventHandler)Delegate.Remove(gTectContrastOKEventHandler2, value);
								gTectContrastOKEventHandler = Interlocked.CompareExchange<GTectContrastOKEventHandler>(ref this.ei, value2, gTectContrastOKEventHandler2);
						}
						while (gTectContrastOKEventHandler != gTectContrastOKEventHandler2);
				}
		}
	}
}
