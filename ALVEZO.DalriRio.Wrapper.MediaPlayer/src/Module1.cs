/*
 * Binds a native media-player library through P/Invoke and wraps most of its bool-returning calls
 * in static helpers that call RaiseGMPError_native when the native side returns false. The backup,
 * connect and picture-export parameter blocks are prepared by Init helpers that store a byte
 * length in the first int and zero the rest. Several Get/Set wrappers store such a value again
 * just before their native call. Dates travel as one 64-bit word that holds milliseconds in its
 * low 48 bits and a signed minute bias in bytes 6 and 7, and helpers convert it to and from
 * FILETIME and DateTimeOffset. Managed callback delegates are pinned in GCHandles stored at offset
 * 8 of wrapper blocks: alloc_handle stores the handle, try_get_delegate reads it, free_handle
 * releases and zeroes it, and ErrorCallBackExCB reaches its delegate through the same slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Marked as implemented in unmanaged code with no DllImport; CheckResult_native passes it the
    /// failing function's name as a null-terminated sbyte pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseFunctionError_native(sbyte* p0);

    /// <summary>
    /// Parameterless counterpart reached by the checked wrappers and check_native whenever a native
    /// call returns false; it receives no context from the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RaiseGMPError_native();

    /// <summary>
    /// Every import below returns a bool marshaled as a single byte (UnmanagedType.U1) and sets
    /// SetLastError, so Marshal.GetLastWin32Error can be read straight after a call; StdCall has to
    /// match the native export. This one takes the viewer, two untyped pointers and three uint
    /// values, all passed through unchanged.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetOffscreenViewerCallBack(DalriRio.TGscViewer* p0, void* p1, void* p2, uint p3, uint p4, uint p5);

    /// <summary>
    /// Takes the TPlayerParams block as a raw pointer; SetPlayParams_native writes 40 into its
    /// first int before making this call.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetPlayParams(DalriRio.TGscViewer* p0, DalriRio.TPlayerParams* p1);

    /// <summary>
    /// The first buffer is the one CopyAndScaleYUV_native calls the destination, and the second is
    /// its source.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DecompBuffer_CopyAndScaleYUV(DalriRio.TGscDecompBuffer* p0, DalriRio.TGscDecompBuffer* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DecompBuffer_SetColorFormat(DalriRio.TGscDecompBuffer* p0, DalriRio.TDecompBufferFormat p1);

    /// <summary>
    /// Takes the export object, two untyped pointers and a uint, unchanged, like the viewer
    /// callback setters.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Export_SetXMLEventDataCallback(DalriRio.TGscMPExport* p0, void* p1, void* p2, uint p3);

    /// <summary>
    /// Fills the given decomp buffer from the media description in the requested buffer format;
    /// Decompress_native is its checked wrapper.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Decompressor_DecompressImage(DalriRio.TGscDecompressor* p0, DalriRio.TGscDecompBuffer* p1, GscMediaImports.TGscMediaDesc* p2, DalriRio.TDecompBufferFormat p3);

    /// <summary>
    /// C# char is two bytes, so every char* text parameter in these imports points to UTF-16 data.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_PlayGscMedia(DalriRio.TGscViewer* p0, GscMediaImports.TGscMediaDesc* p1, char* p2);

    /// <summary>
    /// The bool argument is also marshaled as one byte, matching the return type.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_Refresh(DalriRio.TGscViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes a TBackupParams block, which InitBackupParams_native prepares with 72 in its first
    /// int; Export_native forwards the caller's block without touching it.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Export_ExportDatabaseSilent(DalriRio.TGscMPExport* p0, DalriRio.TBackupParams* p1);

    /// <summary>
    /// The two long identifiers and the int ring-buffer value are forwarded unchanged by
    /// PlayEventImages_native.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_PlayEventImages(DalriRio.TGscViewer* p0, DalriRio.TGscAlarmPlayMode p1, long p2, long p3, int p4);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetOffscreenViewerSize(DalriRio.TGscViewer* p0, uint p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// The play mode and flag are followed by a UTF-16 text pointer and pointers to SQL-statement
    /// and bookmark blocks, all passed as given.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_PositionAndPlayDB(DalriRio.TGscViewer* p0, Gscglobaltypes.TPlayMode p1, [MarshalAs(UnmanagedType.U1)] bool p2, char* p3, DalriRio.TInternalSQLStatement* p4, DalriRio.TInternalBookMark* p5);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetOffscreenViewerAcceptCallBack(DalriRio.TGscViewer* p0, void* p1, void* p2, uint p3, uint p4, uint p5);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetPlayMode(DalriRio.TGscViewer* p0, Gscglobaltypes.TPlayMode p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetErrorCallback(DalriRio.TGscViewer* p0, void* p1, void* p2);

    /// <summary>
    /// The created viewer comes back through p2, so the caller passes the address of its own
    /// TGscViewer* variable; the bool result is the only status.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GMP_CreateViewer(HWND__* p0, [MarshalAs(UnmanagedType.U1)] bool p1, DalriRio.TGscViewer** p2);

    /// <summary>
    /// The int color and the UTF-16 text are forwarded by Clear_native without conversion.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_Clear(DalriRio.TGscViewer* p0, int p1, char* p2);

    /// <summary>
    /// The two char** parameters receive pointer values from the native side rather than supplying
    /// text.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_ExportSinglePicture(DalriRio.TGscViewer* p0, DalriRio.TMPPictureExportParams* p1, char** p2, char** p3, uint p4, void* p5, void* p6);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_Destroy(DalriRio.TGscViewer* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetCustomDrawCallBackEx(DalriRio.TGscViewer* p0, void* p1, void* p2, uint p3, uint p4, uint p5);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_GetPlayParams(DalriRio.TGscViewer* p0, DalriRio.TPlayerParams* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DecompBuffer_CopyAndScaleRGB(DalriRio.TGscDecompBuffer* p0, DalriRio.TGscDecompBuffer* p1);

    /// <summary>
    /// Same out-parameter pattern as GMP_CreateViewer: the new buffer pointer is written through
    /// p0.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GMP_CreateDecompBuffer(DalriRio.TGscDecompBuffer** p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_Disconnect(DalriRio.TGscViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetTextParams(DalriRio.TGscViewer* p0, DalriRio.TViewTextParams* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GMP_CreateMPExport(DalriRio.TGscMPExport** p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_GetPicAdjustParams(DalriRio.TGscViewer* p0, DalriRio.TPicAdjust* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SelectMaster(DalriRio.TGscViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Decompressor_Destroy(DalriRio.TGscDecompressor* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Export_NewMediaInserted(DalriRio.TGscMPExport* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_GetTextParams(DalriRio.TGscViewer* p0, DalriRio.TViewTextParams* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Decompressor_RegisterDecompressorCallback(DalriRio.TGscDecompressor* p0, uint p1, GscMediaImports.IDecompressorRenderCallback* p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_ShowProperties(DalriRio.TGscViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_PlayFromTime(DalriRio.TGscViewer* p0, GLib.TGLibDateTime* p1, GLib.TGLibDateTimeMode p2, Gscglobaltypes.TPlayMode p3, [MarshalAs(UnmanagedType.U1)] bool p4);

    /// <summary>
    /// The only import here that names its entry point explicitly; the created decompressor comes
    /// back through p0.
    /// </summary>
    [DllImport("", EntryPoint = "?GMP_CreateDecompressor@@YG_NPAPAUTGscDecompressor@DalriRio@@@Z", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GMP_CreateDecompressor(DalriRio.TGscDecompressor** p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Export_SetStatusCallback(DalriRio.TGscMPExport* p0, void* p1, void* p2, uint p3);

    /// <summary>
    /// Creates a viewer bound to an existing decomp buffer instead of a window handle, returning it
    /// through p1.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GMP_CreateOffscreenViewer(DalriRio.TGscDecompBuffer* p0, DalriRio.TGscViewer** p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Export_Destroy(DalriRio.TGscMPExport* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Decompressor_DeregisterDecompressorCallback(DalriRio.TGscDecompressor* p0, uint p1);

    /// <summary>
    /// Takes only the color value and no viewer pointer; SetViewerClearColor_native wraps it.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GMP_SetViewerClearColor(uint p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_RenderDecompressedImage(DalriRio.TGscViewer* p0, DalriRio.TGscDecompBuffer* p1, char* p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_GetStatus(DalriRio.TGscViewer* p0, DalriRio.TViewerStatus* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_ConnectDB(DalriRio.TGscViewer* p0, DalriRio.TMPConnectData* p1, Gscglobaltypes.TPlayMode p2, char* p3, DalriRio.TInternalSQLStatement* p4, DalriRio.TInternalBookMark* p5);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_OverrideLiveStreamFrameDistance(DalriRio.TGscViewer* p0, uint p1);

    /// <summary>
    /// Links two viewer pointers; the bool selects the direction of the change as
    /// SynchronizeViewers_native passes it.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_Synchronize(DalriRio.TGscViewer* p0, DalriRio.TGscViewer* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Receives the record count and a record pointer that SetDatabaseInfo_native derives from a
    /// two-address range.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Export_SetDatabaseInfo(DalriRio.TGscMPExport* p0, DalriRio.TMPConnectData* p1, uint p2, DalriRio.TMediaChannelRecord* p3, char* p4);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DecompBuffer_Destroy(DalriRio.TGscDecompBuffer* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_RenderYUVImage(DalriRio.TGscViewer* p0, void* p1, int p2, int p3, int p4, int p5, [MarshalAs(UnmanagedType.U1)] bool p6, char* p7);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_ConnectStream(DalriRio.TGscViewer* p0, DalriRio.TMPConnectData* p1, DalriRio.TLiveStreamParams* p2);

    /// <summary>
    /// Four out pointers: the native side writes the buffer address and three uint dimensions into
    /// the caller's variables.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DecompBuffer_GetYBufPointer(DalriRio.TGscDecompBuffer* p0, void** p1, uint* p2, uint* p3, uint* p4);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DecompBuffer_GetBufPointer(DalriRio.TGscDecompBuffer* p0, void** p1, uint* p2, uint* p3, uint* p4);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Export_Abort(DalriRio.TGscMPExport* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetClientWindow(DalriRio.TGscViewer* p0, HWND__* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DecompBuffer_SetBufferSize(DalriRio.TGscDecompBuffer* p0, uint p1, uint p2, DalriRio.TDecompBufferFormat p3);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetPicAdjustParams(DalriRio.TGscViewer* p0, DalriRio.TPicAdjust* p1);

    /// <summary>
    /// tagRECT is passed by value, so the native side gets a copy of the rectangle.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_Zoom(DalriRio.TGscViewer* p0, tagRECT p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// The channel count is written through p3; the first argument is an untyped pointer passed as
    /// given.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GMP_GetMediaChannelCount(void* p0, Gscglobaltypes.TConnectionType p1, Gscglobaltypes.TMediumType p2, int* p3);

    /// <summary>
    /// Takes a window handle; DeInitializeMediaPlayer_native wraps the matching parameterless call
    /// below.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GMP_InitializeMediaPlayerDLL(HWND__* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GMP_DeInitializeMediaPlayerDLL();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GMP_SetFourCCMode(Gscglobaltypes.TFourCCMode p0);

    /// <summary>
    /// Treats an int result as a C-style status: only zero counts as failure, so any nonzero value,
    /// negative ones included, returns silently.
    /// </summary>
    internal unsafe static void CheckResult_native(int result, sbyte* functionName)
    {
        if (result == 0)
        {
            RaiseFunctionError_native(functionName);
        }
    }

    /// <summary>
    /// Converts minutes to milliseconds; 90 gives 5,400,000. Inputs above 35,791 overflow int and
    /// wrap under default unchecked arithmetic.
    /// </summary>
    internal static int TimeZoneBias_native(int BiasInMinutes)
    {
        return BiasInMinutes * 60000;
    }

    /// <summary>
    /// In UTC mode the milliseconds pass through unchanged. Every other mode adds the bias: with
    /// bias 60 and 1,000 ms the stored value is 3,601,000. ATZBias * 60000 is computed in int and
    /// cannot overflow, because 32,767 * 60,000 = 1,966,020,000 stays below int.MaxValue.
    /// </summary>
    internal unsafe static void InitDateTimeFromMilliseconds_native(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, long Milliseconds, short ATZBias)
    {
        long milliseconds;
        if (DateTimeMode == GLib.TGLibDateTimeMode.tgdmUTC)
        {
            milliseconds = Milliseconds;
        }
        else
        {
            milliseconds = ATZBias * 60000 + Milliseconds;
        }
        SetMilliseconds(e, milliseconds, ATZBias);
    }

    /// <summary>
    /// Zeroes all eight bytes in one store, which clears both the 48-bit millisecond field and the
    /// bias held in bytes 6 and 7.
    /// </summary>
    internal unsafe static GLib.TGLibDateTime* InitDateTime_native(GLib.TGLibDateTime* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Same rule as InitDateTimeFromMilliseconds, but the input is a FILETIME. Returns e so the
    /// call can sit inside an expression.
    /// </summary>
    internal unsafe static GLib.TGLibDateTime* InitDateTime_native(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
    {
        long milliseconds;
        // Adding 5,000 before dividing by 10,000 rounds 100-nanosecond FILETIME units to the
        // nearest millisecond for non-negative values: 25,000 becomes 3 and 24,999 becomes 2.
        long fileTimeMs = (*(long*)FileTime + 5000L) / 10000L;
        if (DateTimeMode == GLib.TGLibDateTimeMode.tgdmUTC)
        {
            milliseconds = fileTimeMs;
        }
        else
        {
            milliseconds = ATZBias * 60000 + fileTimeMs;
        }
        SetMilliseconds(e, milliseconds, ATZBias);
        return e;
    }

    /// <summary>
    /// Performs the same rounding and bias step as the pointer-returning FILETIME overload above;
    /// keep the two in step if either rule changes.
    /// </summary>
    internal unsafe static void InitDateTimeFromFileTime_native(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
    {
        long milliseconds;
        long fileTimeMs = (*(long*)FileTime + 5000L) / 10000L;
        if (DateTimeMode == GLib.TGLibDateTimeMode.tgdmUTC)
        {
            milliseconds = fileTimeMs;
        }
        else
        {
            milliseconds = ATZBias * 60000 + fileTimeMs;
        }
        SetMilliseconds(e, milliseconds, ATZBias);
    }

    /// <summary>
    /// Writes 72, then zeroes bytes 4 through 71 with int, single-byte and long stores; the final
    /// long at offset 64 ends at byte 71, so 72 is exactly the span written.
    /// </summary>
    internal unsafe static DalriRio.TBackupParams* InitBackupParams_native(DalriRio.TBackupParams* e, GscMediaImports.InitObjectWithDefaultValuesEnum h)
    {
        *(int*)e = 72;
        *(int*)((int)e + 4) = 0;
        *(int*)((int)e + 8) = 0;
        *(int*)((int)e + 12) = 0;
        *(int*)((int)e + 16) = 0;
        *(int*)((int)e + 20) = 0;
        *(int*)((int)e + 24) = 0;
        *(int*)((int)e + 28) = 0;
        *(int*)((int)e + 32) = 0;
        *(int*)((int)e + 36) = 0;
        *(sbyte*)((int)e + 40) = 0;
        *(sbyte*)((int)e + 41) = 0;
        *(sbyte*)((int)e + 42) = 0;
        *(sbyte*)((int)e + 43) = 0;
        *(int*)((int)e + 44) = 0;
        *(int*)((int)e + 48) = 0;
        *(int*)((int)e + 52) = 0;
        *(int*)((int)e + 56) = 0;
        *(sbyte*)((int)e + 60) = 0;
        *(sbyte*)((int)e + 61) = 0;
        *(sbyte*)((int)e + 62) = 0;
        *(sbyte*)((int)e + 63) = 0;
        *(long*)((int)e + 64) = 0L;
        return e;
    }

    /// <summary>
    /// Bool counterpart of CheckResult_native: false leads to RaiseGMPError_native, and true
    /// returns at once.
    /// </summary>
    internal static void check_native([MarshalAs(UnmanagedType.U1)] bool ErrorResult)
    {
        if (!ErrorResult)
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Checked wrapper for the global clear-color import; no viewer is involved.
    /// </summary>
    internal static void SetViewerClearColor_native(uint AColor)
    {
        if (!GMP_SetViewerClearColor(AColor))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Accepts an untyped pointer and casts it to a decompressor before destroying it; unlike the
    /// checked wrappers it has no error path.
    /// </summary>
    internal unsafe static void DestroyDecompressor_native(void* Ptr)
    {
        Decompressor_Destroy((DalriRio.TGscDecompressor*)Ptr);
    }

    /// <summary>
    /// Forwards all four arguments unchanged and reports a false result through
    /// RaiseGMPError_native.
    /// </summary>
    internal unsafe static void Decompress_native(DalriRio.TGscDecompressor* e, DalriRio.TGscDecompBuffer* Buffer, GscMediaImports.TGscMediaDesc* MediaDesc, DalriRio.TDecompBufferFormat AFormat)
    {
        if (!Decompressor_DecompressImage(e, Buffer, MediaDesc, AFormat))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// The Order value and the callback interface pointer are forwarded as given; the pointer can
    /// come from GetDecompressorRenderCallbackHandle_native.
    /// </summary>
    internal unsafe static void RegisterDecompressorCallback_native(DalriRio.TGscDecompressor* e, uint Order, GscMediaImports.IDecompressorRenderCallback* CallBackToRegister)
    {
        if (!Decompressor_RegisterDecompressorCallback(e, Order, CallBackToRegister))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Deregistration takes only a uint value, named vcaCallback here, instead of the interface
    /// pointer used when registering.
    /// </summary>
    internal unsafe static void DeregisterDecompressorCallback_native(DalriRio.TGscDecompressor* e, uint vcaCallback)
    {
        if (!Decompressor_DeregisterDecompressorCallback(e, vcaCallback))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Casts the untyped pointer to a viewer and destroys it; like the other destroy helpers it has
    /// no error path.
    /// </summary>
    internal unsafe static void DestroyViewer_native(void* Ptr)
    {
        Viewer_Destroy((DalriRio.TGscViewer*)Ptr);
    }

    /// <summary>
    /// Rebinds the viewer to another window handle, reporting a false result through
    /// RaiseGMPError_native.
    /// </summary>
    internal unsafe static void SetClientWindow_native(DalriRio.TGscViewer* e, HWND__* AClientWnd)
    {
        if (!Viewer_SetClientWindow(e, AClientWnd))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Overwrites the first int of the caller's block with 32 before every call, so whatever value
    /// the caller left there is replaced.
    /// </summary>
    internal unsafe static void SetPicAdjustParams_native(DalriRio.TGscViewer* e, DalriRio.TPicAdjust* Params)
    {
        *(int*)Params = 32;
        if (!Viewer_SetPicAdjustParams(e, Params))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Stores the same 32 before a read, so the block's leading field is already set when the
    /// native side fills the rest.
    /// </summary>
    internal unsafe static void GetPicAdjustParams_native(DalriRio.TGscViewer* e, DalriRio.TPicAdjust* Params)
    {
        *(int*)Params = 32;
        if (!Viewer_GetPicAdjustParams(e, Params))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Text parameter blocks get 176 in their first int, both here and in GetTextParams_native.
    /// </summary>
    internal unsafe static void SetTextParams_native(DalriRio.TGscViewer* e, DalriRio.TViewTextParams* Params)
    {
        *(int*)Params = 176;
        if (!Viewer_SetTextParams(e, Params))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Player parameter blocks get 40, both here and in GetPlayParams_native.
    /// </summary>
    internal unsafe static void SetPlayParams_native(DalriRio.TGscViewer* e, DalriRio.TPlayerParams* Params)
    {
        *(int*)Params = 40;
        if (!Viewer_SetPlayParams(e, Params))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Stores 176 first, matching SetTextParams_native, then lets the native side fill the block.
    /// </summary>
    internal unsafe static void GetTextParams_native(DalriRio.TGscViewer* e, DalriRio.TViewTextParams* Params)
    {
        *(int*)Params = 176;
        if (!Viewer_GetTextParams(e, Params))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Stores 40 first, matching SetPlayParams_native.
    /// </summary>
    internal unsafe static void GetPlayParams_native(DalriRio.TGscViewer* e, DalriRio.TPlayerParams* Params)
    {
        *(int*)Params = 40;
        if (!Viewer_GetPlayParams(e, Params))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Status blocks get 64 in their first int before the native side fills them.
    /// </summary>
    internal unsafe static void GetStatus_native(DalriRio.TGscViewer* e, DalriRio.TViewerStatus* Status)
    {
        *(int*)Status = 64;
        if (!Viewer_GetStatus(e, Status))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// The Decompress flag crosses as a one-byte bool.
    /// </summary>
    internal unsafe static void Refresh_native(DalriRio.TGscViewer* e, [MarshalAs(UnmanagedType.U1)] bool Decompress)
    {
        if (!Viewer_Refresh(e, Decompress))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// ZoomRect is a by-value copy, so later changes to the caller's rectangle have no effect on
    /// this call.
    /// </summary>
    internal unsafe static void SetZoom_native(DalriRio.TGscViewer* e, tagRECT ZoomRect, [MarshalAs(UnmanagedType.U1)] bool Enabled)
    {
        if (!Viewer_Zoom(e, ZoomRect, Enabled))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Color is an int and Text is a UTF-16 pointer, both passed through unchanged.
    /// </summary>
    internal unsafe static void Clear_native(DalriRio.TGscViewer* e, int Color, char* Text)
    {
        if (!Viewer_Clear(e, Color, Text))
        {
            RaiseGMPError_native();
        }
    }

    internal unsafe static void ShowProperties_native(DalriRio.TGscViewer* e, [MarshalAs(UnmanagedType.U1)] bool Show)
    {
        if (!Viewer_ShowProperties(e, Show))
        {
            RaiseGMPError_native();
        }
    }

    internal unsafe static void PlayGscMedia_native(DalriRio.TGscViewer* e, GscMediaImports.TGscMediaDesc* MediaDesc, char* Text)
    {
        if (!Viewer_PlayGscMedia(e, MediaDesc, Text))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// The size, width, height and pitch integers and the Yonly flag go to the native call exactly
    /// as given; nothing here checks them against one another.
    /// </summary>
    internal unsafe static void RenderYUVImage_native(DalriRio.TGscViewer* e, void* pData, int DataSize, int Width, int Height, int Pitch, [MarshalAs(UnmanagedType.U1)] bool Yonly, char* Text)
    {
        if (!Viewer_RenderYUVImage(e, pData, DataSize, Width, Height, Pitch, Yonly, Text))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Draws from a decomp buffer, for instance one filled by Decompress_native, with an optional
    /// UTF-16 text pointer.
    /// </summary>
    internal unsafe static void RenderDecompressedImage_native(DalriRio.TGscViewer* e, DalriRio.TGscDecompBuffer* Buffer, char* Text)
    {
        if (!Viewer_RenderDecompressedImage(e, Buffer, Text))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Stores 40 in the connect block unconditionally, the same value InitConnectData_native uses.
    /// </summary>
    internal unsafe static void ConnectStream_native(DalriRio.TGscViewer* e, DalriRio.TMPConnectData* AConnectData, DalriRio.TLiveStreamParams* AParams)
    {
        *(int*)AConnectData = 40;
        // The stream parameters are optional: a null pointer is forwarded as null, so the store is
        // skipped to avoid writing through it.
        if (AParams != null)
        {
            *(int*)AParams = 40;
        }
        if (!Viewer_ConnectStream(e, AConnectData, AParams))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// AWait crosses as a one-byte bool; any failure goes to RaiseGMPError_native.
    /// </summary>
    internal unsafe static void Disconnect_native(DalriRio.TGscViewer* e, [MarshalAs(UnmanagedType.U1)] bool AWait)
    {
        if (!Viewer_Disconnect(e, AWait))
        {
            RaiseGMPError_native();
        }
    }

    internal unsafe static void SetPlayMode_native(DalriRio.TGscViewer* e, Gscglobaltypes.TPlayMode APlayMode)
    {
        if (!Viewer_SetPlayMode(e, APlayMode))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// ATime points to a packed date word, such as one built by FromDateTimeOffset_native; the
    /// mode, play mode and wait flag are forwarded unchanged.
    /// </summary>
    internal unsafe static void PlayFromTime_native(DalriRio.TGscViewer* e, GLib.TGLibDateTime* ATime, GLib.TGLibDateTimeMode ADateTimeMode, Gscglobaltypes.TPlayMode APlayMode, [MarshalAs(UnmanagedType.U1)] bool AWait)
    {
        if (!Viewer_PlayFromTime(e, ATime, ADateTimeMode, APlayMode, AWait))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Forwards the alarm play mode, both long identifiers and the ring-buffer value without
    /// checking them.
    /// </summary>
    internal unsafe static void PlayEventImages_native(DalriRio.TGscViewer* e, DalriRio.TGscAlarmPlayMode AAlarmPlayMode, long AEventID, long AStopHintID, int ARingBuffer)
    {
        if (!Viewer_PlayEventImages(e, AAlarmPlayMode, AEventID, AStopHintID, ARingBuffer))
        {
            RaiseGMPError_native();
        }
    }

    internal unsafe static void SelectMaster_native(DalriRio.TGscViewer* e, [MarshalAs(UnmanagedType.U1)] bool Select)
    {
        if (!Viewer_SelectMaster(e, Select))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Passes the second viewer pointer as given; Sync chooses how the native side links the two.
    /// </summary>
    internal unsafe static void SynchronizeViewers_native(DalriRio.TGscViewer* e, DalriRio.TGscViewer* HSyncViewer, [MarshalAs(UnmanagedType.U1)] bool Sync)
    {
        if (!Viewer_Synchronize(e, HSyncViewer, Sync))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Width and height are unsigned; AScaleToSize crosses as a one-byte bool.
    /// </summary>
    internal unsafe static void SetOffscreenViewerSize_native(DalriRio.TGscViewer* e, uint AWidth, uint AHeight, [MarshalAs(UnmanagedType.U1)] bool AScaleToSize)
    {
        if (!Viewer_SetOffscreenViewerSize(e, AWidth, AHeight, AScaleToSize))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// The average frame distance is given in milliseconds and forwarded as a uint.
    /// </summary>
    internal unsafe static void OverrideLiveStreamFrameDistance_native(DalriRio.TGscViewer* e, uint AvrgFrameDistanceInMs)
    {
        if (!Viewer_OverrideLiveStreamFrameDistance(e, AvrgFrameDistanceInMs))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Casts the untyped pointer to an export object and destroys it, with no error path.
    /// </summary>
    internal unsafe static void DestroyExport_native(void* Ptr)
    {
        Export_Destroy((DalriRio.TGscMPExport*)Ptr);
    }

    /// <summary>
    /// Unlike the checked wrappers, a false result from Export_Abort leads to no error call.
    /// </summary>
    internal unsafe static void ExportAbort_native(DalriRio.TGscMPExport* e)
    {
        Export_Abort(e);
    }

    /// <summary>
    /// Checked wrapper: a false result from the native call goes to RaiseGMPError_native.
    /// </summary>
    internal unsafe static void NewMediaInserted_native(DalriRio.TGscMPExport* e)
    {
        if (!Export_NewMediaInserted(e))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Stores 40 in the connect block, then reads two addresses from AMediaChannels (offsets 0 and
    /// 4) as the start and end of a run of channel records and turns them into a pointer and a
    /// count.
    /// </summary>
    internal unsafe static void SetDatabaseInfo_native(DalriRio.TGscMPExport* e, DalriRio.TMPConnectData* AConnectData, std.ds* AMediaChannels, char* AServerName)
    {
        *(int*)AConnectData = 40;
        // The first int is taken as the address of the first record and the second as the address
        // just past the last.
        uint first = (uint)(*(int*)AMediaChannels);
        uint last = (uint)(*(int*)((int)AMediaChannels + 4));
        // Equal addresses mean an empty run, so the native side gets a null record pointer with a
        // count of 0 instead of a pointer to nothing.
        uint records = (first != last) ? first : 0u;
        DalriRio.TMediaChannelRecord* value = (DalriRio.TMediaChannelRecord*)records;
        // 20 is the byte size InitMediaChannelRecord_native clears (8 + 4 + 4 + 4). With start
        // 0x1000 and end 0x103C the difference is 60, giving 3 records.
        uint count = (uint)((int)(last - first) / 20);
        if (!Export_SetDatabaseInfo(e, AConnectData, count, value, AServerName))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Unlike the connect and parameter wrappers, this one stores nothing in ABackupParams; the
    /// caller's block, for example from InitBackupParams_native, goes out as it is.
    /// </summary>
    internal unsafe static void Export_native(DalriRio.TGscMPExport* e, DalriRio.TBackupParams* ABackupParams)
    {
        if (!Export_ExportDatabaseSilent(e, ABackupParams))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Casts and destroys a decomp buffer; there is no error path, as with the other destroy
    /// helpers.
    /// </summary>
    internal unsafe static void DestroyBuffer_native(void* Ptr)
    {
        DecompBuffer_Destroy((DalriRio.TGscDecompBuffer*)Ptr);
    }

    /// <summary>
    /// Changes the buffer's color format, reporting a false result through RaiseGMPError_native.
    /// </summary>
    internal unsafe static void SetColorFormat_native(DalriRio.TGscDecompBuffer* e, DalriRio.TDecompBufferFormat AFormat)
    {
        if (!DecompBuffer_SetColorFormat(e, AFormat))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// The four out pointers are the caller's own variables; the native side writes the buffer
    /// address and its dimensions into them.
    /// </summary>
    internal unsafe static void GetBufPointer_native(DalriRio.TGscDecompBuffer* e, void** ABuf, uint* AWidth, uint* AHeight, uint* APitch)
    {
        if (!DecompBuffer_GetBufPointer(e, ABuf, AWidth, AHeight, APitch))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Same shape as GetBufPointer_native but for the Y-plane buffer.
    /// </summary>
    internal unsafe static void GetYBufPointer_native(DalriRio.TGscDecompBuffer* e, void** AYBuf, uint* AYWidth, uint* AYHeight, uint* APitch)
    {
        if (!DecompBuffer_GetYBufPointer(e, AYBuf, AYWidth, AYHeight, APitch))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Width, height and format are forwarded together in one call.
    /// </summary>
    internal unsafe static void SetBufferSize_native(DalriRio.TGscDecompBuffer* e, uint AWidth, uint AHeight, DalriRio.TDecompBufferFormat AFormat)
    {
        if (!DecompBuffer_SetBufferSize(e, AWidth, AHeight, AFormat))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// The target buffer e comes first and ASource second, matching the import's parameter order.
    /// </summary>
    internal unsafe static void CopyAndScaleYUV_native(DalriRio.TGscDecompBuffer* e, DalriRio.TGscDecompBuffer* ASource)
    {
        if (!DecompBuffer_CopyAndScaleYUV(e, ASource))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// RGB counterpart with the same argument order as CopyAndScaleYUV_native.
    /// </summary>
    internal unsafe static void CopyAndScaleRGB_native(DalriRio.TGscDecompBuffer* e, DalriRio.TGscDecompBuffer* ASource)
    {
        if (!DecompBuffer_CopyAndScaleRGB(e, ASource))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Each callback wrapper block keeps a raw instance pointer in its second int (offset 4) and a
    /// GCHandle value at offset 8; this reads the first.
    /// </summary>
    internal unsafe static void* GetCustomDrawCallbackInstance_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.CustomDrawCallbackWrapper* e)
    {
        return (void*)*(int*)((int)e + 4);
    }

    /// <summary>
    /// Passes the offset-8 slot to the try_get_delegate overload for this wrapper type, which
    /// resolves the handle back to the delegate.
    /// </summary>
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.CustomDrawCallbackDelegate GetCustomDrawCallback_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.CustomDrawCallbackWrapper* e)
    {
        return try_get_delegate((gh*)((int)e + 8));
    }

    /// <summary>
    /// Same layout as the custom-draw wrapper: instance pointer at offset 4.
    /// </summary>
    internal unsafe static void* GetErrorCallbackInstance_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackWrapper* e)
    {
        return (void*)*(int*)((int)e + 4);
    }

    /// <summary>
    /// Reads the delegate from offset 8, the same slot ErrorCallBackExCB reads when the native side
    /// calls back.
    /// </summary>
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackDelegate GetErrorCallback_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackWrapper* e)
    {
        return try_get_delegate((gi*)((int)e + 8));
    }

    /// <summary>
    /// Offscreen-viewer wrapper: instance pointer at offset 4.
    /// </summary>
    internal unsafe static void* GetOffscreenViewerCallbackInstance_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerCallbackWrapper* e)
    {
        return (void*)*(int*)((int)e + 4);
    }

    /// <summary>
    /// Resolves the offset-8 handle through the offscreen-viewer overload of try_get_delegate.
    /// </summary>
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerCallbackDelegate GetOffscreenViewerCallback_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerCallbackWrapper* e)
    {
        return try_get_delegate((gj*)((int)e + 8));
    }

    /// <summary>
    /// Accept-callback wrapper: instance pointer at offset 4.
    /// </summary>
    internal unsafe static void* GetOffscreenViewerAcceptCallbackInstance_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackWrapper* e)
    {
        return (void*)*(int*)((int)e + 4);
    }

    /// <summary>
    /// Resolves the offset-8 handle through the accept-callback overload.
    /// </summary>
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackDelegate GetOffscreenViewerAcceptCallback_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackWrapper* e)
    {
        return try_get_delegate((gk*)((int)e + 8));
    }

    /// <summary>
    /// Export-status wrapper: instance pointer at offset 4.
    /// </summary>
    internal unsafe static void* GetExportStatusCallbackInstance_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.ExportStatusCallbackWrapper* e)
    {
        return (void*)*(int*)((int)e + 4);
    }

    /// <summary>
    /// Resolves the offset-8 handle through the export-status overload.
    /// </summary>
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.ExportStatusCallbackDelegate GetExportStatusCallback_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.ExportStatusCallbackWrapper* e)
    {
        return try_get_delegate((gl*)((int)e + 8));
    }

    /// <summary>
    /// XML event-data wrapper: instance pointer at offset 4.
    /// </summary>
    internal unsafe static void* GetXMLEventDataCallbackInstance_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.XMLEventDataCallbackWrapper* e)
    {
        return (void*)*(int*)((int)e + 4);
    }

    /// <summary>
    /// Resolves the offset-8 handle through the XML event-data overload.
    /// </summary>
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.XMLEventDataCallbackDelegate GetXMLEventDataCallback_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.XMLEventDataCallbackWrapper* e)
    {
        return try_get_delegate((gm*)((int)e + 8));
    }

    /// <summary>
    /// ToFileTime gives UTC in 100-nanosecond units, which is rounded to milliseconds as in the
    /// FILETIME initializers. The bias is the negated offset in minutes: +02:00 gives TotalMinutes
    /// 120 and a bias of -120. Convert.ToInt16 rounds any fractional minutes to the nearest whole
    /// number.
    /// </summary>
    internal unsafe static GLib.TGLibDateTime* FromDateTimeOffset_native(GLib.TGLibDateTime* e, DateTimeOffset v)
    {
        short bias;
        long fileTime = v.ToFileTime();
        TimeSpan offset = v.Offset;
        bias = (short)(-Convert.ToInt16(offset.TotalMinutes));
        SetMilliseconds(e, (fileTime + 5000L) / 10000L, bias);
        return e;
    }

    /// <summary>
    /// Frees the handle in the offset-8 slot and zeroes it, so GetCustomDrawCallback_native must
    /// not be called on this wrapper afterwards.
    /// </summary>
    internal unsafe static void ReleaseCustomDrawCallbackWrapper_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.CustomDrawCallbackWrapper* e)
    {
        free_handle((gh*)((int)e + 8));
    }

    /// <summary>
    /// Frees the error-callback handle; after this, ErrorCallBackExCB must no longer receive this
    /// wrapper as its Instance.
    /// </summary>
    internal unsafe static void ReleaseErrorCallbackWrapper_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackWrapper* e)
    {
        free_handle((gi*)((int)e + 8));
    }

    /// <summary>
    /// Callback entry point for native error reports. A null Instance makes the call a no-op;
    /// otherwise Instance is read as an error wrapper block.
    /// </summary>
    internal unsafe static void ErrorCallBackExCB(void* Instance, int ErrorClass, uint ErrorCode, char* ErrorMessage)
    {
        if (Instance != null)
        {
            // new string(char*) reads UTF-16 up to the first null character, and a null pointer
            // gives an empty string.
            string text = new string(ErrorMessage);
            // Widening ErrorCode from uint to long keeps large codes positive: 3,000,000,000 stays
            // 3,000,000,000 instead of becoming -1,294,967,296.
            ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackEventArgs errorCallbackEventArgs = new ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackEventArgs(ErrorClass, (long)ErrorCode, text);
            // Reads the GCHandle from offset 8, the slot that alloc_handle fills and
            // GetErrorCallback_native reads, and invokes the delegate synchronously on the calling
            // thread.
            try_get_delegate((gi*)((int)Instance + 8)).Invoke(errorCallbackEventArgs);
        }
    }

    /// <summary>
    /// Releases the offscreen-viewer handle at offset 8 and zeroes the slot.
    /// </summary>
    internal unsafe static void ReleaseOffscreenViewerCallbackWrapper_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerCallbackWrapper* e)
    {
        free_handle((gj*)((int)e + 8));
    }

    /// <summary>
    /// Releases the accept-callback handle at offset 8 and zeroes the slot.
    /// </summary>
    internal unsafe static void ReleaseOffscreenViewerAcceptCallbackWrapper_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackWrapper* e)
    {
        free_handle((gk*)((int)e + 8));
    }

    /// <summary>
    /// Releases the export-status handle at offset 8 and zeroes the slot.
    /// </summary>
    internal unsafe static void ReleaseExportStatusCallbackWrapper_native(ALVEZO.DalriRio.Wrapper.MediaPlayer.ExportStatusCallbackWrapper* e)
    {
        free_handle((gl*)((int)e + 8));
    }

    /// <summary>
    /// GCHandle.Alloc creates a normal handle, which keeps the delegate from being collected until
    /// free_handle runs. The handle value is stored in the first four bytes at e, and e is returned
    /// for chaining.
    /// </summary>
    internal unsafe static gh* alloc_handle(gh* e, ALVEZO.DalriRio.Wrapper.MediaPlayer.CustomDrawCallbackDelegate t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(int*)e = (int)intPtr.ToPointer();
        return e;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void free_handle(gh* e)
    {
        // Rebuilds the GCHandle from the stored int. Converting a zero value back to a GCHandle
        // throws, so each slot can be freed once per allocation.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        // Frees the handle and then zeroes the slot, so the stale handle value cannot be read
        // later.
        gCHandle.Free();
        *(int*)e = 0;
    }

    /// <summary>
    /// Target is cast to the custom-draw delegate type; a handle to any other object type would
    /// make the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.CustomDrawCallbackDelegate try_get_delegate(gh* e)
    {
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ALVEZO.DalriRio.Wrapper.MediaPlayer.CustomDrawCallbackDelegate)gCHandle.Target;
    }

    /// <summary>
    /// Same pinning as the custom-draw overload, for error delegates.
    /// </summary>
    internal unsafe static gi* alloc_handle(gi* e, ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackDelegate t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(int*)e = (int)intPtr.ToPointer();
        return e;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void free_handle(gi* e)
    {
        // Freeing and zeroing follow the same order as the custom-draw overload.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)e = 0;
    }

    [SecuritySafeCritical]
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackDelegate try_get_delegate(gi* e)
    {
        // Read by GetErrorCallback_native and by ErrorCallBackExCB.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ALVEZO.DalriRio.Wrapper.MediaPlayer.ErrorCallbackDelegate)gCHandle.Target;
    }

    /// <summary>
    /// Pins an offscreen-viewer delegate and stores its handle value at e.
    /// </summary>
    internal unsafe static gj* alloc_handle(gj* e, ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerCallbackDelegate t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(int*)e = (int)intPtr.ToPointer();
        return e;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void free_handle(gj* e)
    {
        // Frees the handle, then zeroes the slot.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)e = 0;
    }

    [SecuritySafeCritical]
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerCallbackDelegate try_get_delegate(gj* e)
    {
        // Target is cast to the offscreen-viewer delegate type.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerCallbackDelegate)gCHandle.Target;
    }

    /// <summary>
    /// Pins an accept-callback delegate and stores its handle value at e.
    /// </summary>
    internal unsafe static gk* alloc_handle(gk* e, ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackDelegate t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(int*)e = (int)intPtr.ToPointer();
        return e;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void free_handle(gk* e)
    {
        // Frees the handle, then zeroes the slot.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)e = 0;
    }

    [SecuritySafeCritical]
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackDelegate try_get_delegate(gk* e)
    {
        // Target is cast to the accept-callback delegate type.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ALVEZO.DalriRio.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackDelegate)gCHandle.Target;
    }

    /// <summary>
    /// Pins an export-status delegate and stores its handle value at e.
    /// </summary>
    internal unsafe static gl* alloc_handle(gl* e, ALVEZO.DalriRio.Wrapper.MediaPlayer.ExportStatusCallbackDelegate t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(int*)e = (int)intPtr.ToPointer();
        return e;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void free_handle(gl* e)
    {
        // Frees the handle, then zeroes the slot.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)e = 0;
    }

    [SecuritySafeCritical]
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.ExportStatusCallbackDelegate try_get_delegate(gl* e)
    {
        // Target is cast to the export-status delegate type.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ALVEZO.DalriRio.Wrapper.MediaPlayer.ExportStatusCallbackDelegate)gCHandle.Target;
    }

    /// <summary>
    /// Pins an XML event-data delegate and stores its handle value at e.
    /// </summary>
    internal unsafe static gm* alloc_handle(gm* e, ALVEZO.DalriRio.Wrapper.MediaPlayer.XMLEventDataCallbackDelegate t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(int*)e = (int)intPtr.ToPointer();
        return e;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void free_handle(gm* e)
    {
        // Frees the handle, then zeroes the slot.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)e = 0;
    }

    [SecuritySafeCritical]
    internal unsafe static ALVEZO.DalriRio.Wrapper.MediaPlayer.XMLEventDataCallbackDelegate try_get_delegate(gm* e)
    {
        // Target is cast to the XML event-data delegate type.
        IntPtr intPtr = new IntPtr(*(int*)e);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ALVEZO.DalriRio.Wrapper.MediaPlayer.XMLEventDataCallbackDelegate)gCHandle.Target;
    }

    /// <summary>
    /// Reads the first four bytes at e as an interface pointer, the kind
    /// RegisterDecompressorCallback_native accepts.
    /// </summary>
    internal unsafe static GscMediaImports.IDecompressorRenderCallback* GetDecompressorRenderCallbackHandle_native(ATL.hk* e)
    {
        return (GscMediaImports.IDecompressorRenderCallback*)*(int*)e;
    }

    /// <summary>
    /// Zeroes that slot, so until something stores a pointer there,
    /// GetDecompressorRenderCallbackHandle_native returns null.
    /// </summary>
    internal unsafe static ATL.hk* InitDecompressorRenderCallbackWrapper_native(ATL.hk* e)
    {
        *(int*)e = 0;
        return e;
    }

    /// <summary>
    /// Takes the application's window handle; DeInitializeMediaPlayer_native is the matching
    /// teardown.
    /// </summary>
    internal unsafe static void InitializeMediaPlayer_native(HWND__* AppHandle)
    {
        if (!GMP_InitializeMediaPlayerDLL(AppHandle))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Parameterless teardown; a false result goes to RaiseGMPError_native like the other checked
    /// wrappers.
    /// </summary>
    internal static void DeInitializeMediaPlayer_native()
    {
        if (!GMP_DeInitializeMediaPlayerDLL())
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// Sets a library-wide mode from a TFourCCMode value; no viewer or buffer is involved.
    /// </summary>
    internal static void SetFourCCMode_native(Gscglobaltypes.TFourCCMode AFourCCMode)
    {
        if (!GMP_SetFourCCMode(AFourCCMode))
        {
            RaiseGMPError_native();
        }
    }

    /// <summary>
    /// The mask keeps the low 48 bits and drops the bias stored in bytes 6 and 7. A word whose top
    /// two bytes hold -60 and whose low part is 1,000 returns 1,000.
    /// </summary>
    internal unsafe static long GetMilliseconds_native(GLib.TGLibDateTime* e)
    {
        return *(long*)e & 281474976710655L;
    }

    /// <summary>
    /// Removes the bias and scales milliseconds to 100-nanosecond units: 1,000 ms with bias -60
    /// gives (1,000 + 3,600,000) * 10,000 = 36,010,000,000.
    /// </summary>
    internal unsafe static long ToFileTime_native(GLib.TGLibDateTime* e)
    {
        return ((*(long*)e & 281474976710655L) - *(short*)((int)e + 6) * 60000) * 10000L;
    }

    /// <summary>
    /// Reads the signed 16-bit bias in bytes 6 and 7 and converts minutes to milliseconds; -60
    /// gives -3,600,000.
    /// </summary>
    internal unsafe static int GetTimeZoneBiasMilliseconds_native(GLib.TGLibDateTime* e)
    {
        return *(short*)((int)e + 6) * 60000;
    }

    internal unsafe static short GetTimeZoneBias_native(GLib.TGLibDateTime* e)
    {
        return *(short*)((int)e + 6);
    }

    /// <summary>
    /// Writes 40, then zeroes bytes 4 through 39; the last int at offset 36 ends at byte 39, so the
    /// block is 40 bytes wide. ConnectStream_native and SetDatabaseInfo_native store the same 40.
    /// </summary>
    internal unsafe static DalriRio.TMPConnectData* InitConnectData_native(DalriRio.TMPConnectData* e, GscMediaImports.InitObjectWithDefaultValuesEnum h)
    {
        *(int*)e = 40;
        *(int*)((int)e + 4) = 0;
        *(int*)((int)e + 8) = 0;
        *(int*)((int)e + 12) = 0;
        *(int*)((int)e + 16) = 0;
        *(int*)((int)e + 20) = 0;
        *(long*)((int)e + 24) = 0L;
        *(sbyte*)((int)e + 32) = 0;
        *(sbyte*)((int)e + 33) = 0;
        *(sbyte*)((int)e + 34) = 0;
        *(sbyte*)((int)e + 35) = 0;
        *(int*)((int)e + 36) = 0;
        return e;
    }

    /// <summary>
    /// Clears 20 bytes (one long and three ints) and stores no length field; the 20 matches the
    /// record stride used in SetDatabaseInfo_native.
    /// </summary>
    internal unsafe static DalriRio.TMediaChannelRecord* InitMediaChannelRecord_native(DalriRio.TMediaChannelRecord* e, GscMediaImports.InitObjectWithDefaultValuesEnum h)
    {
        *(long*)e = 0L;
        *(int*)((int)e + 8) = 0;
        *(int*)((int)e + 12) = 0;
        *(int*)((int)e + 16) = 0;
        return e;
    }

    /// <summary>
    /// Writes 48, then zeroes bytes 4 through 47; the four single-byte stores end the block at byte
    /// 47.
    /// </summary>
    internal unsafe static DalriRio.TMPPictureExportParams* InitPictureExportParams_native(DalriRio.TMPPictureExportParams* e, GscMediaImports.InitObjectWithDefaultValuesEnum h)
    {
        *(int*)e = 48;
        *(int*)((int)e + 4) = 0;
        *(int*)((int)e + 8) = 0;
        *(int*)((int)e + 12) = 0;
        *(int*)((int)e + 16) = 0;
        *(int*)((int)e + 20) = 0;
        *(int*)((int)e + 24) = 0;
        *(int*)((int)e + 28) = 0;
        *(int*)((int)e + 32) = 0;
        *(int*)((int)e + 36) = 0;
        *(int*)((int)e + 40) = 0;
        *(sbyte*)((int)e + 44) = 0;
        *(sbyte*)((int)e + 45) = 0;
        *(sbyte*)((int)e + 46) = 0;
        *(sbyte*)((int)e + 47) = 0;
        return e;
    }

    internal unsafe static DateTimeOffset ToDateTimeOffset_native(GLib.TGLibDateTime* v)
    {
        // The offset is the negated bias: a bias of -120 gives +02:00. DateTimeOffset accepts only
        // offsets within ±14 hours, so a bias outside ±840 minutes throws.
        TimeSpan offset = TimeSpan.FromMinutes((double)(-*(short*)((int)v + 6)));
        // Removes the bias from the masked milliseconds, adds a fixed constant and scales to
        // ticks. Results outside DateTimeOffset's range throw ArgumentOutOfRangeException.
        DateTimeOffset result = new DateTimeOffset(((*(long*)v & 281474976710655L) - *(short*)((int)v + 6) * 60000 + 50491123200000L) * 10000L, offset);
        return result;
    }

    /// <summary>
    /// Marshal.StringToHGlobalAnsi allocates an unmanaged, null-terminated ANSI copy of s, and its
    /// address is stored in the first four bytes at e. Pair each call with
    /// FreeStringToAnsiChar_native.
    /// </summary>
    internal unsafe static ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* InitStringToAnsiChar_native(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* e, string s)
    {
        IntPtr intPtr = Marshal.StringToHGlobalAnsi(s);
        *(int*)e = (int)intPtr.ToPointer();
        return e;
    }

    /// <summary>
    /// Releases the block with FreeHGlobal but leaves the stored address in place, so
    /// GetAnsiChars_native must not be used after this call.
    /// </summary>
    internal unsafe static void FreeStringToAnsiChar_native(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* e)
    {
        IntPtr intPtr = new IntPtr(*(int*)e);
        Marshal.FreeHGlobal(intPtr);
    }

    /// <summary>
    /// Returns the stored address as an sbyte pointer; it stays valid only between
    /// InitStringToAnsiChar_native and FreeStringToAnsiChar_native.
    /// </summary>
    internal unsafe static sbyte* GetAnsiChars_native(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* e)
    {
        return (sbyte*)*(int*)e;
    }
}
