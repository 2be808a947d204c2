using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// Provides an service object to dispatch the actions to the registered handlers.
    /// </summary>
    public partial class Dispatcher
    {
        #region G-Core Actions

        #region Audio

        /// <summary>
        /// This action informs about a pending audio connection
        /// </summary>
        public delegate void ABCConnectEventHandler(object sender, ALVEZO.Ellevia.Actions.Audio.ABCConnect Action);

        /// <summary>
        /// This action informs about a terminated audio connection
        /// </summary>
        public delegate void ABCDisconnectEventHandler(object sender, ALVEZO.Ellevia.Actions.Audio.ABCDisconnect Action);

        /// <summary>
        /// This action initiates playback of an audio file
        /// </summary>
        public delegate void ABCPlayFileEventHandler(object sender, ALVEZO.Ellevia.Actions.Audio.ABCPlayFile Action);

        #endregion

        #region ATM

        /// <summary>
        /// ACSAccessDenied
        /// </summary>
        public delegate void ACSAccessDeniedEventHandler(object sender, ALVEZO.Ellevia.Actions.ATM.ACSAccessDenied Action);

        /// <summary>
        /// ACSAccessGranted
        /// </summary>
        public delegate void ACSAccessGrantedEventHandler(object sender, ALVEZO.Ellevia.Actions.ATM.ACSAccessGranted Action);

        /// <summary>
        /// ACSRawAnswer
        /// </summary>
        public delegate void ACSRawAnswerEventHandler(object sender, ALVEZO.Ellevia.Actions.ATM.ACSRawAnswer Action);

        /// <summary>
        /// ACSRawData
        /// </summary>
        public delegate void ACSRawDataEventHandler(object sender, ALVEZO.Ellevia.Actions.ATM.ACSRawData Action);

        /// <summary>
        /// ATMRawAnswer
        /// </summary>
        public delegate void ATMRawAnswerEventHandler(object sender, ALVEZO.Ellevia.Actions.ATM.ATMRawAnswer Action);

        /// <summary>
        /// ATMRawData
        /// </summary>
        public delegate void ATMRawDataEventHandler(object sender, ALVEZO.Ellevia.Actions.ATM.ATMRawData Action);

        /// <summary>
        /// ATMTransaction
        /// </summary>
        public delegate void ATMTransactionEventHandler(object sender, ALVEZO.Ellevia.Actions.ATM.ATMTransaction Action);

        #endregion

        #region Backup

        /// <summary>
        /// AbortAllAutoBackups
        /// </summary>
        public delegate void AbortAllAutoBackupsEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AbortAllAutoBackups Action);

        /// <summary>
        /// AbortAutoBackup
        /// </summary>
        public delegate void AbortAutoBackupEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AbortAutoBackup Action);

        /// <summary>
        /// AutoBackupCapacityMonitoringCapacityWarning
        /// </summary>
        public delegate void AutoBackupCapacityMonitoringCapacityWarningEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupCapacityMonitoringCapacityWarning Action);

        /// <summary>
        /// AutoBackupCapacityMonitoringFileAutoDeleted
        /// </summary>
        public delegate void AutoBackupCapacityMonitoringFileAutoDeletedEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupCapacityMonitoringFileAutoDeleted Action);

        /// <summary>
        /// AutoBackupCapacityMonitoringOutOfDiskSpace
        /// </summary>
        public delegate void AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupCapacityMonitoringOutOfDiskSpace Action);

        /// <summary>
        /// AutoBackupFileDone
        /// </summary>
        public delegate void AutoBackupFileDoneEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupFileDone Action);

        /// <summary>
        /// AutoBackupFileProgress
        /// </summary>
        public delegate void AutoBackupFileProgressEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupFileProgress Action);

        /// <summary>
        /// AutoBackupFileStarted
        /// </summary>
        public delegate void AutoBackupFileStartedEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupFileStarted Action);

        /// <summary>
        /// AutoBackupOperationDone
        /// </summary>
        public delegate void AutoBackupOperationDoneEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupOperationDone Action);

        /// <summary>
        /// AutoBackupOperationStarted
        /// </summary>
        public delegate void AutoBackupOperationStartedEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupOperationStarted Action);

        /// <summary>
        /// AutoBackupScheduleDone
        /// </summary>
        public delegate void AutoBackupScheduleDoneEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupScheduleDone Action);

        /// <summary>
        /// AutoBackupScheduleStarted
        /// </summary>
        public delegate void AutoBackupScheduleStartedEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.AutoBackupScheduleStarted Action);

        /// <summary>
        /// EventBackupDone
        /// </summary>
        public delegate void EventBackupDoneEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.EventBackupDone Action);

        /// <summary>
        /// EventBackupFileDone
        /// </summary>
        public delegate void EventBackupFileDoneEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.EventBackupFileDone Action);

        /// <summary>
        /// EventBackupFileProgress
        /// </summary>
        public delegate void EventBackupFileProgressEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.EventBackupFileProgress Action);

        /// <summary>
        /// EventBackupFileStarted
        /// </summary>
        public delegate void EventBackupFileStartedEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.EventBackupFileStarted Action);

        /// <summary>
        /// EventBackupStarted
        /// </summary>
        public delegate void EventBackupStartedEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.EventBackupStarted Action);

        /// <summary>
        /// BackupEvent
        /// </summary>
        public delegate void BackupEventEventHandler(object sender, ALVEZO.Ellevia.Actions.Backup.BackupEvent Action);

        #endregion

        #region CameraControl

        /// <summary>
        /// initiates to stop the auto focus function
        /// </summary>
        public delegate void AutoFocusOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.AutoFocusOff Action);

        /// <summary>
        /// initiates to start the auto focus function
        /// </summary>
        public delegate void AutoFocusOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.AutoFocusOn Action);

        /// <summary>
        /// moves the selected PTZ camera to a desired absolute position
        /// </summary>
        public delegate void CameraAbsolutePositionEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraAbsolutePosition Action);

        /// <summary>
        /// initiates to apply a camera profile
        /// </summary>
        public delegate void CameraApplyProfileEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraApplyProfile Action);

        /// <summary>
        /// zooms a selected area of the selected panning or tilting camera
        /// </summary>
        public delegate void CameraAreaZoomEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraAreaZoom Action);

        /// <summary>
        /// sets the backlight compensation mode of the selected camera
        /// </summary>
        public delegate void CameraBacklightCompensationModeEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraBacklightCompensationMode Action);

        /// <summary>
        /// removes further controlling console information from the selected camera
        /// </summary>
        public delegate void CameraClearPrePosTextEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraClearPrePosText Action);

        /// <summary>
        /// switches to following camera in program cycle
        /// </summary>
        public delegate void CameraCycleNextEventHandler(object sender, ALVEZO.Ellevia.Actions.Viewer.CameraCycleNext Action);

        /// <summary>
        /// pauses a running camera cycle
        /// </summary>
        public delegate void CameraCyclePauseEventHandler(object sender, ALVEZO.Ellevia.Actions.Viewer.CameraCyclePause Action);

        /// <summary>
        /// switches to previous camera in program cycle
        /// </summary>
        public delegate void CameraCyclePrevEventHandler(object sender, ALVEZO.Ellevia.Actions.Viewer.CameraCyclePrev Action);

        /// <summary>
        /// resumes a paused camera cycle
        /// </summary>
        public delegate void CameraCycleResumeEventHandler(object sender, ALVEZO.Ellevia.Actions.Viewer.CameraCycleResume Action);

        /// <summary>
        /// starts a camera cycle
        /// </summary>
        public delegate void CameraCycleStartEventHandler(object sender, ALVEZO.Ellevia.Actions.Viewer.CameraCycleStart Action);

        /// <summary>
        /// stops a running camera cycle
        /// </summary>
        public delegate void CameraCycleStopEventHandler(object sender, ALVEZO.Ellevia.Actions.Viewer.CameraCycleStop Action);

        /// <summary>
        /// sets the day night vision mode of the selected camera
        /// </summary>
        public delegate void CameraDayNightModeEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraDayNightMode Action);

        /// <summary>
        /// turns off the light of the selected camera (if equipped)
        /// </summary>
        public delegate void CameraLightOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraLightOff Action);

        /// <summary>
        /// turns on the light of the selected camera (if equipped)
        /// </summary>
        public delegate void CameraLightOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraLightOn Action);

        /// <summary>
        /// disables manual control of the lens iris
        /// </summary>
        public delegate void CameraManualIrisOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraManualIrisOff Action);

        /// <summary>
        /// enables manual control of the lens iris
        /// </summary>
        public delegate void CameraManualIrisOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraManualIrisOn Action);

        /// <summary>
        /// Disables a digital camera and active monitoring
        /// </summary>
        public delegate void CameraOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraOff Action);

        /// <summary>
        /// Enables a digital camera
        /// </summary>
        public delegate void CameraOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraOn Action);

        /// <summary>
        /// turns off the wash and wipe of the selected camera (if equipped)
        /// </summary>
        public delegate void CameraPumpOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraPumpOff Action);

        /// <summary>
        /// turns on the wash and wipe of the selected camera (if equipped)
        /// </summary>
        public delegate void CameraPumpOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraPumpOn Action);

        /// <summary>
        /// initiates an auto-focus push
        /// </summary>
        public delegate void CameraPushAFEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraPushAF Action);

        /// <summary>
        /// switches the selected camera to a more rugged RAW-Output Modus
        /// </summary>
        public delegate void CameraRAWOutputEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraRAWOutput Action);

        /// <summary>
        /// initiates to switch the selected camera between number and text mode
        /// </summary>
        public delegate void CameraSelectCharModeEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSelectCharMode Action);

        /// <summary>
        /// sets an additional controlling console information of the selected camera
        /// </summary>
        public delegate void CameraSetPrePosTextEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSetPrePosText Action);

        /// <summary>
        /// In case the selected camera is able to cope with UNIVIDEO protocol, the special function Uoff is triggered.
        /// </summary>
        public delegate void CameraSpecFuncUOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSpecFuncUOff Action);

        /// <summary>
        /// In case the selected camera is able to cope with UNIVIDEO protocol, the special function Uon is triggered.
        /// </summary>
        public delegate void CameraSpecFuncUOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSpecFuncUOn Action);

        /// <summary>
        /// In case the selected camera is able to cope with UNIVIDEO protocol, the special function Voff is triggered.
        /// </summary>
        public delegate void CameraSpecFuncVOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSpecFuncVOff Action);

        /// <summary>
        /// In case the selected camera is able to cope with UNIVIDEO protocol, the special function Von is triggered.
        /// </summary>
        public delegate void CameraSpecFuncVOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSpecFuncVOn Action);

        /// <summary>
        /// In case the selected camera is able to cope with UNIVIDEO protocol, the special function Xoff is triggered.
        /// </summary>
        public delegate void CameraSpecFuncXOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSpecFuncXOff Action);

        /// <summary>
        /// In case the selected camera is able to cope with UNIVIDEO protocol, the special function Xon is triggered.
        /// </summary>
        public delegate void CameraSpecFuncXOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSpecFuncXOn Action);

        /// <summary>
        /// In case the selected camera is able to cope with UNIVIDEO protocol, the special function Yoff is triggered.
        /// </summary>
        public delegate void CameraSpecFuncYOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSpecFuncYOff Action);

        /// <summary>
        /// In case the selected camera is able to cope with UNIVIDEO protocol, the special function Yon is triggered.
        /// </summary>
        public delegate void CameraSpecFuncYOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraSpecFuncYOn Action);

        /// <summary>
        /// stops all move movements of the selectet PTZ device
        /// </summary>
        public delegate void CameraStopAllEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraStopAll Action);

        /// <summary>
        /// turns off the text overlay of the selected camera
        /// </summary>
        public delegate void CameraTextOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraTextOff Action);

        /// <summary>
        /// turns on the text overlay of the selected camera
        /// </summary>
        public delegate void CameraTextOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraTextOn Action);

        /// <summary>
        /// switches to following camera in program tour
        /// </summary>
        public delegate void CameraTourNextEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraTourNext Action);

        /// <summary>
        /// pauses a running camera tour
        /// </summary>
        public delegate void CameraTourPauseEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraTourPause Action);

        /// <summary>
        /// switches to previous camera in program tour
        /// </summary>
        public delegate void CameraTourPrevEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraTourPrev Action);

        /// <summary>
        /// resumes a paused camera tour
        /// </summary>
        public delegate void CameraTourResumeEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraTourResume Action);

        /// <summary>
        /// starts a camera tour
        /// </summary>
        public delegate void CameraTourStartEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraTourStart Action);

        /// <summary>
        /// stops a running camera tour
        /// </summary>
        public delegate void CameraTourStopEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraTourStop Action);

        /// <summary>
        /// turns off the version text overlay of the selected camera
        /// </summary>
        public delegate void CameraVersionOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraVersionOff Action);

        /// <summary>
        /// turns on the version text overlay of the selected camera
        /// </summary>
        public delegate void CameraVersionOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraVersionOn Action);

        /// <summary>
        /// turns off the wind wiper (if equipped)
        /// </summary>
        public delegate void CameraWashOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraWashOff Action);

        /// <summary>
        /// turns on the wind wiper (if equipped)
        /// </summary>
        public delegate void CameraWashOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.CameraWashOn Action);

        /// <summary>
        /// initiates to drive the focus to near
        /// </summary>
        public delegate void FocusNearEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.FocusNear Action);

        /// <summary>
        /// initiates to drive the focus to far
        /// </summary>
        public delegate void FocusFarEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.FocusFar Action);

        /// <summary>
        /// initiates to stop focus transition
        /// </summary>
        public delegate void FocusStopEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.FocusStop Action);

        /// <summary>
        /// initiates to drive the iris to close
        /// </summary>
        public delegate void IrisCloseEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.IrisClose Action);

        /// <summary>
        /// initiates to drive the iris to open
        /// </summary>
        public delegate void IrisOpenEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.IrisOpen Action);

        /// <summary>
        /// initiates to stop iris transition
        /// </summary>
        public delegate void IrisStopEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.IrisStop Action);

        /// <summary>
        /// DefaultPosCallUp
        /// </summary>
        public delegate void DefaultPosCallUpEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.DefaultPosCallUp Action);

        /// <summary>
        /// DefaultPosClear
        /// </summary>
        public delegate void DefaultPosClearEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.DefaultPosClear Action);

        /// <summary>
        /// DefaultPosSave
        /// </summary>
        public delegate void DefaultPosSaveEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.DefaultPosSave Action);

        /// <summary>
        /// FastSpeedOff
        /// </summary>
        public delegate void FastSpeedOffEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.FastSpeedOff Action);

        /// <summary>
        /// FastSpeedOn
        /// </summary>
        public delegate void FastSpeedOnEventHandler(object sender, ALVEZO.Ellevia.Actions.CameraControl.FastSpeedOn Action);

        #endregion

        #region DigitalContacts

        /// <summary>
        /// triggers an event when a device detects an open (detection) state on a dry contact
        /// </summary>
        public delegate void CaseOpenedEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.CaseOpened Action);

        /// <summary>
        /// triggers an event when a device detects a closed (end) state on a dry contact
        /// </summary>
        public delegate void CaseClosedEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.CaseClosed Action);

        /// <summary>
        /// DigitalInput
        /// </summary>
        public delegate void DigitalInputEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.DigitalInput Action);

        /// <summary>
        /// IOI43ResetMainboard
        /// </summary>
        public delegate void IOI43ResetMainboardEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.IOI43ResetMainboard Action);

        /// <summary>
        /// IOI43Temperature
        /// </summary>
        public delegate void IOI43TemperatureEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.IOI43Temperature Action);

        /// <summary>
        /// IOI43WDActivate
        /// </summary>
        public delegate void IOI43WDActivateEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.IOI43WDActivate Action);

        /// <summary>
        /// IOI43WDDeactivate
        /// </summary>
        public delegate void IOI43WDDeactivateEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.IOI43WDDeactivate Action);

        /// <summary>
        /// IOI43WDTrigger
        /// </summary>
        public delegate void IOI43WDTriggerEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.IOI43WDTrigger Action);

        /// <summary>
        /// KeyPressed
        /// </summary>
        public delegate void KeyPressedEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.KeyPressed Action);

        /// <summary>
        /// KeyReleased
        /// </summary>
        public delegate void KeyReleasedEventHandler(object sender, ALVEZO.Ellevia.Actions.DigitalContacts.KeyReleased Action);

        #endregion

        #region Device

        /// <summary>
        /// DeviceFound
        /// </summary>
        public delegate void DeviceFoundEventHandler(object sender, ALVEZO.Ellevia.Actions.Device.DeviceFound Action);

        /// <summary>
        /// DeviceNewFirmware
        /// </summary>
        public delegate void DeviceNewFirmwareEventHandler(object sender, ALVEZO.Ellevia.Actions.Device.DeviceNewFirmware Action);

        /// <summary>
        /// DevicePluginError
        /// </summary>
        public delegate void DevicePluginErrorEventHandler(object sender, ALVEZO.Ellevia.Actions.Device.DevicePluginError Action);

        /// <summary>
        /// DevicePluginState
        /// </summary>
        public delegate void DevicePluginStateEventHandler(object sender, ALVEZO.Ellevia.Actions.Device.DevicePluginState Action);

        /// <summary>
        /// DeviceReattached
        /// </summary>
        public delegate void DeviceReattachedEventHandler(object sender, ALVEZO.Ellevia.Actions.Device.DeviceReattached Action);

        /// <summary>
        /// DeviceRemoved
        /// </summary>
        public delegate void DeviceRemovedEventHandler(object sender, ALVEZO.Ellevia.Actions.Device.DeviceRemoved Action);

        #endregion

        #region Imex

        /// <summary>
        /// ImexCapacityFileAutoDeleted
        /// </summary>
        public delegate void ImexCapacityFileAutoDeletedEventHandler(object sender, ALVEZO.Ellevia.Actions.Imex.ImexCapacityFileAutoDeleted Action);

        /// <summary>
        /// ImexCapacityOutOfDiskSpace
        /// </summary>
        public delegate void ImexCapacityOutOfDiskSpaceEventHandler(object sender, ALVEZO.Ellevia.Actions.Imex.ImexCapacityOutOfDiskSpace Action);

        /// <summary>
        /// ImexCapacityWarning
        /// </summary>
        public delegate void ImexCapacityWarningEventHandler(object sender, ALVEZO.Ellevia.Actions.Imex.ImexCapacityWarning Action);

        /// <summary>
        /// ImexExportEventImage
        /// </summary>
        public delegate void ImexExportEventImageEventHandler(object sender, ALVEZO.Ellevia.Actions.Imex.ImexExportEventImage Action);

        /// <summary>
        /// ImexExportImageFromDB
        /// </summary>
        public delegate void ImexExportImageFromDBEventHandler(object sender, ALVEZO.Ellevia.Actions.Imex.ImexExportImageFromDB Action);

        /// <summary>
        /// ImexExportImageFromLiveStream
        /// </summary>
        public delegate void ImexExportImageFromLiveStreamEventHandler(object sender, ALVEZO.Ellevia.Actions.Imex.ImexExportImageFromLiveStream Action);

        #endregion

        #region LPS

        /// <summary>
        /// Provides the posiiton data of the LPS system.
        /// </summary>
        public delegate void LPSPositionDataEventHandler(object sender, ALVEZO.Ellevia.Actions.LPS.LPSPositionData Action);

        /// <summary>
        /// Initiates LPSPositionData Action.
        /// </summary>
        public delegate void LPSQueryPositionEventHandler(object sender, ALVEZO.Ellevia.Actions.LPS.LPSQueryPosition Action);

        #endregion

        #region Lenel

        /// <summary>
        /// LenelAccessEvent
        /// </summary>
        public delegate void LenelAccessEventEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelAccessEvent Action);

        /// <summary>
        /// LenelAlarmInput
        /// </summary>
        public delegate void LenelAlarmInputEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelAlarmInput Action);

        /// <summary>
        /// LenelAlarmInputResponse
        /// </summary>
        public delegate void LenelAlarmInputResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelAlarmInputResponse Action);

        /// <summary>
        /// LenelAlarmOutput
        /// </summary>
        public delegate void LenelAlarmOutputEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelAlarmOutput Action);

        /// <summary>
        /// LenelAlarmOutputResponse
        /// </summary>
        public delegate void LenelAlarmOutputResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelAlarmOutputResponse Action);

        /// <summary>
        /// LenelAlarmPanel
        /// </summary>
        public delegate void LenelAlarmPanelEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelAlarmPanel Action);

        /// <summary>
        /// LenelAlarmPanelResponse
        /// </summary>
        public delegate void LenelAlarmPanelResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelAlarmPanelResponse Action);

        /// <summary>
        /// LenelFireEvent
        /// </summary>
        public delegate void LenelFireEventEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelFireEvent Action);

        /// <summary>
        /// LenelGenericEvent
        /// </summary>
        public delegate void LenelGenericEventEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelGenericEvent Action);

        /// <summary>
        /// LenelIntercomEvent
        /// </summary>
        public delegate void LenelIntercomEventEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntercomEvent Action);

        /// <summary>
        /// LenelIntrusionArea
        /// </summary>
        public delegate void LenelIntrusionAreaEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntrusionArea Action);

        /// <summary>
        /// LenelIntrusionAreaResponse
        /// </summary>
        public delegate void LenelIntrusionAreaResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntrusionAreaResponse Action);

        /// <summary>
        /// LenelIntrusionDoor
        /// </summary>
        public delegate void LenelIntrusionDoorEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntrusionDoor Action);

        /// <summary>
        /// LenelIntrusionDoorResponse
        /// </summary>
        public delegate void LenelIntrusionDoorResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntrusionDoorResponse Action);

        /// <summary>
        /// LenelIntrusionZone
        /// </summary>
        public delegate void LenelIntrusionZoneEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntrusionZone Action);

        /// <summary>
        /// LenelIntrusionZoneOutput
        /// </summary>
        public delegate void LenelIntrusionZoneOutputEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntrusionZoneOutput Action);

        /// <summary>
        /// LenelIntrusionZoneOutputResponse
        /// </summary>
        public delegate void LenelIntrusionZoneOutputResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntrusionZoneOutputResponse Action);

        /// <summary>
        /// LenelIntrusionZoneResponse
        /// </summary>
        public delegate void LenelIntrusionZoneResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelIntrusionZoneResponse Action);

        /// <summary>
        /// LenelOffBoardRelayOutput
        /// </summary>
        public delegate void LenelOffBoardRelayOutputEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelOffBoardRelayOutput Action);

        /// <summary>
        /// LenelOffBoardRelayOutputResponse
        /// </summary>
        public delegate void LenelOffBoardRelayOutputResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelOffBoardRelayOutputResponse Action);

        /// <summary>
        /// LenelOnBoardRelayOutput
        /// </summary>
        public delegate void LenelOnBoardRelayOutputEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelOnBoardRelayOutput Action);

        /// <summary>
        /// LenelOnBoardRelayOutputResponse
        /// </summary>
        public delegate void LenelOnBoardRelayOutputResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelOnBoardRelayOutputResponse Action);

        /// <summary>
        /// LenelRawData
        /// </summary>
        public delegate void LenelRawDataEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelRawData Action);

        /// <summary>
        /// LenelReader
        /// </summary>
        public delegate void LenelReaderEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelReader Action);

        /// <summary>
        /// LenelReaderInput1
        /// </summary>
        public delegate void LenelReaderInput1EventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelReaderInput1 Action);

        /// <summary>
        /// LenelReaderInput1Response
        /// </summary>
        public delegate void LenelReaderInput1ResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelReaderInput1Response Action);

        /// <summary>
        /// LenelReaderInput2
        /// </summary>
        public delegate void LenelReaderInput2EventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelReaderInput2 Action);

        /// <summary>
        /// LenelReaderInput2Response
        /// </summary>
        public delegate void LenelReaderInput2ResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelReaderInput2Response Action);

        /// <summary>
        /// LenelReaderOutput1
        /// </summary>
        public delegate void LenelReaderOutput1EventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelReaderOutput1 Action);

        /// <summary>
        /// LenelReaderOutput1Response
        /// </summary>
        public delegate void LenelReaderOutput1ResponseEventHandler(object sender, ALVEZO.Ellevia.Actions.Lenel.LenelReaderOutput1Response Action);

        #endregion

        #region Logistic

        /// <summary>
        /// AxleLoad
        /// </summary>
        public delegate void AxleLoadEventHandler(object sender, ALVEZO.Ellevia.Actions.Logistic.AxleLoad Action);

        /// <summary>
        /// GSCSVehicleAccessDenied
        /// </summary>
        public delegate void GSCSVehicleAccessDeniedEventHandler(object sender, ALVEZO.Ellevia.Actions.Logistic.GSCSVehicleAccessDenied Action);

        /// <summary>
        /// GSCSVehicleAccessExpired
        /// </summary>
        public delegate void GSCSVehicleAccessExpiredEventHandler(object sender, ALVEZO.Ellevia.Actions.Logistic.GSCSVehicleAccessExpired Action);

        /// <summary>
        /// GSCSVehicleAccessGranted
        /// </summary>
        public delegate void GSCSVehicleAccessGrantedEventHandler(object sender, ALVEZO.Ellevia.Actions.Logistic.GSCSVehicleAccessGranted Action);

        /// <summary>
        /// GSCSVehicleAccessPending
        /// </summary>
        public delegate void GSCSVehicleAccessPendingEventHandler(object sender, ALVEZO.Ellevia.Actions.Logistic.GSCSVehicleAccessPending Action);

        #endregion

        #region POS

        /// <summary>
        /// BarcodeData
        /// </summary>
        public delegate void BarcodeDataEventHandler(object sender, ALVEZO.Ellevia.Actions.POS.BarcodeData Action);

        /// <summary>
        /// FillingPumpStatus
        /// </summary>
        public delegate void FillingPumpStatusEventHandler(object sender, ALVEZO.Ellevia.Actions.POS.FillingPumpStatus Action);

        /// <summary>
        /// GamingMachine
        /// </summary>
        public delegate void GamingMachineEventHandler(object sender, ALVEZO.Ellevia.Actions.POS.GamingMachine Action);

        /// <summary>
        /// InterfaceRawAnswer
        /// </summary>
        public delegate void InterfaceRawAnswerEventHandler(object sender, ALVEZO.Ellevia.Actions.POS.InterfaceRawAnswer Action);

        /// <summary>
        /// InterfaceRawData
        /// </summary>
        public delegate void InterfaceRawDataEventHandler(object sender, ALVEZO.Ellevia.Actions.POS.InterfaceRawData Action);

        #endregion

        #region RemoteExport

        /// <summary>
        /// CancelExport
        /// </summary>
        public delegate void CancelExportEventHandler(object sender, ALVEZO.Ellevia.Actions.RemoteExport.CancelExport Action);

        /// <summary>
        /// ExportFinished
        /// </summary>
        public delegate void ExportFinishedEventHandler(object sender, ALVEZO.Ellevia.Actions.RemoteExport.ExportFinished Action);

        /// <summary>
        /// ExportProgress
        /// </summary>
        public delegate void ExportProgressEventHandler(object sender, ALVEZO.Ellevia.Actions.RemoteExport.ExportProgress Action);

        /// <summary>
        /// InitializeRemoteExport
        /// </summary>
        public delegate void InitializeRemoteExportEventHandler(object sender, ALVEZO.Ellevia.Actions.RemoteExport.InitializeRemoteExport Action);

        #endregion

        #region System

        /// <summary>
        /// BlockingFilterActivate
        /// </summary>
        public delegate void BlockingFilterActivateEventHandler(object sender, ALVEZO.Ellevia.Actions.System.BlockingFilterActivate Action);

        /// <summary>
        /// BlockingFilterDeactivate
        /// </summary>
        public delegate void BlockingFilterDeactivateEventHandler(object sender, ALVEZO.Ellevia.Actions.System.BlockingFilterDeactivate Action);

        /// <summary>
        /// CustomAction
        /// </summary>
        public delegate void CustomActionEventHandler(object sender, ALVEZO.Ellevia.Actions.System.CustomAction Action);

        /// <summary>
        /// CustomActionEx
        /// </summary>
        public delegate void CustomActionExEventHandler(object sender, ALVEZO.Ellevia.Actions.System.CustomActionEx Action);

        /// <summary>
        /// DatabaseRecordingInfoRing
        /// </summary>
        public delegate void DatabaseRecordingInfoRingEventHandler(object sender, ALVEZO.Ellevia.Actions.System.DatabaseRecordingInfoRing Action);

        /// <summary>
        /// DatabaseRecordingInfoTotal
        /// </summary>
        public delegate void DatabaseRecordingInfoTotalEventHandler(object sender, ALVEZO.Ellevia.Actions.System.DatabaseRecordingInfoTotal Action);

        /// <summary>
        /// DatabaseStarted
        /// </summary>
        public delegate void DatabaseStartedEventHandler(object sender, ALVEZO.Ellevia.Actions.System.DatabaseStarted Action);

        /// <summary>
        /// EventRecordingChanged
        /// </summary>
        public delegate void EventRecordingChangedEventHandler(object sender, ALVEZO.Ellevia.Actions.System.EventRecordingChanged Action);

        /// <summary>
        /// EventStarted
        /// </summary>
        public delegate void EventStartedEventHandler(object sender, ALVEZO.Ellevia.Actions.System.EventStarted Action);

        /// <summary>
        /// EventStopped
        /// </summary>
        public delegate void EventStoppedEventHandler(object sender, ALVEZO.Ellevia.Actions.System.EventStopped Action);

        /// <summary>
        /// FRCNotification
        /// </summary>
        public delegate void FRCNotificationEventHandler(object sender, ALVEZO.Ellevia.Actions.System.FRCNotification Action);

        /// <summary>
        /// GEMOSalarm
        /// </summary>
        public delegate void GEMOSalarmEventHandler(object sender, ALVEZO.Ellevia.Actions.System.GEMOSalarm Action);

        /// <summary>
        /// InfoEvent
        /// </summary>
        public delegate void InfoEventEventHandler(object sender, ALVEZO.Ellevia.Actions.System.InfoEvent Action);

        /// <summary>
        /// IPSwitchOperation
        /// </summary>
        public delegate void IPSwitchOperationEventHandler(object sender, ALVEZO.Ellevia.Actions.System.IPSwitchOperation Action);

        /// <summary>
        /// KillAllEvents
        /// </summary>
        public delegate void KillAllEventsEventHandler(object sender, ALVEZO.Ellevia.Actions.System.KillAllEvents Action);

        /// <summary>
        /// KillEventByID
        /// </summary>
        public delegate void KillEventByIDEventHandler(object sender, ALVEZO.Ellevia.Actions.System.KillEventByID Action);

        /// <summary>
        /// KillEvent
        /// </summary>
        public delegate void KillEventEventHandler(object sender, ALVEZO.Ellevia.Actions.System.KillEvent Action);

        #endregion

        #region VCA

        /// <summary>
        /// E2VCAAlarm
        /// </summary>
        public delegate void E2VCAAlarmEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.E2VCAAlarm Action);

        /// <summary>
        /// E2VCAAlarmFinished
        /// </summary>
        public delegate void E2VCAAlarmFinishedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.E2VCAAlarmFinished Action);

        /// <summary>
        /// E2VCACounterChanged
        /// </summary>
        public delegate void E2VCACounterChangedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.E2VCACounterChanged Action);

        /// <summary>
        /// GTectADAlarm
        /// </summary>
        public delegate void GTectADAlarmEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectADAlarm Action);

        /// <summary>
        /// GTectADAlarmFinished
        /// </summary>
        public delegate void GTectADAlarmFinishedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectADAlarmFinished Action);

        /// <summary>
        /// GTectADReport
        /// </summary>
        public delegate void GTectADReportEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectADReport Action);

        /// <summary>
        /// GTectAnalyticsLiveCheck
        /// </summary>
        public delegate void GTectAnalyticsLiveCheckEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectAnalyticsLiveCheck Action);

        /// <summary>
        /// GTectContrastFailed
        /// </summary>
        public delegate void GTectContrastFailedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectContrastFailed Action);

        /// <summary>
        /// GTectContrastOK
        /// </summary>
        public delegate void GTectContrastOKEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectContrastOK Action);

        /// <summary>
        /// GTectContrastReport
        /// </summary>
        public delegate void GTectContrastReportEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectContrastReport Action);

        /// <summary>
        /// GTectDualSensorAlarm
        /// </summary>
        public delegate void GTectDualSensorAlarmEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectDualSensorAlarm Action);

        /// <summary>
        /// GTectDualSensorAlarmFinished
        /// </summary>
        public delegate void GTectDualSensorAlarmFinishedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectDualSensorAlarmFinished Action);

        /// <summary>
        /// GTectSceneValidationAlarm
        /// </summary>
        public delegate void GTectSceneValidationAlarmEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectSceneValidationAlarm Action);

        /// <summary>
        /// GTectSceneValidationAlarmFinished
        /// </summary>
        public delegate void GTectSceneValidationAlarmFinishedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectSceneValidationAlarmFinished Action);

        /// <summary>
        /// GTectSceneValidationReport
        /// </summary>
        public delegate void GTectSceneValidationReportEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectSceneValidationReport Action);

        /// <summary>
        /// GTectVMDAlarm
        /// </summary>
        public delegate void GTectVMDAlarmEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectVMDAlarm Action);

        /// <summary>
        /// GTectVMDAlarmFinished
        /// </summary>
        public delegate void GTectVMDAlarmFinishedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectVMDAlarmFinished Action);

        /// <summary>
        /// GTectVMDInhibitAlarm
        /// </summary>
        public delegate void GTectVMDInhibitAlarmEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectVMDInhibitAlarm Action);

        /// <summary>
        /// GTectVMDInhibitAlarmFinished
        /// </summary>
        public delegate void GTectVMDInhibitAlarmFinishedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectVMDInhibitAlarmFinished Action);

        /// <summary>
        /// GTectVMDReport
        /// </summary>
        public delegate void GTectVMDReportEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectVMDReport Action);

        /// <summary>
        /// GTectVMXAlarm
        /// </summary>
        public delegate void GTectVMXAlarmEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectVMXAlarm Action);

        /// <summary>
        /// GTectVMXAlarmFinished
        /// </summary>
        public delegate void GTectVMXAlarmFinishedEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectVMXAlarmFinished Action);

        /// <summary>
        /// GTectVMXReport
        /// </summary>
        public delegate void GTectVMXReportEventHandler(object sender, ALVEZO.Ellevia.Actions.VCA.GTectVMXReport Action);

        #endregion

        #region Video

        /// <summary>
        /// ActivateExternalProcess
        /// </summary>
        public delegate void ActivateExternalProcessEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ActivateExternalProcess Action);

        /// <summary>
        /// ChangeADParameterSet
        /// </summary>
        public delegate void ChangeADParameterSetEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChangeADParameterSet Action);

        /// <summary>
        /// ChangeCameraProfile
        /// </summary>
        public delegate void ChangeCameraProfileEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChangeCameraProfile Action);

        /// <summary>
        /// ChangeGTectParameterSet
        /// </summary>
        public delegate void ChangeGTectParameterSetEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChangeGTectParameterSet Action);

        /// <summary>
        /// ChangeSVParameterSet
        /// </summary>
        public delegate void ChangeSVParameterSetEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChangeSVParameterSet Action);

        /// <summary>
        /// ChangeVMDParameterSet
        /// </summary>
        public delegate void ChangeVMDParameterSetEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChangeVMDParameterSet Action);

        /// <summary>
        /// ChannelError
        /// </summary>
        public delegate void ChannelErrorEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChannelError Action);

        /// <summary>
        /// ChannelInfo
        /// </summary>
        public delegate void ChannelInfoEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChannelInfo Action);

        /// <summary>
        /// ChannelLiveCheck
        /// </summary>
        public delegate void ChannelLiveCheckEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChannelLiveCheck Action);

        /// <summary>
        /// ChannelWarning
        /// </summary>
        public delegate void ChannelWarningEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.ChannelWarning Action);

        /// <summary>
        /// IASSettingsChanged
        /// </summary>
        public delegate void IASSettingsChangedEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.IASSettingsChanged Action);

        /// <summary>
        /// IPCamFailoverNotification
        /// </summary>
        public delegate void IPCamFailoverNotificationEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.IPCamFailoverNotification Action);

        /// <summary>
        /// IPCamFailoverRestore
        /// </summary>
        public delegate void IPCamFailoverRestoreEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.IPCamFailoverRestore Action);

        /// <summary>
        /// IPCameraRawCommand
        /// </summary>
        public delegate void IPCameraRawCommandEventHandler(object sender, ALVEZO.Ellevia.Actions.Video.IPCameraRawCommand Action);

        #endregion

        #region ViewerNotification

        /// <summary>
        /// ImageExportNotification
        /// </summary>
        public delegate void ImageExportNotificationEventHandler(object sender, ALVEZO.Ellevia.Actions.ViewerNotification.ImageExportNotification Action);

        #endregion

        #endregion
    }
}
