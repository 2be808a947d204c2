using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.ViewerNotificationActions
{
    public class GscAct_ViewerConnected : GscAction
    {
        public GscAct_ViewerConnected(GscMediaChannelID initViewer, GscMediaChannelID initChannel, GscPlcViewerPlayMode initPlayMode)
        {
            ActionCode = GscActionCode.ViewerConnected;
            aViewer = initViewer;
            aChannel = initChannel;
            aPlayMode = initPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerCleared : GscAction
    {
        public GscAct_ViewerCleared(GscMediaChannelID initViewer)
        {
            ActionCode = GscActionCode.ViewerCleared;
            aViewer = initViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerPlayModeChanged : GscAction
    {
        public GscAct_ViewerPlayModeChanged(GscMediaChannelID initViewer, GscPlcViewerPlayMode initPlayMode, int initPlaySpeed)
        {
            ActionCode = GscActionCode.ViewerPlayModeChanged;
            aViewer = initViewer;
            aPlayMode = initPlayMode;
            aPlaySpeed = initPlaySpeed;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
        public int aPlaySpeed { get; set; }
    }

    public class GscAct_VCSceneChanged : GscAction
    {
        public GscAct_VCSceneChanged(GscMediaChannelID initViewer, string initScene)
        {
            ActionCode = GscActionCode.VCSceneChanged;
            aViewer = initViewer;
            aScene = initScene;
        }

        public GscMediaChannelID aViewer { get; set; }
        public string aScene { get; set; }
    }

    public class GscAct_ImageExportNotification : GscAction
    {
        public GscAct_ImageExportNotification(string initUser, string initDestination, GscPlcImageExportType initDestinationType, DateTimeOffset initTimeStamp, DateTimeOffset? initTimeEnd, string initChannels, string initClientHost, GscPlcClientType? initClientType, string initClientAccount)
        {
            ActionCode = GscActionCode.ImageExportNotification;
            aUser = initUser;
            aDestination = initDestination;
            aDestinationType = initDestinationType;
            aTimeStamp = initTimeStamp;
            aTimeEnd = initTimeEnd;
            aChannels = initChannels;
            aClientHost = initClientHost;
            aClientType = initClientType;
            aClientAccount = initClientAccount;
        }

        public string aUser { get; set; }
        public string aDestination { get; set; }
        public GscPlcImageExportType aDestinationType { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public DateTimeOffset? aTimeEnd { get; set; }
        public string aChannels { get; set; }
        public string aClientHost { get; set; }
        public GscPlcClientType? aClientType { get; set; }
        public string aClientAccount { get; set; }
    }

    public class GscAct_ViewerSelectionChanged : GscAction
    {
        public GscAct_ViewerSelectionChanged(GscMediaChannelID initViewer)
        {
            ActionCode = GscActionCode.ViewerSelectionChanged;
            aViewer = initViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_SceneStoreModification : GscAction
    {
        public GscAct_SceneStoreModification()
        {
            ActionCode = GscActionCode.SceneStoreModification;
        }
    }

    public class GscAct_VCAlarmQueueNotification : GscAction
    {
        public GscAct_VCAlarmQueueNotification(GscMediaChannelID initViewer, GscPlcViewerAlarmState initNotification, long initAlarmID, GscEventTypeID initTypeID, string initClientHost, GscPlcClientType? initClientType, string initClientAccount)
        {
            ActionCode = GscActionCode.VCAlarmQueueNotification;
            aViewer = initViewer;
            aNotification = initNotification;
            aAlarmID = initAlarmID;
            aTypeID = initTypeID;
            aClientHost = initClientHost;
            aClientType = initClientType;
            aClientAccount = initClientAccount;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcViewerAlarmState aNotification { get; set; }
        public long aAlarmID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public string aClientHost { get; set; }
        public GscPlcClientType? aClientType { get; set; }
        public string aClientAccount { get; set; }
    }
}
