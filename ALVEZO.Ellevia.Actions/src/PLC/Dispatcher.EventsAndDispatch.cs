using System;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Audio;
using ALVEZO.Ellevia.Actions.Backup;
using ALVEZO.Ellevia.Actions.ATM;
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.Viewer;
using ALVEZO.Ellevia.Actions.RemoteExport;
using ALVEZO.Ellevia.Actions.DigitalContacts;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.VCA;
using ALVEZO.Ellevia.Actions.Device;
using ALVEZO.Ellevia.Actions.ViewerNotification;
using ALVEZO.Ellevia.Actions.POS;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.Actions.Lenel;
using ALVEZO.Ellevia.Actions.LPS;
using ALVEZO.Ellevia.Actions.SkiData;
using ALVEZO.Ellevia.Actions.PP;
using ALVEZO.Ellevia.Actions.CashManagement;

namespace ALVEZO.Ellevia.PLC
{
    public partial class Dispatcher
    {

        /// <summary>
        /// Start a remote ATM dialog. This is done by opening a TCP socket to a remote ATM and sending the below action to the GEMOS System.
        /// </summary>
        public event EventHandler<ABCConnect> ABCConnect;

        /// <summary>
        /// Send a disconnect request to the remote ATM
        /// </summary>
        public event EventHandler<ABCDisconnect> ABCDisconnect;

        /// <summary>
        /// Send a plain sound file to the remote ATM. Has to be in ADPCM format. If you want to send a wav file you have to remove the 44 bytes header first.
        /// </summary>
        public event EventHandler<ABCPlayFile> ABCPlayFile;

        /// <summary>
        /// Stop all running AutoBackups
        /// </summary>
        public event EventHandler<AbortAllAutoBackups> AbortAllAutoBackups;

        /// <summary>
        /// Stop a running AutoBackup
        /// </summary>
        public event EventHandler<AbortAutoBackup> AbortAutoBackup;

        /// <summary>
        /// Access Denid Hardware Input
        /// </summary>
        public event EventHandler<ACSAccessDenied> ACSAccessDenied;

        /// <summary>
        /// Access Granted Hardware Input
        /// </summary>
        public event EventHandler<ACSAccessGranted> ACSAccessGranted;

        /// <summary>
        /// This Command sends raw data to one or more access control systems devices (ISS). The data is sent unchanged to the device as it is protocol and manufacturer dependent. 
        /// The semantic of the data is defined by the access control system software and the corresponding device. 
        /// This command is bidirectional compatible. E.g. the access control system sends this command back where it was sent by the device. 
        /// GEMOS reacts on this event but this event can also be checked and processed by customer plugins. Meaning is to enable customers/partners to define their own communication with their own hardware in order to be able to define their own integration of their own system into GEMOS. 
        /// As long as GEMOS does not process this data, will this data send into the network in that state they got and will be distributed, duplicated, etc. without changes into the described way. 
        /// Is the ISS the only destination, GEMOS will not send it. In that case a current copy of that command will be generated solely for the destination.
        /// </summary>
        public event EventHandler<ACSRawAnswer> ACSRawAnswer;

        /// <summary>
        /// This Command sends raw data to one or more access control systems devices (ISS). The data is sent unchanged to the device as it is protocol and manufacturer dependent. 
        /// The semantic of the data is defined by the access control system software and the corresponding device. 
        /// This command is bidirectional compatible. E.g. the access control system sends this command back where it was sent by the device. GEMOS reacts on this event but this event can also be checked and processed by customer plugins. Meaning is to enable customers/partners to define their own communication with their own hardware in order to be able to define their own integration of their own system into GEMOS. 
        /// As long as GEMOS does not process this data, will this data send into the network in that state they got and will be distributed, duplicated, etc. without changes into the described way. 
        /// Is the ISS the only destination, GEMOS will not send it. In that case a current copy of that command will be generated solely for the destination.
        /// </summary>
        public event EventHandler<ACSRawData> ACSRawData;

        /// <summary>
        /// Activates an external Windows process
        /// </summary>
        public event EventHandler<ActivateExternalProcess> ActivateExternalProcess;

        public event EventHandler<ATMRawAnswer> ATMRawAnswer;

        public event EventHandler<ATMRawData> ATMRawData;

        /// <summary>
        /// Raw data to be send to a user defined classes and data structures inside each ATM Straight IN multiplexer channel.  
        /// This ATM command goes INTO GEMOS.
        /// </summary>
        public event EventHandler<ATMTransaction> ATMTransaction;

        /// <summary>
        /// This action is sent when the capacity monitoring threshold is reached while doing an autobackup operation
        /// </summary>
        public event EventHandler<AutoBackupCapacityMonitoringCapacityWarning> AutoBackupCapacityMonitoringCapacityWarning;

        /// <summary>
        /// This action is sent when a file is deleted automatically due to exceeding the max. capacity value while doing an autobackup operation
        /// </summary>
        public event EventHandler<AutoBackupCapacityMonitoringFileAutoDeleted> AutoBackupCapacityMonitoringFileAutoDeleted;

        /// <summary>
        /// This action is sent when the out of disk space threshold is reached while doing an autobackup operation.
        /// </summary>
        public event EventHandler<AutoBackupCapacityMonitoringOutOfDiskSpace> AutoBackupCapacityMonitoringOutOfDiskSpace;

        public event EventHandler<AutoBackupFileDone> AutoBackupFileDone;

        public event EventHandler<AutoBackupFileProgress> AutoBackupFileProgress;

        public event EventHandler<AutoBackupFileStarted> AutoBackupFileStarted;

        public event EventHandler<AutoBackupOperationDone> AutoBackupOperationDone;

        public event EventHandler<AutoBackupOperationStarted> AutoBackupOperationStarted;

        public event EventHandler<AutoBackupScheduleDone> AutoBackupScheduleDone;

        public event EventHandler<AutoBackupScheduleStarted> AutoBackupScheduleStarted;

        /// <summary>
        /// Any autofocus function is deactivated and the user immediately has full control of the focus lens. 
        /// </summary>
        public event EventHandler<AutoFocusOff> AutoFocusOff;

        /// <summary>
        /// Activates the camera autofocus
        /// </summary>
        public event EventHandler<AutoFocusOn> AutoFocusOn;

        /// <summary>
        /// Axle load data - this action is typically used for combined axle and number plate recognition to attach axle load data to the vehicle movement
        /// </summary>
        public event EventHandler<AxleLoad> AxleLoad;

        public event EventHandler<BackupEvent> BackupEvent;

        public event EventHandler<BarcodeData> BarcodeData;

        public event EventHandler<BlockingFilterActivate> BlockingFilterActivate;

        public event EventHandler<BlockingFilterDeactivate> BlockingFilterDeactivate;

        public event EventHandler<CameraAbsolutePosition> CameraAbsolutePosition;

        public event EventHandler<CameraApplyProfile> CameraApplyProfile;

        /// <summary>
        /// Turns on the area zoom process of the capture engine.
        /// </summary>
        public event EventHandler<CameraAreaZoom> CameraAreaZoom;

        public event EventHandler<CameraBacklightCompensationMode> CameraBacklightCompensationMode;

        /// <summary>
        /// Clears the preposition texts of the camera.
        /// </summary>
        public event EventHandler<CameraClearPrePosText> CameraClearPrePosText;

        public event EventHandler<CameraCycleNext> CameraCycleNext;

        public event EventHandler<CameraCyclePause> CameraCyclePause;

        public event EventHandler<CameraCyclePrev> CameraCyclePrev;

        public event EventHandler<CameraCycleResume> CameraCycleResume;

        public event EventHandler<CameraCycleStart> CameraCycleStart;

        public event EventHandler<CameraCycleStop> CameraCycleStop;

        /// <summary>
        /// Switches the camera day/night mode, including automatic switching.
        /// </summary>
        public event EventHandler<CameraDayNightMode> CameraDayNightMode;

        /// <summary>
        /// Switches off the camera light.
        /// </summary>
        public event EventHandler<CameraLightOff> CameraLightOff;

        /// <summary>
        /// Switches on the camera light.
        /// </summary>
        public event EventHandler<CameraLightOn> CameraLightOn;

        /// <summary>
        /// Turns the camera aperture or iris control off.
        /// </summary>
        public event EventHandler<CameraManualIrisOff> CameraManualIrisOff;

        /// <summary>
        /// Turns the camera aperture or iris control on.
        /// </summary>
        public event EventHandler<CameraManualIrisOn> CameraManualIrisOn;

        /// <summary>
        /// Switches the camera off.
        /// </summary>
        public event EventHandler<CameraOff> CameraOff;

        /// <summary>
        /// Switches the camera on.
        /// </summary>
        public event EventHandler<CameraOn> CameraOn;

        /// <summary>
        /// Switches the camera pump off.
        /// </summary>
        public event EventHandler<CameraPumpOff> CameraPumpOff;

        /// <summary>
        /// Switches the camera pump on.
        /// </summary>
        public event EventHandler<CameraPumpOn> CameraPumpOn;

        public event EventHandler<CameraPushAF> CameraPushAF;

        public event EventHandler<CameraRAWOutput> CameraRAWOutput;

        public event EventHandler<CameraSelectCharMode> CameraSelectCharMode;

        /// <summary>
        /// Sets the preposition text of the camera according to the command.
        /// </summary>
        public event EventHandler<CameraSetPrePosText> CameraSetPrePosText;

        public event EventHandler<CameraSpecFuncUOff> CameraSpecFuncUOff;

        public event EventHandler<CameraSpecFuncUOn> CameraSpecFuncUOn;

        /// <summary>
        /// Turns the camera auxiliary function V off.
        /// </summary>
        public event EventHandler<CameraSpecFuncVOff> CameraSpecFuncVOff;

        public event EventHandler<CameraSpecFuncVOn> CameraSpecFuncVOn;

        public event EventHandler<CameraSpecFuncXOff> CameraSpecFuncXOff;

        public event EventHandler<CameraSpecFuncXOn> CameraSpecFuncXOn;

        public event EventHandler<CameraSpecFuncYOff> CameraSpecFuncYOff;

        /// <summary>
        /// Turns the camera functions Y on.
        /// </summary>
        public event EventHandler<CameraSpecFuncYOn> CameraSpecFuncYOn;

        /// <summary>
        /// Stops all camera actions, like autopan, autofocus, tours, cycles etc.
        /// </summary>
        public event EventHandler<CameraStopAll> CameraStopAll;

        /// <summary>
        /// Switches the camera text off.
        /// </summary>
        public event EventHandler<CameraTextOff> CameraTextOff;

        /// <summary>
        /// Switches the camera text on.
        /// </summary>
        public event EventHandler<CameraTextOn> CameraTextOn;

        public event EventHandler<CameraTourNext> CameraTourNext;

        public event EventHandler<CameraTourPause> CameraTourPause;

        public event EventHandler<CameraTourPrev> CameraTourPrev;

        public event EventHandler<CameraTourResume> CameraTourResume;

        /// <summary>
        /// Starts the camera tour (camera database tour).
        /// </summary>
        public event EventHandler<CameraTourStart> CameraTourStart;

        /// <summary>
        /// Stops the camera tour (camera database tour).
        /// </summary>
        public event EventHandler<CameraTourStop> CameraTourStop;

        /// <summary>
        /// Turns the camera version-ID pump off.
        /// </summary>
        public event EventHandler<CameraVersionOff> CameraVersionOff;

        /// <summary>
        /// Starts the camera version controlled tour for the input version.
        /// </summary>
        public event EventHandler<CameraVersionOn> CameraVersionOn;

        public event EventHandler<CameraWashOff> CameraWashOff;

        public event EventHandler<CameraWashOn> CameraWashOn;

        public event EventHandler<CancelExport> CancelExport;

        public event EventHandler<CaseClosed> CaseClosed;

        /// <summary>
        /// Action sent if someone opens a case.
        /// </summary>
        public event EventHandler<CaseOpened> CaseOpened;

        public event EventHandler<ChangeADParameterSet> ChangeADParameterSet;

        public event EventHandler<ChangeCameraProfile> ChangeCameraProfile;

        public event EventHandler<ChangeGTectParameterSet> ChangeGTectParameterSet;

        public event EventHandler<ChangeSVParameterSet> ChangeSVParameterSet;

        public event EventHandler<ChangeVMDParameterSet> ChangeVMDParameterSet;

        /// <summary>
        /// This Action is sent when the state of a Channel was changed to error
        /// </summary>
        public event EventHandler<ChannelError> ChannelError;

        /// <summary>
        /// This Action is sent when the state of a Channel was changed
        /// </summary>
        public event EventHandler<ChannelInfo> ChannelInfo;

        /// <summary>
        /// This Action is sent when the state of an GTect analytics was checked with a live check
        /// </summary>
        public event EventHandler<ChannelLiveCheck> ChannelLiveCheck;

        /// <summary>
        /// This action is sent when the Channel state changed to warning
        /// </summary>
        public event EventHandler<ChannelWarning> ChannelWarning;

        public event EventHandler<CustomAction> CustomAction;

        public event EventHandler<CustomActionEx> CustomActionEx;

        public event EventHandler<DatabaseRecordingInfoRing> DatabaseRecordingInfoRing;

        public event EventHandler<DatabaseRecordingInfoTotal> DatabaseRecordingInfoTotal;

        public event EventHandler<DatabaseStarted> DatabaseStarted;

        /// <summary>
        /// Moves the camera to the default position.
        /// </summary>
        public event EventHandler<DefaultPosCallUp> DefaultPosCallUp;

        /// <summary>
        /// Clears the default position of the camera.
        /// </summary>
        public event EventHandler<DefaultPosClear> DefaultPosClear;

        /// <summary>
        /// Saves the current position as the default position.
        /// </summary>
        public event EventHandler<DefaultPosSave> DefaultPosSave;

        public event EventHandler<DeviceFound> DeviceFound;

        public event EventHandler<DeviceNewFirmware> DeviceNewFirmware;

        public event EventHandler<DevicePluginError> DevicePluginError;

        public event EventHandler<DevicePluginState> DevicePluginState;

        public event EventHandler<DeviceReattached> DeviceReattached;

        public event EventHandler<DeviceRemoved> DeviceRemoved;

        public event EventHandler<DigitalInput> DigitalInput;

        public event EventHandler<E2VCAAlarm> E2VCAAlarm;

        public event EventHandler<E2VCAAlarmFinished> E2VCAAlarmFinished;

        public event EventHandler<E2VCACounterChanged> E2VCACounterChanged;

        public event EventHandler<EventBackupDone> EventBackupDone;

        public event EventHandler<EventBackupFileDone> EventBackupFileDone;

        public event EventHandler<EventBackupFileProgress> EventBackupFileProgress;

        public event EventHandler<EventBackupFileStarted> EventBackupFileStarted;

        public event EventHandler<EventBackupStarted> EventBackupStarted;

        public event EventHandler<EventRecordingChanged> EventRecordingChanged;

        public event EventHandler<EventStarted> EventStarted;

        public event EventHandler<EventStopped> EventStopped;

        public event EventHandler<ExportFinished> ExportFinished;

        public event EventHandler<ExportProgress> ExportProgress;

        /// <summary>
        /// Turns the camera fast speed off.
        /// </summary>
        public event EventHandler<FastSpeedOff> FastSpeedOff;

        /// <summary>
        /// Turns the camera fast speed on.
        /// </summary>
        public event EventHandler<FastSpeedOn> FastSpeedOn;

        public event EventHandler<FillingPumpStatus> FillingPumpStatus;

        /// <summary>
        /// Moves the camera in focus far mode.
        /// </summary>
        public event EventHandler<FocusFar> FocusFar;

        /// <summary>
        /// Moves the camera in focus near mode.
        /// </summary>
        public event EventHandler<FocusNear> FocusNear;

        /// <summary>
        /// Stops any camera focusing.
        /// </summary>
        public event EventHandler<FocusStop> FocusStop;

        public event EventHandler<FRCNotification> FRCNotification;

        public event EventHandler<GamingMachine> GamingMachine;

        public event EventHandler<GEMOSalarm> GEMOSalarm;

        public event EventHandler<GSCSVehicleAccessDenied> GSCSVehicleAccessDenied;

        public event EventHandler<GSCSVehicleAccessExpired> GSCSVehicleAccessExpired;

        public event EventHandler<GSCSVehicleAccessGranted> GSCSVehicleAccessGranted;

        public event EventHandler<GSCSVehicleAccessPending> GSCSVehicleAccessPending;

        public event EventHandler<GTectADAlarm> GTectADAlarm;

        public event EventHandler<GTectADAlarmFinished> GTectADAlarmFinished;

        public event EventHandler<GTectADReport> GTectADReport;

        /// <summary>
        /// This Action is sent if the state of a ObjectLifeChecking was checked with a live check
        /// </summary>
        public event EventHandler<GTectAnalyticsLiveCheck> GTectAnalyticsLiveCheck;

        public event EventHandler<GTectContrastFailed> GTectContrastFailed;

        public event EventHandler<GTectContrastOK> GTectContrastOK;

        public event EventHandler<GTectContrastReport> GTectContrastReport;

        public event EventHandler<GTectDualSensorAlarm> GTectDualSensorAlarm;

        public event EventHandler<GTectDualSensorAlarmFinished> GTectDualSensorAlarmFinished;

        public event EventHandler<GTectSceneValidationAlarm> GTectSceneValidationAlarm;

        public event EventHandler<GTectSceneValidationAlarmFinished> GTectSceneValidationAlarmFinished;

        public event EventHandler<GTectSceneValidationReport> GTectSceneValidationReport;

        public event EventHandler<GTectVMDAlarm> GTectVMDAlarm;

        public event EventHandler<GTectVMDAlarmFinished> GTectVMDAlarmFinished;

        public event EventHandler<GTectVMDInhibitAlarm> GTectVMDInhibitAlarm;

        public event EventHandler<GTectVMDInhibitAlarmFinished> GTectVMDInhibitAlarmFinished;

        public event EventHandler<GTectVMDReport> GTectVMDReport;

        public event EventHandler<GTectVMXAlarm> GTectVMXAlarm;

        public event EventHandler<GTectVMXAlarmFinished> GTectVMXAlarmFinished;

        public event EventHandler<GTectVMXReport> GTectVMXReport;

        public event EventHandler<IASSettingsChanged> IASSettingsChanged;

        public event EventHandler<ImageExportNotification> ImageExportNotification;

        public event EventHandler<ImexCapacityFileAutoDeleted> ImexCapacityFileAutoDeleted;

        public event EventHandler<ImexCapacityOutOfDiskSpace> ImexCapacityOutOfDiskSpace;

        public event EventHandler<ImexCapacityWarning> ImexCapacityWarning;

        public event EventHandler<ImexExportEventImage> ImexExportEventImage;

        public event EventHandler<ImexExportImageFromDB> ImexExportImageFromDB;

        public event EventHandler<ImexExportImageFromLiveStream> ImexExportImageFromLiveStream;

        /// <summary>
        /// Generic info event. Allows e.g. to trigger script actions via the VB7_RaiseActionEvent function.
        /// </summary>
        public event EventHandler<InfoEvent> InfoEvent;

        public event EventHandler<InitializeRemoteExport> InitializeRemoteExport;

        public event EventHandler<InterfaceRawAnswer> InterfaceRawAnswer;

        /// <summary>
        /// Raw input data from a POS terminal to GEMOS (POS=point of sale where e.g. clerks type in prices manually or scan it with handheld barcode readers). 
        /// The format and semantic of this data are customer and vendor dependent HW and SW but usually described by GEMOS POS System administrators or partners. 
        /// This Command goes INTO GEMOS.
        /// </summary>
        public event EventHandler<InterfaceRawData> InterfaceRawData;

        /// <summary>
        /// This Action is sent when the controller resets the main board
        /// </summary>
        public event EventHandler<IOI43ResetMainboard> IOI43ResetMainboard;

        /// <summary>
        /// This Action is sent when the controller gets a temperature value
        /// </summary>
        public event EventHandler<IOI43Temperature> IOI43Temperature;

        /// <summary>
        /// This action is sent when the Watchdog Timer is activated
        /// </summary>
        public event EventHandler<IOI43WDActivate> IOI43WDActivate;

        /// <summary>
        /// This Action is sent when the Watchdog Timer is deactivated
        /// </summary>
        public event EventHandler<IOI43WDDeactivate> IOI43WDDeactivate;

        /// <summary>
        /// This Action is sent when the Watchdog Timer is triggered
        /// </summary>
        public event EventHandler<IOI43WDTrigger> IOI43WDTrigger;

        /// <summary>
        /// This command sends the command to an IP camera via the media ethernet port
        /// </summary>
        public event EventHandler<IPCameraRawCommand> IPCameraRawCommand;

        public event EventHandler<IPCamFailoverNotification> IPCamFailoverNotification;

        public event EventHandler<IPCamFailoverRestore> IPCamFailoverRestore;

        public event EventHandler<IPSwitchOperation> IPSwitchOperation;

        /// <summary>
        /// Closes the camera iris control.
        /// </summary>
        public event EventHandler<IrisClose> IrisClose;

        /// <summary>
        /// Opens the camera iris control.
        /// </summary>
        public event EventHandler<IrisOpen> IrisOpen;

        /// <summary>
        /// Stops any camera iris function.
        /// </summary>
        public event EventHandler<IrisStop> IrisStop;

        /// <summary>
        /// This Action is sent when a key was pressed.
        /// </summary>
        public event EventHandler<KeyPressed> KeyPressed;

        /// <summary>
        /// This Action is sent when a key was released
        /// </summary>
        public event EventHandler<KeyReleased> KeyReleased;

        public event EventHandler<KillAllEvents> KillAllEvents;

        public event EventHandler<KillEvent> KillEvent;

        public event EventHandler<KillEventByID> KillEventByID;

        /// <summary>
        /// Data sent from a Lenel access control system device (e.g. a card reader) to GEMOS. Only activated if GEMOS is configured to react on this data, otherwise it is just transported and forwarded to the network.
        /// </summary>
        public event EventHandler<LenelAccessEvent> LenelAccessEvent;

        /// <summary>
        /// Alarm data input from a device connected to the Lenel access control device to GEMOS. 
        /// Only activated if GEMOS is configured to react on this data, otherwise it is just transported and forwarded to the network.
        /// </summary>
        public event EventHandler<LenelAlarmInput> LenelAlarmInput;

        /// <summary>
        /// This command corresponds to the LenelAlarmInput data and is sent from the Lenel access control device to GEMOS. 
        /// Only activated if GEMOS is configured to react on this data, otherwise it is just transported and forwarded to the network.
        /// </summary>
        public event EventHandler<LenelAlarmInputResponse> LenelAlarmInputResponse;

        /// <summary>
        /// Alarm data from GEMOS to the device connected to the Lenel access control device. This command goes OUT of GEMOS..
        /// </summary>
        public event EventHandler<LenelAlarmOutput> LenelAlarmOutput;

        /// <summary>
        /// This command corresponds to the LenelAlarmInput data and is sent from the Lenel access control device to GEMOS. 
        /// Only activated if GEMOS is configured to react on this data, otherwise it is just transported and forwarded to the network.
        /// </summary>
        public event EventHandler<LenelAlarmOutputResponse> LenelAlarmOutputResponse;

        public event EventHandler<LenelAlarmPanel> LenelAlarmPanel;

        public event EventHandler<LenelAlarmPanelResponse> LenelAlarmPanelResponse;

        public event EventHandler<LenelFireEvent> LenelFireEvent;

        public event EventHandler<LenelGenericEvent> LenelGenericEvent;

        public event EventHandler<LenelIntercomEvent> LenelIntercomEvent;

        public event EventHandler<LenelIntrusionArea> LenelIntrusionArea;

        public event EventHandler<LenelIntrusionAreaResponse> LenelIntrusionAreaResponse;

        public event EventHandler<LenelIntrusionDoor> LenelIntrusionDoor;

        public event EventHandler<LenelIntrusionDoorResponse> LenelIntrusionDoorResponse;

        public event EventHandler<LenelIntrusionZone> LenelIntrusionZone;

        public event EventHandler<LenelIntrusionZoneOutput> LenelIntrusionZoneOutput;

        public event EventHandler<LenelIntrusionZoneOutputResponse> LenelIntrusionZoneOutputResponse;

        public event EventHandler<LenelIntrusionZoneResponse> LenelIntrusionZoneResponse;

        public event EventHandler<LenelOffBoardRelayOutput> LenelOffBoardRelayOutput;

        public event EventHandler<LenelOffBoardRelayOutputResponse> LenelOffBoardRelayOutputResponse;

        public event EventHandler<LenelOnBoardRelayOutput> LenelOnBoardRelayOutput;

        public event EventHandler<LenelOnBoardRelayOutputResponse> LenelOnBoardRelayOutputResponse;

        public event EventHandler<LenelRawData> LenelRawData;

        public event EventHandler<LenelReader> LenelReader;

        public event EventHandler<LenelReaderInput1> LenelReaderInput1;

        public event EventHandler<LenelReaderInput1Response> LenelReaderInput1Response;

        public event EventHandler<LenelReaderInput2> LenelReaderInput2;

        public event EventHandler<LenelReaderInput2Response> LenelReaderInput2Response;

        public event EventHandler<LenelReaderOutput1> LenelReaderOutput1;

        public event EventHandler<LenelReaderOutput1Response> LenelReaderOutput1Response;

        public event EventHandler<LenelReaderOutput2> LenelReaderOutput2;

        public event EventHandler<LenelReaderOutput2Response> LenelReaderOutput2Response;

        public event EventHandler<LenelReaderResponse> LenelReaderResponse;

        public event EventHandler<LenelRefreshNames> LenelRefreshNames;

        public event EventHandler<LenelSecurityEvent> LenelSecurityEvent;

        public event EventHandler<LenelVideoEvent> LenelVideoEvent;

        public event EventHandler<LiveCheck> LiveCheck;

        public event EventHandler<LogBarcodeData> LogBarcodeData;

        /// <summary>
        /// Action for LPS  - DO NOT USE IT. Use LogBarcodeID instead.
        /// </summary>
        public event EventHandler<LogBarcodeDataLPS> LogBarcodeDataLPS;

        public event EventHandler<LogBarcodeID> LogBarcodeID;

        /// <summary>
        /// Action used for passing barcode data to the IP&S system (full automation, not monitoring).
        /// </summary>
        public event EventHandler<LogBarcodeOrderID> LogBarcodeOrderID;

        public event EventHandler<LogNPRRecognition> LogNPRRecognition;

        public event EventHandler<LPSPositionData> LPSPositionData;

        public event EventHandler<LPSQueryPosition> LPSQueryPosition;

        public event EventHandler<MediaChannelSetupInfo> MediaChannelSetupInfo;

        /// <summary>
        /// Move the PTZ Colour dome camera to an absolute position, the camera will adjust the pan-and-tilt head speed depending on the zoom position.
        /// </summary>
        public event EventHandler<MoveToAbsolutePosition> MoveToAbsolutePosition;

        /// <summary>
        /// Dual moves the PTZ Colour dome camera presets by speed, the camera will adjust the pan-and-tilt head speed depending on the zoom position.
        /// </summary>
        public event EventHandler<MoveToBySpeed> MoveToBySpeed;

        /// <summary>
        /// Moves the PTZ Colour dome camera to an absolute position where the absolute is the current position, the camera will adjust the pan-and-tilt head speed depending on the zoom position.
        /// </summary>
        public event EventHandler<MoveToRelativePosition> MoveToRelativePosition;

        public event EventHandler<NPRRawData> NPRRawData;

        /// <summary>
        /// Such action is sent by Axis0559 cameras with build-in number plate recognition.
        /// </summary>
        public event EventHandler<NPRRecognition> NPRRecognition;

        /// <summary>
        /// Activates the camera autopan function.
        /// Topic: Camera control
        /// </summary>
        public event EventHandler<PanAuto> PanAuto;

        /// <summary>
        /// Rotates the camera to the left.
        /// </summary>
        public event EventHandler<PanLeft> PanLeft;

        /// <summary>
        /// Rotates the camera to the right.
        /// </summary>
        public event EventHandler<PanRight> PanRight;

        /// <summary>
        /// Stops any camera panning.
        /// </summary>
        public event EventHandler<PanStop> PanStop;

        /// <summary>
        /// Action generated from a plaza crossing, containing all necessary information about the last car passing the crossing device (gate, barrier, etc.)
        /// </summary>
        public event EventHandler<PlazaTransaction> PlazaTransaction;

        public event EventHandler<POSData> POSData;

        public event EventHandler<POSDataEx> POSDataEx;

        public event EventHandler<POSStatus> POSStatus;

        /// <summary>
        /// Allows to generate a device alarm, typically done by a GEMOS plugin that communicates with its own hardware and that wants to distribute device related information over the GEMOS Network. This action is the device version of the PPSubcellAlarm action. Instead of setting subcell alarms the plugin can set device alarms.
        /// </summary>
        public event EventHandler<PPDeviceAlarm> PPDeviceAlarm;

        /// <summary>
        /// Allows a plugin that handles a device to generate an input action. The name of the input must be defined in the plugin's XML callback interface in the InputActions section. This action is the device version of the PPZoneAlarm action. Instead of setting zones inputs the plugin can set device inputs.
        /// </summary>
        public event EventHandler<PPDeviceInput> PPDeviceInput;

        public event EventHandler<PPDeviceOffline> PPDeviceOffline;

        public event EventHandler<PPDeviceOnline> PPDeviceOnline;

        public event EventHandler<PPInterfaceOffline> PPInterfaceOffline;

        public event EventHandler<PPInterfaceOnline> PPInterfaceOnline;

        public event EventHandler<PPQueryInterface> PPQueryInterface;

        /// <summary>
        ///             Setting the output value of the device, e.g. a relay port.
        /// When GEMOS sends this action to a SKIDATA device or any external device depends on the device itself. The configured device defines its name, its inputs, outputs and alarms actions on which GEMOS can react on. 
        /// GEMOS itself will not send this action automatically based on incoming input actions (GEMOS does not react on input actions that are directed to itself) but customers can programm their own reactions, e.g. triggering the camera in order to capture an image that will be attached to the next SKIDATA action (ticket data).
        /// </summary>
        public event EventHandler<PPSetDeviceOutput> PPSetDeviceOutput;

        /// <summary>
        /// Reports an alarm condition for a subcell
        /// </summary>
        public event EventHandler<PPSubcellAlarm> PPSubcellAlarm;

        /// <summary>
        /// Reports an alarm condition for a zone
        /// </summary>
        public event EventHandler<PPZoneAlarm> PPZoneAlarm;

        /// <summary>
        /// Calls a camera preposition.
        /// </summary>
        public event EventHandler<PrePosCallUp> PrePosCallUp;

        /// <summary>
        /// Removes a camera preposition.
        /// </summary>
        public event EventHandler<PrePosClear> PrePosClear;

        /// <summary>
        /// Saves the current position as a camera preposition.
        /// </summary>
        public event EventHandler<PrePosSave> PrePosSave;

        public event EventHandler<RedundantPowerFailure> RedundantPowerFailure;

        public event EventHandler<RedundantPowerOk> RedundantPowerOk;

        /// <summary>
        /// This Action is sent when the controller resets the main board
        /// </summary>
        public event EventHandler<ResetMainboard> ResetMainboard;

        public event EventHandler<SafebagClose> SafebagClose;

        public event EventHandler<SafebagData> SafebagData;

        public event EventHandler<SafebagOpen> SafebagOpen;

        public event EventHandler<SafebagPassingOfRiskData> SafebagPassingOfRiskData;

        public event EventHandler<SafebagPassingOfRiskStart> SafebagPassingOfRiskStart;

        public event EventHandler<SafebagPassingOfRiskStop> SafebagPassingOfRiskStop;

        public event EventHandler<SceneStoreModification> SceneStoreModification;

        public event EventHandler<SensorAlarmFinished> SensorAlarmFinished;

        public event EventHandler<SensorAudioAlarm> SensorAudioAlarm;

        public event EventHandler<SensorInhibitAlarmFinished> SensorInhibitAlarmFinished;

        public event EventHandler<SensorInhibitVideoAlarm> SensorInhibitVideoAlarm;

        public event EventHandler<SensorVideoAlarm> SensorVideoAlarm;

        /// <summary>
        /// Sets the camera text.
        /// </summary>
        public event EventHandler<SetCameraText> SetCameraText;

        /// <summary>
        /// Sends raw data to a user defined DLL inside a GEMOS video capture server.
        /// </summary>
        public event EventHandler<SetClientVCA> SetClientVCA;

        public event EventHandler<SetClock> SetClock;

        /// <summary>
        /// Usage on target devices specific
        /// </summary>
        public event EventHandler<SetDigitalOutput> SetDigitalOutput;

        public event EventHandler<SetExportMarker> SetExportMarker;

        public event EventHandler<SetLED> SetLED;

        public event EventHandler<SetLEDBlink> SetLEDBlink;

        public event EventHandler<SetSystemTime> SetSystemTime;

        public event EventHandler<SetTestPictureMode> SetTestPictureMode;

        /// <summary>
        /// A sitedata os the system has been changed.
        /// </summary>
        public event EventHandler<SetupChanged> SetupChanged;

        /// <summary>
        /// Send this Action in order to signal an upload tool that an upload action is in progress.
        /// </summary>
        public event EventHandler<SetupUploadProgress> SetupUploadProgress;

        public event EventHandler<SetWatchdog> SetWatchdog;

        public event EventHandler<SkidataControl> SkidataControl;

        public event EventHandler<SkidataDeviceEvent> SkidataDeviceEvent;

        public event EventHandler<SkidataEntry> SkidataEntry;

        public event EventHandler<SkidataExit> SkidataExit;

        public event EventHandler<SkidataTransaction> SkidataTransaction;

        public event EventHandler<SMRPViewerCleared> SMRPViewerCleared;

        public event EventHandler<SMRPViewerConnected> SMRPViewerConnected;

        public event EventHandler<SMTPMailSend> SMTPMailSend;

        public event EventHandler<StartAutoBackup> StartAutoBackup;

        public event EventHandler<StartEvent> StartEvent;

        public event EventHandler<StartRemoteExport> StartRemoteExport;

        public event EventHandler<StartSceneStore> StartSceneStore;

        public event EventHandler<StopAllEvents> StopAllEvents;

        public event EventHandler<StopEvent> StopEvent;

        public event EventHandler<StopEventByID> StopEventByID;

        /// <summary>
        /// Usage on GSCS: 
        /// GSCS UseCase: SYSTEM ERROR
        /// UseCase: GSCS operational System
        /// Whenever a fatal system error emerges, this System Error will be emitted in form of system action. Almost the system will automatically reboot.
        /// </summary>
        public event EventHandler<SystemError> SystemError;

        /// <summary>
        /// UseCase: Level of action "Alert"
        /// Under consideration of the Level of action "Alert" this action is generated. For example gets emitted when identical vehicle ID is recognized.
        /// </summary>
        public event EventHandler<SystemInfo> SystemInfo;

        /// <summary>
        /// A system related configuration value has been changed
        /// </summary>
        public event EventHandler<SystemSettingsChanged> SystemSettingsChanged;

        public event EventHandler<SystemStarted> SystemStarted;

        /// <summary>
        /// Usage on GSCS: 
        /// GSCS UseCase: System error
        /// 1) during shutdown of the servers this action is emitted. 2) This action is emitted when all GCMS`s are online and the system is ready to operate. During this action a system browser (GemosWebSite) is started.
        /// </summary>
        public event EventHandler<SystemTerminating> SystemTerminating;

        /// <summary>
        /// Starts a system timer with the specified boundaries. If there exists already a count down and recurring parameter then the timer will start automatically.
        /// </summary>
        public event EventHandler<SystemTimerStart> SystemTimerStart;

        /// <summary>
        /// Stops any active timer with the specified timer name.
        /// </summary>
        public event EventHandler<SystemTimerStop> SystemTimerStop;

        /// <summary>
        /// Usage on UDMs that supports temperature monitoring such as GV-Net I/O:
        /// Used for temperature monitoring. The data needed for monitoring is configured in the setup tool.
        /// Usage on GSCS: 
        /// GSCS UseCase: Level of acion "warning"
        /// This action is sent when the error egenerated via action "SystemInfo" occurs more than 5 times. 
        /// For example it could be caused when for example the same vehicle id is recognized for 5 times in a row.
        /// </summary>
        public event EventHandler<SystemWarning> SystemWarning;

        /// <summary>
        /// GV-Net I/O values of the temperature sensors. The values are repeatedly fed in with the set transmit interval and saved in the database.
        /// Usage on GSCS: 
        /// GSCS UseCase: Periodically
        /// Within the precleaning area actual temperature values are periodically sent for each defined temperature sensor out of database. Any configured action will be performed.
        /// </summary>
        public event EventHandler<Temperature> Temperature;

        public event EventHandler<TerminalArticleData> TerminalArticleData;

        public event EventHandler<TerminalPaymentData> TerminalPaymentData;

        /// <summary>
        /// Moves the pan-and-tilt-head camera in downward direction.
        /// </summary>
        public event EventHandler<TiltDown> TiltDown;

        /// <summary>
        /// Stops any pan-and-tilt-head movement of a camera.
        /// </summary>
        public event EventHandler<TiltStop> TiltStop;

        /// <summary>
        /// Moves the pan-and-tilt-head camera in upward direction.
        /// </summary>
        public event EventHandler<TiltUp> TiltUp;

        /// <summary>
        /// Command with arbitrary binary data, which will be send to a plugin dll that must get installed in every GEMOS Video Capture Server that shall handle such binary data. WITH command that will only go to one specific VCS. Use Action 1381 (TransferBinaryChannelBuffer)  in order to send binary data without channel ID.
        /// </summary>
        public event EventHandler<TransferBinaryBuffer> TransferBinaryBuffer;

        /// <summary>
        /// Command with arbitrary binary data, which will be send to a plugin dll that must get installed in every GEMOS Video Capture Server that shall handle such binary data. WITHOUT channel ID, that will send data to all VCS that listen to that kind of data. This is the case if all VCS are connected to some external HWs such as dome cameras. With such commands a GEMOS device plugin can handle its own protocol in its own devices without the necessarity to let other programs to know these protocols. Different to other commands a device plugin can thus send and receive data to/from remote devices and handle so the polling itself. Use Action 1380 (TransferBinaryBuffer) in order to send binary data with channel ID. 
        /// Used to send a command to a plugin which was installed inside the target GEMOS Video capture server and triggered via a command mapping.
        /// </summary>
        public event EventHandler<TransferBinaryChannelBuffer> TransferBinaryChannelBuffer;

        /// <summary>
        /// GSCS UseCase: Level of action "Live"
        /// Under consideration of the level of action value "Live" this event will be emitted
        /// </summary>
        public event EventHandler<UserLogin> UserLogin;

        /// <summary>
        /// Send when a login of a user fails
        /// </summary>
        public event EventHandler<UserLoginFailed> UserLoginFailed;

        /// <summary>
        /// Send when a user logged out successfully
        /// </summary>
        public event EventHandler<UserLogout> UserLogout;

        /// <summary>
        /// Confirms the selected alarm. 
        /// This action copies all information of actual selected alarm to the queue entry.
        /// </summary>
        public event EventHandler<VCAlarmQueueConfirm> VCAlarmQueueConfirm;

        /// <summary>
        /// Confirms the selected alarm of the specified viewer instance ID. 
        /// This action copies all information of actual selected alarm to the queue entry.
        /// </summary>
        public event EventHandler<VCAlarmQueueConfirmByInstance> VCAlarmQueueConfirmByInstance;

        /// <summary>
        /// Confirms the selected alarm of the specified alarm type. 
        /// This action copies all information of actual selected alarm to the queue entry.
        /// </summary>
        public event EventHandler<VCAlarmQueueConfirmByType> VCAlarmQueueConfirmByType;

        /// <summary>
        /// Notification that an item was selected in the alarm queue.
        /// </summary>
        public event EventHandler<VCAlarmQueueNotification> VCAlarmQueueNotification;

        /// <summary>
        /// Deletes the selected alarm from the queue.
        /// </summary>
        public event EventHandler<VCAlarmQueueRemove> VCAlarmQueueRemove;

        /// <summary>
        /// Deletes the selected alarm from the queue. 
        /// Removes the alarm of the specified viewer instance ID.
        /// </summary>
        public event EventHandler<VCAlarmQueueRemoveByInstance> VCAlarmQueueRemoveByInstance;

        /// <summary>
        /// Deletes the selected alarm from the queue. 
        /// Removes the alarm of the specified alarm type.
        /// </summary>
        public event EventHandler<VCAlarmQueueRemoveByType> VCAlarmQueueRemoveByType;

        /// <summary>
        /// Selects the topmost alarm from the queue, if there is one. 
        /// Generates ViewerNotification.LC7_NOTIFY_ALARMQUEUE - The ellevia_ called script will be called each time a selection change in the alarm queue happens. 
        /// </summary>
        public event EventHandler<VCAlarmQueueSelect> VCAlarmQueueSelect;

        /// <summary>
        /// Selects the topmost alarm from the queue of the specified viewer instance ID, if there is one. 
        /// Generates ViewerNotification.LC7_NOTIFY_ALARMQUEUE - The ellevia_ called script will be called each time a selection change in the alarm queue happens. 
        /// </summary>
        public event EventHandler<VCAlarmQueueSelectByInstance> VCAlarmQueueSelectByInstance;

        /// <summary>
        /// Selects the topmost alarm from the queue of the specified alarm type, if there is one. 
        /// Generates ViewerNotification.LC7_NOTIFY_ALARMQUEUE - The ellevia_ called script will be called each time a selection change in the alarm queue happens. 
        /// </summary>
        public event EventHandler<VCAlarmQueueSelectByType> VCAlarmQueueSelectByType;

        /// <summary>
        /// Set the motion detection state. 
        /// Sets the videocapture server instance of GEMOS V9 to active respectively inactive meaning sets motion detection on respectively off.
        /// </summary>
        public event EventHandler<VCASetArmed> VCASetArmed;

        public event EventHandler<VCAStatusAnswer> VCAStatusAnswer;

        public event EventHandler<VCAStatusRequest> VCAStatusRequest;

        /// <summary>
        /// Changes the actual scene of the Viewer using the Scene.
        /// </summary>
        public event EventHandler<VCChangeSceneByName> VCChangeSceneByName;

        /// <summary>
        /// Clears the specified viewer scene.
        /// </summary>
        public event EventHandler<VCClearSceneByName> VCClearSceneByName;

        /// <summary>
        /// Enables and disables the full mode which means that the viewer will handle and show any activity that occurs in the GEMOS Video Capture Server instances of V9, no matter how these actions were generated (e.g. via actions or mouse onscreen display) and no matter which camera views are open. 
        /// The Full mode automatically moves all selected channels to the top left corner of the viewer window.
        /// </summary>
        public event EventHandler<VCFullMode> VCFullMode;

        /// <summary>
        /// Notification that an item was selected in a scene
        /// </summary>
        public event EventHandler<VCSceneChanged> VCSceneChanged;

        /// <summary>
        /// Sets the viewer's audio level.
        /// </summary>
        public event EventHandler<VCSetAudioLevel> VCSetAudioLevel;

        public event EventHandler<VCShowViewerText> VCShowViewerText;

        public event EventHandler<VCStretchMode> VCStretchMode;

        /// <summary>
        /// Raw data for being fed in the contrast detection algorithm.
        /// </summary>
        public event EventHandler<VideoContrastDetected> VideoContrastDetected;

        public event EventHandler<VideoContrastFailed> VideoContrastFailed;

        public event EventHandler<VideoSetImageBrightness> VideoSetImageBrightness;

        public event EventHandler<VideoSetImageContrast> VideoSetImageContrast;

        public event EventHandler<VideoSetImageSaturation> VideoSetImageSaturation;

        public event EventHandler<VideoSourceChanged> VideoSourceChanged;

        public event EventHandler<VideoSyncDetected> VideoSyncDetected;

        public event EventHandler<VideoSyncFailed> VideoSyncFailed;

        /// <summary>
        /// Changes a viewer scene.
        /// </summary>
        public event EventHandler<ViewerChangeScene> ViewerChangeScene;

        /// <summary>
        /// This Action is to be called before connecting to Live and Playback
        /// </summary>
        public event EventHandler<ViewerClear> ViewerClear;

        /// <summary>
        /// Notigication generated when a viewer was cleared.
        /// </summary>
        public event EventHandler<ViewerCleared> ViewerCleared;

        /// <summary>
        /// Clears a viewer scene.
        /// </summary>
        public event EventHandler<ViewerClearScene> ViewerClearScene;

        /// <summary>
        /// Clears the text output string of the viewer. Is sent by the ViewerClear() function.
        /// </summary>
        public event EventHandler<ViewerClearTextOutput> ViewerClearTextOutput;

        public event EventHandler<ViewerConnect> ViewerConnect;

        /// <summary>
        /// Notification generated when the viewer was connected.
        /// </summary>
        public event EventHandler<ViewerConnected> ViewerConnected;

        public event EventHandler<ViewerConnectLive> ViewerConnectLive;

        /// <summary>
        /// Exports an image defined by channel and GMT time using a common Windows save file dialog
        /// </summary>
        public event EventHandler<ViewerExportPicture> ViewerExportPicture;

        /// <summary>
        /// This Action is sent after the (selected) channel in the viewer has been set to DATA.
        /// </summary>
        public event EventHandler<ViewerJumpByTime> ViewerJumpByTime;

        public event EventHandler<ViewerMaximize> ViewerMaximize;

        public event EventHandler<ViewerPlayFromTime> ViewerPlayFromTime;

        /// <summary>
        /// Notification generated when the PlayMode of the currently selected viewer is changed or if the viewer receives the information that the data from the TView is left behind.
        /// </summary>
        public event EventHandler<ViewerPlayModeChanged> ViewerPlayModeChanged;

        public event EventHandler<ViewerPrintPicture> ViewerPrintPicture;

        public event EventHandler<ViewerSelect> ViewerSelect;

        public event EventHandler<ViewerSelectionChanged> ViewerSelectionChanged;

        /// <summary>
        /// This Action is sent after the Playback mode has been changed.
        /// </summary>
        public event EventHandler<ViewerSetPlayMode> ViewerSetPlayMode;

        public event EventHandler<ViewerShowAlarmByInstance> ViewerShowAlarmByInstance;

        public event EventHandler<ViewerShowAlarmByKey> ViewerShowAlarmByKey;

        public event EventHandler<ViewerShowAlarmByType> ViewerShowAlarmByType;

        public event EventHandler<ViewerSyncAudioAndVideo> ViewerSyncAudioAndVideo;

        /// <summary>
        /// Text output from GEMOS to the viewer.
        /// </summary>
        public event EventHandler<ViewerTextOutput> ViewerTextOutput;

        /// <summary>
        /// This Action is sent when the watchdog is activated
        /// </summary>
        public event EventHandler<WatchdogActivate> WatchdogActivate;

        /// <summary>
        /// This Action is sent when the watchdog is deactivated
        /// </summary>
        public event EventHandler<WatchdogDeactivate> WatchdogDeactivate;

        /// <summary>
        /// This Action is sent when the watchdog is triggered
        /// </summary>
        public event EventHandler<WatchdogTrigger> WatchdogTrigger;

        /// <summary>
        /// Zooms in the camera.
        /// </summary>
        public event EventHandler<ZoomIn> ZoomIn;

        /// <summary>
        /// Zooms out the camera.
        /// </summary>
        public event EventHandler<ZoomOut> ZoomOut;

        /// <summary>
        /// Stops any camera zoom function.
        /// </summary>
        public event EventHandler<ZoomStop> ZoomStop;

        /// <summary>
        /// Generic action event with all action parameters. This action is generated for all incoming GEMOS actions from the PLCs.
        /// </summary>
        public event EventHandler<ElleviaAction> OnAction;


        public void Dispatch(ElleviaAction Action)
        {
            switch (Action.ActionCode)
            {
				case 1021: // ABCConnect
					if (ABCConnect != null)
					{
						ABCConnect(this, new ABCConnect(Action.Action));
					}
					break;
				case 1022: // ABCDisconnect
					if (ABCDisconnect != null)
					{
						ABCDisconnect(this, new ABCDisconnect(Action.Action));
					}
					break;
				case 1023: // ABCPlayFile
					if (ABCPlayFile != null)
					{
						ABCPlayFile(this, new ABCPlayFile(Action.Action));
					}
					break;
				case 1299: // AbortAllAutoBackups
					if (AbortAllAutoBackups != null)
					{
						AbortAllAutoBackups(this, new AbortAllAutoBackups(Action.Action));
					}
					break;
				case 1298: // AbortAutoBackup
					if (AbortAutoBackup != null)
					{
						AbortAutoBackup(this, new AbortAutoBackup(Action.Action));
					}
					break;
				case 1357: // ACSAccessDenied
					if (ACSAccessDenied != null)
					{
						ACSAccessDenied(this, new ACSAccessDenied(Action.Action));
					}
					break;
				case 1356: // ACSAccessGranted
					if (ACSAccessGranted != null)
					{
						ACSAccessGranted(this, new ACSAccessGranted(Action.Action));
					}
					break;
				case 1355: // ACSRawAnswer
					if (ACSRawAnswer != null)
					{
						ACSRawAnswer(this, new ACSRawAnswer(Action.Action));
					}
					break;
				case 1354: // ACSRawData
					if (ACSRawData != null)
					{
						ACSRawData(this, new ACSRawData(Action.Action));
					}
					break;
				case 1370: // ActivateExternalProcess
					if (ActivateExternalProcess != null)
					{
						ActivateExternalProcess(this, new ActivateExternalProcess(Action.Action));
					}
					break;
				case 1351: // ATMRawAnswer
					if (ATMRawAnswer != null)
					{
						ATMRawAnswer(this, new ATMRawAnswer(Action.Action));
					}
					break;
				case 1350: // ATMRawData
					if (ATMRawData != null)
					{
						ATMRawData(this, new ATMRawData(Action.Action));
					}
					break;
				case 1352: // ATMTransaction
					if (ATMTransaction != null)
					{
						ATMTransaction(this, new ATMTransaction(Action.Action));
					}
					break;
				case 1272: // AutoBackupCapacityMonitoringCapacityWarning
					if (AutoBackupCapacityMonitoringCapacityWarning != null)
					{
						AutoBackupCapacityMonitoringCapacityWarning(this, new AutoBackupCapacityMonitoringCapacityWarning(Action.Action));
					}
					break;
				case 1274: // AutoBackupCapacityMonitoringFileAutoDeleted
					if (AutoBackupCapacityMonitoringFileAutoDeleted != null)
					{
						AutoBackupCapacityMonitoringFileAutoDeleted(this, new AutoBackupCapacityMonitoringFileAutoDeleted(Action.Action));
					}
					break;
				case 1270: // AutoBackupCapacityMonitoringOutOfDiskSpace
					if (AutoBackupCapacityMonitoringOutOfDiskSpace != null)
					{
						AutoBackupCapacityMonitoringOutOfDiskSpace(this, new AutoBackupCapacityMonitoringOutOfDiskSpace(Action.Action));
					}
					break;
				case 1294: // AutoBackupFileDone
					if (AutoBackupFileDone != null)
					{
						AutoBackupFileDone(this, new AutoBackupFileDone(Action.Action));
					}
					break;
				case 1292: // AutoBackupFileProgress
					if (AutoBackupFileProgress != null)
					{
						AutoBackupFileProgress(this, new AutoBackupFileProgress(Action.Action));
					}
					break;
				case 1290: // AutoBackupFileStarted
					if (AutoBackupFileStarted != null)
					{
						AutoBackupFileStarted(this, new AutoBackupFileStarted(Action.Action));
					}
					break;
				case 1288: // AutoBackupOperationDone
					if (AutoBackupOperationDone != null)
					{
						AutoBackupOperationDone(this, new AutoBackupOperationDone(Action.Action));
					}
					break;
				case 1286: // AutoBackupOperationStarted
					if (AutoBackupOperationStarted != null)
					{
						AutoBackupOperationStarted(this, new AutoBackupOperationStarted(Action.Action));
					}
					break;
				case 1284: // AutoBackupScheduleDone
					if (AutoBackupScheduleDone != null)
					{
						AutoBackupScheduleDone(this, new AutoBackupScheduleDone(Action.Action));
					}
					break;
				case 1282: // AutoBackupScheduleStarted
					if (AutoBackupScheduleStarted != null)
					{
						AutoBackupScheduleStarted(this, new AutoBackupScheduleStarted(Action.Action));
					}
					break;
				case 1152: // AutoFocusOff
					if (AutoFocusOff != null)
					{
						AutoFocusOff(this, new AutoFocusOff(Action.Action));
					}
					break;
				case 1151: // AutoFocusOn
					if (AutoFocusOn != null)
					{
						AutoFocusOn(this, new AutoFocusOn(Action.Action));
					}
					break;
				case 2124: // AxleLoad
					if (AxleLoad != null)
					{
						AxleLoad(this, new AxleLoad(Action.Action));
					}
					break;
				case 1281: // BackupEvent
					if (BackupEvent != null)
					{
						BackupEvent(this, new BackupEvent(Action.Action));
					}
					break;
				case 1365: // BarcodeData
					if (BarcodeData != null)
					{
						BarcodeData(this, new BarcodeData(Action.Action));
					}
					break;
				case 1068: // BlockingFilterActivate
					if (BlockingFilterActivate != null)
					{
						BlockingFilterActivate(this, new BlockingFilterActivate(Action.Action));
					}
					break;
				case 1069: // BlockingFilterDeactivate
					if (BlockingFilterDeactivate != null)
					{
						BlockingFilterDeactivate(this, new BlockingFilterDeactivate(Action.Action));
					}
					break;
				case 1163: // CameraAbsolutePosition
					if (CameraAbsolutePosition != null)
					{
						CameraAbsolutePosition(this, new CameraAbsolutePosition(Action.Action));
					}
					break;
				case 1159: // CameraApplyProfile
					if (CameraApplyProfile != null)
					{
						CameraApplyProfile(this, new CameraApplyProfile(Action.Action));
					}
					break;
				case 2120: // CameraAreaZoom
					if (CameraAreaZoom != null)
					{
						CameraAreaZoom(this, new CameraAreaZoom(Action.Action));
					}
					break;
				case 1158: // CameraBacklightCompensationMode
					if (CameraBacklightCompensationMode != null)
					{
						CameraBacklightCompensationMode(this, new CameraBacklightCompensationMode(Action.Action));
					}
					break;
				case 1145: // CameraClearPrePosText
					if (CameraClearPrePosText != null)
					{
						CameraClearPrePosText(this, new CameraClearPrePosText(Action.Action));
					}
					break;
				case 1615: // CameraCycleNext
					if (CameraCycleNext != null)
					{
						CameraCycleNext(this, new CameraCycleNext(Action.Action));
					}
					break;
				case 1612: // CameraCyclePause
					if (CameraCyclePause != null)
					{
						CameraCyclePause(this, new CameraCyclePause(Action.Action));
					}
					break;
				case 1614: // CameraCyclePrev
					if (CameraCyclePrev != null)
					{
						CameraCyclePrev(this, new CameraCyclePrev(Action.Action));
					}
					break;
				case 1613: // CameraCycleResume
					if (CameraCycleResume != null)
					{
						CameraCycleResume(this, new CameraCycleResume(Action.Action));
					}
					break;
				case 1610: // CameraCycleStart
					if (CameraCycleStart != null)
					{
						CameraCycleStart(this, new CameraCycleStart(Action.Action));
					}
					break;
				case 1611: // CameraCycleStop
					if (CameraCycleStop != null)
					{
						CameraCycleStop(this, new CameraCycleStop(Action.Action));
					}
					break;
				case 1157: // CameraDayNightMode
					if (CameraDayNightMode != null)
					{
						CameraDayNightMode(this, new CameraDayNightMode(Action.Action));
					}
					break;
				case 1121: // CameraLightOff
					if (CameraLightOff != null)
					{
						CameraLightOff(this, new CameraLightOff(Action.Action));
					}
					break;
				case 1120: // CameraLightOn
					if (CameraLightOn != null)
					{
						CameraLightOn(this, new CameraLightOn(Action.Action));
					}
					break;
				case 1154: // CameraManualIrisOff
					if (CameraManualIrisOff != null)
					{
						CameraManualIrisOff(this, new CameraManualIrisOff(Action.Action));
					}
					break;
				case 1153: // CameraManualIrisOn
					if (CameraManualIrisOn != null)
					{
						CameraManualIrisOn(this, new CameraManualIrisOn(Action.Action));
					}
					break;
				case 1123: // CameraOff
					if (CameraOff != null)
					{
						CameraOff(this, new CameraOff(Action.Action));
					}
					break;
				case 1122: // CameraOn
					if (CameraOn != null)
					{
						CameraOn(this, new CameraOn(Action.Action));
					}
					break;
				case 1125: // CameraPumpOff
					if (CameraPumpOff != null)
					{
						CameraPumpOff(this, new CameraPumpOff(Action.Action));
					}
					break;
				case 1124: // CameraPumpOn
					if (CameraPumpOn != null)
					{
						CameraPumpOn(this, new CameraPumpOn(Action.Action));
					}
					break;
				case 1164: // CameraPushAF
					if (CameraPushAF != null)
					{
						CameraPushAF(this, new CameraPushAF(Action.Action));
					}
					break;
				case 1147: // CameraRAWOutput
					if (CameraRAWOutput != null)
					{
						CameraRAWOutput(this, new CameraRAWOutput(Action.Action));
					}
					break;
				case 1144: // CameraSelectCharMode
					if (CameraSelectCharMode != null)
					{
						CameraSelectCharMode(this, new CameraSelectCharMode(Action.Action));
					}
					break;
				case 1146: // CameraSetPrePosText
					if (CameraSetPrePosText != null)
					{
						CameraSetPrePosText(this, new CameraSetPrePosText(Action.Action));
					}
					break;
				case 1131: // CameraSpecFuncUOff
					if (CameraSpecFuncUOff != null)
					{
						CameraSpecFuncUOff(this, new CameraSpecFuncUOff(Action.Action));
					}
					break;
				case 1130: // CameraSpecFuncUOn
					if (CameraSpecFuncUOn != null)
					{
						CameraSpecFuncUOn(this, new CameraSpecFuncUOn(Action.Action));
					}
					break;
				case 1133: // CameraSpecFuncVOff
					if (CameraSpecFuncVOff != null)
					{
						CameraSpecFuncVOff(this, new CameraSpecFuncVOff(Action.Action));
					}
					break;
				case 1132: // CameraSpecFuncVOn
					if (CameraSpecFuncVOn != null)
					{
						CameraSpecFuncVOn(this, new CameraSpecFuncVOn(Action.Action));
					}
					break;
				case 1135: // CameraSpecFuncXOff
					if (CameraSpecFuncXOff != null)
					{
						CameraSpecFuncXOff(this, new CameraSpecFuncXOff(Action.Action));
					}
					break;
				case 1134: // CameraSpecFuncXOn
					if (CameraSpecFuncXOn != null)
					{
						CameraSpecFuncXOn(this, new CameraSpecFuncXOn(Action.Action));
					}
					break;
				case 1137: // CameraSpecFuncYOff
					if (CameraSpecFuncYOff != null)
					{
						CameraSpecFuncYOff(this, new CameraSpecFuncYOff(Action.Action));
					}
					break;
				case 1136: // CameraSpecFuncYOn
					if (CameraSpecFuncYOn != null)
					{
						CameraSpecFuncYOn(this, new CameraSpecFuncYOn(Action.Action));
					}
					break;
				case 1138: // CameraStopAll
					if (CameraStopAll != null)
					{
						CameraStopAll(this, new CameraStopAll(Action.Action));
					}
					break;
				case 1156: // CameraTextOff
					if (CameraTextOff != null)
					{
						CameraTextOff(this, new CameraTextOff(Action.Action));
					}
					break;
				case 1155: // CameraTextOn
					if (CameraTextOn != null)
					{
						CameraTextOn(this, new CameraTextOn(Action.Action));
					}
					break;
				case 1605: // CameraTourNext
					if (CameraTourNext != null)
					{
						CameraTourNext(this, new CameraTourNext(Action.Action));
					}
					break;
				case 1602: // CameraTourPause
					if (CameraTourPause != null)
					{
						CameraTourPause(this, new CameraTourPause(Action.Action));
					}
					break;
				case 1604: // CameraTourPrev
					if (CameraTourPrev != null)
					{
						CameraTourPrev(this, new CameraTourPrev(Action.Action));
					}
					break;
				case 1603: // CameraTourResume
					if (CameraTourResume != null)
					{
						CameraTourResume(this, new CameraTourResume(Action.Action));
					}
					break;
				case 1118: // CameraTourStart
					if (CameraTourStart != null)
					{
						CameraTourStart(this, new CameraTourStart(Action.Action));
					}
					break;
				case 1119: // CameraTourStop
					if (CameraTourStop != null)
					{
						CameraTourStop(this, new CameraTourStop(Action.Action));
					}
					break;
				case 1149: // CameraVersionOff
					if (CameraVersionOff != null)
					{
						CameraVersionOff(this, new CameraVersionOff(Action.Action));
					}
					break;
				case 1148: // CameraVersionOn
					if (CameraVersionOn != null)
					{
						CameraVersionOn(this, new CameraVersionOn(Action.Action));
					}
					break;
				case 1129: // CameraWashOff
					if (CameraWashOff != null)
					{
						CameraWashOff(this, new CameraWashOff(Action.Action));
					}
					break;
				case 1128: // CameraWashOn
					if (CameraWashOn != null)
					{
						CameraWashOn(this, new CameraWashOn(Action.Action));
					}
					break;
				case 1456: // CancelExport
					if (CancelExport != null)
					{
						CancelExport(this, new CancelExport(Action.Action));
					}
					break;
				case 1446: // CaseClosed
					if (CaseClosed != null)
					{
						CaseClosed(this, new CaseClosed(Action.Action));
					}
					break;
				case 1445: // CaseOpened
					if (CaseOpened != null)
					{
						CaseOpened(this, new CaseOpened(Action.Action));
					}
					break;
				case 1042: // ChangeADParameterSet
					if (ChangeADParameterSet != null)
					{
						ChangeADParameterSet(this, new ChangeADParameterSet(Action.Action));
					}
					break;
				case 1330: // ChangeCameraProfile
					if (ChangeCameraProfile != null)
					{
						ChangeCameraProfile(this, new ChangeCameraProfile(Action.Action));
					}
					break;
				case 1534: // ChangeGTectParameterSet
					if (ChangeGTectParameterSet != null)
					{
						ChangeGTectParameterSet(this, new ChangeGTectParameterSet(Action.Action));
					}
					break;
				case 1044: // ChangeSVParameterSet
					if (ChangeSVParameterSet != null)
					{
						ChangeSVParameterSet(this, new ChangeSVParameterSet(Action.Action));
					}
					break;
				case 1043: // ChangeVMDParameterSet
					if (ChangeVMDParameterSet != null)
					{
						ChangeVMDParameterSet(this, new ChangeVMDParameterSet(Action.Action));
					}
					break;
				case 1182: // ChannelError
					if (ChannelError != null)
					{
						ChannelError(this, new ChannelError(Action.Action));
					}
					break;
				case 1180: // ChannelInfo
					if (ChannelInfo != null)
					{
						ChannelInfo(this, new ChannelInfo(Action.Action));
					}
					break;
				case 1074: // ChannelLiveCheck
					if (ChannelLiveCheck != null)
					{
						ChannelLiveCheck(this, new ChannelLiveCheck(Action.Action));
					}
					break;
				case 1181: // ChannelWarning
					if (ChannelWarning != null)
					{
						ChannelWarning(this, new ChannelWarning(Action.Action));
					}
					break;
				case 1008: // CustomAction
					if (CustomAction != null)
					{
						CustomAction(this, new CustomAction(Action.Action));
					}
					break;
				case 2114: // CustomActionEx
					if (CustomActionEx != null)
					{
						CustomActionEx(this, new CustomActionEx(Action.Action));
					}
					break;
				case 1263: // DatabaseRecordingInfoRing
					if (DatabaseRecordingInfoRing != null)
					{
						DatabaseRecordingInfoRing(this, new DatabaseRecordingInfoRing(Action.Action));
					}
					break;
				case 1260: // DatabaseRecordingInfoTotal
					if (DatabaseRecordingInfoTotal != null)
					{
						DatabaseRecordingInfoTotal(this, new DatabaseRecordingInfoTotal(Action.Action));
					}
					break;
				case 1009: // DatabaseStarted
					if (DatabaseStarted != null)
					{
						DatabaseStarted(this, new DatabaseStarted(Action.Action));
					}
					break;
				case 1117: // DefaultPosCallUp
					if (DefaultPosCallUp != null)
					{
						DefaultPosCallUp(this, new DefaultPosCallUp(Action.Action));
					}
					break;
				case 1142: // DefaultPosClear
					if (DefaultPosClear != null)
					{
						DefaultPosClear(this, new DefaultPosClear(Action.Action));
					}
					break;
				case 1140: // DefaultPosSave
					if (DefaultPosSave != null)
					{
						DefaultPosSave(this, new DefaultPosSave(Action.Action));
					}
					break;
				case 1010: // DeviceFound
					if (DeviceFound != null)
					{
						DeviceFound(this, new DeviceFound(Action.Action));
					}
					break;
				case 1012: // DeviceNewFirmware
					if (DeviceNewFirmware != null)
					{
						DeviceNewFirmware(this, new DeviceNewFirmware(Action.Action));
					}
					break;
				case 1014: // DevicePluginError
					if (DevicePluginError != null)
					{
						DevicePluginError(this, new DevicePluginError(Action.Action));
					}
					break;
				case 1015: // DevicePluginState
					if (DevicePluginState != null)
					{
						DevicePluginState(this, new DevicePluginState(Action.Action));
					}
					break;
				case 1013: // DeviceReattached
					if (DeviceReattached != null)
					{
						DeviceReattached(this, new DeviceReattached(Action.Action));
					}
					break;
				case 1011: // DeviceRemoved
					if (DeviceRemoved != null)
					{
						DeviceRemoved(this, new DeviceRemoved(Action.Action));
					}
					break;
				case 1030: // DigitalInput
					if (DigitalInput != null)
					{
						DigitalInput(this, new DigitalInput(Action.Action));
					}
					break;
				case 2126: // E2VCAAlarm
					if (E2VCAAlarm != null)
					{
						E2VCAAlarm(this, new E2VCAAlarm(Action.Action));
					}
					break;
				case 2128: // E2VCAAlarmFinished
					if (E2VCAAlarmFinished != null)
					{
						E2VCAAlarmFinished(this, new E2VCAAlarmFinished(Action.Action));
					}
					break;
				case 2129: // E2VCACounterChanged
					if (E2VCACounterChanged != null)
					{
						E2VCACounterChanged(this, new E2VCACounterChanged(Action.Action));
					}
					break;
				case 1312: // EventBackupDone
					if (EventBackupDone != null)
					{
						EventBackupDone(this, new EventBackupDone(Action.Action));
					}
					break;
				case 1318: // EventBackupFileDone
					if (EventBackupFileDone != null)
					{
						EventBackupFileDone(this, new EventBackupFileDone(Action.Action));
					}
					break;
				case 1316: // EventBackupFileProgress
					if (EventBackupFileProgress != null)
					{
						EventBackupFileProgress(this, new EventBackupFileProgress(Action.Action));
					}
					break;
				case 1314: // EventBackupFileStarted
					if (EventBackupFileStarted != null)
					{
						EventBackupFileStarted(this, new EventBackupFileStarted(Action.Action));
					}
					break;
				case 1310: // EventBackupStarted
					if (EventBackupStarted != null)
					{
						EventBackupStarted(this, new EventBackupStarted(Action.Action));
					}
					break;
				case 1061: // EventRecordingChanged
					if (EventRecordingChanged != null)
					{
						EventRecordingChanged(this, new EventRecordingChanged(Action.Action));
					}
					break;
				case 1059: // EventStarted
					if (EventStarted != null)
					{
						EventStarted(this, new EventStarted(Action.Action));
					}
					break;
				case 1060: // EventStopped
					if (EventStopped != null)
					{
						EventStopped(this, new EventStopped(Action.Action));
					}
					break;
				case 1455: // ExportFinished
					if (ExportFinished != null)
					{
						ExportFinished(this, new ExportFinished(Action.Action));
					}
					break;
				case 1454: // ExportProgress
					if (ExportProgress != null)
					{
						ExportProgress(this, new ExportProgress(Action.Action));
					}
					break;
				case 1127: // FastSpeedOff
					if (FastSpeedOff != null)
					{
						FastSpeedOff(this, new FastSpeedOff(Action.Action));
					}
					break;
				case 1126: // FastSpeedOn
					if (FastSpeedOn != null)
					{
						FastSpeedOn(this, new FastSpeedOn(Action.Action));
					}
					break;
				case 1366: // FillingPumpStatus
					if (FillingPumpStatus != null)
					{
						FillingPumpStatus(this, new FillingPumpStatus(Action.Action));
					}
					break;
				case 1111: // FocusFar
					if (FocusFar != null)
					{
						FocusFar(this, new FocusFar(Action.Action));
					}
					break;
				case 1110: // FocusNear
					if (FocusNear != null)
					{
						FocusNear(this, new FocusNear(Action.Action));
					}
					break;
				case 1112: // FocusStop
					if (FocusStop != null)
					{
						FocusStop(this, new FocusStop(Action.Action));
					}
					break;
				case 1019: // FRCNotification
					if (FRCNotification != null)
					{
						FRCNotification(this, new FRCNotification(Action.Action));
					}
					break;
				case 2116: // GamingMachine
					if (GamingMachine != null)
					{
						GamingMachine(this, new GamingMachine(Action.Action));
					}
					break;
				case 1300: // GEMOSalarm
					if (GEMOSalarm != null)
					{
						GEMOSalarm(this, new GEMOSalarm(Action.Action));
					}
					break;
				case 1480: // GSCSVehicleAccessDenied
					if (GSCSVehicleAccessDenied != null)
					{
						GSCSVehicleAccessDenied(this, new GSCSVehicleAccessDenied(Action.Action));
					}
					break;
				case 1484: // GSCSVehicleAccessExpired
					if (GSCSVehicleAccessExpired != null)
					{
						GSCSVehicleAccessExpired(this, new GSCSVehicleAccessExpired(Action.Action));
					}
					break;
				case 1482: // GSCSVehicleAccessGranted
					if (GSCSVehicleAccessGranted != null)
					{
						GSCSVehicleAccessGranted(this, new GSCSVehicleAccessGranted(Action.Action));
					}
					break;
				case 1486: // GSCSVehicleAccessPending
					if (GSCSVehicleAccessPending != null)
					{
						GSCSVehicleAccessPending(this, new GSCSVehicleAccessPending(Action.Action));
					}
					break;
				case 2022: // GTectADAlarm
					if (GTectADAlarm != null)
					{
						GTectADAlarm(this, new GTectADAlarm(Action.Action));
					}
					break;
				case 2024: // GTectADAlarmFinished
					if (GTectADAlarmFinished != null)
					{
						GTectADAlarmFinished(this, new GTectADAlarmFinished(Action.Action));
					}
					break;
				case 2026: // GTectADReport
					if (GTectADReport != null)
					{
						GTectADReport(this, new GTectADReport(Action.Action));
					}
					break;
				case 1532: // GTectAnalyticsLiveCheck
					if (GTectAnalyticsLiveCheck != null)
					{
						GTectAnalyticsLiveCheck(this, new GTectAnalyticsLiveCheck(Action.Action));
					}
					break;
				case 2080: // GTectContrastFailed
					if (GTectContrastFailed != null)
					{
						GTectContrastFailed(this, new GTectContrastFailed(Action.Action));
					}
					break;
				case 2082: // GTectContrastOK
					if (GTectContrastOK != null)
					{
						GTectContrastOK(this, new GTectContrastOK(Action.Action));
					}
					break;
				case 2084: // GTectContrastReport
					if (GTectContrastReport != null)
					{
						GTectContrastReport(this, new GTectContrastReport(Action.Action));
					}
					break;
				case 2060: // GTectDualSensorAlarm
					if (GTectDualSensorAlarm != null)
					{
						GTectDualSensorAlarm(this, new GTectDualSensorAlarm(Action.Action));
					}
					break;
				case 2062: // GTectDualSensorAlarmFinished
					if (GTectDualSensorAlarmFinished != null)
					{
						GTectDualSensorAlarmFinished(this, new GTectDualSensorAlarmFinished(Action.Action));
					}
					break;
				case 2070: // GTectSceneValidationAlarm
					if (GTectSceneValidationAlarm != null)
					{
						GTectSceneValidationAlarm(this, new GTectSceneValidationAlarm(Action.Action));
					}
					break;
				case 2072: // GTectSceneValidationAlarmFinished
					if (GTectSceneValidationAlarmFinished != null)
					{
						GTectSceneValidationAlarmFinished(this, new GTectSceneValidationAlarmFinished(Action.Action));
					}
					break;
				case 2074: // GTectSceneValidationReport
					if (GTectSceneValidationReport != null)
					{
						GTectSceneValidationReport(this, new GTectSceneValidationReport(Action.Action));
					}
					break;
				case 2030: // GTectVMDAlarm
					if (GTectVMDAlarm != null)
					{
						GTectVMDAlarm(this, new GTectVMDAlarm(Action.Action));
					}
					break;
				case 2032: // GTectVMDAlarmFinished
					if (GTectVMDAlarmFinished != null)
					{
						GTectVMDAlarmFinished(this, new GTectVMDAlarmFinished(Action.Action));
					}
					break;
				case 2034: // GTectVMDInhibitAlarm
					if (GTectVMDInhibitAlarm != null)
					{
						GTectVMDInhibitAlarm(this, new GTectVMDInhibitAlarm(Action.Action));
					}
					break;
				case 2036: // GTectVMDInhibitAlarmFinished
					if (GTectVMDInhibitAlarmFinished != null)
					{
						GTectVMDInhibitAlarmFinished(this, new GTectVMDInhibitAlarmFinished(Action.Action));
					}
					break;
				case 2038: // GTectVMDReport
					if (GTectVMDReport != null)
					{
						GTectVMDReport(this, new GTectVMDReport(Action.Action));
					}
					break;
				case 2050: // GTectVMXAlarm
					if (GTectVMXAlarm != null)
					{
						GTectVMXAlarm(this, new GTectVMXAlarm(Action.Action));
					}
					break;
				case 2052: // GTectVMXAlarmFinished
					if (GTectVMXAlarmFinished != null)
					{
						GTectVMXAlarmFinished(this, new GTectVMXAlarmFinished(Action.Action));
					}
					break;
				case 2054: // GTectVMXReport
					if (GTectVMXReport != null)
					{
						GTectVMXReport(this, new GTectVMXReport(Action.Action));
					}
					break;
				case 1049: // IASSettingsChanged
					if (IASSettingsChanged != null)
					{
						IASSettingsChanged(this, new IASSettingsChanged(Action.Action));
					}
					break;
				case 1225: // ImageExportNotification
					if (ImageExportNotification != null)
					{
						ImageExportNotification(this, new ImageExportNotification(Action.Action));
					}
					break;
				case 1554: // ImexCapacityFileAutoDeleted
					if (ImexCapacityFileAutoDeleted != null)
					{
						ImexCapacityFileAutoDeleted(this, new ImexCapacityFileAutoDeleted(Action.Action));
					}
					break;
				case 1552: // ImexCapacityOutOfDiskSpace
					if (ImexCapacityOutOfDiskSpace != null)
					{
						ImexCapacityOutOfDiskSpace(this, new ImexCapacityOutOfDiskSpace(Action.Action));
					}
					break;
				case 1550: // ImexCapacityWarning
					if (ImexCapacityWarning != null)
					{
						ImexCapacityWarning(this, new ImexCapacityWarning(Action.Action));
					}
					break;
				case 1562: // ImexExportEventImage
					if (ImexExportEventImage != null)
					{
						ImexExportEventImage(this, new ImexExportEventImage(Action.Action));
					}
					break;
				case 1560: // ImexExportImageFromDB
					if (ImexExportImageFromDB != null)
					{
						ImexExportImageFromDB(this, new ImexExportImageFromDB(Action.Action));
					}
					break;
				case 1564: // ImexExportImageFromLiveStream
					if (ImexExportImageFromLiveStream != null)
					{
						ImexExportImageFromLiveStream(this, new ImexExportImageFromLiveStream(Action.Action));
					}
					break;
				case 2122: // InfoEvent
					if (InfoEvent != null)
					{
						InfoEvent(this, new InfoEvent(Action.Action));
					}
					break;
				case 1451: // InitializeRemoteExport
					if (InitializeRemoteExport != null)
					{
						InitializeRemoteExport(this, new InitializeRemoteExport(Action.Action));
					}
					break;
				case 1359: // InterfaceRawAnswer
					if (InterfaceRawAnswer != null)
					{
						InterfaceRawAnswer(this, new InterfaceRawAnswer(Action.Action));
					}
					break;
				case 1358: // InterfaceRawData
					if (InterfaceRawData != null)
					{
						InterfaceRawData(this, new InterfaceRawData(Action.Action));
					}
					break;
				case 1423: // IOI43ResetMainboard
					if (IOI43ResetMainboard != null)
					{
						IOI43ResetMainboard(this, new IOI43ResetMainboard(Action.Action));
					}
					break;
				case 1424: // IOI43Temperature
					if (IOI43Temperature != null)
					{
						IOI43Temperature(this, new IOI43Temperature(Action.Action));
					}
					break;
				case 1420: // IOI43WDActivate
					if (IOI43WDActivate != null)
					{
						IOI43WDActivate(this, new IOI43WDActivate(Action.Action));
					}
					break;
				case 1421: // IOI43WDDeactivate
					if (IOI43WDDeactivate != null)
					{
						IOI43WDDeactivate(this, new IOI43WDDeactivate(Action.Action));
					}
					break;
				case 1422: // IOI43WDTrigger
					if (IOI43WDTrigger != null)
					{
						IOI43WDTrigger(this, new IOI43WDTrigger(Action.Action));
					}
					break;
				case 1075: // IPCameraRawCommand
					if (IPCameraRawCommand != null)
					{
						IPCameraRawCommand(this, new IPCameraRawCommand(Action.Action));
					}
					break;
				case 1540: // IPCamFailoverNotification
					if (IPCamFailoverNotification != null)
					{
						IPCamFailoverNotification(this, new IPCamFailoverNotification(Action.Action));
					}
					break;
				case 1541: // IPCamFailoverRestore
					if (IPCamFailoverRestore != null)
					{
						IPCamFailoverRestore(this, new IPCamFailoverRestore(Action.Action));
					}
					break;
				case 1190: // IPSwitchOperation
					if (IPSwitchOperation != null)
					{
						IPSwitchOperation(this, new IPSwitchOperation(Action.Action));
					}
					break;
				case 1114: // IrisClose
					if (IrisClose != null)
					{
						IrisClose(this, new IrisClose(Action.Action));
					}
					break;
				case 1113: // IrisOpen
					if (IrisOpen != null)
					{
						IrisOpen(this, new IrisOpen(Action.Action));
					}
					break;
				case 1115: // IrisStop
					if (IrisStop != null)
					{
						IrisStop(this, new IrisStop(Action.Action));
					}
					break;
				case 1035: // KeyPressed
					if (KeyPressed != null)
					{
						KeyPressed(this, new KeyPressed(Action.Action));
					}
					break;
				case 1036: // KeyReleased
					if (KeyReleased != null)
					{
						KeyReleased(this, new KeyReleased(Action.Action));
					}
					break;
				case 1065: // KillAllEvents
					if (KillAllEvents != null)
					{
						KillAllEvents(this, new KillAllEvents(Action.Action));
					}
					break;
				case 1063: // KillEvent
					if (KillEvent != null)
					{
						KillEvent(this, new KillEvent(Action.Action));
					}
					break;
				case 1064: // KillEventByID
					if (KillEventByID != null)
					{
						KillEventByID(this, new KillEventByID(Action.Action));
					}
					break;
				case 1502: // LenelAccessEvent
					if (LenelAccessEvent != null)
					{
						LenelAccessEvent(this, new LenelAccessEvent(Action.Action));
					}
					break;
				case 2085: // LenelAlarmInput
					if (LenelAlarmInput != null)
					{
						LenelAlarmInput(this, new LenelAlarmInput(Action.Action));
					}
					break;
				case 2086: // LenelAlarmInputResponse
					if (LenelAlarmInputResponse != null)
					{
						LenelAlarmInputResponse(this, new LenelAlarmInputResponse(Action.Action));
					}
					break;
				case 2087: // LenelAlarmOutput
					if (LenelAlarmOutput != null)
					{
						LenelAlarmOutput(this, new LenelAlarmOutput(Action.Action));
					}
					break;
				case 2088: // LenelAlarmOutputResponse
					if (LenelAlarmOutputResponse != null)
					{
						LenelAlarmOutputResponse(this, new LenelAlarmOutputResponse(Action.Action));
					}
					break;
				case 2089: // LenelAlarmPanel
					if (LenelAlarmPanel != null)
					{
						LenelAlarmPanel(this, new LenelAlarmPanel(Action.Action));
					}
					break;
				case 2090: // LenelAlarmPanelResponse
					if (LenelAlarmPanelResponse != null)
					{
						LenelAlarmPanelResponse(this, new LenelAlarmPanelResponse(Action.Action));
					}
					break;
				case 1510: // LenelFireEvent
					if (LenelFireEvent != null)
					{
						LenelFireEvent(this, new LenelFireEvent(Action.Action));
					}
					break;
				case 2123: // LenelGenericEvent
					if (LenelGenericEvent != null)
					{
						LenelGenericEvent(this, new LenelGenericEvent(Action.Action));
					}
					break;
				case 1506: // LenelIntercomEvent
					if (LenelIntercomEvent != null)
					{
						LenelIntercomEvent(this, new LenelIntercomEvent(Action.Action));
					}
					break;
				case 2091: // LenelIntrusionArea
					if (LenelIntrusionArea != null)
					{
						LenelIntrusionArea(this, new LenelIntrusionArea(Action.Action));
					}
					break;
				case 2092: // LenelIntrusionAreaResponse
					if (LenelIntrusionAreaResponse != null)
					{
						LenelIntrusionAreaResponse(this, new LenelIntrusionAreaResponse(Action.Action));
					}
					break;
				case 2093: // LenelIntrusionDoor
					if (LenelIntrusionDoor != null)
					{
						LenelIntrusionDoor(this, new LenelIntrusionDoor(Action.Action));
					}
					break;
				case 2094: // LenelIntrusionDoorResponse
					if (LenelIntrusionDoorResponse != null)
					{
						LenelIntrusionDoorResponse(this, new LenelIntrusionDoorResponse(Action.Action));
					}
					break;
				case 2095: // LenelIntrusionZone
					if (LenelIntrusionZone != null)
					{
						LenelIntrusionZone(this, new LenelIntrusionZone(Action.Action));
					}
					break;
				case 2097: // LenelIntrusionZoneOutput
					if (LenelIntrusionZoneOutput != null)
					{
						LenelIntrusionZoneOutput(this, new LenelIntrusionZoneOutput(Action.Action));
					}
					break;
				case 2098: // LenelIntrusionZoneOutputResponse
					if (LenelIntrusionZoneOutputResponse != null)
					{
						LenelIntrusionZoneOutputResponse(this, new LenelIntrusionZoneOutputResponse(Action.Action));
					}
					break;
				case 2096: // LenelIntrusionZoneResponse
					if (LenelIntrusionZoneResponse != null)
					{
						LenelIntrusionZoneResponse(this, new LenelIntrusionZoneResponse(Action.Action));
					}
					break;
				case 2099: // LenelOffBoardRelayOutput
					if (LenelOffBoardRelayOutput != null)
					{
						LenelOffBoardRelayOutput(this, new LenelOffBoardRelayOutput(Action.Action));
					}
					break;
				case 2100: // LenelOffBoardRelayOutputResponse
					if (LenelOffBoardRelayOutputResponse != null)
					{
						LenelOffBoardRelayOutputResponse(this, new LenelOffBoardRelayOutputResponse(Action.Action));
					}
					break;
				case 2101: // LenelOnBoardRelayOutput
					if (LenelOnBoardRelayOutput != null)
					{
						LenelOnBoardRelayOutput(this, new LenelOnBoardRelayOutput(Action.Action));
					}
					break;
				case 2102: // LenelOnBoardRelayOutputResponse
					if (LenelOnBoardRelayOutputResponse != null)
					{
						LenelOnBoardRelayOutputResponse(this, new LenelOnBoardRelayOutputResponse(Action.Action));
					}
					break;
				case 1512: // LenelRawData
					if (LenelRawData != null)
					{
						LenelRawData(this, new LenelRawData(Action.Action));
					}
					break;
				case 2103: // LenelReader
					if (LenelReader != null)
					{
						LenelReader(this, new LenelReader(Action.Action));
					}
					break;
				case 2109: // LenelReaderInput1
					if (LenelReaderInput1 != null)
					{
						LenelReaderInput1(this, new LenelReaderInput1(Action.Action));
					}
					break;
				case 2110: // LenelReaderInput1Response
					if (LenelReaderInput1Response != null)
					{
						LenelReaderInput1Response(this, new LenelReaderInput1Response(Action.Action));
					}
					break;
				case 2111: // LenelReaderInput2
					if (LenelReaderInput2 != null)
					{
						LenelReaderInput2(this, new LenelReaderInput2(Action.Action));
					}
					break;
				case 2112: // LenelReaderInput2Response
					if (LenelReaderInput2Response != null)
					{
						LenelReaderInput2Response(this, new LenelReaderInput2Response(Action.Action));
					}
					break;
				case 2105: // LenelReaderOutput1
					if (LenelReaderOutput1 != null)
					{
						LenelReaderOutput1(this, new LenelReaderOutput1(Action.Action));
					}
					break;
				case 2106: // LenelReaderOutput1Response
					if (LenelReaderOutput1Response != null)
					{
						LenelReaderOutput1Response(this, new LenelReaderOutput1Response(Action.Action));
					}
					break;
				case 2107: // LenelReaderOutput2
					if (LenelReaderOutput2 != null)
					{
						LenelReaderOutput2(this, new LenelReaderOutput2(Action.Action));
					}
					break;
				case 2108: // LenelReaderOutput2Response
					if (LenelReaderOutput2Response != null)
					{
						LenelReaderOutput2Response(this, new LenelReaderOutput2Response(Action.Action));
					}
					break;
				case 2104: // LenelReaderResponse
					if (LenelReaderResponse != null)
					{
						LenelReaderResponse(this, new LenelReaderResponse(Action.Action));
					}
					break;
				case 1514: // LenelRefreshNames
					if (LenelRefreshNames != null)
					{
						LenelRefreshNames(this, new LenelRefreshNames(Action.Action));
					}
					break;
				case 1500: // LenelSecurityEvent
					if (LenelSecurityEvent != null)
					{
						LenelSecurityEvent(this, new LenelSecurityEvent(Action.Action));
					}
					break;
				case 1508: // LenelVideoEvent
					if (LenelVideoEvent != null)
					{
						LenelVideoEvent(this, new LenelVideoEvent(Action.Action));
					}
					break;
				case 1007: // LiveCheck
					if (LiveCheck != null)
					{
						LiveCheck(this, new LiveCheck(Action.Action));
					}
					break;
				case 1465: // LogBarcodeData
					if (LogBarcodeData != null)
					{
						LogBarcodeData(this, new LogBarcodeData(Action.Action));
					}
					break;
				case 1467: // LogBarcodeDataLPS
					if (LogBarcodeDataLPS != null)
					{
						LogBarcodeDataLPS(this, new LogBarcodeDataLPS(Action.Action));
					}
					break;
				case 1471: // LogBarcodeID
					if (LogBarcodeID != null)
					{
						LogBarcodeID(this, new LogBarcodeID(Action.Action));
					}
					break;
				case 2113: // LogBarcodeOrderID
					if (LogBarcodeOrderID != null)
					{
						LogBarcodeOrderID(this, new LogBarcodeOrderID(Action.Action));
					}
					break;
				case 1469: // LogNPRRecognition
					if (LogNPRRecognition != null)
					{
						LogNPRRecognition(this, new LogNPRRecognition(Action.Action));
					}
					break;
				case 1460: // LPSPositionData
					if (LPSPositionData != null)
					{
						LPSPositionData(this, new LPSPositionData(Action.Action));
					}
					break;
				case 1463: // LPSQueryPosition
					if (LPSQueryPosition != null)
					{
						LPSQueryPosition(this, new LPSQueryPosition(Action.Action));
					}
					break;
				case 1395: // MediaChannelSetupInfo
					if (MediaChannelSetupInfo != null)
					{
						MediaChannelSetupInfo(this, new MediaChannelSetupInfo(Action.Action));
					}
					break;
				case 1160: // MoveToAbsolutePosition
					if (MoveToAbsolutePosition != null)
					{
						MoveToAbsolutePosition(this, new MoveToAbsolutePosition(Action.Action));
					}
					break;
				case 1162: // MoveToBySpeed
					if (MoveToBySpeed != null)
					{
						MoveToBySpeed(this, new MoveToBySpeed(Action.Action));
					}
					break;
				case 1161: // MoveToRelativePosition
					if (MoveToRelativePosition != null)
					{
						MoveToRelativePosition(this, new MoveToRelativePosition(Action.Action));
					}
					break;
				case 1371: // NPRRawData
					if (NPRRawData != null)
					{
						NPRRawData(this, new NPRRawData(Action.Action));
					}
					break;
				case 1375: // NPRRecognition
					if (NPRRecognition != null)
					{
						NPRRecognition(this, new NPRRecognition(Action.Action));
					}
					break;
				case 1150: // PanAuto
					if (PanAuto != null)
					{
						PanAuto(this, new PanAuto(Action.Action));
					}
					break;
				case 1102: // PanLeft
					if (PanLeft != null)
					{
						PanLeft(this, new PanLeft(Action.Action));
					}
					break;
				case 1101: // PanRight
					if (PanRight != null)
					{
						PanRight(this, new PanRight(Action.Action));
					}
					break;
				case 1103: // PanStop
					if (PanStop != null)
					{
						PanStop(this, new PanStop(Action.Action));
					}
					break;
				case 2130: // PlazaTransaction
					if (PlazaTransaction != null)
					{
						PlazaTransaction(this, new PlazaTransaction(Action.Action));
					}
					break;
				case 1361: // POSData
					if (POSData != null)
					{
						POSData(this, new POSData(Action.Action));
					}
					break;
				case 2117: // POSDataEx
					if (POSDataEx != null)
					{
						POSDataEx(this, new POSDataEx(Action.Action));
					}
					break;
				case 1360: // POSStatus
					if (POSStatus != null)
					{
						POSStatus(this, new POSStatus(Action.Action));
					}
					break;
				case 1581: // PPDeviceAlarm
					if (PPDeviceAlarm != null)
					{
						PPDeviceAlarm(this, new PPDeviceAlarm(Action.Action));
					}
					break;
				case 1583: // PPDeviceInput
					if (PPDeviceInput != null)
					{
						PPDeviceInput(this, new PPDeviceInput(Action.Action));
					}
					break;
				case 1589: // PPDeviceOffline
					if (PPDeviceOffline != null)
					{
						PPDeviceOffline(this, new PPDeviceOffline(Action.Action));
					}
					break;
				case 1588: // PPDeviceOnline
					if (PPDeviceOnline != null)
					{
						PPDeviceOnline(this, new PPDeviceOnline(Action.Action));
					}
					break;
				case 1587: // PPInterfaceOffline
					if (PPInterfaceOffline != null)
					{
						PPInterfaceOffline(this, new PPInterfaceOffline(Action.Action));
					}
					break;
				case 1586: // PPInterfaceOnline
					if (PPInterfaceOnline != null)
					{
						PPInterfaceOnline(this, new PPInterfaceOnline(Action.Action));
					}
					break;
				case 1585: // PPQueryInterface
					if (PPQueryInterface != null)
					{
						PPQueryInterface(this, new PPQueryInterface(Action.Action));
					}
					break;
				case 1584: // PPSetDeviceOutput
					if (PPSetDeviceOutput != null)
					{
						PPSetDeviceOutput(this, new PPSetDeviceOutput(Action.Action));
					}
					break;
				case 1580: // PPSubcellAlarm
					if (PPSubcellAlarm != null)
					{
						PPSubcellAlarm(this, new PPSubcellAlarm(Action.Action));
					}
					break;
				case 1582: // PPZoneAlarm
					if (PPZoneAlarm != null)
					{
						PPZoneAlarm(this, new PPZoneAlarm(Action.Action));
					}
					break;
				case 1116: // PrePosCallUp
					if (PrePosCallUp != null)
					{
						PrePosCallUp(this, new PrePosCallUp(Action.Action));
					}
					break;
				case 1141: // PrePosClear
					if (PrePosClear != null)
					{
						PrePosClear(this, new PrePosClear(Action.Action));
					}
					break;
				case 1139: // PrePosSave
					if (PrePosSave != null)
					{
						PrePosSave(this, new PrePosSave(Action.Action));
					}
					break;
				case 1037: // RedundantPowerFailure
					if (RedundantPowerFailure != null)
					{
						RedundantPowerFailure(this, new RedundantPowerFailure(Action.Action));
					}
					break;
				case 1038: // RedundantPowerOk
					if (RedundantPowerOk != null)
					{
						RedundantPowerOk(this, new RedundantPowerOk(Action.Action));
					}
					break;
				case 1444: // ResetMainboard
					if (ResetMainboard != null)
					{
						ResetMainboard(this, new ResetMainboard(Action.Action));
					}
					break;
				case 1405: // SafebagClose
					if (SafebagClose != null)
					{
						SafebagClose(this, new SafebagClose(Action.Action));
					}
					break;
				case 1402: // SafebagData
					if (SafebagData != null)
					{
						SafebagData(this, new SafebagData(Action.Action));
					}
					break;
				case 1400: // SafebagOpen
					if (SafebagOpen != null)
					{
						SafebagOpen(this, new SafebagOpen(Action.Action));
					}
					break;
				case 1410: // SafebagPassingOfRiskData
					if (SafebagPassingOfRiskData != null)
					{
						SafebagPassingOfRiskData(this, new SafebagPassingOfRiskData(Action.Action));
					}
					break;
				case 1407: // SafebagPassingOfRiskStart
					if (SafebagPassingOfRiskStart != null)
					{
						SafebagPassingOfRiskStart(this, new SafebagPassingOfRiskStart(Action.Action));
					}
					break;
				case 1413: // SafebagPassingOfRiskStop
					if (SafebagPassingOfRiskStop != null)
					{
						SafebagPassingOfRiskStop(this, new SafebagPassingOfRiskStop(Action.Action));
					}
					break;
				case 1243: // SceneStoreModification
					if (SceneStoreModification != null)
					{
						SceneStoreModification(this, new SceneStoreModification(Action.Action));
					}
					break;
				case 1084: // SensorAlarmFinished
					if (SensorAlarmFinished != null)
					{
						SensorAlarmFinished(this, new SensorAlarmFinished(Action.Action));
					}
					break;
				case 1020: // SensorAudioAlarm
					if (SensorAudioAlarm != null)
					{
						SensorAudioAlarm(this, new SensorAudioAlarm(Action.Action));
					}
					break;
				case 1085: // SensorInhibitAlarmFinished
					if (SensorInhibitAlarmFinished != null)
					{
						SensorInhibitAlarmFinished(this, new SensorInhibitAlarmFinished(Action.Action));
					}
					break;
				case 1081: // SensorInhibitVideoAlarm
					if (SensorInhibitVideoAlarm != null)
					{
						SensorInhibitVideoAlarm(this, new SensorInhibitVideoAlarm(Action.Action));
					}
					break;
				case 1080: // SensorVideoAlarm
					if (SensorVideoAlarm != null)
					{
						SensorVideoAlarm(this, new SensorVideoAlarm(Action.Action));
					}
					break;
				case 1143: // SetCameraText
					if (SetCameraText != null)
					{
						SetCameraText(this, new SetCameraText(Action.Action));
					}
					break;
				case 1536: // SetClientVCA
					if (SetClientVCA != null)
					{
						SetClientVCA(this, new SetClientVCA(Action.Action));
					}
					break;
				case 1025: // SetClock
					if (SetClock != null)
					{
						SetClock(this, new SetClock(Action.Action));
					}
					break;
				case 1031: // SetDigitalOutput
					if (SetDigitalOutput != null)
					{
						SetDigitalOutput(this, new SetDigitalOutput(Action.Action));
					}
					break;
				case 1450: // SetExportMarker
					if (SetExportMarker != null)
					{
						SetExportMarker(this, new SetExportMarker(Action.Action));
					}
					break;
				case 1032: // SetLED
					if (SetLED != null)
					{
						SetLED(this, new SetLED(Action.Action));
					}
					break;
				case 1033: // SetLEDBlink
					if (SetLEDBlink != null)
					{
						SetLEDBlink(this, new SetLEDBlink(Action.Action));
					}
					break;
				case 1385: // SetSystemTime
					if (SetSystemTime != null)
					{
						SetSystemTime(this, new SetSystemTime(Action.Action));
					}
					break;
				case 1072: // SetTestPictureMode
					if (SetTestPictureMode != null)
					{
						SetTestPictureMode(this, new SetTestPictureMode(Action.Action));
					}
					break;
				case 1017: // SetupChanged
					if (SetupChanged != null)
					{
						SetupChanged(this, new SetupChanged(Action.Action));
					}
					break;
				case 1016: // SetupUploadProgress
					if (SetupUploadProgress != null)
					{
						SetupUploadProgress(this, new SetupUploadProgress(Action.Action));
					}
					break;
				case 1053: // SetWatchdog
					if (SetWatchdog != null)
					{
						SetWatchdog(this, new SetWatchdog(Action.Action));
					}
					break;
				case 1430: // SkidataControl
					if (SkidataControl != null)
					{
						SkidataControl(this, new SkidataControl(Action.Action));
					}
					break;
				case 1434: // SkidataDeviceEvent
					if (SkidataDeviceEvent != null)
					{
						SkidataDeviceEvent(this, new SkidataDeviceEvent(Action.Action));
					}
					break;
				case 1431: // SkidataEntry
					if (SkidataEntry != null)
					{
						SkidataEntry(this, new SkidataEntry(Action.Action));
					}
					break;
				case 1432: // SkidataExit
					if (SkidataExit != null)
					{
						SkidataExit(this, new SkidataExit(Action.Action));
					}
					break;
				case 1433: // SkidataTransaction
					if (SkidataTransaction != null)
					{
						SkidataTransaction(this, new SkidataTransaction(Action.Action));
					}
					break;
				case 1341: // SMRPViewerCleared
					if (SMRPViewerCleared != null)
					{
						SMRPViewerCleared(this, new SMRPViewerCleared(Action.Action));
					}
					break;
				case 1340: // SMRPViewerConnected
					if (SMRPViewerConnected != null)
					{
						SMRPViewerConnected(this, new SMRPViewerConnected(Action.Action));
					}
					break;
				case 1303: // SMTPMailSend
					if (SMTPMailSend != null)
					{
						SMTPMailSend(this, new SMTPMailSend(Action.Action));
					}
					break;
				case 1280: // StartAutoBackup
					if (StartAutoBackup != null)
					{
						StartAutoBackup(this, new StartAutoBackup(Action.Action));
					}
					break;
				case 1054: // StartEvent
					if (StartEvent != null)
					{
						StartEvent(this, new StartEvent(Action.Action));
					}
					break;
				case 1452: // StartRemoteExport
					if (StartRemoteExport != null)
					{
						StartRemoteExport(this, new StartRemoteExport(Action.Action));
					}
					break;
				case 1457: // StartSceneStore
					if (StartSceneStore != null)
					{
						StartSceneStore(this, new StartSceneStore(Action.Action));
					}
					break;
				case 1062: // StopAllEvents
					if (StopAllEvents != null)
					{
						StopAllEvents(this, new StopAllEvents(Action.Action));
					}
					break;
				case 1055: // StopEvent
					if (StopEvent != null)
					{
						StopEvent(this, new StopEvent(Action.Action));
					}
					break;
				case 1056: // StopEventByID
					if (StopEventByID != null)
					{
						StopEventByID(this, new StopEventByID(Action.Action));
					}
					break;
				case 1052: // SystemError
					if (SystemError != null)
					{
						SystemError(this, new SystemError(Action.Action));
					}
					break;
				case 1050: // SystemInfo
					if (SystemInfo != null)
					{
						SystemInfo(this, new SystemInfo(Action.Action));
					}
					break;
				case 1006: // SystemSettingsChanged
					if (SystemSettingsChanged != null)
					{
						SystemSettingsChanged(this, new SystemSettingsChanged(Action.Action));
					}
					break;
				case 1001: // SystemStarted
					if (SystemStarted != null)
					{
						SystemStarted(this, new SystemStarted(Action.Action));
					}
					break;
				case 1002: // SystemTerminating
					if (SystemTerminating != null)
					{
						SystemTerminating(this, new SystemTerminating(Action.Action));
					}
					break;
				case 1620: // SystemTimerStart
					if (SystemTimerStart != null)
					{
						SystemTimerStart(this, new SystemTimerStart(Action.Action));
					}
					break;
				case 1621: // SystemTimerStop
					if (SystemTimerStop != null)
					{
						SystemTimerStop(this, new SystemTimerStop(Action.Action));
					}
					break;
				case 1051: // SystemWarning
					if (SystemWarning != null)
					{
						SystemWarning(this, new SystemWarning(Action.Action));
					}
					break;
				case 1443: // Temperature
					if (Temperature != null)
					{
						Temperature(this, new Temperature(Action.Action));
					}
					break;
				case 1363: // TerminalArticleData
					if (TerminalArticleData != null)
					{
						TerminalArticleData(this, new TerminalArticleData(Action.Action));
					}
					break;
				case 1364: // TerminalPaymentData
					if (TerminalPaymentData != null)
					{
						TerminalPaymentData(this, new TerminalPaymentData(Action.Action));
					}
					break;
				case 1105: // TiltDown
					if (TiltDown != null)
					{
						TiltDown(this, new TiltDown(Action.Action));
					}
					break;
				case 1106: // TiltStop
					if (TiltStop != null)
					{
						TiltStop(this, new TiltStop(Action.Action));
					}
					break;
				case 1104: // TiltUp
					if (TiltUp != null)
					{
						TiltUp(this, new TiltUp(Action.Action));
					}
					break;
				case 1380: // TransferBinaryBuffer
					if (TransferBinaryBuffer != null)
					{
						TransferBinaryBuffer(this, new TransferBinaryBuffer(Action.Action));
					}
					break;
				case 1381: // TransferBinaryChannelBuffer
					if (TransferBinaryChannelBuffer != null)
					{
						TransferBinaryChannelBuffer(this, new TransferBinaryChannelBuffer(Action.Action));
					}
					break;
				case 1003: // UserLogin
					if (UserLogin != null)
					{
						UserLogin(this, new UserLogin(Action.Action));
					}
					break;
				case 1004: // UserLoginFailed
					if (UserLoginFailed != null)
					{
						UserLoginFailed(this, new UserLoginFailed(Action.Action));
					}
					break;
				case 1005: // UserLogout
					if (UserLogout != null)
					{
						UserLogout(this, new UserLogout(Action.Action));
					}
					break;
				case 1252: // VCAlarmQueueConfirm
					if (VCAlarmQueueConfirm != null)
					{
						VCAlarmQueueConfirm(this, new VCAlarmQueueConfirm(Action.Action));
					}
					break;
				case 1257: // VCAlarmQueueConfirmByInstance
					if (VCAlarmQueueConfirmByInstance != null)
					{
						VCAlarmQueueConfirmByInstance(this, new VCAlarmQueueConfirmByInstance(Action.Action));
					}
					break;
				case 1253: // VCAlarmQueueConfirmByType
					if (VCAlarmQueueConfirmByType != null)
					{
						VCAlarmQueueConfirmByType(this, new VCAlarmQueueConfirmByType(Action.Action));
					}
					break;
				case 1259: // VCAlarmQueueNotification
					if (VCAlarmQueueNotification != null)
					{
						VCAlarmQueueNotification(this, new VCAlarmQueueNotification(Action.Action));
					}
					break;
				case 1254: // VCAlarmQueueRemove
					if (VCAlarmQueueRemove != null)
					{
						VCAlarmQueueRemove(this, new VCAlarmQueueRemove(Action.Action));
					}
					break;
				case 1258: // VCAlarmQueueRemoveByInstance
					if (VCAlarmQueueRemoveByInstance != null)
					{
						VCAlarmQueueRemoveByInstance(this, new VCAlarmQueueRemoveByInstance(Action.Action));
					}
					break;
				case 1255: // VCAlarmQueueRemoveByType
					if (VCAlarmQueueRemoveByType != null)
					{
						VCAlarmQueueRemoveByType(this, new VCAlarmQueueRemoveByType(Action.Action));
					}
					break;
				case 1250: // VCAlarmQueueSelect
					if (VCAlarmQueueSelect != null)
					{
						VCAlarmQueueSelect(this, new VCAlarmQueueSelect(Action.Action));
					}
					break;
				case 1256: // VCAlarmQueueSelectByInstance
					if (VCAlarmQueueSelectByInstance != null)
					{
						VCAlarmQueueSelectByInstance(this, new VCAlarmQueueSelectByInstance(Action.Action));
					}
					break;
				case 1251: // VCAlarmQueueSelectByType
					if (VCAlarmQueueSelectByType != null)
					{
						VCAlarmQueueSelectByType(this, new VCAlarmQueueSelectByType(Action.Action));
					}
					break;
				case 1537: // VCASetArmed
					if (VCASetArmed != null)
					{
						VCASetArmed(this, new VCASetArmed(Action.Action));
					}
					break;
				case 1539: // VCAStatusAnswer
					if (VCAStatusAnswer != null)
					{
						VCAStatusAnswer(this, new VCAStatusAnswer(Action.Action));
					}
					break;
				case 1538: // VCAStatusRequest
					if (VCAStatusRequest != null)
					{
						VCAStatusRequest(this, new VCAStatusRequest(Action.Action));
					}
					break;
				case 1207: // VCChangeSceneByName
					if (VCChangeSceneByName != null)
					{
						VCChangeSceneByName(this, new VCChangeSceneByName(Action.Action));
					}
					break;
				case 1209: // VCClearSceneByName
					if (VCClearSceneByName != null)
					{
						VCClearSceneByName(this, new VCClearSceneByName(Action.Action));
					}
					break;
				case 1232: // VCFullMode
					if (VCFullMode != null)
					{
						VCFullMode(this, new VCFullMode(Action.Action));
					}
					break;
				case 1213: // VCSceneChanged
					if (VCSceneChanged != null)
					{
						VCSceneChanged(this, new VCSceneChanged(Action.Action));
					}
					break;
				case 1221: // VCSetAudioLevel
					if (VCSetAudioLevel != null)
					{
						VCSetAudioLevel(this, new VCSetAudioLevel(Action.Action));
					}
					break;
				case 1231: // VCShowViewerText
					if (VCShowViewerText != null)
					{
						VCShowViewerText(this, new VCShowViewerText(Action.Action));
					}
					break;
				case 1233: // VCStretchMode
					if (VCStretchMode != null)
					{
						VCStretchMode(this, new VCStretchMode(Action.Action));
					}
					break;
				case 1046: // VideoContrastDetected
					if (VideoContrastDetected != null)
					{
						VideoContrastDetected(this, new VideoContrastDetected(Action.Action));
					}
					break;
				case 1047: // VideoContrastFailed
					if (VideoContrastFailed != null)
					{
						VideoContrastFailed(this, new VideoContrastFailed(Action.Action));
					}
					break;
				case 1391: // VideoSetImageBrightness
					if (VideoSetImageBrightness != null)
					{
						VideoSetImageBrightness(this, new VideoSetImageBrightness(Action.Action));
					}
					break;
				case 1390: // VideoSetImageContrast
					if (VideoSetImageContrast != null)
					{
						VideoSetImageContrast(this, new VideoSetImageContrast(Action.Action));
					}
					break;
				case 1392: // VideoSetImageSaturation
					if (VideoSetImageSaturation != null)
					{
						VideoSetImageSaturation(this, new VideoSetImageSaturation(Action.Action));
					}
					break;
				case 1045: // VideoSourceChanged
					if (VideoSourceChanged != null)
					{
						VideoSourceChanged(this, new VideoSourceChanged(Action.Action));
					}
					break;
				case 1040: // VideoSyncDetected
					if (VideoSyncDetected != null)
					{
						VideoSyncDetected(this, new VideoSyncDetected(Action.Action));
					}
					break;
				case 1041: // VideoSyncFailed
					if (VideoSyncFailed != null)
					{
						VideoSyncFailed(this, new VideoSyncFailed(Action.Action));
					}
					break;
				case 1206: // ViewerChangeScene
					if (ViewerChangeScene != null)
					{
						ViewerChangeScene(this, new ViewerChangeScene(Action.Action));
					}
					break;
				case 1202: // ViewerClear
					if (ViewerClear != null)
					{
						ViewerClear(this, new ViewerClear(Action.Action));
					}
					break;
				case 1204: // ViewerCleared
					if (ViewerCleared != null)
					{
						ViewerCleared(this, new ViewerCleared(Action.Action));
					}
					break;
				case 1208: // ViewerClearScene
					if (ViewerClearScene != null)
					{
						ViewerClearScene(this, new ViewerClearScene(Action.Action));
					}
					break;
				case 1241: // ViewerClearTextOutput
					if (ViewerClearTextOutput != null)
					{
						ViewerClearTextOutput(this, new ViewerClearTextOutput(Action.Action));
					}
					break;
				case 1201: // ViewerConnect
					if (ViewerConnect != null)
					{
						ViewerConnect(this, new ViewerConnect(Action.Action));
					}
					break;
				case 1203: // ViewerConnected
					if (ViewerConnected != null)
					{
						ViewerConnected(this, new ViewerConnected(Action.Action));
					}
					break;
				case 1200: // ViewerConnectLive
					if (ViewerConnectLive != null)
					{
						ViewerConnectLive(this, new ViewerConnectLive(Action.Action));
					}
					break;
				case 1223: // ViewerExportPicture
					if (ViewerExportPicture != null)
					{
						ViewerExportPicture(this, new ViewerExportPicture(Action.Action));
					}
					break;
				case 1215: // ViewerJumpByTime
					if (ViewerJumpByTime != null)
					{
						ViewerJumpByTime(this, new ViewerJumpByTime(Action.Action));
					}
					break;
				case 1222: // ViewerMaximize
					if (ViewerMaximize != null)
					{
						ViewerMaximize(this, new ViewerMaximize(Action.Action));
					}
					break;
				case 1216: // ViewerPlayFromTime
					if (ViewerPlayFromTime != null)
					{
						ViewerPlayFromTime(this, new ViewerPlayFromTime(Action.Action));
					}
					break;
				case 1205: // ViewerPlayModeChanged
					if (ViewerPlayModeChanged != null)
					{
						ViewerPlayModeChanged(this, new ViewerPlayModeChanged(Action.Action));
					}
					break;
				case 1224: // ViewerPrintPicture
					if (ViewerPrintPicture != null)
					{
						ViewerPrintPicture(this, new ViewerPrintPicture(Action.Action));
					}
					break;
				case 1230: // ViewerSelect
					if (ViewerSelect != null)
					{
						ViewerSelect(this, new ViewerSelect(Action.Action));
					}
					break;
				case 1242: // ViewerSelectionChanged
					if (ViewerSelectionChanged != null)
					{
						ViewerSelectionChanged(this, new ViewerSelectionChanged(Action.Action));
					}
					break;
				case 1217: // ViewerSetPlayMode
					if (ViewerSetPlayMode != null)
					{
						ViewerSetPlayMode(this, new ViewerSetPlayMode(Action.Action));
					}
					break;
				case 1210: // ViewerShowAlarmByInstance
					if (ViewerShowAlarmByInstance != null)
					{
						ViewerShowAlarmByInstance(this, new ViewerShowAlarmByInstance(Action.Action));
					}
					break;
				case 1211: // ViewerShowAlarmByKey
					if (ViewerShowAlarmByKey != null)
					{
						ViewerShowAlarmByKey(this, new ViewerShowAlarmByKey(Action.Action));
					}
					break;
				case 1212: // ViewerShowAlarmByType
					if (ViewerShowAlarmByType != null)
					{
						ViewerShowAlarmByType(this, new ViewerShowAlarmByType(Action.Action));
					}
					break;
				case 1220: // ViewerSyncAudioAndVideo
					if (ViewerSyncAudioAndVideo != null)
					{
						ViewerSyncAudioAndVideo(this, new ViewerSyncAudioAndVideo(Action.Action));
					}
					break;
				case 1240: // ViewerTextOutput
					if (ViewerTextOutput != null)
					{
						ViewerTextOutput(this, new ViewerTextOutput(Action.Action));
					}
					break;
				case 1440: // WatchdogActivate
					if (WatchdogActivate != null)
					{
						WatchdogActivate(this, new WatchdogActivate(Action.Action));
					}
					break;
				case 1441: // WatchdogDeactivate
					if (WatchdogDeactivate != null)
					{
						WatchdogDeactivate(this, new WatchdogDeactivate(Action.Action));
					}
					break;
				case 1442: // WatchdogTrigger
					if (WatchdogTrigger != null)
					{
						WatchdogTrigger(this, new WatchdogTrigger(Action.Action));
					}
					break;
				case 1107: // ZoomIn
					if (ZoomIn != null)
					{
						ZoomIn(this, new ZoomIn(Action.Action));
					}
					break;
				case 1108: // ZoomOut
					if (ZoomOut != null)
					{
						ZoomOut(this, new ZoomOut(Action.Action));
					}
					break;
				case 1109: // ZoomStop
					if (ZoomStop != null)
					{
						ZoomStop(this, new ZoomStop(Action.Action));
					}
					break;
					default:
					if(OnAction != null)
					{
						OnAction(this, Action);
					}
					break;
            }
        }
    }
}
