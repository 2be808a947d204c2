using System;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_VideoSyncDetectedEventArgs : EventArgs
    {
        public GscAct_VideoSyncDetectedEventArgs(GscAct_VideoSyncDetected initAction)
        {
            aChannel = initAction.aChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_VideoSyncFailedEventArgs : EventArgs
    {
        public GscAct_VideoSyncFailedEventArgs(GscAct_VideoSyncFailed initAction)
        {
            aChannel = initAction.aChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_ChangeADParameterSetEventArgs : EventArgs
    {
        public GscAct_ChangeADParameterSetEventArgs(GscAct_ChangeADParameterSet initAction)
        {
            aChannel = initAction.aChannel;
            aParameterSet = initAction.aParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_ChangeVMDParameterSetEventArgs : EventArgs
    {
        public GscAct_ChangeVMDParameterSetEventArgs(GscAct_ChangeVMDParameterSet initAction)
        {
            aChannel = initAction.aChannel;
            aParameterSet = initAction.aParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_ChangeCPAParameterSetEventArgs : EventArgs
    {
        public GscAct_ChangeCPAParameterSetEventArgs(GscAct_ChangeCPAParameterSet initAction)
        {
            aChannel = initAction.aChannel;
            aParameterSet = initAction.aParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_VideoSourceChangedEventArgs : EventArgs
    {
        public GscAct_VideoSourceChangedEventArgs(GscAct_VideoSourceChanged initAction)
        {
            aChannel = initAction.aChannel;
            aSignalNorm = initAction.aSignalNorm;
            aSignalType = initAction.aSignalType;
            aInterlaceType = initAction.aInterlaceType;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSignalNorm aSignalNorm { get; set; }
        public GscVideoSignalType aSignalType { get; set; }
        public GscVideoInterlaceType aInterlaceType { get; set; }
    }

    public class GscAct_MakeCPAReferenceImageEventArgs : EventArgs
    {
        public GscAct_MakeCPAReferenceImageEventArgs(GscAct_MakeCPAReferenceImage initAction)
        {
            aChannel = initAction.aChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_IASSettingsChangedEventArgs : EventArgs
    {
        public GscAct_IASSettingsChangedEventArgs(GscAct_IASSettingsChanged initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
    }

    public class GscAct_CPAMeasurementEventArgs : EventArgs
    {
        public GscAct_CPAMeasurementEventArgs(GscAct_CPAMeasurement initAction)
        {
            aChannel = initAction.aChannel;
            aCorrelation = initAction.aCorrelation;
        }

        public GscMediaChannelID aChannel { get; set; }
        public Int32 aCorrelation { get; set; }
    }

    public class GscAct_SetTestPictureModeEventArgs : EventArgs
    {
        public GscAct_SetTestPictureModeEventArgs(GscAct_SetTestPictureMode initAction)
        {
            aChannel = initAction.aChannel;
            aMode = initAction.aMode;
        }

        public GscMediaChannelID aChannel { get; set; }
        public bool aMode { get; set; }
    }

    public class GscAct_ChannelLiveCheckEventArgs : EventArgs
    {
        public GscAct_ChannelLiveCheckEventArgs(GscAct_ChannelLiveCheck initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aTimeStamp = initAction.aTimeStamp;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
    }

    public class GscAct_IPCameraRawCommandEventArgs : EventArgs
    {
        public GscAct_IPCameraRawCommandEventArgs(GscAct_IPCameraRawCommand initAction)
        {
            aURL = initAction.aURL;
            aUser = initAction.aUser;
            aPassword = initAction.aPassword;
            aPOST = initAction.aPOST;
        }

        public string aURL { get; set; }
        public string aUser { get; set; }
        public string aPassword { get; set; }
        public string aPOST { get; set; }
    }

    public class GscAct_SensorVideoAlarmExEventArgs : EventArgs
    {
        public GscAct_SensorVideoAlarmExEventArgs(GscAct_SensorVideoAlarmEx initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aADArea = initAction.aADArea;
            aADCell = initAction.aADCell;
            aVMDGroup = initAction.aVMDGroup;
            aVMDZone = initAction.aVMDZone;
            aVMDCycle = initAction.aVMDCycle;
            aAlarmArea = initAction.aAlarmArea;
            aObjectClass = initAction.aObjectClass;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
        public GscADArea? aADArea { get; set; }
        public int? aADCell { get; set; }
        public GscVMDGroup? aVMDGroup { get; set; }
        public int? aVMDZone { get; set; }
        public GscVMDCycle? aVMDCycle { get; set; }
        public GscRect aAlarmArea { get; set; }
        public GscPlcObtrackObjectClass? aObjectClass { get; set; }
    }

    public class GscAct_SensorInhibitVideoAlarmExEventArgs : EventArgs
    {
        public GscAct_SensorInhibitVideoAlarmExEventArgs(GscAct_SensorInhibitVideoAlarmEx initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aADArea = initAction.aADArea;
            aADCell = initAction.aADCell;
            aVMDGroup = initAction.aVMDGroup;
            aVMDZone = initAction.aVMDZone;
            aVMDCycle = initAction.aVMDCycle;
            aAlarmArea = initAction.aAlarmArea;
            aObjectClass = initAction.aObjectClass;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
        public GscADArea? aADArea { get; set; }
        public int? aADCell { get; set; }
        public GscVMDGroup? aVMDGroup { get; set; }
        public int? aVMDZone { get; set; }
        public GscVMDCycle? aVMDCycle { get; set; }
        public GscRect aAlarmArea { get; set; }
        public GscPlcObtrackObjectClass? aObjectClass { get; set; }
    }

    public class GscAct_SensorAlarmFinishedEventArgs : EventArgs
    {
        public GscAct_SensorAlarmFinishedEventArgs(GscAct_SensorAlarmFinished initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
    }

    public class GscAct_SensorInhibitAlarmFinishedEventArgs : EventArgs
    {
        public GscAct_SensorInhibitAlarmFinishedEventArgs(GscAct_SensorInhibitAlarmFinished initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
    }

    public class GscAct_ChangeObtrackParameterSetEventArgs : EventArgs
    {
        public GscAct_ChangeObtrackParameterSetEventArgs(GscAct_ChangeObtrackParameterSet initAction)
        {
            aChannel = initAction.aChannel;
            aParameterSet = initAction.aParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_ChannelInfoEventArgs : EventArgs
    {
        public GscAct_ChannelInfoEventArgs(GscAct_ChannelInfo initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aSource = initAction.aSource;
            aMessage = initAction.aMessage;
            aDescription = initAction.aDescription;
            aXMLInfo = initAction.aXMLInfo;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind? aSensorType { get; set; }
        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_ChannelWarningEventArgs : EventArgs
    {
        public GscAct_ChannelWarningEventArgs(GscAct_ChannelWarning initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aSource = initAction.aSource;
            aMessage = initAction.aMessage;
            aWindowsError = initAction.aWindowsError;
            aDescription = initAction.aDescription;
            aXMLInfo = initAction.aXMLInfo;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind? aSensorType { get; set; }
        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public Int32? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_ChannelErrorEventArgs : EventArgs
    {
        public GscAct_ChannelErrorEventArgs(GscAct_ChannelError initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aSource = initAction.aSource;
            aMessage = initAction.aMessage;
            aWindowsError = initAction.aWindowsError;
            aDescription = initAction.aDescription;
            aXMLInfo = initAction.aXMLInfo;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind? aSensorType { get; set; }
        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public int? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_ChangeCameraProfileEventArgs : EventArgs
    {
        public GscAct_ChangeCameraProfileEventArgs(GscAct_ChangeCameraProfile initAction)
        {
            aHardwareModule = initAction.aHardwareModule;
            aCameraProfile = initAction.aCameraProfile;
        }

        public GscResourceID aHardwareModule { get; set; }
        public GscResourceID aCameraProfile { get; set; }
    }

    public class GscAct_ActivateExternalProcessEventArgs : EventArgs
    {
        public GscAct_ActivateExternalProcessEventArgs(GscAct_ActivateExternalProcess initAction)
        {
            aChannel = initAction.aChannel;
            aTimeStamp = initAction.aTimeStamp;
            aExternalSystem = initAction.aExternalSystem;
        }

        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public GscVideoSensorKind aExternalSystem { get; set; }
    }

    public class GscAct_NPRRawDataEventArgs : EventArgs
    {
        public GscAct_NPRRawDataEventArgs(GscAct_NPRRawData initAction)
        {
            aPlateNo = initAction.aPlateNo;
            aCountry = initAction.aCountry;
            aChannel = initAction.aChannel;
            aTimeStamp = initAction.aTimeStamp;
            aZoneRect = initAction.aZoneRect;
            aWeight = initAction.aWeight;
            aZoneState = initAction.aZoneState;
            aZonePlace = initAction.aZonePlace;
            aSpeed = initAction.aSpeed;
            aDirection = initAction.aDirection;
            aZoneIndex = initAction.aZoneIndex;
            aCurBest = initAction.aCurBest;
            aPlateWidth = initAction.aPlateWidth;
            aPlateHeight = initAction.aPlateHeight;
            aPlateAngle = initAction.aPlateAngle;
            aSymHeight = initAction.aSymHeight;
            aType = initAction.aType;
        }

        public string aPlateNo { get; set; }
        public string aCountry { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public GscRect aZoneRect { get; set; }
        public Int32 aWeight { get; set; }
        public Int32 aZoneState { get; set; }
        public Int32 aZonePlace { get; set; }
        public Int32 aSpeed { get; set; }
        public Int32 aDirection { get; set; }
        public Int32 aZoneIndex { get; set; }
        public bool aCurBest { get; set; }
        public Int32 aPlateWidth { get; set; }
        public Int32 aPlateHeight { get; set; }
        public Int32 aPlateAngle { get; set; }
        public Int32 aSymHeight { get; set; }
        public string aType { get; set; }
    }

    public class GscAct_NPRRecognitionEventArgs : EventArgs
    {
        public GscAct_NPRRecognitionEventArgs(GscAct_NPRRecognition initAction)
        {
            aPlateNo = initAction.aPlateNo;
            aCountry = initAction.aCountry;
            aChannel = initAction.aChannel;
            aTimeStamp = initAction.aTimeStamp;
            aZoneRect = initAction.aZoneRect;
            aRestriction = initAction.aRestriction;
            aCategory = initAction.aCategory;
            aSpeed = initAction.aSpeed;
            aDirection = initAction.aDirection;
            aZoneIndex = initAction.aZoneIndex;
            aType = initAction.aType;
            aWeight = initAction.aWeight;
        }

        public string aPlateNo { get; set; }
        public string aCountry { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public GscRect aZoneRect { get; set; }
        public GscPlcNPRRestriction aRestriction { get; set; }
        public string aCategory { get; set; }
        public Int32 aSpeed { get; set; }
        public Int32 aDirection { get; set; }
        public Int32 aZoneIndex { get; set; }
        public string aType { get; set; }
        public Int32 aWeight { get; set; }
    }

    public class GscAct_SetSystemTimeEventArgs : EventArgs
    {
        public GscAct_SetSystemTimeEventArgs(GscAct_SetSystemTime initAction)
        {
            aTimeStamp = initAction.aTimeStamp;
        }

        public System.DateTimeOffset aTimeStamp { get; set; }
    }

    public class GscAct_VideoSetImageContrastEventArgs : EventArgs
    {
        public GscAct_VideoSetImageContrastEventArgs(GscAct_VideoSetImageContrast initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aContrast = initAction.aContrast;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
        public int aContrast { get; set; }
    }

    public class GscAct_VideoSetImageBrightnessEventArgs : EventArgs
    {
        public GscAct_VideoSetImageBrightnessEventArgs(GscAct_VideoSetImageBrightness initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aBrightness = initAction.aBrightness;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
        public int aBrightness { get; set; }
    }

    public class GscAct_VideoSetImageSaturationEventArgs : EventArgs
    {
        public GscAct_VideoSetImageSaturationEventArgs(GscAct_VideoSetImageSaturation initAction)
        {
            aChannel = initAction.aChannel;
            aSensorType = initAction.aSensorType;
            aSaturation = initAction.aSaturation;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind aSensorType { get; set; }
        public int aSaturation { get; set; }
    }

    public class GscAct_MediaChannelSetupInfoEventArgs : EventArgs
    {
        public GscAct_MediaChannelSetupInfoEventArgs(GscAct_MediaChannelSetupInfo initAction)
        {
            aChannel = initAction.aChannel;
            aTimeStamp = initAction.aTimeStamp;
            aParameter = initAction.aParameter;
        }

        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aParameter { get; set; }
    }

    public class GscAct_GTectVMXAlarmEventArgs : EventArgs
    {
        public GscAct_GTectVMXAlarmEventArgs(GscAct_GTectVMXAlarm initAction)
        {
            aChannel = initAction.aChannel;
            aSterileZoneNumber = initAction.aSterileZoneNumber;
            aVirtualFenceNumber = initAction.aVirtualFenceNumber;
            aAlarmGroup = initAction.aAlarmGroup;
            aTrackID = initAction.aTrackID;
            aAlarmArea = initAction.aAlarmArea;
        }

        public GscMediaChannelID aChannel { get; set; }
        public int? aSterileZoneNumber { get; set; }
        public int? aVirtualFenceNumber { get; set; }
        public int? aAlarmGroup { get; set; }
        public int? aTrackID { get; set; }
        public GscRect aAlarmArea { get; set; }
    }

    public class GscAct_GTectVMXAlarmFinishedEventArgs : EventArgs
    {
        public GscAct_GTectVMXAlarmFinishedEventArgs(GscAct_GTectVMXAlarmFinished initAction)
        {
            aChannel = initAction.aChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_GTectDualSensorAlarmEventArgs : EventArgs
    {
        public GscAct_GTectDualSensorAlarmEventArgs(GscAct_GTectDualSensorAlarm initAction)
        {
            aChannel = initAction.aChannel;
            aSterileZoneNumber = initAction.aSterileZoneNumber;
            aVirtualFenceNumber = initAction.aVirtualFenceNumber;
            aVMDGroup = initAction.aVMDGroup;
            aVMDZone = initAction.aVMDZone;
            aVMDCycle = initAction.aVMDCycle;
            aAlarmArea = initAction.aAlarmArea;
        }

        public GscMediaChannelID aChannel { get; set; }
        public int? aSterileZoneNumber { get; set; }
        public int? aVirtualFenceNumber { get; set; }
        public GscVMDGroup? aVMDGroup { get; set; }
        public int? aVMDZone { get; set; }
        public GscVMDCycle? aVMDCycle { get; set; }
        public GscRect aAlarmArea { get; set; }
    }

    public class GscAct_GTectDualSensorAlarmFinishedEventArgs : EventArgs
    {
        public GscAct_GTectDualSensorAlarmFinishedEventArgs(GscAct_GTectDualSensorAlarmFinished initAction)
        {
            aChannel = initAction.aChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_GTectSceneAlarmEventArgs : EventArgs
    {
        public GscAct_GTectSceneAlarmEventArgs(GscAct_GTectSceneAlarm initAction)
        {
            aChannel = initAction.aChannel;
            aAlarmReason = initAction.aAlarmReason;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscGTectSceneAlarmReason aAlarmReason { get; set; }
    }

    public class GscAct_GTectSceneAlarmFinishedEventArgs : EventArgs
    {
        public GscAct_GTectSceneAlarmFinishedEventArgs(GscAct_GTectSceneAlarmFinished initAction)
        {
            aChannel = initAction.aChannel;
            aAlarmReason = initAction.aAlarmReason;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscGTectSceneAlarmReason aAlarmReason { get; set; }
    }

    public class GscAct_GTectAnalyticsLiveCheckEventArgs : EventArgs
    {
        public GscAct_GTectAnalyticsLiveCheckEventArgs(GscAct_GTectAnalyticsLiveCheck initAction)
        {
        }
    }

    public class GscAct_ChangeGTectParameterSetEventArgs : EventArgs
    {
        public GscAct_ChangeGTectParameterSetEventArgs(GscAct_ChangeGTectParameterSet initAction)
        {
            aChannel = initAction.aChannel;
            aParameterSet = initAction.aParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_SetClientVCAEventArgs : EventArgs
    {
        public GscAct_SetClientVCAEventArgs(GscAct_SetClientVCA initAction)
        {
            aChannel = initAction.aChannel;
            aClientVCAType = initAction.aClientVCAType;
            aEnabled = initAction.aEnabled;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscGTectClientVCAType aClientVCAType { get; set; }
        public bool aEnabled { get; set; }
    }

    public class GscAct_IPCamFailoverNotificationEventArgs : EventArgs
    {
        public GscAct_IPCamFailoverNotificationEventArgs(GscAct_IPCamFailoverNotification initAction)
        {
            aPrimaryServer = initAction.aPrimaryServer;
            aSecondaryServer = initAction.aSecondaryServer;
            aPrimaryChannel = initAction.aPrimaryChannel;
            aSecondaryChannel = initAction.aSecondaryChannel;
            aCameraParameters = initAction.aCameraParameters;
        }

        public string aPrimaryServer { get; set; }
        public string aSecondaryServer { get; set; }
        public GscMediaChannelID aPrimaryChannel { get; set; }
        public GscMediaChannelID aSecondaryChannel { get; set; }
        public string aCameraParameters { get; set; }
    }

    public class GscAct_IPCamFailoverRestoreEventArgs : EventArgs
    {
        public GscAct_IPCamFailoverRestoreEventArgs(GscAct_IPCamFailoverRestore initAction)
        {
            aPrimaryServer = initAction.aPrimaryServer;
            aSecondaryServer = initAction.aSecondaryServer;
            aPrimaryChannel = initAction.aPrimaryChannel;
            aSecondaryChannel = initAction.aSecondaryChannel;
            aCameraParameters = initAction.aCameraParameters;
        }

        public string aPrimaryServer { get; set; }
        public string aSecondaryServer { get; set; }
        public GscMediaChannelID aPrimaryChannel { get; set; }
        public GscMediaChannelID aSecondaryChannel { get; set; }
        public string aCameraParameters { get; set; }
    }
}
