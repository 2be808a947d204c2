// Native structures of the DalriRio SDK that the managed wrapper reads and writes through pointers
// (the SDK's headers are not in the tree): the fields the wrapper uses, laid out in the order its
// offset reads expect. Handles of server-side objects are opaque (the stand-in's handles).
using System;

namespace GscMediaImports
{
    internal unsafe struct TMediaHdr
    {
        public int Checksum;
        public int Flags;
        public byte MediaClass;
        public byte MediaType;
        public short DataOfs;
        public int DataSize;
        public fixed byte Reserved[4];
    }

    internal struct TVideoHdr
    {
        public long TimeStamp;
        public int Flags;
        public int InternalUserParam;
        public ushort HSize;
        public ushort VSize;
        public int Contrast;
        public int SecondFieldOfs;
        public int ActivityDataOfs;
        public byte FrameClass;
        public byte DifferentialType;
        public byte ColorCoding;
        public byte QualityLevel;
        public byte reserved_FrameRate_m;
        public byte reserved_FrameRate_n;
        public ushort QualityScaleFactor;
    }

    internal struct TVideoHdrMpeg { public TVideoHdr VideoHdr; public int compressorType, reserved2, timeOfsToPrevRefPic, timeOfsToNextRefPic; }
    internal struct TAudioHdr { public long TimeStamp; public int Flags, InternalUserParam; public short nChannels, nBitsPerSample, nBlockAlign; public int nSamplesPerSec, nSampleCount; }
    internal struct TAudioLevel { public int Left, Right; }
    internal struct TCombinedAudioLevel { public int LevelCombined; }
    internal unsafe struct TGscMediaSubHdr { public TAudioHdr* AudioHdr; public TVideoHdr* VideoHdr; public TVideoHdrMpeg* VideoHdrMpeg; }
    internal struct TGscMediaDesc { public IntPtr Data; public long DataSize; public IntPtr MediaHdr; public IntPtr SubHdr; }
    internal struct TLiveStreamDescriptor { public int Undefined_Dont_Use_0, StructSize, EmulationLevel, MediaMask; public long MediaChannelID; }
    internal struct TLiveStreamParameter { public int StructSize, VideoWidth, VideoHeight, VideoQuality; public bool AudioOff, DisableRegulation; public sbyte Reserved1; public short Reserved2; public int Reserved3, FrameDistance; }
    internal struct TLiveStreamNotification { public int StructSize, Notification; }
}

namespace ALVEZO.DalriRio
{
    public struct TGscServer { }
    internal struct TGscPLC { }
    internal struct TGscPlcNotification { }
    internal struct TGscDataSet { }
    internal struct TGscDataPacket { }
    internal struct TBlockedDatabaseSettings { public int StructSize, Mode, OlderThanInMinutes, TimeBefore, DaysBefore; }
    internal struct TGscFetchExtension { public int Size, MaxRecordCount, MaxTransferSize, MaxTransferTimeout, MinRecordCount, MinTransferSize, MinTransferTimeout, StepWidth; }
    internal struct TDataPacketState { public int FetchState, RecordCount, FieldCount, StepWidth, reserved; public bool FetchDirectionBackwards; }
    internal unsafe struct TDBIBlobFieldPtr { public int Size; public void* Data; }
    internal struct TGscPlcEventCommandResult { public int StructSize, reserved; public long EventID, EventDataID; }
}

namespace GLib
{
    internal struct TGLibDateTime { public long Ticks; }
}

namespace std
{
    internal struct bp { }
}

// namespaces the wrapper's files import and take nothing from
namespace ALVEZO.DalriRio.Wrapper.Exceptions { internal static class NamespaceAnchor { } }
namespace ALVEZO.DalriRio.Wrapper.Excpt { internal static class NamespaceAnchor { } }
namespace ALVEZO.DalriRio.Wrapper.IO { internal static class NamespaceAnchor { } }
namespace ALVEZO.DalriRio.Wrapper.Kernel { internal static class NamespaceAnchor { } }
namespace ALVEZO.DalriRioAccel { internal static class NamespaceAnchor { } }
namespace Microsoft.VisualC { internal static class NamespaceAnchor { } }
