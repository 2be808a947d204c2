/*
 * Gives client code one subscribable notification per action kind, from export markers and LEDs
 * through Skidata parking terminals, system status, tilt control and user logins to alarm queue
 * changes. Each notification pairs a public event with a public raise_ method. The event's add and
 * remove accessors fold handlers into or out of a backing multicast delegate field with
 * Delegate.Combine and Delegate.Remove. The raise_ method invokes that same field. That field is
 * the only state a pair shares, and every attached handler runs synchronously on the caller's
 * thread, in the order it was subscribed.
 */
using System;
using System.Collections.Generic;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public partial class GscActionDispatcher : IDisposable
    {
        /// <summary>
        /// Passes sender and e straight to every handler in the backing delegate's invocation list,
        /// one after another. It returns only after the last handler returns. An exception thrown
        /// by a handler leaves this call at once, and the handlers after it do not run for that
        /// raise.
        /// </summary>
        public void raise_OnSetExportMarker(Object sender, GscAct_SetExportMarkerEventArgs e) {
            _OnSetExportMarker?.Invoke(sender, e);
        }
        /// <summary>
        /// With explicit add and remove accessors the compiler generates no field of its own.
        /// Subscriptions live only in _OnSetLED, which raise_OnSetLED reads, so the accessors and
        /// the raise method must keep naming the same field.
        /// </summary>
        public event GscAct_SetLEDEventHandler OnSetLED {
            add {
                // Delegate.Combine returns a new delegate with value appended at the end of the
                // invocation list and leaves the old one untouched. When the field is null the
                // result is value itself, and a null value leaves the field as it was. The result
                // is typed Delegate, hence the cast back.
                _OnSetLED = (GscAct_SetLEDEventHandler)(Delegate.Combine(_OnSetLED, value));
            }
            remove {
                // Delegate.Remove drops the last occurrence of value from the list, and a handler
                // that was never attached leaves the field unchanged. Removing the only remaining
                // handler returns null, so the field is null again after the last unsubscription.
                _OnSetLED = (GscAct_SetLEDEventHandler)(Delegate.Remove(_OnSetLED, value));
            }
        }
        public void raise_OnSetLED(Object sender, GscAct_SetLEDEventArgs e) {
            // After the last removal the field is null, and the call does nothing.
            _OnSetLED?.Invoke(sender, e);
        }
        public event GscAct_SetLEDBlinkEventHandler OnSetLEDBlink {
            add {
                // Subscribing the same handler twice puts it in the list twice, so it runs twice
                // per raise. Attaching h, then h, then g gives the call order h, h, g.
                _OnSetLEDBlink = (GscAct_SetLEDBlinkEventHandler)(Delegate.Combine(_OnSetLEDBlink, value));
            }
            remove {
                // With the list h, h, g from above, one removal of h leaves h, g, and a second
                // leaves g. Each remove undoes exactly one add.
                _OnSetLEDBlink = (GscAct_SetLEDBlinkEventHandler)(Delegate.Remove(_OnSetLEDBlink, value));
            }
        }
        public void raise_OnSetLEDBlink(Object sender, GscAct_SetLEDBlinkEventArgs e) {
            // Every handler receives the same e instance in turn, so anything one handler changes
            // on it is what the next handler sees.
            _OnSetLEDBlink?.Invoke(sender, e);
        }
        public event GscAct_SetSystemTimeEventHandler OnSetSystemTime {
            add {
                // Delegate.Combine throws ArgumentException when its operands are of different
                // delegate types. Here value is typed GscAct_SetSystemTimeEventHandler like the
                // field, so that cannot happen and the cast always succeeds.
                _OnSetSystemTime = (GscAct_SetSystemTimeEventHandler)(Delegate.Combine(_OnSetSystemTime, value));
            }
            remove {
                // Delegate equality compares target object and method. An unsubscribe must
                // therefore pass a handler for the same method on the same object. A lambda
                // written a second time at the unsubscribe site is a different method and removes
                // nothing.
                _OnSetSystemTime = (GscAct_SetSystemTimeEventHandler)(Delegate.Remove(_OnSetSystemTime, value));
            }
        }
        public void raise_OnSetSystemTime(Object sender, GscAct_SetSystemTimeEventArgs e) {
            // Nothing here switches threads: every handler runs on the thread that called
            // raise_OnSetSystemTime, before this method returns.
            _OnSetSystemTime?.Invoke(sender, e);
        }
        public event GscAct_SetTestPictureModeEventHandler OnSetTestPictureMode {
            add {
                // Each add copies the existing invocation list into a new delegate, so subscribing
                // costs time in proportion to the number of handlers already attached.
                _OnSetTestPictureMode = (GscAct_SetTestPictureModeEventHandler)(Delegate.Combine(_OnSetTestPictureMode, value));
            }
            remove {
                // The field is replaced, never mutated. A handler that subscribes or unsubscribes
                // while a raise is running changes only the field. The list already being invoked
                // is an immutable delegate and still runs in full.
                _OnSetTestPictureMode = (GscAct_SetTestPictureModeEventHandler)(Delegate.Remove(_OnSetTestPictureMode, value));
            }
        }
        public void raise_OnSetTestPictureMode(Object sender, GscAct_SetTestPictureModeEventArgs e) {
            // Sender is passed through unchanged. The dispatcher does not substitute itself, so
            // handlers see whatever object the caller supplied.
            _OnSetTestPictureMode?.Invoke(sender, e);
        }
        public event GscAct_SetupChangedEventHandler OnSetupChanged {
            add {
                // Each event has its own field, so a handler attached to OnSetupChanged is never
                // called for any other notification in this class.
                _OnSetupChanged = (GscAct_SetupChangedEventHandler)(Delegate.Combine(_OnSetupChanged, value));
            }
            remove {
                _OnSetupChanged = (GscAct_SetupChangedEventHandler)(Delegate.Remove(_OnSetupChanged, value));
            }
        }
        public void raise_OnSetupChanged(Object sender, GscAct_SetupChangedEventArgs e) {
            // Nothing is stored for later. A handler attached after this call does not receive the
            // notification it missed.
            _OnSetupChanged?.Invoke(sender, e);
        }
        public event GscAct_SetupUploadProgressEventHandler OnSetupUploadProgress {
            add {
                // Progress reports arrive one raise at a time. A handler that takes long delays
                // the caller and every later handler in the list.
                _OnSetupUploadProgress = (GscAct_SetupUploadProgressEventHandler)(Delegate.Combine(_OnSetupUploadProgress, value));
            }
            remove {
                _OnSetupUploadProgress = (GscAct_SetupUploadProgressEventHandler)(Delegate.Remove(_OnSetupUploadProgress, value));
            }
        }
        public void raise_OnSetupUploadProgress(Object sender, GscAct_SetupUploadProgressEventArgs e) {
            // e is forwarded as given, including null. Any null check on the arguments has to
            // happen in the handlers.
            _OnSetupUploadProgress?.Invoke(sender, e);
        }
        public event GscAct_SetWatchdogEventHandler OnSetWatchdog {
            add {
                _OnSetWatchdog = (GscAct_SetWatchdogEventHandler)(Delegate.Combine(_OnSetWatchdog, value));
            }
            remove {
                _OnSetWatchdog = (GscAct_SetWatchdogEventHandler)(Delegate.Remove(_OnSetWatchdog, value));
            }
        }
        public void raise_OnSetWatchdog(Object sender, GscAct_SetWatchdogEventArgs e) {
            // Because raise_OnSetWatchdog is public, any code holding the dispatcher can raise it,
            // not only the code that receives the action.
            _OnSetWatchdog?.Invoke(sender, e);
        }
        public event GscAct_SkidataControlEventHandler OnSkidataControl {
            add {
                // The Skidata notifications each have their own field. Subscribing here adds
                // nothing to OnSkidataDeviceEvent, OnSkidataEntry, OnSkidataExit or
                // OnSkidataTransaction.
                _OnSkidataControl = (GscAct_SkidataControlEventHandler)(Delegate.Combine(_OnSkidataControl, value));
            }
            remove {
                _OnSkidataControl = (GscAct_SkidataControlEventHandler)(Delegate.Remove(_OnSkidataControl, value));
            }
        }
        public void raise_OnSkidataControl(Object sender, GscAct_SkidataControlEventArgs e) {
            _OnSkidataControl?.Invoke(sender, e);
        }
        public event GscAct_SkidataDeviceEventEventHandler OnSkidataDeviceEvent {
            add {
                _OnSkidataDeviceEvent = (GscAct_SkidataDeviceEventEventHandler)(Delegate.Combine(_OnSkidataDeviceEvent, value));
            }
            remove {
                _OnSkidataDeviceEvent = (GscAct_SkidataDeviceEventEventHandler)(Delegate.Remove(_OnSkidataDeviceEvent, value));
            }
        }
        public void raise_OnSkidataDeviceEvent(Object sender, GscAct_SkidataDeviceEventEventArgs e) {
            // The handlers run in subscription order. For handlers a, b, c attached in that order,
            // a finishes before b starts, and c runs last.
            _OnSkidataDeviceEvent?.Invoke(sender, e);
        }
        public event GscAct_SkidataEntryEventHandler OnSkidataEntry {
            add {
                _OnSkidataEntry = (GscAct_SkidataEntryEventHandler)(Delegate.Combine(_OnSkidataEntry, value));
            }
            remove {
                _OnSkidataEntry = (GscAct_SkidataEntryEventHandler)(Delegate.Remove(_OnSkidataEntry, value));
            }
        }
        public void raise_OnSkidataEntry(Object sender, GscAct_SkidataEntryEventArgs e) {
            // Entry and exit are separate events. A handler that keeps a count of both must be
            // attached to OnSkidataEntry and OnSkidataExit individually.
            _OnSkidataEntry?.Invoke(sender, e);
        }
        public event GscAct_SkidataExitEventHandler OnSkidataExit {
            add {
                _OnSkidataExit = (GscAct_SkidataExitEventHandler)(Delegate.Combine(_OnSkidataExit, value));
            }
            remove {
                _OnSkidataExit = (GscAct_SkidataExitEventHandler)(Delegate.Remove(_OnSkidataExit, value));
            }
        }
        public void raise_OnSkidataExit(Object sender, GscAct_SkidataExitEventArgs e) {
            _OnSkidataExit?.Invoke(sender, e);
        }
        public event GscAct_SkidataTransactionEventHandler OnSkidataTransaction {
            add {
                _OnSkidataTransaction = (GscAct_SkidataTransactionEventHandler)(Delegate.Combine(_OnSkidataTransaction, value));
            }
            remove {
                _OnSkidataTransaction = (GscAct_SkidataTransactionEventHandler)(Delegate.Remove(_OnSkidataTransaction, value));
            }
        }
        public void raise_OnSkidataTransaction(Object sender, GscAct_SkidataTransactionEventArgs e) {
            // The raise returns only after every handler has returned, so a caller may rely on all
            // handlers having seen the transaction once this call completes without an exception.
            _OnSkidataTransaction?.Invoke(sender, e);
        }
        public event GscAct_SMRPViewerClearedEventHandler OnSMRPViewerCleared {
            add {
                _OnSMRPViewerCleared = (GscAct_SMRPViewerClearedEventHandler)(Delegate.Combine(_OnSMRPViewerCleared, value));
            }
            remove {
                _OnSMRPViewerCleared = (GscAct_SMRPViewerClearedEventHandler)(Delegate.Remove(_OnSMRPViewerCleared, value));
            }
        }
        public void raise_OnSMRPViewerCleared(Object sender, GscAct_SMRPViewerClearedEventArgs e) {
            _OnSMRPViewerCleared?.Invoke(sender, e);
        }
        public event GscAct_SMRPViewerConnectedEventHandler OnSMRPViewerConnected {
            add {
                // Adding null is harmless: Delegate.Combine with a null second operand returns the
                // field unchanged, and the list keeps its length.
                _OnSMRPViewerConnected = (GscAct_SMRPViewerConnectedEventHandler)(Delegate.Combine(_OnSMRPViewerConnected, value));
            }
            remove {
                _OnSMRPViewerConnected = (GscAct_SMRPViewerConnectedEventHandler)(Delegate.Remove(_OnSMRPViewerConnected, value));
            }
        }
        public void raise_OnSMRPViewerConnected(Object sender, GscAct_SMRPViewerConnectedEventArgs e) {
            _OnSMRPViewerConnected?.Invoke(sender, e);
        }
        public event GscAct_SMTPMailSendEventHandler OnSMTPMailSend {
            add {
                _OnSMTPMailSend = (GscAct_SMTPMailSendEventHandler)(Delegate.Combine(_OnSMTPMailSend, value));
            }
            remove {
                // Removing a handler from an empty event is harmless too. Delegate.Remove with a
                // null source returns null, so the field stays null.
                _OnSMTPMailSend = (GscAct_SMTPMailSendEventHandler)(Delegate.Remove(_OnSMTPMailSend, value));
            }
        }
        public void raise_OnSMTPMailSend(Object sender, GscAct_SMTPMailSendEventArgs e) {
            _OnSMTPMailSend?.Invoke(sender, e);
        }
        public event GscAct_StartAutoBackupEventHandler OnStartAutoBackup {
            add {
                _OnStartAutoBackup = (GscAct_StartAutoBackupEventHandler)(Delegate.Combine(_OnStartAutoBackup, value));
            }
            remove {
                _OnStartAutoBackup = (GscAct_StartAutoBackupEventHandler)(Delegate.Remove(_OnStartAutoBackup, value));
            }
        }
        public void raise_OnStartAutoBackup(Object sender, GscAct_StartAutoBackupEventArgs e) {
            _OnStartAutoBackup?.Invoke(sender, e);
        }
        public event GscAct_StartEventExEventHandler OnStartEventEx {
            add {
                _OnStartEventEx = (GscAct_StartEventExEventHandler)(Delegate.Combine(_OnStartEventEx, value));
            }
            remove {
                _OnStartEventEx = (GscAct_StartEventExEventHandler)(Delegate.Remove(_OnStartEventEx, value));
            }
        }
        public void raise_OnStartEventEx(Object sender, GscAct_StartEventExEventArgs e) {
            // Handlers get no return channel from this call; the method returns void, so any
            // result must travel through e or through the handlers' own state.
            _OnStartEventEx?.Invoke(sender, e);
        }
        public event GscAct_StartRemoteExportEventHandler OnStartRemoteExport {
            add {
                _OnStartRemoteExport = (GscAct_StartRemoteExportEventHandler)(Delegate.Combine(_OnStartRemoteExport, value));
            }
            remove {
                _OnStartRemoteExport = (GscAct_StartRemoteExportEventHandler)(Delegate.Remove(_OnStartRemoteExport, value));
            }
        }
        public void raise_OnStartRemoteExport(Object sender, GscAct_StartRemoteExportEventArgs e) {
            _OnStartRemoteExport?.Invoke(sender, e);
        }
        public event GscAct_StartSceneStoreEventHandler OnStartSceneStore {
            add {
                _OnStartSceneStore = (GscAct_StartSceneStoreEventHandler)(Delegate.Combine(_OnStartSceneStore, value));
            }
            remove {
                _OnStartSceneStore = (GscAct_StartSceneStoreEventHandler)(Delegate.Remove(_OnStartSceneStore, value));
            }
        }
        public void raise_OnStartSceneStore(Object sender, GscAct_StartSceneStoreEventArgs e) {
            _OnStartSceneStore?.Invoke(sender, e);
        }
        public event GscAct_StopAllEventsEventHandler OnStopAllEvents {
            add {
                _OnStopAllEvents = (GscAct_StopAllEventsEventHandler)(Delegate.Combine(_OnStopAllEvents, value));
            }
            remove {
                _OnStopAllEvents = (GscAct_StopAllEventsEventHandler)(Delegate.Remove(_OnStopAllEvents, value));
            }
        }
        public void raise_OnStopAllEvents(Object sender, GscAct_StopAllEventsEventArgs e) {
            // Raising OnStopAllEvents reaches only its own handlers. It invokes none of the fields
            // behind OnStopEvent or OnStopEventByID.
            _OnStopAllEvents?.Invoke(sender, e);
        }
        public event GscAct_StopEventEventHandler OnStopEvent {
            add {
                _OnStopEvent = (GscAct_StopEventEventHandler)(Delegate.Combine(_OnStopEvent, value));
            }
            remove {
                _OnStopEvent = (GscAct_StopEventEventHandler)(Delegate.Remove(_OnStopEvent, value));
            }
        }
        public void raise_OnStopEvent(Object sender, GscAct_StopEventEventArgs e) {
            _OnStopEvent?.Invoke(sender, e);
        }
        public event GscAct_StopEventByIDEventHandler OnStopEventByID {
            add {
                _OnStopEventByID = (GscAct_StopEventByIDEventHandler)(Delegate.Combine(_OnStopEventByID, value));
            }
            remove {
                _OnStopEventByID = (GscAct_StopEventByIDEventHandler)(Delegate.Remove(_OnStopEventByID, value));
            }
        }
        public void raise_OnStopEventByID(Object sender, GscAct_StopEventByIDEventArgs e) {
            _OnStopEventByID?.Invoke(sender, e);
        }
        public event GscAct_SystemErrorEventHandler OnSystemError {
            add {
                _OnSystemError = (GscAct_SystemErrorEventHandler)(Delegate.Combine(_OnSystemError, value));
            }
            remove {
                _OnSystemError = (GscAct_SystemErrorEventHandler)(Delegate.Remove(_OnSystemError, value));
            }
        }
        public void raise_OnSystemError(Object sender, GscAct_SystemErrorEventArgs e) {
            // If one handler throws, the error propagates to whoever called raise_OnSystemError,
            // and later subscribers do not see that error notification.
            _OnSystemError?.Invoke(sender, e);
        }
        public event GscAct_SystemInfoEventHandler OnSystemInfo {
            add {
                _OnSystemInfo = (GscAct_SystemInfoEventHandler)(Delegate.Combine(_OnSystemInfo, value));
            }
            remove {
                _OnSystemInfo = (GscAct_SystemInfoEventHandler)(Delegate.Remove(_OnSystemInfo, value));
            }
        }
        public void raise_OnSystemInfo(Object sender, GscAct_SystemInfoEventArgs e) {
            _OnSystemInfo?.Invoke(sender, e);
        }
        public event GscAct_SystemSettingsChangedEventHandler OnSystemSettingsChanged {
            add {
                _OnSystemSettingsChanged = (GscAct_SystemSettingsChangedEventHandler)(Delegate.Combine(_OnSystemSettingsChanged, value));
            }
            remove {
                _OnSystemSettingsChanged = (GscAct_SystemSettingsChangedEventHandler)(Delegate.Remove(_OnSystemSettingsChanged, value));
            }
        }
        public void raise_OnSystemSettingsChanged(Object sender, GscAct_SystemSettingsChangedEventArgs e) {
            _OnSystemSettingsChanged?.Invoke(sender, e);
        }
        public event GscAct_SystemStartedEventHandler OnSystemStarted {
            add {
                _OnSystemStarted = (GscAct_SystemStartedEventHandler)(Delegate.Combine(_OnSystemStarted, value));
            }
            remove {
                _OnSystemStarted = (GscAct_SystemStartedEventHandler)(Delegate.Remove(_OnSystemStarted, value));
            }
        }
        public void raise_OnSystemStarted(Object sender, GscAct_SystemStartedEventArgs e) {
            // A handler may unsubscribe itself from inside this raise. It still finishes, and
            // later handlers in the captured list still run, because the list invoked here does
            // not change.
            _OnSystemStarted?.Invoke(sender, e);
        }
        public event GscAct_SystemTerminatingEventHandler OnSystemTerminating {
            add {
                _OnSystemTerminating = (GscAct_SystemTerminatingEventHandler)(Delegate.Combine(_OnSystemTerminating, value));
            }
            remove {
                _OnSystemTerminating = (GscAct_SystemTerminatingEventHandler)(Delegate.Remove(_OnSystemTerminating, value));
            }
        }
        public void raise_OnSystemTerminating(Object sender, GscAct_SystemTerminatingEventArgs e) {
            _OnSystemTerminating?.Invoke(sender, e);
        }
        public event GscAct_SystemWarningEventHandler OnSystemWarning {
            add {
                _OnSystemWarning = (GscAct_SystemWarningEventHandler)(Delegate.Combine(_OnSystemWarning, value));
            }
            remove {
                _OnSystemWarning = (GscAct_SystemWarningEventHandler)(Delegate.Remove(_OnSystemWarning, value));
            }
        }
        public void raise_OnSystemWarning(Object sender, GscAct_SystemWarningEventArgs e) {
            _OnSystemWarning?.Invoke(sender, e);
        }
        public event GscAct_TemperatureEventHandler OnTemperature {
            add {
                _OnTemperature = (GscAct_TemperatureEventHandler)(Delegate.Combine(_OnTemperature, value));
            }
            remove {
                _OnTemperature = (GscAct_TemperatureEventHandler)(Delegate.Remove(_OnTemperature, value));
            }
        }
        public void raise_OnTemperature(Object sender, GscAct_TemperatureEventArgs e) {
            _OnTemperature?.Invoke(sender, e);
        }
        public event GscAct_TerminalArticleDataEventHandler OnTerminalArticleData {
            add {
                _OnTerminalArticleData = (GscAct_TerminalArticleDataEventHandler)(Delegate.Combine(_OnTerminalArticleData, value));
            }
            remove {
                _OnTerminalArticleData = (GscAct_TerminalArticleDataEventHandler)(Delegate.Remove(_OnTerminalArticleData, value));
            }
        }
        public void raise_OnTerminalArticleData(Object sender, GscAct_TerminalArticleDataEventArgs e) {
            _OnTerminalArticleData?.Invoke(sender, e);
        }
        public event GscAct_TerminalPaymentDataEventHandler OnTerminalPaymentData {
            add {
                _OnTerminalPaymentData = (GscAct_TerminalPaymentDataEventHandler)(Delegate.Combine(_OnTerminalPaymentData, value));
            }
            remove {
                _OnTerminalPaymentData = (GscAct_TerminalPaymentDataEventHandler)(Delegate.Remove(_OnTerminalPaymentData, value));
            }
        }
        public void raise_OnTerminalPaymentData(Object sender, GscAct_TerminalPaymentDataEventArgs e) {
            _OnTerminalPaymentData?.Invoke(sender, e);
        }
        public event GscAct_TiltDownEventHandler OnTiltDown {
            // Tilt down, stop and up are three separate events. Code that follows the tilt state
            // must attach to all three to see every transition.
            add {
                _OnTiltDown = (GscAct_TiltDownEventHandler)(Delegate.Combine(_OnTiltDown, value));
            }
            remove {
                _OnTiltDown = (GscAct_TiltDownEventHandler)(Delegate.Remove(_OnTiltDown, value));
            }
        }
        public void raise_OnTiltDown(Object sender, GscAct_TiltDownEventArgs e) {
            _OnTiltDown?.Invoke(sender, e);
        }
        public event GscAct_TiltStopEventHandler OnTiltStop {
            add {
                _OnTiltStop = (GscAct_TiltStopEventHandler)(Delegate.Combine(_OnTiltStop, value));
            }
            remove {
                _OnTiltStop = (GscAct_TiltStopEventHandler)(Delegate.Remove(_OnTiltStop, value));
            }
        }
        public void raise_OnTiltStop(Object sender, GscAct_TiltStopEventArgs e) {
            _OnTiltStop?.Invoke(sender, e);
        }
        public event GscAct_TiltUpEventHandler OnTiltUp {
            add {
                _OnTiltUp = (GscAct_TiltUpEventHandler)(Delegate.Combine(_OnTiltUp, value));
            }
            remove {
                _OnTiltUp = (GscAct_TiltUpEventHandler)(Delegate.Remove(_OnTiltUp, value));
            }
        }
        public void raise_OnTiltUp(Object sender, GscAct_TiltUpEventArgs e) {
            _OnTiltUp?.Invoke(sender, e);
        }
        public event GscAct_TransferBinaryBufferEventHandler OnTransferBinaryBuffer {
            add {
                _OnTransferBinaryBuffer = (GscAct_TransferBinaryBufferEventHandler)(Delegate.Combine(_OnTransferBinaryBuffer, value));
            }
            remove {
                _OnTransferBinaryBuffer = (GscAct_TransferBinaryBufferEventHandler)(Delegate.Remove(_OnTransferBinaryBuffer, value));
            }
        }
        public void raise_OnTransferBinaryBuffer(Object sender, GscAct_TransferBinaryBufferEventArgs e) {
            // Plain and channel buffer transfers go through separate fields. A handler for
            // OnTransferBinaryBuffer never receives channel buffer notifications.
            _OnTransferBinaryBuffer?.Invoke(sender, e);
        }
        public event GscAct_TransferBinaryChannelBufferEventHandler OnTransferBinaryChannelBuffer {
            add {
                _OnTransferBinaryChannelBuffer = (GscAct_TransferBinaryChannelBufferEventHandler)(Delegate.Combine(_OnTransferBinaryChannelBuffer, value));
            }
            remove {
                _OnTransferBinaryChannelBuffer = (GscAct_TransferBinaryChannelBufferEventHandler)(Delegate.Remove(_OnTransferBinaryChannelBuffer, value));
            }
        }
        public void raise_OnTransferBinaryChannelBuffer(Object sender, GscAct_TransferBinaryChannelBufferEventArgs e) {
            _OnTransferBinaryChannelBuffer?.Invoke(sender, e);
        }
        public event GscAct_UserLoginEventHandler OnUserLogin {
            add {
                _OnUserLogin = (GscAct_UserLoginEventHandler)(Delegate.Combine(_OnUserLogin, value));
            }
            remove {
                _OnUserLogin = (GscAct_UserLoginEventHandler)(Delegate.Remove(_OnUserLogin, value));
            }
        }
        public void raise_OnUserLogin(Object sender, GscAct_UserLoginEventArgs e) {
            // Login, failed login and logout are separate events, each with its own subscribers
            // and raise method.
            _OnUserLogin?.Invoke(sender, e);
        }
        public event GscAct_UserLoginFailedEventHandler OnUserLoginFailed {
            add {
                _OnUserLoginFailed = (GscAct_UserLoginFailedEventHandler)(Delegate.Combine(_OnUserLoginFailed, value));
            }
            remove {
                _OnUserLoginFailed = (GscAct_UserLoginFailedEventHandler)(Delegate.Remove(_OnUserLoginFailed, value));
            }
        }
        public void raise_OnUserLoginFailed(Object sender, GscAct_UserLoginFailedEventArgs e) {
            _OnUserLoginFailed?.Invoke(sender, e);
        }
        public event GscAct_UserLogoutEventHandler OnUserLogout {
            add {
                _OnUserLogout = (GscAct_UserLogoutEventHandler)(Delegate.Combine(_OnUserLogout, value));
            }
            remove {
                _OnUserLogout = (GscAct_UserLogoutEventHandler)(Delegate.Remove(_OnUserLogout, value));
            }
        }
        public void raise_OnUserLogout(Object sender, GscAct_UserLogoutEventArgs e) {
            _OnUserLogout?.Invoke(sender, e);
        }
        public event GscAct_VCAlarmQueueConfirmEventHandler OnVCAlarmQueueConfirm {
            add {
                // Confirmation comes in three forms, by plain confirm, by instance and by type.
                // Each has its own event, so a handler attached to one never receives the other
                // two.
                _OnVCAlarmQueueConfirm = (GscAct_VCAlarmQueueConfirmEventHandler)(Delegate.Combine(_OnVCAlarmQueueConfirm, value));
            }
            remove {
                _OnVCAlarmQueueConfirm = (GscAct_VCAlarmQueueConfirmEventHandler)(Delegate.Remove(_OnVCAlarmQueueConfirm, value));
            }
        }
        public void raise_OnVCAlarmQueueConfirm(Object sender, GscAct_VCAlarmQueueConfirmEventArgs e) {
            _OnVCAlarmQueueConfirm?.Invoke(sender, e);
        }
        public event GscAct_VCAlarmQueueConfirmByInstanceEventHandler OnVCAlarmQueueConfirmByInstance {
            add {
                _OnVCAlarmQueueConfirmByInstance = (GscAct_VCAlarmQueueConfirmByInstanceEventHandler)(Delegate.Combine(_OnVCAlarmQueueConfirmByInstance, value));
            }
            remove {
                _OnVCAlarmQueueConfirmByInstance = (GscAct_VCAlarmQueueConfirmByInstanceEventHandler)(Delegate.Remove(_OnVCAlarmQueueConfirmByInstance, value));
            }
        }
        public void raise_OnVCAlarmQueueConfirmByInstance(Object sender, GscAct_VCAlarmQueueConfirmByInstanceEventArgs e) {
            _OnVCAlarmQueueConfirmByInstance?.Invoke(sender, e);
        }
        public event GscAct_VCAlarmQueueConfirmByTypeEventHandler OnVCAlarmQueueConfirmByType {
            add {
                _OnVCAlarmQueueConfirmByType = (GscAct_VCAlarmQueueConfirmByTypeEventHandler)(Delegate.Combine(_OnVCAlarmQueueConfirmByType, value));
            }
            remove {
                _OnVCAlarmQueueConfirmByType = (GscAct_VCAlarmQueueConfirmByTypeEventHandler)(Delegate.Remove(_OnVCAlarmQueueConfirmByType, value));
            }
        }
        public void raise_OnVCAlarmQueueConfirmByType(Object sender, GscAct_VCAlarmQueueConfirmByTypeEventArgs e) {
            _OnVCAlarmQueueConfirmByType?.Invoke(sender, e);
        }
        public event GscAct_VCAlarmQueueNotificationEventHandler OnVCAlarmQueueNotification {
            add {
                _OnVCAlarmQueueNotification = (GscAct_VCAlarmQueueNotificationEventHandler)(Delegate.Combine(_OnVCAlarmQueueNotification, value));
            }
            remove {
                _OnVCAlarmQueueNotification = (GscAct_VCAlarmQueueNotificationEventHandler)(Delegate.Remove(_OnVCAlarmQueueNotification, value));
            }
        }
        public void raise_OnVCAlarmQueueNotification(Object sender, GscAct_VCAlarmQueueNotificationEventArgs e) {
            // Notification, confirm and remove on the alarm queue are raised independently. A
            // handler mirroring the queue must subscribe to each kind it needs to track.
            _OnVCAlarmQueueNotification?.Invoke(sender, e);
        }
        public event GscAct_VCAlarmQueueRemoveEventHandler OnVCAlarmQueueRemove {
            add {
                _OnVCAlarmQueueRemove = (GscAct_VCAlarmQueueRemoveEventHandler)(Delegate.Combine(_OnVCAlarmQueueRemove, value));
            }
            remove {
                _OnVCAlarmQueueRemove = (GscAct_VCAlarmQueueRemoveEventHandler)(Delegate.Remove(_OnVCAlarmQueueRemove, value));
            }
        }
        public void raise_OnVCAlarmQueueRemove(Object sender, GscAct_VCAlarmQueueRemoveEventArgs e) {
            // Like every raise method here, this one does nothing without an attached handler and
            // passes sender and e unchanged to each handler in subscription order.
            _OnVCAlarmQueueRemove?.Invoke(sender, e);
        }
    }
}
