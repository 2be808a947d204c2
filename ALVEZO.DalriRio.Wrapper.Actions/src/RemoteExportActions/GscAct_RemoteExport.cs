using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.RemoteExportActions
{
    public class GscAct_SetExportMarker : GscAction
    {
        public GscAct_SetExportMarker(GscMediaChannelID initViewer, GscPlcExportMarker initMarker)
        {
            ActionCode = GscActionCode.SetExportMarker;
            aViewer = initViewer;
            aMarker = initMarker;
        }

        public GscMediaChannelID aViewer { get; set; }
        public GscPlcExportMarker aMarker { get; set; }
    }

    public class GscAct_InitializeRemoteExport : GscAction
    {
        public GscAct_InitializeRemoteExport(GscMediaChannelID initViewer, Guid initDevice)
        {
            ActionCode = GscActionCode.InitializeRemoteExport;
            aViewer = initViewer;
            aDevice = initDevice;
        }

        public GscMediaChannelID aViewer { get; set; }
        public Guid aDevice { get; set; }
    }

    public class GscAct_StartRemoteExport : GscAction
    {
        public GscAct_StartRemoteExport(Guid initExportID, Guid initDevice, GscPlcBackupFormat initBackupFormat, GscMediaChannelID initChannel, DateTimeOffset initSelectionBegin, DateTimeOffset initSelectionEnd, string initJobID)
        {
            ActionCode = GscActionCode.StartRemoteExport;
            aExportID = initExportID;
            aDevice = initDevice;
            aBackupFormat = initBackupFormat;
            aChannel = initChannel;
            aSelectionBegin = initSelectionBegin;
            aSelectionEnd = initSelectionEnd;
            aJobID = initJobID;
        }

        public Guid aExportID { get; set; }
        public Guid aDevice { get; set; }
        public GscPlcBackupFormat aBackupFormat { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset aSelectionBegin { get; set; }
        public DateTimeOffset aSelectionEnd { get; set; }
        public string aJobID { get; set; }
    }

    public class GscAct_ExportProgress : GscAction
    {
        public GscAct_ExportProgress(Guid initExportID, int initProgress)
        {
            ActionCode = GscActionCode.ExportProgress;
            aExportID = initExportID;
            aProgress = initProgress;
        }

        public Guid aExportID { get; set; }
        public int aProgress { get; set; }
    }

    public class GscAct_ExportFinished : GscAction
    {
        public GscAct_ExportFinished(Guid initExportID, GscPlcExportSuccess initSuccess)
        {
            ActionCode = GscActionCode.ExportFinished;
            aExportID = initExportID;
            aSuccess = initSuccess;
        }

        public Guid aExportID { get; set; }
        public GscPlcExportSuccess aSuccess { get; set; }
    }

    public class GscAct_CancelExport : GscAction
    {
        public GscAct_CancelExport(Guid initExportID, GscPlcExportAbort initAbortFlag)
        {
            ActionCode = GscActionCode.CancelExport;
            aExportID = initExportID;
            aAbortFlag = initAbortFlag;
        }

        public Guid aExportID { get; set; }
        public GscPlcExportAbort aAbortFlag { get; set; }
    }

    public class GscAct_StartSceneStore : GscAction
    {
        public GscAct_StartSceneStore(Guid initSceneStoreID, string initCutList, long initPreHistoryLength, long initRecordingLength)
        {
            ActionCode = GscActionCode.StartSceneStore;
            aSceneStoreID = initSceneStoreID;
            aCutList = initCutList;
            aPreHistoryLength = initPreHistoryLength;
            aRecordingLength = initRecordingLength;
        }

        public Guid aSceneStoreID { get; set; }
        public string aCutList { get; set; }
        public long aPreHistoryLength { get; set; }
        public long aRecordingLength { get; set; }
    }
}
