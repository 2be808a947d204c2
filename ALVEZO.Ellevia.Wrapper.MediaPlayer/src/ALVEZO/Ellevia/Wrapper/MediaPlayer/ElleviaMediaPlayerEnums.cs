// Enums of the Ellevia media player that its files name and no file declares (members: those the
// files use, numbered here; the SDK's numbers are not in the tree).
namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    public enum ElleviaConnectionType { ctUnknown = 0, ctElleviaServer = 1, ctGscServer = 2, ctCutList = 3 }
    public enum ElleviaTimeMode { tmDefault = 0, tmClientLocal = 1 }
    public enum ElleviaMPEGSubFormat { msfMPEG2 = 0 }
    public enum ElleviaMPEGImageSize { mis4CIF = 0 }
    public enum ElleviaBackupFormat { bfGBF = 0 }
    public enum ElleviaViewerConnectStatus { vcsDisconnected = 0, vcsConnected = 1 }
    public enum ElleviaViewerPlayMode { pmIdle = 0, pmPlayLive = 1 }
    public enum ElleviaViewerLocateMode { lm_WhereFirst = 0 }
    public enum ElleviaThreadJobMode { tjmDefault = 0 }
    public enum ElleviaTextPosition { tpDefault = 0 }
    public enum ElleviaSyncMode { smDefault = 0 }
    public enum ElleviaServerConnectionBandwidth { scbDefault = 0 }
    public enum ElleviaMediumType { mtServer = 0 }
    public enum ElleviaInterlacedDisplayMode { idmDefault = 0 }
    public enum ElleviaExportDestType { edtBMP = 0 }
    public enum ElleviaBackupStatus { bsIdle = 0 }
    public enum ElleviaDecompBufferFormat { RGB24 = 0 }
}
