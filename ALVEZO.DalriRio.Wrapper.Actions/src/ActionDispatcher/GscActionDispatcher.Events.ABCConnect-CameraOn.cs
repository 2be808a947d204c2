/*
 * Routes each surveillance action kind through its own publish and subscribe pair: an event whose
 * add and remove accessors fold handlers into a per-action multicast delegate field, and a public
 * raise method that invokes that field with the caller's sender and arguments. Subscribers attach
 * with += and detach with -=, which pass through Delegate.Combine and Delegate.Remove, and whoever
 * receives an action calls the matching raise method. Each pair reads and writes only its own
 * field, so subscriptions to one action never affect another. Handlers run synchronously on the
 * raising thread, in the order they were attached.
 */
using System;
using System.Collections.Generic;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public partial class GscActionDispatcher : IDisposable
	{
		/// <summary>
		/// Explicit accessors keep the handlers in a named field of this class, which the public
		/// raise method then invokes; every event below repeats this add, remove and raise shape.
		/// </summary>
		public event GscAct_ABCConnectEventHandler OnABCConnect
		{
			// Combine returns a plain Delegate, hence the cast back to the handler type; when the
			// field is still null, Combine returns value itself, so the first subscriber becomes
			// the whole list.
			add { _OnABCConnect = (GscAct_ABCConnectEventHandler)Delegate.Combine(_OnABCConnect, value); }
			// Remove takes out the last occurrence of value and returns a new list; if value was
			// never added, the field is left as it was.
			remove { _OnABCConnect = (GscAct_ABCConnectEventHandler)Delegate.Remove(_OnABCConnect, value); }
		}

		/// <summary>
		/// Public so that any holder of the dispatcher can fire this event, which a C# event alone
		/// allows only inside its declaring class.
		/// </summary>
		public void raise_OnABCConnect(object sender, GscAct_ABCConnectEventArgs e)
		{
			// A multicast call runs every handler in attach order; if one throws, the handlers
			// after it are skipped for this action and the exception reaches whoever called this
			// raise method.
			_OnABCConnect?.Invoke(sender, e);
		}

		public event GscAct_ABCDisconnectEventHandler OnABCDisconnect
		{
			// Subscribing A, then B, then A again gives the list A, B, A, so one raise calls A
			// twice.
			add { _OnABCDisconnect = (GscAct_ABCDisconnectEventHandler)Delegate.Combine(_OnABCDisconnect, value); }
			// Remove(A) on the list A, B, A drops the last A and leaves A, B, so a handler
			// attached twice must be detached twice before it stops running.
			remove { _OnABCDisconnect = (GscAct_ABCDisconnectEventHandler)Delegate.Remove(_OnABCDisconnect, value); }
		}

		public void raise_OnABCDisconnect(object sender, GscAct_ABCDisconnectEventArgs e)
		{
			// Every handler receives the same sender and e references that arrive here; the
			// dispatcher neither wraps nor replaces them.
			_OnABCDisconnect?.Invoke(sender, e);
		}

		public event GscAct_ABCPlayFileEventHandler OnABCPlayFile
		{
			// Delegates are immutable, so Combine builds a new list and the field is overwritten
			// with it; a raise already in progress keeps walking its old list, and a handler added
			// meanwhile first runs on the next raise.
			add { _OnABCPlayFile = (GscAct_ABCPlayFileEventHandler)Delegate.Combine(_OnABCPlayFile, value); }
			remove { _OnABCPlayFile = (GscAct_ABCPlayFileEventHandler)Delegate.Remove(_OnABCPlayFile, value); }
		}

		public void raise_OnABCPlayFile(object sender, GscAct_ABCPlayFileEventArgs e)
		{
			// The field is read once when the call starts, so a handler that detaches itself
			// during this raise does not stop the remaining handlers of this same call.
			_OnABCPlayFile?.Invoke(sender, e);
		}

		public event GscAct_AbortAllAutoBackupsEventHandler OnAbortAllAutoBackups
		{
			add { _OnAbortAllAutoBackups = (GscAct_AbortAllAutoBackupsEventHandler)Delegate.Combine(_OnAbortAllAutoBackups, value); }
			remove { _OnAbortAllAutoBackups = (GscAct_AbortAllAutoBackupsEventHandler)Delegate.Remove(_OnAbortAllAutoBackups, value); }
		}

		public void raise_OnAbortAllAutoBackups(object sender, GscAct_AbortAllAutoBackupsEventArgs e)
		{
			_OnAbortAllAutoBackups?.Invoke(sender, e);
		}

		public event GscAct_AbortAutoBackupEventHandler OnAbortAutoBackup
		{
			// A null value leaves the field unchanged on both add and remove, because Combine and
			// Remove return the other operand when one of them is null.
			add { _OnAbortAutoBackup = (GscAct_AbortAutoBackupEventHandler)Delegate.Combine(_OnAbortAutoBackup, value); }
			remove { _OnAbortAutoBackup = (GscAct_AbortAutoBackupEventHandler)Delegate.Remove(_OnAbortAutoBackup, value); }
		}

		public void raise_OnAbortAutoBackup(object sender, GscAct_AbortAutoBackupEventArgs e)
		{
			// Returns only after the last subscriber returns, so a slow handler delays the code
			// that raised the action.
			_OnAbortAutoBackup?.Invoke(sender, e);
		}

		public event GscAct_ACSAccessDeniedEventHandler OnACSAccessDenied
		{
			add { _OnACSAccessDenied = (GscAct_ACSAccessDeniedEventHandler)Delegate.Combine(_OnACSAccessDenied, value); }
			// Delegates match on target object and method; detaching a lambda needs the same
			// delegate instance that was attached, since a freshly written identical lambda does
			// not match.
			remove { _OnACSAccessDenied = (GscAct_ACSAccessDeniedEventHandler)Delegate.Remove(_OnACSAccessDenied, value); }
		}

		public void raise_OnACSAccessDenied(object sender, GscAct_ACSAccessDeniedEventArgs e)
		{
			_OnACSAccessDenied?.Invoke(sender, e);
		}

		public event GscAct_ACSAccessGrantedEventHandler OnACSAccessGranted
		{
			// A handler bound to an instance method keeps that object reachable for as long as it
			// stays in this list; detaching with -= drops that reference.
			add { _OnACSAccessGranted = (GscAct_ACSAccessGrantedEventHandler)Delegate.Combine(_OnACSAccessGranted, value); }
			remove { _OnACSAccessGranted = (GscAct_ACSAccessGrantedEventHandler)Delegate.Remove(_OnACSAccessGranted, value); }
		}

		public void raise_OnACSAccessGranted(object sender, GscAct_ACSAccessGrantedEventArgs e)
		{
			_OnACSAccessGranted?.Invoke(sender, e);
		}

		public event GscAct_ACSRawAnswerEventHandler OnACSRawAnswer
		{
			add { _OnACSRawAnswer = (GscAct_ACSRawAnswerEventHandler)Delegate.Combine(_OnACSRawAnswer, value); }
			remove { _OnACSRawAnswer = (GscAct_ACSRawAnswerEventHandler)Delegate.Remove(_OnACSRawAnswer, value); }
		}

		public void raise_OnACSRawAnswer(object sender, GscAct_ACSRawAnswerEventArgs e)
		{
			_OnACSRawAnswer?.Invoke(sender, e);
		}

		public event GscAct_ACSRawDataEventHandler OnACSRawData
		{
			// When value is itself multicast, all of its entries are appended in their order, so
			// one += can add several handlers at once.
			add { _OnACSRawData = (GscAct_ACSRawDataEventHandler)Delegate.Combine(_OnACSRawData, value); }
			// A multicast value is removed only where its whole list appears as one contiguous
			// run; a single entry of it is not taken out on its own.
			remove { _OnACSRawData = (GscAct_ACSRawDataEventHandler)Delegate.Remove(_OnACSRawData, value); }
		}

		public void raise_OnACSRawData(object sender, GscAct_ACSRawDataEventArgs e)
		{
			_OnACSRawData?.Invoke(sender, e);
		}

		public event GscAct_ActivateExternalProcessEventHandler OnActivateExternalProcess
		{
			add { _OnActivateExternalProcess = (GscAct_ActivateExternalProcessEventHandler)Delegate.Combine(_OnActivateExternalProcess, value); }
			remove { _OnActivateExternalProcess = (GscAct_ActivateExternalProcessEventHandler)Delegate.Remove(_OnActivateExternalProcess, value); }
		}

		public void raise_OnActivateExternalProcess(object sender, GscAct_ActivateExternalProcessEventArgs e)
		{
			// A handler may call this raise method again; that starts a nested pass over the list
			// as it stands at that moment, before the outer pass continues.
			_OnActivateExternalProcess?.Invoke(sender, e);
		}

		public event GscAct_ATMRawAnswerEventHandler OnATMRawAnswer
		{
			add { _OnATMRawAnswer = (GscAct_ATMRawAnswerEventHandler)Delegate.Combine(_OnATMRawAnswer, value); }
			remove { _OnATMRawAnswer = (GscAct_ATMRawAnswerEventHandler)Delegate.Remove(_OnATMRawAnswer, value); }
		}

		public void raise_OnATMRawAnswer(object sender, GscAct_ATMRawAnswerEventArgs e)
		{
			_OnATMRawAnswer?.Invoke(sender, e);
		}

		public event GscAct_ATMRawDataEventHandler OnATMRawData
		{
			add { _OnATMRawData = (GscAct_ATMRawDataEventHandler)Delegate.Combine(_OnATMRawData, value); }
			remove { _OnATMRawData = (GscAct_ATMRawDataEventHandler)Delegate.Remove(_OnATMRawData, value); }
		}

		public void raise_OnATMRawData(object sender, GscAct_ATMRawDataEventArgs e)
		{
			_OnATMRawData?.Invoke(sender, e);
		}

		public event GscAct_ATMTransactionEventHandler OnATMTransaction
		{
			// The cast cannot fail here, since both operands share this handler type; Combine of
			// two different delegate types would throw ArgumentException instead.
			add { _OnATMTransaction = (GscAct_ATMTransactionEventHandler)Delegate.Combine(_OnATMTransaction, value); }
			remove { _OnATMTransaction = (GscAct_ATMTransactionEventHandler)Delegate.Remove(_OnATMTransaction, value); }
		}

		public void raise_OnATMTransaction(object sender, GscAct_ATMTransactionEventArgs e)
		{
			_OnATMTransaction?.Invoke(sender, e);
		}

		/// <summary>
		/// Each action has its own handler and arguments types, so a handler written for one action
		/// cannot be attached to another; the code will not compile.
		/// </summary>
		public event GscAct_AutoBackupCapacityMonitoringCapacityWarningEventHandler OnAutoBackupCapacityMonitoringCapacityWarning
		{
			add { _OnAutoBackupCapacityMonitoringCapacityWarning = (GscAct_AutoBackupCapacityMonitoringCapacityWarningEventHandler)Delegate.Combine(_OnAutoBackupCapacityMonitoringCapacityWarning, value); }
			remove { _OnAutoBackupCapacityMonitoringCapacityWarning = (GscAct_AutoBackupCapacityMonitoringCapacityWarningEventHandler)Delegate.Remove(_OnAutoBackupCapacityMonitoringCapacityWarning, value); }
		}

		public void raise_OnAutoBackupCapacityMonitoringCapacityWarning(object sender, GscAct_AutoBackupCapacityMonitoringCapacityWarningEventArgs e)
		{
			_OnAutoBackupCapacityMonitoringCapacityWarning?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler OnAutoBackupCapacityMonitoringFileAutoDeleted
		{
			add { _OnAutoBackupCapacityMonitoringFileAutoDeleted = (GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler)Delegate.Combine(_OnAutoBackupCapacityMonitoringFileAutoDeleted, value); }
			remove { _OnAutoBackupCapacityMonitoringFileAutoDeleted = (GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler)Delegate.Remove(_OnAutoBackupCapacityMonitoringFileAutoDeleted, value); }
		}

		public void raise_OnAutoBackupCapacityMonitoringFileAutoDeleted(object sender, GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs e)
		{
			// sender is forwarded as given; the dispatcher never substitutes itself, so handlers
			// see whichever object the raising code names.
			_OnAutoBackupCapacityMonitoringFileAutoDeleted?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler OnAutoBackupCapacityMonitoringOutOfDiskSpace
		{
			add { _OnAutoBackupCapacityMonitoringOutOfDiskSpace = (GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler)Delegate.Combine(_OnAutoBackupCapacityMonitoringOutOfDiskSpace, value); }
			remove { _OnAutoBackupCapacityMonitoringOutOfDiskSpace = (GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler)Delegate.Remove(_OnAutoBackupCapacityMonitoringOutOfDiskSpace, value); }
		}

		public void raise_OnAutoBackupCapacityMonitoringOutOfDiskSpace(object sender, GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs e)
		{
			_OnAutoBackupCapacityMonitoringOutOfDiskSpace?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupFileDoneEventHandler OnAutoBackupFileDone
		{
			add { _OnAutoBackupFileDone = (GscAct_AutoBackupFileDoneEventHandler)Delegate.Combine(_OnAutoBackupFileDone, value); }
			remove { _OnAutoBackupFileDone = (GscAct_AutoBackupFileDoneEventHandler)Delegate.Remove(_OnAutoBackupFileDone, value); }
		}

		public void raise_OnAutoBackupFileDone(object sender, GscAct_AutoBackupFileDoneEventArgs e)
		{
			_OnAutoBackupFileDone?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupFileProgressEventHandler OnAutoBackupFileProgress
		{
			add { _OnAutoBackupFileProgress = (GscAct_AutoBackupFileProgressEventHandler)Delegate.Combine(_OnAutoBackupFileProgress, value); }
			remove { _OnAutoBackupFileProgress = (GscAct_AutoBackupFileProgressEventHandler)Delegate.Remove(_OnAutoBackupFileProgress, value); }
		}

		public void raise_OnAutoBackupFileProgress(object sender, GscAct_AutoBackupFileProgressEventArgs e)
		{
			_OnAutoBackupFileProgress?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupFileStartedEventHandler OnAutoBackupFileStarted
		{
			add { _OnAutoBackupFileStarted = (GscAct_AutoBackupFileStartedEventHandler)Delegate.Combine(_OnAutoBackupFileStarted, value); }
			remove { _OnAutoBackupFileStarted = (GscAct_AutoBackupFileStartedEventHandler)Delegate.Remove(_OnAutoBackupFileStarted, value); }
		}

		public void raise_OnAutoBackupFileStarted(object sender, GscAct_AutoBackupFileStartedEventArgs e)
		{
			// Nothing ties this raise to the other backup raises near it; any ordering among
			// started, progress and done notifications comes entirely from the caller.
			_OnAutoBackupFileStarted?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupOperationDoneEventHandler OnAutoBackupOperationDone
		{
			add { _OnAutoBackupOperationDone = (GscAct_AutoBackupOperationDoneEventHandler)Delegate.Combine(_OnAutoBackupOperationDone, value); }
			remove { _OnAutoBackupOperationDone = (GscAct_AutoBackupOperationDoneEventHandler)Delegate.Remove(_OnAutoBackupOperationDone, value); }
		}

		public void raise_OnAutoBackupOperationDone(object sender, GscAct_AutoBackupOperationDoneEventArgs e)
		{
			_OnAutoBackupOperationDone?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupOperationStartedEventHandler OnAutoBackupOperationStarted
		{
			add { _OnAutoBackupOperationStarted = (GscAct_AutoBackupOperationStartedEventHandler)Delegate.Combine(_OnAutoBackupOperationStarted, value); }
			remove { _OnAutoBackupOperationStarted = (GscAct_AutoBackupOperationStartedEventHandler)Delegate.Remove(_OnAutoBackupOperationStarted, value); }
		}

		public void raise_OnAutoBackupOperationStarted(object sender, GscAct_AutoBackupOperationStartedEventArgs e)
		{
			_OnAutoBackupOperationStarted?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupScheduleDoneEventHandler OnAutoBackupScheduleDone
		{
			add { _OnAutoBackupScheduleDone = (GscAct_AutoBackupScheduleDoneEventHandler)Delegate.Combine(_OnAutoBackupScheduleDone, value); }
			remove { _OnAutoBackupScheduleDone = (GscAct_AutoBackupScheduleDoneEventHandler)Delegate.Remove(_OnAutoBackupScheduleDone, value); }
		}

		public void raise_OnAutoBackupScheduleDone(object sender, GscAct_AutoBackupScheduleDoneEventArgs e)
		{
			// Example: with three handlers where the second throws, the first has already run, the
			// third never runs for this action, and the exception leaves this method.
			_OnAutoBackupScheduleDone?.Invoke(sender, e);
		}

		public event GscAct_AutoBackupScheduleStartedEventHandler OnAutoBackupScheduleStarted
		{
			add { _OnAutoBackupScheduleStarted = (GscAct_AutoBackupScheduleStartedEventHandler)Delegate.Combine(_OnAutoBackupScheduleStarted, value); }
			remove { _OnAutoBackupScheduleStarted = (GscAct_AutoBackupScheduleStartedEventHandler)Delegate.Remove(_OnAutoBackupScheduleStarted, value); }
		}

		public void raise_OnAutoBackupScheduleStarted(object sender, GscAct_AutoBackupScheduleStartedEventArgs e)
		{
			_OnAutoBackupScheduleStarted?.Invoke(sender, e);
		}

		public event GscAct_AutoFocusOffEventHandler OnAutoFocusOff
		{
			add { _OnAutoFocusOff = (GscAct_AutoFocusOffEventHandler)Delegate.Combine(_OnAutoFocusOff, value); }
			// Detaching a handler that is not in the list is harmless: Remove finds no match and
			// the field keeps its current handlers.
			remove { _OnAutoFocusOff = (GscAct_AutoFocusOffEventHandler)Delegate.Remove(_OnAutoFocusOff, value); }
		}

		public void raise_OnAutoFocusOff(object sender, GscAct_AutoFocusOffEventArgs e)
		{
			_OnAutoFocusOff?.Invoke(sender, e);
		}

		public event GscAct_AutoFocusOnEventHandler OnAutoFocusOn
		{
			add { _OnAutoFocusOn = (GscAct_AutoFocusOnEventHandler)Delegate.Combine(_OnAutoFocusOn, value); }
			remove { _OnAutoFocusOn = (GscAct_AutoFocusOnEventHandler)Delegate.Remove(_OnAutoFocusOn, value); }
		}

		public void raise_OnAutoFocusOn(object sender, GscAct_AutoFocusOnEventArgs e)
		{
			_OnAutoFocusOn?.Invoke(sender, e);
		}

		public event GscAct_BackupEventEventHandler OnBackupEvent
		{
			add { _OnBackupEvent = (GscAct_BackupEventEventHandler)Delegate.Combine(_OnBackupEvent, value); }
			remove { _OnBackupEvent = (GscAct_BackupEventEventHandler)Delegate.Remove(_OnBackupEvent, value); }
		}

		public void raise_OnBackupEvent(object sender, GscAct_BackupEventEventArgs e)
		{
			_OnBackupEvent?.Invoke(sender, e);
		}

		public event GscAct_BarcodeDataEventHandler OnBarcodeData
		{
			add { _OnBarcodeData = (GscAct_BarcodeDataEventHandler)Delegate.Combine(_OnBarcodeData, value); }
			remove { _OnBarcodeData = (GscAct_BarcodeDataEventHandler)Delegate.Remove(_OnBarcodeData, value); }
		}

		public void raise_OnBarcodeData(object sender, GscAct_BarcodeDataEventArgs e)
		{
			// e is not checked, so a null e is handed on unchanged and each handler sees exactly
			// what was passed.
			_OnBarcodeData?.Invoke(sender, e);
		}

		public event GscAct_BlockingFilterActivateEventHandler OnBlockingFilterActivate
		{
			add { _OnBlockingFilterActivate = (GscAct_BlockingFilterActivateEventHandler)Delegate.Combine(_OnBlockingFilterActivate, value); }
			remove { _OnBlockingFilterActivate = (GscAct_BlockingFilterActivateEventHandler)Delegate.Remove(_OnBlockingFilterActivate, value); }
		}

		public void raise_OnBlockingFilterActivate(object sender, GscAct_BlockingFilterActivateEventArgs e)
		{
			// Activate and deactivate are separate events with separate fields; subscribing to one
			// attaches nothing to the other.
			_OnBlockingFilterActivate?.Invoke(sender, e);
		}

		public event GscAct_BlockingFilterDeactivateEventHandler OnBlockingFilterDeactivate
		{
			add { _OnBlockingFilterDeactivate = (GscAct_BlockingFilterDeactivateEventHandler)Delegate.Combine(_OnBlockingFilterDeactivate, value); }
			remove { _OnBlockingFilterDeactivate = (GscAct_BlockingFilterDeactivateEventHandler)Delegate.Remove(_OnBlockingFilterDeactivate, value); }
		}

		public void raise_OnBlockingFilterDeactivate(object sender, GscAct_BlockingFilterDeactivateEventArgs e)
		{
			// Because the deactivate list is independent, a handler attached only to the activate
			// event is never told about deactivation.
			_OnBlockingFilterDeactivate?.Invoke(sender, e);
		}

		public event GscAct_CameraAbsolutePositionEventHandler OnCameraAbsolutePosition
		{
			add { _OnCameraAbsolutePosition = (GscAct_CameraAbsolutePositionEventHandler)Delegate.Combine(_OnCameraAbsolutePosition, value); }
			remove { _OnCameraAbsolutePosition = (GscAct_CameraAbsolutePositionEventHandler)Delegate.Remove(_OnCameraAbsolutePosition, value); }
		}

		public void raise_OnCameraAbsolutePosition(object sender, GscAct_CameraAbsolutePositionEventArgs e)
		{
			// Handlers run one after another on the caller's thread; nothing here queues the
			// action or moves it to another thread.
			_OnCameraAbsolutePosition?.Invoke(sender, e);
		}

		public event GscAct_CameraApplyProfileEventHandler OnCameraApplyProfile
		{
			add { _OnCameraApplyProfile = (GscAct_CameraApplyProfileEventHandler)Delegate.Combine(_OnCameraApplyProfile, value); }
			remove { _OnCameraApplyProfile = (GscAct_CameraApplyProfileEventHandler)Delegate.Remove(_OnCameraApplyProfile, value); }
		}

		public void raise_OnCameraApplyProfile(object sender, GscAct_CameraApplyProfileEventArgs e)
		{
			_OnCameraApplyProfile?.Invoke(sender, e);
		}

		public event GscAct_CameraAreaZoomEventHandler OnCameraAreaZoom
		{
			add { _OnCameraAreaZoom = (GscAct_CameraAreaZoomEventHandler)Delegate.Combine(_OnCameraAreaZoom, value); }
			remove { _OnCameraAreaZoom = (GscAct_CameraAreaZoomEventHandler)Delegate.Remove(_OnCameraAreaZoom, value); }
		}

		public void raise_OnCameraAreaZoom(object sender, GscAct_CameraAreaZoomEventArgs e)
		{
			_OnCameraAreaZoom?.Invoke(sender, e);
		}

		public event GscAct_CameraBacklightCompensationModeEventHandler OnCameraBacklightCompensationMode
		{
			add { _OnCameraBacklightCompensationMode = (GscAct_CameraBacklightCompensationModeEventHandler)Delegate.Combine(_OnCameraBacklightCompensationMode, value); }
			remove { _OnCameraBacklightCompensationMode = (GscAct_CameraBacklightCompensationModeEventHandler)Delegate.Remove(_OnCameraBacklightCompensationMode, value); }
		}

		public void raise_OnCameraBacklightCompensationMode(object sender, GscAct_CameraBacklightCompensationModeEventArgs e)
		{
			// The same e instance passes through every handler in turn, so all of them see one
			// object for this action.
			_OnCameraBacklightCompensationMode?.Invoke(sender, e);
		}

		public event GscAct_CameraClearPrePosTextEventHandler OnCameraClearPrePosText
		{
			add { _OnCameraClearPrePosText = (GscAct_CameraClearPrePosTextEventHandler)Delegate.Combine(_OnCameraClearPrePosText, value); }
			remove { _OnCameraClearPrePosText = (GscAct_CameraClearPrePosTextEventHandler)Delegate.Remove(_OnCameraClearPrePosText, value); }
		}

		public void raise_OnCameraClearPrePosText(object sender, GscAct_CameraClearPrePosTextEventArgs e)
		{
			_OnCameraClearPrePosText?.Invoke(sender, e);
		}

		public event GscAct_CameraDayNightModeEventHandler OnCameraDayNightMode
		{
			add { _OnCameraDayNightMode = (GscAct_CameraDayNightModeEventHandler)Delegate.Combine(_OnCameraDayNightMode, value); }
			remove { _OnCameraDayNightMode = (GscAct_CameraDayNightModeEventHandler)Delegate.Remove(_OnCameraDayNightMode, value); }
		}

		public void raise_OnCameraDayNightMode(object sender, GscAct_CameraDayNightModeEventArgs e)
		{
			_OnCameraDayNightMode?.Invoke(sender, e);
		}

		public event GscAct_CameraLightOffEventHandler OnCameraLightOff
		{
			add { _OnCameraLightOff = (GscAct_CameraLightOffEventHandler)Delegate.Combine(_OnCameraLightOff, value); }
			// Removing the only remaining handler makes Remove return null, returning the field to
			// the state it had before the first subscriber.
			remove { _OnCameraLightOff = (GscAct_CameraLightOffEventHandler)Delegate.Remove(_OnCameraLightOff, value); }
		}

		public void raise_OnCameraLightOff(object sender, GscAct_CameraLightOffEventArgs e)
		{
			_OnCameraLightOff?.Invoke(sender, e);
		}

		public event GscAct_CameraLightOnEventHandler OnCameraLightOn
		{
			add { _OnCameraLightOn = (GscAct_CameraLightOnEventHandler)Delegate.Combine(_OnCameraLightOn, value); }
			remove { _OnCameraLightOn = (GscAct_CameraLightOnEventHandler)Delegate.Remove(_OnCameraLightOn, value); }
		}

		public void raise_OnCameraLightOn(object sender, GscAct_CameraLightOnEventArgs e)
		{
			_OnCameraLightOn?.Invoke(sender, e);
		}

		public event GscAct_CameraManualIrisOffEventHandler OnCameraManualIrisOff
		{
			add { _OnCameraManualIrisOff = (GscAct_CameraManualIrisOffEventHandler)Delegate.Combine(_OnCameraManualIrisOff, value); }
			remove { _OnCameraManualIrisOff = (GscAct_CameraManualIrisOffEventHandler)Delegate.Remove(_OnCameraManualIrisOff, value); }
		}

		public void raise_OnCameraManualIrisOff(object sender, GscAct_CameraManualIrisOffEventArgs e)
		{
			// The dispatcher does not pair on and off actions; each raise reaches just the
			// subscribers of its own event, whatever was raised before.
			_OnCameraManualIrisOff?.Invoke(sender, e);
		}

		public event GscAct_CameraManualIrisOnEventHandler OnCameraManualIrisOn
		{
			add { _OnCameraManualIrisOn = (GscAct_CameraManualIrisOnEventHandler)Delegate.Combine(_OnCameraManualIrisOn, value); }
			remove { _OnCameraManualIrisOn = (GscAct_CameraManualIrisOnEventHandler)Delegate.Remove(_OnCameraManualIrisOn, value); }
		}

		public void raise_OnCameraManualIrisOn(object sender, GscAct_CameraManualIrisOnEventArgs e)
		{
			_OnCameraManualIrisOn?.Invoke(sender, e);
		}

		public event GscAct_CameraOffEventHandler OnCameraOff
		{
			add { _OnCameraOff = (GscAct_CameraOffEventHandler)Delegate.Combine(_OnCameraOff, value); }
			remove { _OnCameraOff = (GscAct_CameraOffEventHandler)Delegate.Remove(_OnCameraOff, value); }
		}

		public void raise_OnCameraOff(object sender, GscAct_CameraOffEventArgs e)
		{
			// Handlers attached while a raise of this event is running are not called during that
			// raise, only on later ones.
			_OnCameraOff?.Invoke(sender, e);
		}

		public event GscAct_CameraOnEventHandler OnCameraOn
		{
			add { _OnCameraOn = (GscAct_CameraOnEventHandler)Delegate.Combine(_OnCameraOn, value); }
			remove { _OnCameraOn = (GscAct_CameraOnEventHandler)Delegate.Remove(_OnCameraOn, value); }
		}

		public void raise_OnCameraOn(object sender, GscAct_CameraOnEventArgs e)
		{
			// The raise method returns void, so no handler outcome reaches the caller except
			// through an exception thrown by a handler.
			_OnCameraOn?.Invoke(sender, e);
		}
	}
}
