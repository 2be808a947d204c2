/*
 * Publishes recording-server notifications as .NET events on GscActionDispatcher. Each
 * notification kind has a public event that applications subscribe to, and a matching raise_
 * method that passes the given sender and arguments straight to every attached handler. The raise_
 * methods add no filtering, queuing or state of their own. Handlers therefore run synchronously,
 * on whatever thread calls raise_, in the order they were attached. Related notifications, such as
 * started, progress and done, reach subscribers only in the order the caller raises them.
 */
namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	using System;
	using System.ComponentModel;

	public partial class GscActionDispatcher : IDisposable
	{
		/// <summary>default position was saved by user action</summary>
		public event GscAct_DefaultPosSaveEventHandler OnDefaultPosSave;

		/// <summary>
		/// Hidden from IntelliSense so subscribers see only the event. It stays public because C#
		/// lets code outside the declaring class only use += and -= on an event, so delivery from
		/// outside has to come through this method.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnDefaultPosSave(object sender, GscAct_DefaultPosSaveEventArgs e)
		{
			// Invoking the delegate runs each attached handler in turn. If one throws, the
			// handlers after it are skipped and the exception propagates out of
			// raise_OnDefaultPosSave to its caller.
			this.OnDefaultPosSave?.Invoke(sender, e);
		}

		/// <summary>USB*-Device connected event</summary>
		public event GscAct_DeviceFoundEventHandler OnDeviceFound;

		/// <summary>
		/// Follows the same pattern as raise_OnDefaultPosSave: sender and e reach handlers
		/// unchanged, so everything a subscriber reads comes from the GscAct_DeviceFoundEventArgs
		/// the caller built.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnDeviceFound(object sender, GscAct_DeviceFoundEventArgs e)
		{
			this.OnDeviceFound?.Invoke(sender, e);
		}

		/// <summary>
		/// Has no summary. Subscribing the same handler twice with += makes it run twice per raise,
		/// and one -= removes only one of those subscriptions.
		/// </summary>
		public event GscAct_DeviceNewFirmwareEventHandler OnDeviceNewFirmware;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnDeviceNewFirmware(object sender, GscAct_DeviceNewFirmwareEventArgs e)
		{
			this.OnDeviceNewFirmware?.Invoke(sender, e);
		}

		/// <summary>error occured while plugin a connected device</summary>
		public event GscAct_DevicePluginErrorEventHandler OnDevicePluginError;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnDevicePluginError(object sender, GscAct_DevicePluginErrorEventArgs e)
		{
			// Plug-in errors are only handed to subscribers here. Nothing in this method records
			// or retries them, so an application learns of them only by attaching a handler.
			this.OnDevicePluginError?.Invoke(sender, e);
		}

		/// <summary>device plugin state event</summary>
		public event GscAct_DevicePluginStateEventHandler OnDevicePluginState;

		/// <summary>
		/// The plug-in state event is separate from OnDevicePluginError. A handler tracking a
		/// device's plug-in progress must attach to both to see failures as well as state changes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnDevicePluginState(object sender, GscAct_DevicePluginStateEventArgs e)
		{
			this.OnDevicePluginState?.Invoke(sender, e);
		}

		/// <summary>USB*-Device connected event</summary>
		public event GscAct_DeviceReattachedEventHandler OnDeviceReattached;

		/// <summary>
		/// Shares its summary text with OnDeviceFound but is a separate event with its own argument
		/// type. A handler attached to one is never called for the other.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnDeviceReattached(object sender, GscAct_DeviceReattachedEventArgs e)
		{
			this.OnDeviceReattached?.Invoke(sender, e);
		}

		/// <summary>USB*-Device removed event</summary>
		public event GscAct_DeviceRemovedEventHandler OnDeviceRemoved;

		/// <summary>
		/// Removal is the counterpart of OnDeviceFound and OnDeviceReattached. Pairing a removal
		/// with an earlier connection is left to the subscriber, since the dispatcher keeps no
		/// record of connected devices.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnDeviceRemoved(object sender, GscAct_DeviceRemovedEventArgs e)
		{
			this.OnDeviceRemoved?.Invoke(sender, e);
		}

		public event GscAct_DigitalInputEventHandler OnDigitalInput;

		/// <summary>
		/// Has no summary. The delegate is read and invoked in one step, so a handler added or
		/// removed by another thread during the call affects only later raises.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnDigitalInput(object sender, GscAct_DigitalInputEventArgs e)
		{
			this.OnDigitalInput?.Invoke(sender, e);
		}

		/// <summary>Event Backup Handler:	Event Backup finished</summary>
		public event GscAct_EventBackupDoneEventHandler OnEventBackupDone;

		/// <summary>
		/// The five event backup events (started, file started, file progress, file done, done)
		/// form a sequence only in so far as the caller raises them in that order. The dispatcher
		/// neither checks nor enforces it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnEventBackupDone(object sender, GscAct_EventBackupDoneEventArgs e)
		{
			this.OnEventBackupDone?.Invoke(sender, e);
		}

		/// <summary>Event Backup Handler:	Event Backup file done</summary>
		public event GscAct_EventBackupFileDoneEventHandler OnEventBackupFileDone;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnEventBackupFileDone(object sender, GscAct_EventBackupFileDoneEventArgs e)
		{
			this.OnEventBackupFileDone?.Invoke(sender, e);
		}

		/// <summary>Event Backup Handler:	Proccessing Event Backup File </summary>
		public event GscAct_EventBackupFileProgressEventHandler OnEventBackupFileProgress;

		/// <summary>
		/// Progress may be raised many times per file. Each call runs every handler before
		/// returning, so a slow handler slows the caller that reports progress.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnEventBackupFileProgress(object sender, GscAct_EventBackupFileProgressEventArgs e)
		{
			this.OnEventBackupFileProgress?.Invoke(sender, e);
		}

		/// <summary>Event Backup Handler:	Event Backup file started</summary>
		public event GscAct_EventBackupFileStartedEventHandler OnEventBackupFileStarted;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnEventBackupFileStarted(object sender, GscAct_EventBackupFileStartedEventArgs e)
		{
			this.OnEventBackupFileStarted?.Invoke(sender, e);
		}

		/// <summary>Event Backup Handler:	Event Backup started</summary>
		public event GscAct_EventBackupStartedEventHandler OnEventBackupStarted;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnEventBackupStarted(object sender, GscAct_EventBackupStartedEventArgs e)
		{
			this.OnEventBackupStarted?.Invoke(sender, e);
		}

		/// <summary>Event recording state has changed.</summary>
		public event GscAct_EventRecordingChangedEventHandler OnEventRecordingChanged;

		/// <summary>
		/// Recording state changes are passed through as raised. Consecutive raises with identical
		/// arguments each reach every handler, because nothing here compares them with the previous
		/// state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnEventRecordingChanged(object sender, GscAct_EventRecordingChangedEventArgs e)
		{
			this.OnEventRecordingChanged?.Invoke(sender, e);
		}

		/// <summary>event notification</summary>
		public event GscAct_EventStartedExEventHandler OnEventStartedEx;

		/// <summary>
		/// OnEventStartedEx and OnEventStopped share a summary but use different argument types.
		/// Nothing here pairs a start with its stop, so handlers that track open events must
		/// subscribe to both.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnEventStartedEx(object sender, GscAct_EventStartedExEventArgs e)
		{
			this.OnEventStartedEx?.Invoke(sender, e);
		}

		/// <summary>event notification</summary>
		public event GscAct_EventStoppedEventHandler OnEventStopped;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnEventStopped(object sender, GscAct_EventStoppedEventArgs e)
		{
			this.OnEventStopped?.Invoke(sender, e);
		}

		/// <summary>export finished</summary>
		public event GscAct_ExportFinishedEventHandler OnExportFinished;

		/// <summary>
		/// Export progress and export finished are independent events. A progress raise after a
		/// finished raise is still delivered, since the dispatcher keeps no per-export state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnExportFinished(object sender, GscAct_ExportFinishedEventArgs e)
		{
			this.OnExportFinished?.Invoke(sender, e);
		}

		/// <summary>export status</summary>
		public event GscAct_ExportProgressEventHandler OnExportProgress;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnExportProgress(object sender, GscAct_ExportProgressEventArgs e)
		{
			this.OnExportProgress?.Invoke(sender, e);
		}

		/// <summary>fast speed off</summary>
		public event GscAct_FastSpeedOffEventHandler OnFastSpeedOff;

		/// <summary>
		/// Fast speed off and on are two events rather than one with a flag. The current speed mode
		/// is known only to a subscriber that follows both.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnFastSpeedOff(object sender, GscAct_FastSpeedOffEventArgs e)
		{
			this.OnFastSpeedOff?.Invoke(sender, e);
		}

		/// <summary>fast speed on</summary>
		public event GscAct_FastSpeedOnEventHandler OnFastSpeedOn;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnFastSpeedOn(object sender, GscAct_FastSpeedOnEventArgs e)
		{
			this.OnFastSpeedOn?.Invoke(sender, e);
		}

		/// <summary>
		/// Has no summary; the handler and argument types carry the notification's content.
		/// </summary>
		public event GscAct_FillingPumpStatusEventHandler OnFillingPumpStatus;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnFillingPumpStatus(object sender, GscAct_FillingPumpStatusEventArgs e)
		{
			this.OnFillingPumpStatus?.Invoke(sender, e);
		}

		/// <summary>focus far</summary>
		public event GscAct_FocusFarEventHandler OnFocusFar;

		/// <summary>
		/// Focus far, near and stop are three separate events. A handler following focus movement
		/// must attach to each, and a stop reaches it only when the caller raises one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnFocusFar(object sender, GscAct_FocusFarEventArgs e)
		{
			this.OnFocusFar?.Invoke(sender, e);
		}

		/// <summary>focus near</summary>
		public event GscAct_FocusNearEventHandler OnFocusNear;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnFocusNear(object sender, GscAct_FocusNearEventArgs e)
		{
			this.OnFocusNear?.Invoke(sender, e);
		}

		/// <summary>focus stop</summary>
		public event GscAct_FocusStopEventHandler OnFocusStop;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnFocusStop(object sender, GscAct_FocusStopEventArgs e)
		{
			this.OnFocusStop?.Invoke(sender, e);
		}

		public event GscAct_FRCNotificationEventHandler OnFRCNotification;

		/// <summary>
		/// Has no summary. Like every raise_ method here, it returns only after all handlers have
		/// finished.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnFRCNotification(object sender, GscAct_FRCNotificationEventArgs e)
		{
			this.OnFRCNotification?.Invoke(sender, e);
		}

		/// <summary>GEMOS alarm</summary>
		public event GscAct_GEMOSalarmEventHandler OnGEMOSalarm;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGEMOSalarm(object sender, GscAct_GEMOSalarmEventArgs e)
		{
			this.OnGEMOSalarm?.Invoke(sender, e);
		}

		/// <summary>
		/// The four GSCS vehicle access events (denied, expired, granted, pending) are raised
		/// independently. A subscriber needing a vehicle's full access outcome must listen to all
		/// four.
		/// </summary>
		public event GscAct_GSCSVehicleAccessDeniedEventHandler OnGSCSVehicleAccessDenied;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGSCSVehicleAccessDenied(object sender, GscAct_GSCSVehicleAccessDeniedEventArgs e)
		{
			this.OnGSCSVehicleAccessDenied?.Invoke(sender, e);
		}

		/// <summary>GSCS extended vehicle-access-expired</summary>
		public event GscAct_GSCSVehicleAccessExpiredEventHandler OnGSCSVehicleAccessExpired;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGSCSVehicleAccessExpired(object sender, GscAct_GSCSVehicleAccessExpiredEventArgs e)
		{
			this.OnGSCSVehicleAccessExpired?.Invoke(sender, e);
		}

		/// <summary>GSCS extended vehicle-access-granted</summary>
		public event GscAct_GSCSVehicleAccessGrantedEventHandler OnGSCSVehicleAccessGranted;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGSCSVehicleAccessGranted(object sender, GscAct_GSCSVehicleAccessGrantedEventArgs e)
		{
			this.OnGSCSVehicleAccessGranted?.Invoke(sender, e);
		}

		/// <summary>GSCS extended vehicle-access-pending</summary>
		public event GscAct_GSCSVehicleAccessPendingEventHandler OnGSCSVehicleAccessPending;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGSCSVehicleAccessPending(object sender, GscAct_GSCSVehicleAccessPendingEventArgs e)
		{
			this.OnGSCSVehicleAccessPending?.Invoke(sender, e);
		}

		public event GscAct_GTectAnalyticsLiveCheckEventHandler OnGTectAnalyticsLiveCheck;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGTectAnalyticsLiveCheck(object sender, GscAct_GTectAnalyticsLiveCheckEventArgs e)
		{
			this.OnGTectAnalyticsLiveCheck?.Invoke(sender, e);
		}

		/// <summary>
		/// The GTect alarms come in pairs: an alarm event and a matching Finished event for dual
		/// sensor, scene and VMX. Each pair is two separate subscriptions, and nothing here
		/// guarantees a Finished follows its alarm.
		/// </summary>
		public event GscAct_GTectDualSensorAlarmEventHandler OnGTectDualSensorAlarm;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGTectDualSensorAlarm(object sender, GscAct_GTectDualSensorAlarmEventArgs e)
		{
			this.OnGTectDualSensorAlarm?.Invoke(sender, e);
		}

		public event GscAct_GTectDualSensorAlarmFinishedEventHandler OnGTectDualSensorAlarmFinished;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGTectDualSensorAlarmFinished(object sender, GscAct_GTectDualSensorAlarmFinishedEventArgs e)
		{
			this.OnGTectDualSensorAlarmFinished?.Invoke(sender, e);
		}

		public event GscAct_GTectSceneAlarmEventHandler OnGTectSceneAlarm;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGTectSceneAlarm(object sender, GscAct_GTectSceneAlarmEventArgs e)
		{
			this.OnGTectSceneAlarm?.Invoke(sender, e);
		}

		public event GscAct_GTectSceneAlarmFinishedEventHandler OnGTectSceneAlarmFinished;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGTectSceneAlarmFinished(object sender, GscAct_GTectSceneAlarmFinishedEventArgs e)
		{
			this.OnGTectSceneAlarmFinished?.Invoke(sender, e);
		}

		public event GscAct_GTectVMXAlarmEventHandler OnGTectVMXAlarm;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGTectVMXAlarm(object sender, GscAct_GTectVMXAlarmEventArgs e)
		{
			this.OnGTectVMXAlarm?.Invoke(sender, e);
		}

		public event GscAct_GTectVMXAlarmFinishedEventHandler OnGTectVMXAlarmFinished;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnGTectVMXAlarmFinished(object sender, GscAct_GTectVMXAlarmFinishedEventArgs e)
		{
			this.OnGTectVMXAlarmFinished?.Invoke(sender, e);
		}

		/// <summary>IAS settings changed notification</summary>
		public event GscAct_IASSettingsChangedEventHandler OnIASSettingsChanged;

		/// <summary>
		/// The settings change notification carries whatever the caller puts in
		/// GscAct_IASSettingsChangedEventArgs. Handlers must not assume earlier settings are
		/// available from the dispatcher, which stores none.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnIASSettingsChanged(object sender, GscAct_IASSettingsChangedEventArgs e)
		{
			this.OnIASSettingsChanged?.Invoke(sender, e);
		}

		public event GscAct_ImageExportNotificationEventHandler OnImageExportNotification;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnImageExportNotification(object sender, GscAct_ImageExportNotificationEventArgs e)
		{
			this.OnImageExportNotification?.Invoke(sender, e);
		}

		/// <summary>00154: Notification about deleted files automatically</summary>
		public event GscAct_ImexCapacityFileAutoDeletedEventHandler OnImexCapacityFileAutoDeleted;

		/// <summary>
		/// Auto-deleted, out-of-disk-space and warning are three distinct capacity events. Handlers
		/// run on the calling thread, so a handler that waits for space to be freed blocks the
		/// raise_ call until it returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnImexCapacityFileAutoDeleted(object sender, GscAct_ImexCapacityFileAutoDeletedEventArgs e)
		{
			this.OnImexCapacityFileAutoDeleted?.Invoke(sender, e);
		}

		/// <summary>00184: Notification about out of disk space</summary>
		public event GscAct_ImexCapacityOutOfDiskSpaceEventHandler OnImexCapacityOutOfDiskSpace;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnImexCapacityOutOfDiskSpace(object sender, GscAct_ImexCapacityOutOfDiskSpaceEventArgs e)
		{
			this.OnImexCapacityOutOfDiskSpace?.Invoke(sender, e);
		}

		/// <summary>00185: Notification about free space warnings</summary>
		public event GscAct_ImexCapacityWarningEventHandler OnImexCapacityWarning;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void raise_OnImexCapacityWarning(object sender, GscAct_ImexCapacityWarningEventArgs e)
		{
			this.OnImexCapacityWarning?.Invoke(sender, e);
		}
	}
}
