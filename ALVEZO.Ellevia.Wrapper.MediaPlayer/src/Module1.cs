/*
 * Holds fixed-address static fields that record startup and shutdown progress, and declares extern
 * entry points into native code: Win32 and C runtime routines, C++ runtime helpers, and the media
 * player's own API. The player API works through handles. The GMP_Create functions take the
 * address of a caller's pointer slot for a viewer, offscreen viewer, decompressor, decompression
 * buffer or export object. Each Viewer_, Decompressor_, DecompBuffer_ and Export_ function then
 * takes that handle as its first argument, and the matching Destroy functions take the same handle
 * types back. No method here has a managed body, so every call goes straight into native code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using CrtImplementationDetails;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for its whole lifetime. Its address
	/// can therefore be passed to or kept by native code without pinning, and the same holds for
	/// every field below.
	/// </summary>
	[FixedAddressValueType]
	internal static int Initialized;

	/// <summary>
	/// Typed as Progress.State rather than int, like InitializedNative, InitializedPerProcess and
	/// InitializedPerAppDomain. These four fields share one set of values and can be compared with
	/// each other directly.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State InitializedVtables;

	/// <summary>
	/// A plain bool at a fixed address; native code reading it through a pointer sees a single
	/// byte, since a C# bool occupies one byte in unmanaged memory.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsDefaultDomain;

	[FixedAddressValueType]
	internal static Progress.State InitializedNative;

	/// <summary>
	/// A 32-bit int kept apart from Initialized. Because its address never moves, a ref to it can
	/// be handed to Interlocked methods or to native code.
	/// </summary>
	[FixedAddressValueType]
	internal static int Uninitialized;

	[FixedAddressValueType]
	internal static Progress.State InitializedPerProcess;

	[FixedAddressValueType]
	internal static Progress.State InitializedPerAppDomain;

	/// <summary>
	/// Unsigned 32-bit, so it cannot go negative; decrementing it below zero in unchecked code
	/// wraps to 4294967295.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// The type is a pointer to a slot that holds a parameterless unmanaged function pointer.
	/// Stepping it by one moves by one pointer size: 4 bytes in a 32-bit process, 8 in a 64-bit
	/// one.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Same type as __onexitbegin_app_domain. Subtracting two such pointers gives a distance in
	/// function-pointer slots, not bytes: addresses 16 bytes apart in a 32-bit process give 4.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// An untyped pointer-sized value. Nothing in its type says what it points at, so managed code
	/// can only compare it, store it or hand it to native code.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* NativeStartupLock;

	[FixedAddressValueType]
	internal static int NativeDllMainReason;

	/// <summary>
	/// EncodePointer and DecodePointer are the Win32 pair that scramble a pointer with a
	/// per-process secret and restore it. A value encoded here only decodes correctly in the same
	/// process, and an encoded value must never be dereferenced. The ReliabilityContract promises
	/// success without corrupting state, which lets the call run inside constrained execution
	/// regions.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern unsafe void* DecodePointer(void* Ptr);

	/// <summary>
	/// Every EncodePointer needs a matching DecodePointer before the value is used. A pointer
	/// encoded twice needs two DecodePointer calls to get the original back.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public static extern unsafe void* EncodePointer(void* Ptr);

	/// <summary>
	/// MethodImplOptions.Unmanaged marks a body written in native code, and PreserveSig keeps the
	/// signature exactly as declared, with no HRESULT-to-exception translation. The Win32 call
	/// takes the critical section storage, a spin count and flags, and returns nonzero on success.
	/// It must run before the section is entered, and DeleteCriticalSection undoes it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	/// <summary>
	/// Takes and returns the same CAtlComModule pointer type, as do DestroyAtlComModule and
	/// TermAtlComModule, so one pointer can flow through all three.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.CAtlComModule* ConstructAtlComModule(ATL.CAtlComModule* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyAtlComModule(ATL.CAtlComModule* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void TermAtlComModule(ATL.CAtlComModule* p0);

	/// <summary>
	/// ThisCall passes the first parameter as the C++ this pointer, so p0 must be the object the
	/// member function acts on. Declaring StdCall or Cdecl instead would leave the this register
	/// unset on x86.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void OrphanAllContainerBase(std._Container_base0* p0);

	/// <summary>
	/// Also ThisCall: p0 is the object, and p1, an unsigned 32-bit value, is its only explicit
	/// argument.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale.id* ConstructLocaleId(std.locale.id* p0, uint p1);

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as a method name. The size is a uint, so one
	/// request is limited to 4294967295 bytes, and an int of -1 cast to uint becomes exactly that
	/// maximum.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(uint p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Cdecl makes the caller pop the arguments after the call. With this single pointer argument
	/// on x86, declaring StdCall instead would leave the stack pointer 4 bytes off after each call.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// StdCall makes the callee pop its own arguments. The Win32 call takes, in order: source
	/// process, source handle, target process, the address that receives the new handle, desired
	/// access, an inherit flag and options. It returns nonzero on success, and GetLastError gives
	/// the cause on failure.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int DuplicateHandle(void* p0, void* p1, void* p2, void** p3, uint p4, int p5, uint p6);

	/// <summary>
	/// Releases what InitializeCriticalSectionEx set up. No thread may own the section when this
	/// runs, and it must not be entered again unless it is initialized again.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Returns the byte count of a BSTR, not counting its terminator. A BSTR holding the two
	/// characters ab reports 4, and a null BSTR reports 0.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint SysStringByteLen(char* p0);

	/// <summary>
	/// Throws a C++ exception built from object p0 and described by p1; control never returns to
	/// the caller.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Takes a UTF-16 class name (a C# char is 16-bit) and the module instance. While any window of
	/// that class still exists, it returns zero and the class stays registered.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int UnregisterClassW(char* p0, HINSTANCE__* p1);

	/// <summary>
	/// Returns the Euclidean length, the square root of p0 squared plus p1 squared; for 3 and 4 it
	/// returns 5.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double _hypot(double p0, double p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	/// <summary>
	/// Reads the calling thread's last Win32 error code. The next failing Win32 call on the same
	/// thread overwrites it, so it must be read right after the call it reports on.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	/// <summary>
	/// Raises a structured exception with code p0 and flags p1. The callee reads p2 entries from
	/// the array at p3, so p2 must not exceed that array's length.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void RaiseException(uint p0, uint p1, uint p2, uint* p3);

	/// <summary>
	/// Returns the runtime type information for the polymorphic object at p0, the operation behind
	/// typeid on a dereferenced pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* __RTtypeid(void* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeObject(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.WideString* ConstructWideString(std.WideString* p0, char* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void NativeRoutine();

	/// <summary>
	/// Every player function below returns a bool marshalled as U1, one byte, which matches a C++
	/// bool. With the default four-byte BOOL the marshaller could read leftover register bytes and
	/// report true for a false result. The two untyped pointers cross unchanged and are not pinned,
	/// so anything they address must stay in place for as long as native code may use it. The three
	/// trailing arguments are unsigned 32-bit.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetOffscreenViewerCallBack(Ellevia.TElleviaViewer* p0, void* p1, void* p2, uint p3, uint p4, uint p5);

	/// <summary>
	/// The settings travel by address, so the callee works on the caller's own struct.
	/// Viewer_GetPlayParams takes the same TPlayerParams type, so a struct obtained through one can
	/// be handed to the other.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetPlayParams(Ellevia.TElleviaViewer* p0, Ellevia.TPlayerParams* p1);

	/// <summary>
	/// The export functions take sbyte* strings, which are 8-bit, unlike the viewers' 16-bit char*
	/// strings. A UTF-16 buffer passed here would be read as a narrow string ending at the first
	/// zero byte: "AB" is stored as the bytes 41 00 42 00, so only "A" would be seen.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_ExportCutListSilent(Ellevia.TElleviaMPExport* p0, Ellevia.TBackupParams* p1, sbyte* p2);

	/// <summary>
	/// Both parameters are decompression buffers of the same type, so swapping them still compiles.
	/// Only the argument order tells the native side which buffer is which.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DecompBuffer_CopyAndScaleYUV(Ellevia.TElleviaDecompBuffer* p0, Ellevia.TElleviaDecompBuffer* p1);

	/// <summary>
	/// Decompressor_DecompressImage and DecompBuffer_SetBufferSize take the same
	/// TDecompBufferFormat type, so one format value can be used consistently across all three
	/// calls.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DecompBuffer_SetColorFormat(Ellevia.TElleviaDecompBuffer* p0, Ellevia.TDecompBufferFormat p1);

	/// <summary>
	/// Same shape as Export_SetStatusCallback, an untyped pointer pair plus one uint, so swapping
	/// the two setters would compile without complaint.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_SetXMLEventDataCallback(Ellevia.TElleviaMPExport* p0, void* p1, void* p2, uint p3);

	/// <summary>
	/// Needs a decompressor and a decompression buffer. GMP_CreateDecompressor and
	/// GMP_CreateDecompBuffer are the only functions here that produce those handle types, so both
	/// must succeed before this is called.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Decompressor_DecompressImage(Ellevia.TElleviaDecompressor* p0, Ellevia.TElleviaDecompBuffer* p1, Ellevia.TElleviaMediaDesc* p2, Ellevia.TDecompBufferFormat p3);

	/// <summary>
	/// Registration takes a uint and an interface pointer, but
	/// Viewer_DeregisterDecompressorCallback takes a GUID pointer. Undoing a registration therefore
	/// needs a GUID, not the uint passed here.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_RegisterDecompressorCallback(Ellevia.TElleviaViewer* p0, uint p1, Ellevia.IDecompressorRenderCallback* p2);

	/// <summary>
	/// The third argument is a 16-bit character string, since a C# char is UTF-16.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_PlayGscMedia(Ellevia.TElleviaViewer* p0, Ellevia.TElleviaMediaDesc* p1, char* p2);

	/// <summary>
	/// The writer settings travel by pointer, so the TDVDWriterParams struct must stay valid and in
	/// place for the whole call.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_SetDVDWriterOptions(Ellevia.TElleviaMPExport* p0, Ellevia.TDVDWriterParams* p1);

	/// <summary>
	/// Takes the untyped pointer pair and, unlike the offscreen callback setters, no uint
	/// arguments.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetConnectStatusChangedCallback(Ellevia.TElleviaViewer* p0, void* p1, void* p2);

	/// <summary>
	/// The bool argument is also marshalled as one byte, so true arrives as 1 and false as 0 in a
	/// single byte, not a four-byte value.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_Refresh(Ellevia.TElleviaViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Takes a RECT by address, so the native side can write the four 32-bit edges back into the
	/// caller's struct. Viewer_MOS and Viewer_Zoom, by contrast, take a RECT by value.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_GetLetterBoxedPillarBoxedRect(Ellevia.TElleviaViewer* p0, tagRECT* p1);

	/// <summary>
	/// Shares TBackupParams with Export_ExportCutListSilent but takes no string argument.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_ExportDatabaseSilent(Ellevia.TElleviaMPExport* p0, Ellevia.TBackupParams* p1);

	/// <summary>
	/// p2 and p3 are 64-bit, and with StdCall on x86 each takes eight bytes of stack. Changing
	/// either to int would shift p4, and the callee would read the wrong value.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_PlayEventImages(Ellevia.TElleviaViewer* p0, Ellevia.TElleviaAlarmPlayMode p1, long p2, long p3, int p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SynchronizeList(Ellevia.TElleviaViewer* p0, Ellevia.TViewerList* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// p1 and p2 are unsigned, so an int of -1 cast to uint in unchecked code arrives as
	/// 4294967295.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetOffscreenViewerSize(Ellevia.TElleviaViewer* p0, uint p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// Ends with the same play mode, 16-bit string, SQL statement pointer and bookmark pointer as
	/// Viewer_ConnectDB, which adds the connection data in front.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_PositionAndPlayDB(Ellevia.TElleviaViewer* p0, ElleviaGlobalTypes.TPlayMode p1, [MarshalAs(UnmanagedType.U1)] bool p2, char* p3, Ellevia.TInternalSQLStatement* p4, Ellevia.TInternalBookMark* p5);

	/// <summary>
	/// Same shape as Viewer_SetOffscreenViewerCallBack and Viewer_SetCustomDrawCallBackEx, so
	/// mixing up the three compiles cleanly; only the entry point tells them apart.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetOffscreenViewerAcceptCallBack(Ellevia.TElleviaViewer* p0, void* p1, void* p2, uint p3, uint p4, uint p5);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetPlayMode(Ellevia.TElleviaViewer* p0, ElleviaGlobalTypes.TPlayMode p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetErrorCallback(Ellevia.TElleviaViewer* p0, void* p1, void* p2);

	/// <summary>
	/// The last argument is the address of the caller's viewer pointer: pass the address of a local
	/// and check the returned bool before using that local. This variant takes a window handle,
	/// whereas GMP_CreateOffscreenViewer takes a decompression buffer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_CreateViewer(HWND__* p0, [MarshalAs(UnmanagedType.U1)] bool p1, Ellevia.TElleviaViewer** p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_SetOptions(Ellevia.TElleviaMPExport* p0, Ellevia.TBackupOptions* p1);

	/// <summary>
	/// A GUID is 16 bytes, and here it travels by address.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_DeregisterDecompressorCallback(Ellevia.TElleviaViewer* p0, _GUID* p1);

	/// <summary>
	/// p1 is signed 32-bit and p2 is a 16-bit string.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_Clear(Ellevia.TElleviaViewer* p0, int p1, char* p2);

	/// <summary>
	/// p2 and p3 are addresses of 16-bit string pointers, so the callee receives slots it can read
	/// or replace, not the strings themselves. p5 and p6 are untyped and unpinned.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_ExportSinglePicture(Ellevia.TElleviaViewer* p0, Ellevia.TMPPictureExportParams* p1, char** p2, char** p3, uint p4, void* p5, void* p6);

	/// <summary>
	/// Takes a handle from GMP_CreateViewer or GMP_CreateOffscreenViewer, the two functions that
	/// produce this type. After this call the pointer must not reach any other Viewer_ function.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_Destroy(Ellevia.TElleviaViewer* p0);

	/// <summary>
	/// Takes a narrow path string plus a TTimeMode, without the TBackupParams that the silent
	/// variant requires.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_ExportCutList(Ellevia.TElleviaMPExport* p0, sbyte* p1, ElleviaGlobalTypes.TTimeMode p2);

	/// <summary>
	/// TMediaMask is passed by value after the untyped pointer pair.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetNewDataCallBack(Ellevia.TElleviaViewer* p0, void* p1, void* p2, Ellevia.TMediaMask p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetCustomDrawCallBackEx(Ellevia.TElleviaViewer* p0, void* p1, void* p2, uint p3, uint p4, uint p5);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_GetPlayParams(Ellevia.TElleviaViewer* p0, Ellevia.TPlayerParams* p1);

	/// <summary>
	/// RGB counterpart of DecompBuffer_CopyAndScaleYUV, with the same rule that argument order
	/// alone decides which buffer is which.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DecompBuffer_CopyAndScaleRGB(Ellevia.TElleviaDecompBuffer* p0, Ellevia.TElleviaDecompBuffer* p1);

	/// <summary>
	/// The only argument is the out slot. A buffer made here is what GMP_CreateOffscreenViewer,
	/// Decompressor_DecompressImage and the DecompBuffer_ functions take, and DecompBuffer_Destroy
	/// takes it back.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_CreateDecompBuffer(Ellevia.TElleviaDecompBuffer** p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_Disconnect(Ellevia.TElleviaViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Viewer_GetTextParams takes the same TViewTextParams type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetTextParams(Ellevia.TElleviaViewer* p0, Ellevia.TViewTextParams* p1);

	/// <summary>
	/// Export handles created here are the first argument to every Export_ function, and
	/// Export_Destroy takes the same type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_CreateMPExport(Ellevia.TElleviaMPExport** p0);

	/// <summary>
	/// Matches Viewer_SetPicAdjustParams by type.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_GetPicAdjustParams(Ellevia.TElleviaViewer* p0, Ellevia.TPicAdjust* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SelectMaster(Ellevia.TElleviaViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Takes the handle produced by GMP_CreateDecompressor.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Decompressor_Destroy(Ellevia.TElleviaDecompressor* p0);

	/// <summary>
	/// Takes only the export handle and passes no data.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_NewMediaInserted(Ellevia.TElleviaMPExport* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_GetTextParams(Ellevia.TElleviaViewer* p0, Ellevia.TViewTextParams* p1);

	/// <summary>
	/// Decompressor twin of Viewer_RegisterDecompressorCallback. It uses the same
	/// uint-plus-interface registration and GUID-based deregistration.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Decompressor_RegisterDecompressorCallback(Ellevia.TElleviaDecompressor* p0, uint p1, Ellevia.IDecompressorRenderCallback* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_ShowProperties(Ellevia.TElleviaViewer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// The start time travels by pointer as a TGLibDateTime with a separate TGLibDateTimeMode,
	/// followed by the play mode and a one-byte bool.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_PlayFromTime(Ellevia.TElleviaViewer* p0, GLib.TGLibDateTime* p1, GLib.TGLibDateTimeMode p2, ElleviaGlobalTypes.TPlayMode p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	/// <summary>
	/// The only argument is the out slot for the new decompressor handle.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_CreateDecompressor(Ellevia.TElleviaDecompressor** p0);

	/// <summary>
	/// Takes no handle, so it is not tied to any one viewer, decompressor or export object.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool GMP_SetFourCCMode(ElleviaGlobalTypes.TFourCCMode p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_SetStatusCallback(Ellevia.TElleviaMPExport* p0, void* p1, void* p2, uint p3);

	/// <summary>
	/// Requires an existing decompression buffer, and GMP_CreateDecompBuffer is the only function
	/// here that yields one, so that call must come first. The new viewer goes into the slot at p1.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_CreateOffscreenViewer(Ellevia.TElleviaDecompBuffer* p0, Ellevia.TElleviaViewer** p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_Destroy(Ellevia.TElleviaMPExport* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Decompressor_DeregisterDecompressorCallback(Ellevia.TElleviaDecompressor* p0, _GUID* p1);

	/// <summary>
	/// Takes no handle; its single argument is an unsigned 32-bit value.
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
	internal static extern unsafe bool Viewer_RenderDecompressedImage(Ellevia.TElleviaViewer* p0, Ellevia.TElleviaDecompBuffer* p1, char* p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_GetStatus(Ellevia.TElleviaViewer* p0, Ellevia.TViewerStatus* p1);

	/// <summary>
	/// Viewer_ConnectStream and Export_SetDatabaseInfo also take TMPConnectData, so one connection
	/// struct can serve all three calls.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_ConnectDB(Ellevia.TElleviaViewer* p0, Ellevia.TMPConnectData* p1, ElleviaGlobalTypes.TPlayMode p2, char* p3, Ellevia.TInternalSQLStatement* p4, Ellevia.TInternalBookMark* p5);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_OverrideLiveStreamFrameDistance(Ellevia.TElleviaViewer* p0, uint p1);

	/// <summary>
	/// Both handles share one type, so their order decides which viewer is which, and a swap still
	/// compiles.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_Synchronize(Ellevia.TElleviaViewer* p0, Ellevia.TElleviaViewer* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_SetDatabaseInfo(Ellevia.TElleviaMPExport* p0, Ellevia.TMPConnectData* p1, uint p2, Ellevia.TMediaChannelRecord* p3, char* p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DecompBuffer_Destroy(Ellevia.TElleviaDecompBuffer* p0);

	/// <summary>
	/// p1 is an untyped, unpinned pointer to image memory. p2 to p5 are signed 32-bit, so values
	/// above 2147483647 do not fit.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_RenderYUVImage(Ellevia.TElleviaViewer* p0, void* p1, int p2, int p3, int p4, int p5, [MarshalAs(UnmanagedType.U1)] bool p6, char* p7);

	/// <summary>
	/// The RECT is copied onto the call stack, so the callee sees a snapshot and cannot change the
	/// caller's struct.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_MOS(Ellevia.TElleviaViewer* p0, tagRECT p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_ConnectStream(Ellevia.TElleviaViewer* p0, Ellevia.TMPConnectData* p1, Ellevia.TLiveStreamParams* p2);

	/// <summary>
	/// Takes the addresses of one pointer slot and three unsigned 32-bit slots.
	/// DecompBuffer_GetBufPointer has the identical shape, so only the entry point separates them.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DecompBuffer_GetYBufPointer(Ellevia.TElleviaDecompBuffer* p0, void** p1, uint* p2, uint* p3, uint* p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DecompBuffer_GetBufPointer(Ellevia.TElleviaDecompBuffer* p0, void** p1, uint* p2, uint* p3, uint* p4);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Export_Abort(Ellevia.TElleviaMPExport* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetClientWindow(Ellevia.TElleviaViewer* p0, HWND__* p1);

	/// <summary>
	/// p1 and p2 are unsigned 32-bit, and the format uses the TDecompBufferFormat type shared with
	/// DecompBuffer_SetColorFormat.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool DecompBuffer_SetBufferSize(Ellevia.TElleviaDecompBuffer* p0, uint p1, uint p2, Ellevia.TDecompBufferFormat p3);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_SetPicAdjustParams(Ellevia.TElleviaViewer* p0, Ellevia.TPicAdjust* p1);

	/// <summary>
	/// Takes a RECT by value, as Viewer_MOS does, so the caller's rectangle is never written back.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool Viewer_Zoom(Ellevia.TElleviaViewer* p0, tagRECT p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ConstructGLibException(GLib.GLibException* p0, char* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ReportError(sbyte* p0);

	/// <summary>
	/// Allocates a BSTR of p1 bytes, copies that many bytes from p0 when p0 is not null, and
	/// returns null if allocation fails. For 4 bytes, SysStringByteLen later reports 4. The result
	/// is released with SysFreeString.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Frees the old contents of the destination VARIANT p0, then copies p1 into it, returning an
	/// HRESULT that is zero on success. Because the old contents are freed, p0 must already hold a
	/// valid VARIANT.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

	/// <summary>
	/// Returns a pseudo-handle that stands for the calling process wherever it is used and never
	/// needs closing.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetCurrentProcess();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free(void* p0);

	/// <summary>
	/// Copies p2 bytes from p1 to p0 even when the ranges overlap, and returns p0. The count is a
	/// uint, so more than 4294967295 bytes cannot be expressed.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// ThisCall: p0 is the type_info object, and the name comes back as an 8-bit string.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* GetTypeName(type_info* p0, __type_info_node* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ThrowLengthError(sbyte* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ThrowOutOfRange(sbyte* p0);

	/// <summary>
	/// Two overloads share this name and convention: one takes a second std.exception pointer, the
	/// other only the object itself, and the argument count picks between them.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.exception* ConstructException(std.exception* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyException(std.exception* p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowBadAlloc();

	/// <summary>
	/// Both message lookups take a signed 32-bit code and return an 8-bit string.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* GetSystemErrorMessage(int p0);

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* GetWindowsErrorMessage(int p0);

	/// <summary>
	/// p2 is a ushort, so only 0 to 65535 fit; an int of 65536 cast to ushort in unchecked code
	/// becomes 0.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_DecodeADVMDCellRect(tagRECT* p0, tagRECT* p1, ushort p2, tagRECT* p3, tagRECT* p4);

	/// <summary>
	/// The Ex variant adds a one-byte bool to the window handle that GMP_InitializeMediaPlayerDLL
	/// takes, while GMP_DeInitializeMediaPlayerDLL takes nothing.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_InitializeMediaPlayerDLLEx(HWND__* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// The count comes back through p3, a slot for a signed 32-bit value, and p0 is untyped.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_GetMediaChannelCount(void* p0, ElleviaGlobalTypes.TConnectionType p1, ElleviaGlobalTypes.TMediumType p2, int* p3);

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

	/// <summary>
	/// p4 is a bool pointer. A C# bool occupies one byte in unmanaged memory, matching a C++ bool,
	/// so the callee reads and writes a single byte there.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GMP_GetADVMDCellRect(Ellevia.TElleviaMediaDesc* p0, tagRECT* p1, tagRECT* p2, tagRECT* p3, bool* p4, ElleviaGlobalTypes.TAdditionalPictureDataType* p5);

	/// <summary>
	/// Copies the 8-bit string p2 into p0, whose capacity in bytes is p1, and returns zero on
	/// success. Copying abc needs p1 of at least 4 to hold the terminator; anything smaller returns
	/// a nonzero error.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int p0);

	/// <summary>
	/// Seeds the stack-protection cookie. It has to run before any cookie-checked function returns,
	/// or those checks compare against an unset value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Suspends the thread for at least p0 milliseconds; 0 gives up the rest of the current time
	/// slice.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Runs the registered exit handlers and flushes streams, then returns to the caller instead of
	/// ending the process.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Ends the program through the current terminate handler and never returns.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();
}
