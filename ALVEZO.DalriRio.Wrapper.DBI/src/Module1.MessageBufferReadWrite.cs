using System;
using System.Runtime.InteropServices;

partial class Module1
{
  /// <summary>
  /// Appends a copy of *_Val in the slot after the last element, then moves the last pointer at
  /// offset 4 forward by one 28-byte record. When no spare slot remains (last equals the end
  /// pointer at offset 8), bkx is called with 1 first, and the base pointer is read again
  /// afterwards.
  /// </summary>
  internal static unsafe void bkm(std.mc* e, std.bp* _Val)
  {
    std.bp* target;
    std.bp* ptr;

    uint _Myptr = (uint)*(int*)((nint)e + 4);
    bool inside;
    // _Val counts as inside only when first <= _Val < last. Such a source is reached through its
    // index rather than its raw address, so it is found again after bkx against the base as it
    // then stands.
    if (!((nuint)(nint)_Val >= _Myptr) && !((uint)*(int*)e > (nuint)(nint)_Val))
    {
      inside = true;
    }
    else
    {
      inside = false;
    }

    if (inside)
    {
      // The index is taken before bkx runs. For example, _Val at first+56 gives index 2, and after
      // bkx the source is rebuilt as the current first+56.
      nint _Diff = ((nint)_Val - *(int*)e) / 28;
      if ((int)_Myptr == *(int*)((nint)e + 8))
      {
        bkx(e, 1);
      }

      std.bp* _Src = (std.bp*)(_Diff * 28 + *(int*)e);
      target = (std.bp*)*(int*)((nint)e + 4);
      ptr = target;
      bool constructed = false;
      try
      {
        // The raw slot is first made an empty inline record (capacity 7, length 0, leading zero
        // char), so it holds a well-formed value before zu is handed the source.
        if (ptr != null)
        {
          *(int*)((nint)ptr + 20) = 7;
          *(int*)((nint)ptr + 16) = 0;
          *(short*)ptr = 0;
          zu(ptr, _Src);
        }

        constructed = true;
      }
      finally
      {
        // If zu throws, constructed stays false and delete is called on the slot. The last pointer
        // is not advanced, because the exception leaves before that line.
        if (!constructed)
        {
          delete(target, ptr);
        }
      }

      *(int*)((nint)e + 4) += 28;
    }
    else
    {
      // A source outside the array is used at its own address, so nothing needs to be re-derived
      // after bkx.
      if ((int)_Myptr == *(int*)((nint)e + 8))
      {
        bkx(e, 1);
      }

      std.bp* _Src = (std.bp*)*(int*)((nint)e + 4);
      target = _Src;
      ptr = _Src;
      bool constructed = false;
      try
      {
        if (ptr != null)
        {
          *(int*)((nint)ptr + 20) = 7;
          *(int*)((nint)ptr + 16) = 0;
          *(short*)ptr = 0;
          zu(ptr, _Val);
        }

        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          delete(target, ptr);
        }
      }

      *(int*)((nint)e + 4) += 28;
    }
  }

  /// <summary>
  /// mj keeps its data pointer at offset 0 and its length at offset 4; bko and bkp read those two
  /// fields.
  /// </summary>
  internal static unsafe byte* bko(GscPLC.mj* e)
  {
    return (byte*)*(int*)e;
  }

  internal static unsafe uint bkp(GscPLC.mj* e)
  {
    return (uint)*(int*)((nint)e + 4);
  }

  /// <summary>
  /// Sets a narrow string's length to _Newsize. A smaller or equal size goes to aab with
  /// uint.MaxValue. A larger one passes only the missing count to bil with _Ch, so length 5 growing
  /// to 8 passes 3.
  /// </summary>
  internal static unsafe void bkj(std.bo* e, uint _Newsize, sbyte _Ch)
  {
    uint _Oldsize = (uint)*(int*)((nint)e + 16);
    if (_Newsize <= _Oldsize)
    {
      aab(e, _Newsize, uint.MaxValue);
    }
    else
    {
      bil(e, _Newsize - _Oldsize, _Ch);
    }
  }

  /// <summary>
  /// Wide counterpart of bkj, going through aai and bio; lengths here count 2-byte characters.
  /// </summary>
  internal static unsafe void bkk(std.bp* e, uint _Newsize, [MarshalAs(UnmanagedType.U2)] char _Ch)
  {
    uint _Oldsize = (uint)*(int*)((nint)e + 16);
    if (_Newsize <= _Oldsize)
    {
      aai(e, _Newsize, uint.MaxValue);
    }
    else
    {
      bio(e, _Newsize - _Oldsize, _Ch);
    }
  }

  /// <summary>
  /// bkq and bkr write the first or the last pointer of a kk container into the iterator i. bkt and
  /// bku do the same for an mc container.
  /// </summary>
  internal static unsafe std.mm* bkq(std.kk* e, std.mm* i)
  {
    *(int*)i = *(int*)e;
    return i;
  }

  internal static unsafe std.mm* bkr(std.kk* e, std.mm* i)
  {
    *(int*)i = *(int*)((nint)e + 4);
    return i;
  }

  internal static unsafe std.mn* bkt(std.mc* e, std.mn* i)
  {
    *(int*)i = *(int*)e;
    return i;
  }

  internal static unsafe std.mn* bku(std.mc* e, std.mn* i)
  {
    *(int*)i = *(int*)((nint)e + 4);
    return i;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bkw(std.mc* e, std.bp* _Ptr)
  {
    // Only first <= _Ptr < last returns true. A pointer equal to last, or one into spare capacity,
    // counts as outside.
    bool inside;
    if (!((nuint)(nint)_Ptr >= (uint)*(int*)((nint)e + 4)) && !((uint)*(int*)e > (nuint)(nint)_Ptr))
    {
      inside = true;
    }
    else
    {
      inside = false;
    }

    return inside;
  }

  internal static unsafe void bky(std.mc* e, std.bp* i, std.bp* s)
  {
    return;
  }

  internal static unsafe uint blb(std.mc* e)
  {
    // Capacity in elements is (end - first) / 28, so a 280-byte block gives 10.
    return (uint)((*(int*)((nint)e + 8) - *(int*)e) / 28);
  }

  internal static unsafe uint bld(std.mc* e)
  {
    // Element count is (last - first) / 28.
    return (uint)((*(int*)((nint)e + 4) - *(int*)e) / 28);
  }

  internal static unsafe uint ble(std.mc* e)
  {
    // A fixed element limit. blo returns the same value, and blg bounds its growth against it.
    return 153391689;
  }

  /// <summary>
  /// Tears down each 28-byte record in [_First, _Last). A record whose capacity at offset 20 is 8
  /// or more owns a block at offset 0, which is deleted. Every record is then reset to the empty
  /// inline state: capacity 7, length 0 at offset 16 and a leading zero char. An empty range does
  /// nothing.
  /// </summary>
  internal static unsafe void blf(std.mc* e, std.bp* _First, std.bp* _Last)
  {
    std.bp* ptr = _First;
    if ((nint)_First != (nint)_Last)
    {
      do
      {
        if (8 <= (uint)*(int*)((nint)ptr + 20))
        {
          delete((void*)*(int*)ptr);
        }

        *(int*)((nint)ptr + 20) = 7;
        *(int*)((nint)ptr + 20 - 4) = 0;
        *(short*)ptr = 0;
        ptr = (std.bp*)((nint)ptr + 28);
      }
      while ((nint)ptr != (nint)_Last);
    }

    return;
  }

  /// <summary>
  /// Picks the old capacity plus half of it, or _Count when that is larger. Capacity 10 gives 15,
  /// and with _Count 20 the result is 20.
  /// </summary>
  internal static unsafe uint blg(std.mc* e, uint _Count)
  {
    uint _Oldcapacity = (uint)((*(int*)((nint)e + 8) - *(int*)e) / 28);
    uint _Masked = _Oldcapacity >> 1;
    uint _Newcapacity;
    // This test keeps _Masked + _Oldcapacity from passing the fixed limit. When it would, the
    // growth term becomes 0 and _Count alone decides.
    if (153391689 - _Masked < _Oldcapacity)
    {
      _Newcapacity = 0;
    }
    else
    {
      _Newcapacity = _Masked + _Oldcapacity;
    }

    uint _Geometric = _Newcapacity;
    if (_Newcapacity < _Count)
    {
      _Geometric = _Count;
    }

    return _Geometric;
  }

  /// <summary>
  /// bli, blk, blp and blr build an iterator by storing the element pointer. blj and bll compare
  /// two iterators by that pointer for inequality, and blq and bls for equality.
  /// </summary>
  internal static unsafe std.mm* bli(std.mm* e, std.bo* _Parg, std._Container_base0* _Pvector)
  {
    *(int*)e = (int)_Parg;
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool blj(std.lw* e, std.lw* _Right)
  {
    return *(int*)e != *(int*)_Right;
  }

  internal static unsafe std.mn* blk(std.mn* e, std.bp* _Parg, std._Container_base0* _Pvector)
  {
    *(int*)e = (int)_Parg;
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bll(std.lx* e, std.lx* _Right)
  {
    return *(int*)e != *(int*)_Right;
  }

  /// <summary>
  /// blm hands _Ptr to delete, and bln asks bnf for _Count records.
  /// </summary>
  internal static unsafe void blm(std.mo* e, std.bp* _Ptr, uint count)
  {
    delete(_Ptr);
  }

  internal static unsafe std.bp* bln(std.mo* e, uint _Count)
  {
    return bnf(_Count, 0);
  }

  internal static unsafe uint blo(std.mo* e)
  {
    return 153391689;
  }

  internal static unsafe std.lw* blp(std.lw* e, std.bo* _Parg, std._Container_base0* _Pvector)
  {
    *(int*)e = (int)_Parg;
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool blq(std.lw* e, std.lw* _Right)
  {
    return *(int*)e == *(int*)_Right;
  }

  internal static unsafe std.lx* blr(std.lx* e, std.bp* _Parg, std._Container_base0* _Pvector)
  {
    *(int*)e = (int)_Parg;
    return e;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bls(std.lx* e, std.lx* _Right)
  {
    return *(int*)e == *(int*)_Right;
  }

  internal static unsafe void blt(std.lw* e, std.lw* i)
  {
    return;
  }

  internal static unsafe void blu(std.lx* e, std.lx* i)
  {
    return;
  }

  internal static unsafe GscPLC.CGscMessage** bmj(std.bo* Buffer, GscPLC.CGscMessage** Message)
  {
    sbyte* ptr;
    // A narrow string is inline while its capacity at offset 20 is below 16, so the text is read
    // from the record itself; otherwise offset 0 holds the heap pointer. The length at offset 16
    // is passed as the size, and the created object is stored through Message.
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (16 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (sbyte*)*(int*)Buffer;
    }
    else
    {
      ptr = (sbyte*)Buffer;
    }

    *(int*)Message = (int)GscAct_CreateFromTextBufferA(ptr, _Size, GscPLC.GscMessageClass.Any, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscMessage** bmk(std.bp* Buffer, GscPLC.CGscMessage** Message)
  {
    char* ptr;
    // In the wide form the inline threshold is capacity 8, since the 16-byte inline area holds 8
    // two-byte characters.
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (8 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (char*)*(int*)Buffer;
    }
    else
    {
      ptr = (char*)Buffer;
    }

    *(int*)Message = (int)GscAct_CreateFromTextBufferW(ptr, _Size, GscPLC.GscMessageClass.Any, false, 0);
    return Message;
  }

  /// <summary>
  /// bml through bmo repeat bmj and bmk but request GscMessageClass.Action or MatchAction, and type
  /// the result to match.
  /// </summary>
  internal static unsafe GscPLC.CGscAction** bml(std.bo* Buffer, GscPLC.CGscAction** Message)
  {
    sbyte* ptr;
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (16 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (sbyte*)*(int*)Buffer;
    }
    else
    {
      ptr = (sbyte*)Buffer;
    }

    *(int*)Message = (int)GscAct_CreateFromTextBufferA(ptr, _Size, GscPLC.GscMessageClass.Action, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscAction** bmm(std.bp* Buffer, GscPLC.CGscAction** Message)
  {
    char* ptr;
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (8 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (char*)*(int*)Buffer;
    }
    else
    {
      ptr = (char*)Buffer;
    }

    *(int*)Message = (int)GscAct_CreateFromTextBufferW(ptr, _Size, GscPLC.GscMessageClass.Action, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscMatchAction** bmn(std.bo* Buffer, GscPLC.CGscMatchAction** Message)
  {
    sbyte* ptr;
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (16 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (sbyte*)*(int*)Buffer;
    }
    else
    {
      ptr = (sbyte*)Buffer;
    }

    *(int*)Message = (int)GscAct_CreateFromTextBufferA(ptr, _Size, GscPLC.GscMessageClass.MatchAction, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscMatchAction** bmo(std.bp* Buffer, GscPLC.CGscMatchAction** Message)
  {
    char* ptr;
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (8 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (char*)*(int*)Buffer;
    }
    else
    {
      ptr = (char*)Buffer;
    }

    *(int*)Message = (int)GscAct_CreateFromTextBufferW(ptr, _Size, GscPLC.GscMessageClass.MatchAction, false, 0);
    return Message;
  }

  /// <summary>
  /// mh and mi hold a plain pointer at offset 0 and a length at offset 4, so no inline check is
  /// needed. bmr through bmu repeat this for the Action and MatchAction classes.
  /// </summary>
  internal static unsafe GscPLC.CGscMessage** bmp(GscPLC.mh* Buffer, GscPLC.CGscMessage** Message)
  {
    sbyte* ptr = (sbyte*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    *(int*)Message = (int)GscAct_CreateFromTextBufferA(ptr, _Size, GscPLC.GscMessageClass.Any, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscMessage** bmq(GscPLC.mi* Buffer, GscPLC.CGscMessage** Message)
  {
    char* ptr = (char*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    *(int*)Message = (int)GscAct_CreateFromTextBufferW(ptr, _Size, GscPLC.GscMessageClass.Any, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscAction** bmr(GscPLC.mh* Buffer, GscPLC.CGscAction** Message)
  {
    sbyte* ptr = (sbyte*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    *(int*)Message = (int)GscAct_CreateFromTextBufferA(ptr, _Size, GscPLC.GscMessageClass.Action, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscAction** bms(GscPLC.mi* Buffer, GscPLC.CGscAction** Message)
  {
    char* ptr = (char*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    *(int*)Message = (int)GscAct_CreateFromTextBufferW(ptr, _Size, GscPLC.GscMessageClass.Action, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscMatchAction** bmt(GscPLC.mh* Buffer, GscPLC.CGscMatchAction** Message)
  {
    sbyte* ptr = (sbyte*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    *(int*)Message = (int)GscAct_CreateFromTextBufferA(ptr, _Size, GscPLC.GscMessageClass.MatchAction, false, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscMatchAction** bmu(GscPLC.mi* Buffer, GscPLC.CGscMatchAction** Message)
  {
    char* ptr = (char*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    *(int*)Message = (int)GscAct_CreateFromTextBufferW(ptr, _Size, GscPLC.GscMessageClass.MatchAction, false, 0);
    return Message;
  }

  /// <summary>
  /// Binary counterparts: BufferSize is passed as given, and each function fixes the message class.
  /// </summary>
  internal static unsafe GscPLC.CGscMessage** bmv(byte* BufferPtr, uint BufferSize, GscPLC.CGscMessage** Message)
  {
    *(int*)Message = (int)GscAct_CreateFromBinBuffer(BufferPtr, BufferSize, GscPLC.GscMessageClass.Any, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscAction** bmw(byte* BufferPtr, uint BufferSize, GscPLC.CGscAction** Message)
  {
    *(int*)Message = (int)GscAct_CreateFromBinBuffer(BufferPtr, BufferSize, GscPLC.GscMessageClass.Action, 0);
    return Message;
  }

  internal static unsafe GscPLC.CGscMatchAction** bmx(byte* BufferPtr, uint BufferSize, GscPLC.CGscMatchAction** Message)
  {
    *(int*)Message = (int)GscAct_CreateFromBinBuffer(BufferPtr, BufferSize, GscPLC.GscMessageClass.MatchAction, 0);
    return Message;
  }

  internal static unsafe std.bo* bmy(std.bo* _Val)
  {
    return _Val;
  }

  internal static unsafe std.bp* bmz(std.bp* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Builds a copy of *_Src in the raw slot _Pdest. It first makes the slot an empty inline record
  /// and then calls zu; if an exception escapes, delete is called on the slot. bng does the same
  /// with _Val.
  /// </summary>
  internal static unsafe void bna(std.mo* _Alval, std.bp* _Pdest, std.bp* _Src)
  {
    std.bp* ptr = _Pdest;
    bool constructed = false;
    try
    {
      if (_Pdest != null)
      {
        *(int*)((nint)_Pdest + 20) = 7;
        *(int*)((nint)_Pdest + 16) = 0;
        *(short*)_Pdest = 0;
        zu(_Pdest, _Src);
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptr, _Pdest);
      }
    }

    return;
  }

  /// <summary>
  /// Calls zn on each pair of 28-byte records, taken from [_First, _Last) and from _Dest onward. It
  /// returns the position after the last one written, so three records return _Dest + 84 and an
  /// empty range returns _Dest. bnc does the same with zu.
  /// </summary>
  internal static unsafe std.bo* bnb(std.bo* _First, std.bo* _Last, std.bo* _Dest)
  {
    std.bo* ptr;
    std.bo* dest = _Dest;
    ptr = _First;
    if ((nint)_First != (nint)_Last)
    {
      do
      {
        zn(dest, ptr);
        dest = (std.bo*)((nint)dest + 28);
        ptr = (std.bo*)((nint)ptr + 28);
      }
      while ((nint)ptr != (nint)_Last);
    }

    return dest;
  }

  internal static unsafe std.bp* bnc(std.bp* _First, std.bp* _Last, std.bp* _Dest)
  {
    std.bp* ptr;
    std.bp* dest = _Dest;
    ptr = _First;
    if ((nint)_First != (nint)_Last)
    {
      do
      {
        zu(dest, ptr);
        dest = (std.bp*)((nint)dest + 28);
        ptr = (std.bp*)((nint)ptr + 28);
      }
      while ((nint)ptr != (nint)_Last);
    }

    return dest;
  }

  internal static unsafe std.bp* bnd(std.mc* e, std.bp* _First, std.bp* _Last, std.bp* _Ptr)
  {
    std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
    // Passes the mo-typed member at offset 12 of the container to bqk, together with the range and
    // the destination.
    return bqk(_First, _Last, _Ptr, (std.mo*)((nint)e + 12), 0, tag);
  }

  /// <summary>
  /// Same teardown as blf, without a container argument.
  /// </summary>
  internal static unsafe void bne(std.bp* _First, std.bp* _Last, std.mo* _Al)
  {
    std.bp* ptr = _First;
    if ((nint)_First != (nint)_Last)
    {
      do
      {
        if (8 <= (uint)*(int*)((nint)ptr + 20))
        {
          delete((void*)*(int*)ptr);
        }

        *(int*)((nint)ptr + 20) = 7;
        *(int*)((nint)ptr + 20 - 4) = 0;
        *(short*)ptr = 0;
        ptr = (std.bp*)((nint)ptr + 28);
      }
      while ((nint)ptr != (nint)_Last);
    }

    return;
  }

  internal static unsafe void bng(std.mo* e, std.bp* _Ptr, std.bp* _Val)
  {
    std.bp* ptr = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)((nint)_Ptr + 20) = 7;
        *(int*)((nint)_Ptr + 16) = 0;
        *(short*)_Ptr = 0;
        zu(_Ptr, _Val);
      }

      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete(ptr, _Ptr);
      }
    }

    return;
  }

  internal static unsafe sbyte* bnh(GscPLC.mh* e)
  {
    return (sbyte*)*(int*)e;
  }

  internal static unsafe uint bni(GscPLC.mh* e)
  {
    return (uint)*(int*)((nint)e + 4);
  }

  internal static unsafe char* bnj(GscPLC.mi* e)
  {
    return (char*)*(int*)e;
  }

  internal static unsafe uint bnk(GscPLC.mi* e)
  {
    return (uint)*(int*)((nint)e + 4);
  }

  internal static unsafe void bnl(std.gb* Buffer, uint Size)
  {
    // Checks that the gb buffer spans at least Size bytes, measured as the end at offset 4 minus
    // the start at offset 0. A shorter buffer goes to boe.
    if ((uint)(*(int*)((nint)Buffer + 4) - *(int*)Buffer) < Size)
    {
      boe(Buffer, Size);
    }

    return;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bnm(GscPLC.CGscMessage* Message, std.gb* Buffer, uint* Written, byte tag)
  {
    uint _Ptr = (uint)*(int*)Buffer;
    byte* ptr = (byte*)_Ptr;
    // The space given to GscAct_StoreToBinBuffer is the buffer's current span. A larger message
    // needs bnl to widen that span first, and the tag argument only selects this overload.
    uint _Size = (uint)*(int*)((nint)Buffer + 4) - _Ptr;
    return GscAct_StoreToBinBuffer(Message, ptr, _Size, Written);
  }

  /// <summary>
  /// The same check as bnl for an md buffer, widening it through bof.
  /// </summary>
  internal static unsafe void bnn(std.md* Buffer, uint Size)
  {
    if ((uint)(*(int*)((nint)Buffer + 4) - *(int*)Buffer) < Size)
    {
      bof(Buffer, Size);
    }

    return;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bno(GscPLC.CGscMessage* Message, std.md* Buffer, uint* Written, sbyte tag)
  {
    uint _Ptr = (uint)*(int*)Buffer;
    sbyte* ptr = (sbyte*)_Ptr;
    uint _Size = (uint)*(int*)((nint)Buffer + 4) - _Ptr;
    return GscAct_StoreToTextBufferA(Message, ptr, _Size, false, false, Written);
  }

  internal static unsafe void bnp(std.me* Buffer, uint Size)
  {
    // For me, the byte span is halved to count 2-byte characters. A 40-byte span gives 20, so Size
    // 25 goes to boi.
    if ((uint)(*(int*)((nint)Buffer + 4) - *(int*)Buffer >> 1) < Size)
    {
      boi(Buffer, Size);
    }

    return;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bnq(GscPLC.CGscMessage* Message, std.me* Buffer, uint* Written, sbyte tag)
  {
    int _Ptr = *(int*)Buffer;
    char* ptr = (char*)_Ptr;
    uint _Size = (uint)(*(int*)((nint)Buffer + 4) - _Ptr >> 1);
    return GscAct_StoreToTextBufferW(Message, ptr, _Size, false, false, Written);
  }

  /// <summary>
  /// hf keeps its data pointer at offset 0, its size at offset 4 and an inline area starting at
  /// offset 8. When Size is larger, the old block goes to btu unless it is that inline area, and a
  /// block from bue takes its place without the old contents being carried over. A smaller or equal
  /// Size changes nothing.
  /// </summary>
  internal static unsafe void bnr(GscPLC.hf* Buffer, uint Size)
  {
    if ((uint)(*(int*)((nint)Buffer + 4)) < Size)
    {
      uint _Ptr = (uint)*(int*)Buffer;
      if ((int)_Ptr != (nint)Buffer + 8)
      {
        btu(_Ptr);
      }

      *(int*)Buffer = (int)bue(Size);
      *(int*)((nint)Buffer + 4) = (int)Size;
    }

    return;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bns(GscPLC.CGscMessage* Message, GscPLC.hf* Buffer, uint* Written, byte tag)
  {
    // The size at offset 4 is the space offered to the store. bnu does the same for mf with the
    // narrow text store, and bnw for mg with the wide one.
    byte* ptr = (byte*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    return GscAct_StoreToBinBuffer(Message, ptr, _Size, Written);
  }

  internal static unsafe void bnt(GscPLC.mf* Buffer, uint Size)
  {
    if ((uint)(*(int*)((nint)Buffer + 4)) < Size)
    {
      uint _Ptr = (uint)*(int*)Buffer;
      if ((int)_Ptr != (nint)Buffer + 8)
      {
        btu(_Ptr);
      }

      *(int*)Buffer = (int)bue(Size);
      *(int*)((nint)Buffer + 4) = (int)Size;
    }

    return;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bnu(GscPLC.CGscMessage* Message, GscPLC.mf* Buffer, uint* Written, sbyte tag)
  {
    sbyte* ptr = (sbyte*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    return GscAct_StoreToTextBufferA(Message, ptr, _Size, false, false, Written);
  }

  /// <summary>
  /// mg counts 2-byte characters, so the block requested is Size * 2 bytes: 100 characters ask bue
  /// for 200. A Size above 2147483647 would overflow when doubled, so uint.MaxValue is requested
  /// instead. Offset 4 keeps the character count.
  /// </summary>
  internal static unsafe void bnv(GscPLC.mg* Buffer, uint Size)
  {
    if ((uint)(*(int*)((nint)Buffer + 4)) < Size)
    {
      uint _Ptr = (uint)*(int*)Buffer;
      if ((int)_Ptr != (nint)Buffer + 8)
      {
        btu(_Ptr);
      }

      *(int*)Buffer = (int)bue(Size <= 2147483647 ? Size << 1 : uint.MaxValue);
      *(int*)((nint)Buffer + 4) = (int)Size;
    }

    return;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bnw(GscPLC.CGscMessage* Message, GscPLC.mg* Buffer, uint* Written, sbyte tag)
  {
    char* ptr = (char*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    return GscAct_StoreToTextBufferW(Message, ptr, _Size, false, false, Written);
  }

  /// <summary>
  /// These sbyte* overloads repeat bno, bnq, bnu and bnw, but pass true instead of false as the
  /// first flag to the text store.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bno(GscPLC.CGscMessage* Message, std.md* Buffer, uint* Written, sbyte* tag)
  {
    uint _Ptr = (uint)*(int*)Buffer;
    sbyte* _Str = (sbyte*)_Ptr;
    uint _Size = (uint)*(int*)((nint)Buffer + 4) - _Ptr;
    return GscAct_StoreToTextBufferA(Message, _Str, _Size, true, false, Written);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bnq(GscPLC.CGscMessage* Message, std.me* Buffer, uint* Written, sbyte* tag)
  {
    int _Ptr = *(int*)Buffer;
    char* _Str = (char*)_Ptr;
    uint _Size = (uint)(*(int*)((nint)Buffer + 4) - _Ptr >> 1);
    return GscAct_StoreToTextBufferW(Message, _Str, _Size, true, false, Written);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bnu(GscPLC.CGscMessage* Message, GscPLC.mf* Buffer, uint* Written, sbyte* tag)
  {
    sbyte* _Str = (sbyte*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    return GscAct_StoreToTextBufferA(Message, _Str, _Size, true, false, Written);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bnw(GscPLC.CGscMessage* Message, GscPLC.mg* Buffer, uint* Written, sbyte* tag)
  {
    char* _Str = (char*)*(int*)Buffer;
    uint _Size = (uint)*(int*)((nint)Buffer + 4);
    return GscAct_StoreToTextBufferW(Message, _Str, _Size, true, false, Written);
  }

  /// <summary>
  /// Only lengthens the string. A string already at least Size long is left as it is, while length
  /// 10 with Size 14 passes 4 to bil with a zero fill.
  /// </summary>
  internal static unsafe void bnx(std.bo* Buffer, uint Size)
  {
    uint _Oldsize = (uint)*(int*)((nint)Buffer + 16);
    if (_Oldsize < Size)
    {
      if (Size <= _Oldsize)
      {
        aab(Buffer, Size, uint.MaxValue);
      }
      else
      {
        bil(Buffer, Size - _Oldsize, 0);
      }
    }

    return;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bny(GscPLC.CGscMessage* Message, std.bo* Buffer, uint* Written, sbyte tag)
  {
    sbyte* ptr;
    // The space offered to the text store is the string's current length, not its capacity, so a
    // larger message needs bnx to lengthen the string first.
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (16 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (sbyte*)*(int*)Buffer;
    }
    else
    {
      ptr = (sbyte*)Buffer;
    }

    return GscAct_StoreToTextBufferA(Message, ptr, _Size, false, false, Written);
  }

  /// <summary>
  /// Wide counterpart of bnx, lengthening through bio with a zero character.
  /// </summary>
  internal static unsafe void bnz(std.bp* Buffer, uint Size)
  {
    uint _Oldsize = (uint)*(int*)((nint)Buffer + 16);
    if (_Oldsize < Size)
    {
      if (Size <= _Oldsize)
      {
        aai(Buffer, Size, uint.MaxValue);
      }
      else
      {
        bio(Buffer, Size - _Oldsize, '\0');
      }
    }

    return;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool boa(GscPLC.CGscMessage* Message, std.bp* Buffer, uint* Written, sbyte tag)
  {
    char* ptr;
    // Wide counterpart of bny, with the inline threshold at capacity 8.
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (8 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (char*)*(int*)Buffer;
    }
    else
    {
      ptr = (char*)Buffer;
    }

    return GscAct_StoreToTextBufferW(Message, ptr, _Size, false, false, Written);
  }

  /// <summary>
  /// These sbyte* overloads of bny and boa pass true as the first flag to the text store.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool bny(GscPLC.CGscMessage* Message, std.bo* Buffer, uint* Written, sbyte* tag)
  {
    sbyte* ptr;
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (16 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (sbyte*)*(int*)Buffer;
    }
    else
    {
      ptr = (sbyte*)Buffer;
    }

    return GscAct_StoreToTextBufferA(Message, ptr, _Size, true, false, Written);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool boa(GscPLC.CGscMessage* Message, std.bp* Buffer, uint* Written, sbyte* tag)
  {
    char* ptr;
    uint _Size = (uint)*(int*)((nint)Buffer + 16);
    if (8 <= (uint)*(int*)((nint)Buffer + 20))
    {
      ptr = (char*)*(int*)Buffer;
    }
    else
    {
      ptr = (char*)Buffer;
    }

    return GscAct_StoreToTextBufferW(Message, ptr, _Size, true, false, Written);
  }

  /// <summary>
  /// The same copy loop as bnb; the tag only selects this overload, and bnc's tagged form mirrors
  /// the untagged one too.
  /// </summary>
  internal static unsafe std.bo* bnb(std.bo* _First, std.bo* _Last, std.bo* _Dest, std._Nonscalar_ptr_iterator_tag tag)
  {
    std.bo* ptr;
    std.bo* dest = _Dest;
    ptr = _First;
    if ((nint)_First != (nint)_Last)
    {
      do
      {
        zn(dest, ptr);
        dest = (std.bo*)((nint)dest + 28);
        ptr = (std.bo*)((nint)ptr + 28);
      }
      while ((nint)ptr != (nint)_Last);
    }

    return dest;
  }

  internal static unsafe std._Nonscalar_ptr_iterator_tag bob(std.bp* e, std.bp* i)
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }

  internal static unsafe std.bp* bnc(std.bp* _First, std.bp* _Last, std.bp* _Dest, std._Nonscalar_ptr_iterator_tag tag)
  {
    std.bp* ptr;
    std.bp* dest = _Dest;
    ptr = _First;
    if ((nint)_First != (nint)_Last)
    {
      do
      {
        zu(dest, ptr);
        dest = (std.bp*)((nint)dest + 28);
        ptr = (std.bp*)((nint)ptr + 28);
      }
      while ((nint)ptr != (nint)_Last);
    }

    return dest;
  }

  internal static unsafe std.bp* boc(std.bp* _First, std.bp* _Last, std.bp* _Dest, std.mo* _Al)
  {
    // Forwards the range, the destination and _Al to bqk.
    std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
    return bqk(_First, _Last, _Dest, _Al, 0, tag);
  }

  internal static unsafe void bne(std.bp* _First, std.bp* _Last, std.mo* _Al, std._Nonscalar_ptr_iterator_tag tag)
  {
    std.bp* ptr = _First;
    if ((nint)_First != (nint)_Last)
    {
      do
      {
        if (8 <= (uint)*(int*)((nint)ptr + 20))
        {
          delete((void*)*(int*)ptr);
        }

        *(int*)((nint)ptr + 20) = 7;
        *(int*)((nint)ptr + 20 - 4) = 0;
        *(short*)ptr = 0;
        ptr = (std.bp*)((nint)ptr + 28);
      }
      while ((nint)ptr != (nint)_Last);
    }

    return;
  }

  /// <summary>
  /// Returns the address of character _Off in a wide string's data, inline or heap. _Off 3 lands 6
  /// bytes past the data start.
  /// </summary>
  internal static unsafe char* bod(std.bp* e, uint _Off)
  {
    char* ptr;
    if (8 <= (uint)*(int*)((nint)e + 20))
    {
      ptr = (char*)*(int*)e;
    }
    else
    {
      ptr = (char*)e;
    }

    return ptr + _Off;
  }

  internal static unsafe uint bog(std.md* e)
  {
    // The md span in bytes (end at offset 4 minus start). boh indexes it one byte per position.
    return (uint)(*(int*)((nint)e + 4) - *(int*)e);
  }

  internal static unsafe sbyte* boh(std.md* e, uint _Pos)
  {
    return (sbyte*)(*(int*)e + (int)_Pos);
  }

  internal static unsafe uint boj(std.me* e)
  {
    // The me span halved into 2-byte characters. bok scales _Pos by 2, so position 5 is 10 bytes
    // in.
    return (uint)(*(int*)((nint)e + 4) - *(int*)e >> 1);
  }

  internal static unsafe char* bok(std.me* e, uint _Pos)
  {
    return (char*)(*(int*)e + (int)(_Pos * 2));
  }

  internal static unsafe byte* bol(GscPLC.hf* e, uint i)
  {
    // bol and bom read the hf data pointer plus an offset, and its size. bon grows the buffer
    // exactly as bnr does.
    return (byte*)(*(int*)e + (int)i);
  }

  internal static unsafe uint bom(GscPLC.hf* e)
  {
    return (uint)*(int*)((nint)e + 4);
  }

  internal static unsafe void bon(GscPLC.hf* e, uint newsize)
  {
    uint _Oldsize = (uint)*(int*)((nint)e + 4);
    if (_Oldsize < newsize)
    {
      uint _Ptr = (uint)*(int*)e;
      if ((int)_Ptr != (nint)e + 8)
      {
        btu(_Ptr);
      }

      *(int*)e = (int)bue(newsize);
      *(int*)((nint)e + 4) = (int)newsize;
    }

    return;
  }

  internal static unsafe sbyte* boo(GscPLC.mf* e, uint i)
  {
    // mf counterparts of bol, bom and bon: element address, size, and growth matching bnt.
    return (sbyte*)(*(int*)e + (int)i);
  }

  internal static unsafe uint bop(GscPLC.mf* e)
  {
    return (uint)*(int*)((nint)e + 4);
  }

  internal static unsafe void boq(GscPLC.mf* e, uint newsize)
  {
    uint _Oldsize = (uint)*(int*)((nint)e + 4);
    if (_Oldsize < newsize)
    {
      uint _Ptr = (uint)*(int*)e;
      if ((int)_Ptr != (nint)e + 8)
      {
        btu(_Ptr);
      }

      *(int*)e = (int)bue(newsize);
      *(int*)((nint)e + 4) = (int)newsize;
    }

    return;
  }

  internal static unsafe char* bor(GscPLC.mg* e, uint i)
  {
    // An mg element sits i * 2 bytes past the data pointer. bos returns the character count from
    // offset 4.
    return (char*)(*(int*)e + (int)(i * 2));
  }

  internal static unsafe uint bos(GscPLC.mg* e)
  {
    return (uint)*(int*)((nint)e + 4);
  }
}
