using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
    public class GscAct_VideoSyncDetected : GscAction
    {
        public GscAct_VideoSyncDetected(GscMediaChannelID initChannel)
        {
            ActionCode = GscActionCode.VideoSyncDetected;
            aChannel = initChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_VideoSyncFailed : GscAction
    {
        public GscAct_VideoSyncFailed(GscMediaChannelID initChannel)
        {
            ActionCode = GscActionCode.VideoSyncFailed;
            aChannel = initChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_ChangeADParameterSet : GscAction
    {
        public GscAct_ChangeADParameterSet(GscMediaChannelID initChannel, GscResourceID initParameterSet)
        {
            ActionCode = GscActionCode.ChangeADParameterSet;
            aChannel = initChannel;
            aParameterSet = initParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_ChangeVMDParameterSet : GscAction
    {
        public GscAct_ChangeVMDParameterSet(GscMediaChannelID initChannel, GscResourceID initParameterSet)
        {
            ActionCode = GscActionCode.ChangeVMDParameterSet;
            aChannel = initChannel;
            aParameterSet = initParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_ChangeCPAParameterSet : GscAction
    {
        public GscAct_ChangeCPAParameterSet(GscMediaChannelID initChannel, GscResourceID initParameterSet)
        {
            ActionCode = GscActionCode.ChangeCPAParameterSet;
            aChannel = initChannel;
            aParameterSet = initParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_VideoSourceChanged : GscAction
    {
        public GscAct_VideoSourceChanged(GscMediaChannelID initChannel, GscVideoSignalNorm initSignalNorm, GscVideoSignalType initSignalType, GscVideoInterlaceType initInterlaceType)
        {
            ActionCode = GscActionCode.VideoSourceChanged;
            aChannel = initChannel;
            aSignalNorm = initSignalNorm;
            aSignalType = initSignalType;
            aInterlaceType = initInterlaceType;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSignalNorm aSignalNorm { get; set; }
        public GscVideoSignalType aSignalType { get; set; }
        public GscVideoInterlaceType aInterlaceType { get; set; }
    }

    public class GscAct_ChangeObtrackParameterSet : GscAction
    {
        public GscAct_ChangeObtrackParameterSet(GscMediaChannelID initChannel, GscResourceID initParameterSet)
        {
            ActionCode = GscActionCode.ChangeObtrackParameterSet;
            aChannel = initChannel;
            aParameterSet = initParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }

    public class GscAct_ChannelInfo : GscAction
    {
        public GscAct_ChannelInfo(GscMediaChannelID initChannel, GscVideoSensorKind? initSensorType, GscPlcMessageSource initSource, GscPlcMessageCode initMessage, string initDescription, string initXMLInfo)
        {
            ActionCode = GscActionCode.ChannelInfo;
            aChannel = initChannel;
            aSensorType = initSensorType;
            aSource = initSource;
            aMessage = initMessage;
            aDescription = initDescription;
            aXMLInfo = initXMLInfo;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind? aSensorType { get; set; }
        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_ChannelError : GscAction
    {
        public GscAct_ChannelError(GscMediaChannelID initChannel, GscVideoSensorKind? initSensorType, GscPlcMessageSource initSource, GscPlcMessageCode initMessage, int? initWindowsError, string initDescription, string initXMLInfo)
        {
            ActionCode = GscActionCode.ChannelError;
            aChannel = initChannel;
            aSensorType = initSensorType;
            aSource = initSource;
            aMessage = initMessage;
            aWindowsError = initWindowsError;
            aDescription = initDescription;
            aXMLInfo = initXMLInfo;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscVideoSensorKind? aSensorType { get; set; }
        public GscPlcMessageSource aSource { get; set; }
        public GscPlcMessageCode aMessage { get; set; }
        public int? aWindowsError { get; set; }
        public string aDescription { get; set; }
        public string aXMLInfo { get; set; }
    }

    public class GscAct_ChangeCameraProfile : GscAction
    {
        public GscAct_ChangeCameraProfile(GscResourceID initHardwareModule, GscResourceID initCameraProfile)
        {
            ActionCode = GscActionCode.ChangeCameraProfile;
            aHardwareModule = initHardwareModule;
            aCameraProfile = initCameraProfile;
        }

        public GscResourceID aHardwareModule { get; set; }
        public GscResourceID aCameraProfile { get; set; }
    }

    public class GscAct_ActivateExternalProcess : GscAction
    {
        public GscAct_ActivateExternalProcess(GscMediaChannelID initChannel, DateTimeOffset initTimeStamp, GscVideoSensorKind initExternalSystem)
        {
            ActionCode = GscActionCode.ActivateExternalProcess;
            aChannel = initChannel;
            aTimeStamp = initTimeStamp;
            aExternalSystem = initExternalSystem;
        }

        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public GscVideoSensorKind aExternalSystem { get; set; }
    }

    public class GscAct_ChangeGTectParameterSet : GscAction
    {
        public GscAct_ChangeGTectParameterSet(GscMediaChannelID initChannel, GscResourceID initParameterSet)
        {
            ActionCode = GscActionCode.ChangeGTectParameterSet;
            aChannel = initChannel;
            aParameterSet = initParameterSet;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aParameterSet { get; set; }
    }
}
