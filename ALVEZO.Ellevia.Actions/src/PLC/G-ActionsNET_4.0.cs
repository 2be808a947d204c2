// *************************************************************
//
// Type and constant definitions
//
// This file contains declarations of constants that are available
// as part of the G-ActionsNET API.
//

using System;
using System.Runtime.InteropServices;


namespace ALVEZO.Ellevia.PLC
{
	/// <summary>Predefined message classes constants.</summary>
	public static class MessageClass
	{
		/// <summary>Unspecified or unavailable message class.</summary>
		public  const int mk_Unavailable						= 0;
		/// <summary>GSC action message class.</summary>
		public  const int mk_GscAction							= 1;
		/// <summary>GSC match action message class.</summary>
		public  const int mk_GscMatchAction						= 2;
		/// <summary>ELLEVIA action message class.</summary>
		public  const int mk_ElleviaAction							= 3;
		/// <summary>ELLEVIA match action message class.</summary>
		public  const int mk_ElleviaMatchAction						= 4;
		/// <summary>ELLEVIA state query message class.</summary>
		public  const int mk_ElleviaStateQuery						= 5;
		/// <summary>ELLEVIA state answer message class.</summary>
		public  const int mk_ElleviaStateAnswer						= 6;
	}


	/// <summary>Constants that can be used to form the flags attribute of the PTParameter structure.</summary>
	public static class ParameterDatabaseFlag
	{
		/// <summary>unspecified or unavailable parameter database flag.</summary>
		public  const int pdbf_Unavailable						= 0x00000;
		/// <summary>no parameter database flag.</summary>
		public  const int pdbf_None								= 0x00000;

		/// <summary>parameter floats primary int32 data item.</summary>
		public  const int pdbf_Int32_A							= 0x00001;
		/// <summary>parameter floats secondary int32 data item.</summary>
		public  const int pdbf_Int32_B							= 0x00002;
		/// <summary>parameter floats third int32 data item.</summary>
		public  const int pdbf_Int32_C							= 0x00004;
		/// <summary>parameter floats fourth int32 data item.</summary>
		public  const int pdbf_Int32_D							= 0x00008;

		/// <summary>parameter floats primary int64 data item.</summary>
		public  const int pdbf_Int64_A							= 0x00010;
		/// <summary>parameter floats secondary int64 data item.</summary>
		public  const int pdbf_Int64_B							= 0x00020;
		/// <summary>parameter floats third int64 data item.</summary>
		public  const int pdbf_Int64_C							= 0x00040;
		/// <summary>parameter floats fourth int64 data item.</summary>
		public  const int pdbf_Int64_D							= 0x00080;

		/// <summary>parameter floats primary ASCII string data item.</summary>
		public  const int pdbf_String_A							= 0x00100;
		/// <summary>parameter floats secondary ASCII string data item.</summary>
		public  const int pdbf_String_B							= 0x00200;
		/// <summary>parameter floats third ASCII string data item.</summary>
		public  const int pdbf_String_C							= 0x00400;
		/// <summary>parameter floats fourth ASCII string data item.</summary>
		public  const int pdbf_String_D							= 0x00800;

		/// <summary>parameter floats primary double data item.</summary>
		public  const int pdbf_Double_A							= 0x01000;
		/// <summary>parameter floats secondary double data item.</summary>
		public  const int pdbf_Double_B							= 0x02000;

		/// <summary>parameter floats primary time_t data item.</summary>
		public  const int pdbf_Time_A							= 0x04000;
		/// <summary>parameter floats secondary time_t data item.</summary>
		public  const int pdbf_Time_B							= 0x08000;

		/// <summary>parameter system user indicator, attribute First.</summary>
		public  const int pdbf_FirstUser						= 0x10000;
		/// <summary>parameter system user indicator, attribute Second.</summary>
		public  const int pdbf_SecondUser						= 0x20000;
		/// <summary>parameter windows user indicator, attribute host.</summary>
		public  const int pdbf_WindowsHost						= 0x40000;
		/// <summary>parameter windows user indicator, attribute WindowsUser.</summary>
		public  const int pdbf_WindowsUser						= 0x80000;
	}


	/// <summary>Constants that can be used to form the PTAction structure's ParameterFlag attribute.</summary>
	public static class ParameterFlag
	{
		/// <summary>Datatype indicator constants, a two digit hex number indicating the parameters's data type..</summary>
		public  const int pf_Unavailable						= 0x00;
		/// <summary>Enumeration code on the Observer level.</summary>
		public  const int pf_Enum								= 0x10 * 256;

		/// <summary>Enumeration on the Observer level, high digit of flags is 1.</summary>
		public  const int pf_EnumDigitalInputState				= pf_Enum + 0;
		public  const int pf_EnumDigitalOutputState				= pf_Enum + 1;
		public  const int pf_EnumVideoSignalNorm				= pf_Enum + 2;
		public  const int pf_EnumVideoSignalType				= pf_Enum + 3;
		public  const int pf_EnumVideoInterlaceType				= pf_Enum + 4;
		public  const int pf_EnumADArea							= pf_Enum + 5;
		public  const int pf_EnumVMDGroup						= pf_Enum + 6;
		public  const int pf_EnumSystemLED						= pf_Enum + 7;
		public  const int pf_EnumVideoSensorKind				= pf_Enum + 8;
		public  const int pf_EnumUserLoginFailureCode			= pf_Enum + 10;
		public  const int pf_EnumPlcMessageSource				= pf_Enum + 11;
		public  const int pf_EnumPlcMessageCode					= pf_Enum + 14;
		public  const int pf_EnumPlcViewerAlarmQueueSelection	= pf_Enum + 18;
		public  const int pf_EnumABCapacityWarning				= pf_Enum + 19;
		public  const int pf_EnumPlcDatabaseStatus				= pf_Enum + 22;
		public  const int pf_EnumSystemKey						= pf_Enum + 24;
		public  const int pf_EnumVMDCycle						= pf_Enum + 25;
		public  const int pf_EnumSafebagStep					= pf_Enum + 26;
		public  const int pf_EnumPlcViewerPlayMode				= pf_Enum + 30;
		public  const int pf_EnumPlcViewerAlarmPlayMode			= pf_Enum + 33;
		public  const int pf_EnumPlcViewerAlarmState			= pf_Enum + 35;
		public  const int pf_EnumPlcImageExportType				= pf_Enum + 37;
		public  const int pf_EnumPlcDatabaseRing				= pf_Enum + 38;
		public  const int pf_EnumPlcPluginError					= pf_Enum + 39;
		public  const int pf_EnumPlcClientType					= pf_Enum + 40;
		public  const int pf_EnumPlcFRCNotification				= pf_Enum + 42;
		public  const int pf_EnumPlcResourceKind				= pf_Enum + 44;
		public  const int pf_EnumPlcResourceChangeKind			= pf_Enum + 46;
		public  const int pf_EnumPlcPOSStatus					= pf_Enum + 48;
		public  const int pf_EnumPlcNPRRestriction				= pf_Enum + 49;
		public  const int pf_EnumPlcSpecialConstants			= pf_Enum + 50;
		public  const int pf_EnumPlcPluginState					= pf_Enum + 51;
		public  const int pf_EnumPlcPumpStatus					= pf_Enum + 52;
		public  const int pf_EnumPlcDayNightMode			    = pf_Enum + 53;
		public  const int pf_EnumPlcBacklightMode			    = pf_Enum + 54;
		public  const int pf_EnumPlcSkidataControl				= pf_Enum + 55;
		public  const int pf_EnumPlcSkidataMsgCodeEntry			= pf_Enum + 56;
		public  const int pf_EnumPlcSkidataMsgCodeExit			= pf_Enum + 58;
		public  const int pf_EnumPlcSkidataMsgCodeTransaction	= pf_Enum + 60;
		public  const int pf_EnumPlcExportMarker				= pf_Enum + 62;
		public  const int pf_EnumPlcBackupFormat				= pf_Enum + 63;
		public  const int pf_EnumPlcExportSuccess				= pf_Enum + 64;
		public  const int pf_EnumPlcExportAbort					= pf_Enum + 65;
		public  const int pf_EnumPlcLpsStatus					= pf_Enum + 67;
		public  const int pf_EnumPlcSceneStoreModificationType	= pf_Enum + 68;
        public  const int pf_EnumGTectAlarmReason               = pf_Enum + 69;
        public  const int pf_EnumGTectClientVCAType             = pf_Enum + 70;
        public  const int pf_EnumTrafficDirection               = pf_Enum + 71;
        public  const int pf_EnumPPAlarmState                   = pf_Enum + 72;
        public  const int pf_EnumPPCableKind                    = pf_Enum + 73;
        public  const int pf_EnumPPSensorKind                   = pf_Enum + 74;
        public  const int pf_EnumIPSwitchOps                    = pf_Enum + 75;
        public  const int pf_EnumZoomDirection                  = pf_Enum + 76;
        public  const int pf_EnumE2VCAEventType                 = pf_Enum + 77;
        public  const int pf_EnumIODeviceType                   = pf_Enum + 80;
		public  const int pf_EnumLenelAccessResult              = pf_Enum + 85;
		public  const int pf_EnumLenelEventType                 = pf_Enum + 86;
		public  const int pf_EnumLenelEventID                   = pf_Enum + 89;
	}


	/// <summary>Predefined parameter view constants.</summary>
	public static class ParameterView
	{
		/// <summary>Unavailable parameter view.</summary>
		public  const int ptv_Unavailable						=  0;

		/// <summary>User name parameter view.</summary>
		public  const int ptv_UserName							=  1;
		/// <summary>Device type parameter view.</summary>
		public  const int ptv_DeviceType						=  2;
		/// <summary>Device name parameter view.</summary>
		public  const int ptv_DeviceName						=  3;
		/// <summary>Video input parameter view.</summary>
		public  const int ptv_VideoInput						=  4;
		/// <summary>Video output parameter view.</summary>
		public  const int ptv_VideoOutput						=  5;
		/// <summary>Digital input parameter view.</summary>
		public  const int ptv_InputContact						=  6;
		/// <summary>Digital output parameter view.</summary>
		public  const int ptv_OutputContact						=  7;
		/// <summary>PTZ head parameter view.</summary>
		public  const int ptv_PTZHead							=  8;
		/// <summary>Time range parameter view.</summary>
		public  const int ptv_TimeRange							=  9;
		/// <summary>Event parameter view.</summary>
		public  const int ptv_Event								= 10;
		/// <summary>Audio input parameter view.</summary>
		public  const int ptv_AudioInput						= 11;
		/// <summary>Audio output parameter view.</summary>
		public  const int ptv_AudioOutput						= 12;
		/// <summary>AD video processing parameter view.</summary>
		public  const int ptv_ADParameterSet					= 13;
		/// <summary>VMD video processing parameter view.</summary>
		public  const int ptv_VMDParameterSet					= 14;
		/// <summary>Windows error parameter view.</summary>
		public  const int ptv_WindowsError						= 15;
		/// <summary>Device subtype parameter view.</summary>
		public  const int ptv_DeviceSubType						= 16;
		/// <summary>Foreign key or combined return code parameter view.</summary>
		public  const int ptv_ForeignKey						= 17;
        public  const int ptv_SVParameterSet                    = 18;
	    /// <summary>OBTrack video processing parameter view.</summary>
        public  const int ptv_ObtrackParameterSet               = 19;
        /// <summary>AutoBackup destination parameter view.</summary>
		public  const int ptv_ABDestination						= 20;
		/// <summary>AutoBackup schedule parameter view.</summary>
		public  const int ptv_ABSchedule						= 21;
		public  const int ptv_HardwareModule					= 22;
		public  const int ptv_CameraProfile						= 23;
		public  const int ptv_GTectParameterSet					= 24;
		/// <summary>Import/export destination parameter view.</summary>
		public  const int ptv_ImexDestination					= 25;
	    /// <summary>AutoBackup source parameter view.</summary>
		public  const int ptv_ABSource							= 26;
	}
	
	
}




namespace ALVEZO.Ellevia.PLC.Enums
{
    // Enumerations in G-SIM
    // =====================

	/// <summary>Constant values to inform about AutoBackup capacity warnings.</summary>
	public static class ABCapacityWarning
	{
		/// <summary>No warning.</summary>
		public  const int abwOk									= 0;
		/// <summary>Free capacity below limit: The specified capacity is not met. As a result, each new backup process requires the deletion of a part of the file set marked for scavenge.</summary>
		public  const int abwFreeCapacityBelowLimit				= 1;
		/// <summary>Allocated capacity above limit: The specified capacity is exceeded. As a result, each new backup must wait for a dequeued space.</summary>
		public  const int abwAllocatedCapacityAboveLimit		= 2;
		/// <summary>Both: Both preceding abnormal capacity conditions apply. The allocated capacity exceeds its limit and the free capacity beneath its limit.</summary>
		public  const int abwBoth								= 3;
	}
	
	
	/// <summary>Constant values to select one of the four analytics video areas.</summary>
	public static class ADArea
	{
		/// <summary>area one.</summary>
		public  const int adgArea1								= 0;
		/// <summary>area two.</summary>
		public  const int adgArea2								= 1;
		/// <summary>area three.</summary>
		public  const int adgArea3								= 2;
		/// <summary>area four.</summary>
		public  const int adgArea4								= 3;
	}


	/// <summary>Constant values that can be used to inform VideoSwitch output about the triggered digital input.</summary>
	public static class DigitalInputState
	{
		/// <summary>low. Level of a closed digital input only.</summary>
		public  const int disLow								= 0;
		/// <summary>middle. Level of an open or closed digital input.</summary>
		public  const int disMiddle								= 1;
		/// <summary>high. Level of an open digital input only.</summary>
		public  const int disHigh								= 2;
	}


	/// <summary>Constant values to activate digital outputs.</summary>
	public static class DigitalOutputState
	{
		/// <summary>Loose contact, high level.</summary>
		public  const int dosOpen								= 0;
		/// <summary>Close contact, low level.</summary>
		public  const int dosClose								= 1;
		/// <summary>Toggle state, if a contact is open close it, and vice versa.</summary>
		public  const int dosToggle								= 2;
	}


    public static class IODeviceType
    {
        public  const int dioDeviceTypeMIO                      = 0;         // Multi I/O-Board
        public  const int dioDeviceTypeIOI43                    = 1;         // IO-Interface
    }
	
	
	/// <summary>Constant values to select specific ethernet switch functionalities..</summary>
	public static class IPSwitchOps
	{
		/// <summary>Activate PoE functionality.</summary>
		public  const int ipoPOEOn								= 0;
		/// <summary>Deactivate PoE functionality.</summary>
		public  const int ipoPOEOff								= 1;
		/// <summary>Reset PoE functionality.</summary>
		public  const int ipoPOEReset							= 2;
		/// <summary>Reset PoE functionality with Delayed activation afterwards.</summary>
		public  const int ipoPOEDelayedReset					= 3;
	}
	
	
	// Enumerations in Gevilog
	// =======================
	/// <summary>Constant values to inform PLC about event annotations.</summary>
	public static class LenelAccessResult
	{
		/// <summary>Other.</summary>
		public  const int larOther								= 0;
		/// <summary>Unknown.</summary>
		public  const int larlUnknown							= 1;
		/// <summary>Granted.</summary>
		public  const int larGranted							= 2;
		/// <summary>Denied.</summary>
		public  const int larDenied								= 3;
		/// <summary>Not applicable.</summary>
		public  const int larNotApplicable						= 4;
	}

	
	/// <summary>Constant values to inform PLC about event annotations.</summary>
	public static class LenelEventID
	{
		/// <summary>Access Granted</summary>
		public  const int leiAccessGranted												=     1;
		/// <summary>Access Granted on facility Code</summary>
		public  const int leiAccessGrantedonFacilityCode								=     2;
		/// <summary>Access Granted - No Entry Made</summary>
		public  const int leiAccessGrantedNoEntryMade									=     3;
		/// <summary>Access Granted on facility Code - No Entry Made</summary>
		public  const int leiAccessGrantedonFacilityCodeNoEntryMade						=     4;
		/// <summary>Invalid Card Format</summary>
		public  const int leiInvalidCardFormat											=     6;
		/// <summary>Denied-Count Exceeded</summary>
		public  const int leiDeniedCountExceeded										=     7;
		/// <summary>Denied-PIN Only Request</summary>
		public  const int leiDeniedPINOnlyRequest										=     8;
		/// <summary>Invalid Facility code</summary>
		public  const int leiInvalidFacilityCode										=     9;
		/// <summary>Invalid Badge</summary>
		public  const int leiInvalidBadge												=    10;
		/// <summary>Invalid Issue code</summary>
		public  const int leiInvalidIssueCode											=    11;
		/// <summary>Invalid PIN Number</summary>
		public  const int leiInvalidPINNumber											=    12;
		/// <summary>Invalid Access Level</summary>
		public  const int leiInvalidAccessLevel											=    13;
		/// <summary>Inactive Badge</summary>
		public  const int leiInactiveBadge												=    14;
		/// <summary>Denied-Reader Excluded</summary>
		public  const int leiDeniedReaderExcluded										=    15;
		/// <summary>Denied-No command authority</summary>
		public  const int leiDeniedNoCommandAuthority									=    16;
		/// <summary>Denied-Unmask Active Zones in Group</summary>
		public  const int leiDeniedUnMaskActiveZonesinGroup								=    17;
		/// <summary>Use limit exceeded</summary>
		public  const int leiUseLimitExceeded											=    18;
		/// <summary>Access Granted Under Duress</summary>
		public  const int leiAccessGrantedUnderDuress									=    20;
		/// <summary>Access Denied Under Duress</summary>
		public  const int leiAccessDeniedUnderDuress									=    21;
		/// <summary>Access Granted Under Duress - No Entry Made</summary>
		public  const int leiAccessGrantedUnderDuressNoEntryMade						=    22;
		/// <summary>Anti-Passback Violation</summary>
		public  const int leiAntiPassbackViolation										=    23;
		/// <summary>Area Limit Exceeded</summary>
		public  const int leiAreaLimitExceeded											=    24;
		/// <summary>Timeout Exceeded, No Second Card</summary>
		public  const int leiTimeoutExceededNoSecondCard								=    25;
		/// <summary>Area Closed or Not Open</summary>
		public  const int leiAreaClosed													=    26;
		/// <summary>Access Granted - Anti-Passback Used</summary>
		public  const int leiAccessGrantedAntiPassbackUsed								=    27;
		/// <summary>Access Granted - Anti-Passback Not Used</summary>
		public  const int leiAccessGrantedAntiPassbackNotUsed							=    28;
		/// <summary>Anti-Passback Invalid Exit Reader</summary>
		public  const int leiAntiPassbackInvalidExitReader								=    29;
		/// <summary>Anti-Passback Invalid Entry Reader</summary>
		public  const int leiAntiPassbackInvalidEntryReader								=    30;
		/// <summary>Not Configured</summary>
		public  const int leiNotConfigured												=    33;
		/// <summary>Alarm Canceled</summary>
		public  const int leiAlarmCanceled												=    34;
		/// <summary>Alarm Active</summary>
		public  const int leiAlarmActive												=    35;
		/// <summary>Forced Open - Handled Message</summary>
		public  const int leiDoorForcedOpen												=    41;
		/// <summary>Forced Open Canceled - Handled Message</summary>
		public  const int leiDoorForcedOpenCanceled										=    42;
		/// <summary>Held Open - Handled Message</summary>
		public  const int leiDoorHeldOpen												=    43;
		/// <summary>Held Open Canceled - Handled Message</summary>
		public  const int leiDoorHeldOpenCanceled										=    44;
		/// <summary>Reader Input Tamper</summary>
		public  const int leiReaderInputTamper											=    47;
		/// <summary>Reader Input Tamper Canceled</summary>
		public  const int leiReaderInputTamperCanceled									=    48;
		/// <summary>Door Contact Tamper</summary>
		public  const int leiDoorContactTamper											=    49;
		/// <summary>Door Contact Tamper Canceled</summary>
		public  const int leiDoorContactTamperCanceled									=    50;
		/// <summary>Cabinet Tamper - asset 1</summary>
		public  const int leiCabinetTamper												=    51;
		/// <summary>Canceled Cabinet Tamper - asset 1</summary>
		public  const int leiCanceledCabinetTamper										=    52;
		/// <summary>Power Failure - asset 1</summary>
		public  const int leiPowerFailure												=    53;
		/// <summary>Canceled Power Failure - asset 1</summary>
		public  const int leiCanceledPowerFailure										=    54;
		/// <summary>Relay Contact Activated</summary>
		public  const int leiRelayContactActivated										=    86;
		/// <summary>Relay Contact Deactivated</summary>
		public  const int leiRelayContactDeactivated									=    87;
		/// <summary>Communications Lost - Handled Message</summary>
		public  const int leiCommunicationsLost											=   109;
		/// <summary>Communications Restored - Handled Message</summary>
		public  const int leiCommunicationsRestored										=   110;
		/// <summary>Local I/O Executed Function List</summary>
		public  const int leiLocalIOExecutedFunctionList								=   111;
		/// <summary>Fire Alarm In</summary>
		public  const int leiFireAlarmIn												=   220;
		/// <summary>Fire Alarm Out</summary>
		public  const int leiFireAlarmOut												=   221;
		/// <summary>Fire Alarm Acknowledge</summary>
		public  const int leiFireAlarmAcknowledge										=   222;
		/// <summary>Fire Alarm Block Acknowledge</summary>
		public  const int leiFireAlarmBlockAcknowledge									=   223;
		/// <summary>Call to a busy subscriber or call disconnected</summary>
		public  const int leiCalltoaBusySubscriber										=   760;
		/// <summary>Call to a private subscriber</summary>
		public  const int leiCalltoaPrivateSubscriber									=   761;
		/// <summary>Call to an open subscriber</summary>
		public  const int leiCalltoanOpenSubscriber										=   762;
		/// <summary>Call Disconnected</summary>
		public  const int leiCallDisconnected											=   763;
		/// <summary>Intercom Function</summary>
		public  const int leiIntercomFunction											=   764;
		/// <summary>Trouble In</summary>
		public  const int leiTroubleIn													=   765;
		/// <summary>Trouble Out</summary>
		public  const int leiTroubleOut													=   766;
		/// <summary>Trouble Acknowledge</summary>
		public  const int leiTroubleAcknowledge											=   767;
		/// <summary>Denied-Low battery</summary>
		public  const int leiDeniedLowBattery											=   801;
		/// <summary>Reader Mode-Facility Code</summary>
		public  const int leiReaderModeFacilityCode										=   802;
		/// <summary>Reader Mode-Card only</summary>
		public  const int leiReaderModeCardOnly											=   803;
		/// <summary>Reader Mode-1st Card Unlock</summary>
		public  const int leiReaderModeFirstCardUnlock									=   804;
		/// <summary>Reader Mode-Unlocked</summary>
		public  const int leiReaderModeUnlocked											=   805;
		/// <summary>Reader Mode-Locked</summary>
		public  const int leiReaderModeLocked											=   806;
		/// <summary>Biometric mismatch</summary>
		public  const int leiBiometricMismatch											=   812;
		/// <summary>Input Masked</summary>
		public  const int leiInputMasked												=   831;
		/// <summary>Input Unmasked</summary>
		public  const int leiInputUnmasked												=   832;
		/// <summary>Forced Open Masked</summary>
		public  const int leiDoorForcedOpenMasked										=   833;
		/// <summary>Forced Open Unmasked</summary>
		public  const int leiDoorForcedOpenUnmasked										=   834;
		/// <summary>Held Open Masked</summary>
		public  const int leiDoorHeldOpenMasked											=   835;
		/// <summary>Held Open Unmasked</summary>
		public  const int leiDoorHeldOpenUnmasked										=   836;
		/// <summary>Reader Mode-PIN or Card</summary>
		public  const int leiReaderModePinorCard										=   837;
		/// <summary>Reader Mode-Card and Pin</summary>
		public  const int leiReaderModeCardandPin										=   838;
		/// <summary>Accepted Biometric Score</summary>
		public  const int leiAcceptedBiometricScore										=   839;
		/// <summary>Rejected Biometric Score</summary>
		public  const int leiRejectedBiometricScore										=   840;
		/// <summary>No Biometric Template Data</summary>
		public  const int leiNoBiometricTemplateData									=   841;
		/// <summary>Panel Options Mismatch</summary>
		public  const int leiPanelOptionsMismatch										=   842;
		/// <summary>Access Granted - Reader Unlocked</summary>
		public  const int leiAccessGrantedReaderUnlocked								=   843;
		/// <summary>Access Denied - Reader Locked</summary>
		public  const int leiAccessDeniedReaderLocked									=   844;
		/// <summary>Max CardholdersReached</summary>
		public  const int leiMaxCardholdersReached										=   845;
		/// <summary>Max. Assets Reached</summary>
		public  const int leiMaxAssetsReached											=   846;
		/// <summary>Access Granted - General</summary>
		public  const int leiAccessGrantedGenral										=   847;
		/// <summary>Access Denied - General</summary>
		public  const int leiAccessDeniedGeneral										=   848;
		/// <summary>Access Denied - Door Secured</summary>
		public  const int leiAccessDeniedDoorSecured									=   849;
		/// <summary>Access Denied - Interlock</summary>
		public  const int leiAccessDeniedInterlock										=   850;
		/// <summary>Access Denied - Passback</summary>
		public  const int leiAccessDeniedPassback										=   851;
		/// <summary>Access Denied - Unauthorized Arming State</summary>
		public  const int leiAccessDeniedUnauthorizedArmingState						=   852;
		/// <summary>Access Denied - Unauthorized Entry Level</summary>
		public  const int leiAccessDeniedUnauthorizedEntryLevel							=   853;
		/// <summary>Access Denied - Unauthorized Time</summary>
		public  const int leiAccessDeniedUnauthorizedTime								=   854;
		/// <summary>Scheduler Action Failed</summary>
		public  const int leiSchedulerActionFailed										=  1502;
		/// <summary>Scheduler Action Executed</summary>
		public  const int leiSchedulerActionExecuted									=  1503;
		/// <summary>Guard Tour Action Failed</summary>
		public  const int leiGuardTourActionFailed										=  1504;
		/// <summary>Guard Tour Action Executed</summary>
		public  const int leiGuardTourActionExecuted									=  1505;
		/// <summary>Global Link Action Failed</summary>
		public  const int leiGlobalLinkageActionFailed									=  1506;
		/// <summary>Global Link Action Executed</summary>
		public  const int leiGlobalLinkageActionExecuted								=  1507;
		/// <summary>Denied - No Host Approval - HA</summary>
		public  const int leiDeniedNoHostApproval										=  1508;
		/// <summary>Denied - Unauthorized assets - HA</summary>
		public  const int leiDeniedUnauthorizedAssets									=  1509;
		/// <summary>1st Card Unlock Mode Enabled</summary>
		public  const int leiFirstCardUnlockModeEnabled									=  1542;
		/// <summary>1st Card Unlock Mode Disabled</summary>
		public  const int leiFirstCardUnlockModeDisabled								=  1543;
		/// <summary>Extended Held Open Mode Enabled</summary>
		public  const int leiExtendedHeldOpenModeEnabled								=  1544;
		/// <summary>Extended Held Open Mode Disabled</summary>
		public  const int leiExtendedHeldOpenModeDisabled								=  1545;
		/// <summary>Cipher Mode Enabled</summary>
		public  const int leiCipherModeEnabled											=  1546;
		/// <summary>Cipher Mode Disabled</summary>
		public  const int leiCipherModeDisabled											=  1547;
		/// <summary>Biometric Verify Mode Enabled</summary>
		public  const int leiBiometricVerifyModeEnabled									=  1548;
		/// <summary>Biometric Verify Mode Disabled</summary>
		public  const int leiBiometricVerifyModeDisabled								=  1549;
		/// <summary>Access Denied - No Biometric Template</summary>
		public  const int leiAccessDeniedNoBiometricTemplate							=  1550;
		/// <summary>Access Denied - Biometric Reader Off</summary>
		public  const int leiAccessDeniedBiometricReaderOffline							=  1551;
		/// <summary>Extended Held Open Command Denied</summary>
		public  const int leiExtendedHeldCommandDenied									=  1552;
		/// <summary>Extended Held Open Mode Set from Reader with a Command Card</summary>
		public  const int leiExtendedHeldCommandSetFromReader							=  1553;
		/// <summary>Incoming Call, Type 1 - Handled Message</summary>
		public  const int leiIncomingCall												=  1554;
		/// <summary>Trouble report, Type 2 - Handled Message</summary>
		public  const int leiTroubleReport												=  1555;
		/// <summary>Test report, Type 3 - Handled Message</summary>
		public  const int leiTestReport													=  1556;
		/// <summary>Acknowledgment Action Executed</summary>
		public  const int leiAcknowledgmentActionExecuted								=  1785;
		/// <summary>Acknowledgment Action Failed</summary>
		public  const int leiAcknowledgmentActionFailed									=  1786;
		/// <summary>Alarm Monitoring system action group executed</summary>
		public  const int leiAlarmMonitoringActionGroupExecuted							=  1787;
		/// <summary>Alarm Monitoring system action group failed</summary>
		public  const int leiAlarmMonitoringActionGroupFailed							=  1788;
		/// <summary>Smart card authentication failed</summary>
		public  const int leiSmartCardAuthenticationFailed								=  1789;
		/// <summary>Ringing</summary>
		public  const int leiRinging													=  1794;
		/// <summary>Call Failed</summary>
		public  const int leiCallFailed													=  1795;
		/// <summary>Hold</summary>
		public  const int leiHold														=  1796;
		/// <summary>Retrieved</summary>
		public  const int leiRetrieved													=  1797;
		/// <summary>Initiated</summary>
		public  const int leiInitiated													=  1798;
		/// <summary>Generic Event</summary>
		public  const int leiGenericEvent												=  1799;
		/// <summary>Input Alarmed</summary>
		public  const int leiInputAlarmed												=  1808;
		/// <summary>Input Normal</summary>
		public  const int leiInputNormal												=  1809;
		/// <summary>Input Low / Low Slope</summary>
		public  const int leiInputLowLow												=  1810;
		/// <summary>Input Low / High Slope</summary>
		public  const int leiInputLow													=  1811;
		/// <summary>Input High / Low Slope</summary>
		public  const int leiInputHigh													=  1812;
		/// <summary>Input High / High Slope</summary>
		public  const int leiInputHighHigh												=  1813;
		/// <summary>Door Open</summary>
		public  const int leiDoorOpen													=  1887;
		/// <summary>Door Closed</summary>
		public  const int leiDoorClose													=  1888;
		/// <summary>Communications with Host Lost</summary>
		public  const int leiCommunicationsWithHostLost									=  1889;
		/// <summary>Communications with Host Restored</summary>
		public  const int leiCommunicationsWithHostRestored								=  1890;
		/// <summary>Call Ended</summary>
		public  const int leiCallEnded													=  1891;
		/// <summary>Call Established</summary>
		public  const int leiCallEstablished											=  1892;
		/// <summary>Unanswered call</summary>
		public  const int leiUnansweredCall												=  1893;
		/// <summary>Call transferred</summary>
		public  const int leiCallTransferred											=  1894;
		/// <summary>Call conferenced</summary>
		public  const int leiCallConferenced											=  1895;
		/// <summary>Access Denied - Escort Timeout Expired</summary>
		public  const int leiAccessDeniedEscortTimeoutExpired							=  1896;
		/// <summary>Call Queued</summary>
		public  const int leiCallQueued													=  1910;
		/// <summary>Access Denied - Area Occupied</summary>
		public  const int leiAccessDeniedAreaOccupied									=  1911;
		/// <summary>Access Denied - No Occupant Approval</summary>
		public  const int leiAccessDeniedNoOccupantApproval								=  1912;
		/// <summary>Denied -  Badge not in Panel</summary>
		public  const int leiDeniedBadgeNotinPanel										=  1914;
		/// <summary>Intercom Exchange Failure</summary>
		public  const int leiIntercomExchangeFailure									=  1915;
		/// <summary>Intrusion Command Denied</summary>
		public  const int leiIntrusionCommandDenied										=  1920;
		/// <summary>Intrusion Command Accepted</summary>
		public  const int leiIntrusionCommandAccepted									=  1921;
		/// <summary>Mask Group Armed</summary>
		public  const int leiAlarmMaskGroupArmed										=  1922;
		/// <summary>Mask Group Disarmed</summary>
		public  const int leiAlarmMaskGroupDisarmed										=  1923;
		/// <summary>Mask Group (Force) Armed</summary>
		public  const int leiAlarmMaskGroupForceArmed									=  1924;
		/// <summary>Mask Group Mask Count Incremented</summary>
		public  const int leiAlarmMaskGroupMaskCountIncremented							=  1925;
		/// <summary>Mask Group Mask Count Decremented</summary>
		public  const int leiAlarmMaskGroupMaskCountDecremented							=  1926;
		/// <summary>Mask Group Arming Failure - Active Points</summary>
		public  const int leiAlarmMaskGroupArmingFailureActivePoints					=  1927;
		/// <summary>Access Denied - Area Empty</summary>
		public  const int leiAccessDeniedAreaEmpty										=  1928;
		/// <summary>Elevator Terminal Mode Default Floor or User Entry of Destination Floor</summary>
		public  const int leiElevatorTerminalModeDefaultFloororUserEntryofDestinationFloor=  1936;
		/// <summary>Unknown Elevator Terminal</summary>
		public  const int leiUnknownElevatorTerminal									=  1937;
		/// <summary>Open Door Command Issued - Door Used</summary>
		public  const int leiOpenDoorCommandIssuedDoorUsed								=  1938;
		/// <summary>Open Door Command Issued - Door Not Used</summary>
		public  const int leiOpenDoorCommandIssuedDoorNotUsed							=  1939;
		/// <summary>Request to Exit - Door Used</summary>
		public  const int leiRequesttoExitDoorUsed										=  1940;
		/// <summary>Request to Exit - Door Not Used</summary>
		public  const int leiRequesttoExitDoorNotUsed									=  1941;
		/// <summary>Elevator Terminal Mode Default Floor</summary>
		public  const int leiElevatorTerminalModeDefaultFloor							=  1943;
		/// <summary>Elevator Terminal Mode Access to Authorized Floors</summary>
		public  const int leiElevatorTerminalModeAccesstoAuthorizedFloors				=  1944;
		/// <summary>Elevator Terminal Mode User Entry of Destination Floor</summary>
		public  const int leiElevatorTerminalModeUserEntryofDestinationFloor			=  1945;
		/// <summary>Reader Offline</summary>
		public  const int leiReaderOffline												=  1968;
		/// <summary>Reader Offline Restored</summary>
		public  const int leiReaderOfflineRestored										=  1969;
		/// <summary>Unknown User Command</summary>
		public  const int leiUnknownUserCommand											=  1978;
		/// <summary>Access Denied - Asset Required</summary>
		public  const int leiAccessDeniedAssetRequired									=  1984;
		/// <summary>Access Denied - Special</summary>
		public  const int leiAccessDeniedSpecial										=  2289;
	}


	/// <summary>Constant values to inform PLC about event annotations.</summary>
	public static class LenelEventType
	{
		/// <summary>Access Granted</summary>
		public  const int letAccessGranted												=  0;
		/// <summary>Access Denied</summary>
		public  const int letAccessDenied												=  1;
		/// <summary>Duress</summary>
		public  const int letDuress														=  2;
		/// <summary>AreaAPB</summary>
		public  const int letAreaAPB													=  3;
		/// <summary>System</summary>
		public  const int letSystem														=  4;
		/// <summary>Asset</summary>
		public  const int letAsset														=  5;
		/// <summary>Host Messages</summary>
		public  const int letHostMessages												=  6;
		/// <summary>Fire Seven Contact ID</summary>
		public  const int letFireSeven													=  7;
		/// <summary>Fire Eight</summary>
		public  const int letFireEight													=  8;
		/// <summary>Fire Nine</summary>
		public  const int letFireNine													=  9;
		/// <summary>Intercom</summary>
		public  const int letIntercom													= 10;
		/// <summary>Video</summary>
		public  const int letVideo														= 11;
		/// <summary>Transmitter</summary>
		public  const int letTransmitter												= 12;
		/// <summary>Biometric</summary>
		public  const int letBiometric													= 18;
		/// <summary>Trouble</summary>
		public  const int letTrouble													= 19;
		/// <summary>Digitize</summary>
		public  const int letDigitize													= 20;
		/// <summary>Burglary</summary>
		public  const int letBurglary													= 21;
		/// <summary>Temperature</summary>
		public  const int letTemperature												= 22;
		/// <summary>Gas</summary>
		public  const int letGas														= 23;
		/// <summary>Relay Sounder</summary>
		public  const int letRelaySounder												= 24;
		/// <summary>Medical</summary>
		public  const int letMedical													= 25;
		/// <summary>Water</summary>
		public  const int letWater														= 26;
		/// <summary>C900</summary>
		public  const int letC900														= 27;
		/// <summary>Open/Close</summary>
		public  const int letOpenClose													= 28;
		/// <summary>Muster</summary>
		public  const int letMuster														= 29;
		/// <summary>Generic</summary>
		public  const int letGeneric													= 30;
		/// <summary>Point-of-Sale</summary>
		public  const int letPointofSale												= 31;
		/// <summary>Portable Programmer</summary>
		public  const int letPortableProgrammer											= 32;
	}

	
	/// <summary>Constant values that can be used to form the PTEventText structure's AlarmState attribute.</summary>
	public static class PPAlarmState
	{
		/// <summary>Normal state.</summary>
		public  const int pasNormal								= 0;
		/// <summary>Alarm state.</summary>
		public  const int pasAlarm								= 1;
	}


	/// <summary>Constant values that can be used to form the PTEventText structure's CableKind attribute.</summary>
	public static class PPCableKind
	{
		/// <summary>Cable A message.</summary>
		public  const int pckCableA								= 0;
		/// <summary>Cable B message.</summary>
		public  const int pckCableB								= 1;
	}


	/// <summary>Constant values that can be used to form the PTEventText structure's SensorKind attribute.</summary>
	public static class PPSensorKind
	{
		/// <summary>Cable A fault message.</summary>
		public  const int pskCableAFault						= 0;
		/// <summary>Cable B fault message.</summary>
		public  const int pskCableBFault						= 1;
		/// <summary>Tamper message.</summary>
		public  const int pskTamper								= 2;
		/// <summary>Trap message.</summary>
		public  const int pskTrap								= 3;
		/// <summary>Sensor states message.</summary>
		public  const int pskSensor								= 4;
		/// <summary>Path message.</summary>
		public  const int pskPath								= 5;
		/// <summary>AUX input message.</summary>
		public  const int pskAux								= 6;
		/// <summary>Service button message.</summary>
		public  const int pskService							= 7;
	}
	/// <summary>Constants that can be used to form the PTViewerConfig structure's BacklightMode attribute.</summary>
	public static class PlcBacklightMode
	{
		/// <summary>Set OFF status.</summary>
		public  const int pbmOff								= 0;
		/// <summary>Set ON status.</summary>
		public  const int pbmOn									= 1;
	}


	/// <summary>Constant values to select a specific backup file format.</summary>
	public static class PlcBackupFormat
	{
		/// <summary>Selects the forwarding of non-mpeg frames like G3, if the paramters BackupMpeg2 of the DVR-device is set.</summary>
		public  const int ebfDefault							= 0;
		/// <summary>forward frames in Alvezo Binary Format.</summary>
		public  const int ebfGBF								= 1;
		/// <summary>Convert frames to MPEG-2 format.</summary>
		public  const int ebfMPEG2								= 2;
	}


	/// <summary>Constant values to inform PLC about its own type.</summary>
	public static class PlcClientType
	{
		/// <summary>PLC type is invalid.</summary>
		public  const int pctInvalid							= 0;
		/// <summary>PLC type is GscView.</summary>
		public  const int pctGscView							= 1;
		/// <summary>PLC type is GscSetup.</summary>
		public  const int pctGscSetup							= 2;
		/// <summary>PLC type is GscRegEdit.</summary>
		public  const int pctGscRegEdit							= 3;
		/// <summary>PLC type is GscWeb.</summary>
		public  const int pctGscWeb								= 4;
		/// <summary>PLC type is in common mode.</summary>
		public  const int pctDefault							= 5;
		/// <summary>PLC type is SupplyChain.</summary>
		public  const int pctGscSupplyChain						= 6;
	}


	/// <summary>Constants that can be used to form the PTDatabaseStatus structure's Ring member.</summary>
	public static class PlcDatabaseRing
	{
		/// <summary>Status message from ring 1.</summary>
		public  const int dbrRing1								= 0x00;
		/// <summary>Status message from ring 2.</summary>
		public  const int dbrRing2								= 0x01;
		/// <summary>Status message from ring 3.</summary>
		public  const int dbrRing3								= 0x02;
		/// <summary>Status message from ring 4.</summary>
		public  const int dbrRing4								= 0x03;
		/// <summary>Status message from ring 5.</summary>
		public  const int dbrRing5								= 0x04;
		/// <summary>Status message from ring 6.</summary>
		public  const int dbrRing6								= 0x05;
		/// <summary>Status message from ring 7.</summary>
		public  const int dbrRing7								= 0x06;
		/// <summary>Status message from ring 8.</summary>
		public  const int dbrRing8								= 0x07;
		/// <summary>Status message from ring 9.</summary>
		public  const int dbrRing9								= 0x08;
		/// <summary>Status message from ring 10.</summary>
		public  const int dbrRing10								= 0x09;
		/// <summary>Status message from ring 11.</summary>
		public  const int dbrRing11								= 0x0A;
		/// <summary>Status message from ring 12.</summary>
		public  const int dbrRing12								= 0x0B;
		/// <summary>Status message from ring 13.</summary>
		public  const int dbrRing13								= 0x0C;
		/// <summary>Status message from ring 14.</summary>
		public  const int dbrRing14								= 0x0D;
		/// <summary>Status message from ring 15.</summary>
		public  const int dbrRing15								= 0x0E;
		/// <summary>Status message from ring 16.</summary>
		public  const int dbrRing16								= 0x0F;
	}


	/// <summary>Constant values to inform PLC about the content's status of a database.</summary>
	public static class PlcDatabaseStatus
	{
		/// <summary>Database is empty. No file is linked.</summary>
		public  const int dbsEmpty								= 0;
		/// <summary>Database is ready for search and playback contributions.</summary>
		public  const int dbsReady								= 1;
		/// <summary>File has been sucessfully added.</summary>
		public  const int dbsFileAdded							= 2;
	}
	
	/// <summary>Constants that can be used to form the PTViewerConfig structure's DayNightMod attribute.</summary>
	public static class PlcDayNightMode
	{
		/// <summary>Set day mode.</summary>
		public  const int pdnDay								= 0;
		/// <summary>Set night mode.</summary>
		public  const int pdnNight								= 1;
		/// <summary>Set automatic day or night mode.</summary>
		public  const int pdnAuto								= 2;
	}

	/// <summary>Constant values as transfer parameter to inform a PLC about the abort reason of a FRC export action.</summary>
	public static class PlcExportAbort
	{
		/// <summary>Operator has aborted the export action.</summary>
		public  const int exaUserAbort							= 0;
		/// <summary>Export action has been aborted due to low disc space.</summary>
		public  const int exaLowDiscSpace						= 1;
		/// <summary>Export action has been aborted due to missing export right.</summary>
		public  const int exaNoUserRights						= 2;
		/// <summary>Export action has been aborted by an internal error.</summary>
		public  const int exaError								= 3;
	}
	
	
	/// <summary>Constant values as transfer parameter to a PLC to start an export process.</summary>
	public static class PlcExportMarker
	{
		/// <summary>Defines the image that is valid as the starting date and time for an export action.</summary>
		public  const int exmSelectionBegin						= 0;
		/// <summary>Defines the image that is valid as the ending date and time for an export action.</summary>
		public  const int exmSelectionEnd						= 1;
	}


	/// <summary>Contsants as event supply value to inform a PLC about the export action's success.</summary>
	public static class PlcExportSuccess
	{
		/// <summary>Export action has been completed successfully.</summary>
		public  const int exsSuccess							= 0;
		/// <summary>Export action has been failed because of an internal error.</summary>
		public  const int exsFailed								= 1;
		/// <summary>Export action has been aborted by the operator.</summary>
		public  const int exsAborted							= 2;
		/// <summary>Export action has been aborted because of low disc space.</summary>
		public  const int exsLowDiscSpace						= 3;
		/// <summary>Export action has been aborted because of missing export right.</summary>
		public  const int exsNoUserRights						= 4;
		/// <summary>Export action has been aborted because of over sized export queue.</summary>
		public  const int exsQueueSizeReached					= 5;
		/// <summary>Export action has been aborted because export destination does not respond.</summary>
		public  const int exsConnectionError					= 6;
	}

	
	/// <summary>Constant values to inform a PLC about special events within an export process started by the FRC.</summary>
	public static class PlcFRCNotification
	{
		/// <summary>Nofification that video data has been overwritten in recording ring of a DVR.</summary>
		public  const int frnDataOverwritten					= 0;
		/// <summary>Notification that the buffer state of a DVR recording ring has been changing.</summary>
		public  const int frnBufferActivated					= 1;
		/// <summary>Notification that during FRC operation a DVR recording ring has to be reconciled.</summary>
		public  const int frnReconcileStarted					= 2;
		/// <summary>Notification about the progress of an advanced export, that requires database reconciliation.</summary>
		public  const int frnReconcileProgress					= 3;
		/// <summary>Notification that reconcilation has been aborted by an FRC export action.</summary>
		public  const int frnReconcileAborted					= 4;
		/// <summary>Notification that reconcilation has been finished during an FRC export action.</summary>
		public  const int frnReconcileFinished					= 5;
	}
	

	/// <summary>Constants that can be used to form the PTAction structure's ExportType attribute.</summary>
	public static class PlcImageExportType
	{
		/// <summary>Export to single image file.</summary>
		public  const int ietSingleImage						= 0;
		/// <summary>Export to Gevi database file.</summary>
		public  const int ietBackupFile							= 1;
		/// <summary>Export to video file, including audio.</summary>
		public  const int ietVideoFile							= 2;
		/// <summary>Export to clipboard.</summary>
		public  const int ietClipboard							= 3;
		/// <summary>Export to printer.</summary>
		public  const int ietPrinter							= 4;
	}


  /// <summary>Constant values to inform a PLC about position changes.</summary>
  public static class PlcLpsStatus
  {
    /// <summary>Specified position is valid.</summary>
    public  const int lstPositionOK              = 0;
    /// <summary>Specified area is invalid.</summary>
    public  const int lstUnknownArea             = 1;
    /// <summary>A new position is available.</summary>
    public  const int lstLastPosition            = 2;
    /// <summary>Detected tag has no valid position.</summary>
    public  const int lstInvalidID               = 3;
    /// <summary>General error.</summary>
    public  const int lstError                   = 4;
  }


	/// <summary>Constant values to inform a PLC about failures that have an occurrance within the system's message source domain.</summary>
	public static class PlcMessageCode
	{
		/// <summary>Internal PLC error.</summary>
		public  const int pmcInternalError						= 0;
		/// <summary>Out of resources.</summary>
		public  const int pmcOutOfResources						= 1;

		public  const int pmcUnlicensed							= 2;
		public  const int pmcConnectionLost						= 3;
		public  const int pmcUnknownError						= 4;
		public  const int pmcDemoModeExpired					= 5;

		public  const int pmcDatabaseFileMissing				= 10;

		// pmsMediaAPI, pmsMediaPlugin, pmsDatabaseEngine
		public  const int pmcFileAccessError					= 11;

		public  const int pmcFLTMInefficient					= 12;
		public  const int pmcDBECouldNotFreeAnyPage				= 13;
		
		public  const int pmcDongleFound						= 20;
		public  const int pmcDongleMissing						= 21;
		public  const int pmcDongleWrong						= 22;
		public  const int pmcDongleInsufficient					= 23;
		
		public  const int pmcFirmwareUploadFailed				= 30;
		public  const int pmcWatchdogReset						= 31;
		public  const int pmcHttpError							= 35;
		
		public  const int pmcHostRestrictions					= 36;

		public  const int pmcInsufficientFrameRate				= 40;
		public  const int pmcTranscoderOverload					= 41;
		public  const int pmcNoControlForLongTime				= 50;
		public  const int pmcBehaviouralRuleTooDeep				= 51;

		// pmsATM, pmsSensor, pmsPOS
		public  const int pmcCannotOpenPort						= 61;
		public  const int pmcCannotEnumeratePorts				= 62;
		public  const int pmcCannotSetFilter					= 63;
		public  const int pmcDataOverflow						= 64;
		public  const int pmcInsufficientData					= 65;

		// pmdIOI43
		public  const int pmcIODeviceFound 						= 70;
		public  const int pmcIODeviceLost						= 71;
		public  const int pmcIODeviceNotFound					= 72;

		public  const int pmcIOTemperatureBelow					= 73;
		public  const int pmcIOTemperatureAbove					= 74;

		public  const int pmcIODriverNotInstalled				= 75;
		public  const int pmcIOCannotEnumerate					= 76;
		public  const int pmcIOCannotOpen						= 77;
		public  const int pmcIODuplcatedAddress					= 78;
		public  const int pmcIOUnusedDevice						= 79;
	}


	/// <summary>Constant values to inform a PLC about the origin of a monitored system failure.</summary>
	public static class PlcMessageSource
	{
		/// <summary>Error raised by DVR DIGIPLEX server.</summary>
		public  const int pmsServer								= 0;
		/// <summary>Error raised by DVR WinGENESIS setup.</summary>
		public  const int pmsSetup								= 1;
		/// <summary>Error raised by DVR DIGIBASE database engine.</summary>
		public  const int pmsDBE								= 2;
		/// <summary>Error raised by DVR media processing functions.</summary>
		public  const int pmsMediaAPI							= 3;
		/// <summary>Error raised by DVR video sensor plugins.</summary>
		public  const int pmsMediaPlugin						= 4;
		/// <summary>Error raised by Observer area module, PLC-Interface.</summary>
		public  const int pmsPLC								= 5;
		/// <summary>Error raised by AutoBackup.</summary>
		public  const int pmsAutoBackup							= 6;
		/// <summary>Error raised by DVR license protection, DVR_Lock.DLL or Observer PLC.DLL.</summary>
		public  const int pmsDongle								= 7;
		/// <summary>Error raised by FRC.</summary>
		public  const int pmsFRC								= 8;
		/// <summary>Error raised by ATM plugin.</summary>
		public  const int pmsATM								= 9;
		/// <summary>Error raised by sensor plugin.</summary>
		public  const int pmsSensor								= 10;
		/// <summary>Error raised by POS cash register system.</summary>
		public  const int pmsPOS								= 11;
		/// <summary>Error raised by ACS plugin.</summary>
		public  const int pmsACS								= 12;
		/// <summary>Error raised by DVR IOI43 device.</summary>
		public  const int pmsIOI43								= 13;
		/// <summary>Error raised by ADComm, DVRInterface.DLL or ObsInterface.DLL.</summary>
		public  const int pmsInterface							= 14;
		/// <summary>Error raised by Transcoder.</summary>
		public  const int pmsTranscoder							= 15;
		/// <summary>Error raised by DVR LENEL plugin.</summary>
		public  const int pmsLenel								= 16;
		/// <summary>Error raised by logistic plugin.</summary>
		public  const int pmsLogistic							= 17;
    /// <summary>Error raised by LPS plugin.</summary>
    public  const int pmsLPS                 = 18;
		/// <summary>Error raised by SCS plugin.</summary>
		public  const int pmsSCS								= 19;
		/// <summary>Error raised by VAM plugin.</summary>
		public  const int pmsVAM								= 20;
		/// <summary>Error raised by MIO extension (I/O Board).</summary>
		public  const int pmsMIO								= 21;
		/// <summary>Error raised by PP plugin.</summary>
		public  const int pmsPP									= 22;
	}


	/// <summary>Constant values as transfer parameter from a PLC to a DVR plugin for ACS control.</summary>
	public static class PlcNPRRestriction
	{
		/// <summary>Filter mode is unspecified.</summary>
		public  const int nrrUnspecified						= 0;
		/// <summary>Accept black listed license plates mode.</summary>
		public  const int nrrBlackListed						= 1;
		/// <summary>Accept white listed license plates mode.</summary>
		public  const int nrrWhiteListed						= 2;
	}


	/// <summary>Constant values to inform a PLC about the status of a POS system.</summary>
	public static class PlcPOSStatus
	{
		/// <summary>Started logging a point-of-sale terminal.</summary>
		public  const int posStarted							= 0;
		/// <summary>Cleared a point-of-sale terminal.</summary>
		public  const int posCleared							= 1;
		/// <summary>Terminated logging a point-of-sale terminal.</summary>
		public  const int posStopped							= 2;
	}

	
	/// <summary>Constant values to inform a PLC about analytics plugin errors.</summary>
	public static class PlcPluginError
	{
		/// <summary>Internal analytics plugin error.</summary>
		public  const int ppeInternalError						= 1;
		/// <summary>Memory allocation failed.</summary>
		public  const int ppeOutOfResources						= 2;
		/// <summary>Don't have a valid license for a requested analytics plugin service.</summary>
		public  const int ppeUnlicensed							= 3;
		/// <summary>Lost the connection to the licensing server.</summary>
		public  const int ppeConnectionLost						= 4;
		/// <summary>Unspecified analytics plugin error.</summary>
		public  const int ppeUnknownError						= 5;
	}


	/// <summary>Constant values to inform a PLC about the analytic plugin's states.</summary>
	public static class PlcPluginState
	{
		/// <summary>Internal analytics plugin state.</summary>
		public  const int ppsInternalState						= 0;
		/// <summary>Analytics plugin is connected.</summary>
		public  const int ppsConnected							= 1;
		/// <summary>Analytics plugin is disconnected.</summary>
		public  const int ppsDisconnected						= 2;
	}


	/// <summary>Constant values to inform a PLC about the status of a pump system.</summary>
	public static class PlcPumpStatus
	{
		/// <summary>Pump is delivering petrol.</summary>
		public  const int pumStarted							= 0;
		/// <summary>Pump stopped delivering petrol.</summary>
		public  const int pumStopped							= 1;
		/// <summary>Pump has started a new delivery process.</summary>
		public  const int pumCleared							= 2;
		/// <summary>Pump triggers current amount.</summary>
		public  const int pumAmount								= 3;
	}


	/// <summary>Constant values that can be used to form the PTResourceChangeEvent structure's ChangeKind attribute.</summary>
	public static class PlcResourceChangeKind
	{
		/// <summary>A resource was added.</summary>
		public  const int rckAdded								= 0;
		/// <summary>A resource was removed.</summary>
		public  const int rckRemoved							= 1;
		/// <summary>A resource was modified.</summary>
		public  const int rckModified							= 2;
	}


	/// <summary>Constant values that can be used to form the PTResourceChangeEvent structure's ResourceKind attribute.</summary>
	public static class PlcResourceKind
	{
		/// <summary>PLC resource kind unspecified.</summary>
		public  const int prkNotSpecified						= 0;
		/// <summary>PLC video input resource kind.</summary>
		public  const int prkVideoInput							= 1;
		/// <summary>PLC ptz head resource kind.</summary>
		public  const int prkPTZHead							= 2;
		/// <summary>PLC digital input resource kind.</summary>
		public  const int prkDigitalInput						= 3;
		/// <summary>PLC digital output resource kind.</summary>
		public  const int prkDigitalOutput						= 4;
		/// <summary>PLC user resource kind.</summary>
		public  const int prkUser								= 5;
		/// <summary>PLC time range resource kind.</summary>
		public  const int prkTimeRange							= 6;
		/// <summary>PLC user object resource kind.</summary>
		public  const int prkVCUserOptions						= 7;
		/// <summary>PLC intelligent analytics resource kind.</summary>
		public  const int prkVCAllProfiles						= 8;
	}


	/// <summary>Constant values as transfer parameter from PLC to SCS plugin.</summary>
	public static class PlcSceneStoreModificationType
	{
		/// <summary>Modification Create.</summary>
		public  const int smtCreate								= 0;
		/// <summary>Modification Open.</summary>
		public  const int smtOpen								= 1;
		/// <summary>Modification Display.</summary>
		public  const int smtDisplay							= 2;
		/// <summary>Modification Close.</summary>
		public  const int smtClose								= 3;
		/// <summary>Modification Delete.</summary>
		public  const int smtDelete								= 4;
	}


	/// <summary>Constant values as transfer parameter from a PLC to a DVR plugin for ACS control.</summary>
	public static class PlcSkidataControl
	{
		/// <summary>Report connection is fine.</summary>
		public  const int sdcConnectionOk						= 1;
		/// <summary>Connection to the specified skidata recorder failed.</summary>
		public  const int sdcConnectionFailed					= 2;
		/// <summary>Disconnect from skidata recorder.</summary>
		public  const int sdcDisconnected						= 3;
		/// <summary>Connection to the specified skidata recorder has been lost.</summary>
		public  const int sdcConnectionLost						= 4;
	}


	/// <summary>Constant values that can be used to specify a message code within a PLC skidata message's entry station member.</summary>
	public static class PlcSkidataMsgCodeEntry
	{
		/// <summary>Ticket has been inserted to mark the vehicle's entry.</summary>
		public  const int sdenTicket							= 1;
		/// <summary>Credit card button has been pressed at the entry station.</summary>
		public  const int sdenCreditCard						= 2;
		/// <summary>Electronic purse button has been pressed at the entry station.</summary>
		public  const int sdenElectronicPurse					= 3;
		/// <summary>External card button button has been pressed at the entry station.</summary>
		public  const int sdenExternalCard						= 4;
	}


	/// <summary>Constant values that can be used to specify a message code within a PLC skidata message's exit station member.</summary>
	public static class PlcSkidataMsgCodeExit
	{
		/// <summary>Ticket has been inserted to close the vehicle's entry.</summary>
		public  const int sdexTicket							= 1;
		/// <summary>Credit card button has been pressed at the exit station.</summary>
		public  const int sdexCreditCard						= 2;
		/// <summary>Electronic purse button has been pressed at the exit station.</summary>
		public  const int sdexElectronicPurse					= 3;
		/// <summary>External card button button has been pressed at the exit station.</summary>
		public  const int sdexExternalCard						= 4;
	}


	/// <summary>Constant values that can be used to specify a message cod within a PLC skidata message's transaction member.</summary>
	public static class PlcSkidataMsgCodeTransaction
	{
		/// <summary>Payment for parking space.</summary>
		public  const int sdtrParking							= 1;
		/// <summary>Payment of purchased goods.</summary>
		public  const int sdtrSale								= 2;
		/// <summary>Unspecified.</summary>
		public  const int sdtrOther								= 3;
		/// <summary>Transaction in cash.</summary>
		public  const int sdtrCash								= 4;
		/// <summary>Transaction in form of check.</summary>
		public  const int sdtrCheck								= 5;
		/// <summary>Credit card button has been pressed to start a payment process.</summary>
		public  const int sdtrCreditCard						= 6;
		/// <summary>Payment using an invoice.</summary>
		public  const int sdtrInvoice							= 7;
		/// <summary>Payment from a value card.</summary>
		public  const int sdtrValueCard							= 8;
		/// <summary>Payment validation of a number of receipts.</summary>
		public  const int sdtrValidation						= 9;
		/// <summary>Payment using token for group payment.</summary>
		public  const int sdtrToken								= 10;
		/// <summary>Electronic purse button has been pressed to start a payment process.</summary>
		public  const int sdtrElectronicPurse					= 11;
		/// <summary>Payment using token with ISO discount profile.</summary>
		public  const int sdtrIsoDiscount						= 12;
	}


	/// <summary>Constant values that may be used to supply special parameter values to functions.</summary>
	public static class PlcSpecialConstants
	{
		/// <summary>The timeout supply value in PTIOControl that specifies a switching of digital outputs to stay open until a player continues.</summary>
		public  const int pscRestOfTime							= 0;
	}


  public static class PlcViewerAlarmPlayMode
  {
    /// <summary>No default alarm play mode.</summary>
		public  const int apmDefault							= 0;
    /// <summary>Replay alarm images live mode.</summary>
		public  const int apmLiveReplay							= 1;
    /// <summary>Replay pre- and post event recordings.</summary>
		public  const int apmReplayEventPictures				= 2;
    /// <summary>Continuous event replay in a loop.</summary>
		public  const int apmContinuousEventReplayInALoop		= 3;
    /// <summary>Only show first alarm picture.</summary>
		public  const int apmShowFirstAlarmPictureOnly			= 4;
	}


	/// <summary>Constant values to select one of the PLC's four alarm stacks.</summary>
	public static class PlcViewerAlarmQueueSelection
	{
		/// <summary>Queue first pending alarm.</summary>
		public  const int aqsFirst								= 0;
		/// <summary>Queue last pending alarm.</summary>
		public  const int aqsLast								= 1;
		/// <summary>Queue next pending alarm.</summary>
		public  const int aqsNext								= 2;
		/// <summary>Queue previous pending alarm.</summary>
		public  const int aqsPrevious							= 3;
	}


	/// <summary>Constant values that can be used to form the PTViewerAlarmState structure's AlarmState attribute.</summary>
	public static class PlcViewerAlarmState
	{
		/// <summary>New alarm has appeared.</summary>
		public  const int vasNewAlarm							= 0;
		/// <summary>New alarm has been presented to viewer.</summary>
		public  const int vasPresented							= 1;
		/// <summary>New alarm has been pushed back to stack aka pending alarm.</summary>
		public  const int vasStacked							= 2;
		/// <summary>The operator has confirmed the alarm.</summary>
		public  const int vasConfirmed							= 3;
		/// <summary>The alarm has been removed from list.</summary>
		public  const int vasRemoved							= 4;
		/// <summary>The last pending alarm has been acknowledged.</summary>
		public  const int vasLastConfirmed						= 5;
		/// <summary>The last alarm has been removed from list.</summary>
		public  const int vasLastRemoved						= 6;
		/// <summary>All pending alarms have been acknowledged, the list is confirmed.</summary>
		public  const int vasListConfirmed						= 7;
		/// <summary>All pending alarms have been removed, the list is empty.</summary>
		public  const int vasListEmpty							= 8;
	}


  public static class PlcViewerPlayMode
  {
    /// <summary>The player operation mode is either playing in a netto format different from Stop, Play, Forward, etc., or the modus is undefined.</summary>
		public  const int vpmUnknownMode						= 0;
    /// <summary>The player is in pause state, and no automatic playing process is going on.</summary>
		public  const int vpmPlayStop							= 1;
    /// <summary>The player plays a specified database area in a regular manner.</summary>
		public  const int vpmPlayForward						= 2;
    /// <summary>The player plays a specified database area in a regular backward manner.</summary>
		public  const int vpmPlayBackward						= 3;
    /// <summary>The player plays a specified database area in a quick forward playing manner.</summary>
		public  const int vpmPlayFastForward					= 4;
    /// <summary>The player plays a specified database area in a quick rewind playing manner.</summary>
		public  const int vpmPlayFastBackward					= 5;
    /// <summary>The player is in step or pause mode and steps to the next frame.</summary>
		public  const int vpmPlayStepForward					= 6;
    /// <summary>The player is in step or pause mode and steps to the previous frame.</summary>
		public  const int vpmPlayStepBackward					= 7;
    /// <summary>The player jumps to the beginning of the database search area.</summary>
		public  const int vpmPlayBOD							= 8;
    /// <summary>The player jumps to the end of the database search area.</summary>
		public  const int vpmPlayEOD							= 9;
    /// <summary>The player is in quasi live playback state and picks the camera's last database write access address for playing.</summary>
		public  const int vpmPlayQuasiLive						= 10;
    /// <summary>The player plays a stream.</summary>
		public  const int vpmPlayStream							= 11;
    /// <summary>The player has a sensor data base according to the current selection, searched for the next alarm event record in normal playing direction, skipped to the indexed data (MOS), and is now most probably playing in Pause mode giving the first image of the event, start frame, or may be still in play mode because it is not told to stop.</summary>
		public  const int vpmPlayNextEvent						= 12;
    /// <summary>The player has a sensor data base according to the current selection, searched for the next alarm event record in reversed playing direction, skipped to the indexed data (MOS), and is now most probably playing in Pause mode giving the first image of the event, start frame, or may be still in play mode because it is not told to stop.</summary>
		public  const int vpmPlayPrevEvent						= 13;
    /// <summary>The player delivers the camera actual live picture in pause mode.</summary>
		public  const int vpmPeekLivePicture					= 14;
    /// <summary>The player has a sensor data base according to the current selection, searched for the next sensor change (MOS), skipped to the indexed data (MOS), and is now most probably playing in Pause mode giving the first image of the sensed condition period, or may be still in play mode because it is not told to stop.</summary>
		public  const int vpmPlayNextMOS						= 17;
    /// <summary>The player has a sensor data base according to the current selection, searched for the previous sensor change (MOS), skipped to the indexed data (MOS), and is now most probably playing in Pause mode giving the first image of the sensed condition period, or may be still in play mode because it is not told to stop.</summary>
    	public  const int vpmPlayPrevMOS						= 18;
	}


	/// <summary>Constant values to inform a PLC about safebag tagging positions.</summary>
	public static class SafebagStep
	{
		/// <summary>Specified data record defines the safebag's opening position.</summary>
		public  const int sbsOpen								= 0;
	}


	/// <summary>Constant values as sensor event media value to PLC system monitors.</summary>
	public static class SystemKey
	{
    /// <summary>Key has been pressed on display 1.</summary>
		public  const int keyDisplay1							= 0;
    /// <summary>Key has been pressed on display 2.</summary>
		public  const int keyDisplay2							= 1;
    /// <summary>Key has been pressed on display 3.</summary>
		public  const int keyDisplay3							= 2;
    /// <summary>Key has been pressed on display 4.</summary>
		public  const int keyDisplay4							= 3;
    /// <summary>Selection key 1 has been triggered.</summary>
		public  const int keyReporter1							= 256;
	}


	/// <summary>Constant values as transfer parameter to select one of the DVR system's LEDs on the ACP.</summary>
	public static class SystemLED
	{
    /// <summary>Recorder error indicator.</summary>
		public  const int ledError								= 0;
    /// <summary>Recorder operation indicator.</summary>
		public  const int ledRecord								= 1;
    /// <summary>Recorder status LED.</summary>
		public  const int ledGreen								= 2;
    /// <summary>Recorder status LED.</summary>
		public  const int ledYellow								= 3;
    /// <summary>IO-Interface with network configuration address 1.</summary>
		public  const int ledIOI43a1							= 9;
    /// <summary>IO-Interface with network configuration address 2.</summary>
		public  const int ledIOI43a2							= 10;
    /// <summary>IO-Interface with network configuration address 3.</summary>
		public  const int ledIOI43a3							= 11;
    /// <summary>IO-Interface with network configuration address 4.</summary>
		public  const int ledIOI43a4							= 12;
  }


	/// <summary>Constant values that can be used to form the PTEventText structure's TrafficDirection attribute.</summary>
	public static class TrafficDirection
	{
		/// <summary>Entry message.</summary>
		public  const int tfdIn									= 0;
		/// <summary>Exit message.</summary>
		public  const int tfdOut								= 1;
		/// <summary>Unspecified message.</summary>
		public  const int tfdUnspecified						= 2;
	}
	
	
	/// <summary>Constants value to inform the PLC interface system about the kind of user login failure.</summary>
	public static class UserLoginFailureCode
	{
		/// <summary>user 1 not found.</summary>
		public  const int ulfUser1NotFound						= 1;
		/// <summary>user 1, invalid password.</summary>
		public  const int ulfUser1InvalPwd						= 2;
		/// <summary>user 2 not found.</summary>
		public  const int ulfUser2NotFound						= 3;
		/// <summary>user 2, invalid password.</summary>
		public  const int ulfUser2InvalPwd						= 4;
		/// <summary>missing user 2 with requested 4-eyes login status.</summary>
		public  const int ulfMissingSecondUser					= 5;
		/// <summary>user 2 not admitted, lacks approval rights.</summary>
		public  const int ulfUser2NotAdmitted					= 6;
		/// <summary>no license.</summary>
		public  const int ulfNoLicense							= 7;
		/// <summary>too many clients.</summary>
		public  const int ulfTooManyClients						= 8;
	}
	
	
	/// <summary>Constant values to inform PLC about the cycle type of a VMD evaluation process for 4 areas.</summary>
	public static class VMDCycle
	{
		/// <summary>40 ms evaluation cycle, fixed armed VMD does not support this value.</summary>
		public  const int vmc40ms								= 0;
		/// <summary>160 ms evaluation cycle, fixed armed VMD does not support this value.</summary>
		public  const int vmc160ms								= 1;
		/// <summary>640 ms, fixed armed VMD supports only this cycle.</summary>
		public  const int vmc640ms								= 2;
		/// <summary>2.5-second evaluation cycle, fixed armed VMD does not support this value.</summary>
		public  const int vmc2_5s								= 3;
		/// <summary>10-second evaluation cycle, fixed armed VMD does not support this value.</summary>
		public  const int vmc10s								= 4;
	}


	/// <summary>Constant values to select one of the four VMD video areas..</summary>
	public static class VMDGroup
	{
    /// <summary>8x16 motion blocks, 64 lines sensitivity 32, two motion columns trigger alarm.</summary>
		public  const int vmgGroup1								= 0;
    /// <summary>10x20 motion blocks, 40 lines sensitivity 42, three motion columns trigger alarm.</summary>
		public  const int vmgGroup2								= 1;
    /// <summary>12x24 motion blocks, 30 lines sensitivity 64, three motion columns trigger alarm.</summary>
		public  const int vmgGroup3								= 2;
    /// <summary>12x24 motion blocks, 30 lines sensitivity 64, more motion columns trigger alarm.</summary>
		public  const int vmgGroup4								= 3;
	}


	/// <summary>Constant values to select the line mode of external video output in order to control video switching devices.</summary>
	public static class VideoInterlaceType
	{
		/// <summary>Interlaced.</summary>
		public  const int vsdInterlaced							= 0;
		/// <summary>Non-interlaced.</summary>
		public  const int vsdNonInterlaced						= 1;
	}


	/// <summary>Constant values to inform PLC about video sensor kinds.</summary>
	public static class VideoSensorKind
	{
		/// <summary>SPot.</summary>
		public  const int vskAD									= 0;
		/// <summary>VMD.</summary>
		public  const int vskVMD								= 1;
		/// <summary>SurroundVIEW.</summary>
		public  const int vskSV									= 2;
		/// <summary>IP-AD.</summary>
		public  const int vskIPAD								= 3;
		/// <summary>A&amp;B DUAL.</summary>
		public  const int vskDUAL								= 4;
		/// <summary>NPR.</summary>
		public  const int vskNPR								= 5;
		/// <summary>TamperingExt.</summary>
		public  const int vskTamperingExt						= 6;
    /// <summary>Gtect.</summary>
		public  const int vskGTectVMX							= 7;
		/// <summary>Face recognition</summary>
		public  const int vskFR                      = 8;
	}
	
	
	/// <summary>Constant values to inform and select video signal norms.</summary>
	public static class VideoSignalNorm
	{
		/// <summary>EIA.</summary>
		public  const int vsnEIA								= 0;
		/// <summary>CCIR.</summary>
		public  const int vsnCCIR								= 1;
	}


	/// <summary>Constant values to inform and select video signal types.</summary>
	public static class VideoSignalType
	{
		/// <summary>BAS, CCVS.</summary>
		public  const int vstBAS								= 0;
		/// <summary>FBAS, S-Video.</summary>
		public  const int vstFBAS								= 1;
	}


	/// <summary>Constant values to select the mode of camera's ZOOM operation.</summary>
	public static class ZoomDirection
	{
		/// <summary>backwards.</summary>
		public  const int zmdOut								= 0;
		/// <summary>forwards.</summary>
		public  const int zmdIn									= 1;
		/// <summary>stop.</summary>
		public  const int zmdNone								= 2;
	}


  /// <summary>Constant values to inform and select vca alarm reasons and trigger criteria..</summary>
  public static class E2VCAEventType
  {
		/// <summary>Zone event.</summary>
    public  const int evtZone									= 0;
		/// <summary>Tamper event.</summary>
    public  const int evtTamper									= 1;
  }


  /// <summary>Constant values to inform and select gtect alarm reasons and trigger criteria..</summary>
  public static class GTectAlarmReason
  {
		/// <summary>Sterile zone.</summary>
    public  const int garSterileZone							= 0;
		/// <summary>Virtual fence.</summary>
	  public  const int garVirtualFence							= 1;
  }


  /// <summary>Constant values to inform and select gtect client video analytics types.</summary>
  public static class GTectClientVCAType
  {
		/// <summary>Client privacy masking.</summary>
		public  const int gvtClientPrivacyMasking					= 0;
		/// <summary>Motion privacy.</summary>
    public  const int gvtMotionPrivacy							= 1;
  }
}
