internal partial class Module1 {
    /// <summary>
    /// Placement form of allocation. The size is not used and the caller's address comes back
    /// unchanged, so the storage must already exist and be large enough for what is built in it.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where) {
        return _Where;
    }
    internal static unsafe void delete(void* pointer, void* place) {
    }
    /// <summary>
    /// Converts a Win32 error number into a signed HRESULT-style code. Example: x = 5 gives 5 &amp;
    /// 65535 = 5, and ORing in 2147942400 yields 2147942405, which is negative as an int and so
    /// marks failure.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) {
        uint result;
        // Values that are zero, or that already have the top bit set and so are negative as int,
        // are returned unchanged. Success stays 0 and an existing failure code is not wrapped
        // twice.
        if ((int)x <= 0) {
            result = x;
        } else {
            result = x & 65535u | 2147942400u;
        }
        return (int)result;
    }
    /// <summary>
    /// _N counts wide characters, so it is doubled into bytes before memmove. Overlapping ranges
    /// are allowed because memmove is used, and the destination is returned.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N) {
        return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
    }
    /// <summary>
    /// Raises a structured exception with no arguments. Code after this call in the caller runs
    /// only if the exception is handled and execution continues.
    /// </summary>
    internal static unsafe void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags) {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }
    /// <summary>
    /// Stores hr in the first four bytes, which is the only state this constructor sets.
    /// </summary>
    internal static unsafe ATL.CAtlException* CAtlException_Construct(ATL.CAtlException* self, int hr) {
        *(int*)self = hr;
        return self;
    }
    internal static unsafe void CComCriticalSection_Construct(ATL.CComCriticalSection* self) {
    }
    /// <summary>
    /// Returns 0 when bvl succeeds. When bvl returns zero, the thread's last Win32 error is turned
    /// into a failure code by the same rule as HRESULT_FROM_WIN32; for example, last error 8
    /// becomes 2147942408 as an unsigned value.
    /// </summary>
    internal static unsafe int CComCriticalSection_Init(ATL.CComCriticalSection* self) {
        uint lastError;
        int hr = 0;
        if (bvl((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0) {
            // Read straight after the failing call, so no other call can overwrite the thread's
            // last error first.
            lastError = GetLastError();
            uint converted;
            if ((int)lastError <= 0) {
                converted = lastError;
            } else {
                converted = lastError & 65535u | 2147942400u;
            }
            hr = (int)converted;
        }
        return hr;
    }
    /// <summary>
    /// Always reports 0. Call it only on a section that was initialised and that no thread still
    /// holds.
    /// </summary>
    internal static unsafe int CComCriticalSection_Term(ATL.CComCriticalSection* self) {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }
    /// <summary>
    /// The instance handle is stored at byte offset 4 of the module object.
    /// </summary>
    internal static unsafe HINSTANCE__* CAtlBaseModule_GetHInstance(ATL.CAtlBaseModule* self) {
        return *(HINSTANCE__**)((nint)self + 4);
    }
    /// <summary>
    /// Copy-constructs a BSTR wrapper by duplicating the source string. A null source leaves self
    /// null without error. Only a non-null source whose copy comes back null counts as a failure,
    /// and that case passes a fixed negative code to ali.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CComBSTR* CComBSTR_CopyConstruct(ATL.CComBSTR* self, ATL.CComBSTR* src) {
        char* copy = CComBSTR_Copy(src);
        *(char**)self = copy;
        if ((byte)(*(int*)src == 0 ? 1 : 0) == 0 && (byte)((nint)copy == 0 ? 1 : 0) != 0) {
            ali(-2147024882);
        }
        return self;
    }
    /// <summary>
    /// Null stays null. Otherwise the copy is allocated by byte length, so embedded zero characters
    /// and the exact byte count of the source survive.
    /// </summary>
    internal static unsafe char* CComBSTR_Copy(ATL.CComBSTR* self) {
        uint str = (uint)(*(int*)self);
        if ((byte)(str == 0u ? 1 : 0) != 0) {
            return null;
        }
        return SysAllocStringByteLen(*(sbyte**)self, SysStringByteLen(*(char**)self));
    }
    /// <summary>
    /// True only when the stored string pointer is zero. An allocated string of length zero counts
    /// as not null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CComBSTR_IsNull(ATL.CComBSTR* self) {
        return (byte)(*(int*)self == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// The type is set to 0 first because VariantCopy clears the destination before copying, and
    /// clearing raw memory would act on garbage.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CComVariant* CComVariant_CopyConstruct(ATL.CComVariant* self, ATL.CComVariant* varSrc) {
        *(short*)self = 0;
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        // On failure the variant is given type 10, with hr in the value slot at offset 8, before
        // ali is called. The object is therefore in a defined state even if ali returns.
        if (hr < 0) {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = hr;
            ali(hr);
        }
        return self;
    }
    /// <summary>
    /// Unlike the copy constructor, this returns the result of VariantCopy as it is. Self must
    /// already hold a valid variant, because VariantCopy clears it first.
    /// </summary>
    internal static unsafe int CComVariant_Copy(ATL.CComVariant* self, tagVARIANT* pSrc) {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }
    /// <summary>
    /// Has the same precondition as CComVariant_Copy. A failing hr is instead recorded in the
    /// variant (type 10, hr at offset 8) and passed to ali rather than returned.
    /// </summary>
    internal static unsafe void CComVariant_InternalCopy(ATL.CComVariant* self, tagVARIANT* pSrc) {
        int hr = VariantCopy((tagVARIANT*)self, pSrc);
        if (hr < 0) {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = hr;
            ali(hr);
        }
    }
    /// <summary>
    /// Ownership moves: the source is set to null, so only the new object holds the handle and the
    /// source can be destroyed without affecting it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* CHandle_CopyConstruct(ATL.CHandle* self, ATL.CHandle* h) {
        void* handle = *(void**)h;
        *(void**)h = null;
        *(void**)self = handle;
        return self;
    }
    /// <summary>
    /// Overwrites the stored handle and does nothing with the previous one. Detach the old handle
    /// first if it must not be lost.
    /// </summary>
    internal static unsafe void CHandle_Attach(ATL.CHandle* self, void* h) {
        *(void**)self = h;
    }
    /// <summary>
    /// Hands the handle to the caller and leaves the wrapper null, so the wrapper no longer refers
    /// to it.
    /// </summary>
    internal static unsafe void* CHandle_Detach(ATL.CHandle* self) {
        void* handle = *(void**)self;
        *(void**)self = null;
        return handle;
    }
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* CAtlReleaseManagedClassFactories_Construct(ATL.CAtlReleaseManagedClassFactories* self) {
        return self;
    }
    /// <summary>
    /// Registers ant to run at module exit through _atexit_m. Each call adds another registration.
    /// </summary>
    internal static unsafe void RegisterAtlExitHandler() {
        _atexit_m((delegate*<void>)(&ant));
    }
    /// <summary>
    /// Moves the key rather than copying it. The handle at offset 0, the int at offset 4 and the
    /// pointer at offset 8 are read from the source, the source fields are zeroed, and then the
    /// values are written into self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CRegKey* CRegKey_CopyConstruct(ATL.CRegKey* self, ATL.CRegKey* key) {
        HKEY__* hKey;
        ATL.CAtlTransactionManager* transactionManager;
        uint samWow64 = (uint)(*(int*)((nint)key + 4));
        transactionManager = *(ATL.CAtlTransactionManager**)((nint)key + 8);
        hKey = *(HKEY__**)key;
        *(HKEY__**)key = null;
        *(int*)((nint)key + 4) = 0;
        *(ATL.CAtlTransactionManager**)((nint)key + 8) = null;
        *(HKEY__**)self = hKey;
        *(int*)((nint)self + 4) = (int)samWow64;
        *(ATL.CAtlTransactionManager**)((nint)self + 8) = transactionManager;
        return self;
    }
    /// <summary>
    /// Returns the handle and clears all three fields, so the int at offset 4 and the pointer at
    /// offset 8 are reset with it.
    /// </summary>
    internal static unsafe HKEY__* CRegKey_Detach(ATL.CRegKey* self) {
        HKEY__* hKey = *(HKEY__**)self;
        *(HKEY__**)self = null;
        *(int*)((nint)self + 4) = 0;
        *(ATL.CAtlTransactionManager**)((nint)self + 8) = null;
        return hKey;
    }
    /// <summary>
    /// Sets the handle and resets the int at offset 4 and the pointer at offset 8 to zero. A handle
    /// already held is overwritten without being closed.
    /// </summary>
    internal static unsafe void CRegKey_Attach(ATL.CRegKey* self, HKEY__* hKey) {
        *(HKEY__**)self = hKey;
        *(int*)((nint)self + 4) = 0;
        *(ATL.CAtlTransactionManager**)((nint)self + 8) = null;
    }
    /// <summary>
    /// Checks the structure before touching it: a null pointer and a leading int other than 44 both
    /// return the same negative failure code. Otherwise the int at offset 28 is zeroed and the
    /// result of initialising the critical section at offset 4 is returned, so 0 means ready.
    /// </summary>
    internal static unsafe int AtlWinModuleInit(ATL._ATL_WIN_MODULE70* pWinModule) {
        if (pWinModule == null) {
            return -2147024809;
        }
        if (*(int*)pWinModule != 44) {
            return -2147024809;
        }
        *(int*)((nint)pWinModule + 28) = 0;
        return CComCriticalSection_Init((ATL.CComCriticalSection*)((nint)pWinModule + 4));
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.exception_ptr* ExceptionPtr_CopyConstruct(std.exception_ptr* self, std.exception_ptr* _Rhs) {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }
    /// <summary>
    /// Delegates to _hypot, which computes the square root of x squared plus y squared; for
    /// example, 3 and 4 give 5.
    /// </summary>
    internal static double hypot(double x, double y) {
        return _hypot(x, y);
    }
    /// <summary>
    /// Counts two-byte units up to the terminating zero. Example: "ab" followed by zero advances
    /// current by 4 bytes, and 4 shifted right by 1 gives 2.
    /// </summary>
    internal static unsafe uint WideCharTraits_Length(char* _First) {
        char* current;
        uint length;
        // The first unit is tested on its own because the loop below advances before it tests.
        if (*(ushort*)_First == 0) {
            length = 0u;
        } else {
            current = _First;
            do {
                current = (char*)((nint)current + 2);
            } while (*(short*)current != 0);
            length = (uint)(int)((nint)current - (nint)_First >> 1);
        }
        return length;
    }
    /// <summary>
    /// _Count is in wide characters and is doubled to bytes. A count of zero skips memmove and
    /// returns the destination unchanged.
    /// </summary>
    internal static unsafe char* WideCharTraits_Move(char* _First1, char* _First2, uint _Count) {
        char* result;
        if (_Count == 0u) {
            result = _First1;
        } else {
            result = (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
        }
        return result;
    }
    /// <summary>
    /// Copies exactly one two-byte unit.
    /// </summary>
    internal static unsafe void WideCharTraits_Assign(char* _Left, char* _Right) {
        *(ushort*)_Left = *(ushort*)_Right;
    }
    /// <summary>
    /// Byte counterpart of WideCharTraits_Length. The pointer difference is already a byte count,
    /// so no shift is needed; for example, "abc" gives 3.
    /// </summary>
    internal static unsafe uint CharTraits_Length(sbyte* _First) {
        sbyte* current;
        uint length;
        if (*_First == 0) {
            length = 0u;
        } else {
            current = _First;
            do {
                current = (sbyte*)((nint)current + 1);
            } while (*current != 0);
            length = (uint)(int)((nint)current - (nint)_First);
        }
        return length;
    }
    /// <summary>
    /// _Count is already in bytes. Zero returns the destination without calling memmove.
    /// </summary>
    internal static unsafe sbyte* CharTraits_Move(sbyte* _First1, sbyte* _First2, uint _Count) {
        sbyte* result;
        if (_Count == 0u) {
            result = _First1;
        } else {
            result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        }
        return result;
    }
    internal static unsafe void CharTraits_Assign(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }
    /// <summary>
    /// Does nothing, because this iterator kind keeps no link to its container.
    /// </summary>
    internal static unsafe void IteratorBase0_Adopt(std._Iterator_base0* self, void* parent) {
    }
    /// <summary>
    /// Copies the container's first int into the iterator only when a parent is given. A null
    /// parent leaves the iterator unchanged.
    /// </summary>
    internal static unsafe void IteratorBase12_Adopt(std._Iterator_base12* self, std._Container_base12* _Parent) {
        if (_Parent != null) {
            *(int*)self = *(int*)_Parent;
        }
    }
    /// <summary>
    /// Assignment with no state to copy; it only returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dw* EmptyAssign(std.dw* self, std.dw* other) {
        return self;
    }
    /// <summary>
    /// Destruction is handed to bwa through the std.exception base. SystemErrorBase_Destroy,
    /// SystemError_Destroy and IosFailure_Destroy below take the same path.
    /// </summary>
    internal static unsafe void RuntimeError_Destroy(std.runtime_error* self) {
        bwa((std.exception*)self);
    }
    /// <summary>
    /// The text object lives inline at byte offset 44, so the returned pointer is valid only while
    /// the exception object exists.
    /// </summary>
    internal static unsafe std.dy* GLibException_GetText(GLib.GLibException* self) {
        return (std.dy*)((nint)self + 44);
    }
    /// <summary>
    /// Code and sub-code are stored as ints at offsets 12 and 16. The sub-code is returned
    /// reinterpreted as unsigned.
    /// </summary>
    internal static unsafe int GLibException_GetCode(GLib.GLibException* self) {
        return *(int*)((nint)self + 12);
    }
    internal static unsafe uint GLibException_GetSubCode(GLib.GLibException* self) {
        return (uint)(*(int*)((nint)self + 16));
    }
    /// <summary>
    /// The details live inline at offset 68, with the same lifetime rule as GLibException_GetText.
    /// </summary>
    internal static unsafe std.dx* GLibException_GetDetails(GLib.GLibException* self) {
        return (std.dx*)((nint)self + 68);
    }
    /// <summary>
    /// Zero is the failure value here: only then is bvv called with the function name. Any nonzero
    /// result returns quietly.
    /// </summary>
    internal static unsafe void CheckFunctionResult(int result, sbyte* functionName) {
        if (result == 0) {
            bvv(functionName);
        }
    }
    /// <summary>
    /// Categories are compared by address, so two distinct category objects never compare equal,
    /// even if they describe the same errors.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ErrorCategory_Equals(std.error_category* self, std.error_category* _Right) {
        return (byte)((nint)self == (nint)_Right ? 1 : 0) != 0;
    }
    internal static unsafe int ErrorCode_Value(std.error_code* self) {
        return *(int*)self;
    }
    /// <summary>
    /// The category pointer is stored at offset 4, after the int value.
    /// </summary>
    internal static unsafe std.error_category* ErrorCode_Category(std.error_code* self) {
        return *(std.error_category**)((nint)self + 4);
    }
    /// <summary>
    /// Uses the same layout as error_code: an int value at offset 0 and a category pointer at
    /// offset 4.
    /// </summary>
    internal static unsafe std.error_condition* ErrorCondition_Construct(std.error_condition* self, int _Val, std.error_category* _Cat) {
        *(int*)self = _Val;
        *(std.error_category**)((nint)self + 4) = _Cat;
        return self;
    }
    internal static unsafe int ErrorCondition_Value(std.error_condition* self) {
        return *(int*)self;
    }
    internal static unsafe std.error_category* ErrorCondition_Category(std.error_condition* self) {
        return *(std.error_category**)((nint)self + 4);
    }
    /// <summary>
    /// Equal only when both the category pointer at offset 4 and the value at offset 0 match, with
    /// the category compared by address.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ErrorCondition_Equals(std.error_condition* self, std.error_condition* _Right) {
        int equal;
        if ((byte)(*(int*)((nint)self + 4) == *(int*)((nint)_Right + 4) ? 1 : 0) != 0 && *(int*)self == *(int*)_Right) {
            equal = 1;
        } else {
            equal = 0;
        }
        return (byte)equal != 0;
    }
    /// <summary>
    /// Fills the caller-supplied condition with the value and this category, then returns that same
    /// pointer. No storage is allocated.
    /// </summary>
    internal static unsafe std.error_condition* ErrorCategory_DefaultErrorCondition(std.error_category* self, std.error_condition* condition, int _Errval) {
        *(int*)condition = _Errval;
        *(std.error_category**)((nint)condition + 4) = self;
        return condition;
    }
    /// <summary>
    /// True only when the code's category pointer is this category and its value equals _Errval. A
    /// code from any other category never matches.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ErrorCategory_Equivalent(std.error_category* self, std.error_code* _Code, int _Errval) {
        int equal;
        if ((byte)((nint)self == *(int*)((nint)_Code + 4) ? 1 : 0) != 0 && *(int*)_Code == _Errval) {
            equal = 1;
        } else {
            equal = 0;
        }
        return (byte)equal != 0;
    }
    internal static unsafe void SystemErrorBase_Destroy(std._System_error* self) {
        bwa((std.exception*)self);
    }
    internal static unsafe void SystemError_Destroy(std.system_error* self) {
        bwa((std.exception*)self);
    }
    internal static unsafe void IosFailure_Destroy(std.ios_base.failure* self) {
        bwa((std.exception*)self);
    }
    /// <summary>
    /// Copies the single eight-byte value and returns self, so assignments can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GLib.TGLibTimeSpan* TGLibTimeSpan_Assign(GLib.TGLibTimeSpan* self, GLib.TGLibTimeSpan* TimeSpan) {
        *(long*)self = *(long*)TimeSpan;
        return self;
    }
    /// <summary>
    /// Copies adg into acl. Code that reads acl before this runs sees whatever acl held earlier.
    /// </summary>
    internal static unsafe void InitializeStatic1() {
        acl = adg;
    }
    internal static unsafe void InitializeStatic2() {
        zs = ade;
    }
    /// <summary>
    /// Destroyed through its GLibException base by aow.
    /// </summary>
    internal static unsafe void EGLibDateTime_Destroy(GLib.EGLibDateTime* self) {
        aow((GLib.GLibException*)self);
    }
    /// <summary>
    /// One minute is 60000 ms, so -120 gives -7200000. The product is computed in int.
    /// </summary>
    internal static int BiasToMilliseconds(int BiasInMinutes) {
        return BiasInMinutes * 60000;
    }
    /// <summary>
    /// In UTC mode the milliseconds pass through unchanged. In any other mode the bias in minutes
    /// is added first; for example, bias 60 and 1000 ms give 60 * 60000 + 1000 = 3601000, which aqv
    /// receives along with the bias.
    /// </summary>
    internal static unsafe void TGLibDateTime_SetFromMilliseconds(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, long Milliseconds, short ATZBias) {
        long value;
        if (DateTimeMode == GLib.TGLibDateTimeMode.UTC) {
            value = Milliseconds;
        } else {
            value = ATZBias * 60000 + Milliseconds;
        }
        aqv(self, value, ATZBias);
    }
    /// <summary>
    /// Zeroes the eight-byte value, so a default object holds 0 ms.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* TGLibDateTime_Construct(GLib.TGLibDateTime* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// FILETIME counts 100-nanosecond ticks, so dividing by 10000 gives milliseconds, and adding
    /// 5000 first rounds to the nearest one. For example, 15000 ticks give 2 ms and 14999 give 1
    /// ms. The mode and bias are then applied as in TGLibDateTime_SetFromMilliseconds.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* TGLibDateTime_Construct(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias) {
        long value;
        long milliseconds = (*(long*)FileTime + 5000L) / 10000L;
        if (DateTimeMode == GLib.TGLibDateTimeMode.UTC) {
            value = milliseconds;
        } else {
            value = ATZBias * 60000 + milliseconds;
        }
        aqv(self, value, ATZBias);
        return self;
    }
    /// <summary>
    /// Applies the same conversion as the FILETIME constructor to an existing object.
    /// </summary>
    internal static unsafe void TGLibDateTime_SetFromFileTime(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias) {
        long value;
        long milliseconds = (*(long*)FileTime + 5000L) / 10000L;
        if (DateTimeMode == GLib.TGLibDateTimeMode.UTC) {
            value = milliseconds;
        } else {
            value = ATZBias * 60000 + milliseconds;
        }
        aqv(self, value, ATZBias);
    }
    /// <summary>
    /// Copies only the first eight bytes.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GLib.TGLibTimer* TGLibTimer_Assign(GLib.TGLibTimer* self, GLib.TGLibTimer* Other) {
        *(long*)self = *(long*)Other;
        return self;
    }
    /// <summary>
    /// Registers arf for module exit through _atexit_m, in the same way as RegisterAtlExitHandler.
    /// </summary>
    internal static unsafe void RegisterModuleExitHandler() {
        _atexit_m((delegate*<void>)(&arf));
    }
    /// <summary>
    /// Writes nothing. The size field is set later by TElleviaViewer_SetPlayParams and
    /// TElleviaViewer_GetPlayParams, which both write 40.
    /// </summary>
    internal static unsafe Ellevia.TPlayerParams* TPlayerParams_Construct(Ellevia.TPlayerParams* self) {
        return self;
    }
    internal static unsafe Ellevia.TViewerStatus* TViewerStatus_Construct(Ellevia.TViewerStatus* self) {
        return self;
    }
    /// <summary>
    /// Zeroes all 20 bytes: an eight-byte value at offset 0 and ints at offsets 8, 12 and 16.
    /// TElleviaMPExport_SetDatabaseInfo relies on this 20-byte record size when it counts records.
    /// </summary>
    internal static unsafe Ellevia.TMediaChannelRecord* TMediaChannelRecord_Construct(Ellevia.TMediaChannelRecord* self, Ellevia.InitObjectWithDefaultValuesEnum init) {
        *(long*)self = 0L;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        return self;
    }
    /// <summary>
    /// Fills four four-byte fields: size, count, pointer to the handle array, and a reserved
    /// pointer. The array itself is not copied, so it must stay alive while the list is in use.
    /// TElleviaViewer_SynchronizeList overwrites the size with 16.
    /// </summary>
    internal static unsafe Ellevia.TViewerList* TViewerList_Construct(Ellevia.TViewerList* self, uint* StructSizeInit, uint* CountInit, void** HandleListInit, void* ReservedInit) {
        *(int*)self = *(int*)StructSizeInit;
        *(int*)((nint)self + 4) = *(int*)CountInit;
        *(void***)((nint)self + 8) = HandleListInit;
        *(void**)((nint)self + 12) = ReservedInit;
        return self;
    }
    internal static unsafe Ellevia.TInternalBookMark* TInternalBookMark_Construct(Ellevia.TInternalBookMark* self) {
        return self;
    }
    internal static unsafe Ellevia.TInternalSQLStatement* TInternalSQLStatement_Construct(Ellevia.TInternalSQLStatement* self) {
        return self;
    }
    internal static unsafe Ellevia.TViewTextParams* TViewTextParams_Construct(Ellevia.TViewTextParams* self) {
        return self;
    }
    /// <summary>
    /// Sets the first int to 16, the struct's byte length, and zeroes the other 12 bytes.
    /// TElleviaMPExport_SetOptions writes 16 again before each call.
    /// </summary>
    internal static unsafe Ellevia.TBackupOptions* TBackupOptions_Construct(Ellevia.TBackupOptions* self, Ellevia.InitObjectWithDefaultValuesEnum init) {
        *(int*)self = 16;
        *(sbyte*)((nint)self + 4) = 0;
        *(sbyte*)((nint)self + 5) = 0;
        *(sbyte*)((nint)self + 6) = 0;
        *(sbyte*)((nint)self + 7) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        return self;
    }
    /// <summary>
    /// Sets the leading int to 72, the byte length, which matches the last field, an eight-byte
    /// value at offset 64. Every other byte is zeroed, including the single-byte fields at 40 to 43
    /// and 60 to 63.
    /// </summary>
    internal static unsafe Ellevia.TBackupParams* TBackupParams_Construct(Ellevia.TBackupParams* self, Ellevia.InitObjectWithDefaultValuesEnum init) {
        *(int*)self = 72;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        *(int*)((nint)self + 24) = 0;
        *(int*)((nint)self + 28) = 0;
        *(int*)((nint)self + 32) = 0;
        *(int*)((nint)self + 36) = 0;
        *(sbyte*)((nint)self + 40) = 0;
        *(sbyte*)((nint)self + 41) = 0;
        *(sbyte*)((nint)self + 42) = 0;
        *(sbyte*)((nint)self + 43) = 0;
        *(int*)((nint)self + 44) = 0;
        *(int*)((nint)self + 48) = 0;
        *(int*)((nint)self + 52) = 0;
        *(int*)((nint)self + 56) = 0;
        *(sbyte*)((nint)self + 60) = 0;
        *(sbyte*)((nint)self + 61) = 0;
        *(sbyte*)((nint)self + 62) = 0;
        *(sbyte*)((nint)self + 63) = 0;
        *(long*)((nint)self + 64) = 0L;
        return self;
    }
    /// <summary>
    /// Puts the byte length 24 in the first int; the eight-byte value at offset 16 ends the struct.
    /// TElleviaMPExport_SetDVDWriterOptions sets 24 again before each call.
    /// </summary>
    internal static unsafe Ellevia.TDVDWriterParams* TDVDWriterParams_Construct(Ellevia.TDVDWriterParams* self, Ellevia.InitObjectWithDefaultValuesEnum init) {
        *(int*)self = 24;
        *(sbyte*)((nint)self + 4) = 0;
        *(sbyte*)((nint)self + 5) = 0;
        *(sbyte*)((nint)self + 6) = 0;
        *(sbyte*)((nint)self + 7) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        *(long*)((nint)self + 16) = 0L;
        return self;
    }
    /// <summary>
    /// Puts the byte length 48 in the first int and zeroes the ten ints and four bytes that follow.
    /// </summary>
    internal static unsafe Ellevia.TMPPictureExportParams* TMPPictureExportParams_Construct(Ellevia.TMPPictureExportParams* self, Ellevia.InitObjectWithDefaultValuesEnum init) {
        *(int*)self = 48;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        *(int*)((nint)self + 24) = 0;
        *(int*)((nint)self + 28) = 0;
        *(int*)((nint)self + 32) = 0;
        *(int*)((nint)self + 36) = 0;
        *(int*)((nint)self + 40) = 0;
        *(sbyte*)((nint)self + 44) = 0;
        *(sbyte*)((nint)self + 45) = 0;
        *(sbyte*)((nint)self + 46) = 0;
        *(sbyte*)((nint)self + 47) = 0;
        return self;
    }
    /// <summary>
    /// Turns a false result into a call to RaiseGMPError, while true returns with no effect. Each wrapper
    /// below follows this pattern with the bool returned by its native call.
    /// </summary>
    internal static void CheckErrorResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ErrorResult) {
        if (!ErrorResult) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Applies the mode through a global call that takes no viewer; a failure goes to RaiseGMPError.
    /// </summary>
    internal static void SetFourCCMode(ElleviaGlobalTypes.TFourCCMode AFourCCMode) {
        if (!GMP_SetFourCCMode(AFourCCMode)) {
            RaiseGMPError();
        }
    }
    internal static void SetViewerClearColor(uint AColor) {
        if (!GMP_SetViewerClearColor(AColor)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Takes an untyped pointer, which must really point to a TElleviaDecompressor. The Release
    /// functions for the viewer, export and buffer below work the same way.
    /// </summary>
    internal static unsafe void TElleviaDecompressor_Release(void* Ptr) {
        Decompressor_Destroy((Ellevia.TElleviaDecompressor*)Ptr);
    }
    /// <summary>
    /// Buffer, MediaDesc and AFormat are forwarded as given, and a false result goes to RaiseGMPError.
    /// </summary>
    internal static unsafe void TElleviaDecompressor_DecompressImage(Ellevia.TElleviaDecompressor* self, Ellevia.TElleviaDecompBuffer* Buffer, Ellevia.TElleviaMediaDesc* MediaDesc, Ellevia.TDecompBufferFormat AFormat) {
        if (!Decompressor_DecompressImage(self, Buffer, MediaDesc, AFormat)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaDecompressor_RegisterDecompressorCallback(Ellevia.TElleviaDecompressor* self, uint Order, Ellevia.IDecompressorRenderCallback* CallBackToRegister) {
        if (!Decompressor_RegisterDecompressorCallback(self, Order, CallBackToRegister)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Removal identifies the callback by GUID, not by the pointer that was registered.
    /// </summary>
    internal static unsafe void TElleviaDecompressor_DeregisterDecompressorCallback(Ellevia.TElleviaDecompressor* self, _GUID* vcaCallback) {
        if (!Decompressor_DeregisterDecompressorCallback(self, vcaCallback)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_Release(void* Ptr) {
        Viewer_Destroy((Ellevia.TElleviaViewer*)Ptr);
    }
    internal static unsafe void TElleviaViewer_SetClientWindow(Ellevia.TElleviaViewer* self, HWND__* AClientWnd) {
        if (!Viewer_SetClientWindow(self, AClientWnd)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// The first field of Params is always set to 32 before the call, replacing whatever the caller
    /// put there. The other viewer wrappers stamp their own fixed sizes in the same way.
    /// </summary>
    internal static unsafe void TElleviaViewer_SetPicAdjustParams(Ellevia.TElleviaViewer* self, Ellevia.TPicAdjust* Params) {
        *(int*)Params = 32;
        if (!Viewer_SetPicAdjustParams(self, Params)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Params is written to even though it receives output, because the size field must be set
    /// before the native call fills it.
    /// </summary>
    internal static unsafe void TElleviaViewer_GetPicAdjustParams(Ellevia.TElleviaViewer* self, Ellevia.TPicAdjust* Params) {
        *(int*)Params = 32;
        if (!Viewer_GetPicAdjustParams(self, Params)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Both SetTextParams and GetTextParams write 176 into the first field.
    /// </summary>
    internal static unsafe void TElleviaViewer_SetTextParams(Ellevia.TElleviaViewer* self, Ellevia.TViewTextParams* Params) {
        *(int*)Params = 176;
        if (!Viewer_SetTextParams(self, Params)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Writes 40 for the play parameters. TPlayerParams_Construct leaves this field unset, so this
    /// stamp is the value the native call sees.
    /// </summary>
    internal static unsafe void TElleviaViewer_SetPlayParams(Ellevia.TElleviaViewer* self, Ellevia.TPlayerParams* Params) {
        *(int*)Params = 40;
        if (!Viewer_SetPlayParams(self, Params)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_GetTextParams(Ellevia.TElleviaViewer* self, Ellevia.TViewTextParams* Params) {
        *(int*)Params = 176;
        if (!Viewer_GetTextParams(self, Params)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_GetPlayParams(Ellevia.TElleviaViewer* self, Ellevia.TPlayerParams* Params) {
        *(int*)Params = 40;
        if (!Viewer_GetPlayParams(self, Params)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// The status size of 64 is stamped before the call fills the rest.
    /// </summary>
    internal static unsafe void TElleviaViewer_GetStatus(Ellevia.TElleviaViewer* self, Ellevia.TViewerStatus* Status) {
        *(int*)Status = 64;
        if (!Viewer_GetStatus(self, Status)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_Refresh(Ellevia.TElleviaViewer* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Decompress) {
        if (!Viewer_Refresh(self, Decompress)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_Zoom(Ellevia.TElleviaViewer* self, tagRECT ZoomRect, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Enabled) {
        if (!Viewer_Zoom(self, ZoomRect, Enabled)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_MOS(Ellevia.TElleviaViewer* self, tagRECT MOSRect, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Enabled) {
        if (!Viewer_MOS(self, MOSRect, Enabled)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_Clear(Ellevia.TElleviaViewer* self, int Color, char* Text) {
        if (!Viewer_Clear(self, Color, Text)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// AImageRect is an output filled by the native call; RaiseGMPError is called when that call returns
    /// false.
    /// </summary>
    internal static unsafe void TElleviaViewer_GetLetterBoxedPillarBoxedRect(Ellevia.TElleviaViewer* self, tagRECT* AImageRect) {
        if (!Viewer_GetLetterBoxedPillarBoxedRect(self, AImageRect)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_ShowProperties(Ellevia.TElleviaViewer* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Show) {
        if (!Viewer_ShowProperties(self, Show)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_PlayGscMedia(Ellevia.TElleviaViewer* self, Ellevia.TElleviaMediaDesc* MediaDesc, char* Text) {
        if (!Viewer_PlayGscMedia(self, MediaDesc, Text)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// The image buffer is passed through untouched. The wrapper checks none of DataSize, Width,
    /// Height or Pitch, so the caller must make them describe the buffer consistently.
    /// </summary>
    internal static unsafe void TElleviaViewer_RenderYUVImage(Ellevia.TElleviaViewer* self, void* pData, int DataSize, int Width, int Height, int Pitch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Yonly, char* Text) {
        if (!Viewer_RenderYUVImage(self, pData, DataSize, Width, Height, Pitch, Yonly, Text)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_RenderDecompressedImage(Ellevia.TElleviaViewer* self, Ellevia.TElleviaDecompBuffer* Buffer, char* Text) {
        if (!Viewer_RenderDecompressedImage(self, Buffer, Text)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// AConnectData always gets size 40. AParams is optional: it is stamped with 40 only when
    /// given, and a null pointer is passed through unchanged.
    /// </summary>
    internal static unsafe void TElleviaViewer_ConnectStream(Ellevia.TElleviaViewer* self, Ellevia.TMPConnectData* AConnectData, Ellevia.TLiveStreamParams* AParams) {
        *(int*)AConnectData = 40;
        if (AParams != null) {
            *(int*)AParams = 40;
        }
        if (!Viewer_ConnectStream(self, AConnectData, AParams)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_Disconnect(Ellevia.TElleviaViewer* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AWait) {
        if (!Viewer_Disconnect(self, AWait)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_SetPlayMode(Ellevia.TElleviaViewer* self, ElleviaGlobalTypes.TPlayMode APlayMode) {
        if (!Viewer_SetPlayMode(self, APlayMode)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// ATime, ADateTimeMode, APlayMode and AWait are all forwarded unchanged; only a false result
    /// is acted on.
    /// </summary>
    internal static unsafe void TElleviaViewer_PlayFromTime(Ellevia.TElleviaViewer* self, GLib.TGLibDateTime* ATime, GLib.TGLibDateTimeMode ADateTimeMode, ElleviaGlobalTypes.TPlayMode APlayMode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AWait) {
        if (!Viewer_PlayFromTime(self, ATime, ADateTimeMode, APlayMode, AWait)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_PlayEventImages(Ellevia.TElleviaViewer* self, Ellevia.TElleviaAlarmPlayMode AAlarmPlayMode, long AEventID, long AStopHintID, int ARingBuffer) {
        if (!Viewer_PlayEventImages(self, AAlarmPlayMode, AEventID, AStopHintID, ARingBuffer)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_SelectMaster(Ellevia.TElleviaViewer* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Select) {
        if (!Viewer_SelectMaster(self, Select)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_Synchronize(Ellevia.TElleviaViewer* self, Ellevia.TElleviaViewer* HSyncViewer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Sync) {
        if (!Viewer_Synchronize(self, HSyncViewer, Sync)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Forces the list's size field to 16, matching the four fields set by TViewerList_Construct.
    /// The count and handle array are passed exactly as the caller built them.
    /// </summary>
    internal static unsafe void TElleviaViewer_SynchronizeList(Ellevia.TElleviaViewer* self, Ellevia.TViewerList* SyncViewerList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Sync) {
        *(int*)SyncViewerList = 16;
        if (!Viewer_SynchronizeList(self, SyncViewerList, Sync)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_SetOffscreenViewerSize(Ellevia.TElleviaViewer* self, uint AWidth, uint AHeight, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool AScaleToSize) {
        if (!Viewer_SetOffscreenViewerSize(self, AWidth, AHeight, AScaleToSize)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_OverrideLiveStreamFrameDistance(Ellevia.TElleviaViewer* self, uint AvrgFrameDistanceInMs) {
        if (!Viewer_OverrideLiveStreamFrameDistance(self, AvrgFrameDistanceInMs)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Works like TElleviaDecompressor_RegisterDecompressorCallback but on a viewer, and removal below
    /// again uses a GUID.
    /// </summary>
    internal static unsafe void TElleviaViewer_RegisterDecompressorCallback(Ellevia.TElleviaViewer* self, uint Order, Ellevia.IDecompressorRenderCallback* CallBackToRegister) {
        if (!Viewer_RegisterDecompressorCallback(self, Order, CallBackToRegister)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaViewer_DeregisterDecompressorCallback(Ellevia.TElleviaViewer* self, _GUID* vcaCallback) {
        if (!Viewer_DeregisterDecompressorCallback(self, vcaCallback)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Destruction is handed to bbb through the std.el base.
    /// </summary>
    internal static unsafe void TMPBookMark_Destroy(Ellevia.TMPBookMark* self) {
        bbb((std.el*)self);
    }
    internal static unsafe void TElleviaMPExport_Release(void* Ptr) {
        Export_Destroy((Ellevia.TElleviaMPExport*)Ptr);
    }
    /// <summary>
    /// The result of Export_Abort is not checked, so this wrapper never reaches RaiseGMPError.
    /// </summary>
    internal static unsafe void TElleviaMPExport_Abort(Ellevia.TElleviaMPExport* self) {
        Export_Abort(self);
    }
    /// <summary>
    /// Stamps size 16 before every call, matching TBackupOptions_Construct.
    /// </summary>
    internal static unsafe void TElleviaMPExport_SetOptions(Ellevia.TElleviaMPExport* self, Ellevia.TBackupOptions* ABackupOptions) {
        *(int*)ABackupOptions = 16;
        if (!Export_SetOptions(self, ABackupOptions)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaMPExport_SetDVDWriterOptions(Ellevia.TElleviaMPExport* self, Ellevia.TDVDWriterParams* AOptions) {
        *(int*)AOptions = 24;
        if (!Export_SetDVDWriterOptions(self, AOptions)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaMPExport_NewMediaInserted(Ellevia.TElleviaMPExport* self) {
        if (!Export_NewMediaInserted(self)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// AMediaChannels is read as a begin pointer at offset 0 and an end pointer at offset 4. An
    /// empty range passes a null record pointer and a count of 0. Otherwise the count is the byte
    /// distance divided by the 20-byte record size; for example, pointers 60 bytes apart give 3
    /// records.
    /// </summary>
    internal static unsafe void TElleviaMPExport_SetDatabaseInfo(Ellevia.TElleviaMPExport* self, Ellevia.TMPConnectData* AConnectData, std.eo* AMediaChannels, char* AServerName) {
        *(int*)AConnectData = 40;
        Ellevia.TMediaChannelRecord* first = *(Ellevia.TMediaChannelRecord**)AMediaChannels;
        Ellevia.TMediaChannelRecord* last = *(Ellevia.TMediaChannelRecord**)((nint)AMediaChannels + 4);
        Ellevia.TMediaChannelRecord* records;
        if ((byte)(first == last ? 1 : 0) == 0) {
            records = first;
        } else {
            records = null;
        }
        uint count;
        count = (uint)((int)((nint)last - (nint)first) / 20);
        if (!Export_SetDatabaseInfo(self, AConnectData, count, records, AServerName)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Unlike SetOptions, this wrapper does not stamp a size. TBackupParams_Construct is what
    /// writes 72 into the first field.
    /// </summary>
    internal static unsafe void TElleviaMPExport_ExportDatabaseSilent(Ellevia.TElleviaMPExport* self, Ellevia.TBackupParams* ABackupParams) {
        if (!Export_ExportDatabaseSilent(self, ABackupParams)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaDecompBuffer_Release(void* Ptr) {
        DecompBuffer_Destroy((Ellevia.TElleviaDecompBuffer*)Ptr);
    }
    internal static unsafe void TElleviaDecompBuffer_SetColorFormat(Ellevia.TElleviaDecompBuffer* self, Ellevia.TDecompBufferFormat AFormat) {
        if (!DecompBuffer_SetColorFormat(self, AFormat)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// All four outputs come from the native call; RaiseGMPError is reached if that call returns false.
    /// GetYBufPointer below follows the same pattern.
    /// </summary>
    internal static unsafe void TElleviaDecompBuffer_GetBufPointer(Ellevia.TElleviaDecompBuffer* self, void** ABuf, uint* AWidth, uint* AHeight, uint* APitch) {
        if (!DecompBuffer_GetBufPointer(self, ABuf, AWidth, AHeight, APitch)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaDecompBuffer_GetYBufPointer(Ellevia.TElleviaDecompBuffer* self, void** AYBuf, uint* AYWidth, uint* AYHeight, uint* APitch) {
        if (!DecompBuffer_GetYBufPointer(self, AYBuf, AYWidth, AYHeight, APitch)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// Width, height and format are passed to the native call together in one step.
    /// </summary>
    internal static unsafe void TElleviaDecompBuffer_SetBufferSize(Ellevia.TElleviaDecompBuffer* self, uint AWidth, uint AHeight, Ellevia.TDecompBufferFormat AFormat) {
        if (!DecompBuffer_SetBufferSize(self, AWidth, AHeight, AFormat)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaDecompBuffer_CopyAndScaleYUV(Ellevia.TElleviaDecompBuffer* self, Ellevia.TElleviaDecompBuffer* ASource) {
        if (!DecompBuffer_CopyAndScaleYUV(self, ASource)) {
            RaiseGMPError();
        }
    }
    internal static unsafe void TElleviaDecompBuffer_CopyAndScaleRGB(Ellevia.TElleviaDecompBuffer* self, Ellevia.TElleviaDecompBuffer* ASource) {
        if (!DecompBuffer_CopyAndScaleRGB(self, ASource)) {
            RaiseGMPError();
        }
    }
    /// <summary>
    /// The context pointer is stored at byte offset 4 of the wrapper.
    /// </summary>
    internal static unsafe void* CustomDrawCallbackWrapper_GetContext(ALVEZO.Ellevia.Wrapper.MediaPlayer.CustomDrawCallbackWrapper* self) {
        return *(void**)((nint)self + 4);
    }
}
