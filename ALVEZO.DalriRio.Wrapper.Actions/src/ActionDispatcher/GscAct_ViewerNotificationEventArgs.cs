using System;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_ViewerConnectedEventArgs : EventArgs
    {
        public GscAct_ViewerConnectedEventArgs(GscAct_ViewerConnected initAction)
        {
            aViewer = initAction.aViewer;
            aChannel = initAction.aChannel;
            aPlayMode = initAction.aPlayMode;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
    }

    public class GscAct_ViewerClearedEventArgs : EventArgs
    {
        public GscAct_ViewerClearedEventArgs(GscAct_ViewerCleared initAction)
        {
            aViewer = initAction.aViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_ViewerPlayModeChangedEventArgs : EventArgs
    {
        public GscAct_ViewerPlayModeChangedEventArgs(GscAct_ViewerPlayModeChanged initAction)
        {
            aViewer = initAction.aViewer;
            aPlayMode = initAction.aPlayMode;
            aPlaySpeed = initAction.aPlaySpeed;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcViewerPlayMode aPlayMode { get; set; }
        public int aPlaySpeed { get; set; }
    }

    public class GscAct_ImageExportNotificationEventArgs : EventArgs
    {
        public GscAct_ImageExportNotificationEventArgs(GscAct_ImageExportNotification initAction)
        {
            aUser = initAction.aUser;
            aDestination = initAction.aDestination;
            aDestinationType = initAction.aDestinationType;
            aTimeStamp = initAction.aTimeStamp;
            aTimeEnd = initAction.aTimeEnd;
            aChannels = initAction.aChannels;
            aClientHost = initAction.aClientHost;
            aClientType = initAction.aClientType;
            aClientAccount = initAction.aClientAccount;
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

    public class GscAct_ViewerSelectionChangedEventArgs : EventArgs
    {
        public GscAct_ViewerSelectionChangedEventArgs(GscAct_ViewerSelectionChanged initAction)
        {
            aViewer = initAction.aViewer;
        }

        public GscMediaChannelID aViewer { get; set; }
    }

    public class GscAct_SceneStoreModificationEventArgs : EventArgs
    {
        public GscAct_SceneStoreModificationEventArgs(GscAct_SceneStoreModification initAction)
        {
        }
    }
}
