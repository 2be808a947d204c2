using System;
using ALVEZO.DalriRio.Wrapper.Actions.SystemActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_SystemStartedEventArgs : EventArgs
    {
        public GscAct_SystemStartedEventArgs(GscAct_SystemStarted initAction)
        {
            aDate = initAction.aDate;
        }

        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_SystemTerminatingEventArgs : EventArgs
    {
        public GscAct_SystemTerminatingEventArgs(GscAct_SystemTerminating initAction)
        {
            aDate = initAction.aDate;
            aWindowsShutdown = initAction.aWindowsShutdown;
        }

        public DateTimeOffset aDate { get; set; }
        public bool aWindowsShutdown { get; set; }
    }

    public class GscAct_SystemSettingsChangedEventArgs : EventArgs
    {
        public GscAct_SystemSettingsChangedEventArgs(GscAct_SystemSettingsChanged initAction)
        {
            aSetupChanged = initAction.aSetupChanged;
            aUser1 = initAction.aUser1;
            aUser2 = initAction.aUser2;
            aHost = initAction.aHost;
            aTimeRangeChanged = initAction.aTimeRangeChanged;
            aTimeRange = initAction.aTimeRange;
            aLicenceChanged = initAction.aLicenceChanged;
            aDate = initAction.aDate;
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

    public class GscAct_LiveCheckEventArgs : EventArgs
    {
        public GscAct_LiveCheckEventArgs(GscAct_LiveCheck initAction)
        {
            aCounter = initAction.aCounter;
            aDate = initAction.aDate;
        }

        public long aCounter { get; set; }
        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_CustomActionEventArgs : EventArgs
    {
        public GscAct_CustomActionEventArgs(GscAct_CustomAction initAction)
        {
            aInt = initAction.aInt;
            aString = initAction.aString;
        }

        public long aInt { get; set; }
        public string aString { get; set; }
    }

    public class GscAct_DatabaseStartedEventArgs : EventArgs
    {
        public GscAct_DatabaseStartedEventArgs(GscAct_DatabaseStarted initAction)
        {
            aStatus = initAction.aStatus;
            aTotalSize = initAction.aTotalSize;
        }

        public GscPlcDatabaseStatus aStatus { get; set; }
        public long aTotalSize { get; set; }
    }

    public class GscAct_SetupUploadProgressEventArgs : EventArgs
    {
        public GscAct_SetupUploadProgressEventArgs(GscAct_SetupUploadProgress initAction)
        {
            aUser1 = initAction.aUser1;
            aUser2 = initAction.aUser2;
            aHost = initAction.aHost;
            aProgress = initAction.aProgress;
            aDate = initAction.aDate;
        }

        public string aUser1 { get; set; }
        public string aUser2 { get; set; }
        public string aHost { get; set; }
        public int aProgress { get; set; }
        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_SetupChangedEventArgs : EventArgs
    {
        public GscAct_SetupChangedEventArgs(GscAct_SetupChanged initAction)
        {
            aUser = initAction.aUser;
            aHost = initAction.aHost;
            aDate = initAction.aDate;
            aResourceKind = initAction.aResourceKind;
            aResourceID = initAction.aResourceID;
            aChangeKind = initAction.aChangeKind;
            aDetails = initAction.aDetails;
            aClientHost = initAction.aClientHost;
            aClientType = initAction.aClientType;
            aClientAccount = initAction.aClientAccount;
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

    public class GscAct_FRCNotificationEventArgs : EventArgs
    {
        public GscAct_FRCNotificationEventArgs(GscAct_FRCNotification initAction)
        {
            aNotification = initAction.aNotification;
            aParam = initAction.aParam;
            aDescription = initAction.aDescription;
            aXMLInfo = initAction.aXMLInfo;
        }

        public GscPlcFRCNotification aNotification { get; set; }
        public int? aParam { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_SetClockEventArgs : EventArgs
    {
        public GscAct_SetClockEventArgs(GscAct_SetClock initAction)
        {
            aDate = initAction.aDate;
        }

        public DateTimeOffset aDate { get; set; }
    }

    public class GscAct_RedundantPowerFailureEventArgs : EventArgs
    {
        public GscAct_RedundantPowerFailureEventArgs(GscAct_RedundantPowerFailure initAction)
        {
        }
    }

    public class GscAct_RedundantPowerOkEventArgs : EventArgs
    {
        public GscAct_RedundantPowerOkEventArgs(GscAct_RedundantPowerOk initAction)
        {
        }
    }

    public class GscAct_SystemInfoEventArgs : EventArgs
    {
        public GscAct_SystemInfoEventArgs(GscAct_SystemInfo initAction)
        {
            aSource = initAction.aSource;
            aMessage = initAction.aMessage;
            aDescription = initAction.aDescription;
            aXMLInfo = initAction.aXMLInfo;
        }

        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_SystemWarningEventArgs : EventArgs
    {
        public GscAct_SystemWarningEventArgs(GscAct_SystemWarning initAction)
        {
            aSource = initAction.aSource;
            aMessage = initAction.aMessage;
            aWindowsError = initAction.aWindowsError;
            aDescription = initAction.aDescription;
            aXMLInfo = initAction.aXMLInfo;
        }

        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public int? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_SystemErrorEventArgs : EventArgs
    {
        public GscAct_SystemErrorEventArgs(GscAct_SystemError initAction)
        {
            aSource = initAction.aSource;
            aMessage = initAction.aMessage;
            aWindowsError = initAction.aWindowsError;
            aDescription = initAction.aDescription;
            aXMLInfo = initAction.aXMLInfo;
        }

        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public int? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_SetWatchdogEventArgs : EventArgs
    {
        public GscAct_SetWatchdogEventArgs(GscAct_SetWatchdog initAction)
        {
            aTimeout = initAction.aTimeout;
        }

        public int aTimeout { get; set; }
    }

    public class GscAct_StartEventExEventArgs : EventArgs
    {
        public GscAct_StartEventExEventArgs(GscAct_StartEventEx initAction)
        {
            aTypeID = initAction.aTypeID;
            aForeignKey = initAction.aForeignKey;
        }

        public GscEventTypeID aTypeID { get; set; }
        public long? aForeignKey { get; set; }
    }

    public class GscAct_StopEventEventArgs : EventArgs
    {
        public GscAct_StopEventEventArgs(GscAct_StopEvent initAction)
        {
            aTypeID = initAction.aTypeID;
        }

        public GscEventTypeID aTypeID { get; set; }
    }

    public class GscAct_StopEventByIDEventArgs : EventArgs
    {
        public GscAct_StopEventByIDEventArgs(GscAct_StopEventByID initAction)
        {
            aEventID = initAction.aEventID;
        }

        public long aEventID { get; set; }
    }

    public class GscAct_EventStartedExEventArgs : EventArgs
    {
        public GscAct_EventStartedExEventArgs(GscAct_EventStartedEx initAction)
        {
            aEventID = initAction.aEventID;
            aTypeID = initAction.aTypeID;
            aForeignKey = initAction.aForeignKey;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public long? aForeignKey { get; set; }
    }

    public class GscAct_EventStoppedEventArgs : EventArgs
    {
        public GscAct_EventStoppedEventArgs(GscAct_EventStopped initAction)
        {
            aEventID = initAction.aEventID;
            aTypeID = initAction.aTypeID;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
    }

    public class GscAct_EventRecordingChangedEventArgs : EventArgs
    {
        public GscAct_EventRecordingChangedEventArgs(GscAct_EventRecordingChanged initAction)
        {
            aEventID = initAction.aEventID;
            aTypeID = initAction.aTypeID;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
    }

    public class GscAct_StopAllEventsEventArgs : EventArgs
    {
        public GscAct_StopAllEventsEventArgs(GscAct_StopAllEvents initAction)
        {
        }
    }

    public class GscAct_KillEventEventArgs : EventArgs
    {
        public GscAct_KillEventEventArgs(GscAct_KillEvent initAction)
        {
            aTypeID = initAction.aTypeID;
        }

        public GscEventTypeID aTypeID { get; set; }
    }

    public class GscAct_KillEventByIDEventArgs : EventArgs
    {
        public GscAct_KillEventByIDEventArgs(GscAct_KillEventByID initAction)
        {
            aEventID = initAction.aEventID;
        }

        public long aEventID { get; set; }
    }

    public class GscAct_KillAllEventsEventArgs : EventArgs
    {
        public GscAct_KillAllEventsEventArgs(GscAct_KillAllEvents initAction)
        {
        }
    }

    public class GscAct_BlockingFilterActivateEventArgs : EventArgs
    {
        public GscAct_BlockingFilterActivateEventArgs(GscAct_BlockingFilterActivate initAction)
        {
            aFilter = initAction.aFilter;
        }

        public string aFilter { get; set; }
    }

    public class GscAct_BlockingFilterDeactivateEventArgs : EventArgs
    {
        public GscAct_BlockingFilterDeactivateEventArgs(GscAct_BlockingFilterDeactivate initAction)
        {
            aFilter = initAction.aFilter;
        }

        public string aFilter { get; set; }
    }

    public class GscAct_IPSwitchOperationEventArgs : EventArgs
    {
        public GscAct_IPSwitchOperationEventArgs(GscAct_IPSwitchOperation initAction)
        {
            aOperation = initAction.aOperation;
            aPort = initAction.aPort;
            aParam = initAction.aParam;
        }

        public int aOperation { get; set; }
        public string aPort { get; set; }
        public int? aParam { get; set; }
    }

    public class GscAct_DatabaseRecordingInfoTotalEventArgs : EventArgs
    {
        public GscAct_DatabaseRecordingInfoTotalEventArgs(GscAct_DatabaseRecordingInfoTotal initAction)
        {
            aNoVideoRecording = initAction.aNoVideoRecording;
            aNoAudioRecording = initAction.aNoAudioRecording;
            aNoRecordingAtAll = initAction.aNoRecordingAtAll;
            aVideoSamplesPerSecond = initAction.aVideoSamplesPerSecond;
            aVideoMBPerSecond = initAction.aVideoMBPerSecond;
            aAudioSamplesPerSecond = initAction.aAudioSamplesPerSecond;
            aAudioMBPerSecond = initAction.aAudioMBPerSecond;
            aWriteWaitTimesPercent = initAction.aWriteWaitTimesPercent;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedCapacity = initAction.aAllocatedCapacity;
            aOldestItem = initAction.aOldestItem;
            aRecordingDepth = initAction.aRecordingDepth;
            aEstimatedRequiredCapacity = initAction.aEstimatedRequiredCapacity;
            aRequiredCapacityFactor = initAction.aRequiredCapacityFactor;
            aRequiredCapacityAvailable = initAction.aRequiredCapacityAvailable;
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

    public class GscAct_DatabaseRecordingInfoRingEventArgs : EventArgs
    {
        public GscAct_DatabaseRecordingInfoRingEventArgs(GscAct_DatabaseRecordingInfoRing initAction)
        {
            aDatabaseRing = initAction.aDatabaseRing;
            aNoVideoRecording = initAction.aNoVideoRecording;
            aNoAudioRecording = initAction.aNoAudioRecording;
            aNoRecordingAtAll = initAction.aNoRecordingAtAll;
            aVideoSamplesPerSecond = initAction.aVideoSamplesPerSecond;
            aVideoMBPerSecond = initAction.aVideoMBPerSecond;
            aAudioSamplesPerSecond = initAction.aAudioSamplesPerSecond;
            aAudioMBPerSecond = initAction.aAudioMBPerSecond;
            aWriteWaitTimesPercent = initAction.aWriteWaitTimesPercent;
            aRingCapacity = initAction.aRingCapacity;
            aOldestItem = initAction.aOldestItem;
            aRecordingDepth = initAction.aRecordingDepth;
            aEstimatedRequiredCapacity = initAction.aEstimatedRequiredCapacity;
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

    public class GscAct_GEMOSalarmEventArgs : EventArgs
    {
        public GscAct_GEMOSalarmEventArgs(GscAct_GEMOSalarm initAction)
        {
            aGEMOSkey = initAction.aGEMOSkey;
            aGEMOSint = initAction.aGEMOSint;
            aGEMOSstr = initAction.aGEMOSstr;
        }

        public long aGEMOSkey { get; set; }
        public int aGEMOSint { get; set; }
        public string aGEMOSstr { get; set; }
    }

    public class GscAct_SMTPMailSendEventArgs : EventArgs
    {
        public GscAct_SMTPMailSendEventArgs(GscAct_SMTPMailSend initAction)
        {
            aSubject = initAction.aSubject;
            aTo = initAction.aTo;
            aCc = initAction.aCc;
            aBody = initAction.aBody;
            aChannel = initAction.aChannel;
        }

        public string aSubject { get; set; }
        public string aTo { get; set; }
        public string aCc { get; set; }
        public string aBody { get; set; }
        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_SMRPViewerConnectedEventArgs : EventArgs
    {
        public GscAct_SMRPViewerConnectedEventArgs(GscAct_SMRPViewerConnected initAction)
        {
            aServer = initAction.aServer;
            aChannel = initAction.aChannel;
        }

        public string aServer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_SMRPViewerClearedEventArgs : EventArgs
    {
        public GscAct_SMRPViewerClearedEventArgs(GscAct_SMRPViewerCleared initAction)
        {
        }
    }

    public class GscAct_InfoEventEventArgs : EventArgs
    {
        public GscAct_InfoEventEventArgs(GscAct_InfoEvent initAction)
        {
            aEventID = initAction.aEventID;
            aStatus = initAction.aStatus;
            aForeignKey = initAction.aForeignKey;
            aNote = initAction.aNote;
        }

        public long aEventID { get; set; }
        public long aStatus { get; set; }
        public long? aForeignKey { get; set; }
        public string aNote { get; set; }
    }
}
