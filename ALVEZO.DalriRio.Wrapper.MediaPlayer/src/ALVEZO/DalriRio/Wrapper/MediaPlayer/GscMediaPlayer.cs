/*
 * Wraps native viewer, decompression-buffer and export objects for managed callers, alongside
 * plain holders for channel info, backup settings, extra SQL text and bookmarks. GscViewerBase,
 * GscOffscreenViewer and GscMPExport keep raw native pointers and expose their callbacks as .NET
 * events backed by synchronized delegate fields. Event-args classes carry callback data as
 * read-only values, plus a few writable fields a handler can set: DoUpdateBackbuffer,
 * ImageWasHandled, DoDecompressImage, OffscreenBufferHandle and XMLString. The handle-owning
 * classes use the Dispose pattern. Dispose() runs Dispose(true) and suppresses finalization, while
 * the finalizer runs Dispose(false). On the viewer and export classes, either path destroys the
 * native object and nulls the pointer, so a repeat call does nothing.
 */
namespace ALVEZO.DalriRio.Wrapper.MediaPlayer
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using ALVEZO.DalriRio.Wrapper.DBI;

    /// <summary>
    /// Plain holder for a channel's id, description and global number; the constructor sets all
    /// three, the setters can change them later, and no value is checked.
    /// </summary>
    public class GscMediaChannelInfo : IDisposable
    {
        private long _ChannelID;
        private string _Desc;
        private long _GlobalNumber;

        public GscMediaChannelInfo(long initChannelID, string initDesc, long initGlobalNumber)
        {
            this._ChannelID = initChannelID;
            this._Desc = initDesc;
            this._GlobalNumber = initGlobalNumber;
        }

        public long ChannelID
        {
            get =>
                this._ChannelID;
            set =>
                this._ChannelID = value;
        }

        public string Desc
        {
            get =>
                this._Desc;
            set =>
                this._Desc = value;
        }

        public long GlobalNumber
        {
            get =>
                this._GlobalNumber;
            set =>
                this._GlobalNumber = value;
        }

        /// <summary>
        /// Holds nothing to release and ignores its flag; a subclass override is still reached
        /// through Dispose(), which calls this virtual method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }

        /// <summary>
        /// Runs the virtual Dispose(true) first, then tells the garbage collector not to finalize
        /// this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Collects the settings for one backup or export run in managed fields; the constructor gives
    /// each field a start value, and none of the setters checks its input.
    /// </summary>
    public class GscBackupParams : IDisposable
    {
        /// <summary>
        /// Set only by the constructor to 0x48; the StructSize property has no setter, so the value
        /// cannot change after construction.
        /// </summary>
        private long _StructSize;
        private GscBackupFormat _Format;
        private string _FileName;
        /// <summary>
        /// Boxed value typed as ValueType, so any struct fits and null is allowed; nothing here
        /// checks the boxed type or that the begin comes before the end.
        /// </summary>
        private ValueType _SelectionBegin = null;
        private ValueType _SelectionEnd = null;
        private string _AddlFilter;
        private string _gbf_KryptKey;
        /// <summary>
        /// Untyped ArrayList, so any element type is accepted; it starts null rather than empty, so
        /// code reading it must check for null before enumerating.
        /// </summary>
        private ArrayList _MediaChannelList = null;
        private long _MaxFileSizeMB;
        private bool _SplitFiles;
        private bool _IncludeViewer;
        private bool _ShowProgressForm;
        private GscMPEGSubFormat _mpg_SubFormat;
        private GscMPEGImageSize _mpg_ImgSize;
        private long _mpg_Quality;
        private GscTimeMode _mpg_TimeMode;
        private bool _mpg_FastMotion;
        private bool _mpg_InsertText;
        private long _BandwidthLimit;

        /// <summary>
        /// A fresh instance has empty strings for text, null for both selection bounds and the
        /// channel list, false for every flag, and zero for file size and bandwidth.
        /// </summary>
        public GscBackupParams()
        {
            this._StructSize = 0x48;
            this._Format = GscBackupFormat.bfGBF;
            this._FileName = "";
            this._SelectionBegin = null;
            this._SelectionEnd = null;
            this._AddlFilter = "";
            this._gbf_KryptKey = "";
            this._MediaChannelList = null;
            this._MaxFileSizeMB = 0L;
            this._SplitFiles = false;
            this._IncludeViewer = false;
            this._ShowProgressForm = false;
            this._mpg_SubFormat = GscMPEGSubFormat.msfMPEG2;
            this._mpg_ImgSize = GscMPEGImageSize.mis4CIF;
            // Default quality of 70; the setter stores any long, so no range is enforced here.
            this._mpg_Quality = 70L;
            this._mpg_TimeMode = GscTimeMode.tmClientLocal;
            this._mpg_FastMotion = false;
            this._mpg_InsertText = false;
            this._BandwidthLimit = 0L;
        }

        /// <summary>
        /// Read-only view of the constant set in the constructor.
        /// </summary>
        public long StructSize =>
            this._StructSize;

        public GscBackupFormat Format
        {
            get =>
                this._Format;
            set =>
                this._Format = value;
        }

        public string FileName
        {
            get =>
                this._FileName;
            set =>
                this._FileName = value;
        }

        /// <summary>
        /// Accepts any boxed struct or null and stores it unchanged.
        /// </summary>
        public ValueType SelectionBegin
        {
            get =>
                this._SelectionBegin;
            set =>
                this._SelectionBegin = value;
        }

        public ValueType SelectionEnd
        {
            get =>
                this._SelectionEnd;
            set =>
                this._SelectionEnd = value;
        }

        public string AddlFilter
        {
            get =>
                this._AddlFilter;
            set =>
                this._AddlFilter = value;
        }

        /// <summary>
        /// Stored and returned as given; an empty string is the default.
        /// </summary>
        public string gbf_KryptKey
        {
            get =>
                this._gbf_KryptKey;
            set =>
                this._gbf_KryptKey = value;
        }

        /// <summary>
        /// Hands out and stores the list reference itself, so changes a caller makes to the list
        /// afterwards are seen through this object as well.
        /// </summary>
        public ArrayList MediaChannelList
        {
            get =>
                this._MediaChannelList;
            set =>
                this._MediaChannelList = value;
        }

        public long MaxFileSizeMB
        {
            get =>
                this._MaxFileSizeMB;
            set =>
                this._MaxFileSizeMB = value;
        }

        /// <summary>
        /// U1 marshals this bool as a single byte when the accessor crosses an interop boundary;
        /// the same attribute pair repeats on every bool property below.
        /// </summary>
        public bool SplitFiles
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get =>
                this._SplitFiles;
            [param: MarshalAs(UnmanagedType.U1)]
            set =>
                this._SplitFiles = value;
        }

        public bool IncludeViewer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get =>
                this._IncludeViewer;
            [param: MarshalAs(UnmanagedType.U1)]
            set =>
                this._IncludeViewer = value;
        }

        public bool ShowProgressForm
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get =>
                this._ShowProgressForm;
            [param: MarshalAs(UnmanagedType.U1)]
            set =>
                this._ShowProgressForm = value;
        }

        public GscMPEGSubFormat mpg_SubFormat
        {
            get =>
                this._mpg_SubFormat;
            set =>
                this._mpg_SubFormat = value;
        }

        public GscMPEGImageSize mpg_ImgSize
        {
            get =>
                this._mpg_ImgSize;
            set =>
                this._mpg_ImgSize = value;
        }

        public long mpg_Quality
        {
            get =>
                this._mpg_Quality;
            set =>
                this._mpg_Quality = value;
        }

        public GscTimeMode mpg_TimeMode
        {
            get =>
                this._mpg_TimeMode;
            set =>
                this._mpg_TimeMode = value;
        }

        public bool mpg_FastMotion
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get =>
                this._mpg_FastMotion;
            [param: MarshalAs(UnmanagedType.U1)]
            set =>
                this._mpg_FastMotion = value;
        }

        public bool mpg_InsertText
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get =>
                this._mpg_InsertText;
            [param: MarshalAs(UnmanagedType.U1)]
            set =>
                this._mpg_InsertText = value;
        }

        public long BandwidthLimit
        {
            get =>
                this._BandwidthLimit;
            set =>
                this._BandwidthLimit = value;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds one extra SQL statement and the mode used with it; the text starts empty and the mode
    /// starts at lm_WhereFirst.
    /// </summary>
    public class GscViewerAddlSQLStatement : IDisposable
    {
        private string _SQLStatement;
        private GscViewerLocateMode _LocateMode;

        public GscViewerAddlSQLStatement()
        {
            this._SQLStatement = "";
            this._LocateMode = GscViewerLocateMode.lm_WhereFirst;
        }

        /// <summary>
        /// The text is kept exactly as set; no escaping or validation happens in this class.
        /// </summary>
        public string SQLStatement
        {
            get =>
                this._SQLStatement;
            set =>
                this._SQLStatement = value;
        }

        public GscViewerLocateMode LocateMode
        {
            get =>
                this._LocateMode;
            set =>
                this._LocateMode = value;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Each instance builds its own new GscDBIBookmark and starts with connection type ctUnknown;
    /// both fields are private and no members expose them in this class.
    /// </summary>
    public class GscMPBookMark
    {
        private ALVEZO.DalriRio.Wrapper.DBI.GscDBIBookmark _BookMark;
        private GscConnectionType _ConnectionType;

        public GscMPBookMark()
        {
            this._BookMark = new ALVEZO.DalriRio.Wrapper.DBI.GscDBIBookmark();
            this._ConnectionType = GscConnectionType.ctUnknown;
        }
    }

    /// <summary>
    /// Carries one custom-draw call's drawing surface, rectangles, picture data, viewer status and
    /// event pointer to handlers.
    /// </summary>
    public class CustomDrawCallbackEventArgs : EventArgs
    {
        private Graphics _ViewerDC;
        private Rectangle _ClientRect;
        private Rectangle _SrcRect;
        private GscPicData _PicData;
        private GscViewerViewerStatus _ViewerStatus;
        private IntPtr _MscEventData;
        private bool _DoUpdateBackbuffer;
        private bool disposed;

        /// <summary>
        /// Graphics and GscPicData are stored as references, while the Rectangle structs are copied
        /// by value; DoUpdateBackbuffer always starts false.
        /// </summary>
        public CustomDrawCallbackEventArgs(Graphics initViewerDC, Rectangle initClientRect, Rectangle initSrcRect, GscPicData initPicData, GscViewerViewerStatus initViewerStatus, IntPtr initMscEventData)
        {
            this._ViewerDC = initViewerDC;
            this._ClientRect = initClientRect;
            this._SrcRect = initSrcRect;
            this._PicData = initPicData;
            this._ViewerStatus = initViewerStatus;
            this._MscEventData = initMscEventData;
            this._DoUpdateBackbuffer = false;
        }

        /// <summary>
        /// Private, so outside code must supply all values through the public constructor.
        /// </summary>
        private CustomDrawCallbackEventArgs()
        {
        }

        public Graphics ViewerDC =>
            this._ViewerDC;

        public Rectangle ClientRect =>
            this._ClientRect;

        public Rectangle SrcRect =>
            this._SrcRect;

        public GscPicData PicData =>
            this._PicData;

        public GscViewerViewerStatus ViewerStatus =>
            this._ViewerStatus;

        /// <summary>
        /// Raw pointer passed through unchanged; this class neither reads nor frees what it points
        /// to.
        /// </summary>
        public IntPtr MscEventData =>
            this._MscEventData;

        /// <summary>
        /// The only property here with a setter, so it is the one value a handler can change on the
        /// arguments it receives.
        /// </summary>
        public bool DoUpdateBackbuffer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get =>
                this._DoUpdateBackbuffer;
            [param: MarshalAs(UnmanagedType.U1)]
            set =>
                this._DoUpdateBackbuffer = value;
        }
    }

    /// <summary>
    /// Carries an error class, code and message to handlers; all three are fixed at construction
    /// and exposed read-only.
    /// </summary>
    public class ErrorCallbackEventArgs : EventArgs
    {
        private int _ErrorClass;
        private long _ErrorCode;
        private string _ErrorMessage;
        private bool disposed;

        public ErrorCallbackEventArgs(int initErrorClass, long initErrorCode, string initErrorMessage)
        {
            this._ErrorClass = initErrorClass;
            this._ErrorCode = initErrorCode;
            this._ErrorMessage = initErrorMessage;
        }

        /// <summary>
        /// Private, so an instance cannot be built without its three values.
        /// </summary>
        private ErrorCallbackEventArgs()
        {
        }

        public int ErrorClass =>
            this._ErrorClass;

        public long ErrorCode =>
            this._ErrorCode;

        public string ErrorMessage =>
            this._ErrorMessage;
    }

    public partial class GscViewerBase : IDisposable
    {
        /// <summary>
        /// Native viewer object; null means none is held or it has already been destroyed, which is
        /// the state both teardown paths check for.
        /// </summary>
        protected unsafe DalriRio.TGscViewer* nativeGscViewerHandle;
        protected bool disposed = false;
        /// <summary>
        /// Native callback wrapper pointers; each is freed by its Destroy method, which nulls it
        /// afterwards.
        /// </summary>
        protected unsafe CustomDrawCallbackWrapper* m_CustomDrawCallbackWrapper;
        protected unsafe ErrorCallbackWrapper* m_ErrorCallbackWrapper;
        /// <summary>
        /// Delegate lists behind the public events, changed only under the Synchronized add and
        /// remove accessors.
        /// </summary>
        private CustomDrawCallbackEventHandler customDrawCallbackHandler;
        private ErrorCallbackEventHandler errorCallbackHandler;

        /// <summary>
        /// Tears down the custom-draw wrapper if one exists; a null pointer makes the call a no-op,
        /// so it is safe to call more than once.
        /// </summary>
        protected unsafe void DestroyCustomDrawCallbackWrapper()
        {
            if (this.m_CustomDrawCallbackWrapper != null)
            {
                CustomDrawCallbackWrapper* m_CustomDrawCallbackWrapper = this.m_CustomDrawCallbackWrapper;
                // The root lives at a fixed byte offset inside the wrapper, so it is destroyed
                // before delete frees the wrapper's memory; the reverse order would touch freed
                // memory.
                NativeMethods.DestroyCustomDrawCallbackRoot((CustomDrawCallbackRoot*) ((byte*) m_CustomDrawCallbackWrapper + 8));
                NativeMethods.delete(m_CustomDrawCallbackWrapper);
                // Clearing the pointer keeps a later call from deleting the same memory twice.
                this.m_CustomDrawCallbackWrapper = null;
            }
        }

        /// <summary>
        /// Same pattern as the custom-draw wrapper: destroy the embedded root, free the wrapper,
        /// then null the pointer.
        /// </summary>
        protected unsafe void DestroyErrorCallbackWrapper()
        {
            if (this.m_ErrorCallbackWrapper != null)
            {
                ErrorCallbackWrapper* m_ErrorCallbackWrapper = this.m_ErrorCallbackWrapper;
                NativeMethods.DestroyErrorCallbackRoot((ErrorCallbackRoot*) ((byte*) m_ErrorCallbackWrapper + 8));
                NativeMethods.delete(m_ErrorCallbackWrapper);
                this.m_ErrorCallbackWrapper = null;
            }
        }

        /// <summary>
        /// Protected, so only derived viewers can be created; the native handle starts null.
        /// </summary>
        protected GscViewerBase()
        {
            this.disposed = false;
        }

        /// <summary>
        /// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
        /// </summary>
        ~GscViewerBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Finalizer path: releases the native viewer if still held, but leaves the disposed flag
        /// unchanged.
        /// </summary>
        private unsafe void FinalizeImplementation()
        {
            if (this.nativeGscViewerHandle != null)
            {
                // CloseCustomDrawCallBack is called before Viewer_Destroy, while the native viewer
                // still exists.
                this.CloseCustomDrawCallBack();
                NativeMethods.Viewer_Destroy(this.nativeGscViewerHandle);
                this.nativeGscViewerHandle = null;
            }
        }

        /// <summary>
        /// Convenience overload that forwards to the three-argument ConnectDB with null as the last
        /// argument.
        /// </summary>
        public void ConnectDB(GscViewerConnectData initConnectData, GscViewerPlayMode initPlayMode)
        {
            this.ConnectDB(initConnectData, initPlayMode, null);
        }

        /// <summary>
        /// Forwards to Refresh(false).
        /// </summary>
        public void Refresh()
        {
            this.Refresh(false);
        }

        /// <summary>
        /// Adds and removes go through Delegate.Combine and Delegate.Remove; removing the last
        /// handler leaves the field null, which the raise and On methods check for.
        /// </summary>
        public event CustomDrawCallbackEventHandler CustomDrawCallback
        {
            // Synchronized locks on the instance, so concurrent subscribers cannot overwrite each
            // other's change to the delegate field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.customDrawCallbackHandler = (CustomDrawCallbackEventHandler) Delegate.Combine(this.customDrawCallbackHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.customDrawCallbackHandler = (CustomDrawCallbackEventHandler) Delegate.Remove(this.customDrawCallbackHandler, value);
            }
        }

        /// <summary>
        /// Raises the event with a caller-chosen sender; OnCustomDrawCallback does the same with
        /// this as sender.
        /// </summary>
        [SpecialName]
        protected void raise_CustomDrawCallback(object value0, CustomDrawCallbackEventArgs value1)
        {
            // Reading the field into a local first means a concurrent remove between the null
            // check and the call cannot leave a null delegate to invoke.
            CustomDrawCallbackEventHandler customDrawCallback = this.customDrawCallbackHandler;
            if (customDrawCallback != null)
            {
                customDrawCallback(value0, value1);
            }
        }

        public event ErrorCallbackEventHandler ErrorCallback
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.errorCallbackHandler = (ErrorCallbackEventHandler) Delegate.Combine(this.errorCallbackHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.errorCallbackHandler = (ErrorCallbackEventHandler) Delegate.Remove(this.errorCallbackHandler, value);
            }
        }

        [SpecialName]
        protected void raise_ErrorCallback(object value0, ErrorCallbackEventArgs value1)
        {
            ErrorCallbackEventHandler errorCallback = this.errorCallbackHandler;
            if (errorCallback != null)
            {
                errorCallback(value0, value1);
            }
        }

        /// <summary>
        /// Overridable raise point that always passes this viewer as sender; an override that skips
        /// calling it keeps subscribers from being notified.
        /// </summary>
        protected virtual void OnCustomDrawCallback(CustomDrawCallbackEventArgs e)
        {
            CustomDrawCallbackEventHandler customDrawCallback = this.customDrawCallbackHandler;
            if (customDrawCallback != null)
            {
                customDrawCallback(this, e);
            }
        }

        /// <summary>
        /// Same as OnCustomDrawCallback, but for the error event.
        /// </summary>
        protected virtual void OnErrorCallback(ErrorCallbackEventArgs e)
        {
            ErrorCallbackEventHandler errorCallback = this.errorCallbackHandler;
            if (errorCallback != null)
            {
                errorCallback(this, e);
            }
        }

        /// <summary>
        /// True means an explicit Dispose call, and false means the finalizer; both end by
        /// releasing the native viewer at most once.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                // The null check makes a second Dispose harmless, because the handle is cleared
                // after Viewer_Destroy.
                if (this.nativeGscViewerHandle != null)
                {
                    this.CloseCustomDrawCallBack();
                    NativeMethods.Viewer_Destroy(this.nativeGscViewerHandle);
                    this.nativeGscViewerHandle = null;
                }
                // Set on the explicit path even when no native viewer was held.
                this.disposed = true;
            }
            else
            {
                // The finalizer path takes the same release steps through FinalizeImplementation.
                this.FinalizeImplementation();
            }
        }

        /// <summary>
        /// Explicit release: after Dispose(true), the finalizer no longer needs to run.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class GscDecompBuffer : IDisposable
    {
        /// <summary>
        /// Native decompression buffer; whether this wrapper may destroy it depends on
        /// donotFreeNativeResource.
        /// </summary>
        protected unsafe DalriRio.TGscDecompBuffer* nativeGscDecompBufferHandle;
        protected bool disposed;
        /// <summary>
        /// When true, neither disposal path calls DecompBuffer_Destroy, leaving the native buffer's
        /// lifetime to whoever handed it in.
        /// </summary>
        protected bool donotFreeNativeResource;

        /// <summary>
        /// Exposes the raw pointer inside the assembly only; the pointer stays valid no longer than
        /// its native owner keeps it.
        /// </summary>
        internal unsafe DalriRio.TGscDecompBuffer* GetNativeGscDecompBufferHandle()
        {
            return this.nativeGscDecompBufferHandle;
        }

        /// <summary>
        /// Wraps an existing native buffer and sets donotFreeNativeResource to true, so a wrapper
        /// made through this constructor never destroys the buffer it points to.
        /// </summary>
        internal unsafe GscDecompBuffer(DalriRio.TGscDecompBuffer* initNativeGscDecompBufferHandle)
        {
            this.nativeGscDecompBufferHandle = initNativeGscDecompBufferHandle;
            this.disposed = false;
            this.donotFreeNativeResource = true;
        }

        ~GscDecompBuffer()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Explicit path: destroys and nulls the buffer only when it is held and owned, but marks
        /// the object disposed in every case.
        /// </summary>
        private unsafe void DisposeImplementation()
        {
            if ((this.nativeGscDecompBufferHandle != null) && !this.donotFreeNativeResource)
            {
                NativeMethods.DecompBuffer_Destroy(this.nativeGscDecompBufferHandle);
                this.nativeGscDecompBufferHandle = null;
            }
            this.disposed = true;
        }

        /// <summary>
        /// Finalizer path: same ownership check as DisposeImplementation, without touching the
        /// disposed flag.
        /// </summary>
        private unsafe void FinalizeImplementation()
        {
            if ((this.nativeGscDecompBufferHandle != null) && !this.donotFreeNativeResource)
            {
                NativeMethods.DecompBuffer_Destroy(this.nativeGscDecompBufferHandle);
                this.nativeGscDecompBufferHandle = null;
            }
        }

        /// <summary>
        /// Compares the two native pointers by address, so two different wrappers around the same
        /// native buffer compare true; a null argument throws NullReferenceException when its field
        /// is read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsNativeBufferIdentical(GscDecompBuffer gscDecompBuffer)
        {
            return gscDecompBuffer.nativeGscDecompBufferHandle == this.nativeGscDecompBufferHandle;
        }

        /// <summary>
        /// True routes to DisposeImplementation and false to FinalizeImplementation; both obey the
        /// same ownership flag.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                this.DisposeImplementation();
            }
            else
            {
                this.FinalizeImplementation();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Arguments for a decoded offscreen image: the buffer wrapper, source rectangle, picture data,
    /// viewer status and a raw event pointer.
    /// </summary>
    public class OffscreenViewerCallbackEventArgs : EventArgs
    {
        private GscDecompBuffer _OffscreenBufferHandle;
        private Rectangle _SrcRect;
        private GscPicData _PicData;
        private GscViewerViewerStatus _ViewerStatus;
        private IntPtr _MscEventData;
        private bool _ImageWasHandled;
        private bool disposed;

        /// <summary>
        /// ImageWasHandled starts false, so it stays false unless some handler sets it.
        /// </summary>
        public OffscreenViewerCallbackEventArgs(GscDecompBuffer initOffscreenBufferHandle, Rectangle initSrcRect, GscPicData initPicData, GscViewerViewerStatus initViewerStatus, IntPtr initMscEventData)
        {
            this._OffscreenBufferHandle = initOffscreenBufferHandle;
            this._SrcRect = initSrcRect;
            this._PicData = initPicData;
            this._ViewerStatus = initViewerStatus;
            this._MscEventData = initMscEventData;
            this._ImageWasHandled = false;
        }

        private OffscreenViewerCallbackEventArgs()
        {
        }

        public GscDecompBuffer OffscreenBufferHandle =>
            this._OffscreenBufferHandle;

        public Rectangle SrcRect =>
            this._SrcRect;

        public GscPicData PicData =>
            this._PicData;

        public GscViewerViewerStatus ViewerStatus =>
            this._ViewerStatus;

        public IntPtr MscEventData =>
            this._MscEventData;

        /// <summary>
        /// Writable answer field a handler can set after processing the image.
        /// </summary>
        public bool ImageWasHandled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get =>
                this._ImageWasHandled;
            [param: MarshalAs(UnmanagedType.U1)]
            set =>
                this._ImageWasHandled = value;
        }
    }

    /// <summary>
    /// Arguments for the offscreen accept callback; unlike the image callback, the buffer here is
    /// replaceable by a handler.
    /// </summary>
    public class OffscreenViewerAcceptCallbackEventArgs : EventArgs
    {
        private GscDecompBuffer _OffscreenBufferHandle;
        private GscPicData _PicData;
        private GscViewerViewerStatus _ViewerStatus;
        private IntPtr _MscEventData;
        private bool _DoDecompressImage;
        private bool disposed;

        /// <summary>
        /// DoDecompressImage starts false, so the result is false unless a handler sets it.
        /// </summary>
        public OffscreenViewerAcceptCallbackEventArgs(GscDecompBuffer initOffscreenBufferHandle, GscPicData initPicData, GscViewerViewerStatus initViewerStatus, IntPtr initMscEventData)
        {
            this._OffscreenBufferHandle = initOffscreenBufferHandle;
            this._PicData = initPicData;
            this._ViewerStatus = initViewerStatus;
            this._MscEventData = initMscEventData;
            this._DoDecompressImage = false;
        }

        private OffscreenViewerAcceptCallbackEventArgs()
        {
        }

        /// <summary>
        /// Has a setter, so a handler can swap in a different GscDecompBuffer; the reference is
        /// stored without any ownership or null check.
        /// </summary>
        public GscDecompBuffer OffscreenBufferHandle
        {
            get =>
                this._OffscreenBufferHandle;
            set =>
                this._OffscreenBufferHandle = value;
        }

        public GscPicData PicData =>
            this._PicData;

        public GscViewerViewerStatus ViewerStatus =>
            this._ViewerStatus;

        public IntPtr MscEventData =>
            this._MscEventData;

        /// <summary>
        /// Writable answer field; it keeps its false default when no handler changes it.
        /// </summary>
        public bool DoDecompressImage
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get =>
                this._DoDecompressImage;
            [param: MarshalAs(UnmanagedType.U1)]
            set =>
                this._DoDecompressImage = value;
        }
    }

    public partial class GscOffscreenViewer : GscViewerBase
    {
        /// <summary>
        /// Native wrappers for the two offscreen callbacks, each nulled by its Destroy method once
        /// freed.
        /// </summary>
        private unsafe OffscreenViewerCallbackWrapper* m_OffscreenViewerCallbackWrapper;
        private unsafe OffscreenViewerAcceptCallbackWrapper* m_OffscreenViewerAcceptCallbackWrapper;
        /// <summary>
        /// Delegate lists behind the two offscreen events, changed only through the synchronized
        /// accessors.
        /// </summary>
        private OffscreenViewerCallbackEventHandler offscreenViewerCallbackHandler;
        private OffscreenViewerAcceptCallbackEventHandler offscreenViewerAcceptCallbackHandler;

        /// <summary>
        /// Destroys the embedded root first, then deletes the wrapper and clears the field; a null
        /// field makes the call a no-op.
        /// </summary>
        private unsafe void DestroyOffscreenViewerCallbackWrapper()
        {
            if (this.m_OffscreenViewerCallbackWrapper != null)
            {
                OffscreenViewerCallbackWrapper* m_OffscreenViewerCallbackWrapper = this.m_OffscreenViewerCallbackWrapper;
                // Same fixed offset as the base-class wrappers: the root sits inside the wrapper,
                // so it has to go before delete frees the wrapper.
                NativeMethods.DestroyOffscreenViewerCallbackRoot((OffscreenViewerCallbackRoot*) ((byte*) m_OffscreenViewerCallbackWrapper + 8));
                NativeMethods.delete(m_OffscreenViewerCallbackWrapper);
                this.m_OffscreenViewerCallbackWrapper = null;
            }
        }

        /// <summary>
        /// Same teardown order for the accept-callback wrapper, and repeat calls are no-ops once
        /// the pointer is null.
        /// </summary>
        private unsafe void DestroyOffscreenViewerAcceptCallbackWrapper()
        {
            if (this.m_OffscreenViewerAcceptCallbackWrapper != null)
            {
                OffscreenViewerAcceptCallbackWrapper* m_OffscreenViewerAcceptCallbackWrapper = this.m_OffscreenViewerAcceptCallbackWrapper;
                NativeMethods.DestroyOffscreenViewerAcceptCallbackRoot((OffscreenViewerAcceptCallbackRoot*) ((byte*) m_OffscreenViewerAcceptCallbackWrapper + 8));
                NativeMethods.delete(m_OffscreenViewerAcceptCallbackWrapper);
                this.m_OffscreenViewerAcceptCallbackWrapper = null;
            }
        }

        /// <summary>
        /// Synchronized add and remove, as on the base-class events; the field becomes null again
        /// when the last handler is removed.
        /// </summary>
        public event OffscreenViewerCallbackEventHandler OffscreenViewerCallback
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.offscreenViewerCallbackHandler = (OffscreenViewerCallbackEventHandler) Delegate.Combine(this.offscreenViewerCallbackHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.offscreenViewerCallbackHandler = (OffscreenViewerCallbackEventHandler) Delegate.Remove(this.offscreenViewerCallbackHandler, value);
            }
        }

        /// <summary>
        /// Copies the delegate into a local before the null check, so a concurrent remove cannot
        /// leave a null delegate to call.
        /// </summary>
        [SpecialName]
        protected void raise_OffscreenViewerCallback(object value0, OffscreenViewerCallbackEventArgs value1)
        {
            OffscreenViewerCallbackEventHandler offscreenViewerCallback = this.offscreenViewerCallbackHandler;
            if (offscreenViewerCallback != null)
            {
                offscreenViewerCallback(value0, value1);
            }
        }

        public event OffscreenViewerAcceptCallbackEventHandler OffscreenViewerAcceptCallback
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.offscreenViewerAcceptCallbackHandler = (OffscreenViewerAcceptCallbackEventHandler) Delegate.Combine(this.offscreenViewerAcceptCallbackHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.offscreenViewerAcceptCallbackHandler = (OffscreenViewerAcceptCallbackEventHandler) Delegate.Remove(this.offscreenViewerAcceptCallbackHandler, value);
            }
        }

        /// <summary>
        /// Same local-copy-and-check pattern, for the accept event with an explicit sender.
        /// </summary>
        [SpecialName]
        protected void raise_OffscreenViewerAcceptCallback(object value0, OffscreenViewerAcceptCallbackEventArgs value1)
        {
            OffscreenViewerAcceptCallbackEventHandler offscreenViewerAcceptCallback = this.offscreenViewerAcceptCallbackHandler;
            if (offscreenViewerAcceptCallback != null)
            {
                offscreenViewerAcceptCallback(value0, value1);
            }
        }

        /// <summary>
        /// Overridable raise point that passes this viewer as sender.
        /// </summary>
        protected virtual void OnOffscreenViewerCallback(OffscreenViewerCallbackEventArgs e)
        {
            OffscreenViewerCallbackEventHandler offscreenViewerCallback = this.offscreenViewerCallbackHandler;
            if (offscreenViewerCallback != null)
            {
                offscreenViewerCallback(this, e);
            }
        }

        /// <summary>
        /// Overridable raise point for the accept event; handlers see and may change the same args
        /// instance the caller passed in.
        /// </summary>
        protected virtual void OnOffscreenViewerAcceptCallback(OffscreenViewerAcceptCallbackEventArgs e)
        {
            OffscreenViewerAcceptCallbackEventHandler offscreenViewerAcceptCallback = this.offscreenViewerAcceptCallbackHandler;
            if (offscreenViewerAcceptCallback != null)
            {
                offscreenViewerAcceptCallback(this, e);
            }
        }
    }

    /// <summary>
    /// Carries one backup status value to handlers, fixed at construction and exposed read-only.
    /// </summary>
    public class ExportStatusCallbackEventArgs : EventArgs
    {
        private GscBackupStatusData _BackupStatus;
        private bool disposed;

        public ExportStatusCallbackEventArgs(GscBackupStatusData initBackupStatus)
        {
            this._BackupStatus = initBackupStatus;
        }

        private ExportStatusCallbackEventArgs()
        {
        }

        public GscBackupStatusData BackupStatus =>
            this._BackupStatus;
    }

    /// <summary>
    /// Carries the parameters for one XML event string request; a handler answers by setting
    /// XMLString.
    /// </summary>
    public class XMLEventDataCallbackEventArgs : EventArgs
    {
        private GscXMLEventStringParams _XMLEventStringParams;
        private string _XMLString;
        private bool disposed;

        public XMLEventDataCallbackEventArgs(GscXMLEventStringParams initXMLEventStringParams)
        {
            this._XMLEventStringParams = initXMLEventStringParams;
            // Starts as an empty string rather than null, so a caller reading it after the event
            // gets empty text when no handler set it.
            this._XMLString = "";
        }

        private XMLEventDataCallbackEventArgs()
        {
        }

        public GscXMLEventStringParams XMLEventStringParams =>
            this._XMLEventStringParams;

        /// <summary>
        /// The only writable member here; its value after the event is whatever the last handler
        /// assigned.
        /// </summary>
        public string XMLString
        {
            get =>
                this._XMLString;
            set =>
                this._XMLString = value;
        }
    }

    public partial class GscMPExport : IDisposable
    {
        /// <summary>
        /// Native export object; null means none is held or it has already been destroyed.
        /// </summary>
        protected unsafe DalriRio.TGscMPExport* nativeGscMPExportHandle;
        protected bool disposed = false;
        /// <summary>
        /// Native callback wrappers; DestroyStatusCallbackWrapper frees the status one and nulls
        /// it.
        /// </summary>
        protected unsafe ExportStatusCallbackWrapper* m_StatusCallbackWrapper;
        protected unsafe XMLEventDataCallbackWrapper* m_XMLEventDataCallbackWrapper;
        /// <summary>
        /// Delegate lists behind the StatusCallback and XMLEventDataCallback events.
        /// </summary>
        private ExportStatusCallbackEventHandler statusCallbackHandler;
        private XMLEventDataCallbackEventHandler xmlEventDataCallbackHandler;

        /// <summary>
        /// Destroys the embedded root at its fixed offset, frees the wrapper, then clears the field
        /// so a repeat call does nothing.
        /// </summary>
        protected unsafe void DestroyStatusCallbackWrapper()
        {
            if (this.m_StatusCallbackWrapper != null)
            {
                ExportStatusCallbackWrapper* m_StatusCallbackWrapper = this.m_StatusCallbackWrapper;
                NativeMethods.DestroyExportStatusCallbackRoot((ExportStatusCallbackRoot*) ((byte*) m_StatusCallbackWrapper + 8));
                NativeMethods.delete(m_StatusCallbackWrapper);
                this.m_StatusCallbackWrapper = null;
            }
        }

        /// <summary>
        /// Runs only when Dispose() was not called, and routes to Dispose(false).
        /// </summary>
        ~GscMPExport()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Finalizer path: releases the export object if still held, without setting disposed.
        /// </summary>
        private unsafe void FinalizeImplementation()
        {
            if (this.nativeGscMPExportHandle != null)
            {
                // CloseStatusCallBack is called while the native export object still exists,
                // before Export_Destroy.
                this.CloseStatusCallBack();
                NativeMethods.Export_Destroy(this.nativeGscMPExportHandle);
                this.nativeGscMPExportHandle = null;
            }
        }

        /// <summary>
        /// Synchronized add and remove keep concurrent subscriptions from losing each other;
        /// removing the last handler sets the field back to null.
        /// </summary>
        public event ExportStatusCallbackEventHandler StatusCallback
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.statusCallbackHandler = (ExportStatusCallbackEventHandler) Delegate.Combine(this.statusCallbackHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.statusCallbackHandler = (ExportStatusCallbackEventHandler) Delegate.Remove(this.statusCallbackHandler, value);
            }
        }

        /// <summary>
        /// Local copy before the null check guards against a concurrent remove between the check
        /// and the call.
        /// </summary>
        [SpecialName]
        protected void raise_StatusCallback(object value0, ExportStatusCallbackEventArgs value1)
        {
            ExportStatusCallbackEventHandler statusCallback = this.statusCallbackHandler;
            if (statusCallback != null)
            {
                statusCallback(value0, value1);
            }
        }

        public event XMLEventDataCallbackEventHandler XMLEventDataCallback
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.xmlEventDataCallbackHandler = (XMLEventDataCallbackEventHandler) Delegate.Combine(this.xmlEventDataCallbackHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.xmlEventDataCallbackHandler = (XMLEventDataCallbackEventHandler) Delegate.Remove(this.xmlEventDataCallbackHandler, value);
            }
        }

        [SpecialName]
        protected void raise_XMLEventDataCallback(object value0, XMLEventDataCallbackEventArgs value1)
        {
            XMLEventDataCallbackEventHandler xMLEventDataCallback = this.xmlEventDataCallbackHandler;
            if (xMLEventDataCallback != null)
            {
                xMLEventDataCallback(value0, value1);
            }
        }

        /// <summary>
        /// Overridable raise point that passes this export object as sender.
        /// </summary>
        protected virtual void OnStatusCallback(ExportStatusCallbackEventArgs e)
        {
            ExportStatusCallbackEventHandler statusCallback = this.statusCallbackHandler;
            if (statusCallback != null)
            {
                statusCallback(this, e);
            }
        }

        /// <summary>
        /// Handlers receive the same args instance, so an XMLString set by one handler is visible
        /// to later handlers and to the caller.
        /// </summary>
        protected virtual void OnXMLEventDataCallback(XMLEventDataCallbackEventArgs e)
        {
            XMLEventDataCallbackEventHandler xMLEventDataCallback = this.xmlEventDataCallbackHandler;
            if (xMLEventDataCallback != null)
            {
                xMLEventDataCallback(this, e);
            }
        }

        /// <summary>
        /// True means an explicit Dispose call, and false means the finalizer; either way the
        /// native export object is destroyed at most once.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                // Clearing the handle after Export_Destroy makes a second Dispose skip this block.
                if (this.nativeGscMPExportHandle != null)
                {
                    this.CloseStatusCallBack();
                    NativeMethods.Export_Destroy(this.nativeGscMPExportHandle);
                    this.nativeGscMPExportHandle = null;
                }
                // Set on the explicit path whether or not a native object was held.
                this.disposed = true;
            }
            else
            {
                this.FinalizeImplementation();
            }
        }

        /// <summary>
        /// Explicit release: after Dispose(true), finalization is suppressed so the finalizer path
        /// does not run.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
