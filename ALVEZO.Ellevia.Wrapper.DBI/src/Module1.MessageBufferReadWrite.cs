/*
 * Builds message, action and match-action objects from text or binary buffers, and writes message
 * objects back into buffers. It does this by reading raw buffer layouts at fixed offsets and
 * forwarding a pointer and a length to the ElleviaAct_ and GCore_Action_ create and store
 * functions. Every pointer, length and capacity is read as a 4-byte int, so these layouts assume
 * 32-bit pointers. Create helpers write the returned object into *Message as a 32-bit value and
 * return Message itself. Store helpers are paired with sizing helpers that grow the destination
 * when its room is below a requested size; a store then uses whatever room the buffer has at that
 * moment.
 */
#pragma warning disable 1591
#region Using Directives

using System;
using System.Runtime.InteropServices;

using ElleviaPLC;

#endregion

#region InlineDeclarationMod

internal partial class Module1
{
    /// <summary>
    /// Reads a narrow text buffer whose length sits at offset 16 and capacity at offset 20. When
    /// capacity is 16 or more, the characters live behind a pointer stored at offset 0; otherwise
    /// they sit inline starting at offset 0. For example, capacity 15 reads inline and capacity 31
    /// reads the stored pointer. The text and length go to ElleviaAct_CreateFromTextBufferA with
    /// class value 2147483647, and the result lands in *Message.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** dya(std.bx* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        // A capacity of exactly 16 already takes the pointer path; only 15 or less reads the
        // inline bytes.
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)2147483647, false, 0);
        return Message;
    }
    /// <summary>
    /// Wide-character twin of the overload above, using the same offsets. The inline switch is at
    /// capacity 8, because 8 two-byte chars fill the same 16-byte inline area, and the length
    /// counts chars rather than bytes. For example, capacity 7 reads inline, while 8 or more reads
    /// the pointer at offset 0.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** dya(std.cb* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)2147483647, false, 0);
        return Message;
    }
    /// <summary>
    /// Same narrow inline-or-pointer read as the first overload, but it requests class value 1 and
    /// types the out slot as an action.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** dya(std.bx* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)1, false, 0);
        return Message;
    }
    /// <summary>
    /// Wide version of the action overload: inline below capacity 8, class value 1.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** dya(std.cb* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)1, false, 0);
        return Message;
    }
    /// <summary>
    /// Narrow read as above with class value 2, typed as a match action.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** dya(std.bx* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)2, false, 0);
        return Message;
    }
    /// <summary>
    /// Wide read with the capacity-8 switch and class value 2, typed as a match action.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** dya(std.cb* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)2, false, 0);
        return Message;
    }
    /// <summary>
    /// abq carries a text pointer at offset 0 and a length at offset 4 and has no inline area, so
    /// no capacity test is needed. The pair goes straight to the narrow create call with class
    /// value 2147483647.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** dya(ElleviaPLC.abq* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)2147483647, false, 0);
        return Message;
    }
    /// <summary>
    /// abr has the same pointer-at-0, length-at-4 layout as abq, but holds two-byte chars, so it
    /// uses the wide create call.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** dya(ElleviaPLC.abr* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)2147483647, false, 0);
        return Message;
    }
    /// <summary>
    /// abq pointer and length passed to the narrow create call with class value 1.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** dya(ElleviaPLC.abq* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)1, false, 0);
        return Message;
    }
    /// <summary>
    /// abr pointer and length passed to the wide create call with class value 1.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** dya(ElleviaPLC.abr* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)1, false, 0);
        return Message;
    }
    /// <summary>
    /// abq pointer and length passed to the narrow create call with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** dya(ElleviaPLC.abq* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)2, false, 0);
        return Message;
    }
    /// <summary>
    /// abr pointer and length passed to the wide create call with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** dya(ElleviaPLC.abr* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)2, false, 0);
        return Message;
    }
    /// <summary>
    /// std.co holds a begin pointer at offset 0 and an end pointer at offset 4, so its byte count
    /// is end minus begin. For example, begin 4096 and end 4112 give 16 bytes, and begin equal to
    /// end gives 0. The range goes to ElleviaAct_CreateFromBinBuffer with class value 2147483647.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** dya(std.co* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        var begin = (uint)(*(int*)Buffer);
        byte* data;
        // The subtraction is done in uint, so it relies on end never lying before begin.
        var size = (uint)(*(int*)((nint)Buffer + 4)) - begin;
        data = (byte*)begin;
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(data, size, (ElleviaPLC.ElleviaMessageClass)2147483647, 0);
        return Message;
    }
    /// <summary>
    /// Same begin-to-end byte range as above, with class value 1.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** dya(std.co* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        var begin = (uint)(*(int*)Buffer);
        byte* data;
        var size = (uint)(*(int*)((nint)Buffer + 4)) - begin;
        data = (byte*)begin;
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(data, size, (ElleviaPLC.ElleviaMessageClass)1, 0);
        return Message;
    }
    /// <summary>
    /// Same begin-to-end byte range, with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** dya(std.co* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        var begin = (uint)(*(int*)Buffer);
        byte* data;
        var size = (uint)(*(int*)((nint)Buffer + 4)) - begin;
        data = (byte*)begin;
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(data, size, (ElleviaPLC.ElleviaMessageClass)2, 0);
        return Message;
    }
    /// <summary>
    /// abs stores its data pointer at offset 0 and its byte count at offset 4 directly, so no
    /// subtraction is needed before the binary create call.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** dya(ElleviaPLC.abs* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        byte* data;
        var size = (uint)(*(int*)((nint)Buffer + 4));
        data = (byte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(data, size, (ElleviaPLC.ElleviaMessageClass)2147483647, 0);
        return Message;
    }
    /// <summary>
    /// abs pointer and count with class value 1.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** dya(ElleviaPLC.abs* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        byte* data;
        var size = (uint)(*(int*)((nint)Buffer + 4));
        data = (byte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(data, size, (ElleviaPLC.ElleviaMessageClass)1, 0);
        return Message;
    }
    /// <summary>
    /// abs pointer and count with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** dya(ElleviaPLC.abs* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        byte* data;
        var size = (uint)(*(int*)((nint)Buffer + 4));
        data = (byte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(data, size, (ElleviaPLC.ElleviaMessageClass)2, 0);
        return Message;
    }
    /// <summary>
    /// Returns the data pointer at offset 0 of abs, the same field the abs create overloads pass as
    /// data.
    /// </summary>
    internal static unsafe byte* dyb(ElleviaPLC.abs* buffer)
    {
        return (byte*)(*(int*)buffer);
    }
    /// <summary>
    /// Returns the byte count at offset 4 of abs, the size that pairs with the dyb pointer.
    /// </summary>
    internal static unsafe uint dyc(ElleviaPLC.abs* buffer)
    {
        return (uint)(*(int*)((nint)buffer + 4));
    }
    /// <summary>
    /// Uses the same narrow inline-or-pointer read as the bx overloads. It creates through
    /// GCore_Action_CreateFromTextBufferA with the plain uint kind 0 rather than an
    /// ElleviaMessageClass value.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dyr(std.bx* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferA(text, length, 0u, false, 0);
        return Message;
    }
    /// <summary>
    /// Wide version of dyr: inline below capacity 8, kind 0.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dys(std.cb* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferW(text, length, 0u, false, 0);
        return Message;
    }
    /// <summary>
    /// Narrow bx read passed to GCore_Action_CreateFromTextBufferA with kind 3, stored as an
    /// action.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** dyt(std.bx* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferA(text, length, 3u, false, 0);
        return Message;
    }
    /// <summary>
    /// Wide cb read with kind 3, stored as an action.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** dyu(std.cb* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferW(text, length, 3u, false, 0);
        return Message;
    }
    /// <summary>
    /// Narrow bx read with kind 4, stored as a match action.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction** dyv(std.bx* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferA(text, length, 4u, false, 0);
        return Message;
    }
    /// <summary>
    /// Wide cb read with kind 4, stored as a match action.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction** dyw(std.cb* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferW(text, length, 4u, false, 0);
        return Message;
    }
    /// <summary>
    /// abq pointer at offset 0 and length at offset 4, passed to the GCore narrow create call with
    /// kind 0.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dyx(ElleviaPLC.abq* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferA(text, length, 0u, false, 0);
        return Message;
    }
    /// <summary>
    /// abr pointer and length, passed to the GCore wide create call with kind 0.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dyy(ElleviaPLC.abr* Buffer, ElleviaPLC.TElleviaMessage** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferW(text, length, 0u, false, 0);
        return Message;
    }
    /// <summary>
    /// abq pair with kind 3.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** dyz(ElleviaPLC.abq* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferA(text, length, 3u, false, 0);
        return Message;
    }
    /// <summary>
    /// abr pair with kind 3.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** dza(ElleviaPLC.abr* Buffer, ElleviaPLC.TElleviaAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferW(text, length, 3u, false, 0);
        return Message;
    }
    /// <summary>
    /// abq pair with kind 4.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction** dzb(ElleviaPLC.abq* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferA(text, length, 4u, false, 0);
        return Message;
    }
    /// <summary>
    /// abr pair with kind 4.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction** dzc(ElleviaPLC.abr* Buffer, ElleviaPLC.TElleviaMatchAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)GCore_Action_CreateFromTextBufferW(text, length, 4u, false, 0);
        return Message;
    }
    /// <summary>
    /// Takes pointer and size as separate arguments, so no buffer layout is read here; the pair
    /// returned by dyb and dyc fits these parameters. Uses kind 0 through
    /// GCore_Action_CreateFromBinBuffer.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMessage** dzd(byte* BufferPtr, uint BufferSize, ElleviaPLC.TElleviaMessage** Message)
    {
        *(int*)Message = (int)GCore_Action_CreateFromBinBuffer(BufferPtr, BufferSize, 0u, 0);
        return Message;
    }
    /// <summary>
    /// Raw pointer and size with kind 3, stored as an action.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaAction** dze(byte* BufferPtr, uint BufferSize, ElleviaPLC.TElleviaAction** Message)
    {
        *(int*)Message = (int)GCore_Action_CreateFromBinBuffer(BufferPtr, BufferSize, 3u, 0);
        return Message;
    }
    /// <summary>
    /// Raw pointer and size with kind 4, stored as a match action.
    /// </summary>
    internal static unsafe ElleviaPLC.TElleviaMatchAction** dzf(byte* BufferPtr, uint BufferSize, ElleviaPLC.TElleviaMatchAction** Message)
    {
        *(int*)Message = (int)GCore_Action_CreateFromBinBuffer(BufferPtr, BufferSize, 4u, 0);
        return Message;
    }
    /// <summary>
    /// Behaves exactly like the dya overload for bx and a message: same offsets, same capacity-16
    /// test and same class value 2147483647.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** dzu(std.bx* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)2147483647, false, 0);
        return Message;
    }
    /// <summary>
    /// Matches the dya overload for cb and a message, including the capacity-8 inline switch.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** dzv(std.cb* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)2147483647, false, 0);
        return Message;
    }
    /// <summary>
    /// Matches the dya overload for bx and an action, with class value 1.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** dzw(std.bx* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)1, false, 0);
        return Message;
    }
    /// <summary>
    /// Matches the dya overload for cb and an action, with class value 1.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** dzx(std.cb* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)1, false, 0);
        return Message;
    }
    /// <summary>
    /// Matches the dya overload for bx and a match action, with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** dzy(std.bx* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)2, false, 0);
        return Message;
    }
    /// <summary>
    /// Matches the dya overload for cb and a match action, with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** dzz(std.cb* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)2, false, 0);
        return Message;
    }
    /// <summary>
    /// Matches the dya overload for abq and a message: pointer at 0, length at 4, class value
    /// 2147483647.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** eaa(ElleviaPLC.abq* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)2147483647, false, 0);
        return Message;
    }
    /// <summary>
    /// Matches the dya overload for abr and a message, using the wide create call.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** eab(ElleviaPLC.abr* Buffer, ElleviaPLC.CElleviaMessage** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)2147483647, false, 0);
        return Message;
    }
    /// <summary>
    /// abq pair with class value 1, as in the matching dya overload.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** eac(ElleviaPLC.abq* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)1, false, 0);
        return Message;
    }
    /// <summary>
    /// abr pair with class value 1, as in the matching dya overload.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** ead(ElleviaPLC.abr* Buffer, ElleviaPLC.CElleviaAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)1, false, 0);
        return Message;
    }
    /// <summary>
    /// abq pair with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** eae(ElleviaPLC.abq* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferA(text, length, (ElleviaPLC.ElleviaMessageClass)2, false, 0);
        return Message;
    }
    /// <summary>
    /// abr pair with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** eaf(ElleviaPLC.abr* Buffer, ElleviaPLC.CElleviaMatchAction** Message)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        *(int*)Message = (int)ElleviaAct_CreateFromTextBufferW(text, length, (ElleviaPLC.ElleviaMessageClass)2, false, 0);
        return Message;
    }
    /// <summary>
    /// Counterpart of dzd for the ElleviaAct_ side: it takes a raw pointer and size and passes
    /// class value 2147483647 to ElleviaAct_CreateFromBinBuffer.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMessage** eag(byte* BufferPtr, uint BufferSize, ElleviaPLC.CElleviaMessage** Message)
    {
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(BufferPtr, BufferSize, (ElleviaPLC.ElleviaMessageClass)2147483647, 0);
        return Message;
    }
    /// <summary>
    /// Raw pointer and size with class value 1.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaAction** eah(byte* BufferPtr, uint BufferSize, ElleviaPLC.CElleviaAction** Message)
    {
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(BufferPtr, BufferSize, (ElleviaPLC.ElleviaMessageClass)1, 0);
        return Message;
    }
    /// <summary>
    /// Raw pointer and size with class value 2.
    /// </summary>
    internal static unsafe ElleviaPLC.CElleviaMatchAction** eai(byte* BufferPtr, uint BufferSize, ElleviaPLC.CElleviaMatchAction** Message)
    {
        *(int*)Message = (int)ElleviaAct_CreateFromBinBuffer(BufferPtr, BufferSize, (ElleviaPLC.ElleviaMessageClass)2, 0);
        return Message;
    }
    /// <summary>
    /// Returns the narrow text pointer at offset 0 of abq.
    /// </summary>
    internal static unsafe sbyte* eaj(ElleviaPLC.abq* buffer)
    {
        return (sbyte*)(*(int*)buffer);
    }
    /// <summary>
    /// Returns the length at offset 4 of abq, counted in single-byte chars.
    /// </summary>
    internal static unsafe uint eak(ElleviaPLC.abq* buffer)
    {
        return (uint)(*(int*)((nint)buffer + 4));
    }
    /// <summary>
    /// Returns the wide text pointer at offset 0 of abr.
    /// </summary>
    internal static unsafe char* eal(ElleviaPLC.abr* buffer)
    {
        return (char*)(*(int*)buffer);
    }
    /// <summary>
    /// Returns the length at offset 4 of abr, counted in two-byte chars.
    /// </summary>
    internal static unsafe uint eam(ElleviaPLC.abr* buffer)
    {
        return (uint)(*(int*)((nint)buffer + 4));
    }
    /// <summary>
    /// Compares the byte span (end minus begin) of std.co with Size and calls ebd only when the
    /// span is smaller. For example, begin 4096 and end 4104 give 8, so Size 16 calls ebd while
    /// Size 8 leaves the buffer alone.
    /// </summary>
    internal static unsafe void ean(std.co* Buffer, uint Size)
    {
        if ((uint)(*(int*)((nint)Buffer + 4) - *(int*)Buffer) < Size) {
            ebd(Buffer, Size);
        }
    }
    /// <summary>
    /// Stores a TElleviaMessage in binary form into the begin-to-end span of std.co. The span's
    /// length is the room offered, and Written receives the count the store reports. The bool from
    /// GCore_Action_StoreToBinBuffer is returned as a single byte. Because the span is read at call
    /// time, calling ean first decides how much room there is.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eao(ElleviaPLC.TElleviaMessage* Message, std.co* Buffer, uint* Written, byte tag)
    {
        // begin serves both as the base of the subtraction and as the data pointer, so the store
        // covers exactly the range from begin up to end.
        var begin = (uint)(*(int*)Buffer);
        byte* data;
        var size = (uint)(*(int*)((nint)Buffer + 4)) - begin;
        data = (byte*)begin;
        return GCore_Action_StoreToBinBuffer(Message, data, size, Written);
    }
    /// <summary>
    /// Same span check as ean, but for abm, growing through ebe when the byte span is below Size.
    /// </summary>
    internal static unsafe void eap(std.abm* Buffer, uint Size)
    {
        if ((uint)(*(int*)((nint)Buffer + 4) - *(int*)Buffer) < Size) {
            ebe(Buffer, Size);
        }
    }
    /// <summary>
    /// Narrow text store into the begin-to-end span of abm, passing false for both flag arguments
    /// of GCore_Action_StoreToTextBufferA.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eaq(ElleviaPLC.TElleviaMessage* Message, std.abm* Buffer, uint* Written, sbyte tag)
    {
        var begin = (uint)(*(int*)Buffer);
        sbyte* text;
        var size = (uint)(*(int*)((nint)Buffer + 4)) - begin;
        text = (sbyte*)begin;
        return GCore_Action_StoreToTextBufferA(Message, text, size, false, false, Written);
    }
    /// <summary>
    /// Halves the byte span before comparing, because abn holds two-byte chars and Size counts
    /// chars. For example, a 20-byte span is 10 chars, so Size 12 calls ebh and Size 10 does not.
    /// </summary>
    internal static unsafe void ear(std.abn* Buffer, uint Size)
    {
        // In C#, minus binds tighter than >>, so the whole difference is shifted, not just begin.
        if ((uint)(*(int*)((nint)Buffer + 4) - *(int*)Buffer >> 1) < Size) {
            ebh(Buffer, Size);
        }
    }
    /// <summary>
    /// Wide store into abn; the room passed is the halved byte span, which counts chars as the wide
    /// store call takes them.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eas(ElleviaPLC.TElleviaMessage* Message, std.abn* Buffer, uint* Written, sbyte tag)
    {
        var begin = *(int*)Buffer;
        char* text;
        var size = (uint)(*(int*)((nint)Buffer + 4) - begin >> 1);
        text = (char*)begin;
        return GCore_Action_StoreToTextBufferW(Message, text, size, false, false, Written);
    }
    /// <summary>
    /// Grows an sq buffer whose data pointer is at offset 0, whose capacity is at offset 4 and
    /// whose inline area starts at offset 8. When capacity is below Size, the old pointer goes to
    /// egg unless it is that inline area. Then egs(Size) becomes the new data pointer and Size the
    /// new capacity. Capacity equal to or above Size leaves both fields untouched.
    /// </summary>
    internal static unsafe void eat(ElleviaPLC.sq* Buffer, uint Size)
    {
        if ((uint)(*(int*)((nint)Buffer + 4)) < Size) {
            var oldData = (uint)(*(int*)Buffer);
            // Comparing against Buffer + 8 keeps the inline area, an address inside the buffer
            // object, from being passed to egg.
            if (!((int)oldData == (nint)Buffer + 8)) {
                egg(oldData);
            }
            *(int*)Buffer = (int)egs(Size);
            *(int*)((nint)Buffer + 4) = (int)Size;
        }
    }
    /// <summary>
    /// Binary store into sq that uses the capacity at offset 4 as the room, not a separate length,
    /// so after eat the full grown block is offered.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eau(ElleviaPLC.TElleviaMessage* Message, ElleviaPLC.sq* Buffer, uint* Written, byte tag)
    {
        byte* data;
        var size = (uint)(*(int*)((nint)Buffer + 4));
        data = (byte*)(*(int*)Buffer);
        return GCore_Action_StoreToBinBuffer(Message, data, size, Written);
    }
    /// <summary>
    /// Same grow-and-replace steps as eat, applied to abo with its inline area at offset 8.
    /// </summary>
    internal static unsafe void eav(ElleviaPLC.abo* Buffer, uint Size)
    {
        if ((uint)(*(int*)((nint)Buffer + 4)) < Size) {
            var oldData = (uint)(*(int*)Buffer);
            if (!((int)oldData == (nint)Buffer + 8)) {
                egg(oldData);
            }
            *(int*)Buffer = (int)egs(Size);
            *(int*)((nint)Buffer + 4) = (int)Size;
        }
    }
    /// <summary>
    /// Narrow text store into abo, with the capacity at offset 4 as the room and both flags false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eaw(ElleviaPLC.TElleviaMessage* Message, ElleviaPLC.abo* Buffer, uint* Written, sbyte tag)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        return GCore_Action_StoreToTextBufferA(Message, text, length, false, false, Written);
    }
    /// <summary>
    /// Calls ebs only when the abp capacity at offset 4 is below Size.
    /// </summary>
    internal static unsafe void eax(ElleviaPLC.abp* Buffer, uint Size)
    {
        if ((uint)(*(int*)((nint)Buffer + 4)) < Size) {
            ebs(Buffer, Size);
        }
    }
    /// <summary>
    /// Wide text store into abp, using the value at offset 4 as the char count of the room.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eay(ElleviaPLC.TElleviaMessage* Message, ElleviaPLC.abp* Buffer, uint* Written, sbyte tag)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        return GCore_Action_StoreToTextBufferW(Message, text, length, false, false, Written);
    }
    /// <summary>
    /// Same as the eaq overload taking an sbyte, except that it passes true rather than false as
    /// the fourth argument to GCore_Action_StoreToTextBufferA. The sbyte* overloads of eas, eaw,
    /// eay, eba and ebc differ from their sbyte twins in the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eaq(ElleviaPLC.TElleviaMessage* Message, std.abm* Buffer, uint* Written, sbyte* tag)
    {
        var begin = (uint)(*(int*)Buffer);
        sbyte* text;
        var size = (uint)(*(int*)((nint)Buffer + 4)) - begin;
        text = (sbyte*)begin;
        return GCore_Action_StoreToTextBufferA(Message, text, size, true, false, Written);
    }
    /// <summary>
    /// Halved abn span as the room, with the fourth argument set to true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eas(ElleviaPLC.TElleviaMessage* Message, std.abn* Buffer, uint* Written, sbyte* tag)
    {
        var begin = *(int*)Buffer;
        char* text;
        var size = (uint)(*(int*)((nint)Buffer + 4) - begin >> 1);
        text = (char*)begin;
        return GCore_Action_StoreToTextBufferW(Message, text, size, true, false, Written);
    }
    /// <summary>
    /// abo capacity as the room, with the fourth argument set to true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eaw(ElleviaPLC.TElleviaMessage* Message, ElleviaPLC.abo* Buffer, uint* Written, sbyte* tag)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (sbyte*)(*(int*)Buffer);
        return GCore_Action_StoreToTextBufferA(Message, text, length, true, false, Written);
    }
    /// <summary>
    /// abp value at offset 4 as the room, with the fourth argument set to true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eay(ElleviaPLC.TElleviaMessage* Message, ElleviaPLC.abp* Buffer, uint* Written, sbyte* tag)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 4));
        text = (char*)(*(int*)Buffer);
        return GCore_Action_StoreToTextBufferW(Message, text, length, true, false, Written);
    }
    /// <summary>
    /// Checks the length field at offset 16 of bx, not the capacity at offset 20, and calls dwa
    /// when that length is below Size. eba then uses this same length as the room for the store.
    /// </summary>
    internal static unsafe void eaz(std.bx* Buffer, uint Size)
    {
        if ((uint)(*(int*)((nint)Buffer + 16)) < Size) {
            dwa(Buffer, Size);
        }
    }
    /// <summary>
    /// Locates the narrow text with the capacity-16 inline-or-pointer rule of the bx create helpers
    /// and stores into it. The current length is the room, so eaz is what makes that length large
    /// enough.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eba(ElleviaPLC.TElleviaMessage* Message, std.bx* Buffer, uint* Written, sbyte tag)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        return GCore_Action_StoreToTextBufferA(Message, text, length, false, false, Written);
    }
    /// <summary>
    /// Same length-at-16 check for cb, calling dwe with Size and a '\0' char when the length is
    /// shorter.
    /// </summary>
    internal static unsafe void ebb(std.cb* Buffer, uint Size)
    {
        if ((uint)(*(int*)((nint)Buffer + 16)) < Size) {
            dwe(Buffer, Size, '\0');
        }
    }
    /// <summary>
    /// Wide store into cb, choosing inline text below capacity 8 and using the length at offset 16
    /// as the char count of the room.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ebc(ElleviaPLC.TElleviaMessage* Message, std.cb* Buffer, uint* Written, sbyte tag)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        return GCore_Action_StoreToTextBufferW(Message, text, length, false, false, Written);
    }
    /// <summary>
    /// bx store with the fourth argument true; locating the text and choosing the room work as in
    /// the sbyte eba.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eba(ElleviaPLC.TElleviaMessage* Message, std.bx* Buffer, uint* Written, sbyte* tag)
    {
        sbyte* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (16u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (sbyte*)(*(int*)Buffer);
        } else {
            text = (sbyte*)Buffer;
        }
        return GCore_Action_StoreToTextBufferA(Message, text, length, true, false, Written);
    }
    /// <summary>
    /// cb store with the fourth argument true; otherwise the same as the sbyte ebc.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ebc(ElleviaPLC.TElleviaMessage* Message, std.cb* Buffer, uint* Written, sbyte* tag)
    {
        char* text;
        var length = (uint)(*(int*)((nint)Buffer + 16));
        if (8u <= (uint)(*(int*)((nint)Buffer + 20))) {
            text = (char*)(*(int*)Buffer);
        } else {
            text = (char*)Buffer;
        }
        return GCore_Action_StoreToTextBufferW(Message, text, length, true, false, Written);
    }
    /// <summary>
    /// Same begin-to-end span of std.co as the other eao, but it stores a CElleviaMessage through
    /// ElleviaAct_StoreToBinBuffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eao(ElleviaPLC.CElleviaMessage* Message, std.co* Buffer, uint* Written, byte tag)
    {
        var begin = (uint)(*(int*)Buffer);
        byte* data;
        var size = (uint)(*(int*)((nint)Buffer + 4)) - begin;
        data = (byte*)begin;
        return ElleviaAct_StoreToBinBuffer(Message, data, size, Written);
    }
}

#endregion
