using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.SystemActions
{
    public class GscAct_SystemStarted : GscAction
    {
        public GscAct_SystemStarted(DateTimeOffset initDate)
        {
            ActionCode = GscActionCode.SystemStarted;
            aDate = initDate;
        }

        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_SystemTerminating : GscAction
    {
        public GscAct_SystemTerminating(DateTimeOffset initDate, bool initWindowsShutdown)
        {
            ActionCode = GscActionCode.SystemTerminating;
            aDate = initDate;
            aWindowsShutdown = initWindowsShutdown;
        }

        public DateTimeOffset aDate { get; set; }
        public bool aWindowsShutdown { get; set; }
    }

    public class GscAct_UserLogin : GscAction
    {
        public GscAct_UserLogin(string initUser1, string initUser2, string initHost, string initClientHost, GscPlcClientType? initClientType, string initClientAccount)
        {
            ActionCode = GscActionCode.UserLogin;
            aUser1 = initUser1;
            aUser2 = initUser2;
            aHost = initHost;
            aClientHost = initClientHost;
            aClientType = initClientType;
            aClientAccount = initClientAccount;
        }

        public string aUser1 { get; set; }
        public string aUser2 { get; set; }
        public string aHost { get; set; }
        public string aClientHost { get; set; }
        public GscPlcClientType? aClientType { get; set; }
        public string aClientAccount { get; set; }
    }

    public class GscAct_UserLoginFailed : GscAction
    {
        public GscAct_UserLoginFailed(string initUser1, string initUser2, string initHost, GscUserLoginFailureCode initRejectReason, string initClientHost, GscPlcClientType? initClientType, string initClientAccount)
        {
            ActionCode = GscActionCode.UserLoginFailed;
            aUser1 = initUser1;
            aUser2 = initUser2;
            aHost = initHost;
            aRejectReason = initRejectReason;
            aClientHost = initClientHost;
            aClientType = initClientType;
            aClientAccount = initClientAccount;
        }

        public string aUser1 { get; set; }
        public string aUser2 { get; set; }
        public string aHost { get; set; }
        public GscUserLoginFailureCode aRejectReason { get; set; }
        public string aClientHost { get; set; }
        public GscPlcClientType? aClientType { get; set; }
        public string aClientAccount { get; set; }
    }

    public class GscAct_UserLogout : GscAction
    {
        public GscAct_UserLogout(string initUser1, string initUser2, string initHost, string initClientHost, GscPlcClientType? initClientType, string initClientAccount)
        {
            ActionCode = GscActionCode.UserLogout;
            aUser1 = initUser1;
            aUser2 = initUser2;
            aHost = initHost;
            aClientHost = initClientHost;
            aClientType = initClientType;
            aClientAccount = initClientAccount;
        }

        public string aUser1 { get; set; }
        public string aUser2 { get; set; }
        public string aHost { get; set; }
        public string aClientHost { get; set; }
        public GscPlcClientType? aClientType { get; set; }
        public string aClientAccount { get; set; }
    }

    public class GscAct_SystemSettingsChanged : GscAction
    {
        public GscAct_SystemSettingsChanged(bool initSetupChanged, string initUser1, string initUser2, string initHost, bool initTimeRangeChanged, GscResourceID initTimeRange, bool initLicenceChanged, DateTimeOffset initDate)
        {
            ActionCode = GscActionCode.SystemSettingsChanged;
            aSetupChanged = initSetupChanged;
            aUser1 = initUser1;
            aUser2 = initUser2;
            aHost = initHost;
            aTimeRangeChanged = initTimeRangeChanged;
            aTimeRange = initTimeRange;
            aLicenceChanged = initLicenceChanged;
            aDate = initDate;
        }

        public bool aSetupChanged { get; set; }
        public string aUser1 { get; set; }
        public string aUser2 { get; set; }
        public string aHost { get; set; }
        public bool aTimeRangeChanged { get; set; }
        public GscResourceID aTimeRange { get; set; }
        public bool aLicenceChanged { get; set; }
        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_LiveCheck : GscAction
    {
        public GscAct_LiveCheck(long initCounter, DateTimeOffset initDate)
        {
            ActionCode = GscActionCode.LiveCheck;
            aCounter = initCounter;
            aDate = initDate;
        }

        public long aCounter { get; set; }
        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_CustomAction : GscAction
    {
        public GscAct_CustomAction(long initInt, string initString)
        {
            ActionCode = GscActionCode.CustomAction;
            aInt = initInt;
            aString = initString;
        }

        public long aInt { get; set; }
        public string aString { get; set; }
    }

    public class GscAct_DatabaseStarted : GscAction
    {
        public GscAct_DatabaseStarted(GscPlcDatabaseStatus initStatus, long initTotalSize)
        {
            ActionCode = GscActionCode.DatabaseStarted;
            aStatus = initStatus;
            aTotalSize = initTotalSize;
        }

        public GscPlcDatabaseStatus aStatus { get; set; }
        public long aTotalSize { get; set; }
    }

    public class GscAct_SetupUploadProgress : GscAction
    {
        public GscAct_SetupUploadProgress(string initUser1, string initUser2, string initHost, int initProgress, DateTimeOffset initDate)
        {
            ActionCode = GscActionCode.SetupUploadProgress;
            aUser1 = initUser1;
            aUser2 = initUser2;
            aHost = initHost;
            aProgress = initProgress;
            aDate = initDate;
        }

        public string aUser1 { get; set; }
        public string aUser2 { get; set; }
        public string aHost { get; set; }
        public int aProgress { get; set; }
        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_SetupChanged : GscAction
    {
        public GscAct_SetupChanged(string initUser, string initHost, DateTimeOffset initDate, GscPlcResourceKind initResourceKind, GscEventTypeID initResourceID, GscPlcResourceChangeKind initChangeKind, string initDetails, string initClientHost, GscPlcClientType? initClientType, string initClientAccount)
        {
            ActionCode = GscActionCode.SetupChanged;
            aUser = initUser;
            aHost = initHost;
            aDate = initDate;
            aResourceKind = initResourceKind;
            aResourceID = initResourceID;
            aChangeKind = initChangeKind;
            aDetails = initDetails;
            aClientHost = initClientHost;
            aClientType = initClientType;
            aClientAccount = initClientAccount;
        }

        public string aUser { get; set; }
        public string aHost { get; set; }
        public DateTimeOffset aDate { get; set; }
        public GscPlcResourceKind aResourceKind { get; set; }
        public GscEventTypeID aResourceID { get; set; }
        public GscPlcResourceChangeKind aChangeKind { get; set; }
        public string aDetails { get; set; }
        public string aClientHost { get; set; }
        public GscPlcClientType? aClientType { get; set; }
        public string aClientAccount { get; set; }
    }

    public class GscAct_FRCNotification : GscAction
    {
        public GscAct_FRCNotification(GscPlcFRCNotification initNotification, int? initParam, string initDescription, string initXMLInfo)
        {
            ActionCode = GscActionCode.FRCNotification;
            aNotification = initNotification;
            aParam = initParam;
            aDescription = initDescription;
            aXMLInfo = initXMLInfo;
        }

        public GscPlcFRCNotification aNotification { get; set; }
        public int? aParam { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_SetClock : GscAction
    {
        public GscAct_SetClock(DateTimeOffset initDate)
        {
            ActionCode = GscActionCode.SetClock;
            aDate = initDate;
        }

        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_RedundantPowerFailure : GscAction
    {
        public GscAct_RedundantPowerFailure()
        {
            ActionCode = GscActionCode.RedundantPowerFailure;
        }
    }

    public class GscAct_RedundantPowerOk : GscAction
    {
        public GscAct_RedundantPowerOk()
        {
            ActionCode = GscActionCode.RedundantPowerOk;
        }
    }

    public class GscAct_SystemInfo : GscAction
    {
        public GscAct_SystemInfo(GscPlcMessageSource initSource, GscPlcMessageCode initMessage, string initDescription, string initXMLInfo)
        {
            ActionCode = GscActionCode.SystemInfo;
            aSource = initSource;
            aMessage = initMessage;
            aDescription = initDescription;
            aXMLInfo = initXMLInfo;
        }

        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_SystemWarning : GscAction
    {
        public GscAct_SystemWarning(GscPlcMessageSource initSource, GscPlcMessageCode initMessage, int? initWindowsError, string initDescription, string initXMLInfo)
        {
            ActionCode = GscActionCode.SystemWarning;
            aSource = initSource;
            aMessage = initMessage;
            aWindowsError = initWindowsError;
            aDescription = initDescription;
            aXMLInfo = initXMLInfo;
        }

        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public int? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_SystemError : GscAction
    {
        public GscAct_SystemError(GscPlcMessageSource initSource, GscPlcMessageCode initMessage, int? initWindowsError, string initDescription, string initXMLInfo)
        {
            ActionCode = GscActionCode.SystemError;
            aSource = initSource;
            aMessage = initMessage;
            aWindowsError = initWindowsError;
            aDescription = initDescription;
            aXMLInfo = initXMLInfo;
        }

        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public int? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_SetWatchdog : GscAction
    {
        public GscAct_SetWatchdog(int initTimeout)
        {
            ActionCode = GscActionCode.SetWatchdog;
            aTimeout = initTimeout;
        }

        public int aTimeout { get; set; }
    }

    public class GscAct_StartEventEx : GscAction
    {
        public GscAct_StartEventEx(GscEventTypeID initTypeID, long? initForeignKey)
        {
            ActionCode = GscActionCode.StartEventEx;
            aTypeID = initTypeID;
            aForeignKey = initForeignKey;
        }

        public GscEventTypeID aTypeID { get; set; }
        public long? aForeignKey { get; set; }
    }

    public class GscAct_StopEvent : GscAction
    {
        public GscAct_StopEvent(GscEventTypeID initTypeID)
        {
            ActionCode = GscActionCode.StopEvent;
            aTypeID = initTypeID;
        }

        public GscEventTypeID aTypeID { get; set; }
    }

    public class GscAct_StopEventByID : GscAction
    {
        public GscAct_StopEventByID(long initEventID)
        {
            ActionCode = GscActionCode.StopEventByID;
            aEventID = initEventID;
        }

        public long aEventID { get; set; }
    }

    public class GscAct_EventStartedEx : GscAction
    {
        public GscAct_EventStartedEx(long initEventID, GscEventTypeID initTypeID, long? initForeignKey)
        {
            ActionCode = GscActionCode.EventStartedEx;
            aEventID = initEventID;
            aTypeID = initTypeID;
            aForeignKey = initForeignKey;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public long? aForeignKey { get; set; }
    }

    public class GscAct_EventStopped : GscAction
    {
        public GscAct_EventStopped(long initEventID, GscEventTypeID initTypeID)
        {
            ActionCode = GscActionCode.EventStopped;
            aEventID = initEventID;
            aTypeID = initTypeID;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
    }

    public class GscAct_EventRecordingChanged : GscAction
    {
        public GscAct_EventRecordingChanged(long initEventID, GscEventTypeID initTypeID)
        {
            ActionCode = GscActionCode.EventRecordingChanged;
            aEventID = initEventID;
            aTypeID = initTypeID;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
    }

    public class GscAct_StopAllEvents : GscAction
    {
        public GscAct_StopAllEvents()
        {
            ActionCode = GscActionCode.StopAllEvents;
        }
    }

    public class GscAct_KillEvent : GscAction
    {
        public GscAct_KillEvent(GscEventTypeID initTypeID)
        {
            ActionCode = GscActionCode.KillEvent;
            aTypeID = initTypeID;
        }

        public GscEventTypeID aTypeID { get; set; }
    }

    public class GscAct_KillEventByID : GscAction
    {
        public GscAct_KillEventByID(long initEventID)
        {
            ActionCode = GscActionCode.KillEventByID;
            aEventID = initEventID;
        }

        public long aEventID { get; set; }
    }

    public class GscAct_KillAllEvents : GscAction
    {
        public GscAct_KillAllEvents()
        {
            ActionCode = GscActionCode.KillAllEvents;
        }
    }

    public class GscAct_BlockingFilterActivate : GscAction
    {
        public GscAct_BlockingFilterActivate(string initFilter)
        {
            ActionCode = GscActionCode.BlockingFilterActivate;
            aFilter = initFilter;
        }

        public string aFilter { get; set; }
    }

    public class GscAct_BlockingFilterDeactivate : GscAction
    {
        public GscAct_BlockingFilterDeactivate(string initFilter)
        {
            ActionCode = GscActionCode.BlockingFilterDeactivate;
            aFilter = initFilter;
        }

        public string aFilter { get; set; }
    }

    public class GscAct_IPSwitchOperation : GscAction
    {
        public GscAct_IPSwitchOperation(int initOperation, string initPort, int? initParam)
        {
            ActionCode = GscActionCode.IPSwitchOperation;
            aOperation = initOperation;
            aPort = initPort;
            aParam = initParam;
        }

        public int aOperation { get; set; }
        public string aPort { get; set; }
        public int? aParam { get; set; }
    }

    public class GscAct_DatabaseRecordingInfoTotal : GscAction
    {
        public GscAct_DatabaseRecordingInfoTotal(bool initNoVideoRecording, bool initNoAudioRecording, bool initNoRecordingAtAll, double initVideoSamplesPerSecond, double initVideoMBPerSecond, double initAudioSamplesPerSecond, double initAudioMBPerSecond, double initWriteWaitTimesPercent, long initTotalCapacity, long initFreeCapacity, long initAllocatedCapacity, DateTimeOffset? initOldestItem, double? initRecordingDepth, long? initEstimatedRequiredCapacity, double? initRequiredCapacityFactor, bool? initRequiredCapacityAvailable)
        {
            ActionCode = GscActionCode.DatabaseRecordingInfoTotal;
            aNoVideoRecording = initNoVideoRecording;
            aNoAudioRecording = initNoAudioRecording;
            aNoRecordingAtAll = initNoRecordingAtAll;
            aVideoSamplesPerSecond = initVideoSamplesPerSecond;
            aVideoMBPerSecond = initVideoMBPerSecond;
            aAudioSamplesPerSecond = initAudioSamplesPerSecond;
            aAudioMBPerSecond = initAudioMBPerSecond;
            aWriteWaitTimesPercent = initWriteWaitTimesPercent;
            aTotalCapacity = initTotalCapacity;
            aFreeCapacity = initFreeCapacity;
            aAllocatedCapacity = initAllocatedCapacity;
            aOldestItem = initOldestItem;
            aRecordingDepth = initRecordingDepth;
            aEstimatedRequiredCapacity = initEstimatedRequiredCapacity;
            aRequiredCapacityFactor = initRequiredCapacityFactor;
            aRequiredCapacityAvailable = initRequiredCapacityAvailable;
        }

        public bool aNoVideoRecording { get; set; }
        public bool aNoAudioRecording { get; set; }
        public bool aNoRecordingAtAll { get; set; }
        public double aVideoSamplesPerSecond { get; set; }
        public double aVideoMBPerSecond { get; set; }
        public double aAudioSamplesPerSecond { get; set; }
        public double aAudioMBPerSecond { get; set; }
        public double aWriteWaitTimesPercent { get; set; }
        public long aTotalCapacity { get; set; }
        public long aFreeCapacity { get; set; }
        public long aAllocatedCapacity { get; set; }
        public DateTimeOffset? aOldestItem { get; set; }
        public double? aRecordingDepth { get; set; }
        public long? aEstimatedRequiredCapacity { get; set; }
        public double? aRequiredCapacityFactor { get; set; }
        public bool? aRequiredCapacityAvailable { get; set; }
    }

    public class GscAct_DatabaseRecordingInfoRing : GscAction
    {
        public GscAct_DatabaseRecordingInfoRing(GscPlcDatabaseRing initDatabaseRing, bool initNoVideoRecording, bool initNoAudioRecording, bool initNoRecordingAtAll, double initVideoSamplesPerSecond, double initVideoMBPerSecond, double initAudioSamplesPerSecond, double initAudioMBPerSecond, double initWriteWaitTimesPercent, long initRingCapacity, DateTimeOffset initOldestItem, double? initRecordingDepth, long? initEstimatedRequiredCapacity)
        {
            ActionCode = GscActionCode.DatabaseRecordingInfoRing;
            aDatabaseRing = initDatabaseRing;
            aNoVideoRecording = initNoVideoRecording;
            aNoAudioRecording = initNoAudioRecording;
            aNoRecordingAtAll = initNoRecordingAtAll;
            aVideoSamplesPerSecond = initVideoSamplesPerSecond;
            aVideoMBPerSecond = initVideoMBPerSecond;
            aAudioSamplesPerSecond = initAudioSamplesPerSecond;
            aAudioMBPerSecond = initAudioMBPerSecond;
            aWriteWaitTimesPercent = initWriteWaitTimesPercent;
            aRingCapacity = initRingCapacity;
            aOldestItem = initOldestItem;
            aRecordingDepth = initRecordingDepth;
            aEstimatedRequiredCapacity = initEstimatedRequiredCapacity;
        }

        public GscPlcDatabaseRing aDatabaseRing { get; set; }
        public bool aNoVideoRecording { get; set; }
        public bool aNoAudioRecording { get; set; }
        public bool aNoRecordingAtAll { get; set; }
        public double aVideoSamplesPerSecond { get; set; }
        public double aVideoMBPerSecond { get; set; }
        public double aAudioSamplesPerSecond { get; set; }
        public double aAudioMBPerSecond { get; set; }
        public double aWriteWaitTimesPercent { get; set; }
        public long aRingCapacity { get; set; }
        public DateTimeOffset aOldestItem { get; set; }
        public double? aRecordingDepth { get; set; }
        public long? aEstimatedRequiredCapacity { get; set; }
    }

    public class GscAct_GEMOSalarm : GscAction
    {
        public GscAct_GEMOSalarm(long initGEMOSkey, int initGEMOSint, string initGEMOSstr)
        {
            ActionCode = GscActionCode.GEMOSalarm;
            aGEMOSkey = initGEMOSkey;
            aGEMOSint = initGEMOSint;
            aGEMOSstr = initGEMOSstr;
        }

        public long aGEMOSkey { get; set; }
        public int aGEMOSint { get; set; }
        public string aGEMOSstr { get; set; }
    }

    public class GscAct_SMTPMailSend : GscAction
    {
        public GscAct_SMTPMailSend(string initSubject, string initTo, string initCc, string initBody, GscMediaChannelID initChannel)
        {
            ActionCode = GscActionCode.SMTPMailSend;
            aSubject = initSubject;
            aTo = initTo;
            aCc = initCc;
            aBody = initBody;
            aChannel = initChannel;
        }

        public string aSubject { get; set; }
        public string aTo { get; set; }
        public string aCc { get; set; }
        public string aBody { get; set; }
        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_SMRPViewerConnected : GscAction
    {
        public GscAct_SMRPViewerConnected(string initServer, GscMediaChannelID initChannel)
        {
            ActionCode = GscActionCode.SMRPViewerConnected;
            aServer = initServer;
            aChannel = initChannel;
        }

        public string aServer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_SMRPViewerCleared : GscAction
    {
        public GscAct_SMRPViewerCleared()
        {
            ActionCode = GscActionCode.SMRPViewerCleared;
        }
    }

    public class GscAct_TransferBinaryBuffer : GscAction
    {
        public GscAct_TransferBinaryBuffer(Guid initInternalHandle, string initParameter)
        {
            ActionCode = GscActionCode.TransferBinaryBuffer;
            aInternalHandle = initInternalHandle;
            aParameter = initParameter;
        }

        public Guid aInternalHandle { get; set; }
        public string aParameter { get; set; }
    }

    public class GscAct_TransferBinaryChannelBuffer : GscAction
    {
        public GscAct_TransferBinaryChannelBuffer(GscMediaChannelID initChannel, Guid initInternalHandle, string initParameter)
        {
            ActionCode = GscActionCode.TransferBinaryChannelBuffer;
            aChannel = initChannel;
            aInternalHandle = initInternalHandle;
            aParameter = initParameter;
        }

        public GscMediaChannelID aChannel { get; set; }
        public Guid aInternalHandle { get; set; }
        public string aParameter { get; set; }
    }

    public class GscAct_InfoEvent : GscAction
    {
        public GscAct_InfoEvent(long initEventID, long initStatus, long? initForeignKey, string initNote)
        {
            ActionCode = GscActionCode.InfoEvent;
            aEventID = initEventID;
            aStatus = initStatus;
            aForeignKey = initForeignKey;
            aNote = initNote;
        }

        public long aEventID { get; set; }
        public long aStatus { get; set; }
        public long? aForeignKey { get; set; }
        public string aNote { get; set; }
    }
}
