/*
 * Connects native callback wrappers and C++-style container layouts to managed code on a 32-bit
 * layout, where every pointer is read and written as a 4-byte int. Each callback wrapper keeps an
 * instance pointer at offset 4 and a root at offset 8. The root's first int holds a GCHandle to a
 * managed delegate: a Construct...Root method creates it, a Get...RootTarget method reads it, and
 * a Destroy...Root method frees it. The ...CB methods receive a wrapper address as Instance, pack
 * their native arguments into event-args objects, and invoke the delegate found through that root.
 * The container helpers read three-int headers directly, and the string helpers zero offsets 16
 * and 20 before handing the object to azv or bad.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseException(uint p0, uint p1, uint p2, uint* p3);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.CustomDrawCallbackDelegate GetCustomDrawDelegate(ALVEZO.Ellevia.Wrapper.MediaPlayer.CustomDrawCallbackWrapper* self) {
        // The root sits at offset 8 in every wrapper kind, and every accessor, Delete and Destroy
        // method below uses that same offset. A layout change therefore has to be made in all of
        // them together.
        return GetCustomDrawRootTarget((hx*)((byte*)self + 8));
    }
    internal static unsafe void* GetOffscreenViewerInstance(ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerCallbackWrapper* self) {
        // Reads the 4-byte value at offset 4 and returns it as a pointer. The int cast ties this
        // to 32-bit addresses, and the same read is repeated for each wrapper kind below.
        return (void*)(*(int*)((byte*)self + 4));
    }
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerCallbackDelegate GetOffscreenViewerDelegate(ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerCallbackWrapper* self) {
        return GetOffscreenViewerRootTarget((hy*)((byte*)self + 8));
    }
    internal static unsafe void* GetOffscreenViewerAcceptInstance(ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackWrapper* self) {
        return (void*)(*(int*)((byte*)self + 4));
    }
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackDelegate GetOffscreenViewerAcceptDelegate(ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackWrapper* self) {
        return GetOffscreenViewerAcceptRootTarget((hz*)((byte*)self + 8));
    }
    internal static unsafe void* GetErrorInstance(ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackWrapper* self) {
        return (void*)(*(int*)((byte*)self + 4));
    }
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackDelegate GetErrorDelegate(ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackWrapper* self) {
        return GetErrorRootTarget((ia*)((byte*)self + 8));
    }
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackDelegate GetConnectStatusChangedDelegate(ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackWrapper* self) {
        return GetConnectStatusChangedRootTarget((ib*)((byte*)self + 8));
    }
    internal static unsafe void* GetExportStatusInstance(ALVEZO.Ellevia.Wrapper.MediaPlayer.ExportStatusCallbackWrapper* self) {
        return (void*)(*(int*)((byte*)self + 4));
    }
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.ExportStatusCallbackDelegate GetExportStatusDelegate(ALVEZO.Ellevia.Wrapper.MediaPlayer.ExportStatusCallbackWrapper* self) {
        return GetExportStatusRootTarget((ic*)((byte*)self + 8));
    }
    internal static unsafe void* GetXmlEventDataInstance(ALVEZO.Ellevia.Wrapper.MediaPlayer.XMLEventDataCallbackWrapper* self) {
        return (void*)(*(int*)((byte*)self + 4));
    }
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.XMLEventDataCallbackDelegate GetXmlEventDataDelegate(ALVEZO.Ellevia.Wrapper.MediaPlayer.XMLEventDataCallbackWrapper* self) {
        return GetXmlEventDataRootTarget((ie*)((byte*)self + 8));
    }
    internal static unsafe void* GetNewDataInstance(ALVEZO.Ellevia.Wrapper.MediaPlayer.NewDataCallbackWrapper* self) {
        return (void*)(*(int*)((byte*)self + 4));
    }
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.NewDataCallbackDelegate GetNewDataDelegate(ALVEZO.Ellevia.Wrapper.MediaPlayer.NewDataCallbackWrapper* self) {
        return GetNewDataRootTarget((ig*)((byte*)self + 8));
    }
    /// <summary>
    /// Converts the offset's absolute instant to whole milliseconds and passes that value, with the
    /// negated offset in minutes, to aqv on self. It then returns self so the call can be chained
    /// like a constructor.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* ConstructGLibDateTime(GLib.TGLibDateTime* self, DateTimeOffset value) {
        short offsetMinutes;
        // ToFileTime yields 100-nanosecond ticks since 1601 UTC, so the wall-clock offset is
        // already removed from this value.
        long fileTime = value.ToFileTime();
        TimeSpan offset = value.Offset;
        // The sign is inverted: an offset of +02:00 has TotalMinutes 120 and is stored as -120.
        // Convert.ToInt16 rounds any fractional minutes to the nearest whole minute.
        offsetMinutes = (short)(-Convert.ToInt16(offset.TotalMinutes));
        // Adding 5000 before dividing by 10000 turns ticks into milliseconds rounded half up
        // instead of truncated. For example, 123,456,789 ticks becomes 123,461,789 / 10000 =
        // 12,346 ms rather than 12,345.
        aqv(self, (fileTime + 5000L) / 10000L, offsetMinutes);
        return self;
    }
    internal static unsafe void DestroyAddlSqlStatement(Ellevia.TAddlSQLStatement* self) {
        // The statement is handed to bad as a std.dy with true and 0, the same call
        // DestroyWideString makes, so its leading part is treated as a wide string.
        bad((std.dy*)self, true, 0u);
    }
    internal static unsafe Ellevia.TAddlSQLStatement* AssignAddlSqlStatement(Ellevia.TAddlSQLStatement* self, Ellevia.TAddlSQLStatement* other) {
        // The wide string fills offsets 0–23, which matches the 24-byte stride used by
        // GetWideStringVectorSize. The int at offset 24 is then copied on its own.
        AssignWideString((std.dy*)self, (std.dy*)other);
        *(int*)((byte*)self + 24) = *(int*)((byte*)other + 24);
        return self;
    }
    internal static unsafe Ellevia.TMPBookMark* AssignBookMark(Ellevia.TMPBookMark* self, Ellevia.TMPBookMark* other) {
        // axj works on the leading 12-byte, three-int vector header, and the int that follows it
        // at offset 12 is copied separately.
        axj((std.el*)self, (std.el*)other);
        *(int*)((byte*)self + 12) = *(int*)((byte*)other + 12);
        return self;
    }
    /// <summary>
    /// Instance is treated as the wrapper address, and the root at offset 8 supplies the delegate.
    /// A null Instance makes the call do nothing, so no event args are built and no delegate runs.
    /// </summary>
    internal static unsafe void ErrorCallBackExCB(void* Instance, int ErrorClass, uint ErrorCode, char* ErrorMessage) {
        if (Instance != null) {
            ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackEventArgs args;
            // The message is read as UTF-16 up to its first null character.
            string message = new string(ErrorMessage);
            // ErrorCode is widened to long, so codes above int.MaxValue stay positive: 0x80000000
            // arrives as 2147483648, not a negative number.
            args = new ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackEventArgs(ErrorClass, (long)ErrorCode, message);
            GetErrorRootTarget((ia*)((byte*)Instance + 8)).Invoke(args);
        }
    }
    internal static unsafe void ConnectStatusChangedBackExCB(void* Instance, uint ViewerHandle, HWND__* AClientWnd, ElleviaGlobalTypes.TViewerConnectStatus ConnectStatus) {
        if (Instance != null) {
            ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackEventArgs args;
            // The window handle is only wrapped in an IntPtr. ViewerHandle is widened to long, and
            // ConnectStatus is cast by its numeric value, so the native and managed enums must
            // keep the same numbers.
            IntPtr clientWindow = new IntPtr((void*)AClientWnd);
            args = new ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackEventArgs((long)ViewerHandle, clientWindow, (ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaViewerConnectStatus)ConnectStatus);
            GetConnectStatusChangedRootTarget((ib*)((byte*)Instance + 8)).Invoke(args);
        }
    }
    /// <summary>
    /// The bool is marshaled as a single byte, giving the native caller 0 or 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NewDataCallBackExCB(void* Instance, Ellevia.TElleviaMediaDesc* GscMediaDesc) {
        // False tells the native side that nothing was delivered. True is returned only after the
        // delegate has returned normally.
        if (Instance == null) {
            return false;
        }
        ALVEZO.Ellevia.Wrapper.MediaPlayer.NewDataCallbackEventArgs args;
        // The native descriptor pointer is passed to ElleviaMediaDesc as an IntPtr, so the wrapper
        // object is built over the caller's descriptor address.
        IntPtr mediaDesc = new IntPtr((void*)GscMediaDesc);
        args = new ALVEZO.Ellevia.Wrapper.MediaPlayer.NewDataCallbackEventArgs(new ALVEZO.Ellevia.Wrapper.DBI.ElleviaMediaDesc(mediaDesc));
        GetNewDataRootTarget((ig*)((byte*)Instance + 8)).Invoke(args);
        return true;
    }
    /// <summary>
    /// Always frees the GCHandle first, then releases the wrapper's own memory only when bit 0 of
    /// flags is set. With flags 0 the wrapper is torn down in place; with flags 1 it is also
    /// deleted. The address passed in is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteCustomDrawCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.CustomDrawCallbackWrapper* self, uint flags) {
        DestroyCustomDrawRoot((hx*)((byte*)self + 8));
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    /// <summary>
    /// Frees only the delegate handle and leaves the wrapper memory to its owner.
    /// </summary>
    internal static unsafe void DestroyCustomDrawCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.CustomDrawCallbackWrapper* self) {
        DestroyCustomDrawRoot((hx*)((byte*)self + 8));
    }
    /// <summary>
    /// Same flag rule as DeleteCustomDrawCallbackWrapper: the root at offset 8 is always freed, and
    /// the memory is deleted only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DeleteErrorCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackWrapper* self, uint flags) {
        DestroyErrorRoot((ia*)((byte*)self + 8));
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    internal static unsafe void DestroyErrorCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackWrapper* self) {
        DestroyErrorRoot((ia*)((byte*)self + 8));
    }
    internal static unsafe void* DeleteConnectStatusChangedCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackWrapper* self, uint flags) {
        DestroyConnectStatusChangedRoot((ib*)((byte*)self + 8));
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    internal static unsafe void DestroyConnectStatusChangedCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackWrapper* self) {
        DestroyConnectStatusChangedRoot((ib*)((byte*)self + 8));
    }
    internal static unsafe void* DeleteOffscreenViewerCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerCallbackWrapper* self, uint flags) {
        DestroyOffscreenViewerRoot((hy*)((byte*)self + 8));
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    internal static unsafe void DestroyOffscreenViewerCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerCallbackWrapper* self) {
        DestroyOffscreenViewerRoot((hy*)((byte*)self + 8));
    }
    internal static unsafe void* DeleteOffscreenViewerAcceptCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackWrapper* self, uint flags) {
        DestroyOffscreenViewerAcceptRoot((hz*)((byte*)self + 8));
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    internal static unsafe void DestroyOffscreenViewerAcceptCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackWrapper* self) {
        DestroyOffscreenViewerAcceptRoot((hz*)((byte*)self + 8));
    }
    internal static unsafe void* DeleteExportStatusCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.ExportStatusCallbackWrapper* self, uint flags) {
        DestroyExportStatusRoot((ic*)((byte*)self + 8));
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    internal static unsafe void DestroyExportStatusCallbackWrapper(ALVEZO.Ellevia.Wrapper.MediaPlayer.ExportStatusCallbackWrapper* self) {
        DestroyExportStatusRoot((ic*)((byte*)self + 8));
    }
    /// <summary>
    /// The array header holds a data pointer at 0, an element count at 4 and a third int at 8. All
    /// three zero means the array is empty and owns no buffer.
    /// </summary>
    internal static unsafe ATL.ex* ConstructAtlArray(ATL.ex* self) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    internal static unsafe int GetAtlArrayCount(ATL.ex* self) {
        // The count is stored directly at offset 4 rather than derived from pointers, unlike the
        // std vectors below.
        return *(int*)((byte*)self + 4);
    }
    internal static unsafe void RemoveAllAtlArray(ATL.ex* self) {
        // The buffer is freed only when the data pointer is nonzero, and the pointer is then
        // zeroed. A second RemoveAllAtlArray call therefore only resets the two ints.
        uint data = (uint)(*(int*)self);
        if (data != 0u) {
            free((void*)data);
            *(int*)self = 0;
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }
    /// <summary>
    /// Both a negative index and an index at or above the count go to the exception path. Elements
    /// are 2 bytes, so index 3 is read at data + 6.
    /// </summary>
    internal static unsafe ushort* GetAtlArrayElement(ATL.ex* self, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)self + 4)) {
            return (ushort*)(*(int*)self) + nIndex;
        }
        // Null is returned only if execution continues past RaiseException.
        RaiseException(3221225612u, 1u, 0u, null);
        return null;
    }
    /// <summary>
    /// Zeroes offsets 16 and 20, calls azv with false and 0, then calls azt with _Right, 0 and
    /// uint.MaxValue. This matches the pattern ConstructWideString follows with bad and bab.
    /// </summary>
    [SpecialName]
    internal static unsafe std.dx* ConstructAnsiString(std.dx* self, std.dx* _Right) {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        azv(self, false, 0u);
        azt(self, _Right, 0u, uint.MaxValue);
        return self;
    }
    /// <summary>
    /// Same zeroing and azv(false, 0) step as the copying overload, without any copy afterwards.
    /// </summary>
    internal static unsafe std.dx* ConstructAnsiString(std.dx* self) {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        azv(self, false, 0u);
        return self;
    }
    internal static unsafe std.dx* ConstructAnsiString(std.dx* self, sbyte* _Ptr) {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        azv(self, false, 0u);
        sbyte* cursor;
        uint length;
        // The empty check is needed because the do-while advances before it tests. Without it, an
        // empty string would be scanned past its terminator. For "abc" the cursor stops at offset
        // 3, so the length is 3. _Ptr must not be null, because it is dereferenced at once.
        if (*_Ptr == 0) {
            length = 0u;
        }
        else {
            cursor = _Ptr;
            do {
                cursor = cursor + 1;
            } while (*cursor != 0);
            length = (uint)(int)(cursor - _Ptr);
        }
        azt(self, _Ptr, length);
        return self;
    }
    internal static unsafe void DestroyAnsiString(std.dx* self) {
        // Passes true where every constructor passes false to azv.
        azv(self, true, 0u);
    }
    /// <summary>
    /// Mirrors the std.dx copy constructor but uses bad and bab, the same calls
    /// AssignAddlSqlStatement and DestroyAddlSqlStatement depend on.
    /// </summary>
    [SpecialName]
    internal static unsafe std.dy* ConstructWideString(std.dy* self, std.dy* _Right) {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        bad(self, false, 0u);
        bab(self, _Right, 0u, uint.MaxValue);
        return self;
    }
    internal static unsafe std.dy* ConstructWideString(std.dy* self) {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        bad(self, false, 0u);
        return self;
    }
    internal static unsafe std.dy* ConstructWideString(std.dy* self, char* _Ptr) {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        bad(self, false, 0u);
        char* cursor;
        uint length;
        // Subtracting char pointers counts UTF-16 units, not bytes, so L"hi" gives length 2. The
        // initial check stops an empty string from being scanned past its terminator.
        if (*(ushort*)_Ptr == 0) {
            length = 0u;
        }
        else {
            cursor = _Ptr;
            do {
                cursor = cursor + 1;
            } while (*(short*)cursor != 0);
            length = (uint)(int)(cursor - _Ptr);
        }
        bab(self, _Ptr, length);
        return self;
    }
    internal static unsafe void DestroyWideString(std.dy* self) {
        bad(self, true, 0u);
    }
    internal static unsafe std.dy* AssignWideString(std.dy* self, std.dy* _Right) {
        // Self-assignment is skipped, so bab is never asked to copy a string onto itself.
        if (self != _Right) {
            bab(self, _Right, 0u, uint.MaxValue);
        }
        return self;
    }
    /// <summary>
    /// Measures the terminated text the same way ConstructWideString does, then returns whatever
    /// bab returns for that pointer and length.
    /// </summary>
    internal static unsafe std.dy* AssignWideString(std.dy* self, char* _Ptr) {
        char* cursor;
        uint length;
        if (*(ushort*)_Ptr == 0) {
            length = 0u;
        }
        else {
            cursor = _Ptr;
            do {
                cursor = cursor + 1;
            } while (*(short*)cursor != 0);
            length = (uint)(int)(cursor - _Ptr);
        }
        return bab(self, _Ptr, length);
    }
    /// <summary>
    /// The vector header holds a start pointer, an end-of-data pointer, and at offset 8 a limit
    /// that push-back compares with the end. All zero is an empty vector with no storage.
    /// </summary>
    internal static unsafe std.el* ConstructByteVector(std.el* self) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    internal static unsafe void DestroyByteVector(std.el* self) {
        bbb(self);
    }
    internal static unsafe uint GetByteVectorSize(std.el* self) {
        // Elements are single bytes, so the byte span is the count: start 0x1000 and end 0x1005
        // give 5.
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsByteVectorEmpty(std.el* self) {
        // A freshly constructed all-zero header also reports empty, because both pointers are 0.
        return *(int*)self == *(int*)((byte*)self + 4);
    }
    internal static unsafe byte* GetByteVectorFront(std.el* self) {
        // Returns the start pointer without checking; the result addresses an element only while
        // IsByteVectorEmpty is false.
        return (byte*)(*(int*)self);
    }
    internal static unsafe void PushBackByteVector(std.el* self, byte* _Val) {
        byte* slot;
        uint last = (uint)(*(int*)((byte*)self + 4));
        byte* target;
        // Tests whether _Val points into the vector's own data, between start and end, using
        // unsigned 32-bit address comparisons.
        bool inside = (uint)_Val < last && (uint)(*(int*)self) <= (uint)_Val;
        if (inside) {
            byte* saved, source;
            // The byte offset is recorded before bba can run, and the source is recomputed from
            // the start pointer at 313. This keeps the read correct even if bba changes the start
            // pointer.
            uint offset = (uint)((int)_Val - *(int*)self);
            // bba(self, 1) is called only when the end has reached the limit at offset 8;
            // otherwise the byte is written straight into the slot at the end.
            if ((int)last == *(int*)((byte*)self + 8)) {
                bba(self, 1u);
            }
            source = (byte*)(*(int*)self + (int)offset);
            slot = (byte*)(*(int*)((byte*)self + 4));
            saved = slot;
            bool constructed = false;
            try {
                // The slot is written only when the end pointer is non-null, but the end is
                // advanced by one in either case.
                if (slot != null) {
                    *slot = *source;
                }
                constructed = true;
            }
            finally {
                if (!constructed) {
                    delete((void*)saved, (void*)slot);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
        }
        else {
            // _Val lies outside the vector, so it can be read directly after any call to bba.
            if ((int)last == *(int*)((byte*)self + 8)) {
                bba(self, 1u);
            }
            target = (byte*)(*(int*)((byte*)self + 4));
            if (target != null) {
                *target = *_Val;
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
        }
    }
    /// <summary>
    /// Same three-int header as the byte vector, with 8-byte elements.
    /// </summary>
    internal static unsafe std.hb* ConstructInt64Vector(std.hb* self) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    internal static unsafe void DestroyInt64Vector(std.hb* self) {
        bbl(self);
    }
    internal static unsafe uint GetInt64VectorSize(std.hb* self) {
        // Subtraction binds tighter than the shift, so the byte span is divided by 8: 24 bytes
        // gives 3 elements.
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 3);
    }
    internal static unsafe long* GetInt64VectorElement(std.hb* self, uint _Pos) {
        // The address is start + _Pos × 8, so _Pos 2 lands at start + 16. _Pos has to stay below
        // GetInt64VectorSize because it is not compared with the end here.
        return (long*)((int)(_Pos * 8u) + *(int*)self);
    }
    internal static unsafe long* GetInt64VectorFront(std.hb* self) {
        return (long*)(*(int*)self);
    }
    /// <summary>
    /// An iterator is a single int holding an element address; begin copies the start pointer into
    /// the caller's result and returns it.
    /// </summary>
    internal static unsafe std.hu* GetWideStringVectorBegin(std.en* self, std.hu* result) {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// The end iterator is the end-of-data pointer, one past the last 24-byte element.
    /// </summary>
    internal static unsafe std.hu* GetWideStringVectorEnd(std.en* self, std.hu* result) {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }
    internal static unsafe uint GetWideStringVectorSize(std.en* self) {
        // Elements are 24 bytes, so 72 bytes gives 3 strings.
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 24);
    }
    internal static unsafe std.hv* ConstructCharPointerVector(std.hv* self) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    internal static unsafe void PushBackCharPointerVector(std.hv* self, char** _Val) {
        char** target, slot;
        uint last = (uint)(*(int*)((byte*)self + 4));
        // Same containment test as PushBackByteVector, applied to 4-byte pointer slots.
        bool inside = (uint)_Val < last && (uint)(*(int*)self) <= (uint)_Val;
        char** savedTarget;
        if (inside) {
            // The byte offset divided by 4 gives the element index, which is turned back into an
            // address from the start pointer at 387, after bbr has run.
            int index = ((int)_Val - *(int*)self) >> 2;
            if ((int)last == *(int*)((byte*)self + 8)) {
                bbr(self, 1u);
            }
            char** savedSlot;
            char** source = (char**)(index * 4 + *(int*)self);
            slot = (char**)(*(int*)((byte*)self + 4));
            savedSlot = slot;
            bool copied = false;
            try {
                if (slot != null) {
                    *(int*)slot = *(int*)source;
                }
                copied = true;
            }
            finally {
                if (!copied) {
                    delete((void*)savedSlot, (void*)slot);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
        else {
            if ((int)last == *(int*)((byte*)self + 8)) {
                bbr(self, 1u);
            }
            // _Val is outside the vector, so the slot at the end is filled directly from it once
            // any growth by bbr is done.
            target = (char**)(*(int*)((byte*)self + 4));
            savedTarget = target;
            bool stored = false;
            try {
                if (target != null) {
                    *(int*)target = *(int*)_Val;
                }
                stored = true;
            }
            finally {
                if (!stored) {
                    delete((void*)savedTarget, (void*)target);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
    }
    internal static unsafe void DestroyCharPointerVector(std.hv* self) {
        bbs(self);
    }
    internal static unsafe uint GetCharPointerVectorSize(std.hv* self) {
        // The byte span is divided by 4 after the subtraction: 12 bytes gives 3 pointers.
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 2);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCharPointerVectorEmpty(std.hv* self) {
        return *(int*)self == *(int*)((byte*)self + 4);
    }
    internal static unsafe char** GetCharPointerVectorFront(std.hv* self) {
        return (char**)(*(int*)self);
    }
    internal static unsafe std.dy* DereferenceWideStringIterator(std.hu* self) {
        return (std.dy*)(*(int*)self);
    }
    /// <summary>
    /// Moves one 24-byte wide string forward, the same stride GetWideStringVectorSize divides by.
    /// </summary>
    internal static unsafe std.hu* IncrementWideStringIterator(std.hu* self) {
        *(int*)self = *(int*)self + 24;
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideStringIteratorNotEqual(std.hw* self, std.hw* _Right) {
        // Only the first int of each side is compared, which is the address a std.hu iterator
        // holds after GetWideStringVectorBegin or GetWideStringVectorEnd.
        return *(int*)self != *(int*)_Right;
    }
    internal static unsafe std.eo* ConstructMediaChannelVector(std.eo* self) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    internal static unsafe void DestroyMediaChannelVector(std.eo* self) {
        bce(self);
    }
    internal static unsafe uint GetMediaChannelVectorSize(std.eo* self) {
        // Records are 20 bytes: a 100-byte span gives 5 channels.
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 20);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMediaChannelVectorEmpty(std.eo* self) {
        return *(int*)self == *(int*)((byte*)self + 4);
    }
    /// <summary>
    /// Valid as an element address only while IsMediaChannelVectorEmpty is false.
    /// </summary>
    internal static unsafe Ellevia.TMediaChannelRecord* GetMediaChannelVectorFront(std.eo* self) {
        return (Ellevia.TMediaChannelRecord*)(*(int*)self);
    }
    internal static unsafe hx* ConstructCustomDrawRoot(hx* self, ALVEZO.Ellevia.Wrapper.MediaPlayer.CustomDrawCallbackDelegate target) {
        // GCHandle.Alloc with the default Normal type keeps the delegate reachable while native
        // code holds only the int. The delegate is not pinned, but the handle stays valid if the
        // collector moves it.
        IntPtr handle = (IntPtr)GCHandle.Alloc(target);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void DestroyCustomDrawRoot(hx* self) {
        // The slot must hold a live handle from ConstructCustomDrawRoot. Zeroing it after Free
        // means a later Get or Destroy needs a fresh Construct first.
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.CustomDrawCallbackDelegate GetCustomDrawRootTarget(hx* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        // The cast succeeds only if the handle was allocated for a CustomDrawCallbackDelegate.
        return (ALVEZO.Ellevia.Wrapper.MediaPlayer.CustomDrawCallbackDelegate)handle.Target;
    }
    /// <summary>
    /// Same allocate-and-store-as-int pattern, for the offscreen-viewer delegate stored at wrapper
    /// offset 8.
    /// </summary>
    internal static unsafe hy* ConstructOffscreenViewerRoot(hy* self, ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerCallbackDelegate target) {
        IntPtr handle = (IntPtr)GCHandle.Alloc(target);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void DestroyOffscreenViewerRoot(hy* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerCallbackDelegate GetOffscreenViewerRootTarget(hy* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerCallbackDelegate)handle.Target;
    }
    /// <summary>
    /// Roots the accept delegate the same way; GetOffscreenViewerAcceptDelegate later resolves it
    /// through the int stored here.
    /// </summary>
    internal static unsafe hz* ConstructOffscreenViewerAcceptRoot(hz* self, ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackDelegate target) {
        IntPtr handle = (IntPtr)GCHandle.Alloc(target);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void DestroyOffscreenViewerAcceptRoot(hz* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackDelegate GetOffscreenViewerAcceptRootTarget(hz* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.MediaPlayer.OffscreenViewerAcceptCallbackDelegate)handle.Target;
    }
    /// <summary>
    /// The root built here is what ErrorCallBackExCB reaches through Instance + 8 on every native
    /// error report.
    /// </summary>
    internal static unsafe ia* ConstructErrorRoot(ia* self, ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackDelegate target) {
        IntPtr handle = (IntPtr)GCHandle.Alloc(target);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void DestroyErrorRoot(ia* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackDelegate GetErrorRootTarget(ia* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.MediaPlayer.ErrorCallbackDelegate)handle.Target;
    }
    /// <summary>
    /// Used by ConnectStatusChangedBackExCB through Instance + 8, like the error root.
    /// </summary>
    internal static unsafe ib* ConstructConnectStatusChangedRoot(ib* self, ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackDelegate target) {
        IntPtr handle = (IntPtr)GCHandle.Alloc(target);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void DestroyConnectStatusChangedRoot(ib* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackDelegate GetConnectStatusChangedRootTarget(ib* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.MediaPlayer.ConnectStatusChangedCallbackDelegate)handle.Target;
    }
    /// <summary>
    /// Same handle lifecycle for the export-status delegate, freed by
    /// DeleteExportStatusCallbackWrapper or DestroyExportStatusCallbackWrapper.
    /// </summary>
    internal static unsafe ic* ConstructExportStatusRoot(ic* self, ALVEZO.Ellevia.Wrapper.MediaPlayer.ExportStatusCallbackDelegate target) {
        IntPtr handle = (IntPtr)GCHandle.Alloc(target);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void DestroyExportStatusRoot(ic* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.ExportStatusCallbackDelegate GetExportStatusRootTarget(ic* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.MediaPlayer.ExportStatusCallbackDelegate)handle.Target;
    }
    /// <summary>
    /// Same handle lifecycle for the XML event-data delegate; GetXmlEventDataDelegate resolves it.
    /// </summary>
    internal static unsafe ie* ConstructXmlEventDataRoot(ie* self, ALVEZO.Ellevia.Wrapper.MediaPlayer.XMLEventDataCallbackDelegate target) {
        IntPtr handle = (IntPtr)GCHandle.Alloc(target);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void DestroyXmlEventDataRoot(ie* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.XMLEventDataCallbackDelegate GetXmlEventDataRootTarget(ie* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.MediaPlayer.XMLEventDataCallbackDelegate)handle.Target;
    }
    /// <summary>
    /// NewDataCallBackExCB depends on this root being live whenever Instance is non-null.
    /// </summary>
    internal static unsafe ig* ConstructNewDataRoot(ig* self, ALVEZO.Ellevia.Wrapper.MediaPlayer.NewDataCallbackDelegate target) {
        IntPtr handle = (IntPtr)GCHandle.Alloc(target);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void DestroyNewDataRoot(ig* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.MediaPlayer.NewDataCallbackDelegate GetNewDataRootTarget(ig* self) {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.MediaPlayer.NewDataCallbackDelegate)handle.Target;
    }
    internal static unsafe Ellevia.IDecompressorRenderCallback* GetRenderCallbackPointer(ATL.ih* self) {
        // The first int of the object is returned as the callback interface pointer.
        return (Ellevia.IDecompressorRenderCallback*)(*(int*)self);
    }
    /// <summary>
    /// Same three-int header as the other vectors, with 4-byte void-pointer elements.
    /// </summary>
    internal static unsafe std.ii* ConstructVoidPointerVector(std.ii* self) {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    internal static unsafe void PushBackVoidPointerVector(std.ii* self, void** _Val) {
        void** target, slot;
        uint last = (uint)(*(int*)((byte*)self + 4));
        // Same in-vector test as PushBackCharPointerVector; the index is taken before bcl can run,
        // and the source is recomputed from the start pointer afterwards.
        bool inside = (uint)_Val < last && (uint)(*(int*)self) <= (uint)_Val;
        void** savedTarget;
        if (inside) {
            int index = ((int)_Val - *(int*)self) >> 2;
            if ((int)last == *(int*)((byte*)self + 8)) {
                bcl(self, 1u);
            }
            void** savedSlot;
            void** source = (void**)(index * 4 + *(int*)self);
            slot = (void**)(*(int*)((byte*)self + 4));
            savedSlot = slot;
            bool copied = false;
            try {
                if (slot != null) {
                    *(int*)slot = *(int*)source;
                }
                copied = true;
            }
            finally {
                if (!copied) {
                    delete((void*)savedSlot, (void*)slot);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
        else {
            // When _Val is outside the vector, bcl runs only at the limit, and then the value is
            // copied into the slot at the end, which advances by 4 bytes.
            if ((int)last == *(int*)((byte*)self + 8)) {
                bcl(self, 1u);
            }
            target = (void**)(*(int*)((byte*)self + 4));
            savedTarget = target;
            bool stored = false;
            try {
                if (target != null) {
                    *(int*)target = *(int*)_Val;
                }
                stored = true;
            }
            finally {
                if (!stored) {
                    delete((void*)savedTarget, (void*)target);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
    }
}
