/*
 * Fills fixed-layout native structures by writing to raw byte offsets, pulls typed payloads out of
 * PLC notifications, and converts PLC messages to and from binary or text buffers. Each
 * notification getter follows one pattern: call the native getter and turn a false result into
 * RaiseDBIError. The dya overloads find the data pointer and length inside a buffer object, parse
 * with a fixed expected class (0 for a generic message, 3 for an action, 4 for a match action)
 * through the GCore_Action_* calls, and store the new pointer in the caller's slot. The dxy/dxz
 * overloads go the other way and, for the two string-object kinds, trim the result by one counted
 * element afterwards. Addresses are read and written as 32-bit ints throughout, so every layout
 * here assumes 4-byte pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Puts 24 into the leading int and zeroes the rest. 24 is the number of bytes this method
    /// touches: ints at 0, 4, 8 and 12, bools at 16 and 17, a short at 18 and an int at 20, which
    /// ends at byte 23. Any field added to this layout must move that leading value too.
    /// </summary>
    internal static unsafe Ellevia.TLiveStreamParameter* duq(Ellevia.TLiveStreamParameter* @this)
    {
        *(int*)(&(*(sbyte*)@this)) = 24;
        *(int*)(&(*(sbyte**)((nint)@this + 4))) = ((int)(0));
        *(int*)(&(*(sbyte**)((nint)@this + 8))) = ((int)(0));
        *(int*)(&(*(sbyte**)((nint)@this + 12))) = ((int)(0));
        *(bool*)(&(*(sbyte*)((nint)@this + 16))) = (0) != 0;
        *(bool*)(&(*(sbyte*)((nint)@this + 17))) = (0) != 0;
        *(short*)(&(*(sbyte*)((nint)@this + 18))) = ((short)(0));
        *(int*)(&(*(sbyte*)((nint)@this + 20))) = ((int)(0));
        // Returns the same pointer it was given, so the call can appear inside an expression or an
        // assignment.
        return (@this);
    }

    /// <summary>
    /// Registers dus with _atexit_m. dus runs at exit teardown, not now, and only if this
    /// registration runs first.
    /// </summary>
    internal static unsafe void dur()
    {
        _atexit_m((delegate*<void>)(&dus));
    }

    /// <summary>
    /// Stores the four coordinates as consecutive doubles 8 bytes apart, in the order left, top,
    /// right, bottom, over 32 bytes. The values are stored exactly as given and are not reordered,
    /// so a left greater than right stays that way.
    /// </summary>
    internal static unsafe void duu(Ellevia.TVCARectFloat* @this, double ALeft, double ATop, double ARight, double ABottom)
    {
        *(double*)((nint)@this + 0) = ALeft;
        *(double*)((nint)@this + 8) = ATop;
        *(double*)((nint)@this + 16) = ARight;
        *(double*)((nint)@this + 24) = ABottom;
    }

    /// <summary>
    /// Sets the leading int to 16, which is the byte count of the four ints written here (offsets 0
    /// to 15), and zeroes the other three. duw makes the identical writes, so a change to this
    /// layout must be made in both.
    /// </summary>
    internal static unsafe void duv(Ellevia.TElleviaPlcActionData* @this)
    {
        *(int*)((nint)@this + 0) = ((int)(16));
        *(int*)((nint)@this + 4) = ((int)(0));
        *(int*)((nint)@this + 8) = ((int)(0));
        *(int*)((nint)@this + 12) = ((int)(0));
    }

    /// <summary>
    /// Does the same initialization as duv but returns the pointer, so the freshly initialized
    /// struct can be used at once in an expression.
    /// </summary>
    internal static unsafe Ellevia.TElleviaPlcActionData* duw(Ellevia.TElleviaPlcActionData* @this)
    {
        *(int*)((nint)@this + 0) = ((int)(16));
        *(int*)((nint)@this + 4) = ((int)(0));
        *(int*)((nint)@this + 8) = ((int)(0));
        *(int*)((nint)@this + 12) = ((int)(0));
        return (@this);
    }

    /// <summary>
    /// The untyped parameter is cast to a notification pointer without any check. Callers must pass
    /// only pointers that really are notifications, and must not use Ptr after the destroy call.
    /// </summary>
    internal static unsafe void dvi(void* Ptr)
    {
        ElleviaPLC_Notification_Destroy((Ellevia.TElleviaPlcNotification*)(Ptr));
    }

    /// <summary>
    /// Copies the action payload of the notification into Data. The native getter's boolean result
    /// is the only failure signal, so a false return is turned into a DBI error here rather than
    /// handed back to the caller.
    /// </summary>
    internal static unsafe void dvk(Ellevia.TElleviaPlcNotification* @this, Ellevia.TElleviaPlcActionData* Data)
    {
        if (!ElleviaPLC_Notification_GetActionData(@this, Data))
        {
            // Data may be partly written or left untouched when this path is taken, so callers
            // should not read it after the error.
            RaiseDBIError();
        }
    }

    /// <summary>
    /// Fills Data with the event payload of the notification, using the same failure-to-error
    /// translation as dvk.
    /// </summary>
    internal static unsafe void dvl(Ellevia.TElleviaPlcNotification* @this, Ellevia.TElleviaPlcEventData* Data)
    {
        if (!ElleviaPLC_Notification_GetEventData(@this, Data))
        {
            RaiseDBIError();
        }
    }

    /// <summary>
    /// Fills Data with the blocking-filter payload and raises a DBI error if the native getter
    /// reports failure.
    /// </summary>
    internal static unsafe void dvm(Ellevia.TElleviaPlcNotification* @this, Ellevia.TElleviaPlcBlockingFilterData* Data)
    {
        if (!ElleviaPLC_Notification_GetBlockingFilterData(@this, Data))
        {
            RaiseDBIError();
        }
    }

    /// <summary>
    /// Fills Data with the tour payload and raises a DBI error if the native getter reports
    /// failure.
    /// </summary>
    internal static unsafe void dvn(Ellevia.TElleviaPlcNotification* @this, Ellevia.TElleviaPlcTourData* Data)
    {
        if (!ElleviaPLC_Notification_GetTourData(@this, Data))
        {
            RaiseDBIError();
        }
    }

    /// <summary>
    /// Fills Data with the cycle payload and raises a DBI error if the native getter reports
    /// failure.
    /// </summary>
    internal static unsafe void dvo(Ellevia.TElleviaPlcNotification* @this, Ellevia.TElleviaPlcCycleData* Data)
    {
        if (!ElleviaPLC_Notification_GetCycleData(@this, Data))
        {
            RaiseDBIError();
        }
    }

    /// <summary>
    /// Fills Data with the timer payload and raises a DBI error if the native getter reports
    /// failure.
    /// </summary>
    internal static unsafe void dvp(Ellevia.TElleviaPlcNotification* @this, Ellevia.TElleviaPlcTimerData* Data)
    {
        if (!ElleviaPLC_Notification_GetTimerData(@this, Data))
        {
            RaiseDBIError();
        }
    }

    /// <summary>
    /// Registers dvr with _atexit_m, so dvr runs only at exit teardown and only after this call has
    /// been made.
    /// </summary>
    internal static unsafe void dvq()
    {
        _atexit_m((delegate*<void>)(&dvr));
    }

    [SpecialName]
    internal static unsafe Ellevia.TElleviaPlcEventData* dvh(Ellevia.TElleviaPlcEventData* @this, Ellevia.TElleviaPlcEventData* A_0)
    {
        *(int*)((nint)@this + 0) = *(int*)((nint)A_0 + 0);
        *(int*)((nint)@this + 4) = *(int*)((nint)A_0 + 4);
        *(byte*)((nint)@this + 8) = *(byte*)((nint)A_0 + 8);
        *(long*)((nint)@this + 8) = *(long*)((nint)A_0 + 8);
        // The header starts at offset 16 and the data set at 64, so dvg may touch at most the 48
        // bytes between them.
        dvg(((Ellevia.TElleviaPlcEventHeader*)((nint)@this + 16)), (Ellevia.TElleviaPlcEventHeader*)((nint)A_0 + 16));
        // The event data set at offset 64 is copied through bjj, so any copy rules that bjj
        // applies hold for it too.
        bjj(((Ellevia.TElleviaPlcEventDataSet*)((nint)@this + 64)), ((Ellevia.TElleviaPlcEventDataSet*)((nint)A_0 + 64)));
        return (@this);
    }

    /// <summary>
    /// Writes _C into _N consecutive 2-byte chars starting at _S and returns the original _S, not
    /// the end of the filled range.
    /// </summary>
    internal static unsafe char* wmemset(char* _S, [MarshalAs(UnmanagedType.U2)] char _C, uint _N)
    {
        char* s = _S;
        // The count is checked before the do-while. Without this check, a count of 0 would still
        // write one char and then wrap _N to 4294967295 on the decrement.
        if (0u < _N)
            do
            {
                *s = _C;
                ++s;
            } while (0 < --_N);
        return (_S);
    }

    /// <summary>
    /// Does the same fill as wmemset, but with the arguments in the order pointer, count, char. It
    /// returns _First unchanged.
    /// </summary>
    internal static unsafe char* atj(char* _First, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        char* s;
        // The count is copied into n, so the loop decrements n and _Count keeps its original
        // value.
        uint n = _Count;
        s = _First;
        // Same zero guard as in wmemset: a zero count writes nothing instead of running the loop
        // body once.
        if (0u < _Count)
            do
            {
                *s = _Ch;
                ++s;
            } while (0 < --n);
        return (_First);
    }

    /// <summary>
    /// Copies the current value of aqb into apr. Code that reads apr sees that value only after
    /// this method has run.
    /// </summary>
    internal static unsafe void dvv()
    {
        apr = aqb;
    }

    /// <summary>
    /// Copies the current value of apz into aph. Code that reads aph depends on this having run.
    /// </summary>
    internal static unsafe void dvw()
    {
        aph = apz;
    }

    /// <summary>
    /// Returns the element count kept at offset 16 of the object, reinterpreted as unsigned.
    /// </summary>
    internal static unsafe uint dvz(std.bx* @this)
    {
        return ((uint)(*(int*)((nint)@this + 16)));
    }

    /// <summary>
    /// Returns a pointer to the element at index _Off of the object's character data. The caller
    /// must keep _Off within the count at offset 16, because no comparison is made here.
    /// </summary>
    internal static unsafe char* dwc(std.cb* @this, uint _Off)
    {
        char* p;
        // The value at offset 20 decides where the characters live. When it is at least 8, they
        // are in a separate buffer whose address is stored at offset 0. Below 8, they sit inline
        // at the start of the object. 8 two-byte chars and the threshold of 16 one-byte chars used
        // in the sbyte dya overloads both come to 16 bytes.
        if (8u <= (uint)(*(int*)((nint)@this + 20)))
        {
            p = (char*)(*(int*)((nint)@this + 0));
        }
        else
        {
            p = (char*)(@this);
        }
        // The offset is doubled because each char is 2 bytes. For example, _Off = 5 moves the
        // pointer 10 bytes past the start of the data.
        return ((char*)((int)(_Off * 2) + (nint)p));
    }

    /// <summary>
    /// Reads the same offset-16 count as dvz, but for the wide-character object layout.
    /// </summary>
    internal static unsafe uint dwd(std.cb* @this)
    {
        return ((uint)(*(int*)((nint)@this + 16)));
    }

    /// <summary>
    /// Resizes while using '\0' as the fill char for any elements added when growing.
    /// </summary>
    internal static unsafe void dwe(std.cb* @this, uint _Newsize)
    {
        dwe(@this, _Newsize, '\0');
    }

    /// <summary>
    /// Reports empty exactly when the count at offset 16 is zero. Capacity and buffer contents are
    /// not consulted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dwf(std.cb* @this)
    {
        return (*(int*)((nint)@this + 16)) == 0;
    }

    /// <summary>
    /// Changes the count to _Newsize. Shrinking or keeping the size is done in place. Growing hands
    /// the extra length to dwh together with the fill char _Ch.
    /// </summary>
    internal static unsafe void dwe(std.cb* @this, uint _Newsize, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        char* p;
        uint sz = (uint)(*(int*)((nint)@this + 16));
        // An equal size also takes this branch, where it rewrites the same count and terminator.
        if (_Newsize <= sz)
        {
            *(int*)((nint)@this + 16) = ((int)(_Newsize));
            // The same inline-versus-external storage choice as in dwc, made with the threshold 8
            // at offset 20.
            if (8u <= (uint)(*(int*)((nint)@this + 20)))
            {
                p = (char*)(*(int*)((nint)@this + 0));
            }
            else
            {
                p = (char*)(@this);
            }
            // Places a zero char right after the last kept element so the data stays terminated.
            // For example, shrinking from 10 to 4 writes '\0' at index 4.
            p[_Newsize] = '\0';
        }
        else
        {
            // Passes only the difference. Growing from 3 to 7 sends 4 together with _Ch to dwh.
            dwh(@this, _Newsize - sz, _Ch);
        }
    }

    /// <summary>
    /// Overwrites _Count chars with _Ch, starting at index _Off. The count at offset 16 is not
    /// changed, so the whole range _Off to _Off + _Count - 1 must already lie within the existing
    /// content.
    /// </summary>
    internal static unsafe void dwj(std.cb* @this, uint _Off, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        char* p;
        uint n;
        char* s;
        // A single char is stored with one direct write, and the fill loop is skipped.
        if (_Count == 1)
        {
            char* s0;
            if (8u <= (uint)(*(int*)((nint)@this + 20)))
            {
                s0 = (char*)(*(int*)((nint)@this + 0));
            }
            else
            {
                s0 = (char*)(@this);
            }
            s0[_Off] = _Ch;
            return;
        }
        else
        {
            // The same storage choice as in dwc decides where the multi-char fill starts.
            if (8u <= (uint)(*(int*)((nint)@this + 20)))
            {
                s = (char*)(*(int*)((nint)@this + 0));
            }
            else
            {
                s = (char*)(@this);
            }
            n = _Count;
            // The index is converted to bytes by doubling, because the data is made of 2-byte
            // chars.
            p = (char*)((int)(_Off * 2) + (nint)s);
            // The zero guard means a _Count of 0 writes nothing. Without it, the do-while would
            // write one char.
            if (0u < _Count)
                do
                {
                    *p = _Ch;
                    ++p;
                } while (0 < --n);
        }
    }

    /// <summary>
    /// Returns its argument unchanged. It performs no copy or conversion.
    /// </summary>
    internal static unsafe sbyte* dws(sbyte* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Returns its argument unchanged, like dws but for a char pointer.
    /// </summary>
    internal static unsafe char* dwt(char* _Src)
    {
        return (_Src);
    }

    /// <summary>
    /// Registers dwv with _atexit_m so that it runs at exit teardown.
    /// </summary>
    internal static unsafe void dwu()
    {
        _atexit_m(((delegate*<void>)(&dwv)));
    }

    /// <summary>
    /// Runs ayf on Bookmark, then passes bds the byte range from BookmarkData to BookmarkData +
    /// BookmarkLength. For example, a 12-byte bookmark gives an end pointer 12 bytes past the
    /// start.
    /// </summary>
    internal static unsafe void dxb(std.co* Bookmark, byte* BookmarkData, uint BookmarkLength)
    {
        ayf(Bookmark);
        std.forward_iterator_tag iteratorTag = default(std.forward_iterator_tag);
        // A default forward_iterator_tag value is passed alongside the two pointers. It carries no
        // data.
        bds(Bookmark, (byte*)(BookmarkData), (byte*)((nint)BookmarkData + (int)BookmarkLength), iteratorTag);
    }

    /// <summary>
    /// Casts the untyped object pointer and hands awo the data pointer and explicit length. The
    /// length is passed on, so no terminator search happens here.
    /// </summary>
    internal static unsafe void dxc(void* StringObject, sbyte* StringData, uint StringLength)
    {
        awo((std.bx*)(StringObject), StringData, StringLength);
    }

    /// <summary>
    /// 65001 is the Windows code page number for UTF-8, which matches the UTF8String parameter. The
    /// byte length is passed to dvt as a signed int.
    /// </summary>
    internal static unsafe void dxd(void* WStringObject, sbyte* UTF8String, uint UTF8StringLength)
    {
        dvt((std.cb*)(WStringObject), ((uint)(65001)), 0u, UTF8String, (int)UTF8StringLength);
    }

    /// <summary>
    /// Forwards the wide data and its char count to aws, after casting WStringObject to the wide
    /// layout.
    /// </summary>
    internal static unsafe void dxe(std.cb* WStringObject, char* StringData, uint StringLength)
    {
        aws((std.cb*)(WStringObject), StringData, StringLength);
    }

    /// <summary>
    /// Builds a message from a binary buffer and checks it against the caller-chosen class.
    /// ReadChars is forwarded as the out slot for how much input the native parser reports having
    /// used.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage* dxi(void* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, uint* ReadChars)
    {
        return ElleviaAct_CreateFromBinBuffer(Buffer, BufferSize, ExpectedClass, ReadChars);
    }

    /// <summary>
    /// Narrow-text variant. The buffer is single-byte chars, and UseUTF8Encoding is forwarded to
    /// the native parser.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage* dxj(sbyte* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return ElleviaAct_CreateFromTextBufferA(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }

    /// <summary>
    /// Wide-text overload of dxj. The buffer is 2-byte chars, and BufferSize is forwarded
    /// unchanged.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage* dxj(char* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return ElleviaAct_CreateFromTextBufferW(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }

    /// <summary>
    /// Writes the message in binary form. The native success flag is returned as is, so callers
    /// must check it before trusting BytesWritten.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dxk(ElleviaPLC.CElleviaMessage* @this, void* Buffer, uint BufferSize, uint* BytesWritten)
    {
        return ElleviaAct_StoreToBinBuffer(@this, Buffer, BufferSize, BytesWritten);
    }

    /// <summary>
    /// Narrow-text output. OutputAsPlainText and UseUTF8Encoding are passed straight through to the
    /// native writer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dxl(ElleviaPLC.CElleviaMessage* @this, sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
    {
        return ElleviaAct_StoreToTextBufferA(@this, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dxl(ElleviaPLC.CElleviaMessage* @this, char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
    {
        return ElleviaAct_StoreToTextBufferW(@this, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
    }

    /// <summary>
    /// Fixes the expected class at 1 and reinterprets the result as a CElleviaAction pointer. The
    /// cast itself checks nothing, so the pointer's type rests on that expected class.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction* dxm(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        // The text-buffer overloads of dxn further down use the same class 1 and the same
        // unchecked cast.
        return (ElleviaPLC.CElleviaAction*)(ElleviaAct_CreateFromBinBuffer(Buffer, BufferSize, (ElleviaPLC.ElleviaMessageClass)(1), ReadChars));
    }

    internal static unsafe ElleviaPLC.CElleviaAction* dxn(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaAction*)(ElleviaAct_CreateFromTextBufferA(Buffer, BufferSize, (ElleviaPLC.ElleviaMessageClass)(1), UseUTF8Encoding, ReadChars));
    }

    internal static unsafe ElleviaPLC.CElleviaAction* dxn(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaAction*)(ElleviaAct_CreateFromTextBufferW(Buffer, BufferSize, (ElleviaPLC.ElleviaMessageClass)(1), UseUTF8Encoding, ReadChars));
    }

    /// <summary>
    /// Same pattern as dxm, but with expected class 2 and a CElleviaMatchAction result. Class 2 is
    /// also used by both dxp overloads.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction* dxo(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaMatchAction*)(ElleviaAct_CreateFromBinBuffer(Buffer, BufferSize, (ElleviaPLC.ElleviaMessageClass)(2), ReadChars));
    }

    internal static unsafe ElleviaPLC.CElleviaMatchAction* dxp(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaMatchAction*)(ElleviaAct_CreateFromTextBufferA(Buffer, BufferSize, (ElleviaPLC.ElleviaMessageClass)(2), UseUTF8Encoding, ReadChars));
    }

    internal static unsafe ElleviaPLC.CElleviaMatchAction* dxp(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.CElleviaMatchAction*)(ElleviaAct_CreateFromTextBufferW(Buffer, BufferSize, (ElleviaPLC.ElleviaMessageClass)(2), UseUTF8Encoding, ReadChars));
    }

    /// <summary>
    /// GCore_Action_* counterpart of dxi. The expected class is a plain uint here rather than the
    /// ElleviaMessageClass enum.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage* dxq(void* Buffer, uint BufferSize, uint ExpectedClass, uint* ReadChars)
    {
        return GCore_Action_CreateFromBinBuffer(Buffer, BufferSize, ExpectedClass, ReadChars);
    }

    internal static unsafe ElleviaPLC.TElleviaMessage* dxr(sbyte* Buffer, uint BufferSize, uint ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return GCore_Action_CreateFromTextBufferA(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }

    internal static unsafe ElleviaPLC.TElleviaMessage* dxr(char* Buffer, uint BufferSize, uint ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return GCore_Action_CreateFromTextBufferW(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dxs(ElleviaPLC.TElleviaMessage* @this, void* Buffer, uint BufferSize, uint* BytesWritten)
    {
        return GCore_Action_StoreToBinBuffer(@this, Buffer, BufferSize, BytesWritten);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dxt(ElleviaPLC.TElleviaMessage* @this, sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
    {
        return GCore_Action_StoreToTextBufferA(@this, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dxt(ElleviaPLC.TElleviaMessage* @this, char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
    {
        return GCore_Action_StoreToTextBufferW(@this, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
    }

    /// <summary>
    /// Expected class 3 is paired with TElleviaAction in every GCore_Action_* call in this file,
    /// including the dya overloads. If it changes, it must change in all of them.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction* dxu(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaAction*)(GCore_Action_CreateFromBinBuffer(Buffer, BufferSize, 3u, ReadChars));
    }

    internal static unsafe ElleviaPLC.TElleviaAction* dxv(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaAction*)(GCore_Action_CreateFromTextBufferA(Buffer, BufferSize, 3u, UseUTF8Encoding, ReadChars));
    }

    internal static unsafe ElleviaPLC.TElleviaAction* dxv(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaAction*)(GCore_Action_CreateFromTextBufferW(Buffer, BufferSize, 3u, UseUTF8Encoding, ReadChars));
    }

    /// <summary>
    /// Expected class 4 is paired with TElleviaMatchAction in every GCore_Action_* call here, just
    /// as class 3 is paired with TElleviaAction.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction* dxw(void* Buffer, uint BufferSize, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaMatchAction*)(GCore_Action_CreateFromBinBuffer(Buffer, BufferSize, 4u, ReadChars));
    }

    internal static unsafe ElleviaPLC.TElleviaMatchAction* dxx(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaMatchAction*)(GCore_Action_CreateFromTextBufferA(Buffer, BufferSize, 4u, UseUTF8Encoding, ReadChars));
    }

    internal static unsafe ElleviaPLC.TElleviaMatchAction* dxx(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
    {
        return (ElleviaPLC.TElleviaMatchAction*)(GCore_Action_CreateFromTextBufferW(Buffer, BufferSize, 4u, UseUTF8Encoding, ReadChars));
    }

    /// <summary>
    /// The dxy overloads from here through dxy(abp) each forward to their own helper, dyd to dyi,
    /// with 0 as the third argument. Each returns that helper's count unchanged.
    /// </summary>
    internal static unsafe uint dxy(std.co* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dyd(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(std.abm* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dye(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(std.abn* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dyf(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(ElleviaPLC.sq* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dyg(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(ElleviaPLC.abo* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dyh(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(ElleviaPLC.abp* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dyi(Message, Buffer, 0);
    }

    /// <summary>
    /// The dxz overloads forward to dyj to dym in the same way. There is no dxz overload for std.co
    /// or ElleviaPLC.sq buffers.
    /// </summary>
    internal static unsafe uint dxz(std.abm* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dyj(Message, Buffer, 0);
    }

    internal static unsafe uint dxz(std.abn* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dyk(Message, Buffer, 0);
    }

    internal static unsafe uint dxz(ElleviaPLC.abo* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dyl(Message, Buffer, 0);
    }

    internal static unsafe uint dxz(ElleviaPLC.abp* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        return dym(Message, Buffer, 0);
    }

    /// <summary>
    /// Serializes through dyn, then shortens the result by one element, returning the same Buffer
    /// so calls can be chained.
    /// </summary>
    internal static unsafe std.bx* dxy(std.bx* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        // i is the count reported by dyn. When that count is zero, the buffer is left exactly as
        // dyn left it.
        uint i = dyn(Message, Buffer, 0);
        // The zero guard keeps i - 1 from wrapping. For an unsigned 0, subtracting 1 would give
        // 4294967295.
        if (i > 0u)
        {
            // Passes a count one smaller to dwa. For example, a reported 11 becomes 10, which
            // drops the last counted element.
            dwa(Buffer, i - 1);
        }
        return Buffer;
    }

    /// <summary>
    /// Wide counterpart. dyo fills the object, and dwe then shrinks it to i - 1 and puts '\0' at
    /// index i - 1.
    /// </summary>
    internal static unsafe std.cb* dxy(std.cb* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        uint i = dyo(Message, Buffer, 0);
        if (i > 0u)
        {
            // Shrinking through dwe rewrites both the count and the terminator, so the object
            // stays consistent after the trim.
            dwe(Buffer, i - 1, '\0');
        }
        return Buffer;
    }

    /// <summary>
    /// Same trim-by-one pattern as dxy(bx), but the object is filled through dyp.
    /// </summary>
    internal static unsafe std.bx* dxz(std.bx* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        uint i = dyp(Message, Buffer, 0);
        if (i > 0u)
        {
            dwa(Buffer, i - 1);
        }
        return Buffer;
    }

    /// <summary>
    /// Same trim-by-one pattern as dxy(cb), but the object is filled through dyq.
    /// </summary>
    internal static unsafe std.cb* dxz(std.cb* Buffer, ElleviaPLC.TElleviaMessage* Message)
    {
        uint i = dyq(Message, Buffer, 0);
        if (i > 0u)
        {
            dwe(Buffer, i - 1, '\0');
        }
        return Buffer;
    }

    /// <summary>
    /// Parses the object's single-byte text as a generic message (class 0), with UTF-8 off and a
    /// null ReadChars. The consumed length is not reported, and the whole count at offset 16 is
    /// offered to the parser.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dya(std.bx* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        sbyte* p;
        uint bufferSize;
        // The length comes from the count at offset 16, not from any terminator.
        bufferSize = (uint)(*(int*)((nint)Buffer + 16));
        // For single-byte data the inline-storage threshold at offset 20 is 16, not the 8 used for
        // wide data.
        if (16u <= (uint)(*(int*)((nint)Buffer + 20)))
        {
            p = (sbyte*)(*(int*)((nint)Buffer + 0));
        }
        else
        {
            p = (sbyte*)(Buffer);
        }
        *(int*)(&(*((ElleviaPLC.TElleviaMessage**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferA(p, bufferSize, 0u, ((int)(0)) != 0, null)));
        // Whatever pointer creation returned, null included, has already been stored into *Message
        // as a 32-bit int without a check. The slot pointer is returned so the call can be used in
        // an expression.
        return (Message);
    }

    /// <summary>
    /// Wide-character version. It uses the threshold 8 and GCore_Action_CreateFromTextBufferW, and
    /// the length is counted in chars.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dya(std.cb* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        char* p;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 16));
        // 8 two-byte chars equal the 16 bytes used as the threshold in the single-byte overload.
        if (8u <= (uint)(*(int*)((nint)Buffer + 20)))
        {
            p = (char*)(*(int*)((nint)Buffer + 0));
        }
        else
        {
            p = (char*)(Buffer);
        }
        *(int*)(&(*((ElleviaPLC.TElleviaMessage**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferW(p, bufferSize, 0u, ((int)(0)) != 0, null)));
        return (Message);
    }

    /// <summary>
    /// Same lookup as dya(bx, TElleviaMessage**), but it parses with class 3 into an action slot.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** dya(std.bx* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        sbyte* p;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20)))
        {
            p = (sbyte*)(*(int*)((nint)Buffer + 0));
        }
        else
        {
            p = (sbyte*)(Buffer);
        }
        *(int*)(&(*((ElleviaPLC.TElleviaAction**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferA(p, bufferSize, 3u, ((int)(0)) != 0, null)));
        return (Message);
    }

    internal static unsafe ElleviaPLC.TElleviaAction** dya(std.cb* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        char* p;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20)))
        {
            p = (char*)(*(int*)((nint)Buffer + 0));
        }
        else
        {
            p = (char*)(Buffer);
        }
        *(int*)(&(*((ElleviaPLC.TElleviaAction**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferW(p, bufferSize, 3u, ((int)(0)) != 0, null)));
        return (Message);
    }

    /// <summary>
    /// Same lookup again, but it parses with class 4 into a match-action slot.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction** dya(std.bx* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        sbyte* p;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20)))
        {
            p = (sbyte*)(*(int*)((nint)Buffer + 0));
        }
        else
        {
            p = (sbyte*)(Buffer);
        }
        *(int*)(&(*((ElleviaPLC.TElleviaMatchAction**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferA(p, bufferSize, 4u, ((int)(0)) != 0, null)));
        return (Message);
    }

    internal static unsafe ElleviaPLC.TElleviaMatchAction** dya(std.cb* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        char* p;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20)))
        {
            p = (char*)(*(int*)((nint)Buffer + 0));
        }
        else
        {
            p = (char*)(Buffer);
        }
        *(int*)(&(*((ElleviaPLC.TElleviaMatchAction**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferW(p, bufferSize, 4u, ((int)(0)) != 0, null)));
        return (Message);
    }

    /// <summary>
    /// This buffer kind holds a plain pointer at offset 0 and a length at offset 4. There is no
    /// inline storage, so no threshold is checked.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dya(ElleviaPLC.abq* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        sbyte* pBuffer;
        uint bufferSize;
        // The length at offset 4 is passed as is. A length of 0 reaches the parser unchanged.
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (sbyte*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaMessage**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferA(pBuffer, bufferSize, 0u, ((int)(0)) != 0, null)));
        return (Message);
    }

    /// <summary>
    /// Wide pointer/length variant. The length at offset 4 is read as a count of 2-byte chars.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dya(ElleviaPLC.abr* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        char* pBuffer;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (char*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaMessage**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferW(pBuffer, bufferSize, 0u, ((int)(0)) != 0, null)));
        return (Message);
    }

    /// <summary>
    /// Uses the same pointer/length layout as dya(abq, TElleviaMessage**), but parses with class 3
    /// into an action slot.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** dya(ElleviaPLC.abq* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        sbyte* pBuffer;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (sbyte*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaAction**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferA(pBuffer, bufferSize, 3u, ((int)(0)) != 0, null)));
        return (Message);
    }

    internal static unsafe ElleviaPLC.TElleviaAction** dya(ElleviaPLC.abr* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        char* pBuffer;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (char*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaAction**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferW(pBuffer, bufferSize, 3u, ((int)(0)) != 0, null)));
        return (Message);
    }

    internal static unsafe ElleviaPLC.TElleviaMatchAction** dya(ElleviaPLC.abq* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        sbyte* pBuffer;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (sbyte*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaMatchAction**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferA(pBuffer, bufferSize, 4u, ((int)(0)) != 0, null)));
        return (Message);
    }

    internal static unsafe ElleviaPLC.TElleviaMatchAction** dya(ElleviaPLC.abr* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        char* pBuffer;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (char*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaMatchAction**)(Message)))) = ((int)(GCore_Action_CreateFromTextBufferW(pBuffer, bufferSize, 4u, ((int)(0)) != 0, null)));
        return (Message);
    }

    /// <summary>
    /// Parses binary content held as a begin/end pair and leaves ReadChars null. For example, begin
    /// at 4096 and end at 4160 give a 64-byte input. Equal begin and end give a size of 0.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dya(std.co* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        byte* bufferStart;
        uint bufferSize;
        uint num;
        // The begin address is read first, because the size is computed relative to it.
        num = (uint)(*(int*)((nint)Buffer + 0));
        // The size in bytes is end minus begin. This requires the end address at offset 4 never to
        // be below the begin address at offset 0.
        bufferSize = (uint)(*(int*)((nint)Buffer + 4)) - num;
        // The begin value already read is converted back into the start pointer.
        bufferStart = (byte*)num;
        *(int*)(&(*((ElleviaPLC.TElleviaMessage**)(Message)))) = ((int)(GCore_Action_CreateFromBinBuffer((void*)(bufferStart), bufferSize, 0u, null)));
        return (Message);
    }

    /// <summary>
    /// Same begin/end computation, but creation uses class 3 for an action. The match-action
    /// overload below uses class 4.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** dya(std.co* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        byte* bufferStart;
        uint bufferSize;
        uint num;
        num = (uint)(*(int*)((nint)Buffer + 0));
        bufferSize = (uint)(*(int*)((nint)Buffer + 4)) - num;
        bufferStart = (byte*)num;
        *(int*)(&(*((ElleviaPLC.TElleviaAction**)(Message)))) = ((int)(GCore_Action_CreateFromBinBuffer((void*)(bufferStart), bufferSize, 3u, null)));
        return (Message);
    }

    internal static unsafe ElleviaPLC.TElleviaMatchAction** dya(std.co* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        byte* bufferStart;
        uint bufferSize;
        uint num;
        num = (uint)(*(int*)((nint)Buffer + 0));
        bufferSize = (uint)(*(int*)((nint)Buffer + 4)) - num;
        bufferStart = (byte*)num;
        *(int*)(&(*((ElleviaPLC.TElleviaMatchAction**)(Message)))) = ((int)(GCore_Action_CreateFromBinBuffer((void*)(bufferStart), bufferSize, 4u, null)));
        return (Message);
    }

    /// <summary>
    /// Binary pointer/length variant, with the pointer at offset 0 and the byte length at offset 4.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dya(ElleviaPLC.abs* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        byte* pBuffer;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (byte*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaMessage**)(Message)))) = ((int)(GCore_Action_CreateFromBinBuffer((void*)(pBuffer), bufferSize, 0u, null)));
        return (Message);
    }

    internal static unsafe ElleviaPLC.TElleviaAction** dya(ElleviaPLC.abs* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        byte* pBuffer;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (byte*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaAction**)(Message)))) = ((int)(GCore_Action_CreateFromBinBuffer((void*)(pBuffer), bufferSize, 3u, null)));
        return (Message);
    }

    internal static unsafe ElleviaPLC.TElleviaMatchAction** dya(ElleviaPLC.abs* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        byte* pBuffer;
        uint bufferSize;
        bufferSize = (uint)(*(int*)((nint)Buffer + 4));
        pBuffer = (byte*)(*(int*)((nint)Buffer + 0));
        *(int*)(&(*((ElleviaPLC.TElleviaMatchAction**)(Message)))) = ((int)(GCore_Action_CreateFromBinBuffer((void*)(pBuffer), bufferSize, 4u, null)));
        return (Message);
    }

    /// <summary>
    /// The CElleviaMessage counterparts start here. Each forwards to its own helper, dzg to dzp,
    /// with 0 as the third argument, mirroring the TElleviaMessage group above.
    /// </summary>
    internal static unsafe uint dxy(std.co* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzg(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(std.abm* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzh(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(std.abn* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzi(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(ElleviaPLC.sq* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzj(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(ElleviaPLC.abo* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzk(Message, Buffer, 0);
    }

    internal static unsafe uint dxy(ElleviaPLC.abp* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzl(Message, Buffer, 0);
    }

    /// <summary>
    /// The dxz group for CElleviaMessage forwards to dzm to dzp. As above, there are no std.co or
    /// ElleviaPLC.sq overloads.
    /// </summary>
    internal static unsafe uint dxz(std.abm* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzm(Message, Buffer, 0);
    }

    internal static unsafe uint dxz(std.abn* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzn(Message, Buffer, 0);
    }

    internal static unsafe uint dxz(ElleviaPLC.abo* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzo(Message, Buffer, 0);
    }

    internal static unsafe uint dxz(ElleviaPLC.abp* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        return dzp(Message, Buffer, 0);
    }

    /// <summary>
    /// Serializes through dzq, then, when the count is non-zero, passes i - 1 to dwa, just as the
    /// TElleviaMessage version does.
    /// </summary>
    internal static unsafe std.bx* dxy(std.bx* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        uint i = dzq(Message, Buffer, 0);
        if (i > 0u)
        {
            dwa(Buffer, i - 1);
        }
        return Buffer;
    }

    /// <summary>
    /// Serializes through dzr, then trims with dwe to one less than the reported count. That writes
    /// '\0' at the new end, and an unsigned 0 is left alone to avoid wrapping.
    /// </summary>
    internal static unsafe std.cb* dxy(std.cb* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        uint i = dzr(Message, Buffer, 0);
        if (i > 0u)
        {
            dwe(Buffer, i - 1, '\0');
        }
        return Buffer;
    }

    internal static unsafe std.bx* dxz(std.bx* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        uint i = dzs(Message, Buffer, 0);
        if (i > 0u)
        {
            dwa(Buffer, i - 1);
        }
        return Buffer;
    }

    internal static unsafe std.cb* dxz(std.cb* Buffer, ElleviaPLC.CElleviaMessage* Message)
    {
        uint i = dzt(Message, Buffer, 0);
        if (i > 0u)
        {
            dwe(Buffer, i - 1, '\0');
        }
        return Buffer;
    }
}
