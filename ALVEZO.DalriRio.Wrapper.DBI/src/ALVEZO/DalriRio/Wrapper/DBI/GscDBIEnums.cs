// Enums of the DalriRio DBI that its files name and no file declares (members: those the files use,
// as their Ellevia twins in 031).
namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public enum GscActivityFlags { acfNone = 0, acfIgnoreFrameRateOnFirstDefaultModePic = 1 }
    public enum GscDbeDatabaseState { DbeStateDummy = 2147483647 }
    public enum GscDbeFileOperation { dfoNone = 0 }
    public enum GscDbeFileOperationResultCode { dforUnknownCommand = 0 }
    public enum GscBlockedDatabaseMode { bdmAll = 0, bdmBefore = 1, bdmOlderThan = 2, bdmDummyValue = 2147483647 }
    public enum GscCodecCompressorType { cctNone = 0 }
    public enum GscAudioHdrFlags { ahfNone = 0 }
    public enum GscColorCoding { ccNone = 0 }
}
