// Native structures of the Ellevia SDK that the managed wrapper reads and writes through pointers
// (the SDK's headers are not in the tree): the fields the wrapper uses, laid out in the order its
// offset reads expect. The memory behind them comes from the wrapper's own half (NativeMemory /
// AllocHGlobal); handles of server-side objects are opaque.
using System;

namespace Ellevia
{
    internal unsafe struct TMediaHdr
    {
        public int Checksum;
        public int Flags;
        public byte MediaClass;
        public byte MediaType;
        public ushort DataOfs;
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
        public ushort reserved;
        public ushort QualityScaleFactor;
    }

    internal struct TVideoHdrMpeg { public TVideoHdr VideoHdr; public int reserved; }
    internal struct TAudioHdr { public int reserved; }
    internal struct TAudioLevel { public int reserved; }
    internal struct TCombinedAudioLevel { public int reserved; }
    internal unsafe struct TElleviaMediaSubHdr { public TAudioHdr* AudioHdr; public TVideoHdr* VideoHdr; public TVideoHdrMpeg* VideoHdrMpeg; }

    internal struct TElleviaMediaDesc
    {
        public IntPtr Data;
        public long DataSize;
        public IntPtr MediaHdr;
        public IntPtr SubHdr;
    }

    internal struct TLiveStreamDescriptor
    {
        public int tfOffer;
        public int StructSize;
        public Media.TElleviaMediaEmulationLevel EmulationLevel;
        public Media.TElleviaMediaMask MediaMask;
        public long MediaChannelID;
    }

    internal struct TLiveStreamParameter
    {
        public int StructSize;
        public int VideoWidth;
        public int VideoHeight;
        public int VideoQuality;
        public bool AudioOff;
        public bool DisableRegulation;
        public short Filler1;
        public int FrameDistance;
    }

    internal struct TLiveStreamNotification
    {
        public int StructSize;
        public int Notification;
    }

    internal struct TProfilePlugin { public byte QualityLevel, reserved0, reserved1, HSize, VSize; }
    internal struct TProfileH264 { public byte reserved0, HSize, VSize; public sbyte QualityLevel, reserved1; public byte reserved2; }
    internal struct TProfileGscMpeg { public byte VideoSubClass, ColorCoding; public sbyte QualityLevel, QualityLevelBFrames; public byte HSize, VSize, gopSize, peakBitrate; }
    internal struct TProfileAudio { public byte AudioFormat, reserved0, reserved1, NumberOfChannels, reserved2, SampleRate; }
    internal struct TVCARectFloat { public float Left, Top, Right, Bottom; }
    internal struct TBlockedDatabaseSettings { public int reserved; }
    internal struct TIPCFilterList { public int reserved; }
    internal struct TElleviaFetchExtension { public int Size, MaxRecordCount, MaxTransferSize, MaxTransferTimeout, MinRecordCount, MinTransferSize, MinTransferTimeout, StepWidth; }
    internal struct TDataPacketState { public int FetchState, RecordCount, FieldCount, StepWidth, reserved; public bool FetchDirectionBackwards; }
    internal struct TDBIBlobFieldPtr { public int Size; public IntPtr Data; }
    internal struct TElleviaPlcEventCommandResult { public int StructSize, reserved; public long EventID, EventDataID; }

    // handles of objects that live on the server side (the stand-in): never dereferenced
    internal struct TElleviaDataSet { }
    internal struct TElleviaPlcNotification { }

    namespace Media
    {
        internal enum TElleviaMediaEmulationLevel { }
        internal enum TElleviaMediaMask { }
    }
}

namespace GLib
{
    internal struct TGLibDateTime { public long Ticks; }
}

namespace std
{
    internal struct cb { }
}
