/*
 * Wraps native setup-registry calls, and the standard-library strings, vectors and iterators they
 * exchange, treating every pointer and size as a 4-byte int. Each registry and node wrapper passes
 * its arguments to one native ElleviaRegistry_ or ElleviaRegNode_ function and calls RaiseDBIError when that
 * function returns false, so callers get a void or result-pointer method instead of a status flag.
 * The container helpers read raw memory directly. A vector is three words: begin, end and capacity
 * end. An iterator is one word holding an address. A string keeps its length at offset 16 and its
 * capacity at offset 20.
 */
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Returns a default tag and never reads the two pointers, so the result carries no data beyond
    /// its type.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PtrCategoryConcurrentSearchResult(Ellevia.TConcurrentSearchResult* first, Ellevia.TConcurrentSearchResult* last) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return tag;
    }
    /// <summary>
    /// Yields the scalar tag type that CopyRegistryPointers takes as its last parameter; neither
    /// argument is read.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PtrCategoryRegistryPointer(Ellevia.TElleviaRegistry** first, Ellevia.TElleviaRegistry** last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    internal static unsafe Ellevia.TElleviaRegistry** CopyRegistryPointers(Ellevia.TElleviaRegistry** _First, Ellevia.TElleviaRegistry** _Last, Ellevia.TElleviaRegistry** _Dest, std.vf* copyTag, std._Scalar_ptr_iterator_tag pointerTag) {
        // Each registry pointer is 4 bytes, so the shift gives an element count and the multiply
        // turns it back into whole bytes. For example, first 0x1000 and last 0x100C give 3
        // pointers and 12 bytes. copyTag is never read.
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        // memmove tolerates overlapping source and destination ranges. The result is _Dest
        // advanced past the copied bytes, one past the last pointer written; an empty range copies
        // nothing and returns _Dest unchanged.
        return (Ellevia.TElleviaRegistry**)((nint)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag PtrCategoryByteIterator(std.qy* first, byte** last) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return tag;
    }
    /// <summary>
    /// This and the following Forward methods return their argument untouched.
    /// </summary>
    internal static unsafe _GUID* ForwardGuid(_GUID* _Arg) {
        return _Arg;
    }
    internal static unsafe Ellevia.TMetaDataMOSXMLValueFilter* ForwardXmlValueFilter(Ellevia.TMetaDataMOSXMLValueFilter* _Arg) {
        return _Arg;
    }
    internal static unsafe Ellevia.TDbeRingBufferStatistics* ForwardRingBufferStatistics(Ellevia.TDbeRingBufferStatistics* _Arg) {
        return _Arg;
    }
    internal static unsafe Ellevia.TElleviaServerVolumeInfo* ForwardServerVolumeInfo(Ellevia.TElleviaServerVolumeInfo* _Arg) {
        return _Arg;
    }
    internal static unsafe Ellevia.TConcurrentSearchResult* ForwardConcurrentSearchResult(Ellevia.TConcurrentSearchResult* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// A byte iterator is a single word holding the current address, so dereferencing just
    /// reinterprets that word.
    /// </summary>
    internal static unsafe byte* ByteIteratorDereference(std.qy* iterator) {
        return (byte*)*(int*)iterator;
    }
    /// <summary>
    /// Advances the stored address by one byte in place and returns the same iterator, so calls can
    /// be chained.
    /// </summary>
    internal static unsafe std.qy* ByteIteratorIncrement(std.qy* iterator) {
        *(int*)iterator = *(int*)iterator + 1;
        return iterator;
    }
    internal static unsafe byte* ConstByteIteratorDereference(std.qz* iterator) {
        return (byte*)*(int*)iterator;
    }
    internal static unsafe std.qz* ConstByteIteratorIncrement(std.qz* iterator) {
        *(int*)iterator = *(int*)iterator + 1;
        return iterator;
    }
    /// <summary>
    /// Bytes need no teardown, so this destroy hook and the two below do nothing.
    /// </summary>
    internal static unsafe void DestroyByte(std.fl* allocator, byte* _Ptr) {
    }
    internal static unsafe byte* ForwardByte(byte* _Arg) {
        return _Arg;
    }
    internal static unsafe byte* ForwardByteRef(byte* _Arg) {
        return _Arg;
    }
    internal static unsafe void DestroyByteAt(std.fj* _Al, byte* _Ptr) { }
    internal static unsafe void DestroyByteAlloc(std.fj* allocator, byte* _Ptr) { }
    /// <summary>
    /// Copies one static field into another; this and the three other Initialize methods each do a
    /// single such assignment.
    /// </summary>
    internal static unsafe void InitializeFirstStaticValue() {
        alq = aly;
    }
    internal static unsafe void InitializeSecondStaticValue() {
        alk = alw;
    }
    /// <summary>
    /// The identity check skips both calls when a string is assigned to itself, so the target is
    /// left as it was in that case.
    /// </summary>
    internal static unsafe std.bx* AssignString(std.bx* str, std.bx* _Right) {
        if ((nint)str != (nint)_Right) {
            axf(str, true, 0u);
            axa(str, _Right);
        }
        return str;
    }
    /// <summary>
    /// When the capacity word at offset 20 is 16 or more, offset 0 holds a pointer to the
    /// characters; otherwise the characters sit inline from offset 0. For example, capacity 15 uses
    /// the inline buffer and capacity 31 follows the pointer.
    /// </summary>
    internal static unsafe std.hv* StringBegin(std.bx* str, std.hv* result) {
        sbyte* data;
        if (16u <= (uint)(*(int*)((nint)str + 20))) {
            data = (sbyte*)*(int*)str;
        } else {
            data = (sbyte*)str;
        }
        *(int*)result = (int)data;
        return result;
    }
    internal static unsafe std.hv* StringEnd(std.bx* str, std.hv* result) {
        sbyte* data;
        if (16u <= (uint)(*(int*)((nint)str + 20))) {
            data = (sbyte*)*(int*)str;
        } else {
            data = (sbyte*)str;
        }
        *(int*)result = (int)(*(int*)((nint)str + 16) + (nint)data);
        return result;
    }
    internal static unsafe sbyte* StringIteratorDereference(std.hv* iterator) {
        return (sbyte*)*(int*)iterator;
    }
    internal static unsafe void CopyStringIteratorBase(std.eq* iterator, std.er* other) { }
    /// <summary>
    /// Stores only the character address; _Pstring is accepted but not recorded.
    /// </summary>
    internal static unsafe std.hv* ConstructStringIterator(std.hv* iterator, sbyte* _Parg, std._Container_base0* _Pstring) {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe sbyte* StringConstIteratorDereference(std.bb* iterator) {
        return (sbyte*)*(int*)iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringConstIteratorEquals(std.bb* iterator, std.bb* _Right) {
        // Two iterators are equal exactly when their stored addresses match.
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }
    internal static unsafe std.bb* ConstructStringConstIterator(std.bb* iterator, sbyte* _Parg, std._Container_base0* _Pstring) {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe void CheckStringConstIteratorCompat(std.bb* iterator, std.bb* other) { }
    /// <summary>
    /// For one-byte characters the address difference is already the character count, with a
    /// negative result when _Right lies after iterator.
    /// </summary>
    internal static unsafe int StringConstIteratorDifference(std.bb* iterator, std.bb* _Right) {
        return *(int*)iterator - *(int*)_Right;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsNotEqual(std.er* _Left, std.er* _Right) {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.er* _Left, std.er* _Right) {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqualBase(std.ep* left, std.ep* right) {
        return true;
    }
    /// <summary>
    /// Adds _Pos to the begin address with no bounds check, so the caller must keep _Pos below the
    /// vector's size.
    /// </summary>
    internal static unsafe byte* ByteVectorAt(std.co* vector, uint _Pos) {
        return (byte*)(*(int*)vector + (int)_Pos);
    }
    /// <summary>
    /// A null First calls ayf; a non-null First with a null Last hands First alone to bqd;
    /// otherwise ayf runs first and then bds receives the whole range along with a forward-iterator
    /// tag.
    /// </summary>
    internal static unsafe void AssignByteRange(std.co* Vector, byte* First, byte* Last) {
        if (First == null) {
            ayf(Vector);
        } else if (Last == null) {
            bqd(Vector, First);
        } else {
            ayf(Vector);
            std.forward_iterator_tag tag = default(std.forward_iterator_tag);
            bds(Vector, First, Last, tag);
        }
    }
    internal static unsafe void InitializeThirdStaticValue() {
        amv = ane;
    }
    internal static unsafe void InitializeFourthStaticValue() {
        amp = anb;
    }
    /// <summary>
    /// Same self-assignment guard as AssignString, applied to the wide-character string through axq
    /// and axl.
    /// </summary>
    internal static unsafe std.cb* AssignWideString(std.cb* str, std.cb* _Right) {
        if ((nint)str != (nint)_Right) {
            axq(str, true, 0u);
            axl(str, _Right);
        }
        return str;
    }
    /// <summary>
    /// The 16 bytes ahead of the length word hold only 8 two-byte characters, so the switch to a
    /// heap pointer happens at capacity 8 instead of 16.
    /// </summary>
    internal static unsafe std.hw* WideStringBegin(std.cb* str, std.hw* result) {
        char* data;
        if (8u <= (uint)(*(int*)((nint)str + 20))) {
            data = (char*)*(int*)str;
        } else {
            data = (char*)str;
        }
        *(int*)result = (int)data;
        return result;
    }
    internal static unsafe char* WideStringIteratorDereference(std.hw* iterator) {
        return (char*)*(int*)iterator;
    }
    internal static unsafe std.hw* WideStringEnd(std.cb* str, std.hw* result) {
        char* data;
        if (8u <= (uint)(*(int*)((nint)str + 20))) {
            data = (char*)*(int*)str;
        } else {
            data = (char*)str;
        }
        *(int*)result = (int)(*(int*)((nint)str + 16) * 2 + (nint)data);
        return result;
    }
    internal static unsafe void CopyWideStringIteratorBase(std.ew* iterator, std.ex* other) { }
    /// <summary>
    /// Keeps only the character address; _Pstring is ignored.
    /// </summary>
    internal static unsafe std.hw* ConstructWideStringIterator(std.hw* iterator, char* _Parg, std._Container_base0* _Pstring) {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe char* WideStringConstIteratorDereference(std.bc* iterator) {
        return (char*)*(int*)iterator;
    }
    internal static unsafe std.bc* ConstructWideStringConstIterator(std.bc* iterator, char* _Parg, std._Container_base0* _Pstring) {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideStringConstIteratorEquals(std.bc* iterator, std.bc* _Right) {
        // Compares the stored addresses of the two wide iterators.
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }
    internal static unsafe void CheckWideStringConstIteratorCompat(std.bc* iterator, std.bc* other) { }
    internal static unsafe int WideStringConstIteratorDifference(std.bc* iterator, std.bc* _Right) {
        // Halving the byte gap converts it into characters; a 10-byte gap gives 5.
        return *(int*)iterator - *(int*)_Right >> 1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideAllocatorsNotEqual(std.ex* _Left, std.ex* _Right) {
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideAllocatorsEqual(std.ex* _Left, std.ex* _Right) {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideAllocatorsEqualBase(std.ev* left, std.ev* right) {
        return true;
    }
    /// <summary>
    /// Returns the task pointer unchanged; the As methods below do the same for other pointer
    /// types.
    /// </summary>
    internal static unsafe Ellevia.TElleviaRecordingTask* AsRecordingTask(Ellevia.TElleviaRecordingTask* task) {
        return task;
    }
    internal static unsafe Ellevia.TElleviaMediaTask* AsMediaTask(Ellevia.TElleviaMediaTask* task) {
        return task;
    }
    internal static unsafe Ellevia.TProfileH264* AsProfileH264(Ellevia.TProfileH264* profile) {
        return profile;
    }
    internal static unsafe Ellevia.TProfileGscMpeg* AsProfileGscMpeg(Ellevia.TProfileGscMpeg* profile) {
        return profile;
    }
    internal static unsafe Ellevia.TProfilePlugin* AsProfilePlugin(Ellevia.TProfilePlugin* profile) {
        return profile;
    }
    internal static unsafe Ellevia.TProfileAudio* AsProfileAudio(Ellevia.TProfileAudio* profile) {
        return profile;
    }
    /// <summary>
    /// Reinterprets the variant's value storage as a date-time in place; nothing is copied or
    /// checked.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* AsDateTime(Ellevia.TElleviaRegVariantValue* value) {
        return (GLib.TGLibDateTime*)value;
    }
    /// <summary>
    /// Zeroes 12 bytes, an int at offset 0 and a long at offset 4, and returns the same pointer.
    /// </summary>
    internal static unsafe Ellevia.TElleviaRegVariant* InitializeRegVariant(Ellevia.TElleviaRegVariant* variant) {
        *(int*)variant = 0;
        *(long*)((nint)variant + 4) = 0L;
        return variant;
    }
    /// <summary>
    /// Takes an untyped pointer and casts it to a registry, so the caller must pass a registry
    /// handle.
    /// </summary>
    internal static unsafe void DestroyRegistry(void* Ptr) {
        ElleviaRegistry_Destroy((Ellevia.TElleviaRegistry*)Ptr);
    }
    /// <summary>
    /// Like every wrapper below, calls the native function once and calls RaiseDBIError only when it returns
    /// false.
    /// </summary>
    internal static unsafe void ClearRegistry(Ellevia.TElleviaRegistry* registry, _GUID* RootID) {
        if (!ElleviaRegistry_Clear(registry, RootID)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// RequestCount is passed through unchanged, so it must match the number of requests at
    /// ReadRequest.
    /// </summary>
    internal static unsafe void ReadRegistryNodes(Ellevia.TElleviaRegistry* registry, Ellevia.TElleviaSetupReadRequest* ReadRequest, uint RequestCount) {
        if (!ElleviaRegistry_ReadNodes(registry, ReadRequest, RequestCount)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// Reload is marshaled as a single byte and forwarded unchanged to the native write.
    /// </summary>
    internal static unsafe void WriteRegistryNodes(Ellevia.TElleviaRegistry* registry, Ellevia.TElleviaSetupWriteRequest* WriteRequest, uint RequestCount, [MarshalAs(UnmanagedType.U1)] bool Reload) {
        if (!ElleviaRegistry_WriteNodes(registry, WriteRequest, RequestCount, Reload)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// Overload that forwards a single combined command in place of a request array and count.
    /// </summary>
    internal static unsafe void WriteRegistryNodes(Ellevia.TElleviaRegistry* registry, Ellevia.TElleviaWriteNodesEx* Cmd) {
        if (!ElleviaRegistry_WriteNodesEx(registry, Cmd)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// Copies the subtree at path from registry into the registry given as Clone; both handles must
    /// already exist.
    /// </summary>
    internal static unsafe void CloneRegistryByPath(Ellevia.TElleviaRegistry* registry, Ellevia.TElleviaRegistry* Clone, char* path) {
        if (!ElleviaRegistry_CloneByPath(registry, Clone, path)) {
            RaiseDBIError();
        }
    }
    internal static unsafe void GetHardwareInfo(Ellevia.TElleviaRegistry* registry, Ellevia.THardwareInfoType HardwareInfoType) {
        if (!ElleviaRegistry_GetHardwareInfo(registry, HardwareInfoType)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// RegistryType is passed by address; CheckModified is forwarded as a one-byte bool.
    /// </summary>
    internal static unsafe void LoadRegistryFile(Ellevia.TElleviaRegistry* registry, char* Filename, uint* RegistryType, [MarshalAs(UnmanagedType.U1)] bool CheckModified) {
        if (!ElleviaRegistry_LoadFileW(registry, Filename, RegistryType, CheckModified)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// Same as LoadRegistryFile, with RegistryKind also passed by address.
    /// </summary>
    internal static unsafe void LoadCustomRegistryFile(Ellevia.TElleviaRegistry* registry, char* Filename, uint* RegistryKind, uint* RegistryType, [MarshalAs(UnmanagedType.U1)] bool CheckModified) {
        if (!ElleviaRegistry_LoadCustomFile(registry, Filename, RegistryKind, RegistryType, CheckModified)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// Here RegistryType is passed by value, unlike the load methods, which pass it by address.
    /// </summary>
    internal static unsafe void SaveRegistryFile(Ellevia.TElleviaRegistry* registry, char* Filename, uint RegistryType) {
        if (!ElleviaRegistry_SaveFileW(registry, Filename, RegistryType)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// Writes the node's GUID into the caller's result buffer and returns that same pointer.
    /// </summary>
    internal static unsafe _GUID* GetNodeId(Ellevia.TElleviaRegNode* node, _GUID* result) {
        if (!ElleviaRegNode_NodeID(node, result)) {
            RaiseDBIError();
        }
        return result;
    }
    internal static unsafe void RenameSubNode(Ellevia.TElleviaRegNode* node, sbyte* CurNodeName, sbyte* NewNodeName) {
        if (!ElleviaRegNode_RenameSubNode(node, CurNodeName, NewNodeName)) {
            RaiseDBIError();
        }
    }
    internal static unsafe void RenameValue(Ellevia.TElleviaRegNode* node, sbyte* CurValueName, sbyte* NewValueName) {
        if (!ElleviaRegNode_RenameValue(node, CurValueName, NewValueName)) {
            RaiseDBIError();
        }
    }
    /// <summary>
    /// The native function takes ValueName before result, so the two are swapped here; the caller's
    /// DefaultValue and DefaultValueUsed pointers are forwarded as they are.
    /// </summary>
    internal static unsafe _FILETIME* ReadFileTime(Ellevia.TElleviaRegNode* node, _FILETIME* result, sbyte* ValueName, _FILETIME* DefaultValue, bool* DefaultValueUsed) {
        if (!ElleviaRegNode_ReadFileTime(node, ValueName, result, DefaultValue, DefaultValueUsed)) {
            RaiseDBIError();
        }
        return result;
    }
    internal static unsafe GLib.TGLibDateTime* ReadDateTime(Ellevia.TElleviaRegNode* node, GLib.TGLibDateTime* result, sbyte* ValueName, GLib.TGLibDateTime* DefaultValue, bool* DefaultValueUsed) {
        *(long*)result = 0L;
        if (!ElleviaRegNode_ReadDateTime(node, ValueName, result, DefaultValue, DefaultValueUsed)) {
            RaiseDBIError();
        }
        return result;
    }
    /// <summary>
    /// A null handle yields null; any other handle gets a fresh wrapper, so two calls on the same
    /// handle return two distinct objects.
    /// </summary>
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegNode ConvertNodeHandleToObject(Ellevia.TElleviaRegNode* node) {
        if (node != null) {
            return new ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegNode(node);
        }
        return null;
    }
    /// <summary>
    /// Same three-way branch as AssignByteRange: clear on a null First, ell on a null Last,
    /// otherwise clear and then drn over the range.
    /// </summary>
    internal static unsafe void AssignUShortRange(std.eg* Vector, ushort* First, ushort* Last) {
        if (First == null) {
            ClearUShortVector(Vector);
        } else if (Last == null) {
            ell(Vector, First);
        } else {
            ClearUShortVector(Vector);
            std.forward_iterator_tag tag = default(std.forward_iterator_tag);
            drn(Vector, First, Last, tag);
        }
    }
    /// <summary>
    /// Same three-way branch for GUID vectors, using brl for a single element and drp for a range.
    /// </summary>
    internal static unsafe void AssignGuidRange(std.ek* Vector, _GUID* First, _GUID* Last) {
        if (First == null) {
            ClearGuidVector(Vector);
        } else if (Last == null) {
            brl(Vector, First);
        } else {
            ClearGuidVector(Vector);
            std.forward_iterator_tag tag = default(std.forward_iterator_tag);
            drp(Vector, First, Last, tag);
        }
    }
    /// <summary>
    /// A GUID iterator is just the vector's begin word.
    /// </summary>
    internal static unsafe std.yq* GuidVectorBegin(std.ek* vector, std.yq* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    /// <summary>
    /// Both overloads copy the end word at offset 4; they differ only in the iterator type they
    /// fill.
    /// </summary>
    internal static unsafe std.yq* GuidVectorEnd(std.ek* vector, std.yq* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe std.ft* GuidVectorEnd(std.ek* vector, std.ft* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    /// <summary>
    /// Zeroing begin, end and capacity end makes an empty vector with no storage, which Tidy treats
    /// as nothing to free.
    /// </summary>
    internal static unsafe std.eg* ConstructUShortVector(std.eg* vector) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    /// <summary>
    /// Delegates all teardown to TidyUShortVector.
    /// </summary>
    internal static unsafe void DestroyUShortVector(std.eg* vector) {
        TidyUShortVector(vector);
    }
    internal static unsafe std.yr* UShortVectorBegin(std.eg* vector, std.yr* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe std.yr* UShortVectorEnd(std.eg* vector, std.yr* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe uint UShortVectorSize(std.eg* vector) {
        // The byte gap is halved because each element is 2 bytes; a 6-byte gap gives 3.
        return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 1);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UShortVectorEmpty(std.eg* vector) {
        // Empty whenever begin equals end, which includes a vector that never allocated, where
        // both are 0.
        return (byte)(*(int*)vector == *(int*)((nint)vector + 4) ? 1 : 0) != 0;
    }
    internal static unsafe ushort* UShortVectorData(std.eg* vector) {
        return (ushort*)*(int*)vector;
    }
    internal static unsafe void DestroyReadRequestVector(std.ys* vector) {
        TidyReadRequestVector(vector);
    }
    internal static unsafe uint ReadRequestVectorSize(std.ys* vector) {
        // Each read request occupies 8 bytes, so a 24-byte gap means 3 requests.
        return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 3);
    }
    internal static unsafe Ellevia.TElleviaSetupReadRequest* ReadRequestVectorAt(std.ys* vector, uint _Pos) {
        // Address is begin plus _Pos*8, with no bounds check; _Pos 2 lands at begin+16.
        return (Ellevia.TElleviaSetupReadRequest*)((int)(_Pos * 8u) + *(int*)vector);
    }
    internal static unsafe Ellevia.TElleviaSetupReadRequest* ReadRequestVectorData(std.ys* vector) {
        return (Ellevia.TElleviaSetupReadRequest*)*(int*)vector;
    }
    internal static unsafe std.cp* ConstructStringVector(std.cp* vector) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    internal static unsafe void DestroyStringVector(std.cp* vector) {
        TidyStringVector(vector);
    }
    internal static unsafe std.bx* StringVectorAt(std.cp* vector, uint _Pos) {
        // Strings are 24 bytes apiece, consistent with the capacity word ending at offset 24; _Pos
        // 3 lands at begin+72.
        return (std.bx*)((int)(_Pos * 24u) + *(int*)vector);
    }
    internal static unsafe void DestroyWriteRequestVector(std.yt* vector) {
        TidyWriteRequestVector(vector);
    }
    internal static unsafe uint WriteRequestVectorSize(std.yt* vector) {
        // Write requests are also 8 bytes each, so the size follows the same shift as the read
        // vector.
        return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 3);
    }
    internal static unsafe Ellevia.TElleviaSetupWriteRequest* WriteRequestVectorAt(std.yt* vector, uint _Pos) {
        return (Ellevia.TElleviaSetupWriteRequest*)((int)(_Pos * 8u) + *(int*)vector);
    }
    internal static unsafe Ellevia.TElleviaSetupWriteRequest* WriteRequestVectorData(std.yt* vector) {
        return (Ellevia.TElleviaSetupWriteRequest*)*(int*)vector;
    }
    internal static unsafe _GUID* GuidIteratorDereference(std.yq* iterator) {
        return (_GUID*)*(int*)iterator;
    }
    /// <summary>
    /// Steps one GUID, 16 bytes, forward.
    /// </summary>
    internal static unsafe std.yq* GuidIteratorIncrement(std.yq* iterator) {
        *(int*)iterator = *(int*)iterator + 16;
        return iterator;
    }
    internal static unsafe std.ft* GuidConstIteratorIncrement(std.ft* iterator) {
        *(int*)iterator = *(int*)iterator + 16;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuidConstIteratorNotEqual(std.ft* iterator, std.ft* _Right) {
        // Returns the negation of address equality, so this is true when the iterators point to
        // different elements.
        return (byte)((byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    internal static unsafe void DestroyArchiveLevelClassicVector(std.yu* vector) {
        TidyArchiveLevelClassicVector(vector);
    }
    internal static unsafe Ellevia.TElleviaArchiveLevelClassic* ArchiveLevelClassicVectorAt(std.yu* vector, uint _Pos) {
        // Classic archive levels are 16 bytes apart; _Pos is not checked against size.
        return (Ellevia.TElleviaArchiveLevelClassic*)((int)(_Pos * 16u) + *(int*)vector);
    }
    internal static unsafe void DestroyArchiveLevelFltmVector(std.yv* vector) {
        // Teardown for this vector is left entirely to dnt.
        dnt(vector);
    }
    internal static unsafe Ellevia.TElleviaArchiveLevelFLTM* ArchiveLevelFltmVectorAt(std.yv* vector, uint _Pos) {
        // FLTM archive levels are 32 bytes apart, again with no bounds check.
        return (Ellevia.TElleviaArchiveLevelFLTM*)((int)(_Pos * 32u) + *(int*)vector);
    }
    internal static unsafe ushort* UShortIteratorDereference(std.yr* iterator) {
        return (ushort*)*(int*)iterator;
    }
    /// <summary>
    /// Steps one 2-byte element forward.
    /// </summary>
    internal static unsafe std.yr* UShortIteratorIncrement(std.yr* iterator) {
        *(int*)iterator = *(int*)iterator + 2;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UShortConstIteratorNotEqual(std.fu* iterator, std.fu* _Right) {
        return (byte)((byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Sets end back to begin but keeps the storage and the capacity word, so later inserts can
    /// reuse the buffer.
    /// </summary>
    internal static unsafe void ClearGuidVector(std.ek* vector) {
        ege((std._Container_base0*)vector);
        *(int*)((nint)vector + 4) = *(int*)vector;
    }
    internal static unsafe uint UShortVectorCapacity(std.eg* vector) {
        // Capacity counts the elements between begin and capacity end, at 2 bytes each.
        return (uint)(*(int*)((nint)vector + 8) - *(int*)vector >> 1);
    }
    internal static unsafe std.fu* UShortVectorBegin(std.eg* vector, std.fu* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    /// <summary>
    /// Returns a fixed limit that does not depend on the vector's contents.
    /// </summary>
    internal static unsafe uint UShortVectorMaxSize(std.eg* vector) {
        return 2147483647u;
    }
    /// <summary>
    /// Empties the vector without freeing its storage, the same way ClearGuidVector does.
    /// </summary>
    internal static unsafe void ClearUShortVector(std.eg* vector) {
        ege((std._Container_base0*)vector);
        *(int*)((nint)vector + 4) = *(int*)vector;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UShortVectorInside(std.eg* vector, ushort* _Ptr) {
        int inside;
        // True only when begin <= _Ptr < end. For begin 0x2000 and end 0x2006, 0x2004 is inside
        // and 0x2006 is not.
        if (!((nuint)_Ptr >= (uint)(*(int*)((nint)vector + 4))) && !((uint)(*(int*)vector) > (nuint)_Ptr)) {
            inside = 1;
        } else {
            inside = 0;
        }
        return (byte)inside != 0;
    }
    /// <summary>
    /// Does nothing once begin is 0. Otherwise it calls ege, frees the buffer and zeroes all three
    /// words, so a second call is harmless.
    /// </summary>
    internal static unsafe void TidyUShortVector(std.eg* vector) {
        if (*(int*)vector != 0) {
            ege((std._Container_base0*)vector);
            delete(*(int*)vector);
            *(int*)vector = 0;
            *(int*)((nint)vector + 4) = 0;
            *(int*)((nint)vector + 8) = 0;
        }
    }
    /// <summary>
    /// Range check hook that accepts any range.
    /// </summary>
    internal static unsafe void CheckUShortRange(std.eg* vector, ushort* first, ushort* last) { }
    internal static unsafe std.ia* SelectUShortAllocator(std.ia* allocator) {
        return allocator;
    }
    /// <summary>
    /// Builds an empty vector value; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.gv* ConstructUShortVectorValue(std.gv* vector, std.ia* allocator) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    /// <summary>
    /// Hands back result untouched; no allocator state is copied into it.
    /// </summary>
    internal static unsafe std.gw* GetUShortVectorAllocator(std.gv* vector, std.gw* result) {
        return result;
    }
    /// <summary>
    /// Same free-and-zero pattern as TidyUShortVector, applied to the read-request buffer.
    /// </summary>
    internal static unsafe void TidyReadRequestVector(std.ys* vector) {
        if (*(int*)vector != 0) {
            ege((std._Container_base0*)vector);
            delete(*(int*)vector);
            *(int*)vector = 0;
            *(int*)((nint)vector + 4) = 0;
            *(int*)((nint)vector + 8) = 0;
        }
    }
    internal static unsafe std.yw* SelectReadRequestAllocator(std.yw* allocator) {
        return allocator;
    }
    internal static unsafe std.yx* ConstructReadRequestVectorValue(std.yx* vector, std.yw* allocator) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    internal static unsafe std.yy* GetReadRequestVectorAllocator(std.yx* vector, std.yy* result) {
        return result;
    }
    /// <summary>
    /// Unlike the other Tidy methods, this passes the live range from begin to end to ayk before
    /// the buffer is freed.
    /// </summary>
    internal static unsafe void TidyStringVector(std.cp* vector) {
        if (*(int*)vector != 0) {
            ege((std._Container_base0*)vector);
            ayk(vector, *(int*)vector, *(int*)((nint)vector + 4));
            delete(*(int*)vector);
            *(int*)vector = 0;
            *(int*)((nint)vector + 4) = 0;
            *(int*)((nint)vector + 8) = 0;
        }
    }
    internal static unsafe std.fv* ConstructStringVectorValue(std.fv* vector, std.ht* allocator) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    /// <summary>
    /// Same free-and-zero pattern for the write-request vector; it is skipped when begin is already
    /// 0.
    /// </summary>
    internal static unsafe void TidyWriteRequestVector(std.yt* vector) {
        if (*(int*)vector != 0) {
            ege((std._Container_base0*)vector);
            delete(*(int*)vector);
            *(int*)vector = 0;
            *(int*)((nint)vector + 4) = 0;
            *(int*)((nint)vector + 8) = 0;
        }
    }
    internal static unsafe std.zb* SelectWriteRequestAllocator(std.zb* allocator) {
        return allocator;
    }
    internal static unsafe std.zc* ConstructWriteRequestVectorValue(std.zc* vector, std.zb* allocator) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    internal static unsafe std.zd* GetWriteRequestVectorAllocator(std.zc* vector, std.zd* result) {
        return result;
    }
    /// <summary>
    /// Records only the element address; _Pvector is not stored.
    /// </summary>
    internal static unsafe std.yq* ConstructGuidIterator(std.yq* iterator, _GUID* _Parg, std._Container_base0* _Pvector) {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuidConstIteratorEquals(std.ft* iterator, std.ft* _Right) {
        // Equal exactly when both iterators hold the same address.
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }
    /// <summary>
    /// Same free-and-zero pattern for the classic archive-level vector.
    /// </summary>
    internal static unsafe void TidyArchiveLevelClassicVector(std.yu* vector) {
        if (*(int*)vector != 0) {
            ege((std._Container_base0*)vector);
            delete(*(int*)vector);
            *(int*)vector = 0;
            *(int*)((nint)vector + 4) = 0;
            *(int*)((nint)vector + 8) = 0;
        }
    }
    /// <summary>
    /// Returns the allocator it was given unchanged.
    /// </summary>
    internal static unsafe std.zg* SelectArchiveLevelAllocator(std.zg* allocator) {
        return allocator;
    }
}
