/*
 * Implements the storage steps of growable arrays for many element types, over a three-word header
 * read as 32-bit integers: begin at offset 0, last (one past the final live element) at offset 1,
 * and end of storage at offset 2. Constructors zero all three words. Push functions write at last
 * and advance it by one element size. Clear functions reset last to begin, and destroy functions
 * free the buffer and zero the words. Iterator helpers hold one address that they store,
 * dereference, step and compare. Allocators reject zero or over-limit counts, and growth picks the
 * larger of one and a half times the capacity and the requested count.
 */
using System.Runtime.InteropServices;
using Ellevia;

internal partial class Module1
{
    /// <summary>
    /// Appends one 4-byte value at the last word, then advances last by 4; bzw(e, 1U) runs first
    /// when storage is full.
    /// </summary>
    internal static unsafe void buz(std.eb* e, uint* _Val)
    {
        // last is read once and serves both the aliasing test and the full test below.
        uint last = (uint)*((int*)e + 1);
        // True when _Val points at a live element in [begin, last); such a value is then found by
        // its index rather than its address.
        if (_Val < (uint*)last && (uint*)*(int*)e <= _Val)
        {
            // Byte offset from begin shifted right by 2 gives the element index; begin 0x1000 and
            // _Val 0x100C give index 3.
            int index = ((int)_Val - *(int*)e) >> 2;
            // Storage is full when last equals end of storage.
            if ((int)last == *((int*)e + 2))
                bzw(e, 1U);
            // The source address is rebuilt from the index and the begin word as read after bzw,
            // so it follows begin if bzw changed it; index 3 with begin 0x2000 gives 0x200C.
            uint* source = (uint*)(index * 4 + *(int*)e);
            // target is read from the last word after bzw for the same reason.
            uint* target = (uint*)*((int*)e + 1);
            // constructed stays false only if the copy throws, and in that case the finally block
            // calls delete on target before the exception goes on.
            bool constructed = false;
            try
            {
                if (target != null)
                    *target = *source;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        else
        {
            // A value outside [begin, last) is read straight through _Val, with no index step.
            if ((int)last == *((int*)e + 2))
                bzw(e, 1U);
            uint* target = (uint*)*((int*)e + 1);
            if (target != null)
                *target = *_Val;
        }
        *((int*)e + 1) = *((int*)e + 1) + 4;
    }

    /// <summary>
    /// Clears the vector: after ege, last is set back to begin, so the size becomes zero while
    /// begin and end of storage keep their values.
    /// </summary>
    internal static unsafe void bva(std.eb* e)
    {
        ege((std._Container_base0*)e);
        *((int*)e + 1) = (*(int*)e);
    }

    /// <summary>
    /// Releases storage: a zero begin word returns at once; otherwise ege runs, the buffer at begin
    /// is deleted and all three words become zero, so a second call also returns early.
    /// </summary>
    internal static unsafe void bvc(std.eb* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.hx* bvd(std.hx* e)
    {
        return e;
    }

    /// <summary>
    /// Builds an empty vector by zeroing begin, last and end of storage; the allocator argument is
    /// not read.
    /// </summary>
    internal static unsafe std.gj* bve(std.gj* e, std.hx* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Returns i unchanged; e is not read.
    /// </summary>
    internal static unsafe std.gk* bvf(std.gj* e, std.gk* i)
    {
        return i;
    }

    /// <summary>
    /// Stores the vector's begin word into the iterator at i and returns i.
    /// </summary>
    internal static unsafe std.fq* bqt(std.dz* e, std.fq* i)
    {
        *(int*)i = (int)(*(int*)e);
        return i;
    }

    /// <summary>
    /// Clears the 8-byte-element vector the same way, by moving last back to begin after ege.
    /// </summary>
    internal static unsafe void bvg(std.dz* e)
    {
        ege((std._Container_base0*)e);
        *((int*)e + 1) = *(int*)e;
    }

    /// <summary>
    /// Reports whether _Ptr lies in [begin, last); a pointer equal to last or inside spare capacity
    /// gives false. The attribute marshals the result as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bvi(std.dz* e, long* _Ptr)
    {
        return _Ptr < (long*)*((int*)e + 1) && (long*)*(int*)e <= _Ptr;
    }

    /// <summary>
    /// Same release steps as bvc: early return on a zero begin word, then delete and zero all three
    /// words.
    /// </summary>
    internal static unsafe void bvk(std.dz* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe void bvl(std.dz* e, long* first, long* last)
    {
    }

    internal static unsafe std.hy* bvm(std.hy* e)
    {
        return e;
    }

    /// <summary>
    /// Zeroes the three header words; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.gn* bvn(std.gn* e, std.hy* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    internal static unsafe std.go* bvo(std.gn* e, std.go* i)
    {
        return i;
    }

    /// <summary>
    /// Copies the begin word into the iterator at i.
    /// </summary>
    internal static unsafe std.fs* bvp(std.eo* e, std.fs* i)
    {
        *(int*)i = (int)(*(int*)e);
        return i;
    }

    /// <summary>
    /// True only for a pointer inside the live range [begin, last) of this vector of pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bvq(std.eo* e, char** _Ptr)
    {
        return _Ptr < (char**)*((int*)e + 1) && (char**)*(int*)e <= _Ptr;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bvs(std.eo* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe void bvt(std.eo* e, char** first, char** last)
    {
    }

    internal static unsafe std.tb* bvu(std.tb* e)
    {
        return e;
    }

    /// <summary>
    /// Zeroes the three header words; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.tc* bvv(std.tc* e, std.tb* allocator)
    {
        *(int*)e = 0;
        *(int*)((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    internal static unsafe std.td* bvw(std.tc* e, std.td* i)
    {
        return i;
    }

    /// <summary>
    /// Copies the begin word into the iterator at i.
    /// </summary>
    internal static unsafe std.ft* bvx(std.ek* e, std.ft* i)
    {
        *(int*)i = (int)(*(int*)e);
        return i;
    }

    /// <summary>
    /// Range test over [begin, last) for _GUID elements.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bvy(std.ek* e, _GUID* _Ptr)
    {
        return _Ptr < (_GUID*)*((int*)e + 1) && (_GUID*)*(int*)e <= _Ptr;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bwa(std.ek* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe void bwb(std.ek* e, _GUID* first, _GUID* last)
    {
    }

    internal static unsafe std.hz* bwc(std.hz* e)
    {
        return e;
    }

    internal static unsafe std.gr* bwd(std.gr* e, std.hz* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    internal static unsafe std.gs* bwe(std.gr* e, std.gs* i)
    {
        return i;
    }

    /// <summary>
    /// Copies the begin word into the iterator at i.
    /// </summary>
    internal static unsafe std.tg* bwf(std.rh* e, std.tg* i)
    {
        *(int*)i = (int)(*(int*)e);
        return i;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bwh(std.rh* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *(int*)((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe std.th* bwi(std.th* e)
    {
        return e;
    }

    internal static unsafe std.ti* bwj(std.ti* e, std.th* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    internal static unsafe std.tj* bwk(std.ti* e, std.tj* i)
    {
        return i;
    }

    /// <summary>
    /// Appends one 24-byte TDbeRingBufferStatistics with the same steps as buz, but the slot is
    /// filled by csb(target, source), cbo runs when storage is full, and last advances by 24.
    /// </summary>
    internal static unsafe void bwl(std.re* e, TDbeRingBufferStatistics* _Val)
    {
        uint last = (uint)*((int*)e + 1);
        if (_Val < (TDbeRingBufferStatistics*)last && (TDbeRingBufferStatistics*)*(int*)e <= _Val)
        {
            // Dividing the byte offset by 24, the element size, gives the index: _Val 48 bytes
            // past begin is index 2.
            int index = ((int)_Val - *(int*)e) / 24;
            if ((int)last == *((int*)e + 2))
                cbo(e, 1U);
            // Index times 24 plus the begin word read after cbo gives the source address.
            TDbeRingBufferStatistics* source = (TDbeRingBufferStatistics*)(index * 24 + *(int*)e);
            TDbeRingBufferStatistics* target = (TDbeRingBufferStatistics*)*((int*)e + 1);
            bool constructed = false;
            try
            {
                if (target != null)
                    csb(target, source);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        else
        {
            if ((int)last == *((int*)e + 2))
                cbo(e, 1U);
            TDbeRingBufferStatistics* target = (TDbeRingBufferStatistics*)*((int*)e + 1);
            // Both branches fill the slot with csb, so a throw here is handled by the same flag
            // and finally block.
            bool constructed = false;
            try
            {
                if (target != null)
                    csb(target, _Val);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        *((int*)e + 1) = *((int*)e + 1) + 24;
    }

    /// <summary>
    /// Moves last back to begin after ege; storage is kept.
    /// </summary>
    internal static unsafe void bwm(std.re* e)
    {
        ege((std._Container_base0*)e);
        *((int*)e + 1) = (*(int*)e);
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bwn(std.re* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe std.tr* bwo(std.tr* e)
    {
        return e;
    }

    /// <summary>
    /// Zeroes the three header words; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.ts* bwp(std.ts* e, std.tr* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Stores _Parg's address as the iterator's only word; _Pvector is not read.
    /// </summary>
    internal static unsafe std.sh* bwq(std.sh* e, TDbeRingBufferStatistics* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    /// <summary>
    /// Returns the element address held in the iterator.
    /// </summary>
    internal static unsafe TDbeRingBufferStatistics* bwr(std.si* e)
    {
        return *(TDbeRingBufferStatistics**)e;
    }

    /// <summary>
    /// Pre-increment: adds 24, one element, to the stored address and returns the same iterator.
    /// </summary>
    internal static unsafe std.si* bws(std.si* e)
    {
        *(int*)e = *(int*)e + 24;
        return e;
    }

    /// <summary>
    /// Iterators are equal when their stored addresses match as unsigned words.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwt(std.si* e, std.si* _Right)
    {
        return *(uint*)e == *(uint*)_Right;
    }

    /// <summary>
    /// Moves last back to begin after ege; storage is kept.
    /// </summary>
    internal static unsafe void bwv(std.rd* e)
    {
        ege((std._Container_base0*)e);
        *((int*)e + 1) = *(int*)e;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bww(std.rd* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe std.tt* bwx(std.tt* e)
    {
        return e;
    }

    internal static unsafe std.tu* bwy(std.tu* e, std.tt* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Stores _Parg's address in the iterator; _Pvector is not read.
    /// </summary>
    internal static unsafe std.sj* bwz(std.sj* e, TElleviaServerVolumeInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal static unsafe TElleviaServerVolumeInfo* bxa(std.sk* e)
    {
        return *(TElleviaServerVolumeInfo**)e;
    }

    /// <summary>
    /// Pre-increment by 3704 bytes, the step this iterator takes for one TElleviaServerVolumeInfo.
    /// </summary>
    internal static unsafe std.sk* bxb(std.sk* e)
    {
        *(int*)e = *(int*)e + 3704;
        return e;
    }

    /// <summary>
    /// Equal when the stored addresses match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bxc(std.sk* e, std.sk* _Right)
    {
        return *(uint*)e == *(uint*)_Right;
    }

    /// <summary>
    /// Appends one pointer with the same aliasing steps as buz; ccg runs when storage is full and
    /// last advances by 4.
    /// </summary>
    internal static unsafe void bxd(std.rf* e, TElleviaRegistry** _Val)
    {
        uint last = (uint)*((int*)e + 1);
        if (_Val < (TElleviaRegistry**)last && (TElleviaRegistry**)*(int*)e <= _Val)
        {
            // The byte offset shifted right by 2 gives the slot index among 4-byte pointers.
            int index = ((int)_Val - *(int*)e) >> 2;
            if ((int)last == *((int*)e + 2))
                ccg(e, 1U);
            // Rebuilt from the begin word read after ccg, so the source follows begin if it
            // changed.
            TElleviaRegistry** source = (TElleviaRegistry**)(index * 4 + *(int*)e);
            TElleviaRegistry** target = (TElleviaRegistry**)*((int*)e + 1);
            bool constructed = false;
            try
            {
                if (target != null)
                    *target = *source;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        else
        {
            if ((int)last == *((int*)e + 2))
                ccg(e, 1U);
            TElleviaRegistry** target = (TElleviaRegistry**)*((int*)e + 1);
            if (target != null)
                *target = *_Val;
        }
        *((int*)e + 1) = *((int*)e + 1) + 4;
    }

    /// <summary>
    /// Moves last back to begin after ege; storage is kept.
    /// </summary>
    internal static unsafe void bxe(std.rf* e)
    {
        ege((std._Container_base0*)e);
        *((int*)e + 1) = *(int*)e;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bxf(std.rf* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe std.tv* bxg(std.tv* e)
    {
        return e;
    }

    internal static unsafe std.tw* bxh(std.tw* e, std.tv* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Stores _Parg's address in the iterator; _Pvector is not read.
    /// </summary>
    internal static unsafe std.sl* bxi(std.sl* e, TElleviaRegistry** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal static unsafe TElleviaRegistry** bxj(std.sm* e)
    {
        return *(TElleviaRegistry***)e;
    }

    /// <summary>
    /// Pre-increment by 4 bytes, one pointer slot.
    /// </summary>
    internal static unsafe std.sm* bxk(std.sm* e)
    {
        *(int*)e = *(int*)e + 4;
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bxl(std.sm* e, std.sm* _Right)
    {
        return *(uint*)e == *(uint*)_Right;
    }

    /// <summary>
    /// Range test over [begin, last) for TTemplateCommand elements.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bxm(std.sn* e, TTemplateCommand* _Ptr)
    {
        return _Ptr < (TTemplateCommand*)*((int*)e + 1) && (TTemplateCommand*)*(int*)e <= _Ptr;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bxo(std.sn* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe void bxp(std.sn* e, TTemplateCommand* first, TTemplateCommand* last)
    {
    }

    internal static unsafe std.tx* bxq(std.tx* e)
    {
        return e;
    }

    internal static unsafe std.ty* bxr(std.ty* e, std.tx* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    internal static unsafe std.tz* bxs(std.ty* e, std.tz* i)
    {
        return i;
    }

    /// <summary>
    /// Unlike the other release functions, this one passes the live range begin..last to ayp after
    /// ege and before the buffer is deleted, so ayp sees the elements while their storage is still
    /// allocated.
    /// </summary>
    internal static unsafe void bxu(std.cq* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        ayp(e, *(int*)e, *((int*)e + 1));
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    /// <summary>
    /// Zeroes the three header words; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.fz* bxv(std.fz* e, std.hu* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bxx(std.so* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe std.uc* bxy(std.uc* e)
    {
        return e;
    }

    internal static unsafe std.ud* bxz(std.ud* e, std.uc* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void byb(std.sp* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe std.ue* byc(std.ue* e)
    {
        return e;
    }

    internal static unsafe std.uf* byd(std.uf* e, std.ue* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Appends one pointer with the same steps as bxd; cdk runs when storage is full.
    /// </summary>
    internal static unsafe void bye(std.rg* e, TElleviaPlcNotification** _Val)
    {
        uint last = (uint)*((int*)e + 1);
        if (_Val < (TElleviaPlcNotification**)last && (TElleviaPlcNotification**)*(int*)e <= _Val)
        {
            // The byte offset shifted right by 2 gives the slot index.
            int index = ((int)_Val - *(int*)e) >> 2;
            if ((int)last == *((int*)e + 2))
                cdk(e, 1U);
            TElleviaPlcNotification** source = (TElleviaPlcNotification**)(index * 4 + *(int*)e);
            TElleviaPlcNotification** target = (TElleviaPlcNotification**)*((int*)e + 1);
            bool constructed = false;
            try
            {
                if (target != null)
                    *target = *source;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        else
        {
            if ((int)last == *((int*)e + 2))
                cdk(e, 1U);
            TElleviaPlcNotification** target = (TElleviaPlcNotification**)*((int*)e + 1);
            if (target != null)
                *target = *_Val;
        }
        *((int*)e + 1) = *((int*)e + 1) + 4;
    }

    /// <summary>
    /// Moves last back to begin after ege; storage is kept.
    /// </summary>
    internal static unsafe void byf(std.rg* e)
    {
        ege((std._Container_base0*)e);
        *((int*)e + 1) = *(int*)e;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void byg(std.rg* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe std.ug* byh(std.ug* e)
    {
        return e;
    }

    internal static unsafe std.uh* byi(std.uh* e, std.ug* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Stores _Parg's address in the iterator; _Pvector is not read.
    /// </summary>
    internal static unsafe std.sr* byj(std.sr* e, TElleviaPlcNotification** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal static unsafe TElleviaPlcNotification** byk(std.ss* e)
    {
        return *(TElleviaPlcNotification***)e;
    }

    /// <summary>
    /// Pre-increment by 4 bytes, one pointer slot.
    /// </summary>
    internal static unsafe std.ss* byl(std.ss* e)
    {
        *(int*)e = *(int*)e + 4;
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bym(std.ss* e, std.ss* _Right)
    {
        return *(uint*)e == *(uint*)_Right;
    }

    /// <summary>
    /// Equal when the stored addresses match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byn(std.fi* e, std.fi* _Right)
    {
        return *(uint*)e == *(uint*)_Right;
    }

    /// <summary>
    /// Stores the byte address in the iterator; _Pvector is not read.
    /// </summary>
    internal static unsafe std.qz* byo(std.qz* e, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal static unsafe std.sd* byp(std.sd* e, long* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal static unsafe long* byq(std.fq* e)
    {
        return *(long**)e;
    }

    /// <summary>
    /// Pre-increment by 8 bytes, one long.
    /// </summary>
    internal static unsafe std.fq* byr(std.fq* e)
    {
        *(int*)e = *(int*)e + 8;
        return e;
    }

    /// <summary>
    /// Equal when the stored addresses match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bys(std.fq* e, std.fq* _Right)
    {
        return *(uint*)e == *(uint*)_Right;
    }

    /// <summary>
    /// Range test over [begin, last) for TMetaDataMOSXMLValueFilter elements.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byt(std.st* e, TMetaDataMOSXMLValueFilter* _Ptr)
    {
        return _Ptr < (TMetaDataMOSXMLValueFilter*)*((int*)e + 1) && (TMetaDataMOSXMLValueFilter*)*(int*)e <= _Ptr;
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void byv(std.st* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe void byw(std.st* e, TMetaDataMOSXMLValueFilter* first, TMetaDataMOSXMLValueFilter* last)
    {
    }

    internal static unsafe std.ui* byx(std.ui* e)
    {
        return e;
    }

    internal static unsafe std.uj* byy(std.uj* e, std.ui* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    internal static unsafe std.uk* byz(std.uj* e, std.uk* i)
    {
        return i;
    }

    /// <summary>
    /// Appends one 72-byte TConcurrentSearchResult with the buz steps: ceg runs when storage is
    /// full, csc fills the slot, and last advances by 72.
    /// </summary>
    internal static unsafe void bza(std.ri* e, TConcurrentSearchResult* _Val)
    {
        uint last = (uint)*((int*)e + 1);
        if (_Val < (TConcurrentSearchResult*)last && (TConcurrentSearchResult*)*(int*)e <= _Val)
        {
            // An address 144 bytes past begin gives index 2.
            int index = ((int)_Val - *(int*)e) / 72;
            if ((int)last == *((int*)e + 2))
                ceg(e, 1U);
            // Rebuilt from the begin word read after ceg, so the source follows begin if it
            // changed.
            TConcurrentSearchResult* source = (TConcurrentSearchResult*)(index * 72 + *(int*)e);
            TConcurrentSearchResult* target = (TConcurrentSearchResult*)*((int*)e + 1);
            bool constructed = false;
            try
            {
                if (target != null)
                    csc(target, source);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        else
        {
            if ((int)last == *((int*)e + 2))
                ceg(e, 1U);
            TConcurrentSearchResult* target = (TConcurrentSearchResult*)*((int*)e + 1);
            bool constructed = false;
            try
            {
                if (target != null)
                    csc(target, _Val);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        *((int*)e + 1) = *((int*)e + 1) + 72;
    }

    /// <summary>
    /// Moves last back to begin after ege; storage is kept.
    /// </summary>
    internal static unsafe void bzb(std.ri* e)
    {
        ege((std._Container_base0*)e);
        *((int*)e + 1) = (*(int*)e);
    }

    /// <summary>
    /// Frees the buffer and zeroes the header, unless begin is already zero.
    /// </summary>
    internal static unsafe void bzc(std.ri* e)
    {
        if (*(int*)e == 0)
            return;
        ege((std._Container_base0*)e);
        delete((void*)*(int*)e);
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
    }

    internal static unsafe std.un* bzd(std.un* e)
    {
        return e;
    }

    internal static unsafe std.uo* bze(std.uo* e, std.un* allocator)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Returns the address held in the iterator.
    /// </summary>
    internal static unsafe uint* bzf(std.fp* e)
    {
        return *(uint**)e;
    }

    internal static unsafe char** bzg(std.fs* e)
    {
        return *(char***)e;
    }

    internal static unsafe _GUID* bzh(std.ft* e)
    {
        return *(_GUID**)e;
    }

    internal static unsafe int* bzi(std.tg* e)
    {
        return *(int**)e;
    }

    /// <summary>
    /// The largest count for which count times 24 fits in 32 bits: 178956970 × 24 = 4294967280. bzn
    /// uses the same limit.
    /// </summary>
    internal static unsafe uint bzj(std.rl* e)
    {
        return 178956970U;
    }

    internal static unsafe void bzk(std.rl* e, PluginSettingsResolution* _First, PluginSettingsResolution* _Last)
    {
    }

    internal static unsafe std.sx* bzm(std.sx* e)
    {
        return e;
    }

    internal static unsafe std.sx* bzm(std.sx* e, std.sv* _Right)
    {
        return e;
    }

    internal static unsafe PluginSettingsResolution* bzn(std.sx* e, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            // An over-limit count or a null from @new calls ego() and returns null. Because ||
            // short-circuits, _Count 178956971 never reaches @new, while _Count 10 requests 240
            // bytes.
            if (178956970U < _Count || (memory = @new(_Count * 24U)) == null)
            {
                ego();
                return null;
            }
        }
        return (PluginSettingsResolution*)memory;
    }

    /// <summary>
    /// Frees _Ptr with delete; _Count is not read.
    /// </summary>
    internal static unsafe void bzo(std.sx* e, PluginSettingsResolution* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.sv* bzp(std.sv* e, std.sv* _Al)
    {
        return e;
    }

    /// <summary>
    /// Zeroes the three header words.
    /// </summary>
    internal static unsafe std.uq* bzq(std.uq* e)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Moves one vector into another: egr runs first, then e takes _Right's three words and _Right
    /// is zeroed, so only e refers to the buffer. Zeroing before copying would lose the pointers.
    /// tag is not read.
    /// </summary>
    internal static unsafe void but(std.co* e, std.co* _Right, std.qx tag)
    {
        egr((std._Container_base0*)e, (std._Container_base0*)_Right);
        *(int*)e = *(int*)_Right;
        *((int*)e + 1) = *((int*)_Right + 1);
        *((int*)e + 2) = *((int*)_Right + 2);
        *(int*)_Right = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
    }

    /// <summary>
    /// End of storage minus last, with no division, so the spare room is in bytes: last 0x1010 and
    /// end 0x1040 give 48.
    /// </summary>
    internal static unsafe uint bzr(std.co* e)
    {
        return (uint)(*((int*)e + 2) - *((int*)e + 1));
    }

    /// <summary>
    /// The largest count of 4-byte elements: 1073741823 × 4 = 4294967292 still fits in 32 bits.
    /// </summary>
    internal static unsafe uint bzt(std.eb* e)
    {
        return 1073741823U;
    }

    internal static unsafe void bzu(std.eb* e, uint* _First, uint* _Last)
    {
    }

    /// <summary>
    /// Range test over [begin, last) for uint elements.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bzv(std.eb* e, uint* _Ptr)
    {
        return _Ptr < (uint*)*((int*)e + 1) && (uint*)*(int*)e <= _Ptr;
    }

    internal static unsafe void bzy(std.eb* e, uint* first, uint* last)
    {
    }

    internal static unsafe std.gk* bzz(std.gk* e)
    {
        return e;
    }

    /// <summary>
    /// Allocates _Count 4-byte slots, with the byte size computed as _Count &lt;&lt; 2; zero
    /// returns null without allocating.
    /// </summary>
    internal static unsafe uint* caa(std.gk* e, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            // Counts above 1073741823 would overflow the shift, so they call ego() and return null
            // without calling @new.
            if (1073741823U < _Count || (memory = @new(_Count << 2)) == null)
            {
                ego();
                return null;
            }
        }
        return (uint*)memory;
    }

    /// <summary>
    /// Frees _Ptr with delete; _Count is not read.
    /// </summary>
    internal static unsafe void cab(std.gk* e, uint* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Zeroes the three header words.
    /// </summary>
    internal static unsafe std.ur* cac(std.ur* e)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Spare capacity in 8-byte elements. Shift binds more loosely than minus, so it is (end of
    /// storage − last) &gt;&gt; 3; 40 spare bytes give 5.
    /// </summary>
    internal static unsafe uint cad(std.dz* e)
    {
        return (uint)(*((int*)e + 2) - *((int*)e + 1) >> 3);
    }

    /// <summary>
    /// The largest count of 8-byte elements: 536870911 × 8 = 4294967288.
    /// </summary>
    internal static unsafe uint cae(std.dz* e)
    {
        return 536870911U;
    }

    internal static unsafe void caf(std.dz* e, long* _First, long* _Last)
    {
    }

    /// <summary>
    /// Picks a new capacity in 8-byte elements for a request of _Count.
    /// </summary>
    internal static unsafe uint cag(std.dz* e, uint _Count)
    {
        uint grown;
        // The current capacity comes from end of storage minus begin, not from last.
        uint capacity = (uint)(*((int*)e + 2) - *(int*)e >> 3);
        uint half = capacity >> 1;
        // Grows by half when the result stays within 536870911, and otherwise yields 0. Capacity
        // 10 gives half 5 and 15. Capacity 400000000 gives half 200000000, and 336870911 is less
        // than 400000000, so the result is 0.
        grown = 536870911U - half >= capacity ? half + capacity : 0U;
        uint newCapacity = grown;
        // Takes the larger of the growth and _Count: with capacity 10, _Count 12 gives 15 and
        // _Count 20 gives 20. When growth is 0, the result is _Count itself.
        uint result = newCapacity < _Count ? _Count : newCapacity;
        return result;
    }

    internal static unsafe std.go* caj(std.go* e)
    {
        return e;
    }

    internal static unsafe long* cak(std.go* e, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (536870911U < _Count || (memory = @new(_Count << 3)) == null)
            {
                ego();
                return null;
            }
        }
        return (long*)memory;
    }

    /// <summary>
    /// Frees _Ptr with delete; _Count is not read.
    /// </summary>
    internal static unsafe void cal(std.go* e, long* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Zeroes the three header words.
    /// </summary>
    internal static unsafe std.us* cam(std.us* e)
    {
        *(int*)e = 0;
        *((int*)e + 1) = 0;
        *((int*)e + 2) = 0;
        return e;
    }

    /// <summary>
    /// Spare capacity in 4-byte slots, computed as (end of storage − last) &gt;&gt; 2.
    /// </summary>
    internal static unsafe uint can(std.eo* e)
    {
        return (uint)(*((int*)e + 2) - *((int*)e + 1) >> 2);
    }

    /// <summary>
    /// The largest count of 4-byte pointer slots, the same limit as bzt.
    /// </summary>
    internal static unsafe uint cao(std.eo* e)
    {
        return 1073741823U;
    }

    internal static unsafe void cap(std.eo* e, char** _First, char** _Last)
    {
    }
}
