using System;
using ALVEZO.DalriRio.Wrapper.Actions.RemoteExportActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_SetExportMarkerEventArgs : EventArgs
    {
        public GscAct_SetExportMarkerEventArgs(GscAct_SetExportMarker initAction)
        {
            aViewer = initAction.aViewer;
            aMarker = initAction.aMarker;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcExportMarker aMarker { get; set; }
    }

    public class GscAct_InitializeRemoteExportEventArgs : EventArgs
    {
        public GscAct_InitializeRemoteExportEventArgs(GscAct_InitializeRemoteExport initAction)
        {
            aViewer = initAction.aViewer;
            aDevice = initAction.aDevice;
        }

        public GscMediaChannelID aViewer { get; set; }
        public Guid aDevice { get; set; }
    }

    public class GscAct_StartRemoteExportEventArgs : EventArgs
    {
        public GscAct_StartRemoteExportEventArgs(GscAct_StartRemoteExport initAction)
        {
            aExportID = initAction.aExportID;
            aDevice = initAction.aDevice;
            aBackupFormat = initAction.aBackupFormat;
            aChannel = initAction.aChannel;
            aSelectionBegin = initAction.aSelectionBegin;
            aSelectionEnd = initAction.aSelectionEnd;
            aJobID = initAction.aJobID;
        }

        public Guid aExportID { get; set; }
        public Guid aDevice { get; set; }
        public GscPlcBackupFormat aBackupFormat { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset aSelectionBegin { get; set; }
        public DateTimeOffset aSelectionEnd { get; set; }
        public string aJobID { get; set; }
    }

    public class GscAct_ExportProgressEventArgs : EventArgs
    {
        public GscAct_ExportProgressEventArgs(GscAct_ExportProgress initAction)
        {
            aExportID = initAction.aExportID;
            aProgress = initAction.aProgress;
        }

        public Guid aExportID { get; set; }
        public int aProgress { get; set; }
    }

    public class GscAct_ExportFinishedEventArgs : EventArgs
    {
        public GscAct_ExportFinishedEventArgs(GscAct_ExportFinished initAction)
        {
            aExportID = initAction.aExportID;
            aSuccess = initAction.aSuccess;
        }

        public Guid aExportID { get; set; }
        public GscPlcExportSuccess aSuccess { get; set; }
    }

    public class GscAct_CancelExportEventArgs : EventArgs
    {
        public GscAct_CancelExportEventArgs(GscAct_CancelExport initAction)
        {
            aExportID = initAction.aExportID;
            aAbortFlag = initAction.aAbortFlag;
        }

        public Guid aExportID { get; set; }
        public GscPlcExportAbort aAbortFlag { get; set; }
    }

    public class GscAct_StartSceneStoreEventArgs : EventArgs
    {
        public GscAct_StartSceneStoreEventArgs(GscAct_StartSceneStore initAction)
        {
            aSceneStoreID = initAction.aSceneStoreID;
            aCutList = initAction.aCutList;
            aPreHistoryLength = initAction.aPreHistoryLength;
            aRecordingLength = initAction.aRecordingLength;
        }

        public Guid aSceneStoreID { get; set; }
        public string aCutList { get; set; }
        public long aPreHistoryLength { get; set; }
        public long aRecordingLength { get; set; }
    }
}
