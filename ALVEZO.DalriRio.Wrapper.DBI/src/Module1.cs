/*
 * Declares the static state and native entry points that this wrapper uses to reach a native
 * server library and the C and C++ runtime beneath it. The native calls cover server connections,
 * SQL data sets and result packets, PLC action and event subscriptions, live video streams, a
 * node-based registry with typed values and macro settings, message buffers, and date/time
 * helpers. The class holds no logic: every method is a static extern that forwards to native code.
 * The fixed-address static fields hold per-domain initialization progress and a list of exit
 * callbacks guarded by a lock and a reference count. Most server calls return a one-byte success
 * flag and write their real results through pointer arguments, so callers must check that flag
 * before trusting any output. Handles come from Create calls that write through a double pointer,
 * and each stays owned by the caller until the matching Destroy call.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime;
using Gsc.Exceptions;
using Gsc.Actions;

internal unsafe partial class Module1
{
	/// <summary>
	/// Integer flag for the current application domain. FixedAddressValueType keeps the field at
	/// one address for its whole lifetime, so native code may hold a pointer to it. Because it is
	/// an int rather than a bool, it can take part in Interlocked.CompareExchange, which has no
	/// bool overload.
	/// </summary>
	[FixedAddressValueType]
	internal static int currentDomainInitialized;

	/// <summary>
	/// Records how far native initialization has progressed in this domain. It is kept at a fixed
	/// address so that a pointer taken to it stays valid while native code runs.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State nativeInitState;

	/// <summary>
	/// True when the code runs in the process's default application domain. It is a fixed-address
	/// static like its neighbours, so reads through a pointer see the same storage that managed
	/// code writes.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isDefaultDomain;

	/// <summary>
	/// A second progress value, kept separate from nativeInitState so that the state seen during
	/// static construction can be compared with the state reached later. Both must hold values of
	/// the same Progress.State type for such a comparison to make sense.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State nativeInitStateFromCctor;

	/// <summary>
	/// Integer flag kept apart from the per-domain flags above. As an int at a fixed address, it
	/// can be set with an atomic compare-and-exchange, so that two threads racing to initialize
	/// cannot both see it as unset.
	/// </summary>
	[FixedAddressValueType]
	internal static int perProcessInitialized;

	/// <summary>
	/// Progress value for a separate initialization stage. It has the same type as the other
	/// progress fields, so all stages share one set of states and can be checked the same way.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State vtablesInitState;

	/// <summary>
	/// Progress value for the per-domain stage. Together with the flags above, it lets startup code
	/// tell a finished stage from one that is still running or has not begun.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State perAppDomainInitState;

	/// <summary>
	/// Number of slots in the exit-callback array that starts at __onexitbegin_app_domain. It is
	/// unsigned, so it cannot go negative. Any code that grows the array must update this count
	/// together with the two bounding pointers, or later walks of the list will read past the
	/// allocation.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Start of an array of parameterless function pointers; the element type delegate*&lt;void&gt;
	/// means each stored callback takes no arguments and returns nothing. Pointer subtraction on
	/// this typed pointer yields a count of elements, not bytes: if the end pointer equals this
	/// pointer plus 3, then end minus begin is 3 entries.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Other bound of the exit-callback range that starts at __onexitbegin_app_domain. It must lie
	/// in the same allocation as the begin pointer, never before it, or the subtraction described
	/// above would be meaningless.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Untyped pointer to the lock that serializes changes to the exit-callback list. Managed code
	/// never looks inside it. It only passes it to native routines, so its layout is entirely the
	/// native side's concern.
	/// </summary>
	[FixedAddressValueType]
	internal static void* atExitLock;

	/// <summary>
	/// Reference count that goes with atExitLock. As an int at a fixed address, it can be raised
	/// and lowered atomically with Interlocked.Increment and Interlocked.Decrement from any thread,
	/// so concurrent users do not lose updates.
	/// </summary>
	[FixedAddressValueType]
	internal static int atExitLockRefCount;

	/// <summary>
	/// Windows API that reverses EncodePointer using a per-process value, so it only gives a usable
	/// pointer for values encoded in the same process. The reliability contract states it will not
	/// corrupt state and succeeds inside a constrained execution region, so it can be called from
	/// cleanup code that must not fail.
	/// </summary>
	[DllImport("KERNEL32.dll")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// C runtime export named in the attribute; it returns the encoded form of a null pointer. A
	/// slot holding encoded pointers can be compared against this value to test for "empty" without
	/// decoding the slot. It uses cdecl, so the caller cleans up the stack, unlike the two kernel32
	/// calls beside it.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern void* _encoded_null();

	/// <summary>
	/// Windows API that transforms a pointer with a per-process value before it is stored. An
	/// encoded pointer is only meaningful inside the process that encoded it. It must be passed
	/// back through DecodePointer before it is called or dereferenced.
	/// </summary>
	[DllImport("KERNEL32.dll")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// ThisCall passes the facet pointer as the hidden this argument of a native member function.
	/// The argument must therefore be a live facet object, not an arbitrary address. Changing the
	/// calling convention would put the pointer in the wrong place on x86.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseLocaleFacet(std.locale.facet* this_);

	/// <summary>
	/// The @ prefix lets C# use the keyword new as a method name. The size is a 32-bit unsigned
	/// value, so no single request can exceed uint.MaxValue bytes. Memory returned here is to be
	/// released with the delete declaration below, because mixing C++ allocation and release
	/// routines is undefined behaviour.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* @new(uint size);

	/// <summary>
	/// C++ runtime query that returns, as an int, a byte count the exception support needs for each
	/// exception object it tracks. A caller can size the storage it hands to
	/// __CxxRegisterExceptionObject from this value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Returns a C-style boolean int, nonzero meaning the exception described by ptr is being
	/// rethrown rather than newly thrown. The result is passed on as the rethrow argument of
	/// __CxxUnregisterExceptionObject.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxDetectRethrow(void* ptr);

	/// <summary>
	/// Win32 DuplicateHandle with stdcall. The int result is nonzero on success. SetLastError =
	/// true saves the error code so Marshal.GetLastWin32Error can read it when the result is zero.
	/// On success, *targetHandle receives a new handle that the caller owns and must close. Passing
	/// the pseudo-handle from GetCurrentProcess as both process arguments duplicates a handle
	/// within this process.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int DuplicateHandle(void* sourceProcessHandle, void* sourceHandle, void* targetProcessHandle, void** targetHandle, uint desiredAccess, int inheritHandle, uint options);

	/// <summary>
	/// Raises a native C++ exception from the object and its throw description. It does not return
	/// normally: control leaves through exception handling. The object pointed to must therefore
	/// stay alive until a handler has finished with it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo);

	/// <summary>
	/// Counterpart of __CxxRegisterExceptionObject. It takes the same exception object and a
	/// rethrow flag, usually the value __CxxDetectRethrow produced. Register and unregister must
	/// stay paired, or the runtime's bookkeeping for the current exception goes out of step.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int rethrow);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* ptr);

	/// <summary>
	/// Returns an untyped pointer to the runtime type description of a polymorphic C++ object. It
	/// must be cast to type_info* before being handed to GetTypeInfoName.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* __RTtypeid(void* obj);

	/// <summary>
	/// C++ runtime filter. It takes the exception pointers, storage for exception information, an
	/// int flag and a type description, and returns the int that decides whether a handler for that
	/// type takes the exception. The type description must match the one used when the exception
	/// was thrown, or the filter will not select the handler.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxExceptionFilter(void* ExceptionPointer, void* ExceptionInformation, int UseAIS, void* TypeInfo);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseBlock(void* _Ptr);

	/// <summary>
	/// Registers an exception object with the C++ runtime, using the storage given as
	/// internalExptr. The int result is the runtime's status. A successful registration must later
	/// be matched by __CxxUnregisterExceptionObject with the same object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxRegisterExceptionObject(void* ptr, void* internalExptr);

	/// <summary>
	/// Win32 GetCurrentProcess. It returns a pseudo-handle that stands for the calling process. The
	/// pseudo-handle is valid only inside this process and does not need to be closed, which makes
	/// it suitable as the process argument of DuplicateHandle.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* GetCurrentProcess();

	/// <summary>
	/// C memmove, which copies _Size bytes correctly even when the source and destination ranges
	/// overlap, unlike memcpy. It returns _Dst. The size is a 32-bit unsigned count, so copying
	/// zero bytes is allowed and leaves the destination unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* memmove(void* _Dst, void* _Src, uint _Size);

	/// <summary>
	/// ThisCall member of type_info that returns a narrow, null-terminated type name. The name is
	/// cached in the node list passed as _Data, so that list must outlive every use of the returned
	/// pointer, and the caller must not free the string itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern sbyte* GetTypeInfoName(type_info* this_, __type_info_node* _Data);

	/// <summary>
	/// Copies one exception-pointer object onto another. The destination comes first and the source
	/// second, the same order as memmove. Both must point to properly sized exception-pointer
	/// storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __ExceptionPtrCopy(void* _Dst, void* _Src);

	/// <summary>
	/// Takes a null-terminated 8-bit string. Because the parameter is sbyte*, a managed string
	/// cannot be passed directly: the caller needs native or pinned bytes, for example from
	/// Marshal.StringToHGlobalAnsi, and must free them afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RaiseStringError(sbyte* str);

	/// <summary>
	/// Constructs a std::_Lockit in caller-provided storage and returns that same pointer; _Kind
	/// selects which of the library's internal locks is taken. The lock is held until DestroyLockit
	/// runs on the same storage, so every successful call must be paired with exactly one destroy
	/// on the same thread.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std._Lockit* CreateLockit(std._Lockit* this_, int _Kind);

	/// <summary>
	/// Destroys a _Lockit built by CreateLockit and so releases the lock it holds. Calling it twice
	/// on the same storage, or on storage that was never constructed, breaks that pairing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void DestroyLockit(std._Lockit* this_);

	/// <summary>
	/// Takes a null-terminated narrow message. It has the same shape as RaiseStringError: cdecl, an
	/// sbyte* argument and no result. The caller gets no status back, so any checking must happen
	/// before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RaiseMessageError(sbyte* str);

	/// <summary>
	/// Copy-constructs a std::exception into this_ from other and returns this_. The target storage
	/// must be uninitialized and large enough for the native object, and a later DestroyException
	/// call must balance this one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.exception* ConstructException(std.exception* this_, std.exception* other);

	/// <summary>
	/// Overload that builds a std::exception from a message. The parameter is a pointer to a string
	/// pointer rather than the string itself. C# chooses among the three ConstructException
	/// overloads by parameter type, so the second argument's type determines which native
	/// constructor runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.exception* ConstructException(std.exception* this_, sbyte** message);

	/// <summary>
	/// Runs the std::exception destructor on this_ without freeing its storage. It must run once
	/// for each object built by any ConstructException overload before that storage is reused or
	/// released.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void DestroyException(std.exception* this_);

	/// <summary>
	/// ThisCall on a container base object. It takes only the object and returns nothing, so it can
	/// only change the object in place.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ResetContainerBase(std._Container_base0* this_);

	/// <summary>
	/// ThisCall that exchanges container-base state between this_ and _Right. Both must be live
	/// objects of the same type. Passing the same pointer for both is a self-swap.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SwapContainerBase(std._Container_base0* this_, std._Container_base0* _Right);

	/// <summary>
	/// Returns a one-byte bool, as set by MarshalAs U1, instead of the default four-byte Win32
	/// BOOL. It also writes a separate flag through Success. The return value and *Success are two
	/// distinct signals, and both must be checked before reading the filled event-data record.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscAct_GetActionEventData(GscPLC.CGscAction* hAction, GscPLC.TPlcActionEventDataRecord* ActionEventData, bool* Success);

	/// <summary>
	/// The A suffix and the sbyte* type mean the SQL text is passed as narrow null-terminated
	/// bytes. Text that cannot be represented in the process code page has to be converted before
	/// the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataSet_SetSQLStatementA(DalriRio.TGscDataSet* DataSet, sbyte* SQLStatement);

	/// <summary>
	/// Destroys the server handle. After a true result the pointer no longer refers to anything,
	/// and every data set, packet, PLC, live stream or registry created from it must not be used
	/// unless it was destroyed first.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_Destroy(DalriRio.TGscServer* Instance);

	/// <summary>
	/// Disconnects the server instance; Reserved is an extra uint argument with no other role here.
	/// The bool result reports whether the native side accepted the request.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_Disconnect(DalriRio.TGscServer* Instance, uint Reserved);

	/// <summary>
	/// Creates a server object backed by a local file. FileName is UTF-16, as the W suffix and
	/// char* indicate. On a true result the handle is written into *ClassReference. For example,
	/// the caller passes the address of a local TGscServer* set to null and, on success, owns the
	/// handle until Server_Destroy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool DBI_CreateLocalFileW(DalriRio.TGscServer** ClassReference, char* FileName);

	/// <summary>
	/// First of the typed GscDataPacket accessors: Table is a signed int, Column an unsigned index,
	/// and the value is written through the typed pointer. Here one byte is written. The one-byte
	/// return reports whether the call ran, and *Success reports whether that cell produced a
	/// value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsByte(DalriRio.TGscDataPacket* DataPacket, int Table, uint Column, byte* Value, bool* Success);

	/// <summary>
	/// Writes an eight-byte double into *Value, whatever the suffix suggests, so the buffer must be
	/// a double and not a float. Passing a float* would overrun four bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsFloat(DalriRio.TGscDataPacket* DataPacket, int Table, uint Column, double* Value, bool* Success);

	/// <summary>
	/// Writes a one-byte C# bool through Value. In unsafe code sizeof(bool) is 1, which matches a
	/// one-byte native boolean with no marshaling step between them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsBool(DalriRio.TGscDataPacket* DataPacket, int Table, uint Column, bool* Value, bool* Success);

	/// <summary>
	/// Releases a data set created by Server_CreateDataSet. Closing it with GscDataSet_Close and
	/// destroying it are separate calls, each with its own bool result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataSet_Destroy(DalriRio.TGscDataSet* DataSet);

	/// <summary>
	/// Removes PLC subscriptions. The two one-byte flags choose actions, events or both,
	/// independently. Passing false for both asks for no category at all.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_UnsubscribeAll(
		DalriRio.TGscPLC* PLC,
		[MarshalAs(UnmanagedType.U1)]
		bool Actions,
		[MarshalAs(UnmanagedType.U1)]
		bool Events
	);

	/// <summary>
	/// Writes a 64-bit signed integer, eight bytes, into *Value. It is otherwise the same as the
	/// other As accessors, with Table as int and Column as uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsInt64(DalriRio.TGscDataPacket* DataPacket, int Table, uint Column, long* Value, bool* Success);

	/// <summary>
	/// Subscribes to events listed by 64-bit ID. IDList must point to at least Count longs: with
	/// Count = 3 the native side reads 3 × 8 = 24 bytes. A Count larger than the array makes it
	/// read past the end.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_SubscribeEventsByID(DalriRio.TGscPLC* PLC, uint Count, long* IDList);

	/// <summary>
	/// Closes an open data set. It is kept separate from GscDataSet_Destroy, so the handle can be
	/// reopened with GscDataSet_Open until it is destroyed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataSet_Close(DalriRio.TGscDataSet* DataSet);

	/// <summary>
	/// Writes an unsigned 16-bit value, two bytes, into *Value. The caller must pass a ushort, not
	/// an int, or the remaining bytes keep their old content.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsWord(DalriRio.TGscDataPacket* DataPacket, int Table, uint Column, ushort* Value, bool* Success);

	/// <summary>
	/// Creates a data set bound to the given server and writes its handle into *DataSet. The caller
	/// then sets the SQL statement, opens, fetches, closes and finally destroys it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_CreateDataSet(DalriRio.TGscServer* Server, DalriRio.TGscDataSet** DataSet);

	/// <summary>
	/// Stops a running live stream. Stopping leaves the handle alive, so LiveStream_Start,
	/// LiveStream_Close and LiveStream_Destroy can still be called on it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_Stop(DalriRio.TGscLiveStream* LiveStream);

	/// <summary>
	/// Opens a live stream. The connection type is passed by value, while the descriptor, media
	/// task mode and stream parameters are passed by pointer. StreamDecoder is a void**, so the
	/// native side can either read or replace the caller's decoder pointer; the caller passes the
	/// address of a void* variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_Open(
		DalriRio.TGscLiveStream* LiveStream,
		GscMediaImports.TLiveStreamDescriptor* ConnectionDescriptor,
		GscMediaImports.TLiveStreamConnectionType ConnectionType,
		void** StreamDecoder,
		GscMediaImports.TMediaTaskMode* MediaTaskMode,
		GscMediaImports.TLiveStreamParameter* StreamParameters
	);

	/// <summary>
	/// Restarts a stream on the same handle with no further arguments, so whatever was given to
	/// LiveStream_Open is reused.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_RestartStream(DalriRio.TGscLiveStream* LiveStream);

	/// <summary>
	/// Hands the server a pointer to its connection parameters. The structure must stay valid and
	/// pinned for the duration of the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_SetConnectParams(
		DalriRio.TGscServer* Server,
		DalriRio.TGscServerConnectParams* ConnectParams
	);

	/// <summary>
	/// Takes only the stream handle and returns a one-byte bool. All further information comes from
	/// the stream's own state, read by other calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_PeekPicture(DalriRio.TGscLiveStream* LiveStream);

	/// <summary>
	/// Fills a caller-allocated TGscServerInfo. The pointer must address a whole structure of that
	/// type, because the native side writes its full layout.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_GetServerInfo(DalriRio.TGscServer* Server, DalriRio.TGscServerInfo* ServerInfo);

	/// <summary>
	/// Releases a data packet from Server_CreateDataPacket. Any blob buffer the packet returned
	/// through GscDataPacket_AsBlob or GscDataPacket_FetchA should be treated as invalid once the
	/// packet is gone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_Destroy(DalriRio.TGscDataPacket* DataPacket);

	/// <summary>
	/// Writes an unsigned 32-bit value, four bytes, into *Value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsDWord(DalriRio.TGscDataPacket* DataPacket, int Table, uint Column, uint* Value, bool* Success);

	/// <summary>
	/// Creates a PLC object on the server and writes its handle into *PLC. That handle is the first
	/// argument of every PLC_ call and is released with PLC_Destroy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_CreatePLC(DalriRio.TGscServer* Server, DalriRio.TGscPLC** PLC);

	/// <summary>
	/// Creates a live-stream handle for LiveStream_Open, Start, GetData and DoneData. The handle
	/// belongs to the caller until LiveStream_Destroy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_CreateLiveStream(DalriRio.TGscServer* Server, DalriRio.TGscLiveStream** LiveStream);

	/// <summary>
	/// Creates a data-packet handle, which is then passed to GscDataPacket_FetchA together with a
	/// data set before any of the As accessors are used.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_CreateDataPacket(DalriRio.TGscServer* Server, DalriRio.TGscDataPacket** DataPacket);

	/// <summary>
	/// Subscribes to actions listed by 32-bit code. Codes must hold at least Count uints: with
	/// Count = 4 the native side reads 16 bytes. Action codes are 32-bit, whereas event IDs in
	/// PLC_SubscribeEventsByID are 64-bit.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_SubscribeActionsByCode(DalriRio.TGscPLC* PLC, uint Count, uint* Codes);

	/// <summary>
	/// Pings the server with a timeout in milliseconds. The instance is typed void* rather than
	/// TGscServer*, so the compiler will not catch a wrong handle type here, and the caller must
	/// make sure a server handle is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_Ping(void* Instance, uint Milliseconds);

	/// <summary>
	/// Destroys a live-stream handle. Any stream data still obtained from LiveStream_GetData should
	/// be handed back through LiveStream_DoneData first, since afterwards there is no handle to
	/// return it to.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_Destroy(DalriRio.TGscLiveStream* LiveStream);

	/// <summary>
	/// Hands back stream data obtained from LiveStream_GetData. Discard says whether the data was
	/// used, StatisticsMode and SampleTime feed the stream's statistics, and the StreamData pointer
	/// must be the same one that GetData filled.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_DoneData(
		DalriRio.TGscLiveStream* LiveStream,
		GscMediaImports.TLiveStreamData* StreamData,
		[MarshalAs(UnmanagedType.U1)]
		bool Discard,
		GscMediaImports.LiveStreamStatisticsMode StatisticsMode,
		uint SampleTime
	);

	/// <summary>
	/// Starts delivery on an opened stream. It is the counterpart of LiveStream_Stop and takes no
	/// parameters besides the handle.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_Start(DalriRio.TGscLiveStream* LiveStream);

	/// <summary>
	/// Releases a PLC handle. Subscriptions and callbacks tied to it may need PLC_UnsubscribeAll
	/// and PLC_CloseCallback first, so that no notification arrives for a handle that no longer
	/// exists.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_Destroy(DalriRio.TGscPLC* PLC);

	/// <summary>
	/// Closes a stream. WaitForThread is passed as a single byte and selects whether the call
	/// blocks until the stream's worker thread has ended.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_Close(DalriRio.TGscLiveStream* LiveStream, [MarshalAs(UnmanagedType.U1)] bool WaitForThread);

	/// <summary>
	/// Looks up a field definition by table name and field name, both narrow null-terminated
	/// strings, and fills *FieldDef. *Success separates "field not found" from a call that failed
	/// outright.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataSet_FindField(DalriRio.TGscDataSet* DataSet, DalriRio.TSQLFieldDef* FieldDef, sbyte* TableName, sbyte* FieldName, bool* Success);

	/// <summary>
	/// Starts events by 64-bit type ID. Unlike PLC_StopEventByTypeID, the count is passed by
	/// pointer, so the native side can both read it and write it back. Results must have room for
	/// as many entries as the count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_StartEventByTypeIDEx(
		DalriRio.TGscPLC* PLC,
		long* TypeIDs,
		DalriRio.TGscPlcEventDataSet* EventData,
		DalriRio.TGscPlcEventCommandResult* Results,
		long* count
	);

	/// <summary>
	/// Fetches rows from a data set into a data packet. BlobBuffer is a void**, so the native side
	/// can hand back a buffer pointer. ResultTag is narrow text. FetchExtension is read together
	/// with FetchExtensionSize, so the size must match the structure actually passed. UserData is
	/// passed through untouched.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_FetchA(
		DalriRio.TGscDataPacket* DataPacket,
		DalriRio.TGscDataSet* DataSet,
		void** BlobBuffer,
		sbyte* ResultTag,
		DalriRio.TSQLFetchMode FetchMode,
		DalriRio.TGscFetchExtension* FetchExtension,
		uint FetchExtensionSize,
		void* UserData
	);

	/// <summary>
	/// Writes the connection state into *Connected, a one-byte C# bool. The return value reports
	/// only whether the query itself succeeded.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_Connected(DalriRio.TGscServer* Server, bool* Connected);

	/// <summary>
	/// Opens the data set with options passed by value as an enum. The SQL statement is set
	/// beforehand with GscDataSet_SetSQLStatementA.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataSet_Open(DalriRio.TGscDataSet* DataSet, DalriRio.TDataSetOptions Options);

	/// <summary>
	/// Creates a server object for a remote address given as UTF-16 text and writes the handle into
	/// *ClassReference. It has the same ownership rules as DBI_CreateLocalFileW: the caller
	/// releases the handle with Server_Destroy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool DBI_CreateRemoteServerW(DalriRio.TGscServer** ClassReference, char* Address);

	/// <summary>
	/// Fills a caller-provided TGscDateTimeInfo structure from the server.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_GetDateTimeInfo(DalriRio.TGscServer* Server, DalriRio.TGscDateTimeInfo* DateTimeInfo);

	/// <summary>
	/// Sends one action. The ActionData pointer is untyped, so its layout must match what the given
	/// ActionCode expects. The compiler cannot check this pairing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_SendAction(DalriRio.TGscPLC* PLC, uint ActionCode, void* ActionData);

	/// <summary>
	/// Waits up to Timeout for incoming packet data and writes the resulting state into
	/// *IncomingState. *Success then tells whether data was accepted within that time.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_Accept(DalriRio.TGscDataPacket* DataPacket, DalriRio.TDataPacketState* IncomingState, bool* Success, uint Timeout);

	/// <summary>
	/// Subscribes to every event at once, in contrast to the ID-list form. It takes only the PLC
	/// handle.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_SubscribeEventsAll(DalriRio.TGscPLC* PLC);

	/// <summary>
	/// Closes the notification callback of a PLC handle. The handle stays alive until PLC_Destroy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_CloseCallback(DalriRio.TGscPLC* PLC);

	/// <summary>
	/// Reads a blob cell. QueryValueSize is a one-byte flag that selects between asking for the
	/// size and reading the data. This allows two passes: first a call with true to learn the size,
	/// then a call with false into a buffer of that size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsBlob(
		DalriRio.TGscDataPacket* DataPacket,
		int Table,
		uint Column,
		[MarshalAs(UnmanagedType.U1)]
		bool QueryValueSize,
		DalriRio.TDBIBlobFieldPtr* Value,
		bool* Success
	);

	/// <summary>
	/// Stops events by type ID. It takes no count argument, unlike PLC_StartEventByTypeIDEx, so the
	/// lengths of TypeIDs, EventData and Results cannot be passed in here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_StopEventByTypeID(
		DalriRio.TGscPLC* PLC,
		long* TypeIDs,
		DalriRio.TGscPlcEventDataSet* EventData,
		DalriRio.TGscPlcEventCommandResult* Results
	);

	/// <summary>
	/// Writes a GLib.TGLibDateTime structure into *Value. The caller's buffer must be that
	/// structure, not a DateTime or a long.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsDateTime(DalriRio.TGscDataPacket* DataPacket, int Table, uint Column, GLib.TGLibDateTime* Value, bool* Success);

	/// <summary>
	/// Fills a licence-info structure. Reserved is an extra uint that sits between the server
	/// handle and the output pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_GetLicenceInfo(
		DalriRio.TGscServer* Server,
		uint Reserved,
		GscMediaImports.TGscLicenceInfo* LicenceInfo
	);

	/// <summary>
	/// Gets the next stream data. *Locked reports a lock state alongside the data. Data obtained
	/// here is handed back with LiveStream_DoneData using the same StreamData pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool LiveStream_GetData(
		DalriRio.TGscLiveStream* LiveStream,
		bool* Locked,
		GscMediaImports.TLiveStreamData* StreamData
	);

	/// <summary>
	/// Subscribes to every action at once. It is the action counterpart of PLC_SubscribeEventsAll.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_SubscribeActionsAll(DalriRio.TGscPLC* PLC);

	/// <summary>
	/// Hands the server a pointer to file parameters. It is the file counterpart of
	/// Server_SetConnectParams.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_SetFileParams(DalriRio.TGscServer* Server, DalriRio.TGscServerFileParams* FileParams);

	/// <summary>
	/// Writes a 32-bit signed integer into *Value. Table and Column keep the same types as in every
	/// other As accessor.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscDataPacket_AsInt(DalriRio.TGscDataPacket* DataPacket, int Table, uint Column, int* Value, bool* Success);

	/// <summary>
	/// Declared without DllImport, only with MethodImplOptions.Unmanaged and PreserveSig.
	/// PreserveSig keeps the native signature exactly as written, so no HRESULT translation or
	/// exception conversion takes place. The block is returned as an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* AllocateBlock(uint size);

	/// <summary>
	/// Default constructor overload: only the storage pointer is passed, and the constructed object
	/// comes back as the result. It must still be balanced by DestroyException.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.exception* ConstructException(std.exception* this_);

	/// <summary>
	/// Creates a registry object on the server and writes its handle into *Registry. Registry-level
	/// calls take that handle, and it is released with Registry_Destroy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Server_CreateRegistry(DalriRio.TGscServer* Server, DalriRio.TGscRegistry** Registry);

	/// <summary>
	/// Writes the node's identifier into a caller-provided _GUID, a 16-byte structure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_NodeID(DalriRio.TGscRegNode* hNode, _GUID* Value);

	/// <summary>
	/// Writes media-channel settings for the camera identified by CameraID. UseRemoteProperties is
	/// a single byte, and the two text parameters are UTF-16. The outcome of the macro goes into
	/// *Result, separate from the one-byte return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetMediaChannelSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* CameraID,
		uint IntraFrameDistance,
		[MarshalAs(UnmanagedType.U1)]
		bool UseRemoteProperties,
		char* PropertyFileName,
		char* DomeStartPosition,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Renames a subnode. Both the old and the new name are narrow, null-terminated strings.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_RenameSubNode(DalriRio.TGscRegNode* hNode, sbyte* Name, sbyte* NewName);

	/// <summary>
	/// Renames a value within the node. It has the same shape as RegNode_RenameSubNode but acts on
	/// values instead of subnodes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_RenameValue(DalriRio.TGscRegNode* hNode, sbyte* Name, sbyte* NewName);

	/// <summary>
	/// Writes the node's modified flag into *Value, one byte. RegNode_SubNodeModified is the
	/// subnode variant of this query.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_Modified(DalriRio.TGscRegNode* hNode, bool* Value);

	/// <summary>
	/// Writes a 16-bit value by value, so no pointer is needed. The Write family all follow this
	/// pattern of handle, narrow name and new value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteInt16(DalriRio.TGscRegNode* hNode, sbyte* Name, short ValueNew);

	/// <summary>
	/// Sets one boolean behaviour for the event definition identified by EventDefID. The flag
	/// crosses as one byte, and the macro outcome is written into *Result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetEventStopOnLeaveActiveTimeRange(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* EventDefID,
		[MarshalAs(UnmanagedType.U1)]
		bool Value,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes into *Exists whether a value with that name exists. The return value only says
	/// whether the query itself ran.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ValueExists(DalriRio.TGscRegNode* hNode, sbyte* Name, bool* Exists);

	/// <summary>
	/// The Read family takes a default and an output by pointer and reports presence in *Exists.
	/// For example, with a missing value, *Exists is false and *Value is expected to take
	/// *ValueDefault. Both pointers must address whole TGLibDateTime structures.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadDateTime(
		DalriRio.TGscRegNode* hNode,
		sbyte* Name,
		GLib.TGLibDateTime* ValueDefault,
		GLib.TGLibDateTime* Value,
		bool* Exists
	);

	/// <summary>
	/// Reads the settings of one archive level into NewValue. SizeOfRecord must equal the byte size
	/// of the structure passed, for example the value of sizeof(TGscArchiveLevelClassic), so the
	/// native side knows how much it may write.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetRingBufferClassicSettings(
		DalriRio.TGscRegistry* hRegistry,
		uint QueryArchiveLevel,
		DalriRio.TGscArchiveLevelClassic* NewValue,
		uint SizeOfRecord,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Reads a 64-bit value with the same default, value and existence pattern as the other Read
	/// calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadInt64(DalriRio.TGscRegNode* hNode, sbyte* Name, long* ValueDefault, long* Value, bool* Exists);

	/// <summary>
	/// Links a target event to a source action by GUID and supplies a UTF-16 stop reason.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetEventStopByActionSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* TargetEvent,
		_GUID* SourceAction,
		char* StopReason,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes a 32-bit signed value under the given narrow name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteInt32(DalriRio.TGscRegNode* hNode, sbyte* Name, int ValueNew);

	/// <summary>
	/// Gets a subnode by index. The index is a signed int, the same type that RegNode_SubNodeCount
	/// writes, so the two can share one loop variable without casts.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_SubNodeByIndex(DalriRio.TGscRegNode* hNode, int SubNodeIndex, DalriRio.TGscRegNode** SubNode);

	/// <summary>
	/// Writes an eight-byte double under the given name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteDouble(DalriRio.TGscRegNode* hNode, sbyte* Name, double ValueNew);

	/// <summary>
	/// Reads which hardware and pan/tilt control are assigned to a camera. The camera GUID is
	/// passed in, and the other two GUIDs are written back.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetMediaChannelHardwareAssignment(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* CameraID,
		_GUID* HardwareID,
		_GUID* PanTiltControlID,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Finds a node by GUID and writes its handle into *Node.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_FindNodeGUID(DalriRio.TGscRegistry* hRegistry, _GUID* NodeID, DalriRio.TGscRegNode** Node);

	/// <summary>
	/// Password is UTF-16 (char*) while FullName is narrow (sbyte*), so the caller must prepare two
	/// different string encodings for one call. UserRights is passed by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetUserAccountSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* UserAccountID,
		char* Password,
		sbyte* FullName,
		DalriRio.TGscUserRights UserRights,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes a narrow string together with an explicit SizeOfString. The length is passed rather
	/// than derived, so the value given decides how much is written.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteString(DalriRio.TGscRegNode* hNode, sbyte* Name, sbyte* ValueNew, int SizeOfString);

	/// <summary>
	/// Deletes a named value and writes into *Exists whether it was present. Deleting a missing
	/// name can therefore be told apart from a failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_DeleteValue(DalriRio.TGscRegNode* hNode, sbyte* Name, bool* Exists);

	/// <summary>
	/// Writes raw bytes with an explicit count and node type. Bytes must not exceed the size of the
	/// buffer Data points to, and RegType tells the native side how to interpret them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteBytes(
		DalriRio.TGscRegNode* hNode,
		sbyte* Name,
		void* Data,
		uint Bytes,
		DalriRio.TGscNodeType RegType
	);

	/// <summary>
	/// Writes the number of subnodes into an int. That count is the bound to use with
	/// RegNode_SubNodeByIndex.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_SubNodeCount(DalriRio.TGscRegNode* hNode, int* SubNodeCount);

	/// <summary>
	/// ActivationDelaySec is passed by pointer, while Activate and WallBuster are one-byte flags
	/// passed by value. PlayMode is an enum passed by value. The macro outcome goes into *Result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetAlarmMediaChannelSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* AlarmID,
		_GUID* ChannelID,
		_GUID* HardwareID,
		int* ActivationDelaySec,
		[MarshalAs(UnmanagedType.U1)]
		bool Activate,
		[MarshalAs(UnmanagedType.U1)]
		bool WallBuster,
		DalriRio.TGscAlarmPlayMode PlayMode,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes a one-byte flag saying whether the camera is of the queried kind.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_IsTelecontrolCamera(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* CameraID,
		bool* Emc
	);

	/// <summary>
	/// Creates a subnode whose name the native side chooses from the Name given. A GUID is
	/// supplied, and the new node's handle is written into *SubNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_CreateSubNodeAutoName(
		DalriRio.TGscRegNode* hNode,
		sbyte* Name,
		_GUID* GUID,
		DalriRio.TGscRegNode** SubNode
	);

	/// <summary>
	/// Has the registry gather hardware information of the kind chosen by GetOption. No output
	/// buffer is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetHardwareInfo(DalriRio.TGscRegistry* hRegistry, DalriRio.THardwareInfoType GetOption);

	/// <summary>
	/// Fills the registry from narrow XML text. RegNode_CreateFromGscXML is the same operation at
	/// node level.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_CreateFromGscXML(DalriRio.TGscRegistry* hRegistry, sbyte* Content);

	/// <summary>
	/// Writes an unsigned 32-bit value. It must be kept apart from RegNode_WriteInt32, because C#
	/// will not convert a negative int to uint implicitly.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteUInt32(DalriRio.TGscRegNode* hNode, sbyte* Name, uint ValueNew);

	/// <summary>
	/// Saves the registry to a UTF-16 path using the given crypt method. Registry_LoadFileW takes
	/// that method by pointer, so a value returned there can be passed back here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SaveFileW(DalriRio.TGscRegistry* hRegistry, char* FileName, uint cryptMethod);

	/// <summary>
	/// Gets a named subnode. CreateMissing, one byte, decides whether an absent node is created or
	/// the call reports it as missing. RegNode_FindSubNode is the lookup-only form.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_GetSubNode(
		DalriRio.TGscRegNode* hNode,
		sbyte* Name,
		[MarshalAs(UnmanagedType.U1)]
		bool CreateMissing,
		DalriRio.TGscRegNode** SubNode
	);

	/// <summary>
	/// Writes a single unsigned byte under the given name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteUInt8(DalriRio.TGscRegNode* hNode, sbyte* Name, byte ValueNew);

	/// <summary>
	/// Same shape as Registry_GetRingBufferClassicSettings but for the FLTM structure. SizeOfRecord
	/// must match sizeof(TGscArchiveLevelFLTM).
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetRingBufferFLTMSettings(
		DalriRio.TGscRegistry* hRegistry,
		uint QueryArchiveLevel,
		DalriRio.TGscArchiveLevelFLTM* NewValue,
		uint SizeOfRecord,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Sets recording for one camera and archive. OverrideEventRunTime is a one-byte flag, and the
	/// seconds value is passed through a long pointer. The media task is a structure passed by
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetRecordingChannelSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* CameraID,
		_GUID* ArchiveID,
		_GUID* MaskID,
		DalriRio.TGscEventRecordingMode OverrideEventRecordingMode,
		[MarshalAs(UnmanagedType.U1)]
		bool OverrideEventRunTime,
		long* OverrideEventRunTimeSeconds,
		GscMediaImports.TGscMediaTask* MediaTask,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes how many values the node holds.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ValueCount(DalriRio.TGscRegNode* hNode, int* ValueCount);

	/// <summary>
	/// Writes the parent's handle into *ParentNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ParentNode(DalriRio.TGscRegNode* hNode, DalriRio.TGscRegNode** ParentNode);

	/// <summary>
	/// Reads an unsigned byte with a default and an existence flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadUInt8(DalriRio.TGscRegNode* hNode, sbyte* Name, byte* ValueDefault, byte* Value, bool* Exists);

	/// <summary>
	/// Writes a 64-bit signed value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteInt64(DalriRio.TGscRegNode* hNode, sbyte* Name, long ValueNew);

	/// <summary>
	/// Destroys the registry handle. Node handles obtained through it should not be used
	/// afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_Destroy(DalriRio.TGscRegistry* hRegistry);

	/// <summary>
	/// Deletes the node itself and writes into *Destroyed whether it is gone. After a true value
	/// the handle no longer refers to anything.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_DeleteSelf(DalriRio.TGscRegNode* hNode, bool* Destroyed);

	/// <summary>
	/// Writes into *IsIndefinite whether the suppression range has no end, for the given event
	/// definition.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetSuppressedFLTMTimeRange(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* EventDefID,
		bool* IsIndefinite,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes a signed byte, range -128 to 127.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteInt8(DalriRio.TGscRegNode* hNode, sbyte* Name, sbyte ValueNew);

	/// <summary>
	/// Writes a boolean that crosses as one byte because of its MarshalAs U1 attribute.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteBool(
		DalriRio.TGscRegNode* hNode,
		sbyte* Name,
		[MarshalAs(UnmanagedType.U1)]
		bool ValueNew
	);

	/// <summary>
	/// Sets a recording task's event, offset in seconds by pointer, override mode by value,
	/// duration by pointer, and a UTF-16 description.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetRecordingTaskSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* TaskID,
		_GUID* EventID,
		int* RecordingOffsetSec,
		DalriRio.TGscOverrideEventRunTime OverrideTaskRecordDuration,
		long* RecordingDuration,
		char* RecordingDescription,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes a batch of NodeCount requests. Nodes must point to at least that many
	/// TGscSetupWriteRequest entries. Recover is a one-byte flag passed with the batch.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_WriteNodes(
		DalriRio.TGscRegistry* hRegistry,
		DalriRio.TGscSetupWriteRequest* Nodes,
		uint NodeCount,
		[MarshalAs(UnmanagedType.U1)]
		bool Recover
	);

	/// <summary>
	/// Writes a date-time passed by pointer rather than by value, unlike the numeric Write calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteDateTime(
		DalriRio.TGscRegNode* hNode,
		sbyte* Name,
		GLib.TGLibDateTime* ValueNew
	);

	/// <summary>
	/// Writes a UTF-16 string together with an explicit SizeOfString. It is the wide counterpart of
	/// RegNode_WriteString, with the name itself still narrow.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteWideString(DalriRio.TGscRegNode* hNode, sbyte* Name, char* ValueNew, int SizeOfString);

	/// <summary>
	/// Looks up an account by UTF-16 password and writes its GUID into *UserAccountID.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetUserAccount(DalriRio.TGscRegistry* hRegistry, char* Password, _GUID* UserAccountID, DalriRio.TMacroResultType* Result);

	/// <summary>
	/// Writes the number of ring buffers into *Count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetRingBufferCount(DalriRio.TGscRegistry* hRegistry, uint* Count, DalriRio.TMacroResultType* Result);

	/// <summary>
	/// Reads an unsigned 16-bit value with a default and an existence flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadUInt16(DalriRio.TGscRegNode* hNode, sbyte* Name, ushort* ValueDefault, ushort* Value, bool* Exists);

	/// <summary>
	/// Counterpart of Registry_SetRecordingChannelSettings, with the mode and run-time flag
	/// returned by pointer. It has no mask GUID parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetRecordingChannelSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* CameraID,
		_GUID* ArchiveID,
		DalriRio.TGscEventRecordingMode* OverrideEventRecordingMode,
		bool* OverrideEventRunTime,
		long* OverrideEventRunTimeSeconds,
		GscMediaImports.TGscMediaTask* MediaTask,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Reads a four-byte float. It differs from RegNode_ReadDouble, so the default and output must
	/// both be float variables.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadFloat(DalriRio.TGscRegNode* hNode, sbyte* Name, float* ValueDefault, float* Value, bool* Exists);

	/// <summary>
	/// Sets a hardware module's narrow connection string, the one-byte Active flag, a UTF-16
	/// description, and two narrow strings for virtual inputs and outputs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetHardwareModuleSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* HardwareID,
		sbyte* ConnectionString,
		[MarshalAs(UnmanagedType.U1)]
		bool Active,
		char* Description,
		sbyte* VirtualDigitalInputs,
		sbyte* VirtualDigitalOutputs,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes a four-byte float.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_WriteFloat(DalriRio.TGscRegNode* hNode, sbyte* Name, float ValueNew);

	/// <summary>
	/// Finds a node by a narrow path and writes its handle into *FoundNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_FindNode(DalriRio.TGscRegistry* hRegistry, sbyte* NodePath, DalriRio.TGscRegNode** FoundNode);

	/// <summary>
	/// Looks up a named subnode without the CreateMissing option that RegNode_GetSubNode has.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_FindSubNode(DalriRio.TGscRegNode* hNode, sbyte* Name, DalriRio.TGscRegNode** SubNode);

	/// <summary>
	/// Links an action to an event's start, with a delay in seconds by pointer and a UTF-16 reason.
	/// The stop variant is Registry_SetEventOnStopActionSettings.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetEventOnStartActionSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* TargetEvent,
		_GUID* SourceAction,
		int* ActionDelaySec,
		char* StartReason,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Writes whether any subnode has been modified. It is the subnode variant of RegNode_Modified.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_SubNodeModified(DalriRio.TGscRegNode* hNode, bool* Value);

	/// <summary>
	/// Reads a signed byte with a default and an existence flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadInt8(DalriRio.TGscRegNode* hNode, sbyte* Name, sbyte* ValueDefault, sbyte* Value, bool* Exists);

	/// <summary>
	/// Reads seven one-byte flags for a camera and archive into separate bool pointers. Each
	/// pointer must address its own bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetBlockedMediaChannelSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* CameraID,
		_GUID* ArchiveID,
		bool* Deactivated,
		bool* DeactivateKeepSnapshots,
		bool* DoNotRecord,
		bool* SuppressToLiveView,
		bool* SuppressToPlayback,
		bool* UseExportMask,
		bool* OverwriteBlocked,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Sets an alarm's deactivated and constant-alert flags as single bytes. Color is a plain int,
	/// and the three text values are UTF-16.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetAlarmSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* AlarmID,
		[MarshalAs(UnmanagedType.U1)]
		bool Deactivated,
		_GUID* AlarmTextID,
		char* Description,
		[MarshalAs(UnmanagedType.U1)]
		bool ConstantAlert,
		char* AlarmMessage,
		int Color,
		char* AudioFileName,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Reads a holiday flag and a start and end time as uints.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_GetFLTMSuppressingSettings(
		DalriRio.TGscRegistry* hRegistry,
		bool* OnlyDuringHoliday,
		uint* StartTime,
		uint* EndTime,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Reads a 32-bit signed value with a default and an existence flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadInt32(DalriRio.TGscRegNode* hNode, sbyte* Name, int* ValueDefault, int* Value, bool* Exists);

	/// <summary>
	/// Creates a named link from this node to TargetNode, with the integrity mode given by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_CreateLink(
		DalriRio.TGscRegNode* hNode,
		sbyte* LinkName,
		DalriRio.TGscRegNode* TargetNode,
		DalriRio.TGscLinkIntegrity LinkIntegrity
	);

	/// <summary>
	/// Clears the registry, given the registry handle and a GUID pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_Clear(DalriRio.TGscRegistry* hRegistry, _GUID* Reserved);

	/// <summary>
	/// Deletes a named subnode and writes into *Exists whether it was there.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_DeleteSubNode(DalriRio.TGscRegNode* hNode, sbyte* Name, bool* Exists);

	/// <summary>
	/// Reads a value's variant and its index by name into caller-provided storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_GetValueInfoByName(
		DalriRio.TGscRegNode* hNode,
		sbyte* Name,
		DalriRio.TGscRegVariant* Value,
		int* Index
	);

	/// <summary>
	/// Node-level XML import. RecoverOnError is a one-byte flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_CreateFromGscXML(
		DalriRio.TGscRegNode* hNode,
		sbyte* XMLContent,
		[MarshalAs(UnmanagedType.U1)]
		bool RecoverOnError
	);

	/// <summary>
	/// Sets event settings from a structure by pointer, plus three UTF-16 texts.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetEventSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* TargetEvent,
		DalriRio.TGscEventSettings* ModifyEventSettings,
		char* Description,
		char* DescriptionShort,
		char* AliasName,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Links an action to an event's start with a UTF-16 reason. Unlike
	/// Registry_SetEventOnStartActionSettings, it has no delay parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetEventStartByActionSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* TargetEvent,
		_GUID* SourceAction,
		char* StartReason,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Sets a one-byte flag for an event definition identified by two GUIDs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetEventActiveInTimeRange(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* EventDefID,
		_GUID* EventTypeGuid,
		[MarshalAs(UnmanagedType.U1)]
		bool Value,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Reads a batch of NodeCount requests. The Nodes array must hold at least that many entries,
	/// and each entry can receive results.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_ReadNodes(DalriRio.TGscRegistry* hRegistry, DalriRio.TGscSetupReadRequest* Nodes, uint NodeCount);

	/// <summary>
	/// Writes into *Exists whether a named subnode exists.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_SubNodeExists(DalriRio.TGscRegNode* hNode, sbyte* Name, bool* Exists);

	/// <summary>
	/// Reads an eight-byte double with a default and an existence flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadDouble(DalriRio.TGscRegNode* hNode, sbyte* Name, double* ValueDefault, double* Value, bool* Exists);

	/// <summary>
	/// Reads a one-byte bool with a default and an existence flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadBool(DalriRio.TGscRegNode* hNode, sbyte* Name, bool* ValueDefault, bool* Value, bool* Exists);

	/// <summary>
	/// Reads a 16-bit signed value with a default and an existence flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadInt16(DalriRio.TGscRegNode* hNode, sbyte* Name, short* ValueDefault, short* Value, bool* Exists);

	/// <summary>
	/// Creates a named subnode with the given GUID and writes the handle into *SubNode. The
	/// auto-name variant is RegNode_CreateSubNodeAutoName.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_CreateSubNode(DalriRio.TGscRegNode* hNode, sbyte* Name, _GUID* GUID, DalriRio.TGscRegNode** SubNode);

	/// <summary>
	/// Reads an unsigned 32-bit value with a default and an existence flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadUInt32(DalriRio.TGscRegNode* hNode, sbyte* Name, uint* ValueDefault, uint* Value, bool* Exists);

	/// <summary>
	/// Creates a named generator starting at a 64-bit value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_CreateGenerator(DalriRio.TGscRegNode* hNode, sbyte* Name, long StartValue);

	/// <summary>
	/// Reads a link's target into *TargetNode, with NodeSourceOnError as a fallback node.
	/// *LinkExists reports whether the link is present.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool RegNode_ReadLink(
		DalriRio.TGscRegNode* hNode,
		sbyte* LinkName,
		DalriRio.TGscRegNode** TargetNode,
		DalriRio.TGscRegNode* NodeSourceOnError,
		bool* LinkExists
	);

	/// <summary>
	/// Stop counterpart of Registry_SetEventOnStartActionSettings, taking a delay by pointer and a
	/// UTF-16 reason.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetEventOnStopActionSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* TargetEvent,
		_GUID* SourceAction,
		int* ActionDelaySec,
		char* StopReason,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Deletes a node by narrow path and writes into *Exists whether it was there.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_DeleteNode(DalriRio.TGscRegistry* hRegistry, sbyte* NodePath, bool* Exists);

	/// <summary>
	/// The first four flags are one-byte values, and the last three are bool pointers. The last
	/// three arguments must therefore be addresses, not bool values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_SetBlockedMediaChannelSettings(
		DalriRio.TGscRegistry* hRegistry,
		_GUID* CameraID,
		_GUID* ArchiveID,
		[MarshalAs(UnmanagedType.U1)]
		bool Deactivated,
		[MarshalAs(UnmanagedType.U1)]
		bool DeactivateKeepSnapshots,
		[MarshalAs(UnmanagedType.U1)]
		bool DoNotRecord,
		[MarshalAs(UnmanagedType.U1)]
		bool SuppressToLiveView,
		bool* SuppressToPlayback,
		bool* UseExportMask,
		bool* OverwriteBlocked,
		DalriRio.TMacroResultType* Result
	);

	/// <summary>
	/// Loads the registry from a UTF-16 path. cryptMethod is a pointer, so the method used can be
	/// reported back. LoadInactive is a one-byte flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool Registry_LoadFileW(DalriRio.TGscRegistry* hRegistry, char* FileName, uint* cryptMethod, [MarshalAs(UnmanagedType.U1)] bool LoadInactive);

	/// <summary>
	/// Copies a notification's action data into a caller-provided structure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_Notification_GetActionData(DalriRio.TGscPlcNotification* Notification, DalriRio.TGscPlcActionData* ActionData);

	/// <summary>
	/// Writes the notification's type. Reading it first lets a caller choose between
	/// PLC_Notification_GetActionData and PLC_Notification_GetEventData.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_Notification_GetNotificationType(DalriRio.TGscPlcNotification* Notification, DalriRio.TGscPlcNotificationType* NotificationType);

	/// <summary>
	/// Copies a notification's event data into a caller-provided structure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_Notification_GetEventData(DalriRio.TGscPlcNotification* Notification, DalriRio.TGscPlcEventData* EventData);

	/// <summary>
	/// Releases a notification. Data already copied out by the Get calls stays in the caller's
	/// structures.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool PLC_Notification_Destroy(DalriRio.TGscPlcNotification* Notification);

	/// <summary>
	/// Builds a message from narrow text, with no bool return. The result is the message pointer
	/// itself, which the caller must test for null. The byte count is written into *Size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern GscPLC.CGscMessage* GscAct_CreateFromTextBufferA(sbyte* Buffer, uint Bytes, GscPLC.GscMessageClass AccessMode, [MarshalAs(UnmanagedType.U1)] bool SetModified, uint* Size);

	/// <summary>
	/// Stores a message into a narrow buffer of Bytes capacity, writes the length into *Size, and
	/// passes Truncated and ReduceBufferSize as single bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscAct_StoreToTextBufferA(GscPLC.CGscMessage* xBaseAddress, sbyte* Buffer, uint Bytes, [MarshalAs(UnmanagedType.U1)] bool Truncated, [MarshalAs(UnmanagedType.U1)] bool ReduceBufferSize, uint* Size);

	/// <summary>
	/// UTF-16 counterpart of GscAct_StoreToTextBufferA, with the same flags and size output.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscAct_StoreToTextBufferW(
		GscPLC.CGscMessage* xBaseAddress,
		char* Buffer,
		uint Bytes,
		[MarshalAs(UnmanagedType.U1)]
		bool Truncated,
		[MarshalAs(UnmanagedType.U1)]
		bool ReduceBufferSize,
		uint* Size
	);

	/// <summary>
	/// Builds a message from a binary buffer and returns the message pointer directly. A null
	/// result means no message was built.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern GscPLC.CGscMessage* GscAct_CreateFromBinBuffer(void* Buffer, uint Bytes, GscPLC.GscMessageClass AccessMode, uint* Size);

	/// <summary>
	/// Stores a message into a binary buffer of Bytes capacity and writes the size into *Size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GscAct_StoreToBinBuffer(GscPLC.CGscMessage* xBaseAddress, void* Buffer, uint Bytes, uint* Size);

	/// <summary>
	/// UTF-16 counterpart of GscAct_CreateFromTextBufferA, returning the message pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern GscPLC.CGscMessage* GscAct_CreateFromTextBufferW(char* Buffer, uint Bytes, GscPLC.GscMessageClass AccessMode, [MarshalAs(UnmanagedType.U1)] bool SetModified, uint* Size);

	/// <summary>
	/// Win32 call that writes the performance-counter frequency, in counts per second. The int
	/// result is nonzero on success.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int QueryPerformanceFrequency(_LARGE_INTEGER* lpFrequency);

	/// <summary>
	/// Win32 call that returns the calling thread's last error code as a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	/// <summary>
	/// C runtime routine that converts a uint to text in the given radix. _Size counts the
	/// terminator, so 255 in radix 16 gives "ff" and needs 3 chars. The int result is 0 on success.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _ultoa_s(uint _Value, sbyte* _DstBuf, uint _Size, int _Radix);

	/// <summary>
	/// Formats a SYSTEMTIME into a UTF-16 buffer of BufferLen and writes the required length into
	/// *ReqBufferLen. A caller can first pass a small buffer to learn that length.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_SystemTimeToSQLStrW(
		char* ValueString,
		uint BufferLen,
		uint* ReqBufferLen,
		_SYSTEMTIME* SystemTime,
		GLib.TGLibDateTimeStrMode SQLStrMode
	);

	/// <summary>
	/// Takes a year, month, weekday and nth count, writes into *BaseYear, and reports success in
	/// *Success.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_WeekdayNInMonth(
		uint Year,
		uint Month,
		uint WeekDay,
		byte NthWeekday,
		uint* BaseYear,
		bool* Success
	);

	/// <summary>
	/// Computes a date from a weekday rule using two signed offsets, writing the result into three
	/// uint outputs and success into *Success.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_WeekdayNBeforeAfterDate(
		uint Year,
		uint Month,
		uint WeekDay,
		int DayOffset,
		byte NthWeekday,
		int NthOffset,
		uint* ResultYear,
		uint* ResultMonth,
		uint* ResultDay,
		bool* Success
	);

	/// <summary>
	/// Narrow counterpart of GLibDateTime_SystemTimeToStrW, with the same required-length output.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_SystemTimeToStrA(
		sbyte* ValueString,
		uint BufferLen,
		uint* ReqBufferLen,
		_SYSTEMTIME* SystemTime,
		GLib.TGLibDateTimeStrMode SQLStrMode
	);

	/// <summary>
	/// Parses narrow SQL text into a SYSTEMTIME and reports the interpreted and used components in
	/// the two masks.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_SQLStrToSystemTimeA(
		_SYSTEMTIME* SystemTime,
		sbyte* SQLStr,
		uint* InterpretedMask,
		GLib.TGLibDateTimeStrComponents* UsedMask
	);

	/// <summary>
	/// Formats a signed 16-bit bias as narrow text, with the required length written into
	/// *ReqBufferLen.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_BiasToStrA(sbyte* ValueString, uint BufferLen, uint* ReqBufferLen, short Bias, sbyte* ShiftIndicator);

	/// <summary>
	/// Formats a SYSTEMTIME into a UTF-16 buffer, with the same buffer and required-length pattern.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_SystemTimeToStrW(
		char* ValueString,
		uint BufferLen,
		uint* ReqBufferLen,
		_SYSTEMTIME* SystemTime,
		GLib.TGLibDateTimeStrMode SQLStrMode
	);

	/// <summary>
	/// Shifts a date by a signed Offset and writes the result into three uint outputs plus a
	/// success flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_DateFromDateOffset(uint Year, uint Month, uint Day, int Offset, uint* ResultYear, uint* ResultMonth, uint* ResultDay, bool* Success);

	/// <summary>
	/// Copies the library's last error into a caller-provided TDBILastError structure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool DBIGetLastError(DalriRio.DBIPrimitives.TDBILastError* LastError);

	/// <summary>
	/// Sets a process privilege named in UTF-16. Enable is one byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool DBI_SetProcessPrivilegeW(char* PrivilegeName, [MarshalAs(UnmanagedType.U1)] bool Enable, void* DeviceHandle);

	/// <summary>
	/// Narrow counterpart of GLibDateTime_SystemTimeToSQLStrW.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_SystemTimeToSQLStrA(
		sbyte* ValueString,
		uint BufferLen,
		uint* ReqBufferLen,
		_SYSTEMTIME* SystemTime,
		GLib.TGLibDateTimeStrMode SQLStrMode
	);

	/// <summary>
	/// Writes a signed 16-bit bias and an error code through pointers, with UTF-16 text.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_StrToBiasW(short* Bias, char* ShiftIndicator, uint* Err);

	/// <summary>
	/// Narrow counterpart of DBI_SetProcessPrivilegeW.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool DBI_SetProcessPrivilege(sbyte* PrivilegeName, [MarshalAs(UnmanagedType.U1)] bool Enable, void* DeviceHandle);

	/// <summary>
	/// Narrow counterpart of GLibDateTime_StrToBiasW.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_StrToBiasA(short* Bias, sbyte* ShiftIndicator, uint* Err);

	/// <summary>
	/// Computes a signed 16-bit bias from the mode, a 64-bit reference time and a time-zone
	/// structure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_CalcTzBias(short* Bias, GLib.TGLibDateTimeMode Mode, long ReferenceTime, _TIME_ZONE_INFORMATION* TimeZone);

	/// <summary>
	/// UTF-16 counterpart of GLibDateTime_BiasToStrA.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_BiasToStrW(
		char* ValueString,
		uint BufferLen,
		uint* ReqBufferLen,
		short Bias,
		char* ShiftIndicator
	);

	/// <summary>
	/// Takes a year and writes the month and day of Easter Sunday into two uint outputs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_EasterSunday(uint Year, uint* Month, uint* Day);

	/// <summary>
	/// UTF-16 counterpart of GLibDateTime_SQLStrToSystemTimeA.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool GLibDateTime_SQLStrToSystemTimeW(_SYSTEMTIME* SystemTime, char* SQLStr, uint* InterpretedMask, GLib.TGLibDateTimeStrComponents* UsedMask);

	/// <summary>
	/// Declared without DllImport, with PreserveSig. It returns an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* _getFiberPtrId();

	/// <summary>
	/// C runtime call that ends the process with a runtime error for errorNumber. It does not
	/// return.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int errorNumber);

	/// <summary>
	/// C runtime call that initializes the stack-protection cookie. It must run before any code
	/// that checks the cookie.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Win32 Sleep, which suspends the calling thread for the given number of milliseconds. A value
	/// of 0 gives up the rest of the time slice.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint milliseconds);

	/// <summary>
	/// C runtime call that runs the registered exit handlers without ending the process.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// C++ runtime filter that takes the exception pointers and returns an int filter result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

	/// <summary>
	/// C++ std::terminate, which ends the process and does not return.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();
}
