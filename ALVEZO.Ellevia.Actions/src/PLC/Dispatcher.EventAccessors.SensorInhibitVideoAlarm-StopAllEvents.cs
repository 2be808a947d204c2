/*
 * Exposes the dispatcher's events through hand-written add and remove accessors that update each
 * event's delegate field without a lock. Every accessor passes its field by reference to one of
 * two generic helpers. Each helper builds a new combined or reduced delegate and publishes it with
 * a compare-and-swap, retrying if another thread replaced the field in between, so subscriptions
 * made concurrently are not lost.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Threading;

    public partial class Dispatcher
    {
        /// <summary>
        /// Adds value to the delegate in field, looping until an atomic swap succeeds. For example,
        /// if two threads both start from null, the loser's swap returns the winner's delegate, so
        /// it retries and stores the winner's handler followed by its own.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class
        {
            // This unsynchronised read is only a starting guess; the swap below checks it.
            T current = field;
            T previous;
            do
            {
                previous = current;
                // Delegates are immutable, so Combine builds a new list and leaves previous
                // untouched, and a null previous yields value itself. The cast goes through object
                // because a generic T cannot be cast from Delegate directly.
                T combined = (T)(object)Delegate.Combine(previous as Delegate, value as Delegate);
                // Stores combined only if field still holds previous, and returns what field held.
                // The loop condition compares references, so any concurrent replacement forces
                // another pass.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Works like CombineHandler but takes value out of the field's invocation list, using the
        /// same retry loop.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do
            {
                previous = current;
                // Remove drops the last occurrence of value's list. If value is not subscribed,
                // previous comes back unchanged, and removing the only handler yields null.
                T reduced = (T)(object)Delegate.Remove(previous as Delegate, value as Delegate);
                // When reduced is previous, the swap writes back the same reference, so removing
                // an unknown handler ends after one pass.
                current = Interlocked.CompareExchange(ref field, reduced, previous);
            }
            while (current != previous);
        }

        // Events
        public event SensorInhibitVideoAlarmEventHandler SensorInhibitVideoAlarm
        {
            // Each event below pairs CombineHandler in add with RemoveHandler in remove on the
            // same field; the two accessors must name the same field, or removal would miss the
            // stored handlers.
            add { CombineHandler(ref jj, value); }
            remove { RemoveHandler(ref jj, value); }
        }

        public event SensorVideoAlarmEventHandler SensorVideoAlarm
        {
            add { CombineHandler(ref jk, value); }
            remove { RemoveHandler(ref jk, value); }
        }

        public event SetCameraTextEventHandler SetCameraText
        {
            add { CombineHandler(ref jl, value); }
            remove { RemoveHandler(ref jl, value); }
        }

        public event SetClientVCAEventHandler SetClientVCA
        {
            add { CombineHandler(ref jm, value); }
            remove { RemoveHandler(ref jm, value); }
        }

        public event SetClockEventHandler SetClock
        {
            add { CombineHandler(ref jn, value); }
            remove { RemoveHandler(ref jn, value); }
        }

        public event SetDigitalOutputEventHandler SetDigitalOutput
        {
            add { CombineHandler(ref jo, value); }
            remove { RemoveHandler(ref jo, value); }
        }

        public event SetExportMarkerEventHandler SetExportMarker
        {
            add { CombineHandler(ref jp, value); }
            remove { RemoveHandler(ref jp, value); }
        }

        public event SetLEDEventHandler SetLED
        {
            add { CombineHandler(ref jq, value); }
            remove { RemoveHandler(ref jq, value); }
        }

        public event SetLEDBlinkEventHandler SetLEDBlink
        {
            add { CombineHandler(ref jr, value); }
            remove { RemoveHandler(ref jr, value); }
        }

        public event SetSystemTimeEventHandler SetSystemTime
        {
            add { CombineHandler(ref js, value); }
            remove { RemoveHandler(ref js, value); }
        }

        public event SetTestPictureModeEventHandler SetTestPictureMode
        {
            add { CombineHandler(ref jt, value); }
            remove { RemoveHandler(ref jt, value); }
        }

        public event SetupChangedEventHandler SetupChanged
        {
            add { CombineHandler(ref ju, value); }
            remove { RemoveHandler(ref ju, value); }
        }

        public event SetupUploadProgressEventHandler SetupUploadProgress
        {
            add { CombineHandler(ref jv, value); }
            remove { RemoveHandler(ref jv, value); }
        }

        public event SetWatchdogEventHandler SetWatchdog
        {
            add { CombineHandler(ref jw, value); }
            remove { RemoveHandler(ref jw, value); }
        }

        public event SkidataControlEventHandler SkidataControl
        {
            add { CombineHandler(ref jx, value); }
            remove { RemoveHandler(ref jx, value); }
        }

        public event SkidataDeviceEventEventHandler SkidataDeviceEvent
        {
            add { CombineHandler(ref jy, value); }
            remove { RemoveHandler(ref jy, value); }
        }

        public event SkidataEntryEventHandler SkidataEntry
        {
            add { CombineHandler(ref jz, value); }
            remove { RemoveHandler(ref jz, value); }
        }

        public event SkidataExitEventHandler SkidataExit
        {
            add { CombineHandler(ref ka, value); }
            remove { RemoveHandler(ref ka, value); }
        }

        public event SkidataTransactionEventHandler SkidataTransaction
        {
            add { CombineHandler(ref kb, value); }
            remove { RemoveHandler(ref kb, value); }
        }

        public event SMRPViewerClearedEventHandler SMRPViewerCleared
        {
            add { CombineHandler(ref kc, value); }
            remove { RemoveHandler(ref kc, value); }
        }

        public event SMRPViewerConnectedEventHandler SMRPViewerConnected
        {
            add { CombineHandler(ref kd, value); }
            remove { RemoveHandler(ref kd, value); }
        }

        public event SMTPMailSendEventHandler SMTPMailSend
        {
            add { CombineHandler(ref ke, value); }
            remove { RemoveHandler(ref ke, value); }
        }

        public event StartAutoBackupEventHandler StartAutoBackup
        {
            add { CombineHandler(ref kf, value); }
            remove { RemoveHandler(ref kf, value); }
        }

        public event StartEventEventHandler StartEvent
        {
            add { CombineHandler(ref kg, value); }
            remove { RemoveHandler(ref kg, value); }
        }

        public event StartRemoteExportEventHandler StartRemoteExport
        {
            add { CombineHandler(ref kh, value); }
            remove { RemoveHandler(ref kh, value); }
        }

        public event StartSceneStoreEventHandler StartSceneStore
        {
            add { CombineHandler(ref ki, value); }
            remove { RemoveHandler(ref ki, value); }
        }

        public event StopAllEventsEventHandler StopAllEvents
        {
            // A handler added twice must also be removed twice, because Combine keeps duplicates
            // and Remove takes out one occurrence per call.
            add { CombineHandler(ref kj, value); }
            remove { RemoveHandler(ref kj, value); }
        }
    }
}
