/*
 * Holds the settings, stream descriptors and codec profiles passed to a native media server API,
 * and copies them into native structs through unsafe pointers. Most classes keep private fields
 * that only their constructors set and expose them through read-only properties. Their
 * parameterless constructors give zero or fixed default values. Each ToNative method writes its
 * fields into a struct the caller already owns and returns that same pointer, so one call can feed
 * the next native call. The op_Equality and op_Inequality members are ordinary instance methods
 * called by name, so == on these classes still compares references. The ElleviaServer part adds
 * factory methods and overloads that fill in defaults, and ElleviaDataSet owns a native handle
 * that it releases at most once.
 */
namespace ALVEZO {
namespace Ellevia {
namespace Wrapper {
namespace DBI {
using Ellevia.Wrapper.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;

/// <summary>
/// Groups detection settings with two fixed-size arrays. The getters return the arrays themselves,
/// not copies, so callers can change their elements in place.
/// </summary>
public class ElleviaADParams 
{
    
    int _Supression;
    int _MotionThreshold;
    int _SignalThreshold;

    int _MeasureCycle;
    int _reserved1;
    int _AudioLevel;

    int _reserved2;
    int _AlarmDuration;

    /// <summary>
    /// Always four elements, allocated by both constructors; FillArraysWithZero resets them.
    /// </summary>
    int[] _AlarmInhibitDuration;
    ElleviaActivityFlags _Flags;
    /// <summary>
    /// Always 1584 elements, allocated by both constructors. InitializeArrays loops over exactly
    /// this length, so that loop and these allocations must change together.
    /// </summary>
    Int16[] _CellParam;
    
    public int Supression
    {
        get { return _Supression;}
    }

    public int MotionThreshold
    {
        get { return _MotionThreshold;}
    }

    public int SignalThreshold
    {
        get { return _SignalThreshold;}
    }

    public int MeasureCycle
    {
        get { return _MeasureCycle;}
    }

    public int reserved1
    {
        get { return _reserved1;}
    }

    public int AudioLevel
    {
        get { return _AudioLevel;}
    }

    public int reserved2
    {
        get { return _reserved2;}
    }

    public int AlarmDuration
    {
        get { return _AlarmDuration;}
    }

    public int[] AlarmInhibitDuration
    {
        get { return _AlarmInhibitDuration;}
    }

    public ElleviaActivityFlags Flags
    {
        get { return _Flags;}
    }

    public Int16[] CellParam
    {
        get { return _CellParam;}
    }
    
    
    /// <summary>
    /// Copies the scalar values as given. initializeArrays only decides whether InitializeArrays
    /// runs; freshly allocated .NET arrays already hold zeros either way.
    /// </summary>
    public ElleviaADParams (int SupressionInit, int MotionThresholdInit, int SignalThresholdInit,
                        int MeasureCycleInit, 
                        int reserved1Init, int AudioLevelInit,
                        int reserved2Init, long AlarmDurationInit,
                        ElleviaActivityFlags FlagsInit, bool initializeArrays)
    { 
        //internal values can be copyed
        _Supression = SupressionInit;
        _MotionThreshold = MotionThresholdInit;
        _SignalThreshold = SignalThresholdInit;

        _MeasureCycle = MeasureCycleInit;
        _reserved1 = reserved1Init;
        _AudioLevel = AudioLevelInit;

        _reserved2 = reserved2Init;
        // The long is narrowed to int. In the default unchecked context a value outside int range
        // wraps instead of throwing, so 4294967301 (2^32 + 5) is stored as 5.
        _AlarmDuration= (int)AlarmDurationInit;

        _Flags = FlagsInit;

        //declare and initialize
        _AlarmInhibitDuration = new int[4];
        _CellParam = new Int16[1584];

        if (initializeArrays)
        {
            InitializeArrays();
        }
    }
    
    /// <summary>
    /// Sets every scalar to zero, but Flags does not stay at its zero value: it starts as
    /// acfIgnoreFrameRateOnFirstDefaultModePic, while the other constructor uses whatever flags the
    /// caller passes.
    /// </summary>
    public ElleviaADParams()
    {
        _Supression = 0;
        _MotionThreshold = 0;
        _SignalThreshold = 0;

        _MeasureCycle = 0;
        _reserved1 = 0;
        _AudioLevel = 0;

        _reserved2 = 0;
        _AlarmDuration = 0;
        
        _Flags = ElleviaActivityFlags.acfIgnoreFrameRateOnFirstDefaultModePic;

        //declare and initialize
        _AlarmInhibitDuration = new int[4];
        _CellParam = new Int16[1584];

        InitializeArrays();
    }
    
    /// <summary>
    /// The public way to clear both arrays again after callers have written into them through the
    /// AlarmInhibitDuration or CellParam getters.
    /// </summary>
    public void FillArraysWithZero()
    {
        InitializeArrays();
    }

    /// <summary>
    /// Both loop bounds are hard-coded to the lengths allocated in the constructors. If either
    /// length changes there, it must change here too, or the loop leaves elements uncleared or
    /// throws IndexOutOfRangeException.
    /// </summary>
    void  InitializeArrays()
    {
        int i;

        for(i=0;i < 4; i++)
        {
           _AlarmInhibitDuration[i]=0;
        }

        for(i=0; i < 1584; i++)
        {
           _CellParam[i]=0;
        }
    }
}

public class ElleviaLiveStreamDescriptor
{
    ElleviaMediaEmulationLevel _EmulationLevel;
    ElleviaMediaMask _MediaMask;
    Int64 _MediaChannelID;

    public ElleviaMediaEmulationLevel EmulationLevel
    {
        get { return _EmulationLevel;}
    }
    public ElleviaMediaMask MediaMask
    {
        get { return _MediaMask;}
    }
    public Int64 MediaChannelID
    {
        get { return _MediaChannelID;}
    }


    /// <summary>
    /// The parameters are passed by ref but only read, so the caller's variables are left as they
    /// were. Only three of the four values end up in fields.
    /// </summary>
    public ElleviaLiveStreamDescriptor(ref ElleviaMediaEmulationLevel EmulationLevelInit,
                                   ref ElleviaMediaMask MediaMaskInit,
                                   ref Int64 ReservedInit,
                                   ref Int64 MediaChannelIDInit)
    {
        _EmulationLevel = EmulationLevelInit;
        _MediaMask = MediaMaskInit;
        _MediaChannelID = MediaChannelIDInit;
    }

    public ElleviaLiveStreamDescriptor()
    {
        _EmulationLevel = ElleviaMediaEmulationLevel.elNone;
        _MediaMask = ElleviaMediaMask.mmNull;
        _MediaChannelID = 0;
    }

    /// <summary>
    /// Compares emulation level, media mask and channel ID. orig must not be null, because its
    /// fields are read directly.
    /// </summary>
    public bool op_Equality(ElleviaLiveStreamDescriptor orig)
    {
        return
            (_EmulationLevel == orig._EmulationLevel &&
                _MediaMask == orig._MediaMask &&
                _MediaChannelID == orig._MediaChannelID);
    }

    public bool op_Inequality(ElleviaLiveStreamDescriptor orig)
    {
        return (op_Equality(orig) == false);
    }
    
    /// <summary>
    /// Overwrites the fields named here in the struct the caller supplies; any other fields keep
    /// their prior contents. StructSize comes from Marshal.SizeOf, the marshalled size of the
    /// native type. The enum casts keep the numeric values, so the managed and native enums must
    /// number their members the same way.
    /// </summary>
    unsafe internal global::Ellevia.TLiveStreamDescriptor* ToNative(global::Ellevia.TLiveStreamDescriptor* ptrTLiveStreamDescriptor)
    {
        ptrTLiveStreamDescriptor->tfOffer = 0;
        ptrTLiveStreamDescriptor->StructSize = (int) System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::Ellevia.TLiveStreamDescriptor));
        ptrTLiveStreamDescriptor->EmulationLevel = (global::Ellevia.Media.TElleviaMediaEmulationLevel)_EmulationLevel;
        ptrTLiveStreamDescriptor->MediaMask = (global::Ellevia.Media.TElleviaMediaMask)_MediaMask;
        ptrTLiveStreamDescriptor->MediaChannelID = _MediaChannelID;

        return ptrTLiveStreamDescriptor;
    }
}

/// <summary>
/// Settings for one live stream request; ToNative copies them into the native parameter struct.
/// </summary>
public class ElleviaLiveStreamParameter
{
    Int64 _VideoWidth;
    Int64 _VideoHeight;
    Int64 _VideoQuality;
    bool _AudioOff;
    bool _DisableRegulation;
    int _FrameDistance;

    public Int64 VideoWidth
    {
        get { return _VideoWidth;}
    }

    public Int64 VideoHeight
    {
        get { return _VideoHeight;}
    }

    public Int64 VideoQuality
    {
        get { return _VideoQuality;}
    }

    public bool AudioOff
    {
        get { return _AudioOff;}
    }

    public bool DisableRegulation
    {
        get { return _DisableRegulation;}
    }

    public int FrameDistance
    {
        get { return _FrameDistance; }
    }

    
    

    public ElleviaLiveStreamParameter(Int64 VideoWidthInit, Int64 VideoHeightInit, 
                                  Int64  VideoQualityInit, bool AudioOffInit, 
                                  bool DisableRegulationInit, int FrameDistanceInit)
    { 
        _VideoWidth = VideoWidthInit;
        _VideoHeight = VideoHeightInit;
        _VideoQuality = VideoQualityInit;

        _AudioOff = AudioOffInit;
        _DisableRegulation = DisableRegulationInit;
        _FrameDistance = FrameDistanceInit;
    }
    
    public ElleviaLiveStreamParameter()
    {
        _VideoWidth = 0;
        _VideoHeight = 0;
        _VideoQuality = 0;

        _AudioOff=false;
        _DisableRegulation = false;
        _FrameDistance = 0;

    }

    /// <summary>
    /// Field-by-field comparison over all six values; orig must not be null.
    /// </summary>
    public bool op_Equality(ElleviaLiveStreamParameter orig)
    {
        return
            (_VideoWidth == orig._VideoWidth &&
                _VideoHeight == orig._VideoHeight  &&
                _VideoQuality == orig._VideoQuality  &&
                _AudioOff == orig._AudioOff  &&
                _DisableRegulation == orig._DisableRegulation &&
                _FrameDistance == orig._FrameDistance);
    }

    public bool op_Inequality(ElleviaLiveStreamParameter orig)
    {
        return (op_Equality(orig) == false);
    }

    /// <summary>
    /// InitMem runs on the whole struct first, and only then are the fields set, so the explicit
    /// assignments always win. StructSize uses the C# sizeof of the unmanaged struct. Width, height
    /// and quality are narrowed from Int64 to int, so unchecked values above int.MaxValue wrap.
    /// </summary>
    unsafe internal global::Ellevia.TLiveStreamParameter* ToNative(global::Ellevia.TLiveStreamParameter* ptrTLiveStreamParameter)
    {
        ElleviaMemoryHelper.InitMem(ptrTLiveStreamParameter);
        ptrTLiveStreamParameter->StructSize = (int) sizeof(global::Ellevia.TLiveStreamParameter);
        ptrTLiveStreamParameter->VideoWidth  = (int)_VideoWidth;
        ptrTLiveStreamParameter->VideoHeight = (int)_VideoHeight;
        ptrTLiveStreamParameter->VideoQuality = (int)_VideoQuality;
        ptrTLiveStreamParameter->AudioOff = _AudioOff;
        ptrTLiveStreamParameter->DisableRegulation = _DisableRegulation;
        // Explicitly zeroed as well, so the padding field has a fixed value whatever InitMem
        // leaves behind.
        ptrTLiveStreamParameter->Filler1 = 0;
        ptrTLiveStreamParameter->FrameDistance = _FrameDistance;

        return ptrTLiveStreamParameter;
    }
}

/// <summary>
/// Holds a notification kind together with the struct size that ToNative copies into the native
/// struct.
/// </summary>
public class ElleviaLiveStreamNotification
{
    Int64 _StructSize;
    ElleviaLiveStreamNotificationKind _Notification;

    public Int64 StructSize
    {
        get { return _StructSize;}
    }

    public ElleviaLiveStreamNotificationKind Notification
    {
        get { return _Notification;}
    }

    public ElleviaLiveStreamNotification(Int64 StructSizeInit, 
                                     ElleviaLiveStreamNotificationKind NotificationInit)
    { 
        _StructSize = StructSizeInit;
        _Notification = NotificationInit;
    }

    public ElleviaLiveStreamNotification()
    {
        // The default StructSize is a fixed 8. It is not computed from any struct, and ToNative
        // copies it unchanged.
        _StructSize = 8;
        _Notification = ElleviaLiveStreamNotificationKind.lsnNoChanges;
    }

    public bool op_Equality(ElleviaLiveStreamNotification orig)
    {
        return (_StructSize == orig._StructSize &&
                            _Notification == orig._Notification);
    }
    
    public bool op_Inequality(ElleviaLiveStreamNotification orig)
    {
        return ((op_Equality(orig) == false));
    }

    /// <summary>
    /// Writes only the two fields, each narrowed to Int32; anything else in the target struct is
    /// left untouched.
    /// </summary>
    unsafe internal global::Ellevia.TLiveStreamNotification* ToNative(global::Ellevia.TLiveStreamNotification* ptrTLiveStreamNotification)
    {
        ptrTLiveStreamNotification->Notification = (Int32)_Notification;
        ptrTLiveStreamNotification->StructSize = (Int32)_StructSize;

        return ptrTLiveStreamNotification;
    }
}

/// <summary>
/// Read-only view of one live stream data block: the header values plus a nested notification and
/// media description.
/// </summary>
public class ElleviaLiveStreamData
{
    Int64 _StructSize;
    ElleviaMediaTaskMode _TaskMode;

    Int64 _MediaChannelID;
    Int64 _BlockCounter;

    ElleviaLiveStreamNotification _Notification;
    ElleviaMediaDesc _MediaDesc;

    public Int64 StructSize
    {
        get { return _StructSize;}
    }

    public ElleviaMediaTaskMode TaskMode
    {
        get { return _TaskMode;}
    }

    public Int64 MediaChannelID
    {
        get { return _MediaChannelID;}
    }

    public Int64 BlockCounter
    {
        get { return _BlockCounter;}
    }

    public ElleviaLiveStreamNotification Notification
    {
        get { return _Notification;}
    }

    public ElleviaMediaDesc MediaDesc
    {
        get { return _MediaDesc;}
    }

    public ElleviaLiveStreamData(Int64 StructSizeInit,
                             ElleviaMediaTaskMode TaskModeInit,
                             Int64 MediaChannelIDInit,
                             Int64 BlockCounterInit,
                             ElleviaLiveStreamNotification NotificationInit,
                             ElleviaMediaDesc MediaDescInit)
    { 
        _StructSize = StructSizeInit;
        _TaskMode = TaskModeInit;

        _MediaChannelID = MediaChannelIDInit;
        _BlockCounter = BlockCounterInit;

        _Notification = NotificationInit;
        _MediaDesc = MediaDescInit;
    }

    /// <summary>
    /// The numeric fields and TaskMode keep their default of zero. The two nested objects are
    /// created here so the getters do not return null on a default instance.
    /// </summary>
    public ElleviaLiveStreamData()
    {
        _MediaDesc = new ElleviaMediaDesc();
        _Notification = new ElleviaLiveStreamNotification();
    }

    /// <summary>
    /// Scalar fields are compared directly. The nested objects count as equal when both are null,
    /// as unequal when only one is null, and otherwise their own op_Equality decides. orig itself
    /// must not be null.
    /// </summary>
    public bool op_Equality(ElleviaLiveStreamData orig)
    {
        return (_StructSize == orig._StructSize &&
            _TaskMode == orig._TaskMode &&
            _MediaChannelID == orig._MediaChannelID &&
            _BlockCounter == orig._BlockCounter &&
            (_Notification == null ? orig._Notification == null : (orig._Notification != null && _Notification.op_Equality(orig._Notification))) &&
            (_MediaDesc == null ? orig._MediaDesc == null : (orig._MediaDesc != null && _MediaDesc.op_Equality(orig._MediaDesc))));
    }
        
    /// <summary>
    /// Unlike its sibling classes, this takes orig by ref, so callers must pass a variable rather
    /// than an expression. The reference is only read, never reassigned.
    /// </summary>
    public bool op_Inequality(ref ElleviaLiveStreamData orig)
    {
        return (op_Equality(orig) == false);
    }
}

/// <summary>
/// Five byte settings for a plugin codec profile, copied one-to-one into the native TProfilePlugin.
/// </summary>
public class ProfilePlugin
{
    byte _QualityLevel;
    byte _reserved0;
    byte _reserved1;
    byte _HSize;
    byte _VSize;

    /// <summary>
    /// Plain byte-to-byte copies, so no value can change in transit.
    /// </summary>
    unsafe internal global::Ellevia.TProfilePlugin* ToNative(global::Ellevia.TProfilePlugin* ptrTProfilePlugin)
    {
        ptrTProfilePlugin->QualityLevel = _QualityLevel;
        ptrTProfilePlugin->reserved0 = _reserved0;
        ptrTProfilePlugin->reserved1 = _reserved1;
        ptrTProfilePlugin->HSize = _HSize;
        ptrTProfilePlugin->VSize = _VSize;

        return ptrTProfilePlugin;
    }

    public ProfilePlugin(
        byte qualityLevel,
        byte reserved0,
        byte reserved1,
        byte hSize,
        byte vSize)
    {
        _QualityLevel = qualityLevel;
        _reserved0 = reserved0;
        _reserved1 = reserved1;
        _HSize = hSize;
        _VSize = vSize;
    }

    public ProfilePlugin()
    {
        _QualityLevel = 0;
        _reserved0 = 0;
        _reserved1 = 0;
        _HSize = 0;
        _VSize = 0;
    }

    public byte QualityLevel
    {
        get { return _QualityLevel;}
    }

    public byte reserved0
    {
        get { return _reserved0;}
    }

    public byte reserved1
    {
        get { return _reserved1;}
    }

    public byte HSize
    {
        get { return _HSize;}
    }

    public byte VSize
    {
        get { return _VSize;}
    }
}

/// <summary>
/// Six byte settings for an H.264 profile; two of them become signed bytes in the native struct.
/// </summary>
public class ProfileH264
{
    byte _reserved0;
    byte _HSize;
    byte _VSize;
    byte _QualityLevel;
    byte _reserved1;
    byte _reserved2;

    /// <summary>
    /// QualityLevel and reserved1 are cast to sbyte. Values up to 127 pass unchanged, while larger
    /// ones wrap to negative numbers: 200 becomes -56. The other four fields are copied as bytes.
    /// </summary>
    unsafe internal global::Ellevia.TProfileH264* ToNative(global::Ellevia.TProfileH264* ptrTProfileH264)
    {
        ptrTProfileH264->reserved0 = _reserved0;
        ptrTProfileH264->HSize = _HSize;
        ptrTProfileH264->VSize = _VSize;
        ptrTProfileH264->QualityLevel = (sbyte)_QualityLevel;
        ptrTProfileH264->reserved1 = (sbyte)_reserved1;
        ptrTProfileH264->reserved2 = _reserved2;

        return ptrTProfileH264;
    }

    public ProfileH264(
        byte reserved0,
        byte hSize,
        byte vSize,
        byte qualityLevel,
        byte reserved1,
        byte reserved2)
    {
        _reserved0 = reserved0;
        _HSize = hSize;
        _VSize = vSize;
        _QualityLevel = qualityLevel;
        _reserved1 = reserved1;
        _reserved2 = reserved2;
    }

    public ProfileH264()
    {
        _reserved0 = 0;
        _HSize = 0;
        _VSize = 0;
        _QualityLevel = 0;
        _reserved1 = 0;
        _reserved2 = 0;
    }

    public byte reserved0 
    {
        get { return _reserved0;}
    }

    public byte HSize 
    {
        get { return _HSize;}
    }

    public byte VSize 
    {
        get { return _VSize;}
    }

    public byte QualityLevel 
    {
        get { return _QualityLevel;}
    }

    public byte reserved1 
    {
        get { return _reserved1;}
    }

    public byte reserved2 
    {
        get { return _reserved2;}
    }
}

/// <summary>
/// Eight byte settings for an MPEG profile. ToNative writes them into the native TProfileGscMpeg
/// struct.
/// </summary>
public class ProfileElleviaMpeg
{
    byte _VideoSubClass;
    byte _ColorCoding;
    byte _QualityLevel;
    byte _QualityLevelBFrames;
    byte _HSize;
    byte _VSize;
    byte _gopSize;
    byte _peakBitrate;

    /// <summary>
    /// Both quality levels are cast to sbyte, so values above 127 wrap to negatives: 255 arrives as
    /// -1. The remaining six fields are copied as bytes.
    /// </summary>
    unsafe internal global::Ellevia.TProfileGscMpeg* ToNative(global::Ellevia.TProfileGscMpeg* ptrTProfileGscMpeg)
    {
        ptrTProfileGscMpeg->VideoSubClass = _VideoSubClass;
        ptrTProfileGscMpeg->ColorCoding = _ColorCoding;
        ptrTProfileGscMpeg->QualityLevel = (sbyte)_QualityLevel;
        ptrTProfileGscMpeg->QualityLevelBFrames = (sbyte)_QualityLevelBFrames;
        ptrTProfileGscMpeg->HSize = _HSize;
        ptrTProfileGscMpeg->VSize = _VSize;
        ptrTProfileGscMpeg->gopSize = _gopSize;
        ptrTProfileGscMpeg->peakBitrate = _peakBitrate;

        return ptrTProfileGscMpeg;
    }

    public ProfileElleviaMpeg(
        byte videoSubClass,
        byte colorCoding,
        byte qualityLevel,
        byte qualityLevelBFrames,
        byte hSize,
        byte vSize,
        byte gopSize,
        byte peakBitrate)
    {
        _VideoSubClass = videoSubClass;
        _ColorCoding = colorCoding;
        _QualityLevel = qualityLevel;
        _QualityLevelBFrames = qualityLevelBFrames;
        _HSize = hSize;
        _VSize = vSize;
        _gopSize = gopSize;
        _peakBitrate = peakBitrate;
    }


    public ProfileElleviaMpeg()
    {
        _VideoSubClass = 0;
        _ColorCoding = 0;
        _QualityLevel = 0;
        _QualityLevelBFrames = 0;
        _HSize = 0;
        _VSize = 0;
        _gopSize = 0;
        _peakBitrate = 0;
    }

    public byte VideoSubClass
    {
        get { return _VideoSubClass;}
    }
    public byte ColorCoding
    {
        get { return _ColorCoding;}
    }
    public byte QualityLevel
    {
        get { return _QualityLevel;}
    }
    public byte QualityLevelBFrames
    {
        get { return _QualityLevelBFrames;}
    }
    public byte HSize
    {
        get { return _HSize;}
    }
    public byte VSize
    {
        get { return _VSize;}
    }
    public byte GopSize
    {
        get { return _gopSize;}
    }
    public byte PeakBitrate
    {
        get { return _peakBitrate;}
    }
}

/// <summary>
/// Six byte settings for an audio profile, copied one-to-one into the native TProfileAudio.
/// </summary>
public class ProfileAudio
{
    byte _AudioFormat;
    byte _reserved0;
    byte _reserved1;
    byte _NumberOfChannels;
    byte _reserved2;
    byte _SampleRate;

    unsafe internal global::Ellevia.TProfileAudio* ToNative(global::Ellevia.TProfileAudio* ptrTProfileAudio)
    {
        ptrTProfileAudio->AudioFormat = _AudioFormat;
        ptrTProfileAudio->reserved0 = _reserved0;
        ptrTProfileAudio->reserved1 = _reserved1;
        ptrTProfileAudio->NumberOfChannels = _NumberOfChannels;
        ptrTProfileAudio->reserved2 = _reserved2;
        ptrTProfileAudio->SampleRate = _SampleRate;

        return ptrTProfileAudio;
    }

    public ProfileAudio(
        byte audioFormat,
        byte reserved0,
        byte reserved1,
        byte numberOfChannels,
        byte reserved2,
        byte sampleRate)
    {
        _AudioFormat = audioFormat;
        _reserved0 = reserved0;
        _reserved1 = reserved1;
        _NumberOfChannels = numberOfChannels;
        _reserved2 = reserved2;
        _SampleRate = sampleRate;
    }

    public ProfileAudio()
    {
        _AudioFormat = 0;
        _reserved0 = 0;
        _reserved1 = 0;
        _NumberOfChannels = 0;
        _reserved2 = 0;
        _SampleRate = 0;
    }

    public byte AudioFormat
    {
        get { return _AudioFormat;}
    }
    public byte reserved0
    {
        get { return _reserved0;}
    }
    public byte reserved1
    {
        get { return _reserved1;}
    }
    public byte NumberOfChannels
    {
        get { return _NumberOfChannels;}
    }
    public byte reserved2
    {
        get { return _reserved2;}
    }
    public byte SampleRate
    {
        get { return _SampleRate;}
    }
}

/// <summary>
/// One metadata hit: a time span, the channel it belongs to, and the rectangle at its start and at
/// its end. The fields are public and mutable.
/// </summary>
public struct MetaDataMOSItemDesc {
    public DateTimeOffset StartTime;
    public DateTimeOffset EndTime;

    public long ChannelID;

    public VCARectFloat StartRect;
    public VCARectFloat EndRect;

    /// <summary>
    /// Internal, so code outside this assembly can only obtain default-initialized values or assign
    /// the public fields one by one.
    /// </summary>
    internal MetaDataMOSItemDesc(DateTimeOffset StartTime, DateTimeOffset EndTime, VCARectFloat StartRect, VCARectFloat EndRect, long ChannelID) {
        this.StartTime = StartTime;
        this.EndTime = EndTime;

        this.StartRect = StartRect;
        this.EndRect = EndRect;

        this.ChannelID = ChannelID;
    }
};

/// <summary>
/// One name and value pair used to filter metadata. PartialCompare marks whether the value is
/// compared as a partial match.
/// </summary>
public class MetaDataMOSXMLValueFilter {
    public string Name;
    public string Value;
    public bool PartialCompare;

    public MetaDataMOSXMLValueFilter(string Name, string Value, bool PartialCompare) {
        this.Name = Name;
        this.Value = Value;
        this.PartialCompare = PartialCompare;
    }

    /// <summary>
    /// Leaves Name and Value null; only PartialCompare is set explicitly.
    /// </summary>
    public MetaDataMOSXMLValueFilter() {
        PartialCompare = false;
    }
};

/// <summary>
/// Query settings for a metadata search. The nullable fields let a caller leave the time range or
/// rectangle unset.
/// </summary>
public class MetaDataMOSFilter {
    public DateTimeOffset? ScanStart;
    public DateTimeOffset? ScanStop;

    public VCARectFloat? Rectangle;
    public List<Int64> MediaChannels;

    public MetaDataMOSDataClass DataClass;
    public List<MetaDataMOSXMLValueFilter> ValueFilter;

    public Int64 MaxResultCount;
    public bool FetchBackward;

    public Int64 MinTimeBetweenEventsMs;
    public Int64 MinEventTimeMs;

    public double Sensitivity;

    /// <summary>
    /// Only the three tuning values get non-zero defaults. Both lists stay null and MaxResultCount
    /// stays 0, so callers must assign them explicitly.
    /// </summary>
    public MetaDataMOSFilter() {
        MinTimeBetweenEventsMs = 1000;
        MinEventTimeMs = 100;

        Sensitivity = 0.5;
    }
};

/// <summary>
/// Progress report for a server connection attempt. DoCancel is the only member with a setter, so
/// handlers can change it on the shared args instance.
/// </summary>
public class ElleviaServerConnectProgressEventArgs : EventArgs
{
    private Int32 m_Progress;
    private Int32 m_MaxProgress;
    private bool m_DoCancel;

    public ElleviaServerConnectProgressEventArgs(Int32 progress, Int32 maxProgress)
	{
        m_Progress = progress;
        m_MaxProgress = maxProgress;
        m_DoCancel = false;
	}

    /// <summary>
    /// Private, so any instance from outside the class must supply both progress values.
    /// </summary>
    private ElleviaServerConnectProgressEventArgs()
    {
    }


    public Int32 Progress
    {
        get{return m_Progress;}
    }
    
    public Int32 MaxProgress
    {
        get{return m_MaxProgress;}
    }

    public bool DoCancel
    {
        get{return m_DoCancel;}
        set{m_DoCancel=value;}
    }

}

public partial class ElleviaServer : ElleviaServerBase 

{
    public ElleviaPLCWrapper CreatePLC()
    {
        return new ElleviaPLCWrapper(this);
    }

    public ElleviaLiveStream CreateLiveStream()
    {
        return new ElleviaLiveStream(this);
    }

    /// <summary>
    /// Forwards to the full overload with uint.MaxValue and ulong.MaxValue as its two trailing
    /// arguments.
    /// </summary>
    public void GetRingBufferStatistics(out Int64 PageSize, out Int64 TotalPages, out Int64 FreePages, out DateTimeOffset CurrentTime, out List<ElleviaDbeRingBufferStatistics> RingBufferStatistics, ElleviaDbeRingBufferStatisticsMode StatisticsMode) 
    {
        GetRingBufferStatistics(out PageSize, out TotalPages, out FreePages, out CurrentTime, out RingBufferStatistics, StatisticsMode, uint.MaxValue, ulong.MaxValue);
    }

    /// <summary>
    /// Each DbeFileOperation overload forwards to DbeFileOperationInternal, filling what it leaves
    /// out with defaults and always passing 0 for the last two arguments.
    /// </summary>
    public void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, out List<ElleviaServerVolumeInfo> VolumeInfoList, ElleviaDbeFileOperation Operation, Guid DbSerNo, string VolumeRoot, Int64 FileSize) 
    {
        DbeFileOperationInternal(out OperationResult, out VolumeInfoList, Operation, DbSerNo, VolumeRoot, FileSize, 0, 0);
    }

    /// <summary>
    /// Passes Guid.Empty as the serial number and 0 as the file size.
    /// </summary>
    public void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, out List<ElleviaServerVolumeInfo> VolumeInfoList, ElleviaDbeFileOperation Operation, string VolumeRoot) 
    {
        DbeFileOperationInternal(out OperationResult, out VolumeInfoList, Operation, System.Guid.Empty, VolumeRoot, 0, 0, 0);
    }

    /// <summary>
    /// Passes Guid.Empty, a null volume root and a 0 file size.
    /// </summary>
    public void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, out List<ElleviaServerVolumeInfo> VolumeInfoList, ElleviaDbeFileOperation Operation) 
    {
        DbeFileOperationInternal(out OperationResult, out VolumeInfoList, Operation, System.Guid.Empty, null, 0, 0, 0);
    }

    /// <summary>
    /// The new list receives this server and the separator character for MAC addresses.
    /// </summary>
    public IPCFilterList GetIPCFilterList(char MACSeparator)
    {
        return new IPCFilterList(this, MACSeparator);
    }
}

/// <summary>
/// Carries one PLC notification to event handlers; the private constructor forces callers to supply
/// it.
/// </summary>
public class PLCCallbackEventArgs : EventArgs
{
    private ElleviaPlcNotification _PlcNotification;

    public PLCCallbackEventArgs(ElleviaPlcNotification initPlcNotification)
	{
        _PlcNotification = initPlcNotification;
	}

    private PLCCallbackEventArgs()
    {
    }

    
    public ElleviaPlcNotification PlcNotification
    {
        get{return _PlcNotification;}
    }
}

public partial class ElleviaDataSet : IDisposable 

{
    /// <summary>
    /// Starts as null. DisposeInstance destroys the native object only while this field is non-null
    /// and then nulls it.
    /// </summary>
    unsafe global::Ellevia.TElleviaDataSet* m_NativeElleviaDataSetHandle = null;

    /// <summary>
    /// Private, so instances can only come from other members of this class that set the handle.
    /// </summary>
    private ElleviaDataSet() 
    {
    }

    /// <summary>
    /// Returns the raw pointer without changing ownership; it becomes null once the instance is
    /// disposed.
    /// </summary>
    internal unsafe global::Ellevia.TElleviaDataSet* GetNativeElleviaDataSetHandle()
    {
        return m_NativeElleviaDataSetHandle;
    }

    private void FinalizeInstance() 
    {
        DisposeInstance();
    }

    /// <summary>
    /// Setting the field to null after the destroy call makes any later call a no-op, so the native
    /// object is never destroyed twice.
    /// </summary>
    unsafe private void DisposeInstance()
    {
        if (m_NativeElleviaDataSetHandle != null) 
        {
            ModuleWrapper.ElleviaDataSet_Destroy(m_NativeElleviaDataSetHandle);
            m_NativeElleviaDataSetHandle = null;
        }
    }

    /// <summary>
    /// Both branches call DisposeInstance, so the native handle is released whether the call comes
    /// from Dispose or from the cleanup path.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose(bool disposing) 
    {
        if (disposing) {
            DisposeInstance();
        } else {
            // Cleanup
            DisposeInstance();
        }
    }
    
    /// <summary>
    /// After explicit disposal the handle is already released, so SuppressFinalize skips
    /// finalization for this object.
    /// </summary>
    public void Dispose() 
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}

}
}
}
}
