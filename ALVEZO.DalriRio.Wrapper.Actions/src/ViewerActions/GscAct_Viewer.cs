using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.ViewerActions
{
    public class GscAct_ViewerConnectLive : GscAction
    {
        public GscAct_ViewerConnectLive(GscMediaChannelID initViewer, GscMediaChannelID initChannel)
        {
            ActionCode = GscActionCode.ViewerConnectLive;
            aViewer = initViewer;
            aChannel = initChannel;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_ViewerConnect : GscAction
    {
        public GscAct_ViewerConnect(GscMediaChannelID initViewer, GscMediaChannelID initChannel, GscPlcViewerPlayMode initPlayMode)
        {
            ActionCode = GscActionCode.ViewerConnect;
            aViewer = initViewer;
            aChannel = initChannel;
            aPlayMode = initPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerClear : GscAction
    {
        public GscAct_ViewerClear(GscMediaChannelID initViewer)
        {
            ActionCode = GscActionCode.ViewerClear;
            aViewer = initViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerChangeScene : GscAction
    {
        public GscAct_ViewerChangeScene(GscMediaChannelID initViewer)
        {
            ActionCode = GscActionCode.ViewerChangeScene;
            aViewer = initViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_VCChangeSceneByName : GscAction
    {
        public GscAct_VCChangeSceneByName(GscMediaChannelID initViewer, string initScene)
        {
            ActionCode = GscActionCode.VCChangeSceneByName;
            aViewer = initViewer;
            aScene = initScene;
        }

        public GscMediaChannelID aViewer { get; set; }
        public string aScene { get; set; }
    }

    public class GscAct_ViewerClearScene : GscAction
    {
        public GscAct_ViewerClearScene(GscMediaChannelID initViewer)
        {
            ActionCode = GscActionCode.ViewerClearScene;
            aViewer = initViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_VCClearSceneByName : GscAction
    {
        public GscAct_VCClearSceneByName(GscMediaChannelID initViewer, string initScene)
        {
            ActionCode = GscActionCode.VCClearSceneByName;
            aViewer = initViewer;
            aScene = initScene;
        }

        public GscMediaChannelID aViewer { get; set; }
        public string aScene { get; set; }
    }

    public class GscAct_ViewerShowAlarmByInstance : GscAction
    {
        public GscAct_ViewerShowAlarmByInstance(GscMediaChannelID initViewer, long initAlarmID, GscPlcViewerAlarmPlayMode initPlayMode)
        {
            ActionCode = GscActionCode.ViewerShowAlarmByInstance;
            aViewer = initViewer;
            aAlarmID = initAlarmID;
            aPlayMode = initPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public long aAlarmID { get; set; }
        public GscPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerShowAlarmByKey : GscAction
    {
        public GscAct_ViewerShowAlarmByKey(GscMediaChannelID initViewer, long initForeignKey, GscPlcViewerAlarmPlayMode initPlayMode)
        {
            ActionCode = GscActionCode.ViewerShowAlarmByKey;
            aViewer = initViewer;
            aForeignKey = initForeignKey;
            aPlayMode = initPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public long aForeignKey { get; set; }
        public GscPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerShowAlarmByType : GscAction
    {
        public GscAct_ViewerShowAlarmByType(GscMediaChannelID initViewer, GscEventTypeID initTypeID, long? initForeignKey, GscPlcViewerAlarmPlayMode initPlayMode)
        {
            ActionCode = GscActionCode.ViewerShowAlarmByType;
            aViewer = initViewer;
            aTypeID = initTypeID;
            aForeignKey = initForeignKey;
            aPlayMode = initPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public long? aForeignKey { get; set; }
        public GscPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerJumpByTime : GscAction
    {
        public GscAct_ViewerJumpByTime(GscMediaChannelID initViewer, GscMediaChannelID initChannel, GscPlcViewerPlayMode initPlayMode, int initTimeInSec)
        {
            ActionCode = GscActionCode.ViewerJumpByTime;
            aViewer = initViewer;
            aChannel = initChannel;
            aPlayMode = initPlayMode;
            aTimeInSec = initTimeInSec;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
        public int aTimeInSec { get; set; }
    }

    public class GscAct_ViewerPlayFromTime : GscAction
    {
        public GscAct_ViewerPlayFromTime(GscMediaChannelID initViewer, GscMediaChannelID initChannel, GscPlcViewerPlayMode initPlayMode, DateTimeOffset initTime)
        {
            ActionCode = GscActionCode.ViewerPlayFromTime;
            aViewer = initViewer;
            aChannel = initChannel;
            aPlayMode = initPlayMode;
            aTime = initTime;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
        public DateTimeOffset aTime { get; set; }
    }

    public class GscAct_ViewerSetPlayMode : GscAction
    {
        public GscAct_ViewerSetPlayMode(GscMediaChannelID initViewer, GscPlcViewerPlayMode initPlayMode, int initPlaySpeed)
        {
            ActionCode = GscActionCode.ViewerSetPlayMode;
            aViewer = initViewer;
            aPlayMode = initPlayMode;
            aPlaySpeed = initPlaySpeed;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
        public int aPlaySpeed { get; set; }
    }

    public class GscAct_ViewerSyncAudioAndVideo : GscAction
    {
        public GscAct_ViewerSyncAudioAndVideo(GscMediaChannelID initViewer, bool initEnableSync)
        {
            ActionCode = GscActionCode.ViewerSyncAudioAndVideo;
            aViewer = initViewer;
            aEnableSync = initEnableSync;
        }

        public GscMediaChannelID aViewer { get; set; }
        public bool aEnableSync { get; set; }
    }

    public class GscAct_VCSetAudioLevel : GscAction
    {
        public GscAct_VCSetAudioLevel(GscMediaChannelID initViewer, int initAudioLevel)
        {
            ActionCode = GscActionCode.VCSetAudioLevel;
            aViewer = initViewer;
            aAudioLevel = initAudioLevel;
        }

        public GscMediaChannelID aViewer { get; set; }
        public int aAudioLevel { get; set; }
    }

    public class GscAct_ViewerMaximize : GscAction
    {
        public GscAct_ViewerMaximize(GscMediaChannelID initViewer, bool initMaximize)
        {
            ActionCode = GscActionCode.ViewerMaximize;
            aViewer = initViewer;
            aMaximize = initMaximize;
        }

        public GscMediaChannelID aViewer { get; set; }
        public bool aMaximize { get; set; }
    }

    public class GscAct_ViewerExportPicture : GscAction
    {
        public GscAct_ViewerExportPicture(GscMediaChannelID initViewer, string initFilePath)
        {
            ActionCode = GscActionCode.ViewerExportPicture;
            aViewer = initViewer;
            aFilePath = initFilePath;
        }

        public GscMediaChannelID aViewer { get; set; }
        public string aFilePath { get; set; }
    }

    public class GscAct_ViewerPrintPicture : GscAction
    {
        public GscAct_ViewerPrintPicture(GscMediaChannelID initViewer)
        {
            ActionCode = GscActionCode.ViewerPrintPicture;
            aViewer = initViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerSelect : GscAction
    {
        public GscAct_ViewerSelect(GscMediaChannelID initViewer)
        {
            ActionCode = GscActionCode.ViewerSelect;
            aViewer = initViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_VCShowViewerText : GscAction
    {
        public GscAct_VCShowViewerText(GscMediaChannelID initViewer, bool initShowText)
        {
            ActionCode = GscActionCode.VCShowViewerText;
            aViewer = initViewer;
            aShowText = initShowText;
        }

        public GscMediaChannelID aViewer { get; set; }
        public bool aShowText { get; set; }
    }

    public class GscAct_VCFullMode : GscAction
    {
        public GscAct_VCFullMode(GscMediaChannelID initViewer, bool initFullMode, bool initSensitiveAreaEnabled)
        {
            ActionCode = GscActionCode.VCFullMode;
            aViewer = initViewer;
            aFullMode = initFullMode;
            aSensitiveAreaEnabled = initSensitiveAreaEnabled;
        }

        public GscMediaChannelID aViewer { get; set; }
        public bool aFullMode { get; set; }
        public bool aSensitiveAreaEnabled { get; set; }
    }

    public class GscAct_VCStretchMode : GscAction
    {
        public GscAct_VCStretchMode(GscMediaChannelID initViewer, bool initStretchMode)
        {
            ActionCode = GscActionCode.VCStretchMode;
            aViewer = initViewer;
            aStretchMode = initStretchMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public bool aStretchMode { get; set; }
    }

    public class GscAct_ViewerTextOutput : GscAction
    {
        public GscAct_ViewerTextOutput(GscMediaChannelID initViewer, string initText)
        {
            ActionCode = GscActionCode.ViewerTextOutput;
            aViewer = initViewer;
            aText = initText;
        }

        public GscMediaChannelID aViewer { get; set; }
        public string aText { get; set; }
    }

    public class GscAct_ViewerClearTextOutput : GscAction
    {
        public GscAct_ViewerClearTextOutput(GscMediaChannelID initViewer)
        {
            ActionCode = GscActionCode.ViewerClearTextOutput;
            aViewer = initViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_VCAlarmQueueSelect : GscAction
    {
        public GscAct_VCAlarmQueueSelect(GscMediaChannelID initViewer, GscPlcViewerAlarmQueueSelection initSelectionMode)
        {
            ActionCode = GscActionCode.VCAlarmQueueSelect;
            aViewer = initViewer;
            aSelectionMode = initSelectionMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcViewerAlarmQueueSelection aSelectionMode { get; set; }
    }

    public class GscAct_VCAlarmQueueSelectByType : GscAction
    {
        public GscAct_VCAlarmQueueSelectByType(GscMediaChannelID initViewer, GscEventTypeID initTypeID, GscPlcViewerAlarmQueueSelection initSelectionMode)
        {
            ActionCode = GscActionCode.VCAlarmQueueSelectByType;
            aViewer = initViewer;
            aTypeID = initTypeID;
            aSelectionMode = initSelectionMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public GscPlcViewerAlarmQueueSelection aSelectionMode { get; set; }
    }

    public class GscAct_VCAlarmQueueConfirm : GscAction
    {
        public GscAct_VCAlarmQueueConfirm(GscMediaChannelID initViewer, GscPlcViewerAlarmQueueSelection initSelectionMode)
        {
            ActionCode = GscActionCode.VCAlarmQueueConfirm;
            aViewer = initViewer;
            aSelectionMode = initSelectionMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcViewerAlarmQueueSelection aSelectionMode { get; set; }
    }

    public class GscAct_VCAlarmQueueConfirmByType : GscAction
    {
        public GscAct_VCAlarmQueueConfirmByType(GscMediaChannelID initViewer, GscEventTypeID initTypeID, GscPlcViewerAlarmQueueSelection initSelectionMode)
        {
            ActionCode = GscActionCode.VCAlarmQueueConfirmByType;
            aViewer = initViewer;
            aTypeID = initTypeID;
            aSelectionMode = initSelectionMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public GscPlcViewerAlarmQueueSelection aSelectionMode { get; set; }
    }

    public class GscAct_VCAlarmQueueRemove : GscAction
    {
        public GscAct_VCAlarmQueueRemove(GscMediaChannelID initViewer, GscPlcViewerAlarmQueueSelection initSelectionMode)
        {
            ActionCode = GscActionCode.VCAlarmQueueRemove;
            aViewer = initViewer;
            aSelectionMode = initSelectionMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcViewerAlarmQueueSelection aSelectionMode { get; set; }
    }

    public class GscAct_VCAlarmQueueRemoveByType : GscAction
    {
        public GscAct_VCAlarmQueueRemoveByType(GscMediaChannelID initViewer, GscEventTypeID initTypeID, GscPlcViewerAlarmQueueSelection initSelectionMode)
        {
            ActionCode = GscActionCode.VCAlarmQueueRemoveByType;
            aViewer = initViewer;
            aTypeID = initTypeID;
            aSelectionMode = initSelectionMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public GscPlcViewerAlarmQueueSelection aSelectionMode { get; set; }
    }

    public class GscAct_VCAlarmQueueSelectByInstance : GscAction
    {
        public GscAct_VCAlarmQueueSelectByInstance(GscMediaChannelID initViewer, long initAlarmID)
        {
            ActionCode = GscActionCode.VCAlarmQueueSelectByInstance;
            aViewer = initViewer;
            aAlarmID = initAlarmID;
        }

        public GscMediaChannelID aViewer { get; set; }
        public long aAlarmID { get; set; }
    }

    public class GscAct_VCAlarmQueueConfirmByInstance : GscAction
    {
        public GscAct_VCAlarmQueueConfirmByInstance(GscMediaChannelID initViewer, long initAlarmID)
        {
            ActionCode = GscActionCode.VCAlarmQueueConfirmByInstance;
            aViewer = initViewer;
            aAlarmID = initAlarmID;
        }

        public GscMediaChannelID aViewer { get; set; }
        public long aAlarmID { get; set; }
    }

    public class GscAct_VCAlarmQueueRemoveByInstance : GscAction
    {
        public GscAct_VCAlarmQueueRemoveByInstance(GscMediaChannelID initViewer, long initAlarmID)
        {
            ActionCode = GscActionCode.VCAlarmQueueRemoveByInstance;
            aViewer = initViewer;
            aAlarmID = initAlarmID;
        }

        public GscMediaChannelID aViewer { get; set; }
        public long aAlarmID { get; set; }
    }
}
