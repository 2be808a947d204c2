/*
 * Holds the parameter and status records that a media-player wrapper passes to and from a native
 * layer, one plain class per record. Classes with public constructors and setters (connect data,
 * picture adjust, picture export) are filled in by callers before use. Classes with private
 * constructors can only be created by code inside the class itself, so callers only read or adjust
 * instances they are handed. GscPicAdjustParams and GscPlayerParams copy their fields into a
 * native struct at fixed byte offsets through ToNative. Every class uses the same Dispose pattern,
 * and only GscPicAdjustParams does any work in Dispose(bool).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using System.ComponentModel;
using System.Drawing;

using ALVEZO.DalriRio.Wrapper;
using ALVEZO.DalriRio.Wrapper.DBI;

using System.Runtime.Serialization.Formatters;

namespace ALVEZO.DalriRio.Wrapper.MediaPlayer
{
    /// <summary>
    /// Connection settings a caller fills in before connecting a viewer; the constructor sets every
    /// field, so a new instance never holds an unset string or enum.
    /// </summary>
    public class GscViewerConnectData : IDisposable
    {
        /// <summary>
        /// Set to 40 by the constructor and exposed only through a getter, so every instance
        /// reports the same size.
        /// </summary>
        private long _StructSize;
        private GscServerBase _DalriRioServer;
        private GscMediumType _MediaType;
        private GscServerConnectionBandwidth _Bandwidth;
        private string _MediaChDesc;
        private long _MediaChID;
        private bool _DisableAudio;
        private bool _NoClearOnConnect;
        private bool _PlayLoop;
        private bool _Wait;

        public GscViewerConnectData()
        {
            _StructSize = 40;
            // Starts out null; a caller has to assign a server object here, because nothing in
            // this class picks one.
            _DalriRioServer = null;
            // The defaults are mtServer as the medium and scbDefault as the bandwidth, with every
            // flag off and the channel ID at 0.
            _MediaType = GscMediumType.mtServer;
            _Bandwidth = GscServerConnectionBandwidth.scbDefault;
            // An empty string rather than null, so code reading MediaChDesc before it is set gets
            // "" back.
            _MediaChDesc = "";
            _MediaChID = 0;
            _DisableAudio = false;
            _NoClearOnConnect = false;
            _PlayLoop = false;
            _Wait = false;
        }
        public long StructSize { get { return _StructSize; } } // ReadOnly!
        /// <summary>
        /// Stores the reference as given; the object is neither copied nor disposed along with this
        /// instance.
        /// </summary>
        public GscServerBase DalriRioServer { get { return _DalriRioServer; } set { _DalriRioServer = value; } }
        public GscMediumType MediaType { get { return _MediaType; } set { _MediaType = value; } }
        public GscServerConnectionBandwidth Bandwidth { get { return _Bandwidth; } set { _Bandwidth = value; } }
        public string MediaChDesc { get { return _MediaChDesc; } set { _MediaChDesc = value; } }
        public long MediaChID { get { return _MediaChID; } set { _MediaChID = value; } }
        public bool DisableAudio { get { return _DisableAudio; } set { _DisableAudio = value; } }
        public bool NoClearOnConnect { get { return _NoClearOnConnect; } set { _NoClearOnConnect = value; } }
        public bool PlayLoop { get { return _PlayLoop; } set { _PlayLoop = value; } }
        public bool Wait { get { return _Wait; } set { _Wait = value; } }
        /// <summary>
        /// The body is empty, so the flag e (true when reached from Dispose()) changes nothing
        /// here. MarshalAs U1 gives the bool a one-byte layout for interop.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        /// <summary>
        /// Calling this more than once has no further effect, because Dispose(bool) releases
        /// nothing.
        /// </summary>
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }

    public partial class GscViewerViewerStatus : IDisposable
    {
        /// <summary>
        /// Every field is exposed only through a getter and the constructor is private. The values
        /// therefore come from code inside the class, and a caller cannot change them.
        /// </summary>
        private long _StructSize;
        private long _MediaChID;
        private GscViewerPlayMode _PlayMode;
        private int _PlaySpeedFactor;
        private GscLiveStreamNotificationKind _LiveStreamNotification;
        private GscSyncMode _SyncMode;
        private GscThreadJobMode _ThreadJob;
        private int _Error;
        private bool _IsConnected;
        private bool _IsEmpty;
        private bool _IsEOD;
        private bool _IsBOD;
        private bool _IsStatic;
        private bool _IsZoomed;
        private bool _LSCaptureAvail;
        private bool _HasPropertyForm;
        private bool _FilterActive;
        private bool _MOSactive;
        private bool _AudioRunning;

        /// <summary>
        /// Assigns nothing, so until the fields are filled they keep their defaults: 0, false, and
        /// the enum member whose value is 0.
        /// </summary>
        private GscViewerViewerStatus()
        {
        }
        public long StructSize { get { return _StructSize; } }
        public long MediaChID { get { return _MediaChID; } }
        public GscViewerPlayMode PlayMode { get { return _PlayMode; } }
        public int PlaySpeedFactor { get { return _PlaySpeedFactor; } }
        public GscLiveStreamNotificationKind LiveStreamNotification { get { return _LiveStreamNotification; } }
        public GscSyncMode SyncMode { get { return _SyncMode; } }
        public GscThreadJobMode ThreadJob { get { return _ThreadJob; } }
        /// <summary>
        /// A plain int taken as it stands, with no mapping to an exception or an enum in this
        /// class.
        /// </summary>
        public int Error { get { return _Error; } }
        public bool IsConnected { get { return _IsConnected; } }
        public bool IsEmpty { get { return _IsEmpty; } }
        public bool IsEOD { get { return _IsEOD; } }
        public bool IsBOD { get { return _IsBOD; } }
        public bool IsStatic { get { return _IsStatic; } }
        public bool IsZoomed { get { return _IsZoomed; } }
        public bool LSCaptureAvail { get { return _LSCaptureAvail; } }
        public bool HasPropertyForm { get { return _HasPropertyForm; } }
        public bool FilterActive { get { return _FilterActive; } }
        public bool MOSactive { get { return _MOSactive; } }
        public bool AudioRunning { get { return _AudioRunning; } }
        /// <summary>
        /// Empty like the other record classes; the instance holds no handle that needs releasing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }
    public partial class GscPicData : IDisposable
    {
        /// <summary>
        /// A read-only record about one picture: its time, the IDs of the picture and event, and a
        /// media description.
        /// </summary>
        private long _StructSize;
        private int _MOSValue;
        /// <summary>
        /// Holds a reference to another wrapper object; Dispose here neither disposes nor clears
        /// it.
        /// </summary>
        private GscMediaDesc _GscMediaDesc;
        /// <summary>
        /// Kept as a DateTimeOffset, so the offset travels with the value; until it is filled it is
        /// default(DateTimeOffset).
        /// </summary>
        private DateTimeOffset _GLibPicTime;
        private long _PicID;
        private long _EventID;
        private long _EventTypeID;
        private long _EventCount;
        private int _User1;

        /// <summary>
        /// Private and empty; every field stays at its default until code inside the class sets it.
        /// </summary>
        private GscPicData()
        {
        }
        public long StructSize { get { return _StructSize; } } // (ReadOnly)
        public int MOSValue { get { return _MOSValue; } } // (ReadOnly)
        public GscMediaDesc GscMediaDesc { get { return _GscMediaDesc; } } // (ReadOnly)
        public DateTimeOffset GLibPicTime { get { return _GLibPicTime; } } // (ReadOnly)
        public long PicID { get { return _PicID; } } // (ReadOnly)
        public long EventID { get { return _EventID; } } // (ReadOnly)
        public long EventTypeID { get { return _EventTypeID; } } // (ReadOnly)
        public long EventCount { get { return _EventCount; } } // (ReadOnly)
        public int User1 { get { return _User1; } } // (ReadOnly)
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Picture adjustment settings that callers may create and change freely, then write into a
    /// native TPicAdjust block through ToNative.
    /// </summary>
    public class GscPicAdjustParams : IDisposable
    {
        /// <summary>
        /// Has no setter and the constructor leaves it alone, so its value is the default for a
        /// long unless code inside the class assigns it.
        /// </summary>
        private long _StructSize;
        private int _Brightness;
        private int _Contrast;
        private int _Saturation;
        private bool _DXBltMirrorLR;
        private bool _DXBltMirrorUD;
        private bool _DecompressGray;
        private bool _DisableDLS;
        private int _DLSQuality;
        private GscInterlacedDisplayMode _InterlacedDisplay;
        private long _PerformanceLevel;
        /// <summary>
        /// Set to false in the constructor and to true only by Dispose(true).
        /// </summary>
        private bool disposed;

        public GscPicAdjustParams()
        {
            disposed = false;
        }
        /// <summary>
        /// Writes each field at a fixed byte offset into memory the caller owns and returns the
        /// same pointer, so the call can be used directly as an argument. The pointer must be
        /// non-null and point to at least 32 writable bytes. No check is made, and a smaller block
        /// would be overrun.
        /// </summary>
        internal unsafe DalriRio.TPicAdjust* ToNative(DalriRio.TPicAdjust* pnative)
        {
            // The layout is ints at 0, 4, 8 and 12, then four one-byte bools at 16 to 19, then
            // ints at 20, 24 and 28. The last write ends at byte 32. Changing the order or the
            // width of any write moves the fields that follow it.
            byte* p = (byte*)pnative;
            *(int*)p = (int)_StructSize;
            *(int*)(p + 4) = _Brightness;
            *(int*)(p + 8) = _Contrast;
            *(int*)(p + 12) = _Saturation;
            *(bool*)(p + 16) = _DXBltMirrorLR;
            *(bool*)(p + 17) = _DXBltMirrorUD;

            *(bool*)(p + 18) = _DecompressGray;
            *(bool*)(p + 19) = _DisableDLS;
            *(int*)(p + 20) = _DLSQuality;
            *(int*)(p + 24) = (int)_InterlacedDisplay;
            *(int*)(p + 28) = (int)_PerformanceLevel;
            return pnative;
        }
        public long StructSize { get { return _StructSize; } }
        public int Brightness { get { return _Brightness; } set { _Brightness = value; } }
        public int Contrast { get { return _Contrast; } set { _Contrast = value; } }
        public int Saturation { get { return _Saturation; } set { _Saturation = value; } }
        public bool DXBltMirrorLR { get { return _DXBltMirrorLR; } set { _DXBltMirrorLR = value; } }
        public bool DXBltMirrorUD { get { return _DXBltMirrorUD; } set { _DXBltMirrorUD = value; } }
        public bool DecompressGray { get { return _DecompressGray; } set { _DecompressGray = value; } }
        public bool DisableDLS { get { return _DisableDLS; } set { _DisableDLS = value; } }
        public int DLSQuality { get { return _DLSQuality; } set { _DLSQuality = value; } }
        public GscInterlacedDisplayMode InterlacedDisplay { get { return _InterlacedDisplay; } set { _InterlacedDisplay = value; } }
        public long PerformanceLevel { get { return _PerformanceLevel; } set { _PerformanceLevel = value; } }
        /// <summary>
        /// The flag e is true when called from Dispose().
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            // Only the explicit path (e true) marks the object disposed; no managed or native
            // memory is freed.
            if (e)
            {
                disposed = true;
            }
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Text display settings with public setters but a private constructor, so callers can edit an
    /// instance they were given but cannot create a new one.
    /// </summary>
    public class GscViewTextParams : IDisposable
    {
        private long _StructSize;
        /// <summary>
        /// Color and BkgColor are stored as plain longs with no conversion to System.Drawing.Color,
        /// even though that namespace is imported.
        /// </summary>
        private long _Color;
        private long _BkgColor;
        private int _FontSize;
        private bool _Bold;
        private bool _Italic;
        private bool _Underline;
        private bool _Transparent;
        private bool _InsertPicInfo;
        private int _CharSet;
        private GscTextPosition _Position;
        private long _DTP_Size;
        private int _DTP_TabLength;
        private int _DTP_LeftMargin;
        private int _DTP_RightMargin;
        /// <summary>
        /// Fontname is not initialised by the empty constructor, so it is null unless something
        /// assigns it.
        /// </summary>
        private string _Fontname;

        /// <summary>
        /// Leaves every field at its default, for example FontSize 0 and Bold false.
        /// </summary>
        private GscViewTextParams()
        {
        }
        public long StructSize { get { return _StructSize; } }
        public long Color { get { return _Color; } set { _Color = value; } }
        public long BkgColor { get { return _BkgColor; } set { _BkgColor = value; } }
        public int FontSize { get { return _FontSize; } set { _FontSize = value; } }
        public bool Bold { get { return _Bold; } set { _Bold = value; } }
        public bool Italic { get { return _Italic; } set { _Italic = value; } }
        public bool Underline { get { return _Underline; } set { _Underline = value; } }
        public bool Transparent { get { return _Transparent; } set { _Transparent = value; } }
        public bool InsertPicInfo { get { return _InsertPicInfo; } set { _InsertPicInfo = value; } }
        public int CharSet { get { return _CharSet; } set { _CharSet = value; } }
        public GscTextPosition Position { get { return _Position; } set { _Position = value; } }
        public long DTP_Size { get { return _DTP_Size; } set { _DTP_Size = value; } }
        public int DTP_TabLength { get { return _DTP_TabLength; } set { _DTP_TabLength = value; } }
        public int DTP_LeftMargin { get { return _DTP_LeftMargin; } set { _DTP_LeftMargin = value; } }
        public int DTP_RightMargin { get { return _DTP_RightMargin; } set { _DTP_RightMargin = value; } }
        public string Fontname { get { return _Fontname; } set { _Fontname = value; } }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Playback settings that are written into a native TPlayerParams block by ToNative. The
    /// private constructor means callers only edit instances they receive.
    /// </summary>
    public class GscPlayerParams : IDisposable
    {
        private long _StructSize;
        private bool _EnableMaxDelay;
        private bool _EnableFrameSkipping;
        private bool _StopOnEOD;
        private bool _UnsyncAudio;
        private int _MaxPlaybackDelay;
        private int _PlaySpeedFactor;
        private int _PlaySpeedDelay;
        private int _AudioLevel;
        private long _PreBufferSizeMS;
        private long _RuntimeBufferSizeMS;
        private long _FetchRecordCount;
        private int _LiveStreamDelayMS;
        private int _LetterBoxedPillarBoxed;

        private GscPlayerParams()
        {
        }
        /// <summary>
        /// Writes the fields into caller-owned memory at fixed offsets and returns the same
        /// pointer. The block must be non-null and hold at least 38 writable bytes, because the
        /// last write is the single byte at offset 37.
        /// </summary>
        internal unsafe DalriRio.TPlayerParams* ToNative(DalriRio.TPlayerParams* pnative)
        {
            // The layout is an int at 0, four one-byte bools at 4 to 7, then ints at 8, 12, 16,
            // 20, 24, 28 and 32, and finally two signed bytes at 36 and 37.
            byte* p = (byte*)pnative;
            *(int*)p = (int)_StructSize;
            *(bool*)(p + 4) = _EnableMaxDelay;
            *(bool*)(p + 5) = _EnableFrameSkipping;
            *(bool*)(p + 6) = _StopOnEOD;
            *(bool*)(p + 7) = _UnsyncAudio;
            *(int*)(p + 8) = _MaxPlaybackDelay;
            *(int*)(p + 12) = _PlaySpeedFactor;
            *(int*)(p + 16) = _PlaySpeedDelay;
            *(int*)(p + 20) = _AudioLevel;
            *(int*)(p + 24) = (int)_PreBufferSizeMS;
            *(int*)(p + 28) = (int)_RuntimeBufferSizeMS;
            *(int*)(p + 32) = (int)_FetchRecordCount;
            *(sbyte*)(p + 36) = (sbyte)_LiveStreamDelayMS;
            *(sbyte*)(p + 37) = (sbyte)_LetterBoxedPillarBoxed;
            return pnative;
        }
        public long StructSize { get { return _StructSize; } }
        public bool EnableMaxDelay { get { return _EnableMaxDelay; } set { _EnableMaxDelay = value; } }
        public bool EnableFrameSkipping { get { return _EnableFrameSkipping; } set { _EnableFrameSkipping = value; } }
        public bool StopOnEOD { get { return _StopOnEOD; } set { _StopOnEOD = value; } }
        public bool UnsyncAudio { get { return _UnsyncAudio; } set { _UnsyncAudio = value; } }
        public int MaxPlaybackDelay { get { return _MaxPlaybackDelay; } set { _MaxPlaybackDelay = value; } }
        public int PlaySpeedFactor { get { return _PlaySpeedFactor; } set { _PlaySpeedFactor = value; } }
        public int PlaySpeedDelay { get { return _PlaySpeedDelay; } set { _PlaySpeedDelay = value; } }
        public int AudioLevel { get { return _AudioLevel; } set { _AudioLevel = value; } }
        public long PreBufferSizeMS { get { return _PreBufferSizeMS; } set { _PreBufferSizeMS = value; } }
        public long RuntimeBufferSizeMS { get { return _RuntimeBufferSizeMS; } set { _RuntimeBufferSizeMS = value; } }
        public long FetchRecordCount { get { return _FetchRecordCount; } set { _FetchRecordCount = value; } }
        /// <summary>
        /// The setter accepts any int, even though ToNative keeps only one byte of it.
        /// </summary>
        public int LiveStreamDelayMS { get { return _LiveStreamDelayMS; } set { _LiveStreamDelayMS = value; } }
        public int LetterBoxedPillarBoxed { get { return _LetterBoxedPillarBoxed; } set { _LetterBoxedPillarBoxed = value; } }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }

    public partial class GscMediaChannelData : IDisposable
    {
        /// <summary>
        /// Read-only channel identity fields; because the constructor is private, only code inside
        /// the class fills them.
        /// </summary>
        private long _ChannelID;
        private long _GlobalNumber;
        private bool _IsActive;
        private string _Name;
        /// <summary>
        /// Both string fields start as null, so readers should expect null and not an empty string.
        /// </summary>
        private string _Desc;

        private GscMediaChannelData()
        {
        }
        public long ChannelID { get { return _ChannelID; } } // (ReadOnly)
        public long GlobalNumber { get { return _GlobalNumber; } } // (ReadOnly)
        public bool IsActive { get { return _IsActive; } } // (ReadOnly)
        public string Name { get { return _Name; } } // (ReadOnly)
        public string Desc { get { return _Desc; } } // (ReadOnly)
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Export settings a caller fills in. The constructor sets every field, which gives a BMP
    /// destination, the default time mode and empty strings.
    /// </summary>
    public class GscMPPictureExportParams : IDisposable
    {
        private long _StructSize;
        private GscExportDestType _DestType;
        private string _FileName;
        private string _MediaChDesc;
        private string _AlarmText;
        private string _AlarmDesc;
        private string _EventText;
        private string _EventDesc;
        private string _EventParamStr;
        private GscTimeMode _PicTimeMode;
        private bool _ShiftPressed;
        private bool _DontShowDialog;

        public GscMPPictureExportParams()
        {
            // Fixed at 48 and readable only, so the size can never be changed from outside.
            _StructSize = 48;
            _DestType = GscExportDestType.edtBMP;
            // All the text fields start as "" instead of null, so they can be concatenated or
            // measured without a null check.
            _FileName = "";
            _MediaChDesc = "";
            _AlarmText = "";
            _AlarmDesc = "";
            _EventText = "";
            _EventDesc = "";
            _EventParamStr = "";
            _PicTimeMode = GscTimeMode.tmDefault;
            _ShiftPressed = false;
            // Like ShiftPressed, this starts false; both are plain flags that nothing in this
            // class reads.
            _DontShowDialog = false;
        }
        public long StructSize { get { return _StructSize; } }
        public GscExportDestType DestType { get { return _DestType; } set { _DestType = value; } }
        public string FileName { get { return _FileName; } set { _FileName = value; } }
        public string MediaChDesc { get { return _MediaChDesc; } set { _MediaChDesc = value; } }
        public string AlarmText { get { return _AlarmText; } set { _AlarmText = value; } }
        public string AlarmDesc { get { return _AlarmDesc; } set { _AlarmDesc = value; } }
        public string EventText { get { return _EventText; } set { _EventText = value; } }
        public string EventDesc { get { return _EventDesc; } set { _EventDesc = value; } }
        public string EventParamStr { get { return _EventParamStr; } set { _EventParamStr = value; } }
        public GscTimeMode PicTimeMode { get { return _PicTimeMode; } set { _PicTimeMode = value; } }
        public bool ShiftPressed { get { return _ShiftPressed; } set { _ShiftPressed = value; } }
        public bool DontShowDialog { get { return _DontShowDialog; } set { _DontShowDialog = value; } }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// A read-only snapshot of a backup run, covering its format, the record times it spans, its
    /// status and the running totals.
    /// </summary>
    public class GscBackupStatusData : IDisposable
    {
        private long _StructSize;
        private GscBackupFormat _Format;
        private GscMPEGSubFormat _SubFormat;
        private GscMPEGImageSize _ImgSize;
        /// <summary>
        /// The three time fields stay at default(DateTimeOffset) until code inside the class sets
        /// them.
        /// </summary>
        private DateTimeOffset _FirstRecTime;
        private DateTimeOffset _LastRecTime;
        private DateTimeOffset _CurrentRecTime;
        private GscBackupStatus _Status;
        private long _BytesSaved;
        private long _RecordsSaved;
        /// <summary>
        /// Typed as long rather than bool, so any value other than 0 is passed through as it is.
        /// </summary>
        private long _Finished;

        /// <summary>
        /// Private and empty; callers cannot create a status record themselves.
        /// </summary>
        private GscBackupStatusData()
        {
        }
        public long StructSize { get { return _StructSize; } }
        public GscBackupFormat Format { get { return _Format; } }
        public GscMPEGSubFormat SubFormat { get { return _SubFormat; } }
        public GscMPEGImageSize ImgSize { get { return _ImgSize; } }
        public DateTimeOffset FirstRecTime {  get { return _FirstRecTime; } }
        public DateTimeOffset LastRecTime {  get { return _LastRecTime; } }
        public DateTimeOffset CurrentRecTime {  get { return _CurrentRecTime; } }
        public GscBackupStatus Status { get { return _Status; } }
        public long BytesSaved { get { return _BytesSaved; } }
        public long RecordsSaved { get { return _RecordsSaved; } }
        public long Finished { get { return _Finished; } }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Parameters for building an XML event string. The constructor is private and the properties
    /// have getters only, so callers can only read them.
    /// </summary>
    public class GscXMLEventStringParams : IDisposable
    {
        private long _StructSize;
        private GscConnectionType _ServerType;
        /// <summary>
        /// A raw native handle that is stored as it is; Dispose does not release whatever it points
        /// to.
        /// </summary>
        private IntPtr _Connection;
        /// <summary>
        /// The reserved pointer and the three reserved flags have no properties, so they cannot be
        /// reached from outside the class.
        /// </summary>
        private IntPtr _Reserved;
        private long _EventID;
        private long _EventTypeID;
        private DateTimeOffset _EventHintTime;
        private bool _IncludeEventData;
        private bool _Reserved1;
        private bool _Reserved2;
        private bool _Reserved3;
        private long _MediaChannelID;

        private GscXMLEventStringParams() 
        {
            // Unlike the other records, this constructor sets every field explicitly, with
            // StructSize at 0 and both pointers at IntPtr.Zero.
            _StructSize = 0;
            _ServerType = GscConnectionType.ctUnknown;
            _Connection = IntPtr.Zero;
            _Reserved = IntPtr.Zero;
            _EventID = 0;
            _EventTypeID = 0;
            // Captures the local clock when the object is created, so two instances made at
            // different moments hold different hint times.
            _EventHintTime = DateTimeOffset.Now;
            _IncludeEventData = false;
            _Reserved1 = false;
            _Reserved2 = false;
            _Reserved3 = false;
            _MediaChannelID = 0;

        }
        public long StructSize { get { return _StructSize; } }
        public GscConnectionType ServerType { get { return _ServerType; } }
        public IntPtr Connection { get { return _Connection; } }
        public long EventID { get { return _EventID; } }
        public long EventTypeID { get { return _EventTypeID; } }
        public DateTimeOffset EventHintTime { get { return _EventHintTime; } }
        public bool IncludeEventData { get { return _IncludeEventData; } }
        public long MediaChannelID { get { return _MediaChannelID; } }
        /// <summary>
        /// Empty, like the other record classes; the stored Connection handle is neither closed nor
        /// zeroed here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
           // Take yourself off the Finalization queue
           // to prevent finalization code for this object
           // from executing a second time.
           Dispose(true);
           GC.SuppressFinalize(this);
        }
    }
}
