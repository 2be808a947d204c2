/*
 * Low-level helpers that manage native dynamic arrays and strings through raw byte offsets. Each
 * array header is three 32-bit words: the first element, one past the last element, and one past
 * the end of the allocation. Counts come from dividing the byte gaps between these words by the
 * element size: 60 for ActionEventDescriptionDescriptor, 28 for std.bu and std.aq strings, 24 for
 * PluginSettingsResolution and 1 for bytes. Strings keep their text, or a heap pointer, at offset
 * 0, the length at 16 and the capacity at 20; a capacity of 15 (narrow) or 7 (wide) means the
 * in-place buffer is used. Elements are built with aap and torn down with aaq, tear-down helpers
 * free storage and zero the header, and the append helpers call afq or afw when the array is full.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Compares the pointer words held by two gd iterators and returns true when they differ; the
    /// int result of == is tested against 0, so equal pointers give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abe(std.gd* e, std.gd* _Right)
    {
        // Example: both words 0x1000 gives 1 from the comparison, which is not 0, so the result is
        // false.
        return (*(int*)e == *(int*)_Right ? 1 : 0) == 0;
    }

    /// <summary>
    /// Reports whether _Ptr lies in the half-open range from the first element to one past the
    /// last. An address equal to the end word counts as outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abf(std.gb* e, ActionEventDescriptionDescriptor* _Ptr)
    {
        // Only the first two header words are read, so spare capacity past the last element is
        // outside the range.
        return (nuint)_Ptr < (uint)(*(int*)((ulong)(nuint)e + 4uL)) && (uint)(*(int*)e) <= (nuint)_Ptr;
    }

    /// <summary>
    /// Destroys every element, frees the storage and leaves the header all zeros. It is safe to
    /// call again because an already-zero first word skips the loop and the free.
    /// </summary>
    internal static unsafe void abh(std.gb* e)
    {
        if (*(int*)e != 0)
        {
            // aod is given the header before the elements are torn down.
            aod((std._Container_base0*)e);
            ActionEventDescriptionDescriptor* last = (ActionEventDescriptionDescriptor*)(*(int*)((ulong)(nuint)e + 4uL));
            // Walks in 60-byte steps from the first word to the end word; with an empty array
            // (first equal to end) aaq is never called but the block is still freed.
            for (ActionEventDescriptionDescriptor* ptr = (ActionEventDescriptionDescriptor*)(*(int*)e); ptr != last; ptr = (ActionEventDescriptionDescriptor*)((ulong)(nuint)ptr + 60uL))
            {
                aaq(ptr);
            }

            // The end and capacity words are zeroed below whether or not a block was freed.
            delete(*(int*)e);
        }

        *(int*)e = 0;
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
    }

    /// <summary>
    /// Does nothing with its arguments, so callers get no side effect from it.
    /// </summary>
    internal static unsafe void abi(std.gb* e, ActionEventDescriptionDescriptor* n, ActionEventDescriptionDescriptor* p)
    {
    }

    /// <summary>
    /// Initializes a gg header to the empty state (all three words zero). The allocator argument is
    /// ignored.
    /// </summary>
    internal static unsafe std.gg* abj(std.gg* e, std.ge* _Al)
    {
        *(int*)e = 0;
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
        return e;
    }

    internal static unsafe void abk(std.gg* e)
    {
    }

    /// <summary>
    /// Both abl overloads return their first argument unchanged; the second argument of the
    /// two-argument form is ignored.
    /// </summary>
    internal static unsafe std.ge* abl(std.ge* e)
    {
        return e;
    }

    [SpecialName]
    internal static unsafe std.ge* abl(std.ge* e, std.ge* n)
    {
        return e;
    }

    /// <summary>
    /// Builds an iterator whose only word is the element address. The container argument is not
    /// stored.
    /// </summary>
    internal static unsafe std.gc* abb(std.gc* e, ActionEventDescriptionDescriptor* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    /// <summary>
    /// Makes a null iterator whose pointer word is 0.
    /// </summary>
    internal static unsafe std.gd* abm(std.gd* e)
    {
        *(int*)e = 0;
        return e;
    }

    /// <summary>
    /// Dereferencing returns the stored word as an element pointer without any range check.
    /// </summary>
    internal static unsafe ActionEventDescriptionDescriptor* abn(std.gd* e)
    {
        return (ActionEventDescriptionDescriptor*)(*(int*)e);
    }

    /// <summary>
    /// Advances by one element: 60 bytes is the element size, so an iterator at 0x1000 moves to
    /// 0x103C.
    /// </summary>
    internal static unsafe std.gd* abo(std.gd* e)
    {
        *(int*)e += 60;
        return e;
    }

    /// <summary>
    /// Equality of two iterators is equality of their pointer words; abe is the negation of this
    /// test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abp(std.gd* e, std.gd* _Right)
    {
        return *(int*)e == *(int*)_Right;
    }

    /// <summary>
    /// Capacity in elements: (end-of-allocation minus first) / 60, e.g. a 600-byte block gives 10.
    /// </summary>
    internal static unsafe uint abr(std.gb* e)
    {
        return (uint)((*(int*)((ulong)(nuint)e + 8uL) - *(int*)e) / 60);
    }

    /// <summary>
    /// Size in elements: (last minus first) / 60. An empty or all-zero header gives 0.
    /// </summary>
    internal static unsafe uint abs(std.gb* e)
    {
        return (uint)((*(int*)((ulong)(nuint)e + 4uL) - *(int*)e) / 60);
    }

    /// <summary>
    /// Fixed element limit: 71582788 elements of 60 bytes take 4294967280 bytes, which still fits
    /// in 32 bits. abv uses the same constant.
    /// </summary>
    internal static unsafe uint abt(std.gb* e)
    {
        return 71582788u;
    }

    /// <summary>
    /// Destroys each element in [_First, _Last) with aaq but frees no memory; the header e is not
    /// changed.
    /// </summary>
    internal static unsafe void abu(std.gb* e, ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last)
    {
        for (ActionEventDescriptionDescriptor* ptr = _First; ptr != _Last; ptr = (ActionEventDescriptionDescriptor*)((ulong)(nuint)ptr + 60uL))
        {
            aaq(ptr);
        }
    }

    /// <summary>
    /// Chooses a new capacity: the current capacity grows by half while that stays within the
    /// 71582788 limit, and the result is never below _Count.
    /// </summary>
    internal static unsafe uint abv(std.gb* e, uint _Count)
    {
        // Example: a capacity of 10 gives a limit check of 71582788 - 5, which is at least 10, so
        // the candidate is 15; asking for 20 then returns 20.
        uint result = (uint)((*(int*)((ulong)(nuint)e + 8uL) - *(int*)e) / 60);
        uint num = 71582788 - (result >> 1);
        // When half again would pass the limit, the candidate becomes 0, so only _Count decides
        // the result.
        uint num2 = ((num >= result) ? (result + (result >> 1)) : 0);
        uint result2 = num2;
        if (num2 < _Count)
        {
            result2 = _Count;
        }

        return result2;
    }

    /// <summary>
    /// Frees the block; the element count argument is not used.
    /// </summary>
    internal static unsafe void abx(std.ge* e, ActionEventDescriptionDescriptor* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same as abb but for a gd iterator: stores the element address and ignores the container.
    /// </summary>
    internal static unsafe std.gd* abm(std.gd* e, ActionEventDescriptionDescriptor* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal static unsafe void aby(std.gd* e, std.gd* n)
    {
    }

    /// <summary>
    /// Allocates room for _Count elements through acg; the elements are not constructed.
    /// </summary>
    internal static unsafe ActionEventDescriptionDescriptor* abz(std.ge* e, uint _Count)
    {
        return acg(_Count, 0);
    }

    internal static unsafe uint aca(std.ge* e)
    {
        return 71582788u;
    }

    /// <summary>
    /// acb, aci, ack and acv each return their pointer argument unchanged.
    /// </summary>
    internal static unsafe ActionEventDescriptionDescriptor* acb(ActionEventDescriptionDescriptor* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Builds a copy of _Src at _Pdest with aap. A null destination is treated as success and
    /// nothing is built.
    /// </summary>
    internal static unsafe void acc(std.ge* _Alval, ActionEventDescriptionDescriptor* _Pdest, ActionEventDescriptionDescriptor* _Src)
    {
        ActionEventDescriptionDescriptor* ptr = _Pdest;
        bool flag = false;
        // flag is set only after aap returns, so if aap throws, the finally block runs the
        // two-argument delete on the destination before the exception leaves.
        try
        {
            if (_Pdest == null)
            {
                flag = true;
                return;
            }

            aap(_Pdest, _Src);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Same steps as acc, except the destination address is saved in num beforehand and passed to
    /// the cleanup delete.
    /// </summary>
    internal static unsafe void acd(std.ge* _Alval, ActionEventDescriptionDescriptor* _Pdest, ActionEventDescriptionDescriptor* _Src)
    {
        void* num = (void*)_Pdest;
        ActionEventDescriptionDescriptor* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
                return;
            }

            aap(_Pdest, _Src);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, num);
            }
        }
    }

    /// <summary>
    /// Builds copies of [_First, _Last) starting at _Ptr through acp. The allocator argument is the
    /// address 12 bytes past the header, and a default iterator tag picks the overload.
    /// </summary>
    internal static unsafe ActionEventDescriptionDescriptor* ace(std.gb* e, ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last, ActionEventDescriptionDescriptor* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        std._Nonscalar_ptr_iterator_tag tagCopy = iteratorTag;
        return acp(_First, _Last, _Ptr, (std.ge*)((ulong)(nuint)e + 12uL), 0, tagCopy);
    }

    /// <summary>
    /// Runs aaq on each 60-byte element in [_First, _Last); the allocator is not used and no memory
    /// is freed.
    /// </summary>
    internal static unsafe void acf(ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last, std.ge* _Al)
    {
        for (ActionEventDescriptionDescriptor* ptr = _First; ptr != _Last; ptr = (ActionEventDescriptionDescriptor*)((ulong)(nuint)ptr + 60uL))
        {
            aaq(ptr);
        }
    }

    /// <summary>
    /// Builds a copy of _Val at _Ptr through aap. A null _Ptr does nothing, and a throw from aap
    /// triggers the two-argument delete.
    /// </summary>
    internal static unsafe void ach(std.ge* e, ActionEventDescriptionDescriptor* _Ptr, ActionEventDescriptionDescriptor* _Val)
    {
        void* num = (void*)_Ptr;
        ActionEventDescriptionDescriptor* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }

            aap(_Ptr, _Val);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, num);
            }
        }
    }

    internal static unsafe ActionEventDescriptionDescriptor* aci(ActionEventDescriptionDescriptor* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same construct-with-cleanup steps as ach, but the cleanup delete gets _Ptr itself rather
    /// than a saved copy.
    /// </summary>
    internal static unsafe void acj(std.ge* e, ActionEventDescriptionDescriptor* _Ptr, ActionEventDescriptionDescriptor* _Val)
    {
        ActionEventDescriptionDescriptor* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }

            aap(_Ptr, _Val);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe ActionEventDescriptionDescriptor* ack(ActionEventDescriptionDescriptor* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to acp with the caller's allocator and a default iterator tag, and returns the
    /// position that acp returns.
    /// </summary>
    internal static unsafe ActionEventDescriptionDescriptor* acl(ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last, ActionEventDescriptionDescriptor* _Dest, std.ge* _Al)
    {
        std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
        std._Nonscalar_ptr_iterator_tag tagCopy = iteratorTag;
        return acp(_First, _Last, _Dest, _Al, 0, tagCopy);
    }

    /// <summary>
    /// Returns a default tag; the two element pointers only select this overload.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag acm(ActionEventDescriptionDescriptor* e, ActionEventDescriptionDescriptor* n)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tag-selected overload of acf that destroys each element in the range. It advances _First
    /// itself, so the caller's pointers are untouched.
    /// </summary>
    internal static unsafe void acf(ActionEventDescriptionDescriptor* _First, ActionEventDescriptionDescriptor* _Last, std.ge* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        for (; _First != _Last; _First = (ActionEventDescriptionDescriptor*)((ulong)(nuint)_First + 60uL))
        {
            aaq(_First);
        }
    }

    /// <summary>
    /// Construct-with-cleanup like ach, but without an allocator argument.
    /// </summary>
    internal static unsafe void acn(ActionEventDescriptionDescriptor* _Ptr, ActionEventDescriptionDescriptor* _Val)
    {
        void* num = (void*)_Ptr;
        ActionEventDescriptionDescriptor* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }

            aap(_Ptr, _Val);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, num);
            }
        }
    }

    /// <summary>
    /// Returns null whatever element is passed.
    /// </summary>
    internal static unsafe ActionEventDescriptionDescriptor* aco(ActionEventDescriptionDescriptor* e)
    {
        return null;
    }

    /// <summary>
    /// acq, acr and act all destroy one element through aaq and free nothing.
    /// </summary>
    internal static unsafe void acq(std.ge* _Alval, ActionEventDescriptionDescriptor* _Pdest)
    {
        aaq(_Pdest);
    }

    internal static unsafe void acr(std.ge* e, ActionEventDescriptionDescriptor* _Ptr)
    {
        aaq(_Ptr);
    }

    /// <summary>
    /// Same construct-with-cleanup steps as acc, under another name.
    /// </summary>
    internal static unsafe void acs(std.ge* _Alval, ActionEventDescriptionDescriptor* _Pdest, ActionEventDescriptionDescriptor* _Src)
    {
        ActionEventDescriptionDescriptor* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
                return;
            }

            aap(_Pdest, _Src);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Pdest);
            }
        }
    }

    internal static unsafe void act(ActionEventDescriptionDescriptor* _Ptr)
    {
        aaq(_Ptr);
    }

    /// <summary>
    /// Destroys the element, and if bit 0 of n is set, also frees its memory. Either way the
    /// original address is returned, so the caller must not use it once it has been freed.
    /// </summary>
    internal static unsafe void* acu(ActionEventDescriptionDescriptor* e, uint n)
    {
        aaq(e);
        if ((n & 1u) != 0)
        {
            delete((void*)e);
        }

        return e;
    }

    /// <summary>
    /// Same construct-with-cleanup steps as acj.
    /// </summary>
    internal static unsafe void exx(std.ge* e, ActionEventDescriptionDescriptor* _Ptr, ActionEventDescriptionDescriptor* _Val)
    {
        ActionEventDescriptionDescriptor* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }

            aap(_Ptr, _Val);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe ActionEventDescriptionDescriptor* acv(ActionEventDescriptionDescriptor* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Fills a media channel ID record of 16 bytes: the two 32-bit halves of *aChannelID, the name
    /// pointer stored as a 32-bit value, and aGlobalNo. The name text is not copied, so the record
    /// refers to the caller's buffer.
    /// </summary>
    internal static unsafe GscPLC.TPlcMediaChannelID* we(GscPLC.TPlcMediaChannelID* e, long* aChannelID, char* aChannelName, int aGlobalNo)
    {
        *(int*)e = *(int*)aChannelID;
        *(int*)((ulong)(nuint)e + 4uL) = *(int*)((ulong)(nuint)aChannelID + 4uL);
        *(int*)((ulong)(nuint)e + 8uL) = (int)aChannelName;
        *(int*)((ulong)(nuint)e + 12uL) = aGlobalNo;
        return e;
    }

    /// <summary>
    /// Fills an event type ID record in the same way as we, with the 32-bit word at offset 12 set
    /// to 0 because there is no global number here.
    /// </summary>
    internal static unsafe GscPLC.TPlcEventTypeID* wf(GscPLC.TPlcEventTypeID* e, long* anEventTypeID, char* anEventName)
    {
        *(int*)e = *(int*)anEventTypeID;
        *(int*)((ulong)(nuint)e + 4uL) = *(int*)((ulong)(nuint)anEventTypeID + 4uL);
        *(int*)((ulong)(nuint)e + 8uL) = (int)anEventName;
        *(int*)((ulong)(nuint)e + 12uL) = 0;
        return e;
    }

    /// <summary>
    /// Sets all four 16-bit fields of the video result record to zero.
    /// </summary>
    internal static unsafe GscPLC.TPlcVideoResultData* acw(GscPLC.TPlcVideoResultData* e)
    {
        *(short*)e = 0;
        *(short*)((ulong)(nuint)e + 2uL) = 0;
        *(short*)((ulong)(nuint)e + 4uL) = 0;
        *(short*)((ulong)(nuint)e + 6uL) = 0;
        return e;
    }

    /// <summary>
    /// Zeroes 23 of the record's 4-byte slots. The slots at offsets 0, 24 and 28 are not written,
    /// so they keep whatever the record already held.
    /// </summary>
    internal static unsafe void acx(GscPLC.TPlcActionEventDataRecord* e)
    {
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 16uL) = 0;
        *(int*)((ulong)(nuint)e + 20uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
        *(int*)((ulong)(nuint)e + 12uL) = 0;
        *(int*)((ulong)(nuint)e + 44uL) = 0;
        *(int*)((ulong)(nuint)e + 40uL) = 0;
        *(int*)((ulong)(nuint)e + 36uL) = 0;
        *(int*)((ulong)(nuint)e + 32uL) = 0;
        *(int*)((ulong)(nuint)e + 60uL) = 0;
        *(int*)((ulong)(nuint)e + 56uL) = 0;
        *(int*)((ulong)(nuint)e + 52uL) = 0;
        *(int*)((ulong)(nuint)e + 48uL) = 0;
        *(int*)((ulong)(nuint)e + 68uL) = 0;
        *(int*)((ulong)(nuint)e + 64uL) = 0;
        *(int*)((ulong)(nuint)e + 76uL) = 0;
        *(int*)((ulong)(nuint)e + 72uL) = 0;
        *(int*)((ulong)(nuint)e + 88uL) = 0;
        *(int*)((ulong)(nuint)e + 80uL) = 0;
        *(int*)((ulong)(nuint)e + 92uL) = 0;
        *(int*)((ulong)(nuint)e + 84uL) = 0;
        *(int*)((ulong)(nuint)e + 96uL) = 0;
        *(int*)((ulong)(nuint)e + 100uL) = 0;
    }

    /// <summary>
    /// Wide-string tear-down: a capacity of 8 or more means the text lives on the heap behind the
    /// word at offset 0, so that block is freed. The string is then reset to an empty in-place
    /// string (capacity 7, length 0, terminator 0).
    /// </summary>
    internal static unsafe void* acy(std.aq* e, uint n)
    {
        if (8u <= *(int*)((ulong)(nuint)e + 20))
        {
            delete(*(int*)e);
        }

        *(int*)((ulong)(nuint)e + 20) = 7;
        *(int*)((ulong)(nuint)e + 16) = 0;
        *(short*)e = 0;
        // Bit 0 of n decides whether the string object's own memory is also freed; the address is
        // returned either way.
        if ((n & 1u) != 0)
        {
            delete((void*)e);
        }

        return e;
    }

    /// <summary>
    /// adc and adh both pass the exception through vd after viewing it as its GLib.GLibException
    /// base.
    /// </summary>
    internal static unsafe void adc(GLib.SystemException* e)
    {
        vd((GLib.GLibException*)e);
    }

    internal static unsafe void adh(GLib.OutOfMemoryException* e)
    {
        vd((GLib.GLibException*)e);
    }

    /// <summary>
    /// Registers adj with _atexit_m so that it runs during shutdown.
    /// </summary>
    internal static unsafe void adi()
    {
        _atexit_m(&adj);
    }

    /// <summary>
    /// Turns a pointer and length into the range [BookmarkData, BookmarkData + BookmarkLength) and
    /// lets ajl fill the byte array from it. A length of 0 gives an empty range.
    /// </summary>
    internal static unsafe void adr(std.gh* Bookmark, byte* BookmarkData, uint BookmarkLength)
    {
        byte* ptr = (byte*)((nint)BookmarkData + (int)BookmarkLength);
        std.input_iterator_tag input_iterator_tag = default(std.input_iterator_tag);
        ajl(Bookmark, BookmarkData, ptr, input_iterator_tag);
    }

    /// <summary>
    /// ads and adt forward to the three-argument xf and xl overloads, which take text and a
    /// character count.
    /// </summary>
    internal static unsafe void ads(std.bu* StringObject, sbyte* StringData, uint StringLength)
    {
        xf(StringObject, StringData, StringLength);
    }

    internal static unsafe void adt(std.aq* WStringObject, char* StringData, uint StringLength)
    {
        xl(WStringObject, StringData, StringLength);
    }

    /// <summary>
    /// The narrow overload of aec forwards to DBI_SetProcessPrivilege; the wide overload forwards
    /// to DBI_SetProcessPrivilegeW. The boolean result is passed through unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aec(sbyte* PrivilegeName, [MarshalAs(UnmanagedType.U1)] bool Enable, void* hProcess)
    {
        return DBI_SetProcessPrivilege(PrivilegeName, Enable, hProcess);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aec(char* PrivilegeName, [MarshalAs(UnmanagedType.U1)] bool Enable, void* hProcess)
    {
        return DBI_SetProcessPrivilegeW(PrivilegeName, Enable, hProcess);
    }

    /// <summary>
    /// Constructs a narrow string: it first sets the empty in-place state (capacity 15, length 0,
    /// first byte 0), which the three-argument xf expects, and then assigns _Count chars from _Ptr.
    /// </summary>
    internal static unsafe std.bu* wr(std.bu* e, sbyte* _Ptr, uint _Count)
    {
        *(int*)((ulong)(nuint)e + 20) = 15;
        *(int*)((ulong)(nuint)e + 16) = 0;
        *(sbyte*)e = 0;
        xf(e, _Ptr, _Count);
        return e;
    }

    /// <summary>
    /// Move-constructs: it sets the empty state and then lets the two-argument xf take over
    /// _Right's content, which leaves _Right empty.
    /// </summary>
    internal static unsafe std.bu* ext(std.bu* e, std.bu* _Right)
    {
        *(int*)((ulong)(nuint)e + 20) = 15;
        *(int*)((ulong)(nuint)e + 16) = 0;
        *(sbyte*)e = 0;
        xf(e, _Right);
        return e;
    }

    /// <summary>
    /// Measures the zero-terminated text by scanning to its first zero byte, then passes the
    /// pointer and that length to the three-argument aep.
    /// </summary>
    internal static unsafe std.bu* aep(std.bu* e, sbyte* _Ptr)
    {
        sbyte* ptr = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                ptr = (sbyte*)((ulong)(nuint)ptr + 1uL);
            }
            while (*ptr != 0);
        }

        // Example: for "abc" the scan stops at the terminator 3 bytes in, so num is 3; an empty
        // string skips the loop and gives 0.
        int num = (int)((nint)ptr - (nint)_Ptr);
        return aep(e, _Ptr, (uint)num);
    }

    /// <summary>
    /// aeq returns the narrow string's length field at offset 16; aer does the same for wide
    /// strings.
    /// </summary>
    internal static unsafe uint aeq(std.bu* e)
    {
        return (uint)(*(int*)((ulong)(nuint)e + 16));
    }

    /// <summary>
    /// Wide-string construction from pointer and count; the empty state uses capacity 7 because the
    /// in-place buffer holds 7 wide chars plus the terminator.
    /// </summary>
    internal static unsafe std.aq* ww(std.aq* e, char* _Ptr, uint _Count)
    {
        *(int*)((ulong)(nuint)e + 20) = 7;
        *(int*)((ulong)(nuint)e + 16) = 0;
        *(short*)e = 0;
        xl(e, _Ptr, _Count);
        return e;
    }

    /// <summary>
    /// Wide move-construction; _Right ends up empty after the two-argument xl.
    /// </summary>
    internal static unsafe std.aq* exu(std.aq* e, std.aq* _Right)
    {
        *(int*)((ulong)(nuint)e + 20) = 7;
        *(int*)((ulong)(nuint)e + 16) = 0;
        *(short*)e = 0;
        xl(e, _Right);
        return e;
    }

    internal static unsafe uint aer(std.aq* e)
    {
        return (uint)(*(int*)((ulong)(nuint)e + 16));
    }

    /// <summary>
    /// Initializes a byte-array header to all zeros, which is the empty state.
    /// </summary>
    internal static unsafe std.gh* aet(std.gh* e)
    {
        *(int*)e = 0;
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
        return e;
    }

    /// <summary>
    /// aeu and afi both release the byte array's block and zero its header. Bytes need no
    /// per-element tear-down, so aod is the only step before the free.
    /// </summary>
    internal static unsafe void aeu(std.gh* e)
    {
        if (*(int*)e != 0)
        {
            aod((std._Container_base0*)e);
            delete(*(int*)e);
        }

        *(int*)e = 0;
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
    }

    /// <summary>
    /// Byte count (last minus first); for byte elements this is the element count.
    /// </summary>
    internal static unsafe uint aev(std.gh* e)
    {
        return (uint)(*(int*)((ulong)(nuint)e + 4uL) - *(int*)e);
    }

    /// <summary>
    /// Appends a narrow string to a 28-byte-element array by moving _Val into the slot at the end
    /// word.
    /// </summary>
    internal static unsafe void aew(std.hf* e, std.bu* _Val)
    {
        // Tests whether _Val lies inside this array's own elements; if so, afq might move the
        // storage and leave _Val pointing at stale memory.
        int num = ((nuint)_Val < (uint)(*(int*)((ulong)(nuint)e + 4uL)) && (uint)(*(int*)e) <= (nuint)_Val) ? 1 : 0;
        if (num != 0)
        {
            // Keeps the element index rather than the address. Example: _Val 56 bytes past the
            // first element gives index 2, and the address is rebuilt from the possibly new first
            // word below.
            nint num2 = ((nint)_Val - *(int*)e) / 28;
            if (*(int*)((ulong)(nuint)e + 4uL) == *(int*)((ulong)(nuint)e + 8uL))
            {
                // When last equals end of allocation there is no spare slot, so afq is asked for
                // room for one more element before writing.
                afq(e, 1u);
            }

            std.bu* ptr = (std.bu*)(num2 * 28 + *(int*)e);
            std.bu* ptr2 = (std.bu*)(*(int*)((ulong)(nuint)e + 4uL));
            std.bu* ptr3 = ptr2;
            bool flag = false;
            try
            {
                // The new slot is set to the empty string state before xf, because xf reads its
                // capacity to decide whether to free an old buffer.
                if (ptr2 != null)
                {
                    *(int*)((ulong)(nuint)ptr2 + 20) = 15;
                    *(int*)((ulong)(nuint)ptr2 + 16) = 0;
                    *(sbyte*)ptr2 = 0;
                    // The two-argument xf moves, so the source element inside the array is left as
                    // an empty string.
                    xf(ptr2, ptr);
                }

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Runs only if xf throws; the last word is then not advanced, so the array
                    // size is unchanged.
                    delete((void*)ptr3, (void*)ptr2);
                }
            }

            *(int*)((ulong)(nuint)e + 4uL) += 28;
        }
        else
        {
            if (*(int*)((ulong)(nuint)e + 4uL) == *(int*)((ulong)(nuint)e + 8uL))
            {
                afq(e, 1u);
            }

            std.bu* ptr4 = (std.bu*)(*(int*)((ulong)(nuint)e + 4uL));
            std.bu* ptr5 = ptr4;
            bool flag2 = false;
            try
            {
                if (ptr4 != null)
                {
                    *(int*)((ulong)(nuint)ptr4 + 20) = 15;
                    *(int*)((ulong)(nuint)ptr4 + 16) = 0;
                    *(sbyte*)ptr4 = 0;
                    xf(ptr4, _Val);
                }

                flag2 = true;
            }
            finally
            {
                if (!flag2)
                {
                    delete((void*)ptr5, (void*)ptr4);
                }
            }

            *(int*)((ulong)(nuint)e + 4uL) += 28;
        }
    }

    /// <summary>
    /// Wide-string version of aew: same self-reference check, growth through afw, empty-state setup
    /// with capacity 7, and a move through the two-argument xl.
    /// </summary>
    internal static unsafe void aey(std.hg* e, std.aq* _Val)
    {
        int num = ((nuint)_Val < (uint)(*(int*)((ulong)(nuint)e + 4uL)) && (uint)(*(int*)e) <= (nuint)_Val) ? 1 : 0;
        if (num != 0)
        {
            // As in aew, the index survives a reallocation by afw while a raw address might not.
            nint num2 = ((nint)_Val - *(int*)e) / 28;
            if (*(int*)((ulong)(nuint)e + 4uL) == *(int*)((ulong)(nuint)e + 8uL))
            {
                afw(e, 1u);
            }

            std.aq* ptr = (std.aq*)(num2 * 28 + *(int*)e);
            std.aq* ptr2 = (std.aq*)(*(int*)((ulong)(nuint)e + 4uL));
            std.aq* ptr3 = ptr2;
            bool flag = false;
            try
            {
                if (ptr2 != null)
                {
                    *(int*)((ulong)(nuint)ptr2 + 20) = 7;
                    *(int*)((ulong)(nuint)ptr2 + 16) = 0;
                    *(short*)ptr2 = 0;
                    xl(ptr2, ptr);
                }

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete((void*)ptr3, (void*)ptr2);
                }
            }

            *(int*)((ulong)(nuint)e + 4uL) += 28;
        }
        else
        {
            if (*(int*)((ulong)(nuint)e + 4uL) == *(int*)((ulong)(nuint)e + 8uL))
            {
                afw(e, 1u);
            }

            std.aq* ptr4 = (std.aq*)(*(int*)((ulong)(nuint)e + 4uL));
            std.aq* ptr5 = ptr4;
            bool flag2 = false;
            try
            {
                if (ptr4 != null)
                {
                    *(int*)((ulong)(nuint)ptr4 + 20) = 7;
                    *(int*)((ulong)(nuint)ptr4 + 16) = 0;
                    *(short*)ptr4 = 0;
                    xl(ptr4, _Val);
                }

                flag2 = true;
            }
            finally
            {
                if (!flag2)
                {
                    delete((void*)ptr5, (void*)ptr4);
                }
            }

            *(int*)((ulong)(nuint)e + 4uL) += 28;
        }
    }

    /// <summary>
    /// Move-assigns narrow strings. Self-assignment is skipped; otherwise e's heap buffer is freed
    /// when its capacity is 16 or more, and e is reset.
    /// </summary>
    internal static unsafe std.bu* xf(std.bu* e, std.bu* _Right)
    {
        if ((nint)e != (nint)_Right)
        {
            if (16 <= *(int*)((ulong)(nuint)e + 20))
            {
                delete(*(int*)e);
            }

            *(int*)((ulong)(nuint)e + 20) = 15;
            *(int*)((ulong)(nuint)e + 16) = 0;
            *(sbyte*)e = 0;
            // A source capacity below 16 means its text sits in the in-place buffer, so length + 1
            // bytes (text plus terminator) are copied; for a length of 5 that is 6 bytes.
            if (*(int*)((ulong)(nuint)_Right + 20) < 16)
            {
                memmove((void*)e, (void*)_Right, (uint)(*(int*)((ulong)(nuint)_Right + 16) + 1));
            }
            else
            {
                *(int*)e = *(int*)_Right;
                *(int*)_Right = 0;
            }

            *(int*)((ulong)(nuint)e + 16) = *(int*)((ulong)(nuint)_Right + 16);
            *(int*)((ulong)(nuint)e + 20) = *(int*)((ulong)(nuint)_Right + 20);
            *(int*)((ulong)(nuint)_Right + 20) = 15;
            *(int*)((ulong)(nuint)_Right + 16) = 0;
            *(sbyte*)_Right = 0;
        }

        return e;
    }

    /// <summary>
    /// Wide counterpart of xf: the in-place limit is 8 and the copy is length * 2 + 2 bytes, e.g. 3
    /// wide chars copy 8 bytes including the 2-byte terminator.
    /// </summary>
    internal static unsafe std.aq* xl(std.aq* e, std.aq* _Right)
    {
        if ((nint)e != (nint)_Right)
        {
            if (8 <= *(int*)((ulong)(nuint)e + 20))
            {
                delete(*(int*)e);
            }

            *(int*)((ulong)(nuint)e + 20) = 7;
            *(int*)((ulong)(nuint)e + 16) = 0;
            *(short*)e = 0;
            if (*(int*)((ulong)(nuint)_Right + 20) < 8)
            {
                memmove((void*)e, (void*)_Right, (uint)(*(int*)((ulong)(nuint)_Right + 16) * 2 + 2));
            }
            else
            {
                *(int*)e = *(int*)_Right;
                *(int*)_Right = 0;
            }

            *(int*)((ulong)(nuint)e + 16) = *(int*)((ulong)(nuint)_Right + 16);
            *(int*)((ulong)(nuint)e + 20) = *(int*)((ulong)(nuint)_Right + 20);
            *(int*)((ulong)(nuint)_Right + 20) = 7;
            *(int*)((ulong)(nuint)_Right + 16) = 0;
            *(short*)_Right = 0;
        }

        return e;
    }

    /// <summary>
    /// afa, afm, afs and agg write the header's first word into iterator n (a begin position); afb,
    /// afn, aft and agh write the last word (an end position).
    /// </summary>
    internal static unsafe std.gq* afa(std.hh* e, std.gq* n)
    {
        *(int*)n = *(int*)e;
        return n;
    }

    internal static unsafe std.gq* afb(std.hh* e, std.gq* n)
    {
        *(int*)n = *(int*)((ulong)(nuint)e + 4uL);
        return n;
    }

    internal static unsafe uint afc(std.hh* e)
    {
        // Count of 24-byte PluginSettingsResolution elements; e.g. a 72-byte span gives 3.
        return (uint)((*(int*)((ulong)(nuint)e + 4uL) - *(int*)e) / 24);
    }

    /// <summary>
    /// Frees the 24-byte-element block without any per-element step, then zeroes the header.
    /// </summary>
    internal static unsafe void afe(std.hh* e)
    {
        if (*(int*)e != 0)
        {
            aod((std._Container_base0*)e);
            delete(*(int*)e);
        }

        *(int*)e = 0;
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
    }

    /// <summary>
    /// aff and afj set a header to the empty all-zero state and ignore the allocator argument.
    /// </summary>
    internal static unsafe std.il* aff(std.il* e, std.ih* _Al)
    {
        *(int*)e = 0;
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
        return e;
    }

    internal static unsafe void afg(std.il* e)
    {
    }

    [SpecialName]
    internal static unsafe std.ih* afh(std.ih* e, std.ih* n)
    {
        return e;
    }

    internal static unsafe void afi(std.gh* e)
    {
        if (*(int*)e != 0)
        {
            aod((std._Container_base0*)e);
            delete(*(int*)e);
        }

        *(int*)e = 0;
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
    }

    internal static unsafe std.im* afj(std.im* e, std.ij* _Al)
    {
        *(int*)e = 0;
        *(int*)((ulong)(nuint)e + 4uL) = 0;
        *(int*)((ulong)(nuint)e + 8uL) = 0;
        return e;
    }

    internal static unsafe void afk(std.im* e)
    {
    }

    internal static unsafe std.ij* afl(std.ij* e)
    {
        return e;
    }

    [SpecialName]
    internal static unsafe std.ij* afl(std.ij* e, std.ij* n)
    {
        return e;
    }

    internal static unsafe std.ir* afm(std.hf* e, std.ir* n)
    {
        *(int*)n = *(int*)e;
        return n;
    }

    internal static unsafe std.ir* afn(std.hf* e, std.ir* n)
    {
        *(int*)n = *(int*)((ulong)(nuint)e + 4uL);
        return n;
    }

    /// <summary>
    /// Same half-open range test as abf, for narrow-string arrays: an address equal to the last
    /// word is outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool afp(std.hf* e, std.bu* _Ptr)
    {
        return (nuint)_Ptr < (uint)(*(int*)((ulong)(nuint)e + 4uL)) && (uint)(*(int*)e) <= (nuint)_Ptr;
    }

    internal static unsafe void afr(std.hf* e, std.bu* n, std.bu* p)
    {
    }

    internal static unsafe std.it* afs(std.hg* e, std.it* n)
    {
        *(int*)n = *(int*)e;
        return n;
    }

    internal static unsafe std.it* aft(std.hg* e, std.it* n)
    {
        *(int*)n = *(int*)((ulong)(nuint)e + 4uL);
        return n;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool afv(std.hg* e, std.aq* _Ptr)
    {
        return (nuint)_Ptr < (uint)(*(int*)((ulong)(nuint)e + 4uL)) && (uint)(*(int*)e) <= (nuint)_Ptr;
    }

    internal static unsafe void afx(std.hg* e, std.aq* n, std.aq* p)
    {
    }

    /// <summary>
    /// Whole-string assignment: position 0 and uint.MaxValue as the count ask the four-argument xf
    /// for everything from the start of _Right.
    /// </summary>
    internal static unsafe std.bu* wt(std.bu* e, std.bu* _Right)
    {
        return xf(e, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// afy and aga return n unchanged and do not read the string.
    /// </summary>
    internal static unsafe std.de* afy(std.bu* e, std.de* n)
    {
        return n;
    }

    /// <summary>
    /// Wide counterpart of wt, using the four-argument xl with the same whole-string bounds.
    /// </summary>
    internal static unsafe std.aq* afz(std.aq* e, std.aq* _Right)
    {
        return xl(e, _Right, 0u, uint.MaxValue);
    }

    internal static unsafe std.dg* aga(std.aq* e, std.dg* n)
    {
        return n;
    }

    /// <summary>
    /// Fixed element limit for 24-byte elements: 178956970 * 24 is 4294967280, which fits in 32
    /// bits.
    /// </summary>
    internal static unsafe uint agb(std.hh* e)
    {
        return 178956970u;
    }

    internal static unsafe void agc(std.hh* e, GscMediaImports.PluginSettingsResolution* _First, GscMediaImports.PluginSettingsResolution* _Last)
    {
    }

    /// <summary>
    /// age and agl free the block with delete; the count argument is ignored.
    /// </summary>
    internal static unsafe void age(std.ih* e, GscMediaImports.PluginSettingsResolution* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocates room for _Count resolution records through aiv without constructing them.
    /// </summary>
    internal static unsafe GscMediaImports.PluginSettingsResolution* agf(std.ih* e, uint _Count)
    {
        return aiv(_Count, 0);
    }

    internal static unsafe std.iu* agg(std.gh* e, std.iu* n)
    {
        *(int*)n = *(int*)e;
        return n;
    }

    internal static unsafe std.iu* agh(std.gh* e, std.iu* n)
    {
        *(int*)n = *(int*)((ulong)(nuint)e + 4uL);
        return n;
    }

    internal static unsafe void agj(std.gh* e, byte* _First, byte* _Last)
    {
    }

    internal static unsafe void agk(std.gh* e, byte* n, byte* p)
    {
    }

    internal static unsafe void agl(std.ij* e, byte* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// agn is capacity and agp is size for narrow-string arrays, both counted in 28-byte elements.
    /// </summary>
    internal static unsafe uint agn(std.hf* e)
    {
        return (uint)((*(int*)((ulong)(nuint)e + 8uL) - *(int*)e) / 28);
    }

    internal static unsafe uint agp(std.hf* e)
    {
        return (uint)((*(int*)((ulong)(nuint)e + 4uL) - *(int*)e) / 28);
    }

    /// <summary>
    /// Fixed element limit for 28-byte strings: 153391689 * 28 is 4294967292, which fits in 32
    /// bits.
    /// </summary>
    internal static unsafe uint agq(std.hf* e)
    {
        return 153391689u;
    }

    /// <summary>
    /// Destroys each narrow string in [_First, _Last): it frees the heap text where the capacity is
    /// 16 or more and then resets the string to empty. The array block itself is not freed.
    /// </summary>
    internal static unsafe void agr(std.hf* e, std.bu* _First, std.bu* _Last)
    {
        for (std.bu* ptr = _First; ptr != _Last; ptr = (std.bu*)((ulong)(nuint)ptr + 28uL))
        {
            if (16 <= *(int*)((ulong)(nuint)ptr + 20))
            {
                delete(*(int*)ptr);
            }

            *(int*)((ulong)(nuint)ptr + 20) = 15;
            *(int*)((ulong)(nuint)ptr + 20 - 4) = 0;
            *(sbyte*)ptr = 0;
        }
    }

    /// <summary>
    /// Capacity growth for narrow-string arrays by the same rule as abv: half again under the
    /// 153391689 limit, or _Count if that is larger. Example: a capacity of 4 gives 6, or 9 if 9
    /// was requested.
    /// </summary>
    internal static unsafe uint ags(std.hf* e, uint _Count)
    {
        uint result = (uint)((*(int*)((ulong)(nuint)e + 8uL) - *(int*)e) / 28);
        uint num = 153391689 - (result >> 1);
        uint num2 = ((num >= result) ? (result + (result >> 1)) : 0);
        uint result2 = num2;
        if (num2 < _Count)
        {
            result2 = _Count;
        }

        return result2;
    }

    /// <summary>
    /// agv is capacity and agx is size for wide-string arrays, both in 28-byte elements.
    /// </summary>
    internal static unsafe uint agv(std.hg* e)
    {
        return (uint)((*(int*)((ulong)(nuint)e + 8uL) - *(int*)e) / 28);
    }

    internal static unsafe uint agx(std.hg* e)
    {
        return (uint)((*(int*)((ulong)(nuint)e + 4uL) - *(int*)e) / 28);
    }

    internal static unsafe uint agy(std.hg* e)
    {
        return 153391689u;
    }

    /// <summary>
    /// Wide counterpart of agr: a heap buffer is freed at a capacity of 8 or more, and each string
    /// is reset to capacity 7 with length 0.
    /// </summary>
    internal static unsafe void agz(std.hg* e, std.aq* _First, std.aq* _Last)
    {
        for (std.aq* ptr = _First; ptr != _Last; ptr = (std.aq*)((ulong)(nuint)ptr + 28uL))
        {
            if (8 <= *(int*)((ulong)(nuint)ptr + 20))
            {
                delete(*(int*)ptr);
            }

            *(int*)((ulong)(nuint)ptr + 20) = 7;
            *(int*)((ulong)(nuint)ptr + 20 - 4) = 0;
            *(short*)ptr = 0;
        }
    }

    /// <summary>
    /// Growth rule for wide-string arrays, the same as ags. Example: a capacity of 0 gives a
    /// candidate of 0, so the requested _Count is returned.
    /// </summary>
    internal static unsafe uint aha(std.hg* e, uint _Count)
    {
        uint result = (uint)((*(int*)((ulong)(nuint)e + 8uL) - *(int*)e) / 28);
        uint num = 153391689 - (result >> 1);
        uint num2 = ((num >= result) ? (result + (result >> 1)) : 0);
        uint result2 = num2;
        if (num2 < _Count)
        {
            result2 = _Count;
        }

        return result2;
    }

    /// <summary>
    /// ahc and ahd build iterators holding only the element address; the container argument is not
    /// stored.
    /// </summary>
    internal static unsafe std.gq* ahc(std.gq* e, GscMediaImports.PluginSettingsResolution* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal static unsafe std.gt* ahd(std.gt* e, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }
}
