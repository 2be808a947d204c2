/*
 * Raw-memory helpers that manage buffers and records through fixed byte offsets, with stored
 * addresses written as 32-bit ints. Elements go through Allocate, Construct, Destroy and
 * Deallocate in that order. Allocate returns uninitialised storage, or null when the count is zero
 * or after ego runs. Construct builds one 24-byte element in place, the range walkers tear
 * elements down with axf or axq, and Deallocate frees the block. Byte buffers keep their start,
 * data end and storage end at offsets 0, 4 and 8. Other methods copy small structs, clone GDI+
 * string formats, read GLib exception fields, and pack milliseconds with a minute bias into one
 * 64-bit date-time.
 */
using System;
using System.Runtime.CompilerServices;
using GLib;

internal unsafe partial class Module1
{
    
    /// <summary>
    /// Picks the next capacity for the byte buffer at self, whose start, data end and storage end
    /// are 32-bit addresses at offsets 0, 4 and 8. Current capacity is the storage end minus the
    /// start, and the proposal is that capacity plus half of it. The larger of the proposal and
    /// _Count wins. Example: capacity 10 proposes 15, so a request for 12 gets 15 and a request for
    /// 20 gets 20.
    /// </summary>
    internal static unsafe uint ByteVectorGrowTo(std.co* self, 
        uint _Count
    )
    {
        uint num2;
        num2 = (uint)(*(int*)((IntPtr)self + 8) - (int)(*(int*)self));
        uint num4 = num2 >> 1;
        uint num5;
        // If adding half again would wrap past uint.MaxValue, the proposal drops to 0. The
        // comparison below then returns exactly _Count rather than a small wrapped number.
        if (uint.MaxValue - num4 < num2)
        {
            num5 = 0;
        }
        else
        {
            num5 = num4 + num2;
        }
        uint num3 = num5;
        uint num;
        if (num3 < _Count)
        {
            num = _Count;
        }
        else
        {
            num = num3;
        }
        return num;
    }
    
    /// <summary>
    /// Frees the block with delete. The count is not read, so the size passed does not have to
    /// match the size that was allocated.
    /// </summary>
    internal static unsafe void ByteAllocatorDeallocate(std.fj* self, 
        byte* _Ptr, 
        uint count
    )
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Gives capacity in 24-byte elements: the storage end at offset 8 minus the start at offset 0,
    /// divided by 0x18. A 72-byte block gives 3.
    /// </summary>
    internal static unsafe uint StringVectorCapacity(std.cp* self)
    {
        return (uint)((*(int*)((IntPtr)self + 8) - (int)(*(int*)self)) / 0x18);
    }
    
    internal static unsafe std.ht* ReturnStringAllocator(std.ht* self)
    {
        return self;
    }
    
    internal static unsafe std.bx* StringAllocatorAllocate(std.fw* self, 
        uint nsize_new
    )
    {
        void* _Ptr = null;
        if (nsize_new != 0)
        {
            if (0xaaaaaaau < nsize_new)
            {
                ego();
                return null;
            }
            _Ptr = @new(nsize_new * 0x18);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (std.bx*)_Ptr;
    }
    
    internal static unsafe void StringAllocatorDeallocate(std.fw* self, 
        std.bx* _Ptr, 
        uint _Count
    )
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Matches the limit that StringAllocatorAllocate checks, so a request of exactly this many
    /// elements passes the size test there.
    /// </summary>
    internal static unsafe uint StringAllocatorMaxSize(std.fw* self)
    {
        return 0xaaaaaaau;
    }
    
    /// <summary>
    /// Uses the same 24-byte element arithmetic as StringVectorCapacity, applied to the record
    /// behind std.cq.
    /// </summary>
    internal static unsafe uint WideStringVectorCapacity(std.cq* self)
    {
        return (uint)((*(int*)((IntPtr)self + 8) - (int)(*(int*)self)) / 0x18);
    }
    
    internal static unsafe std.hu* ReturnWideStringAllocator(std.hu* self)
    {
        return self;
    }
    
    internal static unsafe std.cb* WideStringAllocatorAllocate(std.ga* self, 
        uint nsize_new
    )
    {
        void* _Ptr = null;
        if (nsize_new != 0)
        {
            if (0xaaaaaaau < nsize_new)
            {
                ego();
                return null;
            }
            _Ptr = @new(nsize_new * 0x18);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (std.cb*)_Ptr;
    }
    
    internal static unsafe void WideStringAllocatorDeallocate(std.ga* self, 
        std.cb* _Ptr, 
        uint _Count
    )
    {
        delete(_Ptr);
    }
    
    internal static unsafe uint WideStringAllocatorMaxSize(std.ga* self)
    {
        return 0xaaaaaaau;
    }
    
    internal static unsafe sbyte* CharAllocatorAllocate(std.ep* self, 
        uint s
    )
    {
        void* _Ptr = null;
        if (s != 0)
        {
            if (uint.MaxValue < s)
            {
                ego();
                return null;
            }
            _Ptr = @new(s);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (sbyte*)_Ptr;
    }
    
    internal static unsafe uint CharAllocatorMaxSize(std.ep* _Al)
    {
        return uint.MaxValue;
    }
    
    /// <summary>
    /// Uses two bytes per element, so counts are capped at 0x7fffffff. That count gives 0x7fffffff
    /// × 2 = 4294967294, which still fits a uint, while one more would wrap. Example: 5 elements
    /// request 10 bytes.
    /// </summary>
    internal static unsafe char* WideCharAllocatorAllocate(std.ev* self, 
        uint nsize_new
    )
    {
        void* _Ptr = null;
        if (nsize_new != 0)
        {
            if (0x7fffffffu < nsize_new)
            {
                ego();
                return null;
            }
            _Ptr = @new(nsize_new * 2);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (char*)_Ptr;
    }
    
    internal static unsafe uint WideCharAllocatorMaxSize(std.ev* _Al)
    {
        return 0x7fffffffu;
    }
    
    /// <summary>
    /// Reports the same 0xaaaaaaa cap that AllocateResolutions enforces for its 24-byte elements.
    /// </summary>
    internal static unsafe uint ResolutionAllocatorMaxSize(std.fd* _Al)
    {
        return 0xaaaaaaau;
    }
    
    /// <summary>
    /// Returns capacity in bytes, storage end minus start. ByteVectorGrowTo and
    /// ByteVectorAssignRange compute the same difference inline.
    /// </summary>
    internal static unsafe uint ByteVectorCapacity(std.co* self)
    {
        return (uint)(*(int*)((IntPtr)self + 8) - (int)(*(int*)self));
    }
    
    /// <summary>
    /// Allocates byte-sized storage with the same zero-count and failure handling as AllocateBytes.
    /// </summary>
    internal static unsafe byte* ByteBufferAllocatorAllocate(std.fl* self, 
        uint _Count
    )
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (uint.MaxValue < _Count)
            {
                ego();
                return null;
            }
            _Ptr = @new(_Count);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (byte*)_Ptr;
    }
    
    internal static unsafe uint ByteBufferAllocatorMaxSize(std.fl* self)
    {
        return uint.MaxValue;
    }
    
    /// <summary>
    /// Releases storage obtained from StringAllocatorWrapperAllocate and ignores count. It does not
    /// run axf on the elements; StringAllocatorWrapperDestroy does that for each element.
    /// </summary>
    internal static unsafe void StringAllocatorWrapperDeallocate(std.ht* self, 
        std.bx* _Ptr, 
        uint count
    )
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Same 24-byte allocation and null rules as StringAllocatorAllocate, reached through the
    /// std.ht allocator. self is not read.
    /// </summary>
    internal static unsafe std.bx* StringAllocatorWrapperAllocate(std.ht* self, 
        uint nsize_new
    )
    {
        void* _Ptr = null;
        if (nsize_new != 0)
        {
            if (0xaaaaaaau < nsize_new)
            {
                ego();
                return null;
            }
            _Ptr = @new(nsize_new * 0x18);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (std.bx*)_Ptr;
    }
    
    internal static unsafe uint StringAllocatorWrapperMaxSize(std.ht* _Al)
    {
        return 0xaaaaaaau;
    }
    
    internal static unsafe void WideStringAllocatorWrapperDeallocate(std.hu* self, 
        std.cb* _Ptr, 
        uint count
    )
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// Same 24-byte allocation and null rules as WideStringAllocatorAllocate, reached through
    /// std.hu.
    /// </summary>
    internal static unsafe std.cb* WideStringAllocatorWrapperAllocate(std.hu* self, 
        uint nsize_new
    )
    {
        void* _Ptr = null;
        if (nsize_new != 0)
        {
            if (0xaaaaaaau < nsize_new)
            {
                ego();
                return null;
            }
            _Ptr = @new(nsize_new * 0x18);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (std.cb*)_Ptr;
    }
    
    internal static unsafe uint WideStringAllocatorWrapperMaxSize(std.hu* _Al)
    {
        return 0xaaaaaaau;
    }
    
    internal static unsafe uint CharAllocatorTraitsMaxSize(std.ep* self)
    {
        return uint.MaxValue;
    }
    
    internal static unsafe uint WideCharAllocatorTraitsMaxSize(std.ev* self)
    {
        return 0x7fffffffu;
    }
    
    internal static unsafe uint ResolutionAllocatorTraitsMaxSize(std.fd* self)
    {
        return 0xaaaaaaau;
    }
    
    internal static unsafe byte* ByteAllocatorAllocate(std.fj* self, 
        uint size
    )
    {
        void* _Ptr = null;
        if (size != 0)
        {
            if (uint.MaxValue < size)
            {
                ego();
                return null;
            }
            _Ptr = @new(size);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (byte*)_Ptr;
    }
    
    internal static unsafe uint ByteAllocatorMaxSize(std.fj* _Al)
    {
        return uint.MaxValue;
    }
    
    internal static unsafe uint StringAllocatorWrapperTraitsMaxSize(std.ht* self)
    {
        return 0xaaaaaaau;
    }
    
    internal static unsafe uint WideStringAllocatorWrapperTraitsMaxSize(std.hu* self)
    {
        return 0xaaaaaaau;
    }
    
    internal static unsafe uint ByteAllocatorTraitsMaxSize(std.fj* self)
    {
        return uint.MaxValue;
    }
    
    /// <summary>
    /// Replaces the buffer contents with the bytes in [_First, _Last). ayf runs on the vector
    /// first, and then the forward-iterator overload of ByteVectorAssignRange does the copy. The
    /// default tag is built only to select that overload.
    /// </summary>
    internal static unsafe void ByteVectorAssign(std.co* self, 
        byte* _First, 
        byte* _Last
    )
    {
        ayf(self);
        std.forward_iterator_tag forwardIteratorTag = default(std.forward_iterator_tag);
        ByteVectorAssignRange(self, _First, _Last, forwardIteratorTag);
    }
    
    /// <summary>
    /// Each of these identity helpers returns its argument unchanged, so call sites pass the same
    /// address straight on.
    /// </summary>
    internal static unsafe std.bx* MoveString(std.bx* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe std.cb* MoveWideString(std.cb* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe std.bx* ForwardStringValue(std.bx* _Val)
    {
        return _Val;
    }
    
    internal static unsafe std.cb* ForwardWideStringValue(std.cb* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Builds one 24-byte element in place at _Ptr from _Src, and accepts a null _Ptr as a no-op.
    /// The flag is set only after axa returns. As a result, the finally block runs delete(_Ptr2,
    /// _Ptr) only when axf or axa throws. On a normal return, or in the null case, the storage
    /// stays with the caller.
    /// </summary>
    internal static unsafe void StringAllocatorConstruct(std.fw* self, 
        std.bx* _Ptr, 
        std.bx* _Src
    )
    {
        std.bx* _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)((IntPtr)_Ptr + 16) = 0;
            *(int*)((IntPtr)_Ptr + 20) = 0;
            // The ints at offsets 16 and 20 are cleared just above. Then axf runs with false, and
            // axa copies from _Src. Teardown of the same element later calls axf with true.
            axf(_Ptr, false, 0);
            axa(_Ptr, _Src);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Follows the same pattern as StringAllocatorConstruct, with axq and axl in place of axf and
    /// axa. A null _Ptr does nothing, and the finally block deletes only if one of those calls
    /// throws.
    /// </summary>
    internal static unsafe void WideStringAllocatorConstruct(std.ga* self, 
        std.cb* _Ptr, 
        std.cb* _Src
    )
    {
        std.cb* _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)((IntPtr)_Ptr + 16) = 0;
            *(int*)((IntPtr)_Ptr + 20) = 0;
            axq(_Ptr, false, 0);
            axl(_Ptr, _Src);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Copies the 4-byte pointer value held at _Val into the slot at _Ptr. A null _Ptr skips the
    /// copy. No call sits inside the try, so the cleanup branch has only the copy itself to guard.
    /// </summary>
    internal static unsafe void CharPointerAllocatorConstruct(std.er* self, 
        sbyte** _Ptr, 
        sbyte** _Val
    )
    {
        sbyte** _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Leaves _Ptr untouched, because a stored pointer value holds nothing to release.
    /// </summary>
    internal static unsafe void CharPointerAllocatorDestroy(std.er* self, 
        sbyte** _Ptr
    )
    {
    }
    
    internal static unsafe sbyte* ForwardCharPointer(sbyte* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Copies the 4-byte wide-char pointer from _Val into _Ptr, and skips a null _Ptr, exactly as
    /// CharPointerAllocatorConstruct does.
    /// </summary>
    internal static unsafe void WideCharPointerAllocatorConstruct(std.ex* self, 
        char** _Ptr, 
        char** _Val
    )
    {
        char** _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    internal static unsafe void WideCharPointerAllocatorDestroy(std.ex* self, 
        char** _Ptr
    )
    {
    }
    
    internal static unsafe char* ForwardWideCharPointer(char* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Walks [_First, _Last) in 24-byte steps and calls axf with true on each element, the same
    /// call StringAllocatorDestroy makes for one element. Storage is not freed here;
    /// StringAllocatorDeallocate does that afterwards. An empty range returns at once. _Last must
    /// be reachable from _First in whole 24-byte steps, or the do-while never meets it.
    /// </summary>
    internal static unsafe void DestroyStringRange(std.bx* _First, 
        std.bx* _Last, 
        std.fw* _Al
    )
    {
        std.bx* _First2 = _First;
        if (_First != _Last)
        {
            do
            {
                axf(_First2, true, 0);
                _First2 = (std.bx*)((byte*)_First2 + 0x18);
            }
            while (_First2 != _Last);
        }
    }
    
    /// <summary>
    /// Same 24-byte walk as DestroyStringRange, calling axq with true on each element. An empty
    /// range does nothing.
    /// </summary>
    internal static unsafe void DestroyWideStringRange(std.cb* _First, 
        std.cb* _Last, 
        std.ga* _Al
    )
    {
        std.cb* _First2 = _First;
        if (_First != _Last)
        {
            do
            {
                axq(_First2, true, 0);
                _First2 = (std.cb*)((byte*)_First2 + 0x18);
            }
            while (_First2 != _Last);
        }
    }
    
    internal static unsafe void DestroyResolutionRange(GscMediaImports.PluginSettingsResolution* _First, 
        GscMediaImports.PluginSettingsResolution* _Last, 
        std.ff* _Al
    )
    {
    }
    
    internal static unsafe void DestroyByteRange(byte* _First, 
        byte* _Last, 
        std.fl* _Al
    )
    {
    }
    
    internal static unsafe GscMediaImports.PluginSettingsResolution* AllocateResolutions(uint _Count, 
        GscMediaImports.PluginSettingsResolution* typeHint
    )
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (0xaaaaaaau < _Count)
            {
                ego();
                return null;
            }
            _Ptr = @new(_Count * 0x18);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (GscMediaImports.PluginSettingsResolution*)_Ptr;
    }
    
    internal static unsafe sbyte* AllocateChars(uint _Count, 
        sbyte* typeHint
    )
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (uint.MaxValue < _Count)
            {
                ego();
                return null;
            }
            _Ptr = @new(_Count);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (sbyte*)_Ptr;
    }
    
    /// <summary>
    /// Doubles _Count to get a byte size, under the 0x7fffffff cap, and ignores typeHint. Example:
    /// 3 elements become 6 bytes.
    /// </summary>
    internal static unsafe char* AllocateWideChars(uint _Count, 
        char* typeHint
    )
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (0x7fffffffu < _Count)
            {
                ego();
                return null;
            }
            _Ptr = @new(_Count * 2);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (char*)_Ptr;
    }
    
    /// <summary>
    /// Same 24-byte allocation as StringAllocatorAllocate; typeHint only chooses the returned
    /// pointer type.
    /// </summary>
    internal static unsafe std.bx* AllocateStrings(uint _Count, 
        std.bx* typeHint
    )
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (0xaaaaaaau < _Count)
            {
                ego();
                return null;
            }
            _Ptr = @new(_Count * 0x18);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (std.bx*)_Ptr;
    }
    
    internal static unsafe std.cb* AllocateWideStrings(uint _Count, 
        std.cb* typeHint
    )
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (0xaaaaaaau < _Count)
            {
                ego();
                return null;
            }
            _Ptr = @new(_Count * 0x18);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (std.cb*)_Ptr;
    }
    
    internal static unsafe byte* AllocateBytes(uint _Count, 
        byte* typeHint
    )
    {
        void* _Ptr = null;
        if (_Count != 0)
        {
            if (uint.MaxValue < _Count)
            {
                ego();
                return null;
            }
            _Ptr = @new(_Count);
            if (_Ptr == null)
            {
                ego();
                return null;
            }
        }
        return (byte*)_Ptr;
    }
    
    /// <summary>
    /// Returns self unchanged; the iterator argument is not read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* InitRandomAccessTag(std.random_access_iterator_tag* self, 
        byte** iterator
    )
    {
        return self;
    }
    
    /// <summary>
    /// Copies [_First, _Last) to the start of the buffer described by _Myvec, then sets the data
    /// end at offset 4 to the start plus the length. An empty range returns without changing
    /// anything, including the data end. Growth happens only when the new length exceeds the
    /// current capacity; otherwise the existing block is reused and overwritten from its start.
    /// </summary>
    internal static unsafe void ByteVectorAssignRange(std.co* _Myvec, 
        byte* _First, 
        byte* _Last, 
        std.forward_iterator_tag tag
    )
    {
        if (_First != _Last)
        {
            uint _Newsize = (uint)(int)(_Last - _First);
            uint num3 = (uint)_Newsize;
            uint num4 = (uint)(*(int*)((IntPtr)_Myvec + 8) - (int)(*(int*)_Myvec));
            // The growth path uses the same one-and-a-half rule as ByteVectorGrowTo. Example:
            // capacity 8 with 20 incoming bytes proposes 12, so 20 is used; capacity 16 with 20
            // bytes proposes 24.
            if (num4 < num3)
            {
                uint _Oldsize = num4;
                uint num2 = _Oldsize >> 1;
                uint num5;
                if (uint.MaxValue - num2 < _Oldsize)
                {
                    num5 = 0;
                }
                else
                {
                    num5 = num2 + _Oldsize;
                }
                uint num = num5;
                uint nsize_new;
                if (num < _Newsize)
                {
                    nsize_new = _Newsize;
                }
                else
                {
                    nsize_new = num;
                }
                // ayg runs on the vector before bei asks for nsize_new bytes. The start address is
                // read only after both calls, so the copy below targets whatever block offset 0
                // then holds.
                ayg(_Myvec);
                bei(_Myvec, nsize_new);
            }
            byte* ptr = (byte*)(*(int*)_Myvec);
            uint num6 = (uint)_Newsize;
            // memmove returns its destination, so the data end written to offset 4 is the start
            // plus the length. Example: copying 5 bytes into a block at S sets offset 4 to S + 5.
            // The storage end at offset 8 is not written here.
            byte* ptr2 = (byte*)memmove(ptr, _First, num6);
            *(int*)((IntPtr)_Myvec + 4) = (int)(ptr2 + (int)num6);
        }
    }
    
    /// <summary>
    /// Same construction pattern as StringAllocatorConstruct, reached through the std.ht allocator;
    /// _Al is not read.
    /// </summary>
    internal static unsafe void StringAllocatorWrapperConstruct(std.ht* _Al, 
        std.bx* _Ptr, 
        std.bx* _Src
    )
    {
        std.bx* _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)((IntPtr)_Ptr + 16) = 0;
            *(int*)((IntPtr)_Ptr + 20) = 0;
            axf(_Ptr, false, 0);
            axa(_Ptr, _Src);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Same construction pattern as WideStringAllocatorConstruct, with axq then axl; _Al is not
    /// read.
    /// </summary>
    internal static unsafe void WideStringAllocatorWrapperConstruct(std.hu* _Al, 
        std.cb* _Ptr, 
        std.cb* _Src
    )
    {
        std.cb* _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)((IntPtr)_Ptr + 16) = 0;
            *(int*)((IntPtr)_Ptr + 20) = 0;
            axq(_Ptr, false, 0);
            axl(_Ptr, _Src);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    internal static unsafe sbyte** ForwardCharPointerReference(sbyte** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same 4-byte pointer copy as CharPointerAllocatorConstruct. _Al is not read, and a null _Ptr
    /// is skipped.
    /// </summary>
    internal static unsafe void CharAllocatorConstruct(std.ep* _Al, 
        sbyte** _Ptr, 
        sbyte** _Val
    )
    {
        sbyte** _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    internal static unsafe void CharAllocatorDestroy(std.ep* _Al, 
        sbyte** _Ptr
    )
    {
    }
    
    internal static unsafe char** ForwardWideCharPointerReference(char** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same 4-byte pointer copy for wide-char pointers; a null _Ptr is skipped.
    /// </summary>
    internal static unsafe void WideCharAllocatorConstruct(std.ev* _Al, 
        char** _Ptr, 
        char** _Val
    )
    {
        char** _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    internal static unsafe void WideCharAllocatorDestroy(std.ev* _Al, 
        char** _Ptr
    )
    {
    }
    
    /// <summary>
    /// Returns an empty tag whose type selects the four-argument DestroyStringRange overload below.
    /// first and last are not read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag StringIteratorCategory(std.bx* first, 
        std.bx* last
    )
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Tag overload of DestroyStringRange: the same axf(…, true, 0) loop over 24-byte steps,
    /// advancing _First itself instead of a copy. The tag carries no data.
    /// </summary>
    internal static unsafe void DestroyStringRange(std.bx* _First, 
        std.bx* _Last, 
        std.fw* _Al, 
        std._Nonscalar_ptr_iterator_tag tag
    )
    {
        if (_First != _Last)
        {
            do
            {
                axf(_First, true, 0);
                _First = (std.bx*)((byte*)_First + 0x18);
            }
            while (_First != _Last);
        }
    }
    
    internal static unsafe std._Nonscalar_ptr_iterator_tag WideStringIteratorCategory(std.cb* first, 
        std.cb* last
    )
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    
    internal static unsafe void DestroyWideStringRange(std.cb* _First, 
        std.cb* _Last, 
        std.ga* _Al, 
        std._Nonscalar_ptr_iterator_tag tag
    )
    {
        if (_First != _Last)
        {
            do
            {
                axq(_First, true, 0);
                _First = (std.cb*)((byte*)_First + 0x18);
            }
            while (_First != _Last);
        }
    }
    
    internal static unsafe std._Nonscalar_ptr_iterator_tag ResolutionIteratorCategory(GscMediaImports.PluginSettingsResolution* first, 
        GscMediaImports.PluginSettingsResolution* last
    )
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    
    internal static unsafe void DestroyResolutionRange(GscMediaImports.PluginSettingsResolution* _First, 
        GscMediaImports.PluginSettingsResolution* _Last, 
        std.ff* _Al, 
        std._Nonscalar_ptr_iterator_tag tag
    )
    {
    }
    
    /// <summary>
    /// Returns the scalar tag for raw bytes. That tag selects the four-argument DestroyByteRange,
    /// which does nothing per element.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag ByteIteratorCategory(byte* first, 
        byte* last
    )
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    
    internal static unsafe void DestroyByteRange(byte* _First, 
        byte* _Last, 
        std.fl* _Al, 
        std._Scalar_ptr_iterator_tag tag
    )
    {
    }
    
    /// <summary>
    /// Passes the range, destination and allocator to bfr, with 0 and a non-scalar tag, and returns
    /// bfr's result. UninitializedCopyStrings makes the identical call, so moving and copying take
    /// the same path here.
    /// </summary>
    internal static unsafe std.bx* UninitializedMoveStrings(std.bx* _First, 
        std.bx* _Last, 
        std.bx* _Dest, 
        std.fw* _Al
    )
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return bfr(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Forwards to bft in the same way that UninitializedMoveStrings forwards to bfr;
    /// UninitializedCopyWideStrings makes the identical call.
    /// </summary>
    internal static unsafe std.cb* UninitializedMoveWideStrings(std.cb* _First, 
        std.cb* _Last, 
        std.cb* _Dest, 
        std.ga* _Al
    )
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return bft(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Assigns field by field. The first 8 bytes are copied as one long, and then bel assigns the
    /// two statistics blocks at offsets 8 and 88, which sit 80 bytes apart. Returns _Nm so
    /// assignments can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe DalriRio.TDbeMediaChannelStatisticsPair* AssignStatisticsPair(DalriRio.TDbeMediaChannelStatisticsPair* _Nm, 
        DalriRio.TDbeMediaChannelStatisticsPair* _Val
    )
    {
        *(long*)_Nm = *(long*)_Val;
        bel((DalriRio.TDbeMediaChannelStatistics*)((IntPtr)_Nm + 8), (DalriRio.TDbeMediaChannelStatistics*)((IntPtr)_Val + 8));
        bel((DalriRio.TDbeMediaChannelStatistics*)((IntPtr)_Nm + 88), (DalriRio.TDbeMediaChannelStatistics*)((IntPtr)_Val + 88));
        return _Nm;
    }
    
    /// <summary>
    /// Byte count from _First to _Last; the result is negative if _Last lies before _First.
    /// </summary>
    internal static unsafe int ByteDistance(byte* _First, 
        byte* _Last
    )
    {
        return (int)(_Last - _First);
    }
    
    /// <summary>
    /// Copies the bytes of [_First, _Last) to _Ptr and returns one past the last byte written, so
    /// consecutive copies can be chained. _Myvec is not read. Example: 5 bytes copied to D return D
    /// + 5, and an empty range returns _Ptr.
    /// </summary>
    internal static unsafe byte* ByteVectorUninitializedCopy(std.co* _Myvec, 
        byte* _First, 
        byte* _Last, 
        byte* _Ptr
    )
    {
        uint _Oldsize = (uint)(int)(_Last - _First);
        byte* ptr = (byte*)memmove(_Ptr, _First, _Oldsize);
        return ptr + (int)_Oldsize;
    }
    
    internal static unsafe GscMediaImports.PluginSettingsResolution* ForwardResolution(GscMediaImports.PluginSettingsResolution* _Src)
    {
        return _Src;
    }
    
    /// <summary>
    /// Forwards to bfm with a non-scalar tag. Unlike the string variants, it passes no extra 0
    /// argument.
    /// </summary>
    internal unsafe static GscMediaImports.PluginSettingsResolution* UninitializedMoveResolutions(
        GscMediaImports.PluginSettingsResolution* _First, 
        GscMediaImports.PluginSettingsResolution* _Last, 
        GscMediaImports.PluginSettingsResolution* _Dest, 
        std.ff* _Al
    )
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return bfm(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Writes the address as a 32-bit int into *_Dest and returns _Dest. StoreStringPointer,
    /// StoreWideStringPointer and StoreBytePointer follow the same pattern.
    /// </summary>
    internal static unsafe GscMediaImports.PluginSettingsResolution** StoreResolutionPointer(GscMediaImports.PluginSettingsResolution** _Dest, 
        GscMediaImports.PluginSettingsResolution* _Src
    )
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }
    
    /// <summary>
    /// Constructs from _Val with the same steps and cleanup rule as
    /// StringAllocatorWrapperConstruct.
    /// </summary>
    internal static unsafe void StringAllocatorWrapperConstructValue(std.ht* _Al, 
        std.bx* _Ptr, 
        std.bx* _Val
    )
    {
        std.bx* _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)((IntPtr)_Ptr + 16) = 0;
            *(int*)((IntPtr)_Ptr + 20) = 0;
            axf(_Ptr, false, 0);
            axa(_Ptr, _Val);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Constructs from _Val with axq then axl, using the same null and throw handling as
    /// WideStringAllocatorWrapperConstruct.
    /// </summary>
    internal static unsafe void WideStringAllocatorWrapperConstructValue(std.hu* _Al, 
        std.cb* _Ptr, 
        std.cb* _Val
    )
    {
        std.cb* _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)((IntPtr)_Ptr + 16) = 0;
            *(int*)((IntPtr)_Ptr + 20) = 0;
            axq(_Ptr, false, 0);
            axl(_Ptr, _Val);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Same 4-byte pointer copy, with a null _Ptr skipped.
    /// </summary>
    internal static unsafe void CharAllocatorConstructValue(std.ep* _Al, 
        sbyte** _Ptr, 
        sbyte** _Val
    )
    {
        sbyte** _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    internal static unsafe void CharAllocatorTraitsDestroy(std.ep* _Al, 
        sbyte** _Ptr
    )
    {
    }
    
    internal static unsafe void WideCharAllocatorConstructValue(std.ev* _Al, 
        char** _Ptr, 
        char** _Val
    )
    {
        char** _Ptr2 = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr2, _Ptr);
            }
        }
    }
    
    internal static unsafe void WideCharAllocatorTraitsDestroy(std.ev* _Al, 
        char** _Ptr
    )
    {
    }
    
    /// <summary>
    /// Tears down one element with axf(…, true, 0) but leaves its storage allocated;
    /// StringAllocatorDeallocate frees the block.
    /// </summary>
    internal static unsafe void StringAllocatorDestroy(std.fw* _Al, 
        std.bx* _Ptr
    )
    {
        axf(_Ptr, true, 0);
    }
    
    /// <summary>
    /// Tears down one element with axq(…, true, 0) and leaves its storage in place.
    /// </summary>
    internal static unsafe void WideStringAllocatorDestroy(std.ga* _Al, 
        std.cb* _Ptr
    )
    {
        axq(_Ptr, true, 0);
    }
    
    internal static unsafe void ResolutionAllocatorDestroy(std.ff* self, 
        GscMediaImports.PluginSettingsResolution* _Ptr
    )
    {
    }
    
    internal static unsafe std.bx* ForwardStringSource(std.bx* _Src)
    {
        return _Src;
    }
    
    internal static unsafe std.bx* UninitializedCopyStrings(std.bx* _First, 
        std.bx* _Last, 
        std.bx* _Dest, 
        std.fw* _Al
    )
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return bfr(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }
    
    internal static unsafe std.bx** StoreStringPointer(std.bx** _Dest, 
        std.bx* _Src
    )
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }
    
    internal static unsafe std.cb* ForwardWideStringSource(std.cb* _Src)
    {
        return _Src;
    }
    
    internal static unsafe std.cb* UninitializedCopyWideStrings(std.cb* _First, 
        std.cb* _Last, 
        std.cb* _Dest, 
        std.ga* _Al
    )
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
        return bft(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }
    
    internal static unsafe std.cb** StoreWideStringPointer(std.cb** _Dest, 
        std.cb* _Src
    )
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }
    
    internal static unsafe byte* ForwardByteSource(byte* _Src)
    {
        return _Src;
    }
    
    internal static unsafe byte** StoreBytePointer(byte** _Dest, 
        byte* _Src
    )
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }
    
    /// <summary>
    /// Reads the 32-bit address stored at offset 0 of self and returns it as a pointer to the first
    /// element.
    /// </summary>
    internal static unsafe GscMediaImports.PluginSettingsResolution* FirstResolution(std.ay* self)
    {
        return (GscMediaImports.PluginSettingsResolution*)(*(int*)self);
    }
    
    /// <summary>
    /// Adds the byte distance from _First to _Last to the running total at *_Off instead of
    /// overwriting it; the tag only selects this overload. Example: *_Off of 10 and a 6-byte range
    /// leave 16.
    /// </summary>
    internal static unsafe void AddByteDistance(byte* _First, 
        byte* _Last, 
        int* _Off, 
        std.random_access_iterator_tag tag
    )
    {
        *_Off = (int)(*_Off + (_Last - _First));
    }
    
    /// <summary>
    /// Moves bytes with a single memmove and returns _Dest plus the count, which is the position
    /// for the next write. _Al is not read.
    /// </summary>
    internal static unsafe byte* UninitializedMoveBytes(byte* _First, 
        byte* _Last, 
        byte* _Dest, 
        std.fl* _Al
    )
    {
        uint _Count = (uint)(int)(_Last - _First);
        byte* ptr = (byte*)memmove(_Dest, _First, _Count);
        return ptr + (int)_Count;
    }
    
    internal unsafe static std._Nonscalar_ptr_iterator_tag ResolutionPointerCategory(GscMediaImports.PluginSettingsResolution* first, 
        GscMediaImports.PluginSettingsResolution* last
    )
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Same single-element teardown as StringAllocatorDestroy, reached through std.ht.
    /// </summary>
    internal static unsafe void StringAllocatorWrapperDestroy(std.ht* _Al, 
        std.bx* _Ptr
    )
    {
        axf(_Ptr, true, 0);
    }
    
    internal static unsafe void WideStringAllocatorWrapperDestroy(std.hu* _Al, 
        std.cb* _Ptr
    )
    {
        axq(_Ptr, true, 0);
    }
    
    internal static unsafe void ResolutionAllocatorWrapperDestroy(std.fd* _Al, 
        GscMediaImports.PluginSettingsResolution* _Ptr
    )
    {
    }
    
    /// <summary>
    /// Ignores value and returns null.
    /// </summary>
    internal static unsafe std.bx* NullString(std.bx* value)
    {
        return null;
    }
    
    internal static unsafe std.cb* NullWideString(std.cb* value)
    {
        return null;
    }
    
    internal static unsafe byte* ForwardByteSourceUnchecked(byte* _Src)
    {
        return _Src;
    }
    
    /// <summary>
    /// Behaves exactly like UninitializedMoveBytes: one memmove, then returns the end of the
    /// written range.
    /// </summary>
    internal static unsafe byte* UninitializedCopyBytes(byte* _First, 
        byte* _Last, 
        byte* _Dest, 
        std.fl* _Al
    )
    {
        uint _Count = (uint)(int)(_Last - _First);
        byte* ptr = (byte*)memmove(_Dest, _First, _Count);
        return ptr + (int)_Count;
    }
    
    internal static unsafe void StringAllocatorWrapperTraitsDestroy(std.ht* self, 
        std.bx* _Ptr
    )
    {
        axf(_Ptr, true, 0);
    }
    
    internal static unsafe void WideStringAllocatorWrapperTraitsDestroy(std.hu* self, 
        std.cb* _Ptr
    )
    {
        axq(_Ptr, true, 0);
    }
    
    internal static unsafe void ResolutionAllocatorTraitsDestroy(std.fd* self, 
        GscMediaImports.PluginSettingsResolution* _Ptr
    )
    {
    }
    
    /// <summary>
    /// Runs axf(…, true, 0) on the element, then frees the block with delete only when bit 0 of
    /// _Dtorflags is set. Example: flags 1 tear down and free, while flags 0 tear down only. The
    /// address is returned either way and must not be dereferenced after a freeing call.
    /// </summary>
    internal static unsafe void* DeleteString(std.bx* self, 
        uint _Dtorflags
    )
    {
        axf(self, true, 0);
        if ((_Dtorflags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    /// <summary>
    /// Same two-step teardown as DeleteString, using axq, with bit 0 of _Dtorflags deciding whether
    /// the block is also freed.
    /// </summary>
    internal static unsafe void* DeleteWideString(std.cb* self, 
        uint _Dtorflags
    )
    {
        axq(self, true, 0);
        if ((_Dtorflags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }
    
    internal unsafe static std._Scalar_ptr_iterator_tag BytePointerCategory(byte* first, 
        byte* last
    )
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// On the scalar-tag path, bytes need no per-element construction, so the whole range goes
    /// through one memmove and the end of the written range is returned.
    /// </summary>
    internal static unsafe byte* CopyBytesScalar(byte* _First, 
        byte* _Last, 
        byte* _Dest, 
        std.fl* _Al, 
        std._Scalar_ptr_iterator_tag tag
    )
    {
        uint _Count = (uint)(int)(_Last - _First);
        byte* ptr = (byte*)memmove(_Dest, _First, _Count);
        return ptr + (int)_Count;
    }
    
    internal static unsafe GscMediaImports.PluginSettingsResolution* ForwardResolutionArgument(GscMediaImports.PluginSettingsResolution* _Arg)
    {
        return _Arg;
    }
    
    internal static uint MaxUnsignedValue()
    {
        return uint.MaxValue;
    }
    
    internal static unsafe std._Ignore* ReturnIgnore(std._Ignore* self)
    {
        return self;
    }
    
    /// <summary>
    /// Copies nothing from _Right and returns self unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ml* AssignNoOp(std.ml* self, 
        std.ml* _Right
    )
    {
        return self;
    }
    
    /// <summary>
    /// Copies only the first 4 bytes of obj into self and returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe GLib.ThreadEvent* AssignThreadEvent(GLib.ThreadEvent* self, 
        GLib.ThreadEvent* obj
    )
    {
        *(int*)self = *(int*)obj;
        return self;
    }
    
    /// <summary>
    /// Passes the exception to aty, viewed as its GLib.GLibException base;
    /// DestroyStringConversionException does the same.
    /// </summary>
    internal static unsafe void DestroyStreamException(GLib.IGlibStream.IGLibStreamException* self)
    {
        aty((GLib.GLibException*)self);
    }
    
    internal static unsafe void DestroyStringConversionException(GLib.StringConversionException* self)
    {
        aty((GLib.GLibException*)self);
    }
    
    /// <summary>
    /// Static setup that copies aik into aib. InitializeAssertHandling,
    /// InitializeSynchronisationImport and InitializeClientNumberImport do the same for their own
    /// fields.
    /// </summary>
    internal static unsafe void InitializeErrorHandling()
    {
        aib = aik;
    }
    
    internal static unsafe void InitializeAssertHandling()
    {
        ahs = aii;
    }
    
    /// <summary>
    /// Copies the two 4-byte float fields at offsets 0 and 4 and returns self. AssignSize,
    /// AssignPointF and AssignPoint do the same with int or float fields.
    /// </summary>
    [SpecialName]
    internal static unsafe Gdiplus.SizeF* AssignSizeF(Gdiplus.SizeF* self, 
        Gdiplus.SizeF* size
    )
    {
        *(float*)self = *(float*)size;
        *(float*)((IntPtr)self + 4) = *(float*)((IntPtr)size + 4);
        return self;
    }
    
    [SpecialName]
    internal static unsafe Gdiplus.Size* AssignSize(Gdiplus.Size* self, 
        Gdiplus.Size* size
    )
    {
        *(int*)self = *(int*)size;
        *(int*)((IntPtr)self + 4) = *(int*)((IntPtr)size + 4);
        return self;
    }
    
    [SpecialName]
    internal static unsafe Gdiplus.PointF* AssignPointF(Gdiplus.PointF* self, 
        Gdiplus.PointF* point
    )
    {
        *(float*)self = *(float*)point;
        *(float*)((IntPtr)self + 4) = *(float*)((IntPtr)point + 4);
        return self;
    }
    
    [SpecialName]
    internal static unsafe Gdiplus.Point* AssignPoint(Gdiplus.Point* self, 
        Gdiplus.Point* point
    )
    {
        *(int*)self = *(int*)point;
        *(int*)((IntPtr)self + 4) = *(int*)((IntPtr)point + 4);
        return self;
    }
    
    /// <summary>
    /// Gives self its own clone instead of sharing the source handle. The handle slot at offset 0
    /// is cleared first, then passed to GdipCloneStringFormat as the output for the clone of the
    /// source handle. The returned status is stored at offset 4 rather than being thrown.
    /// </summary>
    [SpecialName]
    internal static unsafe Gdiplus.StringFormat* AssignStringFormat(Gdiplus.StringFormat* self, 
        Gdiplus.StringFormat* source
    )
    {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = (int)GdipCloneStringFormat((Gdiplus.GpStringFormat*)(*(int*)source), (Gdiplus.GpStringFormat**)self);
        return self;
    }
    
    /// <summary>
    /// Stores the native path handle as a 32-bit int at offset 0; the status field at offset 4 is
    /// not touched.
    /// </summary>
    internal static unsafe void SetNativePath(Gdiplus.GraphicsPath* self, 
        Gdiplus.GpPath* nativePath
    )
    {
        *(int*)self = (int)nativePath;
    }
    
    /// <summary>
    /// Records a failure in the status field at offset 4 and returns it. Ok is returned without any
    /// write, so a later success never clears an earlier error. Example: InvalidParameter followed
    /// by Ok leaves InvalidParameter stored.
    /// </summary>
    internal static unsafe Gdiplus.Status SetPathStatus(Gdiplus.GraphicsPath* self, 
        Gdiplus.Status status
    )
    {
        if (status != Gdiplus.Status.Ok)
        {
            *(int*)((IntPtr)self + 4) = (int)status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }
    
    internal static unsafe NonCopyable* ReturnNonCopyable(NonCopyable* self)
    {
        return self;
    }
    
    internal static unsafe void DestroyNonCopyable(NonCopyable* self)
    {
    }
    
    /// <summary>
    /// The exception accessors read fixed offsets: code at 12, detail at 16, a wide text record at
    /// 44, and a text record at 68. The text record sits 24 bytes after the wide one, matching the
    /// 24-byte element size used above. The two text getters return addresses inside the exception,
    /// so those addresses are only valid while the exception exists.
    /// </summary>
    internal static unsafe std.cb* GetExceptionWideText(GLib.GLibException* self)
    {
        return (std.cb*)((IntPtr)self + 44);
    }
    
    internal static unsafe int GetExceptionCode(GLib.GLibException* self)
    {
        return *(int*)((IntPtr)self + 12);
    }
    
    internal static unsafe uint GetExceptionDetail(GLib.GLibException* self)
    {
        return (uint)(*(int*)((IntPtr)self + 16));
    }
    
    internal static unsafe std.bx* GetExceptionText(GLib.GLibException* self)
    {
        return (std.bx*)((IntPtr)self + 68);
    }
    
    internal static unsafe void InitializeSynchronisationImport()
    {
        ajw = akf;
    }
    
    internal static unsafe void InitializeClientNumberImport()
    {
        aji = akd;
    }
    
    /// <summary>
    /// Converts minutes to milliseconds at 60000 per minute; -60 gives -3600000. The arithmetic is
    /// int, so only biases within ±35791 minutes stay in range.
    /// </summary>
    internal static int BiasToMilliseconds(int BiasInMinutes)
    {
        return BiasInMinutes * 60000;
    }
    
    /// <summary>
    /// In ldutcTime mode, Milliseconds is stored as given. In any other mode the bias in minutes is
    /// added first, converted at 60000 per minute. Example: ATZBias 120 and Milliseconds 1000 give
    /// 7201000. The bias is passed to SetMilliseconds in both cases.
    /// </summary>
    internal static unsafe void DateTimeFromMilliseconds(GLib.TGLibDateTime* self, 
        GLib.TGLibDateTimeMode DateTimeMode, 
        long Milliseconds, 
        short ATZBias
    )
    {
        long milliseconds;
        if (DateTimeMode == TGLibDateTimeMode.ldutcTime)
        {
            milliseconds = Milliseconds;
        }
        else
        {
            milliseconds = (long)ATZBias * 60000L + Milliseconds;
        }
        SetMilliseconds(self, milliseconds, ATZBias);
    }
    
    /// <summary>
    /// The stored value packs milliseconds into the low 48 bits and the bias into the top 16 bits,
    /// which is the short at offset 6 that ToFileTime reads. Masking with 0xffffffffffff drops the
    /// bias.
    /// </summary>
    internal static unsafe long GetDateTimeMilliseconds(GLib.TGLibDateTime* self)
    {
        return (*(long*)self & 0xffffffffffffL);
    }
    
    /// <summary>
    /// Zeroes all 8 bytes, clearing both the milliseconds and the bias, and returns self.
    /// </summary>
    internal static unsafe GLib.TGLibDateTime* ClearDateTime(GLib.TGLibDateTime* self)
    {
        *(long*)self = 0L;
        return self;
    }
    
    internal static unsafe GLib.TGLibDateTime* DateTimeFromFileTime(GLib.TGLibDateTime* self, 
        GLib.TGLibDateTimeMode DateTimeMode, 
        _FILETIME* FileTime, 
        short ATZBias
    )
    {
        // FILETIME counts 100-nanosecond ticks, 10000 per millisecond, and adding 5000 before
        // dividing rounds to the nearest millisecond. Example: 14999 ticks give 1 ms and 15000
        // give 2 ms. The mode and bias are then applied as in DateTimeFromMilliseconds.
        long num = (*(long*)FileTime + 5000L) / 10000L;
        long milliseconds;
        if (DateTimeMode == TGLibDateTimeMode.ldutcTime)
        {
            milliseconds = num;
        }
        else
        {
            milliseconds = (long)ATZBias * 60000L + num;
        }
        SetMilliseconds(self, milliseconds, ATZBias);
        return self;
    }
    
    /// <summary>
    /// Subtracts the bias (in minutes, times 60000) from the 48-bit milliseconds, then scales by
    /// 10000 to 100-nanosecond ticks. Example: 7201000 ms with bias 120 gives 1000 ms, which is
    /// 10000000 ticks.
    /// </summary>
    internal static unsafe long ToFileTime(GLib.TGLibDateTime* self)
    {
        return ((*(long*)self & 0xffffffffffffL) - *(short*)((IntPtr)self + 6) * 60000) * 10000L;
    }
}
