/*
 * Connects managed code to native memory: it packs FourCC codes, copies BSTRs, passes native
 * connect-progress and PLC callbacks on to managed delegates, and reads or writes native vectors,
 * iterators and buffers by raw byte offset. Every vector layout read here is three 32-bit words:
 * the first element at offset 0, the end of the used elements at offset 4, and the end of capacity
 * at offset 8. Size is therefore (last - first) divided by the element size, and Begin/End copy
 * one of those words into a one-word iterator. Callback wrappers keep a GCHandle to their delegate
 * at offset 8. Native callbacks receive the wrapper address as Instance, so the Alloc, Get and
 * Free handle helpers must run in that order, with one Free per Alloc. Pointers are stored as
 * 32-bit ints throughout, so these layouts assume a 32-bit process.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Packs four character codes into one value, each cut to its low byte, with ch0 in the lowest
    /// byte. For example, (0x41, 0x42, 0x43, 0x44) gives 0x44434241, and 0x141 for ch0 contributes
    /// only 0x41.
    /// </summary>
    internal static long MakeFourCC(int ch0, int ch1, int ch2, int ch3)
    {
        return (((byte)ch3 << 8 | (byte)ch2) << 8 | (byte)ch1) << 8 | (byte)ch0;
    }

    /// <summary>
    /// Copy-constructs the BSTR held in the first word of self from the one in source. A non-null
    /// source is copied by its byte length (SysStringByteLen), so embedded nulls and odd byte
    /// counts survive. A null source still leads to a zero-byte allocation rather than a null copy.
    /// Returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.CComBSTR* CComBstrCopyConstruct(GLib.CComBSTR* self, GLib.CComBSTR* source)
    {
        char* copy;
        uint bstr = (uint)(*(int*)source);
        if (bstr != 0U)
        {
            copy = SysAllocStringByteLen(*(int*)source, SysStringByteLen(bstr));
        }
        else
        {
            copy = SysAllocStringByteLen(0, 0U);
        }
        *(int*)self = (int)copy;
        return self;
    }

    /// <summary>
    /// Returns a newly allocated copy of the held BSTR with the same byte length. For a null BSTR
    /// it requests a zero-byte allocation instead. The caller owns the returned string.
    /// </summary>
    internal static unsafe char* CComBstrCopy(GLib.CComBSTR* self)
    {
        uint bstr = (uint)(*(int*)self);
        if (bstr != 0U)
        {
            return SysAllocStringByteLen(*(int*)self, SysStringByteLen(bstr));
        }
        return SysAllocStringByteLen(0, 0U);
    }

    /// <summary>
    /// Forwards directly to ElleviaAct_GetActionEventData. EventRecord and DataComplete are output
    /// slots filled by that call, and its boolean result is returned unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetActionEventData(ElleviaPLC.CElleviaAction* action, ElleviaPLC.TPlcActionEventDataRecord* EventRecord, bool* DataComplete)
    {
        return ElleviaAct_GetActionEventData(action, EventRecord, DataComplete);
    }

    /// <summary>
    /// Hands the exception to aty through its GLibException base pointer. No other cleanup happens
    /// here.
    /// </summary>
    internal static unsafe void DestroyValueListException(GLib.ValueListException* exception)
    {
        aty((GLib.GLibException*)exception);
    }

    /// <summary>
    /// Native connect-progress callback. Instance is the address of a connect-progress callback
    /// wrapper whose delegate handle lives at offset 8. Returns true to let the connection go on
    /// and false when the handler set DoCancel. A null Instance has no handler, so the connect
    /// simply continues (true).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DBIConnectProgressCB(void* Instance, uint Progress, uint MaxProgress)
    {
        if (Instance != null)
        {
            // Progress and MaxProgress are cast from uint to int, so values above int.MaxValue
            // arrive negative in the event args.
            ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressEventArgs args = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressEventArgs((int)Progress, (int)MaxProgress);
            // The delegate runs synchronously, so DoCancel can be read right after Invoke returns.
            GetConnectProgressDelegate((se*)((byte*)Instance + 8)).Invoke(args);
            bool result;
            if (!args.DoCancel)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        return true;
    }

    /// <summary>
    /// Frees only the delegate handle at offset 8. The wrapper's own memory is not released here.
    /// </summary>
    internal static unsafe void DestroyConnectProgressCallbackWrapper(ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressCallbackWrapper* wrapper)
    {
        FreeConnectProgressHandle((se*)((byte*)wrapper + 8));
    }

    /// <summary>
    /// Assigns the base part through bpn and then copies the 32-bit field at offset 120. Together
    /// these cover the derived fields of this 128-byte element type, as used by the vector helpers
    /// below. Returns self.
    /// </summary>
    internal static unsafe Ellevia.TVCADataInW* AssignVcaDataIn(Ellevia.TVCADataInW* self, Ellevia.TVCADataInW* source)
    {
        bpn((Ellevia.TVCADataInBase*)self, (Ellevia.TVCADataInBase*)source);
        *(int*)((byte*)self + 120) = *(int*)((byte*)source + 120);
        return self;
    }

    /// <summary>
    /// Native PLC notification callback. When Instance is non-null, it wraps the native
    /// notification pointer in managed event args and invokes the delegate whose handle sits at
    /// offset 8 of the wrapper. A null Instance is ignored, and there is no return value to cancel
    /// with.
    /// </summary>
    internal static unsafe void DBIPLCCallbackCB(void* Instance, Ellevia.TElleviaPlcNotificationType NotificationType, Ellevia.TElleviaPlcNotification* Notification)
    {
        if (Instance != null)
        {
            ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackEventArgs args = new ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackEventArgs(new ALVEZO.Ellevia.Wrapper.DBI.ElleviaPlcNotification(Notification));
            GetPlcCallbackDelegate((sf*)((byte*)Instance + 8)).Invoke(args);
        }
    }

    /// <summary>
    /// Frees the delegate handle first. If bit 0 of flags is set, it also releases the wrapper's
    /// memory. The same address is returned in both cases, so after a call with bit 0 set the
    /// caller must not use the returned pointer.
    /// </summary>
    internal static unsafe void* DeletePlcCallbackWrapper(ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackWrapper* wrapper, uint flags)
    {
        FreePlcCallbackHandle((sf*)((byte*)wrapper + 8));
        if ((flags & 1U) != 0U)
        {
            delete((void*)wrapper);
        }
        return (void*)wrapper;
    }

    /// <summary>
    /// Releases only the delegate handle. Use this instead of DeletePlcCallbackWrapper when the
    /// wrapper's storage is owned elsewhere.
    /// </summary>
    internal static unsafe void DestroyPlcCallbackWrapper(ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackWrapper* wrapper)
    {
        FreePlcCallbackHandle((sf*)((byte*)wrapper + 8));
    }

    /// <summary>
    /// Stores the buffer from egs(_size) in the object's single word, which CharBufferGet,
    /// CharBufferRelease and CharBufferDestroy read later. Returns self.
    /// </summary>
    internal static unsafe msclr.interop.details.rk* CharBufferConstruct(msclr.interop.details.rk* self, uint _size)
    {
        *(int*)self = (int)egs(_size);
        return self;
    }

    /// <summary>
    /// Passes the stored buffer word to egg. After CharBufferRelease this word is 0.
    /// </summary>
    internal static unsafe void CharBufferDestroy(msclr.interop.details.rk* self)
    {
        egg(*(int*)self);
    }

    /// <summary>
    /// Returns the buffer without giving up ownership, so the pointer is valid only until
    /// CharBufferDestroy runs.
    /// </summary>
    internal static unsafe sbyte* CharBufferGet(msclr.interop.details.rk* self)
    {
        return (sbyte*)*(int*)self;
    }

    /// <summary>
    /// Hands the buffer to the caller and zeroes the stored word, so a later CharBufferDestroy no
    /// longer sees this pointer. From here on the caller owns the buffer.
    /// </summary>
    internal static unsafe sbyte* CharBufferRelease(msclr.interop.details.rk* self)
    {
        int result = *(int*)self;
        *(int*)self = 0;
        return (sbyte*)result;
    }

    /// <summary>
    /// Move-constructs a byte vector. Self is zeroed first so it starts as a valid empty vector
    /// before egr runs. Then the three words (first, last, end of capacity) are taken from _Right,
    /// and _Right is reset to empty so only self keeps the buffer. Returns self.
    /// </summary>
    internal static unsafe std.co* ByteVectorMoveConstruct(std.co* self, std.co* _Right)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        egr((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)self + 8) = *(int*)((byte*)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        *(int*)((byte*)_Right + 8) = 0;
        return self;
    }

    /// <summary>
    /// The iterator is a single word set to the first-element pointer. It is equal to the end
    /// iterator when the vector is empty.
    /// </summary>
    internal static unsafe std.qz* ByteVectorBegin(std.co* self, std.qz* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    /// <summary>
    /// Sets the iterator to the end-of-used pointer at offset 4, one past the last element.
    /// </summary>
    internal static unsafe std.qz* ByteVectorEnd(std.co* self, std.qz* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    /// <summary>
    /// The element size is one byte, so the size is simply last minus first. For example, first
    /// 0x1000 and last 0x1007 give 7.
    /// </summary>
    internal static unsafe uint ByteVectorSize(std.co* self)
    {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self);
    }

    /// <summary>
    /// Empty exactly when the first and last pointers match. A vector that was never allocated
    /// (both 0) also counts as empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ByteVectorEmpty(std.co* self)
    {
        return (byte)(*(int*)self == *(int*)((byte*)self + 4) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the first-element pointer, which is 0 for a vector that never allocated.
    /// </summary>
    internal static unsafe byte* ByteVectorData(std.co* self)
    {
        return (byte*)*(int*)self;
    }

    /// <summary>
    /// Appends one byte. The local named size holds the end-of-used pointer, not a count.
    /// </summary>
    internal static unsafe void ByteVectorPushBack(std.co* self, byte* _Val)
    {
        uint size = (uint)(*(int*)((byte*)self + 4));
        // True when _Val lies in [first, last), that is, when the value being appended is an
        // element of this same vector.
        bool inside = !((uint)_Val >= size) && !((uint)(*(int*)self) > (uint)_Val);
        if (inside)
        {
            // The offset is saved before any growth. buv may give the vector a new first pointer,
            // and the source is then rebuilt from that pointer. For example, with first 0x1000,
            // _Val 0x1003 and a new buffer at 0x2000, the byte is read from 0x2003.
            uint offset = (uint)((int)_Val - *(int*)self);
            // The end-of-used pointer equals the capacity pointer only when the buffer is full,
            // and buv is called only in that case.
            if ((int)size == *(int*)((byte*)self + 8))
            {
                buv(self, 1U);
            }
            byte* source = (byte*)(*(int*)self + (int)offset);
            byte* value = (byte*)*(int*)((byte*)self + 4);
            bool copied = false;
            try
            {
                if (value != null)
                {
                    *value = *source;
                }
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    delete((void*)value, (void*)value);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
        }
        else
        {
            // Here _Val points outside this vector's own elements, so growing cannot move it and
            // it is read directly after buv.
            if ((int)size == *(int*)((byte*)self + 8))
            {
                buv(self, 1U);
            }
            byte* target = (byte*)*(int*)((byte*)self + 4);
            if (target != null)
            {
                *target = *_Val;
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
        }
    }

    /// <summary>
    /// Three cases depend on the iterator pair. If First is null, only bwv is called. If First is
    /// set and Last is null, only bwu(Vector, First) runs. If both are set, bwv runs first and then
    /// cob copies [First, Last). The same pattern appears in each Assign method below.
    /// </summary>
    internal static unsafe void AssignServerVolumeInfos(std.rd* Vector, Ellevia.TElleviaServerVolumeInfo* First, Ellevia.TElleviaServerVolumeInfo* Last)
    {
        if (First == null)
        {
            bwv(Vector);
        }
        else if (Last == null)
        {
            bwu(Vector, First);
        }
        else
        {
            bwv(Vector);
            std.random_access_iterator_tag randomAccess = default(std.random_access_iterator_tag);
            // The random-access tag value is passed to cob as its iterator-category argument.
            std.forward_iterator_tag iterator_category = randomAccess;
            cob(Vector, First, Last, iterator_category);
        }
    }

    /// <summary>
    /// Same three-way dispatch as AssignServerVolumeInfos, using bwm, bwl and cod.
    /// </summary>
    internal static unsafe void AssignRingBufferStatistics(std.re* Vector, Ellevia.TDbeRingBufferStatistics* First, Ellevia.TDbeRingBufferStatistics* Last)
    {
        if (First == null)
        {
            bwm(Vector);
        }
        else if (Last == null)
        {
            bwl(Vector, First);
        }
        else
        {
            bwm(Vector);
            std.random_access_iterator_tag randomAccess = default(std.random_access_iterator_tag);
            std.forward_iterator_tag iterator_category = randomAccess;
            cod(Vector, First, Last, iterator_category);
        }
    }

    /// <summary>
    /// With First null, only bvg runs. With Last null, Int64VectorPushBack appends *First and
    /// nothing is cleared first, so existing values stay. With both set, bvg runs and then cof
    /// copies the range.
    /// </summary>
    internal static unsafe void AssignInt64s(std.dz* Vector, long* First, long* Last)
    {
        if (First == null)
        {
            bvg(Vector);
        }
        else if (Last == null)
        {
            Int64VectorPushBack(Vector, First);
        }
        else
        {
            bvg(Vector);
            std.random_access_iterator_tag randomAccess = default(std.random_access_iterator_tag);
            std.forward_iterator_tag iterator_category = randomAccess;
            cof(Vector, First, Last, iterator_category);
        }
    }

    /// <summary>
    /// Same dispatch using bva, buz and coh. When only First is set, bva is not called first.
    /// </summary>
    internal static unsafe void AssignUInt32s(std.eb* Vector, uint* First, uint* Last)
    {
        if (First == null)
        {
            bva(Vector);
        }
        else if (Last == null)
        {
            buz(Vector, First);
        }
        else
        {
            bva(Vector);
            std.random_access_iterator_tag randomAccess = default(std.random_access_iterator_tag);
            std.forward_iterator_tag iterator_category = randomAccess;
            coh(Vector, First, Last, iterator_category);
        }
    }

    /// <summary>
    /// Same dispatch for a vector of notification pointers. Only the pointers in [First, Last) are
    /// passed to coj; the notification structs they point to are not copied here.
    /// </summary>
    internal static unsafe void AssignPlcNotifications(std.rg* Vector, Ellevia.TElleviaPlcNotification** First, Ellevia.TElleviaPlcNotification** Last)
    {
        if (First == null)
        {
            byf(Vector);
        }
        else if (Last == null)
        {
            bye(Vector, First);
        }
        else
        {
            byf(Vector);
            std.random_access_iterator_tag randomAccess = default(std.random_access_iterator_tag);
            std.forward_iterator_tag iterator_category = randomAccess;
            coj(Vector, First, Last, iterator_category);
        }
    }

    /// <summary>
    /// Same dispatch using bzb, bza and col.
    /// </summary>
    internal static unsafe void AssignConcurrentSearchResults(std.ri* Vector, Ellevia.TConcurrentSearchResult* First, Ellevia.TConcurrentSearchResult* Last)
    {
        if (First == null)
        {
            bzb(Vector);
        }
        else if (Last == null)
        {
            bza(Vector, First);
        }
        else
        {
            bzb(Vector);
            std.random_access_iterator_tag randomAccess = default(std.random_access_iterator_tag);
            std.forward_iterator_tag iterator_category = randomAccess;
            col(Vector, First, Last, iterator_category);
        }
    }

    /// <summary>
    /// Same dispatch for a vector of registry pointers, using bxe, bxd and con.
    /// </summary>
    internal static unsafe void AssignRegistries(std.rf* Vector, Ellevia.TElleviaRegistry** First, Ellevia.TElleviaRegistry** Last)
    {
        if (First == null)
        {
            bxe(Vector);
        }
        else if (Last == null)
        {
            bxd(Vector, First);
        }
        else
        {
            bxe(Vector);
            std.random_access_iterator_tag randomAccess = default(std.random_access_iterator_tag);
            std.forward_iterator_tag iterator_category = randomAccess;
            con(Vector, First, Last, iterator_category);
        }
    }

    /// <summary>
    /// Zeroes all three words, which is the empty state that the Size and Empty helpers read as
    /// zero elements. Returns self.
    /// </summary>
    internal static unsafe std.eb* UInt32VectorConstruct(std.eb* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void UInt32VectorDestroy(std.eb* self)
    {
        bvc(self);
    }

    /// <summary>
    /// The elements are 4 bytes each, so the byte distance is shifted right by 2. For example,
    /// first 0x1000 and last 0x1010 give 16 &gt;&gt; 2 = 4.
    /// </summary>
    internal static unsafe uint UInt32VectorSize(std.eb* self)
    {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UInt32VectorEmpty(std.eb* self)
    {
        return (byte)(*(int*)self == *(int*)((byte*)self + 4) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Pointer arithmetic with no bounds check. _Pos must be less than UInt32VectorSize, and the
    /// result points at first + 4 * _Pos.
    /// </summary>
    internal static unsafe uint* UInt32VectorAt(std.eb* self, uint _Pos)
    {
        return (uint*)((int)(_Pos * 4U) + *(int*)self);
    }

    internal static unsafe uint* UInt32VectorData(std.eb* self)
    {
        return (uint*)*(int*)self;
    }

    /// <summary>
    /// Zeroes the three words, making an empty vector of 8-byte elements. Returns self.
    /// </summary>
    internal static unsafe std.dz* Int64VectorConstruct(std.dz* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void Int64VectorDestroy(std.dz* self)
    {
        bvk(self);
    }

    /// <summary>
    /// The iterator is one word holding the first-element pointer. Int64IteratorNext steps it by 8.
    /// </summary>
    internal static unsafe std.sd* Int64VectorBegin(std.dz* self, std.sd* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe std.sd* Int64VectorEnd(std.dz* self, std.sd* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    /// <summary>
    /// Each element is 8 bytes, so the shift is 3. For example, a byte distance of 24 gives 3
    /// elements.
    /// </summary>
    internal static unsafe uint Int64VectorSize(std.dz* self)
    {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 3);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Int64VectorEmpty(std.dz* self)
    {
        return (byte)(*(int*)self == *(int*)((byte*)self + 4) ? 1 : 0) != 0;
    }

    /// <summary>
    /// No bounds check. The result is first + 8 * _Pos, so _Pos must be below Int64VectorSize.
    /// </summary>
    internal static unsafe long* Int64VectorAt(std.dz* self, uint _Pos)
    {
        return (long*)((int)(_Pos * 8U) + *(int*)self);
    }

    internal static unsafe long* Int64VectorData(std.dz* self)
    {
        return (long*)*(int*)self;
    }

    /// <summary>
    /// Appends one 8-byte value using the same aliasing scheme as ByteVectorPushBack. If _Val lies
    /// inside [first, last), its element index is saved before bvj may move the buffer, and the
    /// source is rebuilt from the new first pointer.
    /// </summary>
    internal static unsafe void Int64VectorPushBack(std.dz* self, long* _Val)
    {
        uint size = (uint)(*(int*)((byte*)self + 4));
        bool inside = !((uint)_Val >= size) && !((uint)(*(int*)self) > (uint)_Val);
        if (inside)
        {
            // Here the offset is an element index, not a byte count. For example, first 0x1000 and
            // _Val 0x1010 give index 2, which is read back from new first + 16.
            int off = (int)_Val - *(int*)self >> 3;
            if ((int)size == *(int*)((byte*)self + 8))
            {
                bvj(self, 1U);
            }
            long* source = (long*)(off * 8 + *(int*)self);
            long* value = (long*)*(int*)((byte*)self + 4);
            bool copied = false;
            try
            {
                if (value != null)
                {
                    *value = *source;
                }
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    delete((void*)value, (void*)value);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 8;
        }
        else
        {
            if ((int)size == *(int*)((byte*)self + 8))
            {
                bvj(self, 1U);
            }
            long* target = (long*)*(int*)((byte*)self + 4);
            if (target != null)
            {
                *target = *_Val;
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 8;
        }
    }

    /// <summary>
    /// Zeroes the three words, making an empty vector of 4-byte string pointers. Returns self.
    /// </summary>
    internal static unsafe std.eo* StringPtrVectorConstruct(std.eo* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Appends one string pointer. Only the pointer value is copied, so the vector does not take
    /// ownership of the string it points to.
    /// </summary>
    internal static unsafe void StringPtrVectorPushBack(std.eo* self, char** _Val)
    {
        uint size = (uint)(*(int*)((byte*)self + 4));
        bool inside = !((uint)_Val >= size) && !((uint)(*(int*)self) > (uint)_Val);
        if (inside)
        {
            // The index is saved because bvr may reallocate when the vector is full, and _Val may
            // point into the old buffer. For example, first 0x1000 and _Val 0x1008 give index 2.
            int off = (int)_Val - *(int*)self >> 2;
            if ((int)size == *(int*)((byte*)self + 8))
            {
                bvr(self, 1U);
            }
            char** source = (char**)(off * 4 + *(int*)self);
            char** value = (char**)*(int*)((byte*)self + 4);
            bool copied = false;
            try
            {
                if (value != null)
                {
                    *(int*)value = *(int*)source;
                }
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    delete((void*)value, (void*)value);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
        else
        {
            // Here _Val is outside the vector's own storage, so it stays valid across bvr and is
            // read directly.
            if ((int)size == *(int*)((byte*)self + 8))
            {
                bvr(self, 1U);
            }
            char** target = (char**)*(int*)((byte*)self + 4);
            bool copied = false;
            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)_Val;
                }
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    delete((void*)target, (void*)target);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 4;
        }
    }

    internal static unsafe void StringPtrVectorDestroy(std.eo* self)
    {
        bvs(self);
    }

    /// <summary>
    /// Each slot is a 4-byte pointer, so the shift is 2.
    /// </summary>
    internal static unsafe uint StringPtrVectorSize(std.eo* self)
    {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringPtrVectorEmpty(std.eo* self)
    {
        return (byte)(*(int*)self == *(int*)((byte*)self + 4) ? 1 : 0) != 0;
    }

    internal static unsafe char** StringPtrVectorData(std.eo* self)
    {
        return (char**)*(int*)self;
    }

    internal static unsafe std.ek* GuidVectorConstruct(std.ek* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void GuidVectorDestroy(std.ek* self)
    {
        bwa(self);
    }

    /// <summary>
    /// Each GUID takes 16 bytes, so the shift is 4. For example, a byte distance of 48 gives 3
    /// GUIDs.
    /// </summary>
    internal static unsafe uint GuidVectorSize(std.ek* self)
    {
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuidVectorEmpty(std.ek* self)
    {
        return (byte)(*(int*)self == *(int*)((byte*)self + 4) ? 1 : 0) != 0;
    }

    internal static unsafe _GUID* GuidVectorData(std.ek* self)
    {
        return (_GUID*)*(int*)self;
    }

    internal static unsafe void Int32VectorDestroy(std.rh* self)
    {
        bwh(self);
    }

    internal static unsafe uint Int32VectorSize(std.rh* self)
    {
        // Each element is 4 bytes, so the byte distance is shifted by 2.
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Int32VectorEmpty(std.rh* self)
    {
        return (byte)(*(int*)self == *(int*)((byte*)self + 4) ? 1 : 0) != 0;
    }

    /// <summary>
    /// No bounds check. The result is first + 4 * _Pos.
    /// </summary>
    internal static unsafe int* Int32VectorAt(std.rh* self, uint _Pos)
    {
        return (int*)((int)(_Pos * 4U) + *(int*)self);
    }

    internal static unsafe int* Int32VectorData(std.rh* self)
    {
        return (int*)*(int*)self;
    }

    /// <summary>
    /// Allocates a normal GCHandle, which keeps the delegate alive while native code holds only the
    /// stored int. That int is written to the first word of self. Every Alloc needs exactly one
    /// matching FreeConnectProgressHandle. Returns self.
    /// </summary>
    internal static unsafe se* AllocConnectProgressHandle(se* self, ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressDelegate t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)t);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored int, frees it, and zeroes the word, so the delegate
    /// can then be collected. Freeing again would rebuild a handle from 0.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeConnectProgressHandle(se* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored int and returns its target cast to the delegate type.
    /// This is only valid between Alloc and Free.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressDelegate GetConnectProgressDelegate(se* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressDelegate)handle.Target;
    }

    /// <summary>
    /// Same scheme as AllocConnectProgressHandle, but for the PLC notification delegate. The int
    /// stored here is what DBIPLCCallbackCB later reads at Instance + 8.
    /// </summary>
    internal static unsafe sf* AllocPlcCallbackHandle(sf* self, ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackDelegate t)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)t);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the PLC delegate handle and zeroes the word. DeletePlcCallbackWrapper and
    /// DestroyPlcCallbackWrapper both come through here.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePlcCallbackHandle(sf* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Returns the delegate kept alive by the stored handle. It must not be called after
    /// FreePlcCallbackHandle has zeroed the word.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackDelegate GetPlcCallbackDelegate(sf* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackDelegate)handle.Target;
    }

    /// <summary>
    /// Zeroes the three words, making an empty vector. Returns self.
    /// </summary>
    internal static unsafe std.re* RingBufferStatisticsVectorConstruct(std.re* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void RingBufferStatisticsVectorDestroy(std.re* self)
    {
        bwn(self);
    }

    internal static unsafe std.sh* RingBufferStatisticsVectorBegin(std.re* self, std.sh* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe std.sh* RingBufferStatisticsVectorEnd(std.re* self, std.sh* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    internal static unsafe Ellevia.TDbeRingBufferStatistics* RingBufferStatisticsIteratorGet(std.sh* self)
    {
        return (Ellevia.TDbeRingBufferStatistics*)*(int*)self;
    }

    /// <summary>
    /// Steps the iterator by 24 bytes, the size of one ring-buffer statistics element.
    /// </summary>
    internal static unsafe std.sh* RingBufferStatisticsIteratorNext(std.sh* self)
    {
        *(int*)self = *(int*)self + 24;
        return self;
    }

    /// <summary>
    /// Compares only the raw pointer words, so two iterators are equal exactly when they point at
    /// the same element address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RingBufferStatisticsIteratorNotEqual(std.si* self, std.si* _Right)
    {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.rd* VolumeInfoVectorConstruct(std.rd* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void VolumeInfoVectorDestroy(std.rd* self)
    {
        bww(self);
    }

    internal static unsafe std.sj* VolumeInfoVectorBegin(std.rd* self, std.sj* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe std.sj* VolumeInfoVectorEnd(std.rd* self, std.sj* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    internal static unsafe Ellevia.TElleviaServerVolumeInfo* VolumeInfoIteratorGet(std.sj* self)
    {
        return (Ellevia.TElleviaServerVolumeInfo*)*(int*)self;
    }

    /// <summary>
    /// Steps by 3704 bytes, the size of one server volume info element, to reach the next record.
    /// </summary>
    internal static unsafe std.sj* VolumeInfoIteratorNext(std.sj* self)
    {
        *(int*)self = *(int*)self + 3704;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool VolumeInfoIteratorNotEqual(std.sk* self, std.sk* _Right)
    {
        // Compares the single pointer word of each iterator.
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.rf* RegistryVectorConstruct(std.rf* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void RegistryVectorDestroy(std.rf* self)
    {
        bxf(self);
    }

    internal static unsafe std.sl* RegistryVectorBegin(std.rf* self, std.sl* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe std.sl* RegistryVectorEnd(std.rf* self, std.sl* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    internal static unsafe Ellevia.TElleviaRegistry** RegistryIteratorGet(std.sl* self)
    {
        return (Ellevia.TElleviaRegistry**)*(int*)self;
    }

    /// <summary>
    /// Steps by 4 bytes because the elements are pointers to registries, not the registries
    /// themselves.
    /// </summary>
    internal static unsafe std.sl* RegistryIteratorNext(std.sl* self)
    {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RegistryIteratorNotEqual(std.sm* self, std.sm* _Right)
    {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe std.sn* TemplateCommandVectorConstruct(std.sn* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void TemplateCommandVectorDestroy(std.sn* self)
    {
        bxo(self);
    }

    /// <summary>
    /// Elements are 48 bytes, and plain division is used because 48 is not a power of two. For
    /// example, a byte distance of 144 gives 3.
    /// </summary>
    internal static unsafe uint TemplateCommandVectorSize(std.sn* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 48);
    }

    /// <summary>
    /// No bounds check. The result is first + 48 * _Pos.
    /// </summary>
    internal static unsafe Ellevia.TTemplateCommand* TemplateCommandVectorAt(std.sn* self, uint _Pos)
    {
        return (Ellevia.TTemplateCommand*)((int)(_Pos * 48U) + *(int*)self);
    }

    internal static unsafe void EntryVectorDestroy(std.cq* self)
    {
        bxu(self);
    }

    /// <summary>
    /// Elements are 24 bytes. The result is first + 24 * _Pos, with no bounds check.
    /// </summary>
    internal static unsafe std.cb* EntryVectorAt(std.cq* self, uint _Pos)
    {
        return (std.cb*)((int)(_Pos * 24U) + *(int*)self);
    }

    /// <summary>
    /// Starts from the empty three-word state and then calls bxw(self, _Count, _Val) to fill it
    /// from _Count and _Val. Returns self.
    /// </summary>
    internal static unsafe std.so* VcaDataInVectorConstruct(std.so* self, uint _Count, Ellevia.TVCADataInW* _Val)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        bxw(self, _Count, _Val);
        return self;
    }

    internal static unsafe void VcaDataInVectorDestroy(std.so* self)
    {
        bxx(self);
    }

    internal static unsafe Ellevia.TVCADataInW* VcaDataInVectorAt(std.so* self, uint _Pos)
    {
        // Elements are 128 bytes. The result is first + 128 * _Pos, with no bounds check.
        return (Ellevia.TVCADataInW*)((int)(_Pos * 128U) + *(int*)self);
    }

    internal static unsafe Ellevia.TVCADataInW* VcaDataInVectorData(std.so* self)
    {
        return (Ellevia.TVCADataInW*)*(int*)self;
    }

    /// <summary>
    /// Same construction as VcaDataInVectorConstruct, but through bya and for a separate layout
    /// type.
    /// </summary>
    internal static unsafe std.sp* VcaDataInBufferConstruct(std.sp* self, uint _Count, Ellevia.TVCADataInW* _Val)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        bya(self, _Count, _Val);
        return self;
    }

    internal static unsafe void VcaDataInBufferDestroy(std.sp* self)
    {
        byb(self);
    }

    internal static unsafe Ellevia.TVCADataInW* VcaDataInBufferAt(std.sp* self, uint _Pos)
    {
        // Uses the same 128-byte stride as VcaDataInVectorAt.
        return (Ellevia.TVCADataInW*)((int)(_Pos * 128U) + *(int*)self);
    }

    internal static unsafe Ellevia.TVCADataInW* VcaDataInBufferData(std.sp* self)
    {
        return (Ellevia.TVCADataInW*)*(int*)self;
    }

    /// <summary>
    /// Points the data word at the storage that begins at self + 8 and stores 240 at offset 4. A
    /// freshly built buffer therefore uses only its own inline bytes. Returns self.
    /// </summary>
    internal static unsafe ElleviaPLC.sq* InlineBufferConstruct(ElleviaPLC.sq* self)
    {
        *(int*)self = (int)((byte*)self + 8);
        *(int*)((byte*)self + 4) = 240;
        return self;
    }

    internal static unsafe void InlineBufferDestroy(ElleviaPLC.sq* self)
    {
        uint data = (uint)(*(int*)self);
        // The buffer is released through egg only when the data pointer no longer equals self + 8.
        // Inline storage is part of the object and is never passed there.
        if ((int)data != (int)((byte*)self + 8))
        {
            egg(data);
        }
    }

    /// <summary>
    /// Returns either the inline storage or a separate buffer, depending on the current value of
    /// the data word.
    /// </summary>
    internal static unsafe byte* InlineBufferData(ElleviaPLC.sq* self)
    {
        return (byte*)*(int*)self;
    }

    /// <summary>
    /// Zeroes the three words, making an empty vector of notification pointers. Returns self.
    /// </summary>
    internal static unsafe std.rg* PlcNotificationVectorConstruct(std.rg* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void PlcNotificationVectorDestroy(std.rg* self)
    {
        byg(self);
    }

    internal static unsafe std.sr* PlcNotificationVectorBegin(std.rg* self, std.sr* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe std.sr* PlcNotificationVectorEnd(std.rg* self, std.sr* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    internal static unsafe Ellevia.TElleviaPlcNotification** PlcNotificationIteratorGet(std.sr* self)
    {
        return (Ellevia.TElleviaPlcNotification**)*(int*)self;
    }

    /// <summary>
    /// Steps by one 4-byte pointer slot.
    /// </summary>
    internal static unsafe std.sr* PlcNotificationIteratorNext(std.sr* self)
    {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PlcNotificationIteratorNotEqual(std.ss* self, std.ss* _Right)
    {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe byte* ByteIteratorGet(std.fi* self)
    {
        return (byte*)*(int*)self;
    }

    /// <summary>
    /// Byte iterators advance one byte at a time.
    /// </summary>
    internal static unsafe std.fi* ByteIteratorNext(std.fi* self)
    {
        *(int*)self = *(int*)self + 1;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ByteIteratorNotEqual(std.fi* self, std.fi* _Right)
    {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe long* Int64IteratorGet(std.sd* self)
    {
        return (long*)*(int*)self;
    }

    internal static unsafe std.sd* Int64IteratorNext(std.sd* self)
    {
        *(int*)self = *(int*)self + 8;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Int64IteratorNotEqual(std.fq* self, std.fq* _Right)
    {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Zeroes the three words, making an empty vector. Returns self.
    /// </summary>
    internal static unsafe std.st* MetaDataFilterVectorConstruct(std.st* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void MetaDataFilterVectorDestroy(std.st* self)
    {
        byv(self);
    }

    internal static unsafe uint MetaDataFilterVectorSize(std.st* self)
    {
        // Elements are 24 bytes. For example, a byte distance of 72 gives 3 filters.
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 24);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MetaDataFilterVectorEmpty(std.st* self)
    {
        return (byte)(*(int*)self == *(int*)((byte*)self + 4) ? 1 : 0) != 0;
    }

    internal static unsafe Ellevia.TMetaDataMOSXMLValueFilter* MetaDataFilterVectorAt(std.st* self, uint _Pos)
    {
        // No bounds check. The result is first + 24 * _Pos.
        return (Ellevia.TMetaDataMOSXMLValueFilter*)((int)(_Pos * 24U) + *(int*)self);
    }

    internal static unsafe std.ri* SearchResultVectorConstruct(std.ri* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void SearchResultVectorDestroy(std.ri* self)
    {
        bzc(self);
    }

    internal static unsafe uint SearchResultVectorSize(std.ri* self)
    {
        // Elements are 72 bytes. For example, a byte distance of 144 gives 2 results.
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 72);
    }

    internal static unsafe Ellevia.TConcurrentSearchResult* SearchResultVectorAt(std.ri* self, uint _Pos)
    {
        // No bounds check. The result is first + 72 * _Pos.
        return (Ellevia.TConcurrentSearchResult*)((int)(_Pos * 72U) + *(int*)self);
    }

    internal static unsafe std.qv* RecordListBegin(std.rl* self, std.qv* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe std.qv* RecordListEnd(std.rl* self, std.qv* iterator)
    {
        *(int*)iterator = *(int*)((byte*)self + 4);
        return iterator;
    }

    internal static unsafe uint RecordListSize(std.rl* self)
    {
        // Elements are 24 bytes, so the count is the byte distance divided by 24.
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 24);
    }

    /// <summary>
    /// Runs only when the list has a buffer. It calls ege, frees the buffer at the first pointer,
    /// and zeroes all three words, so a second call does nothing.
    /// </summary>
    internal static unsafe void RecordListTidy(std.rl* self)
    {
        if (*(int*)self != 0)
        {
            ege((std._Container_base0*)self);
            delete(*(int*)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    /// <summary>
    /// The allocator has no state, so construction just returns self.
    /// </summary>
    internal static unsafe std.sv* AllocatorConstruct(std.sv* self)
    {
        return self;
    }

    /// <summary>
    /// The allocator argument is not read. The three words are zeroed, making an empty vector.
    /// Returns self.
    /// </summary>
    internal static unsafe std.sw* VectorValueConstruct(std.sw* self, std.sv* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Returns the iterator pointer passed in, without touching self, because the stateless
    /// allocator has nothing to copy.
    /// </summary>
    internal static unsafe std.sx* VectorValueGetAllocator(std.sw* self, std.sx* iterator)
    {
        return iterator;
    }

    internal static unsafe std.sx* AllocatorCopyConstruct(std.sx* self, std.sx* iterator)
    {
        return iterator;
    }

    /// <summary>
    /// Moves _Right's three words into self and empties _Right. Self's previous words are
    /// overwritten without being released, so self must hold no buffer of its own, or the caller
    /// must free it first.
    /// </summary>
    internal static unsafe void ByteVectorAssignMove(std.co* self, std.co* _Right, std.az tag)
    {
        egr((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)self + 8) = *(int*)((byte*)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        *(int*)((byte*)_Right + 8) = 0;
    }

    internal static unsafe std.fi* ByteVectorBegin(std.co* self, std.fi* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    /// <summary>
    /// Tests the half-open range [first, last). For example, with first 0x100 and last 0x110, 0x10F
    /// is inside and 0x110 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ByteVectorInside(std.co* self, byte* _Ptr)
    {
        bool inside = !((uint)_Ptr >= (uint)(*(int*)((byte*)self + 4))) && !((uint)(*(int*)self) > (uint)_Ptr);
        return inside;
    }

    /// <summary>
    /// The body is empty, so calling this has no effect on the vector or on any iterators.
    /// </summary>
    internal static unsafe void ByteVectorOrphanRange(std.co* self, byte* first, byte* last)
    {
    }

    /// <summary>
    /// The body is empty, so neither the iterator nor the container is changed.
    /// </summary>
    internal static unsafe void IteratorAdopt(std.fk* self, std.fl* container)
    {
    }

    /// <summary>
    /// Sets the one-word iterator to the first-element pointer of the uint vector.
    /// </summary>
    internal static unsafe std.fp* UInt32VectorBegin(std.eb* self, std.fp* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }
}
