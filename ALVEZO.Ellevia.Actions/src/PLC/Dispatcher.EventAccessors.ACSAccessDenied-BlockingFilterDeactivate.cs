/*
 * Supplies custom add and remove accessors for a run of Dispatcher events, from ACSAccessDenied
 * through BlockingFilterDeactivate. Each event keeps its subscribers as one multicast delegate in
 * its own field. Every accessor runs the same lock-free loop. It takes a snapshot of the field,
 * builds a new delegate from it with Delegate.Combine or Delegate.Remove, and publishes that
 * delegate with Interlocked.CompareExchange only if the field still holds the snapshot. If another
 * thread changed the field in between, the exchange does nothing and hands back the newer value,
 * which becomes the next snapshot. Each event owns a separate field, so subscribing to one never
 * makes an accessor of another retry.
 */
namespace ALVEZO.Ellevia.PLC
{
  using System;
  using System.Threading;

  public partial class Dispatcher
  {
    /// <summary>
    /// The subscriber list for ACSAccessDenied is whatever delegate h references, and null means
    /// nobody is subscribed. Add and remove take no lock, so a thread that collides with another
    /// does not wait; it just runs its loop again.
    /// </summary>
    public event Dispatcher.ACSAccessDeniedEventHandler ACSAccessDenied
    {
      add
      {
        // This read of h carries no memory barrier and may be stale. That costs only time: the
        // exchange below then fails and returns the current value, so a stale read means one extra
        // pass rather than a lost subscriber.
        Dispatcher.ACSAccessDeniedEventHandler acsAccessDeniedEventHandler = this.h;
        Dispatcher.ACSAccessDeniedEventHandler comparand;
        // The loop ends only when the exchange returns the very snapshot it was given, and that is
        // exactly the case in which it wrote the new delegate into h.
        do
        {
          // comparand pins the snapshot this pass builds from, so the delegate computed and the
          // value checked in the exchange come from the same read. Comparing against a fresh read
          // of h instead could publish a list built from an older value.
          comparand = acsAccessDeniedEventHandler;
          // Delegate.Combine returns a new delegate whose invocation list is comparand's followed
          // by value's. When comparand is null it returns value itself, so the first subscriber
          // alone becomes the list.
          Dispatcher.ACSAccessDeniedEventHandler acsAccessDeniedEventHandler2 = (Dispatcher.ACSAccessDeniedEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // Writes the new delegate only if h still references comparand, and always returns what
          // h held just before the call. Trace: this thread snapshots null and builds Y while
          // another thread stores X. The exchange sees X, writes nothing and returns X. The loop
          // then retries with comparand X and publishes X followed by Y.
          acsAccessDeniedEventHandler = Interlocked.CompareExchange<Dispatcher.ACSAccessDeniedEventHandler>(ref this.h, acsAccessDeniedEventHandler2, comparand);
        }
        while ((object) acsAccessDeniedEventHandler != (object) comparand);
      }
      remove
      {
        // Remove runs its own snapshot-and-exchange loop on h and shares no local state with add,
        // so the two may interleave in any order.
        Dispatcher.ACSAccessDeniedEventHandler acsAccessDeniedEventHandler = this.h;
        Dispatcher.ACSAccessDeniedEventHandler comparand;
        do
        {
          comparand = acsAccessDeniedEventHandler;
          // Delegate.Remove drops the last occurrence of value's invocation list. Example: with A,
          // B, A subscribed, removing A leaves A, B, so the earlier copy of A is kept and still
          // runs.
          Dispatcher.ACSAccessDeniedEventHandler acsAccessDeniedEventHandler2 = (Dispatcher.ACSAccessDeniedEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          // If value was never subscribed, Remove returns comparand itself. The exchange then
          // writes the same reference back, the loop exits after one pass and h is unchanged.
          acsAccessDeniedEventHandler = Interlocked.CompareExchange<Dispatcher.ACSAccessDeniedEventHandler>(ref this.h, acsAccessDeniedEventHandler2, comparand);
        }
        while ((object) acsAccessDeniedEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// ACSAccessGranted keeps its list in i. The object casts in each loop condition force a
    /// reference comparison. The delegate inequality operator compares invocation lists by content,
    /// so without the casts a failed exchange that returned a different but equal list would end
    /// the loop as if it had written.
    /// </summary>
    public event Dispatcher.ACSAccessGrantedEventHandler ACSAccessGranted
    {
      add
      {
        Dispatcher.ACSAccessGrantedEventHandler accessGrantedEventHandler = this.i;
        Dispatcher.ACSAccessGrantedEventHandler comparand;
        do
        {
          comparand = accessGrantedEventHandler;
          // Subscribing a handler that is already present adds a second entry. With A in i, adding
          // A again yields A, A, so A runs twice each time the delegate is invoked and needs two
          // removals to go away.
          Dispatcher.ACSAccessGrantedEventHandler accessGrantedEventHandler2 = (Dispatcher.ACSAccessGrantedEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // The generic CompareExchange accepts the handler type because delegates are reference
          // types. It compares i with comparand by reference, never by delegate equality.
          accessGrantedEventHandler = Interlocked.CompareExchange<Dispatcher.ACSAccessGrantedEventHandler>(ref this.i, accessGrantedEventHandler2, comparand);
        }
        while ((object) accessGrantedEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.ACSAccessGrantedEventHandler accessGrantedEventHandler = this.i;
        Dispatcher.ACSAccessGrantedEventHandler comparand;
        do
        {
          comparand = accessGrantedEventHandler;
          // Removing the only subscriber makes Remove return null, so i returns to null rather
          // than to an empty list. The next add then starts again from a null comparand.
          Dispatcher.ACSAccessGrantedEventHandler accessGrantedEventHandler2 = (Dispatcher.ACSAccessGrantedEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          accessGrantedEventHandler = Interlocked.CompareExchange<Dispatcher.ACSAccessGrantedEventHandler>(ref this.i, accessGrantedEventHandler2, comparand);
        }
        while ((object) accessGrantedEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// ACSRawAnswer keeps its list in j. Delegates are immutable, so Combine and Remove always
    /// produce new instances, and any code still holding an earlier value of j keeps the list
    /// exactly as it was when read.
    /// </summary>
    public event Dispatcher.ACSRawAnswerEventHandler ACSRawAnswer
    {
      add
      {
        Dispatcher.ACSRawAnswerEventHandler acsRawAnswerEventHandler = this.j;
        Dispatcher.ACSRawAnswerEventHandler comparand;
        do
        {
          comparand = acsRawAnswerEventHandler;
          // The cast back from Delegate is required because Combine is declared on Delegate. It
          // holds here because both operands are ACSRawAnswerEventHandler or null.
          Dispatcher.ACSRawAnswerEventHandler acsRawAnswerEventHandler2 = (Dispatcher.ACSRawAnswerEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // Only the exchange that succeeds writes to j; every failed attempt leaves the field as
          // it found it, so a call writes at most once.
          acsRawAnswerEventHandler = Interlocked.CompareExchange<Dispatcher.ACSRawAnswerEventHandler>(ref this.j, acsRawAnswerEventHandler2, comparand);
        }
        while ((object) acsRawAnswerEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.ACSRawAnswerEventHandler acsRawAnswerEventHandler = this.j;
        Dispatcher.ACSRawAnswerEventHandler comparand;
        do
        {
          comparand = acsRawAnswerEventHandler;
          // Remove matches by delegate equality, not by instance. A separately created delegate
          // for the same method and the same target removes the subscribed one.
          Dispatcher.ACSRawAnswerEventHandler acsRawAnswerEventHandler2 = (Dispatcher.ACSRawAnswerEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          acsRawAnswerEventHandler = Interlocked.CompareExchange<Dispatcher.ACSRawAnswerEventHandler>(ref this.j, acsRawAnswerEventHandler2, comparand);
        }
        while ((object) acsRawAnswerEventHandler != (object) comparand);
      }
    }

    public event Dispatcher.ACSRawDataEventHandler ACSRawData
    {
      add
      {
        Dispatcher.ACSRawDataEventHandler acsRawDataEventHandler = this.k;
        Dispatcher.ACSRawDataEventHandler comparand;
        do
        {
          comparand = acsRawDataEventHandler;
          // Adding a null handler changes nothing. Combine returns comparand itself, the exchange
          // writes that same reference back into k and the loop ends after one pass.
          Dispatcher.ACSRawDataEventHandler acsRawDataEventHandler2 = (Dispatcher.ACSRawDataEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // On failure the returned value is carried into the next pass as the snapshot, so the
          // retry rebuilds from the current k without reading the field again.
          acsRawDataEventHandler = Interlocked.CompareExchange<Dispatcher.ACSRawDataEventHandler>(ref this.k, acsRawDataEventHandler2, comparand);
        }
        while ((object) acsRawDataEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.ACSRawDataEventHandler acsRawDataEventHandler = this.k;
        Dispatcher.ACSRawDataEventHandler comparand;
        do
        {
          comparand = acsRawDataEventHandler;
          // Removing a null handler likewise returns comparand unchanged, so k keeps its list.
          Dispatcher.ACSRawDataEventHandler acsRawDataEventHandler2 = (Dispatcher.ACSRawDataEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          acsRawDataEventHandler = Interlocked.CompareExchange<Dispatcher.ACSRawDataEventHandler>(ref this.k, acsRawDataEventHandler2, comparand);
        }
        while ((object) acsRawDataEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// ActivateExternalProcess keeps its list in l. Each add appends at the end, so handlers in l
    /// run in the order they were subscribed.
    /// </summary>
    public event Dispatcher.ActivateExternalProcessEventHandler ActivateExternalProcess
    {
      add
      {
        Dispatcher.ActivateExternalProcessEventHandler processEventHandler = this.l;
        Dispatcher.ActivateExternalProcessEventHandler comparand;
        do
        {
          comparand = processEventHandler;
          // A multicast value is appended whole: adding a delegate that already holds B, C to an l
          // holding A gives A, B, C.
          Dispatcher.ActivateExternalProcessEventHandler processEventHandler2 = (Dispatcher.ActivateExternalProcessEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          processEventHandler = Interlocked.CompareExchange<Dispatcher.ActivateExternalProcessEventHandler>(ref this.l, processEventHandler2, comparand);
        }
        while ((object) processEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.ActivateExternalProcessEventHandler processEventHandler = this.l;
        Dispatcher.ActivateExternalProcessEventHandler comparand;
        do
        {
          comparand = processEventHandler;
          // A multicast value is removed only when its list appears as one contiguous run. From A,
          // B, C, removing B, C leaves A, while removing A, C matches nothing and leaves all
          // three.
          Dispatcher.ActivateExternalProcessEventHandler processEventHandler2 = (Dispatcher.ActivateExternalProcessEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          processEventHandler = Interlocked.CompareExchange<Dispatcher.ActivateExternalProcessEventHandler>(ref this.l, processEventHandler2, comparand);
        }
        while ((object) processEventHandler != (object) comparand);
      }
    }

    public event Dispatcher.ATMRawAnswerEventHandler ATMRawAnswer
    {
      add
      {
        Dispatcher.ATMRawAnswerEventHandler atmRawAnswerEventHandler = this.m;
        Dispatcher.ATMRawAnswerEventHandler comparand;
        do
        {
          comparand = atmRawAnswerEventHandler;
          // Combine copies the existing invocation list into a new one, so each add costs time in
          // proportion to the number of subscribers already in m.
          Dispatcher.ATMRawAnswerEventHandler atmRawAnswerEventHandler2 = (Dispatcher.ATMRawAnswerEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // A thread may loop several times under contention. An exchange fails only because some
          // other accessor on m succeeded, so at least one caller always makes progress.
          atmRawAnswerEventHandler = Interlocked.CompareExchange<Dispatcher.ATMRawAnswerEventHandler>(ref this.m, atmRawAnswerEventHandler2, comparand);
        }
        while ((object) atmRawAnswerEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.ATMRawAnswerEventHandler atmRawAnswerEventHandler = this.m;
        Dispatcher.ATMRawAnswerEventHandler comparand;
        do
        {
          comparand = atmRawAnswerEventHandler;
          // Removing from an empty m computes Remove(null, value), which is null. The exchange
          // writes null over null and the loop ends.
          Dispatcher.ATMRawAnswerEventHandler atmRawAnswerEventHandler2 = (Dispatcher.ATMRawAnswerEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          atmRawAnswerEventHandler = Interlocked.CompareExchange<Dispatcher.ATMRawAnswerEventHandler>(ref this.m, atmRawAnswerEventHandler2, comparand);
        }
        while ((object) atmRawAnswerEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// Trace of two removes racing on n while it holds A, B. The first removes A and writes B. The
    /// second had computed A from the old snapshot; its exchange fails and returns B, and its retry
    /// removes B from that and writes null.
    /// </summary>
    public event Dispatcher.ATMRawDataEventHandler ATMRawData
    {
      add
      {
        Dispatcher.ATMRawDataEventHandler atmRawDataEventHandler = this.n;
        Dispatcher.ATMRawDataEventHandler comparand;
        do
        {
          comparand = atmRawDataEventHandler;
          // Combining null with null gives null, so adding a null handler to an empty n leaves the
          // field null.
          Dispatcher.ATMRawDataEventHandler atmRawDataEventHandler2 = (Dispatcher.ATMRawDataEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          atmRawDataEventHandler = Interlocked.CompareExchange<Dispatcher.ATMRawDataEventHandler>(ref this.n, atmRawDataEventHandler2, comparand);
        }
        while ((object) atmRawDataEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.ATMRawDataEventHandler atmRawDataEventHandler = this.n;
        Dispatcher.ATMRawDataEventHandler comparand;
        do
        {
          comparand = atmRawDataEventHandler;
          Dispatcher.ATMRawDataEventHandler atmRawDataEventHandler2 = (Dispatcher.ATMRawDataEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          atmRawDataEventHandler = Interlocked.CompareExchange<Dispatcher.ATMRawDataEventHandler>(ref this.n, atmRawDataEventHandler2, comparand);
        }
        while ((object) atmRawDataEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// Trace of an add racing a remove on o, which holds A. If adding C wins, o becomes A, C and
    /// the remove of A retries to leave C. If the remove wins, o becomes null and the add retries
    /// to leave C. Either order ends with C alone.
    /// </summary>
    public event Dispatcher.ATMTransactionEventHandler ATMTransaction
    {
      add
      {
        Dispatcher.ATMTransactionEventHandler transactionEventHandler = this.o;
        Dispatcher.ATMTransactionEventHandler comparand;
        do
        {
          comparand = transactionEventHandler;
          Dispatcher.ATMTransactionEventHandler transactionEventHandler2 = (Dispatcher.ATMTransactionEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          transactionEventHandler = Interlocked.CompareExchange<Dispatcher.ATMTransactionEventHandler>(ref this.o, transactionEventHandler2, comparand);
        }
        while ((object) transactionEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.ATMTransactionEventHandler transactionEventHandler = this.o;
        Dispatcher.ATMTransactionEventHandler comparand;
        do
        {
          comparand = transactionEventHandler;
          // A remove does not cancel a later add. Removing A from an o without A changes nothing,
          // and a following add still leaves A subscribed.
          Dispatcher.ATMTransactionEventHandler transactionEventHandler2 = (Dispatcher.ATMTransactionEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          transactionEventHandler = Interlocked.CompareExchange<Dispatcher.ATMTransactionEventHandler>(ref this.o, transactionEventHandler2, comparand);
        }
        while ((object) transactionEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// Outside code reaches these accessors through += and -= on
    /// AutoBackupCapacityMonitoringCapacityWarning. value is the handler on the right-hand side of
    /// that operator, and p holds the result.
    /// </summary>
    public event Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler AutoBackupCapacityMonitoringCapacityWarning
    {
      add
      {
        Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler monitoringEventHandler = this.p;
        Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler comparand;
        do
        {
          comparand = monitoringEventHandler;
          Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler monitoringEventHandler2 = (Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // The reference write is atomic, so any thread reading p sees either the old or the new
          // delegate, never a partly built one.
          monitoringEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler>(ref this.p, monitoringEventHandler2, comparand);
        }
        while ((object) monitoringEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler monitoringEventHandler = this.p;
        Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler comparand;
        do
        {
          comparand = monitoringEventHandler;
          // With a repeated pair, Remove takes the last one: from A, B, A, B, removing a delegate
          // holding A, B leaves A, B.
          Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler monitoringEventHandler2 = (Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          monitoringEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupCapacityMonitoringCapacityWarningEventHandler>(ref this.p, monitoringEventHandler2, comparand);
        }
        while ((object) monitoringEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// Counting example for q: three adds of P followed by one remove of P leave P, P, since each
    /// remove takes out one occurrence.
    /// </summary>
    public event Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler AutoBackupCapacityMonitoringFileAutoDeleted
    {
      add
      {
        Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler deletedEventHandler = this.q;
        Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler comparand;
        do
        {
          comparand = deletedEventHandler;
          Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler deletedEventHandler2 = (Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // The exchange compares q only with comparand. If q changes and then returns to the same
          // reference before this point, the exchange still succeeds, and that result is correct
          // because the delegate built from that immutable reference is still the right one.
          deletedEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler>(ref this.q, deletedEventHandler2, comparand);
        }
        while ((object) deletedEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler deletedEventHandler = this.q;
        Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler comparand;
        do
        {
          comparand = deletedEventHandler;
          // Remove keeps q's other entries in their original order: from A, B, C, removing B gives
          // A, C.
          Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler deletedEventHandler2 = (Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          deletedEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupCapacityMonitoringFileAutoDeletedEventHandler>(ref this.q, deletedEventHandler2, comparand);
        }
        while ((object) deletedEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// AutoBackupCapacityMonitoringOutOfDiskSpace keeps its list in r. An add on r and a remove on
    /// another event touch different fields and never cause each other to retry.
    /// </summary>
    public event Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler AutoBackupCapacityMonitoringOutOfDiskSpace
    {
      add
      {
        Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler spaceEventHandler = this.r;
        Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler comparand;
        do
        {
          comparand = spaceEventHandler;
          Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler spaceEventHandler2 = (Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // When the exchange succeeds it returns comparand, the loop condition is false, and the
          // add completes with value appended to r.
          spaceEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler>(ref this.r, spaceEventHandler2, comparand);
        }
        while ((object) spaceEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler spaceEventHandler = this.r;
        Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler comparand;
        do
        {
          comparand = spaceEventHandler;
          // When one entry is left, the result is that single handler rather than a list. Removing
          // B from A, B leaves r holding just A.
          Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler spaceEventHandler2 = (Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          spaceEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler>(ref this.r, spaceEventHandler2, comparand);
        }
        while ((object) spaceEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// AutoBackupFileDone keeps its subscribers in s. One call to add or remove changes s by at
    /// most one occurrence of value's list.
    /// </summary>
    public event Dispatcher.AutoBackupFileDoneEventHandler AutoBackupFileDone
    {
      add
      {
        Dispatcher.AutoBackupFileDoneEventHandler fileDoneEventHandler = this.s;
        Dispatcher.AutoBackupFileDoneEventHandler comparand;
        do
        {
          comparand = fileDoneEventHandler;
          // Combine leaves comparand untouched. The new list exists only in the local until the
          // exchange publishes it into s.
          Dispatcher.AutoBackupFileDoneEventHandler fileDoneEventHandler2 = (Dispatcher.AutoBackupFileDoneEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          fileDoneEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupFileDoneEventHandler>(ref this.s, fileDoneEventHandler2, comparand);
        }
        while ((object) fileDoneEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupFileDoneEventHandler fileDoneEventHandler = this.s;
        Dispatcher.AutoBackupFileDoneEventHandler comparand;
        do
        {
          comparand = fileDoneEventHandler;
          Dispatcher.AutoBackupFileDoneEventHandler fileDoneEventHandler2 = (Dispatcher.AutoBackupFileDoneEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          // If the exchange loses, the delegate just built for s is discarded and rebuilt on the
          // next pass, so a failed pass leaves nothing behind.
          fileDoneEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupFileDoneEventHandler>(ref this.s, fileDoneEventHandler2, comparand);
        }
        while ((object) fileDoneEventHandler != (object) comparand);
      }
    }

    public event Dispatcher.AutoBackupFileProgressEventHandler AutoBackupFileProgress
    {
      add
      {
        Dispatcher.AutoBackupFileProgressEventHandler progressEventHandler = this.t;
        Dispatcher.AutoBackupFileProgressEventHandler comparand;
        do
        {
          comparand = progressEventHandler;
          Dispatcher.AutoBackupFileProgressEventHandler progressEventHandler2 = (Dispatcher.AutoBackupFileProgressEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // Example on t: a thread that snapshots A, B and adds C publishes A, B, C only if t
          // still holds that exact A, B instance. A list with the same content but a different
          // instance makes it retry.
          progressEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupFileProgressEventHandler>(ref this.t, progressEventHandler2, comparand);
        }
        while ((object) progressEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupFileProgressEventHandler progressEventHandler = this.t;
        Dispatcher.AutoBackupFileProgressEventHandler comparand;
        do
        {
          comparand = progressEventHandler;
          // A handler for the same method but on a different target object does not match, so
          // removing it leaves t unchanged; equality needs both method and target to agree.
          Dispatcher.AutoBackupFileProgressEventHandler progressEventHandler2 = (Dispatcher.AutoBackupFileProgressEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          progressEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupFileProgressEventHandler>(ref this.t, progressEventHandler2, comparand);
        }
        while ((object) progressEventHandler != (object) comparand);
      }
    }

    public event Dispatcher.AutoBackupFileStartedEventHandler AutoBackupFileStarted
    {
      add
      {
        Dispatcher.AutoBackupFileStartedEventHandler fileStartedEventHandler = this.u;
        Dispatcher.AutoBackupFileStartedEventHandler comparand;
        do
        {
          comparand = fileStartedEventHandler;
          Dispatcher.AutoBackupFileStartedEventHandler fileStartedEventHandler2 = (Dispatcher.AutoBackupFileStartedEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // Another add may land in u between the snapshot and this exchange. The retry then
          // appends value after that handler, so whichever subscriber publishes last runs last.
          fileStartedEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupFileStartedEventHandler>(ref this.u, fileStartedEventHandler2, comparand);
        }
        while ((object) fileStartedEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupFileStartedEventHandler fileStartedEventHandler = this.u;
        Dispatcher.AutoBackupFileStartedEventHandler comparand;
        do
        {
          comparand = fileStartedEventHandler;
          // The loop on u has no upper bound on passes. It ends once one exchange finds u still
          // holding its snapshot.
          Dispatcher.AutoBackupFileStartedEventHandler fileStartedEventHandler2 = (Dispatcher.AutoBackupFileStartedEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          fileStartedEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupFileStartedEventHandler>(ref this.u, fileStartedEventHandler2, comparand);
        }
        while ((object) fileStartedEventHandler != (object) comparand);
      }
    }

    public event Dispatcher.AutoBackupOperationDoneEventHandler AutoBackupOperationDone
    {
      add
      {
        Dispatcher.AutoBackupOperationDoneEventHandler doneEventHandler = this.v;
        Dispatcher.AutoBackupOperationDoneEventHandler comparand;
        do
        {
          comparand = doneEventHandler;
          Dispatcher.AutoBackupOperationDoneEventHandler doneEventHandler2 = (Dispatcher.AutoBackupOperationDoneEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // Interlocked.CompareExchange acts as a full fence, so a completed add on v is visible
          // to later reads of v on any thread.
          doneEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupOperationDoneEventHandler>(ref this.v, doneEventHandler2, comparand);
        }
        while ((object) doneEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupOperationDoneEventHandler doneEventHandler = this.v;
        Dispatcher.AutoBackupOperationDoneEventHandler comparand;
        do
        {
          comparand = doneEventHandler;
          // Example on v: with handlers A, B, C, removing C yields A, B, and a second removal of C
          // finds nothing and leaves A, B.
          Dispatcher.AutoBackupOperationDoneEventHandler doneEventHandler2 = (Dispatcher.AutoBackupOperationDoneEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          doneEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupOperationDoneEventHandler>(ref this.v, doneEventHandler2, comparand);
        }
        while ((object) doneEventHandler != (object) comparand);
      }
    }

    public event Dispatcher.AutoBackupOperationStartedEventHandler AutoBackupOperationStarted
    {
      add
      {
        // AutoBackupOperationStarted's add starts from w. A concurrent call on v or x never makes
        // this loop repeat, since each event swaps only its own field.
        Dispatcher.AutoBackupOperationStartedEventHandler startedEventHandler = this.w;
        Dispatcher.AutoBackupOperationStartedEventHandler comparand;
        do
        {
          comparand = startedEventHandler;
          Dispatcher.AutoBackupOperationStartedEventHandler startedEventHandler2 = (Dispatcher.AutoBackupOperationStartedEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          startedEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupOperationStartedEventHandler>(ref this.w, startedEventHandler2, comparand);
        }
        while ((object) startedEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupOperationStartedEventHandler startedEventHandler = this.w;
        Dispatcher.AutoBackupOperationStartedEventHandler comparand;
        do
        {
          comparand = startedEventHandler;
          // If value's list equals the whole list in w, for example removing A, B from A, B,
          // Remove returns null and empties w in one call.
          Dispatcher.AutoBackupOperationStartedEventHandler startedEventHandler2 = (Dispatcher.AutoBackupOperationStartedEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          startedEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupOperationStartedEventHandler>(ref this.w, startedEventHandler2, comparand);
        }
        while ((object) startedEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// Add and remove on x only rearrange the list and never invoke any handler, so a handler that
    /// would throw has no effect here.
    /// </summary>
    public event Dispatcher.AutoBackupScheduleDoneEventHandler AutoBackupScheduleDone
    {
      add
      {
        Dispatcher.AutoBackupScheduleDoneEventHandler doneEventHandler = this.x;
        Dispatcher.AutoBackupScheduleDoneEventHandler comparand;
        do
        {
          comparand = doneEventHandler;
          Dispatcher.AutoBackupScheduleDoneEventHandler doneEventHandler2 = (Dispatcher.AutoBackupScheduleDoneEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          doneEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupScheduleDoneEventHandler>(ref this.x, doneEventHandler2, comparand);
        }
        while ((object) doneEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupScheduleDoneEventHandler doneEventHandler = this.x;
        Dispatcher.AutoBackupScheduleDoneEventHandler comparand;
        do
        {
          comparand = doneEventHandler;
          Dispatcher.AutoBackupScheduleDoneEventHandler doneEventHandler2 = (Dispatcher.AutoBackupScheduleDoneEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          doneEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupScheduleDoneEventHandler>(ref this.x, doneEventHandler2, comparand);
        }
        while ((object) doneEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// Subscribers added here go to y only. Adding the same handler to AutoBackupScheduleDone as
    /// well puts a separate entry in x, and each entry needs its own removal.
    /// </summary>
    public event Dispatcher.AutoBackupScheduleStartedEventHandler AutoBackupScheduleStarted
    {
      add
      {
        Dispatcher.AutoBackupScheduleStartedEventHandler startedEventHandler = this.y;
        Dispatcher.AutoBackupScheduleStartedEventHandler comparand;
        do
        {
          comparand = startedEventHandler;
          Dispatcher.AutoBackupScheduleStartedEventHandler startedEventHandler2 = (Dispatcher.AutoBackupScheduleStartedEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          startedEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupScheduleStartedEventHandler>(ref this.y, startedEventHandler2, comparand);
        }
        while ((object) startedEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoBackupScheduleStartedEventHandler startedEventHandler = this.y;
        Dispatcher.AutoBackupScheduleStartedEventHandler comparand;
        do
        {
          comparand = startedEventHandler;
          Dispatcher.AutoBackupScheduleStartedEventHandler startedEventHandler2 = (Dispatcher.AutoBackupScheduleStartedEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          startedEventHandler = Interlocked.CompareExchange<Dispatcher.AutoBackupScheduleStartedEventHandler>(ref this.y, startedEventHandler2, comparand);
        }
        while ((object) startedEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// AutoFocusOff keeps its list in z. Suppose an add and a remove of the same handler A race on
    /// an empty z. If the remove's exchange comes first, A ends up subscribed, since removing from
    /// null changes nothing. If the add comes first, the remove retries and z ends up empty.
    /// </summary>
    public event Dispatcher.AutoFocusOffEventHandler AutoFocusOff
    {
      add
      {
        Dispatcher.AutoFocusOffEventHandler autoFocusOffEventHandler = this.z;
        Dispatcher.AutoFocusOffEventHandler comparand;
        do
        {
          comparand = autoFocusOffEventHandler;
          Dispatcher.AutoFocusOffEventHandler autoFocusOffEventHandler2 = (Dispatcher.AutoFocusOffEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          autoFocusOffEventHandler = Interlocked.CompareExchange<Dispatcher.AutoFocusOffEventHandler>(ref this.z, autoFocusOffEventHandler2, comparand);
        }
        while ((object) autoFocusOffEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoFocusOffEventHandler autoFocusOffEventHandler = this.z;
        Dispatcher.AutoFocusOffEventHandler comparand;
        do
        {
          comparand = autoFocusOffEventHandler;
          Dispatcher.AutoFocusOffEventHandler autoFocusOffEventHandler2 = (Dispatcher.AutoFocusOffEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          autoFocusOffEventHandler = Interlocked.CompareExchange<Dispatcher.AutoFocusOffEventHandler>(ref this.z, autoFocusOffEventHandler2, comparand);
        }
        while ((object) autoFocusOffEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// AutoFocusOn keeps its list in aa. An instance-method handler in aa keeps its target object
    /// reachable for as long as aa's list contains it.
    /// </summary>
    public event Dispatcher.AutoFocusOnEventHandler AutoFocusOn
    {
      add
      {
        Dispatcher.AutoFocusOnEventHandler autoFocusOnEventHandler = this.aa;
        Dispatcher.AutoFocusOnEventHandler comparand;
        do
        {
          comparand = autoFocusOnEventHandler;
          Dispatcher.AutoFocusOnEventHandler autoFocusOnEventHandler2 = (Dispatcher.AutoFocusOnEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          autoFocusOnEventHandler = Interlocked.CompareExchange<Dispatcher.AutoFocusOnEventHandler>(ref this.aa, autoFocusOnEventHandler2, comparand);
        }
        while ((object) autoFocusOnEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AutoFocusOnEventHandler autoFocusOnEventHandler = this.aa;
        Dispatcher.AutoFocusOnEventHandler comparand;
        do
        {
          comparand = autoFocusOnEventHandler;
          Dispatcher.AutoFocusOnEventHandler autoFocusOnEventHandler2 = (Dispatcher.AutoFocusOnEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          autoFocusOnEventHandler = Interlocked.CompareExchange<Dispatcher.AutoFocusOnEventHandler>(ref this.aa, autoFocusOnEventHandler2, comparand);
        }
        while ((object) autoFocusOnEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// AxleLoad keeps its list in ab. A static-method handler has no target, so removing it needs
    /// only a delegate for the same method.
    /// </summary>
    public event Dispatcher.AxleLoadEventHandler AxleLoad
    {
      add
      {
        Dispatcher.AxleLoadEventHandler axleLoadEventHandler = this.ab;
        Dispatcher.AxleLoadEventHandler comparand;
        do
        {
          comparand = axleLoadEventHandler;
          Dispatcher.AxleLoadEventHandler axleLoadEventHandler2 = (Dispatcher.AxleLoadEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          axleLoadEventHandler = Interlocked.CompareExchange<Dispatcher.AxleLoadEventHandler>(ref this.ab, axleLoadEventHandler2, comparand);
        }
        while ((object) axleLoadEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.AxleLoadEventHandler axleLoadEventHandler = this.ab;
        Dispatcher.AxleLoadEventHandler comparand;
        do
        {
          comparand = axleLoadEventHandler;
          Dispatcher.AxleLoadEventHandler axleLoadEventHandler2 = (Dispatcher.AxleLoadEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          axleLoadEventHandler = Interlocked.CompareExchange<Dispatcher.AxleLoadEventHandler>(ref this.ab, axleLoadEventHandler2, comparand);
        }
        while ((object) axleLoadEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// BackupEvent keeps its list in ac. The accessors do not check value against the handlers
    /// already present, so uniqueness in ac is left to the callers.
    /// </summary>
    public event Dispatcher.BackupEventEventHandler BackupEvent
    {
      add
      {
        Dispatcher.BackupEventEventHandler backupEventEventHandler = this.ac;
        Dispatcher.BackupEventEventHandler comparand;
        do
        {
          comparand = backupEventEventHandler;
          Dispatcher.BackupEventEventHandler backupEventEventHandler2 = (Dispatcher.BackupEventEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          backupEventEventHandler = Interlocked.CompareExchange<Dispatcher.BackupEventEventHandler>(ref this.ac, backupEventEventHandler2, comparand);
        }
        while ((object) backupEventEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.BackupEventEventHandler backupEventEventHandler = this.ac;
        Dispatcher.BackupEventEventHandler comparand;
        do
        {
          comparand = backupEventEventHandler;
          Dispatcher.BackupEventEventHandler backupEventEventHandler2 = (Dispatcher.BackupEventEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          backupEventEventHandler = Interlocked.CompareExchange<Dispatcher.BackupEventEventHandler>(ref this.ac, backupEventEventHandler2, comparand);
        }
        while ((object) backupEventEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// BarcodeData keeps its list in ad. ad receives value as given, without wrapping, so passing
    /// the same delegate to remove undoes the add.
    /// </summary>
    public event Dispatcher.BarcodeDataEventHandler BarcodeData
    {
      add
      {
        Dispatcher.BarcodeDataEventHandler barcodeDataEventHandler = this.ad;
        Dispatcher.BarcodeDataEventHandler comparand;
        do
        {
          comparand = barcodeDataEventHandler;
          Dispatcher.BarcodeDataEventHandler barcodeDataEventHandler2 = (Dispatcher.BarcodeDataEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          barcodeDataEventHandler = Interlocked.CompareExchange<Dispatcher.BarcodeDataEventHandler>(ref this.ad, barcodeDataEventHandler2, comparand);
        }
        while ((object) barcodeDataEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.BarcodeDataEventHandler barcodeDataEventHandler = this.ad;
        Dispatcher.BarcodeDataEventHandler comparand;
        do
        {
          comparand = barcodeDataEventHandler;
          Dispatcher.BarcodeDataEventHandler barcodeDataEventHandler2 = (Dispatcher.BarcodeDataEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          barcodeDataEventHandler = Interlocked.CompareExchange<Dispatcher.BarcodeDataEventHandler>(ref this.ad, barcodeDataEventHandler2, comparand);
        }
        while ((object) barcodeDataEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// BlockingFilterActivate keeps its list in ae. A handler subscribed here is not called for
    /// BlockingFilterDeactivate unless it is also added to that event, whose list lives in af.
    /// </summary>
    public event Dispatcher.BlockingFilterActivateEventHandler BlockingFilterActivate
    {
      add
      {
        Dispatcher.BlockingFilterActivateEventHandler filterActivateEventHandler = this.ae;
        Dispatcher.BlockingFilterActivateEventHandler comparand;
        do
        {
          comparand = filterActivateEventHandler;
          Dispatcher.BlockingFilterActivateEventHandler filterActivateEventHandler2 = (Dispatcher.BlockingFilterActivateEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          filterActivateEventHandler = Interlocked.CompareExchange<Dispatcher.BlockingFilterActivateEventHandler>(ref this.ae, filterActivateEventHandler2, comparand);
        }
        while ((object) filterActivateEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.BlockingFilterActivateEventHandler filterActivateEventHandler = this.ae;
        Dispatcher.BlockingFilterActivateEventHandler comparand;
        do
        {
          comparand = filterActivateEventHandler;
          // With ae holding only A, removing A makes Remove return null, leaving ae in the same
          // state as an event that never had a subscriber.
          Dispatcher.BlockingFilterActivateEventHandler filterActivateEventHandler2 = (Dispatcher.BlockingFilterActivateEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          filterActivateEventHandler = Interlocked.CompareExchange<Dispatcher.BlockingFilterActivateEventHandler>(ref this.ae, filterActivateEventHandler2, comparand);
        }
        while ((object) filterActivateEventHandler != (object) comparand);
      }
    }

    /// <summary>
    /// BlockingFilterDeactivate keeps its list in af and uses the same loop as every event above
    /// it.
    /// </summary>
    public event Dispatcher.BlockingFilterDeactivateEventHandler BlockingFilterDeactivate
    {
      add
      {
        Dispatcher.BlockingFilterDeactivateEventHandler deactivateEventHandler = this.af;
        Dispatcher.BlockingFilterDeactivateEventHandler comparand;
        do
        {
          comparand = deactivateEventHandler;
          Dispatcher.BlockingFilterDeactivateEventHandler deactivateEventHandler2 = (Dispatcher.BlockingFilterDeactivateEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
          // Each add on af either writes once and returns, or retries from the newer value it was
          // handed. It never returns without having written.
          deactivateEventHandler = Interlocked.CompareExchange<Dispatcher.BlockingFilterDeactivateEventHandler>(ref this.af, deactivateEventHandler2, comparand);
        }
        while ((object) deactivateEventHandler != (object) comparand);
      }
      remove
      {
        Dispatcher.BlockingFilterDeactivateEventHandler deactivateEventHandler = this.af;
        Dispatcher.BlockingFilterDeactivateEventHandler comparand;
        do
        {
          comparand = deactivateEventHandler;
          Dispatcher.BlockingFilterDeactivateEventHandler deactivateEventHandler2 = (Dispatcher.BlockingFilterDeactivateEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
          // Each remove on af likewise either writes or retries. A remove that finds nothing still
          // writes back the unchanged snapshot before returning.
          deactivateEventHandler = Interlocked.CompareExchange<Dispatcher.BlockingFilterDeactivateEventHandler>(ref this.af, deactivateEventHandler2, comparand);
        }
        while ((object) deactivateEventHandler != (object) comparand);
      }
    }
  }
}
