// Enums and delegates of the DalriRio media player that its files (and 003) name and no file
// declares (members: those used, numbered as their Ellevia twins in 032).
using System;

namespace ALVEZO.DalriRio.Wrapper.MediaPlayer
{
    public enum GscConnectionType { ctUnknown = 0, ctGscServer = 2, ctCutList = 3 }
    public enum GscTimeMode { tmDefault = 0, tmClientLocal = 1 }
    public enum GscMPEGSubFormat { msfMPEG2 = 0 }
    public enum GscMPEGImageSize { mis4CIF = 0 }
    public enum GscBackupFormat { bfGBF = 0 }
    public enum GscViewerPlayMode { GSC_PLAYMODE_IDLE = 0, GSC_PLAYMODE_DIRECT_LIVE = 1 }
    public enum GscViewerLocateMode { lm_WhereFirst = 0 }
    public enum GscThreadJobMode { tjmDefault = 0 }
    public enum GscTextPosition { tpDefault = 0 }
    public enum GscSyncMode { smDefault = 0 }
    public enum GscServerConnectionBandwidth { scbDefault = 0 }
    public enum GscMediumType { mtServer = 0 }
    public enum GscInterlacedDisplayMode { idmDefault = 0 }
    public enum GscExportDestType { edtBMP = 0 }
    public enum GscBackupStatus { bsIdle = 0 }
    public enum GscDecompBufferFormat { GDEBufFmt_RGB24 = 0 }

    public delegate void CustomDrawCallbackEventHandler(object sender, CustomDrawCallbackEventArgs e);
    public delegate void ErrorCallbackEventHandler(object sender, ErrorCallbackEventArgs e);
    public delegate void OffscreenViewerCallbackEventHandler(object sender, OffscreenViewerCallbackEventArgs e);
    public delegate void OffscreenViewerAcceptCallbackEventHandler(object sender, OffscreenViewerAcceptCallbackEventArgs e);
    public delegate void ExportStatusCallbackEventHandler(object sender, ExportStatusCallbackEventArgs e);
    public delegate void XMLEventDataCallbackEventHandler(object sender, XMLEventDataCallbackEventArgs e);
    public delegate void CustomDrawCallbackDelegate(CustomDrawCallbackEventArgs e);
    public delegate void OffscreenViewerCallbackDelegate(OffscreenViewerCallbackEventArgs e);
    public delegate void OffscreenViewerAcceptCallbackDelegate(OffscreenViewerAcceptCallbackEventArgs e);
}
