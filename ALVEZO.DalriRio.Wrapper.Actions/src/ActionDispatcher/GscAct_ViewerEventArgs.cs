using System;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_ViewerConnectLiveEventArgs : EventArgs
    {
        public GscAct_ViewerConnectLiveEventArgs(GscAct_ViewerConnectLive initAction)
        {
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_ViewerConnectEventArgs : EventArgs
    {
        public GscAct_ViewerConnectEventArgs(GscAct_ViewerConnect initAction)
        {
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerClearEventArgs : EventArgs
    {
        public GscAct_ViewerClearEventArgs(GscAct_ViewerClear initAction)
        {
            aViewer = initAction.aViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerChangeSceneEventArgs : EventArgs
    {
        public GscAct_ViewerChangeSceneEventArgs(GscAct_ViewerChangeScene initAction)
        {
            aViewer = initAction.aViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerClearSceneEventArgs : EventArgs
    {
        public GscAct_ViewerClearSceneEventArgs(GscAct_ViewerClearScene initAction)
        {
            aViewer = initAction.aViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerShowAlarmByInstanceEventArgs : EventArgs
    {
        public GscAct_ViewerShowAlarmByInstanceEventArgs(GscAct_ViewerShowAlarmByInstance initAction)
        {
            aViewer = initAction.aViewer;
            aAlarmID = initAction.aAlarmID;
            aPlayMode = initAction.aPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public long aAlarmID { get; set; }
        public GscPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerShowAlarmByKeyEventArgs : EventArgs
    {
        public GscAct_ViewerShowAlarmByKeyEventArgs(GscAct_ViewerShowAlarmByKey initAction)
        {
            aViewer = initAction.aViewer;
            aForeignKey = initAction.aForeignKey;
            aPlayMode = initAction.aPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public long aForeignKey { get; set; }
        public GscPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerShowAlarmByTypeEventArgs : EventArgs
    {
        public GscAct_ViewerShowAlarmByTypeEventArgs(GscAct_ViewerShowAlarmByType initAction)
        {
            aViewer = initAction.aViewer;
            aTypeID = initAction.aTypeID;
            aForeignKey = initAction.aForeignKey;
            aPlayMode = initAction.aPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public long? aForeignKey { get; set; }
        public GscPlcViewerAlarmPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerJumpByTimeEventArgs : EventArgs
    {
        public GscAct_ViewerJumpByTimeEventArgs(GscAct_ViewerJumpByTime initAction)
        {
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
            aTimeInSec = initAction.aTimeInSec;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
        public int aTimeInSec { get; set; }
    }

    public class GscAct_ViewerPlayFromTimeEventArgs : EventArgs
    {
        public GscAct_ViewerPlayFromTimeEventArgs(GscAct_ViewerPlayFromTime initAction)
        {
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
            aTime = initAction.aTime;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
        public DateTimeOffset aTime { get; set; }
    }

    public class GscAct_ViewerSetPlayModeEventArgs : EventArgs
    {
        public GscAct_ViewerSetPlayModeEventArgs(GscAct_ViewerSetPlayMode initAction)
        {
            aViewer = initAction.aViewer;
            aPlayMode = initAction.aPlayMode;
            aPlaySpeed = initAction.aPlaySpeed;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
        public int aPlaySpeed { get; set; }
    }

    public class GscAct_ViewerSyncAudioAndVideoEventArgs : EventArgs
    {
        public GscAct_ViewerSyncAudioAndVideoEventArgs(GscAct_ViewerSyncAudioAndVideo initAction)
        {
            aViewer = initAction.aViewer;
            aEnableSync = initAction.aEnableSync;
        }

        public GscMediaChannelID aViewer { get; set; }
        public bool aEnableSync { get; set; }
    }

    public class GscAct_ViewerMaximizeEventArgs : EventArgs
    {
        public GscAct_ViewerMaximizeEventArgs(GscAct_ViewerMaximize initAction)
        {
            aViewer = initAction.aViewer;
            aMaximize = initAction.aMaximize;
        }

        public GscMediaChannelID aViewer { get; set; }
        public bool aMaximize { get; set; }
    }

    public class GscAct_ViewerExportPictureEventArgs : EventArgs
    {
        public GscAct_ViewerExportPictureEventArgs(GscAct_ViewerExportPicture initAction)
        {
            aViewer = initAction.aViewer;
            aFilePath = initAction.aFilePath;
        }

        public GscMediaChannelID aViewer { get; set; }
        public string aFilePath { get; set; }
    }

    public class GscAct_ViewerPrintPictureEventArgs : EventArgs
    {
        public GscAct_ViewerPrintPictureEventArgs(GscAct_ViewerPrintPicture initAction)
        {
            aViewer = initAction.aViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerSelectEventArgs : EventArgs
    {
        public GscAct_ViewerSelectEventArgs(GscAct_ViewerSelect initAction)
        {
            aViewer = initAction.aViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerTextOutputEventArgs : EventArgs
    {
        public GscAct_ViewerTextOutputEventArgs(GscAct_ViewerTextOutput initAction)
        {
            aViewer = initAction.aViewer;
            aText = initAction.aText;
        }

        public GscMediaChannelID aViewer { get; set; }
        public string aText { get; set; }
    }

    public class GscAct_ViewerClearTextOutputEventArgs : EventArgs
    {
        public GscAct_ViewerClearTextOutputEventArgs(GscAct_ViewerClearTextOutput initAction)
        {
            aViewer = initAction.aViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }
}
