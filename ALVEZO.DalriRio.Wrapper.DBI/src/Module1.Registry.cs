/*
 * Holds low-level helpers behind the registry wrapper. They do range arithmetic, copying and
 * in-place rotation over arrays of 3680-byte TGscServerVolumeInfo elements, 64-bit integers and
 * notification pointers. They also move narrow and wide strings, run vector-style containers that
 * keep begin at offset 0, end at 4 and capacity end at 8, and wrap native Registry_ and RegNode_
 * calls. Pointers are read and written as 32-bit ints throughout, so the layouts assume 32-bit
 * addresses. Each native wrapper calls its import and calls biz when the import returns false.
 * Strings and container slots are set to an empty inline state before zn or zu moves into them,
 * because those routines free whatever heap buffer self already holds.
 */
using System;
using ALVEZO.DalriRio.Wrapper;
using System.Runtime.InteropServices;


internal partial class Module1
{
    /// <summary>
    /// Passes the three range pointers to ars with two null extra arguments; the tag parameter only
    /// selects this overload and is never read.
    /// </summary>
    internal unsafe static void aqz(DalriRio.TGscServerVolumeInfo* _First, DalriRio.TGscServerVolumeInfo* _Mid, DalriRio.TGscServerVolumeInfo* _Last, std.random_access_iterator_tag __unnamed003) {
        ars(_First, _Mid, _Last, null, null);
    }
    /// <summary>
    /// Counts elements by dividing the byte distance by the 3680-byte element size; a 7360-byte gap
    /// gives 2.
    /// </summary>
    internal unsafe static int ara(DalriRio.TGscServerVolumeInfo* _First, DalriRio.TGscServerVolumeInfo* _Last) {
        return (int)(((nint)_Last - (nint)_First) / 3680);
    }
    /// <summary>
    /// Moves the iterator in place by _Off elements of 3680 bytes, storing it back as a 32-bit int;
    /// a negative _Off moves it backwards.
    /// </summary>
    internal unsafe static void arb(DalriRio.TGscServerVolumeInfo** _Where, int _Off) {
        *(int*)_Where = *(int*)_Where + _Off * 3680;
    }
    /// <summary>
    /// Adds the number of 8-byte elements between _First and _Last to the running counter at _Off
    /// rather than overwriting it.
    /// </summary>
    internal unsafe static void arc(long* _First, long* _Last, uint* _Off, std.random_access_iterator_tag __unnamed003) {
        *(int*)_Off = (int)(*(int*)_Off + ((nint)_Last - (nint)_First >> 3));
    }
    /// <summary>
    /// Copies with memmove, so source and destination may overlap, and returns the address just
    /// past the copied block; three longs copy 24 bytes and return _Dest + 3. The allocator
    /// argument is not read.
    /// </summary>
    internal unsafe static long* ard(long* _First, long* _Last, long* _Dest, std.hl* _Al) {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 3) * 8);
        return (long*)((nint)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }
    internal unsafe static long* are(long* _Src) {
        return _Src;
    }
    /// <summary>
    /// Returns the caller's tag storage unchanged; the iterator argument is ignored.
    /// </summary>
    internal unsafe static std.random_access_iterator_tag* arf(std.random_access_iterator_tag* tag, long** iterator) {
        return tag;
    }
    /// <summary>
    /// Delegates to arx, which rotates the range so the element at _Mid becomes the first.
    /// </summary>
    internal unsafe static void arg(long* _First, long* _Mid, long* _Last, std.random_access_iterator_tag __unnamed003) {
        arx(_First, _Mid, _Last, null, null);
    }
    /// <summary>
    /// Element count for 8-byte items; a 40-byte span gives 5.
    /// </summary>
    internal unsafe static int arh(long* _First, long* _Last) {
        return (int)((nint)_Last - (nint)_First >> 3);
    }
    /// <summary>
    /// Moves the iterator in place by _Off elements of 8 bytes.
    /// </summary>
    internal unsafe static void ari(long** _Where, int _Off) {
        *(int*)_Where = *(int*)_Where + (_Off << 3);
    }
    /// <summary>
    /// Same running count as the long version, using 4-byte pointer elements.
    /// </summary>
    internal unsafe static void arj(DalriRio.TGscPlcNotification** _First, DalriRio.TGscPlcNotification** _Last, uint* _Off, std.random_access_iterator_tag __unnamed003) {
        *(int*)_Off = (int)(*(int*)_Off + ((nint)_Last - (nint)_First >> 2));
    }
    /// <summary>
    /// Same memmove copy as ard, but for 4-byte pointers; two pointers copy 8 bytes and return
    /// _Dest + 2.
    /// </summary>
    internal unsafe static DalriRio.TGscPlcNotification** ark(DalriRio.TGscPlcNotification** _First, DalriRio.TGscPlcNotification** _Last, DalriRio.TGscPlcNotification** _Dest, std.hp* _Al) {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (DalriRio.TGscPlcNotification**)((nint)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }
    internal unsafe static DalriRio.TGscPlcNotification** arl(DalriRio.TGscPlcNotification** _Src) {
        return _Src;
    }
    internal unsafe static std.random_access_iterator_tag* arm(std.random_access_iterator_tag* tag, DalriRio.TGscPlcNotification*** iterator) {
        return tag;
    }
    /// <summary>
    /// Delegates to asc, the pointer-array form of the rotation in arx.
    /// </summary>
    internal unsafe static void arn(DalriRio.TGscPlcNotification** _First, DalriRio.TGscPlcNotification** _Mid, DalriRio.TGscPlcNotification** _Last, std.random_access_iterator_tag __unnamed003) {
        asc(_First, _Mid, _Last, null, null);
    }
    /// <summary>
    /// Element count for 4-byte pointers; a 12-byte span gives 3.
    /// </summary>
    internal unsafe static int aro(DalriRio.TGscPlcNotification** _First, DalriRio.TGscPlcNotification** _Last) {
        return (int)((nint)_Last - (nint)_First >> 2);
    }
    /// <summary>
    /// Moves the iterator in place by _Off pointer-sized steps of 4 bytes.
    /// </summary>
    internal unsafe static void arp(DalriRio.TGscPlcNotification*** _Where, int _Off) {
        *(int*)_Where = *(int*)_Where + (_Off << 2);
    }
    /// <summary>
    /// Returns a default _Nonscalar_ptr_iterator_tag whatever the range; only the returned type
    /// carries information.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag bya(DalriRio.TGscServerVolumeInfo* first, DalriRio.TGscServerVolumeInfo* last) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return tag;
    }
    /// <summary>
    /// Always returns null; the argument is not read.
    /// </summary>
    internal unsafe static int* arr(DalriRio.TGscServerVolumeInfo* first) {
        return null;
    }
    /// <summary>
    /// Adds the 3680-byte element count of the range to *_Off.
    /// </summary>
    internal unsafe static void art(DalriRio.TGscServerVolumeInfo* _First, DalriRio.TGscServerVolumeInfo* _Last, int* _Off, std.random_access_iterator_tag __unnamed003) {
        *_Off = (int)(*_Off + ((nint)_Last - (nint)_First) / 3680);
    }
    /// <summary>
    /// Moves the iterator by _Off elements of 3680 bytes; the tag is not read.
    /// </summary>
    internal unsafe static void aru(DalriRio.TGscServerVolumeInfo** _Where, int _Off, std.random_access_iterator_tag __unnamed002) {
        *(int*)_Where = *(int*)_Where + _Off * 3680;
    }
    /// <summary>
    /// Returns a default _Scalar_ptr_iterator_tag whatever the range.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag bxz(long* first, long* last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    /// <summary>
    /// Same byte-wise memmove copy as ard; the two trailing arguments are not read.
    /// </summary>
    internal unsafe static long* arv(long* _First, long* _Last, long* _Dest, std.hl* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004) {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 3) * 8);
        return (long*)((nint)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }
    /// <summary>
    /// Always returns null; the argument is not read.
    /// </summary>
    internal unsafe static int* arw(long* first) {
        return null;
    }
    /// <summary>
    /// Rotates [_First, _Last) left by the count before _Mid, walking gcd(count, shift) cycles of
    /// swaps. For example, with [a,b,c] and _Mid at b, the gcd is 1 and the walk starts at index 1.
    /// It swaps indices 1 and 2 to give [a,c,b], then 2 and 0 to give [b,c,a], then stops on
    /// returning to index 1.
    /// </summary>
    internal unsafe static void arx(long* _First, long* _Mid, long* _Last, int* __unnamed003, long* __unnamed004) {
        int cycles;
        long* next;
        // shift is the number of elements before _Mid; count below is the whole range length.
        int shift = (int)((nint)_Mid - (nint)_First >> 3);
        long* start;
        long* following;
        long* hole;
        int divisor;
        int remaining;
        long* candidate;
        int remainder;
        int count = (int)((nint)_Last - (nint)_First >> 3);
        cycles = count;
        divisor = shift;
        // Euclid's loop leaves gcd(count, shift) in cycles, which is the number of disjoint cycles
        // the walk needs. When shift is 0 the loop is skipped and cycles stays equal to count.
        if (shift != 0) {
            do {
                remainder = cycles % divisor;
                cycles = divisor;
                divisor = remainder;
            } while (remainder != 0);
        }
        // When shift is 0, or equals count, cycles equals count and nothing moves; an empty range
        // also fails the test.
        if (cycles < count && 0 < cycles) {
            // Cycles start gcd elements past _First and step back one element each time, so the
            // starts run from _First + gcd down to _First + 1.
            start = (long*)(cycles * 8 + (nint)_First);
            do {
                hole = start;
                candidate = (long*)(shift * 8 + (nint)start);
                long* wrapped;
                // A step landing exactly on _Last wraps to _First, because _Last is not a valid
                // element.
                if ((nint)candidate == (nint)_Last) {
                    wrapped = _First;
                } else {
                    wrapped = candidate;
                }
                next = wrapped;
                do {
                    long temp = *hole;
                    *hole = *next;
                    *next = temp;
                    hole = next;
                    // remaining counts elements from next to _Last. If shift fits, the walk steps
                    // forward; otherwise it wraps. With count 5 and shift 2, next at index 4 has
                    // remaining 1, so following = _First + 1.
                    remaining = (int)((nint)_Last - (nint)next >> 3);
                    if (shift < remaining) {
                        following = (long*)(shift * 8 + (nint)next);
                    } else {
                        following = (long*)((shift - remaining) * 8 + (nint)_First);
                    }
                    next = following;
                } while ((nint)following != (nint)start);
                cycles = cycles - 1;
                start = (long*)((nint)start - 8);
            } while (cycles > 0);
        }
    }
    internal unsafe static void ary(long* _First, long* _Last, int* _Off, std.random_access_iterator_tag __unnamed003) {
        *_Off = (int)(*_Off + ((nint)_Last - (nint)_First >> 3));
    }
    internal unsafe static void arz(long** _Where, int _Off, std.random_access_iterator_tag __unnamed002) {
        *(int*)_Where = *(int*)_Where + (_Off << 3);
    }
    internal unsafe static std._Scalar_ptr_iterator_tag byb(DalriRio.TGscPlcNotification** first, DalriRio.TGscPlcNotification** last) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        return tag;
    }
    internal unsafe static DalriRio.TGscPlcNotification** asa(DalriRio.TGscPlcNotification** _First, DalriRio.TGscPlcNotification** _Last, DalriRio.TGscPlcNotification** _Dest, std.hp* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004) {
        uint byteCount = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (DalriRio.TGscPlcNotification**)((nint)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }
    internal unsafe static int* asb(DalriRio.TGscPlcNotification** first) {
        return null;
    }
    /// <summary>
    /// Same gcd-cycle rotation as arx, using 4-byte steps. Only the pointer values in the array are
    /// swapped; the notifications they point to are untouched.
    /// </summary>
    internal unsafe static void asc(DalriRio.TGscPlcNotification** _First, DalriRio.TGscPlcNotification** _Mid, DalriRio.TGscPlcNotification** _Last, int* __unnamed003, DalriRio.TGscPlcNotification** __unnamed004) {
        int cycles;
        DalriRio.TGscPlcNotification** next;
        int shift = (int)((nint)_Mid - (nint)_First >> 2);
        DalriRio.TGscPlcNotification** start;
        DalriRio.TGscPlcNotification** following;
        DalriRio.TGscPlcNotification** hole;
        int divisor;
        int remaining;
        DalriRio.TGscPlcNotification** candidate;
        int remainder;
        int count = (int)((nint)_Last - (nint)_First >> 2);
        cycles = count;
        divisor = shift;
        if (shift != 0) {
            do {
                remainder = cycles % divisor;
                cycles = divisor;
                divisor = remainder;
            } while (remainder != 0);
        }
        // As in arx, a zero shift, a full shift or an empty range leaves cycles equal to count, so
        // nothing moves.
        if (cycles < count && 0 < cycles) {
            start = (DalriRio.TGscPlcNotification**)(cycles * 4 + (nint)_First);
            do {
                hole = start;
                candidate = (DalriRio.TGscPlcNotification**)(shift * 4 + (nint)start);
                DalriRio.TGscPlcNotification** wrapped;
                if ((nint)candidate == (nint)_Last) {
                    wrapped = _First;
                } else {
                    wrapped = candidate;
                }
                next = wrapped;
                do {
                    DalriRio.TGscPlcNotification* temp = *hole;
                    *hole = *next;
                    *next = temp;
                    hole = next;
                    // Wrap arithmetic as in arx: a step of shift slots past _Last continues from
                    // _First.
                    remaining = (int)((nint)_Last - (nint)next >> 2);
                    if (shift < remaining) {
                        following = (DalriRio.TGscPlcNotification**)(shift * 4 + (nint)next);
                    } else {
                        following = (DalriRio.TGscPlcNotification**)((shift - remaining) * 4 + (nint)_First);
                    }
                    next = following;
                } while ((nint)following != (nint)start);
                cycles = cycles - 1;
                start = (DalriRio.TGscPlcNotification**)((nint)start - 4);
            } while (cycles > 0);
        }
    }
    internal unsafe static void asd(DalriRio.TGscPlcNotification** _First, DalriRio.TGscPlcNotification** _Last, int* _Off, std.random_access_iterator_tag __unnamed003) {
        *_Off = (int)(*_Off + ((nint)_Last - (nint)_First >> 2));
    }
    internal unsafe static void ase(DalriRio.TGscPlcNotification*** _Where, int _Off, std.random_access_iterator_tag __unnamed002) {
        *(int*)_Where = *(int*)_Where + (_Off << 2);
    }
    /// <summary>
    /// Exchanges two 64-bit values through a temporary.
    /// </summary>
    internal unsafe static void asg(long* _Left, long* _Right) {
        long temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    /// <summary>
    /// Exchanges the two pointer values; the notifications they refer to are not touched.
    /// </summary>
    internal unsafe static void ash(DalriRio.TGscPlcNotification** _Left, DalriRio.TGscPlcNotification** _Right) {
        DalriRio.TGscPlcNotification* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    /// <summary>
    /// Has the same body as ash: it exchanges the two pointer values.
    /// </summary>
    internal unsafe static void asj(DalriRio.TGscPlcNotification** _Left, DalriRio.TGscPlcNotification** _Right) {
        DalriRio.TGscPlcNotification* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    internal unsafe static DalriRio.TGscServerVolumeInfo* ask(DalriRio.TGscServerVolumeInfo* _Arg) {
        return _Arg;
    }
    internal unsafe static DalriRio.TGscPlcNotification** asl(DalriRio.TGscPlcNotification** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Sets self to an empty inline string (capacity 15, length 0, zero terminator) before calling
    /// zn. zn frees self's buffer when its capacity is 16 or more, so unset memory there must not
    /// be read as a pointer.
    /// </summary>
    internal unsafe static std.bo* bxr(std.bo* self, std.bo* _Right) {
        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
        zn(self, _Right);
        return self;
    }
    /// <summary>
    /// Returns the int at offset 16, the field zu treats as the wide string's length.
    /// </summary>
    internal unsafe static uint asm(std.bp* self) {
        return (uint)(*(int*)((nint)self + 16));
    }
    /// <summary>
    /// Moves _Right into self. It releases self's heap buffer, copies or takes over _Right's
    /// storage, and leaves _Right as an empty inline string.
    /// </summary>
    internal unsafe static std.bo* zn(std.bo* self, std.bo* _Right) {
        // This self-move guard matters: without it, the reset of _Right at the end would wipe the
        // string that was just moved.
        if ((nint)self != (nint)_Right) {
            // A capacity of 16 or more means offset 0 holds a heap pointer; 15 or less means the
            // characters sit inline at offset 0.
            if (16u <= (uint)(*(int*)((nint)self + 20))) {
                delete((void*)*(int*)self);
            }
            *(int*)((nint)self + 20) = 15;
            *(int*)((nint)self + 16) = 0;
            *(sbyte*)self = 0;
            // For an inline source, length + 1 bytes are copied, including the terminator; length
            // 5 copies 6 bytes. Otherwise self takes _Right's heap pointer and _Right's pointer
            // field is zeroed, so the buffer has one owner.
            if ((uint)(*(int*)((nint)_Right + 20)) < 16u) {
                memmove((void*)self, (void*)_Right, (uint)(*(int*)((nint)_Right + 16) + 1));
            } else {
                *(int*)self = *(int*)_Right;
                *(int*)_Right = 0;
            }
            *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
            *(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
            *(int*)((nint)_Right + 20) = 15;
            *(int*)((nint)_Right + 16) = 0;
            *(sbyte*)_Right = 0;
        }
        return self;
    }
    /// <summary>
    /// Forwards to the four-argument zn overload with 0 and uint.MaxValue as the extra arguments.
    /// </summary>
    internal unsafe static std.bo* asn(std.bo* self, std.bo* _Right) {
        return zn(self, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Returns the iterator unchanged; the string argument is not read.
    /// </summary>
    internal unsafe static std.cv* aso(std.bo* self, std.cv* iterator) {
        return iterator;
    }
    /// <summary>
    /// Has the same body as asn: it calls the four-argument zn with 0 and uint.MaxValue.
    /// </summary>
    internal unsafe static std.bo* byc(std.bo* self, std.bo* _Right) {
        return zn(self, _Right, 0u, uint.MaxValue);
    }
    internal unsafe static std.cv* asp(std.cv* _Arg) {
        return _Arg;
    }
    internal unsafe static std.bo* asq(std.bo* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Always returns false, marshalled as one byte, whatever iterators are passed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool asr(std.cv* _Left, std.cv* _Right) {
        return false;
    }
    /// <summary>
    /// Always returns true, marshalled as one byte, whatever iterators are passed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ass(std.cv* left, std.cv* right) {
        return true;
    }
    /// <summary>
    /// Registers asu as a managed exit handler through _atexit_m.
    /// </summary>
    internal unsafe static void ast() {
        _atexit_m((delegate*<void>)(&asu));
    }
    /// <summary>
    /// Calls the two-argument zn directly; self must already be a valid string, since zn may free
    /// its buffer.
    /// </summary>
    internal unsafe static std.bo* byd(std.bo* self, std.bo* _Right) {
        return zn(self, _Right);
    }
    /// <summary>
    /// Wide-string form of bxr: it empties self inline (capacity 7, length 0, 2-byte terminator)
    /// before zu moves _Right in.
    /// </summary>
    internal unsafe static std.bp* bxs(std.bp* self, std.bp* _Right) {
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
        zu(self, _Right);
        return self;
    }
    /// <summary>
    /// Wide-string move, shaped like zn. Eight or more capacity means a heap buffer. An inline copy
    /// takes length * 2 + 2 bytes, so length 3 copies 8 bytes including the terminator. _Right is
    /// left empty with capacity 7.
    /// </summary>
    internal unsafe static std.bp* zu(std.bp* self, std.bp* _Right) {
        if ((nint)self != (nint)_Right) {
            if (8u <= (uint)(*(int*)((nint)self + 20))) {
                delete((void*)*(int*)self);
            }
            *(int*)((nint)self + 20) = 7;
            *(int*)((nint)self + 16) = 0;
            *(short*)self = 0;
            if ((uint)(*(int*)((nint)_Right + 20)) < 8u) {
                memmove((void*)self, (void*)_Right, (uint)(*(int*)((nint)_Right + 16) * 2 + 2));
            } else {
                *(int*)self = *(int*)_Right;
                *(int*)_Right = 0;
            }
            *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
            *(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
            *(int*)((nint)_Right + 20) = 7;
            *(int*)((nint)_Right + 16) = 0;
            *(short*)_Right = 0;
        }
        return self;
    }
    /// <summary>
    /// Forwards to the four-argument zu overload with 0 and uint.MaxValue.
    /// </summary>
    internal unsafe static std.bp* asx(std.bp* self, std.bp* _Right) {
        return zu(self, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Returns the iterator unchanged; the string is not read.
    /// </summary>
    internal unsafe static std.cx* asy(std.bp* self, std.cx* iterator) {
        return iterator;
    }
    /// <summary>
    /// Has the same body as asx: it calls the four-argument zu with 0 and uint.MaxValue.
    /// </summary>
    internal unsafe static std.bp* bye(std.bp* self, std.bp* _Right) {
        return zu(self, _Right, 0u, uint.MaxValue);
    }
    internal unsafe static std.cx* asz(std.cx* _Arg) {
        return _Arg;
    }
    internal unsafe static std.bp* ata(std.bp* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Always returns false, marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool atb(std.cx* _Left, std.cx* _Right) {
        return false;
    }
    /// <summary>
    /// Always returns true, marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool atc(std.cx* left, std.cx* right) {
        return true;
    }
    /// <summary>
    /// Copies text into unmanaged memory with Marshal.StringToHGlobalUni and keeps the buffer
    /// address, truncated to 32 bits, in self's first field. ate must free it exactly once, and
    /// atf's pointer stays valid only until then.
    /// </summary>
    internal unsafe static ALVEZO.DalriRio.Wrapper.Shared.StringToUnicode* atd(ALVEZO.DalriRio.Wrapper.Shared.StringToUnicode* self, string text) {
        System.IntPtr buffer = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(text);
        *(int*)self = (int)buffer.ToPointer();
        return self;
    }
    /// <summary>
    /// Frees the buffer stored by atd with Marshal.FreeHGlobal. The field is not cleared, so a
    /// second call would free the same address again.
    /// </summary>
    internal unsafe static void ate(ALVEZO.DalriRio.Wrapper.Shared.StringToUnicode* self) {
        nint buffer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
    }
    /// <summary>
    /// Returns the stored buffer as a char pointer without copying.
    /// </summary>
    internal unsafe static char* atf(ALVEZO.DalriRio.Wrapper.Shared.StringToUnicode* self) {
        return (char*)*(int*)self;
    }
    internal unsafe static GscMediaImports.TADParams* atg(GscMediaImports.TADParams* self) {
        return self;
    }
    internal unsafe static GscMediaImports.TGscRecordingTask* ath(GscMediaImports.TGscRecordingTask* self) {
        return self;
    }
    internal unsafe static GscMediaImports.TGscMediaTask* ati(GscMediaImports.TGscMediaTask* self) {
        return self;
    }
    /// <summary>
    /// Reinterprets the variant value's storage as a date-time without conversion; the caller must
    /// know the variant holds one.
    /// </summary>
    internal unsafe static GLib.TGLibDateTime* atj(DalriRio.TGscRegVariantValue* value) {
        return (GLib.TGLibDateTime*)value;
    }
    /// <summary>
    /// Zeroes 12 bytes: an int at offset 0 and a long at offset 4.
    /// </summary>
    internal unsafe static DalriRio.TGscRegVariant* atk(DalriRio.TGscRegVariant* self) {
        *(int*)self = 0;
        *(long*)((nint)self + 4) = 0L;
        return self;
    }
    internal unsafe static void atl() {
        // Registers atm as a managed exit handler through _atexit_m.
        _atexit_m((delegate*<void>)(&atm));
    }
    /// <summary>
    /// Casts Ptr to a registry and passes it to Registry_Destroy.
    /// </summary>
    internal unsafe static void atq(void* Ptr) {
        Registry_Destroy((DalriRio.TGscRegistry*)Ptr);
    }
    /// <summary>
    /// The native import returns false on failure, and the wrapper then calls biz. Every Registry_
    /// and RegNode_ wrapper below has this shape.
    /// </summary>
    internal unsafe static void atr(DalriRio.TGscRegistry* registry, _GUID* RootID) {
        if (!Registry_Clear(registry, RootID)) {
            biz();
        }
    }
    /// <summary>
    /// RequestCount is passed unchanged; ReadRequest must point to at least that many requests.
    /// </summary>
    internal unsafe static void ats(DalriRio.TGscRegistry* registry, DalriRio.TGscSetupReadRequest* ReadRequest, uint RequestCount) {
        if (!Registry_ReadNodes(registry, ReadRequest, RequestCount)) {
            biz();
        }
    }
    internal unsafe static void att(DalriRio.TGscRegistry* registry, DalriRio.TGscSetupWriteRequest* WriteRequest, uint RequestCount, [MarshalAs(UnmanagedType.U1)] bool Reload) {
        if (!Registry_WriteNodes(registry, WriteRequest, RequestCount, Reload)) {
            biz();
        }
    }
    internal unsafe static void atu(DalriRio.TGscRegistry* registry, DalriRio.THardwareInfoType HardwareInfoType) {
        if (!Registry_GetHardwareInfo(registry, HardwareInfoType)) {
            biz();
        }
    }
    internal unsafe static void atv(DalriRio.TGscRegistry* registry, char* Filename, uint* RegistryType, [MarshalAs(UnmanagedType.U1)] bool CheckModified) {
        if (!Registry_LoadFileW(registry, Filename, RegistryType, CheckModified)) {
            biz();
        }
    }
    internal unsafe static void atw(DalriRio.TGscRegistry* registry, char* Filename, uint RegistryType) {
        if (!Registry_SaveFileW(registry, Filename, RegistryType)) {
            biz();
        }
    }
    internal unsafe static void atz(DalriRio.TGscRegistry* registry, sbyte* XMLString) {
        if (!Registry_CreateFromGscXML(registry, XMLString)) {
            biz();
        }
    }
    /// <summary>
    /// Fills the caller's nodeId through RegNode_NodeID and returns that same pointer, so the call
    /// can be used as an expression.
    /// </summary>
    internal unsafe static _GUID* awd(DalriRio.TGscRegNode* node, _GUID* nodeId) {
        if (!RegNode_NodeID(node, nodeId)) {
            biz();
        }
        return nodeId;
    }
    internal unsafe static void awn(DalriRio.TGscRegNode* node, sbyte* CurNodeName, sbyte* NewNodeName) {
        if (!RegNode_RenameSubNode(node, CurNodeName, NewNodeName)) {
            biz();
        }
    }
    internal unsafe static void aws(DalriRio.TGscRegNode* node, sbyte* CurValueName, sbyte* NewValueName) {
        if (!RegNode_RenameValue(node, CurValueName, NewValueName)) {
            biz();
        }
    }
    /// <summary>
    /// Clears the 8-byte result before the read, so it holds zero if the native call does not write
    /// it. The same pointer is returned.
    /// </summary>
    internal unsafe static GLib.TGLibDateTime* axf(DalriRio.TGscRegNode* node, GLib.TGLibDateTime* result, sbyte* ValueName, GLib.TGLibDateTime* DefaultValue, bool* DefaultValueUsed) {
        *(long*)result = 0L;
        if (!RegNode_ReadDateTime(node, ValueName, result, DefaultValue, DefaultValueUsed)) {
            biz();
        }
        return result;
    }
    internal unsafe static void axm(DalriRio.TGscRegNode* node, sbyte* ValueName, [MarshalAs(UnmanagedType.U1)] bool Value) {
        if (!RegNode_WriteBool(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axn(DalriRio.TGscRegNode* node, sbyte* ValueName, sbyte Value) {
        if (!RegNode_WriteInt8(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axo(DalriRio.TGscRegNode* node, sbyte* ValueName, byte Value) {
        if (!RegNode_WriteUInt8(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axp(DalriRio.TGscRegNode* node, sbyte* ValueName, short Value) {
        if (!RegNode_WriteInt16(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axq(DalriRio.TGscRegNode* node, sbyte* ValueName, int Value) {
        if (!RegNode_WriteInt32(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axr(DalriRio.TGscRegNode* node, sbyte* ValueName, uint Value) {
        if (!RegNode_WriteUInt32(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axs(DalriRio.TGscRegNode* node, sbyte* ValueName, long Value) {
        if (!RegNode_WriteInt64(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axt(DalriRio.TGscRegNode* node, sbyte* ValueName, GLib.TGLibDateTime* Value) {
        if (!RegNode_WriteDateTime(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axu(DalriRio.TGscRegNode* node, sbyte* ValueName, float Value) {
        if (!RegNode_WriteFloat(node, ValueName, Value)) {
            biz();
        }
    }
    internal unsafe static void axv(DalriRio.TGscRegNode* node, sbyte* ValueName, double Value) {
        if (!RegNode_WriteDouble(node, ValueName, Value)) {
            biz();
        }
    }
    /// <summary>
    /// ValueLength is passed unchanged next to the narrow-character buffer.
    /// </summary>
    internal unsafe static void axw(DalriRio.TGscRegNode* node, sbyte* ValueName, sbyte* Value, int ValueLength) {
        if (!RegNode_WriteString(node, ValueName, Value, ValueLength)) {
            biz();
        }
    }
    /// <summary>
    /// ValueLength is passed unchanged next to the wide-character buffer.
    /// </summary>
    internal unsafe static void axx(DalriRio.TGscRegNode* node, sbyte* ValueName, char* Value, int ValueLength) {
        if (!RegNode_WriteWideString(node, ValueName, Value, ValueLength)) {
            biz();
        }
    }
    /// <summary>
    /// Reads the byte vector's begin and end words. An empty vector passes a null pointer with
    /// length 0. Otherwise the length is end - begin in bytes; begin 0x1000 and end 0x1010 give 16.
    /// </summary>
    internal unsafe static void axy(DalriRio.TGscRegNode* node, sbyte* ValueName, std.gb* Vector, DalriRio.TGscNodeType NodeType) {
        uint begin = (uint)(*(int*)Vector);
        uint end = (uint)(*(int*)((nint)Vector + 4));
        uint data;
        if ((byte)(begin == end ? 1 : 0) == 0) {
            data = begin;
        } else {
            data = 0u;
        }
        byte* bytes;
        uint length;
        bytes = (byte*)data;
        length = end - begin;
        if (!RegNode_WriteBytes(node, ValueName, (void*)bytes, length, NodeType)) {
            biz();
        }
    }
    internal unsafe static void axz(DalriRio.TGscRegNode* node, sbyte* ValueName, DalriRio.TGscRegNode* LinkedNode, DalriRio.TGscLinkIntegrity LinkIntegrity) {
        if (!RegNode_CreateLink(node, ValueName, LinkedNode, LinkIntegrity)) {
            biz();
        }
    }
    internal unsafe static void aya(DalriRio.TGscRegNode* node, sbyte* ValueName, long StartValue) {
        if (!RegNode_CreateGenerator(node, ValueName, StartValue)) {
            biz();
        }
    }
    internal unsafe static void ayd(DalriRio.TGscRegNode* node, sbyte* XMLString, [MarshalAs(UnmanagedType.U1)] bool CopyPasteOperation) {
        if (!RegNode_CreateFromGscXML(node, XMLString, CopyPasteOperation)) {
            biz();
        }
    }
    /// <summary>
    /// Calls the two-argument zu; self must already be a valid wide string.
    /// </summary>
    internal unsafe static std.bp* byf(std.bp* self, std.bp* _Right) {
        return zu(self, _Right);
    }
    /// <summary>
    /// Chooses by which pointers are null: a null First calls ahu, a null Last calls afw with
    /// First, and two pointers call bdv with an input_iterator_tag.
    /// </summary>
    internal unsafe static void aye(std.gb* Vector, byte* First, byte* Last) {
        if (First == null) {
            ahu(Vector);
        } else if (Last == null) {
            afw(Vector, First);
        } else {
            std.input_iterator_tag tag = default(std.input_iterator_tag);
            bdv(Vector, First, Last, tag);
        }
    }
    /// <summary>
    /// Same null dispatch for GUID ranges, using ayz, ayy and bdx.
    /// </summary>
    internal unsafe static void ayf(std.gw* Vector, _GUID* First, _GUID* Last) {
        if (First == null) {
            ayz(Vector);
        } else if (Last == null) {
            ayy(Vector, First);
        } else {
            std.input_iterator_tag tag = default(std.input_iterator_tag);
            bdx(Vector, First, Last, tag);
        }
    }
    /// <summary>
    /// Leaves begin, end and capacity end all zero.
    /// </summary>
    internal unsafe static std.gw* ayg(std.gw* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// When begin is set, calls buc and then deletes the storage. It always zeroes the three words
    /// afterwards, so a second call skips the delete.
    /// </summary>
    internal unsafe static void ayh(std.gw* self) {
        if (*(int*)self != 0) {
            buc((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    /// <summary>
    /// Copies the begin pointer into the caller's iterator and returns it.
    /// </summary>
    internal unsafe static std.ia* ayi(std.gw* self, std.ia* result) {
        *(int*)result = *(int*)self;
        return result;
    }
    /// <summary>
    /// Copies the end pointer into the caller's iterator.
    /// </summary>
    internal unsafe static std.ia* ayj(std.gw* self, std.ia* result) {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }
    /// <summary>
    /// Element count for 16-byte GUIDs: a 48-byte span gives 3.
    /// </summary>
    internal unsafe static uint ayk(std.gw* self) {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 4);
    }
    internal unsafe static std.kk* ayl(std.kk* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    internal unsafe static void aym(std.kk* self) {
        // Teardown goes entirely through azg.
        azg(self);
    }
    /// <summary>
    /// Addresses strings at a 28-byte stride without checking _Pos against the size; _Pos 2 gives
    /// begin + 56.
    /// </summary>
    internal unsafe static std.bo* ayn(std.kk* self, uint _Pos) {
        return (std.bo*)((int)(_Pos * 28u) + *(int*)self);
    }
    /// <summary>
    /// Appends a copy of _Val at the end. It grows the storage through azf when end has reached
    /// capacity end, builds an empty string in the end slot, copies into it through the
    /// four-argument zn, and then advances end by 28.
    /// </summary>
    internal unsafe static void ayo(std.kk* self, std.bo* _Val) {
        void* slot;
        std.bo* target;
        uint last = (uint)(*(int*)((nint)self + 4));
        int inside;
        // _Val counts as inside when begin <= _Val < end. A pointer equal to end counts as
        // outside.
        if (!((nuint)(nint)_Val >= last) && !((uint)(*(int*)self) > (nuint)(nint)_Val)) {
            inside = 1;
        } else {
            inside = 0;
        }
        std.bo* slotString;
        if ((byte)inside != 0) {
            // The index is taken before azf runs. The source is then recomputed from the begin
            // pointer after growth, which keeps it right if azf moves the storage. For example,
            // _Val at old begin + 56 gives index 2 and new begin + 56.
            nint index = ((nint)_Val - *(int*)self) / 28;
            if ((int)last == *(int*)((nint)self + 8)) {
                azf(self, 1u);
            }
            std.bo* guarded;
            std.bo* source = (std.bo*)(index * 28 + *(int*)self);
            target = (std.bo*)*(int*)((nint)self + 4);
            guarded = target;
            bool constructed = false;
            // If the copy throws, constructed stays false, and the finally passes the slot to the
            // two-argument delete. End is advanced only after the slot is built.
            try {
                if (target != null) {
                    *(int*)((nint)target + 20) = 15;
                    *(int*)((nint)target + 16) = 0;
                    *(sbyte*)target = 0;
                    zn(target, source, 0u, uint.MaxValue);
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    delete((void*)guarded, (void*)target);
                }
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 28;
        } else {
            // For a value outside the vector, _Val is used directly once any growth has happened.
            if ((int)last == *(int*)((nint)self + 8)) {
                azf(self, 1u);
            }
            slot = (void*)*(int*)((nint)self + 4);
            slotString = (std.bo*)slot;
            bool constructed = false;
            try {
                if (slot != null) {
                    *(int*)((nint)slot + 20) = 15;
                    *(int*)((nint)slot + 16) = 0;
                    *(sbyte*)slot = 0;
                    zn((std.bo*)slot, _Val, 0u, uint.MaxValue);
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    delete((void*)slotString, slot);
                }
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 28;
        }
    }
    /// <summary>
    /// Dereferences the iterator's stored pointer as a GUID.
    /// </summary>
    internal unsafe static _GUID* ayp(std.ia* self) {
        return (_GUID*)*(int*)self;
    }
    /// <summary>
    /// Advances the iterator by one 16-byte GUID and returns it for chaining.
    /// </summary>
    internal unsafe static std.ia* ayq(std.ia* self) {
        *(int*)self = *(int*)self + 16;
        return self;
    }
    /// <summary>
    /// Returns true when the two iterators' first words differ, so it acts as inequality of the
    /// held pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ayr(std.fq* self, std.fq* _Right) {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Zeroes the three container words before azp(_Count), so azp starts from an empty vector.
    /// </summary>
    internal unsafe static std.kl* ays(std.kl* self, uint _Count) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        azp(self, _Count);
        return self;
    }
    /// <summary>
    /// Same release as ayh: buc and delete only when begin is set, then all three words zeroed.
    /// </summary>
    internal unsafe static void ayt(std.kl* self) {
        if (*(int*)self != 0) {
            buc((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    /// <summary>
    /// Addresses elements at a 16-byte stride with no bounds check.
    /// </summary>
    internal unsafe static DalriRio.TGscArchiveLevelClassic* ayu(std.kl* self, uint _Pos) {
        return (DalriRio.TGscArchiveLevelClassic*)((int)(_Pos * 16u) + *(int*)self);
    }
    /// <summary>
    /// Zeroes the three words, then calls azu with _Count.
    /// </summary>
    internal unsafe static std.km* ayv(std.km* self, uint _Count) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        azu(self, _Count);
        return self;
    }
    internal unsafe static void ayw(std.km* self) {
        if (*(int*)self != 0) {
            buc((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    /// <summary>
    /// Addresses elements at a 32-byte stride with no bounds check.
    /// </summary>
    internal unsafe static DalriRio.TGscArchiveLevelFLTM* ayx(std.km* self, uint _Pos) {
        return (DalriRio.TGscArchiveLevelFLTM*)((int)(_Pos * 32u) + *(int*)self);
    }
    /// <summary>
    /// Same release sequence as ayh for this container.
    /// </summary>
    internal unsafe static void aza(std.gw* self) {
        if (*(int*)self != 0) {
            buc((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    /// <summary>
    /// Zeroes the three container words; the allocator argument is not read.
    /// </summary>
    internal unsafe static std.kt* azb(std.kt* self, std.ij* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Has an empty body; nothing is released.
    /// </summary>
    internal unsafe static void azc(std.kt* self) {

    }
    internal unsafe static std.ij* azd(std.ij* self) {
        return self;
    }
    /// <summary>
    /// Returns self; the other allocator is not read.
    /// </summary>
    internal unsafe static std.ij* azd(std.ij* self, std.ij* other) {
        return self;
    }
    /// <summary>
    /// Uses the same half-open [begin, end) test as ayo, so a pointer equal to end gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool aze(std.kk* self, std.bo* _Ptr) {
        int inside;
        if (!((nuint)(nint)_Ptr >= (uint)(*(int*)((nint)self + 4))) && !((uint)(*(int*)self) > (nuint)(nint)_Ptr)) {
            inside = 1;
        } else {
            inside = 0;
        }
        return (byte)inside != 0;
    }
}
