/*
 * Copies byte and GUID ranges, resets fixed-layout records, and turns text or binary buffers into
 * message objects through the GscAct_ import functions. The bki overloads find a data pointer and
 * a length in the buffer object. For the bo and bp types, the value at offset 20 decides whether
 * the characters sit inline or behind the pointer at offset 0. The data then goes to
 * GscAct_CreateFromTextBufferA/W or GscAct_CreateFromBinBuffer with a class filter of any, action
 * or match, and the result is stored through the caller's pointer. The bkg and bkh overloads for
 * bo and bp run a writer, then resize the object to the returned length minus one. Many other
 * methods forward directly to native imports.
 */
using System.Runtime.InteropServices;
using std;
using GscPLC;

internal partial class Module1
{
	/// <summary>
	/// Copies the bytes in [_First, _Last) to _Dest with memmove, so the two ranges may overlap,
	/// and returns the address just past the last byte written. For example, 10 bytes copied to
	/// Dest returns Dest + 10. _Al is not read.
	/// </summary>
	internal static unsafe byte* bgi(byte* _First, byte* _Last, byte* _Dest, hj* _Al)
	{
		uint count = (uint)(_Last - _First);
		return (byte*)memmove(_Dest, _First, count) + count;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe byte* bgj(byte* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Returns the tag pointer it was given and ignores the iterator argument.
	/// </summary>
	internal static unsafe random_access_iterator_tag* bgk(random_access_iterator_tag* tag, byte** iterator)
	{
		return tag;
	}

	/// <summary>
	/// Forwards the three range pointers to bgx with two null trailing arguments. The tag argument
	/// only selects this overload.
	/// </summary>
	internal static unsafe void bgl(byte* _First, byte* _Mid, byte* _Last, random_access_iterator_tag tag)
	{
		bgx(_First, _Mid, _Last, null, null);
	}

	/// <summary>
	/// Byte distance between the two pointers, as an int.
	/// </summary>
	internal static unsafe int bgm(byte* _First, byte* _Last)
	{
		return (int)(_Last - _First);
	}

	/// <summary>
	/// Moves the pointer stored at _Where by _Off bytes in place. A negative offset moves it back.
	/// </summary>
	internal static unsafe void bgn(byte** _Where, int _Off)
	{
		*_Where = *_Where + _Off;
	}

	/// <summary>
	/// Pointer subtraction on _GUID* counts elements, not bytes, so the counter at _Off grows by
	/// the number of GUIDs in the range.
	/// </summary>
	internal static unsafe void bgo(_GUID* _First, _GUID* _Last, uint* _Off, random_access_iterator_tag tag)
	{
		*_Off = *_Off + (uint)(_Last - _First);
	}

	/// <summary>
	/// Passes a default nonscalar tag to bha, so GUID copies go through bha rather than the memmove
	/// used for bytes in bgi and bgv.
	/// </summary>
	internal static unsafe _GUID* bgp(_GUID* _First, _GUID* _Last, _GUID* _Dest, ij* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default;
		return bha(_First, _Last, _Dest, _Al, tag);
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe _GUID* bgq(_GUID* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Returns the tag pointer it was given and ignores the iterator.
	/// </summary>
	internal static unsafe random_access_iterator_tag* bgr(random_access_iterator_tag* tag, _GUID** iterator)
	{
		return tag;
	}

	/// <summary>
	/// Forwards the GUID range to bhc with two null trailing arguments.
	/// </summary>
	internal static unsafe void bgs(_GUID* _First, _GUID* _Mid, _GUID* _Last, random_access_iterator_tag tag)
	{
		bhc(_First, _Mid, _Last, null, null);
	}

	/// <summary>
	/// Number of GUID elements between the two pointers, as an int.
	/// </summary>
	internal static unsafe int bgt(_GUID* _First, _GUID* _Last)
	{
		return (int)(_Last - _First);
	}

	/// <summary>
	/// Moves the stored GUID pointer by _Off whole elements, not bytes.
	/// </summary>
	internal static unsafe void bgu(_GUID** _Where, int _Off)
	{
		*_Where = *_Where + _Off;
	}

	/// <summary>
	/// Returns a default scalar tag without reading the range pointers. Only the return type
	/// differs from byj.
	/// </summary>
	internal static unsafe _Scalar_ptr_iterator_tag bxy(byte* _First, byte* _Last)
	{
		_Scalar_ptr_iterator_tag tag = default;
		return tag;
	}

	/// <summary>
	/// Same memmove copy as bgi, returning Dest plus the byte count. The allocator and tag are not
	/// read.
	/// </summary>
	internal static unsafe byte* bgv(byte* _First, byte* _Last, byte* _Dest, hj* allocator, _Scalar_ptr_iterator_tag tag)
	{
		uint count = (uint)(_Last - _First);
		return (byte*)memmove(_Dest, _First, count) + count;
	}

	/// <summary>
	/// Returns null without reading the iterator.
	/// </summary>
	internal static unsafe int* bgw(byte* iterator)
	{
		return null;
	}

	/// <summary>
	/// Adds the byte distance of the range to the int counter at _Off.
	/// </summary>
	internal static unsafe void bgy(byte* _First, byte* _Last, int* _Off, random_access_iterator_tag tag)
	{
		*_Off = (int)(*_Off + (_Last - _First));
	}

	/// <summary>
	/// Same pointer move as bgn. The tag only distinguishes the overload.
	/// </summary>
	internal static unsafe void bgz(byte** _Where, int _Off, random_access_iterator_tag tag)
	{
		*_Where = *_Where + _Off;
	}

	/// <summary>
	/// Returns a default nonscalar tag without reading the GUID range.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag byj(_GUID* _First, _GUID* _Last)
	{
		_Nonscalar_ptr_iterator_tag tag = default;
		return tag;
	}

	/// <summary>
	/// Returns null without reading the iterator.
	/// </summary>
	internal static unsafe int* bhb(_GUID* iterator)
	{
		return null;
	}

	/// <summary>
	/// Adds the GUID element count of the range to the int counter at _Off.
	/// </summary>
	internal static unsafe void bhd(_GUID* _First, _GUID* _Last, int* _Off, random_access_iterator_tag tag)
	{
		*_Off = (int)(*_Off + (_Last - _First));
	}

	/// <summary>
	/// Moves the stored GUID pointer by _Off elements.
	/// </summary>
	internal static unsafe void bhe(_GUID** _Where, int _Off, random_access_iterator_tag tag)
	{
		*_Where = *_Where + _Off;
	}

	/// <summary>
	/// Swaps two bytes through a temporary. If both pointers are the same address, the byte keeps
	/// its value.
	/// </summary>
	internal static unsafe void bhf(byte* _Left, byte* _Right)
	{
		byte temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Same byte swap as bhf.
	/// </summary>
	internal static unsafe void bhh(byte* _Left, byte* _Right)
	{
		byte temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static unsafe byte* bhj(byte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe _GUID* bhk(_GUID* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores 24 in the first int, zeroes offsets 4 through 23 (three ints and a long), and returns
	/// the same pointer so the call can be used in an expression.
	/// </summary>
	internal static unsafe GscMediaImports.TLiveStreamDescriptor* bhl(GscMediaImports.TLiveStreamDescriptor* descriptor)
	{
		*(int*)descriptor = 24;
		*(int*)((byte*)descriptor + 4) = 0;
		*(int*)((byte*)descriptor + 8) = 0;
		*(int*)((byte*)descriptor + 12) = 0;
		*(long*)((byte*)descriptor + 16) = 0L;
		return descriptor;
	}

	/// <summary>
	/// Stores 24 at offset 0, then zeroes offsets 4 through 23 field by field with the widths the
	/// code uses: ints at 4, 8 and 12, single bytes at 16 and 17, a short at 18 and an int at 20.
	/// Returns the same pointer.
	/// </summary>
	internal static unsafe GscMediaImports.TLiveStreamParameter* bhm(GscMediaImports.TLiveStreamParameter* parameter)
	{
		*(int*)parameter = 24;
		*(int*)((byte*)parameter + 4) = 0;
		*(int*)((byte*)parameter + 8) = 0;
		*(int*)((byte*)parameter + 12) = 0;
		*(sbyte*)((byte*)parameter + 16) = 0;
		*(sbyte*)((byte*)parameter + 17) = 0;
		*(short*)((byte*)parameter + 18) = 0;
		*(int*)((byte*)parameter + 20) = 0;
		return parameter;
	}

	/// <summary>
	/// Passes the address of bho to _atexit_m as an unmanaged function pointer.
	/// </summary>
	internal static unsafe void bhn()
	{
		_atexit_m((delegate*<void>)&bho);
	}

	/// <summary>
	/// Sets Size to 16 and clears EventType, LocationCount and Locations, so the record has no
	/// location array attached.
	/// </summary>
	internal static unsafe void bhp(DalriRio.TGscPlcActionData* actionData)
	{
		actionData->Size = 16u;
		actionData->EventType = default;
		actionData->LocationCount = 0u;
		actionData->Locations = null;
	}

	/// <summary>
	/// Same reset as bhp, but returns actionData so it can be used in an expression.
	/// </summary>
	internal static unsafe DalriRio.TGscPlcActionData* bhq(DalriRio.TGscPlcActionData* actionData)
	{
		actionData->Size = 16u;
		actionData->EventType = default;
		actionData->LocationCount = 0u;
		actionData->Locations = null;
		return actionData;
	}

	/// <summary>
	/// Casts the untyped pointer to a notification and hands it to PLC_Notification_Destroy. The
	/// caller must pass a pointer that really refers to a notification.
	/// </summary>
	internal static unsafe void bhx(void* Ptr)
	{
		PLC_Notification_Destroy((DalriRio.TGscPlcNotification*)(Ptr));
	}

	/// <summary>
	/// Fills Data from the notification. When PLC_Notification_GetActionData returns false, this
	/// method calls biz instead of returning a status, so failure is signalled only through biz.
	/// </summary>
	internal static unsafe void bhz(DalriRio.TGscPlcNotification* notification, DalriRio.TGscPlcActionData* Data)
	{
		if (!(PLC_Notification_GetActionData(notification, Data)))
		{
			biz();
		}
	}

	/// <summary>
	/// Event-data counterpart of bhz. A false result from PLC_Notification_GetEventData leads to
	/// biz.
	/// </summary>
	internal static unsafe void bia(DalriRio.TGscPlcNotification* notification, DalriRio.TGscPlcEventData* Data)
	{
		if (!(PLC_Notification_GetEventData(notification, Data)))
		{
			biz();
		}
	}

	/// <summary>
	/// Empties a bp object. When the value at offset 20 is 8 or more, the pointer at offset 0 is
	/// released with delete. Then 7 goes to offset 20, 0 to offset 16, and a zero char to the
	/// start. Returns text either way.
	/// </summary>
	internal static unsafe void* bic(bp* text, uint flags)
	{
		// The threshold of 8 is the same one biq and the bp overloads of bki use to choose between
		// the pointer at offset 0 and the inline characters. The reset value 7 falls below it.
		if (8u <= *(uint*)((byte*)text + 20))
		{
			delete(*(void**)text);
		}

		*(int*)((byte*)text + 20) = 7;
		*(int*)((byte*)text + 16) = 0;
		*(short*)text = 0;
		// Only bit 0 of flags is tested. With flags 3 the object memory itself is also deleted;
		// with flags 2 it is not.
		if ((flags & 1u) != 0u)
		{
			delete((void*)text);
		}

		return (void*)text;
	}

	/// <summary>
	/// Copies an event-data record: the ints at offsets 0 and 4, the long at offset 8, the header
	/// at offset 16 and the data set at offset 64. Returns target.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe DalriRio.TGscPlcEventData* bhw(DalriRio.TGscPlcEventData* target, DalriRio.TGscPlcEventData* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		*((byte*)target + 8) = *((byte*)source + 8);
		*(long*)((byte*)target + 8) = *(long*)((byte*)source + 8);
		// The header and the data set are copied by bhs and bhu rather than by raw reads in this
		// method.
		bhs((DalriRio.TGscPlcEventHeader*)((byte*)target + 16), (DalriRio.TGscPlcEventHeader*)((byte*)source + 16));
		bhu((DalriRio.TGscPlcEventDataSet*)((byte*)target + 64), (DalriRio.TGscPlcEventDataSet*)((byte*)source + 64));
		return target;
	}

	/// <summary>
	/// Writes _C into _N consecutive chars from _S and returns _S. For example, _N = 3 fills _S[0],
	/// _S[1] and _S[2]. When _N is zero nothing is written.
	/// </summary>
	internal static unsafe char* wmemset(char* _S, [MarshalAs(UnmanagedType.U2)] char _C, uint _N)
	{
		char* cursor = _S;
		char* result;
		if (!(_N == 0u))
		{
			do
			{
				*cursor = _C;
				cursor = cursor + 1;
				_N = _N - 1u;
			}
			while (!(_N == 0u));
		}
		result = _S;
		return result;
	}

	/// <summary>
	/// Same fill as wmemset with the arguments ordered start, count, char. It counts down a
	/// separate remaining variable, so _Count keeps its value.
	/// </summary>
	internal static unsafe char* yc(char* _First, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		char* cursor;
		char* result;
		uint remaining = _Count;
		cursor = _First;
		if (!(_Count == 0u))
		{
			do
			{
				*cursor = _Ch;
				cursor = cursor + 1;
				remaining = remaining - 1u;
			} while (!(remaining == 0u));
		}
		result = _First;
		return result;
	}

	/// <summary>
	/// Hands the exception to yq as a GLibException pointer.
	/// </summary>
	internal static unsafe void big(GLib.SystemException* exception)
	{
		yq((GLib.GLibException*)exception);
	}

	/// <summary>
	/// Hands the exception to yq as a GLibException pointer, like big.
	/// </summary>
	internal static unsafe void bik(GLib.OutOfMemoryException* exception)
	{
		yq((GLib.GLibException*)exception);
	}

	/// <summary>
	/// Puts the bo object into the empty state (15 at offset 20, 0 at offset 16, zero first byte)
	/// before zn copies _Count chars from _Ptr. zn therefore starts from that state, whatever the
	/// memory held before.
	/// </summary>
	internal static unsafe bo* zj(bo* text, sbyte* _Ptr, uint _Count)
	{
		*(int*)((byte*)text + 20) = 15;
		*(int*)((byte*)text + 16) = 0;
		*(sbyte*)text = 0;
		zn(text, _Ptr, _Count);
		return text;
	}

	/// <summary>
	/// Scans to the first zero byte to get the text length, then calls the three-argument bil with
	/// it. For example, "abc" followed by a zero gives 3. When the first byte is zero the loop is
	/// skipped and the length is 0.
	/// </summary>
	internal static unsafe bo* bil(bo* text, sbyte* _Ptr)
	{
		sbyte* end = _Ptr;
		if (*_Ptr != 0)
			do
			{
				end = end + 1;
			} while (*end != 0);

		int length = (int)(end - _Ptr);
		return bil(text, _Ptr, (uint)length);
	}

	/// <summary>
	/// Returns the uint at offset 16, the same field bkj and bkg read as the current length.
	/// </summary>
	internal static unsafe uint bim(bo* _First)
	{
		return *(uint*)((byte*)_First + 16);
	}

	/// <summary>
	/// Wide counterpart of zj: 7 at offset 20, 0 at offset 16 and a zero char at the start, then zu
	/// copies _Count chars.
	/// </summary>
	internal static unsafe bp* zl(bp* text, char* _Ptr, uint _Count)
	{
		*(int*)((byte*)text + 20) = 7;
		*(int*)((byte*)text + 16) = 0;
		*(short*)text = 0;
		zu(text, _Ptr, _Count);
		return text;
	}

	/// <summary>
	/// Overwrites _Count chars from index _Off with _Ch. The data is found as in bic: the pointer
	/// at offset 0 when offset 20 holds 8 or more, otherwise the object's own memory. Neither the
	/// length nor the capacity is consulted, so _Off plus _Count must stay within the existing
	/// characters.
	/// </summary>
	internal static unsafe void biq(bp* _This, uint _Off, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		char* target;
		// A count of 1 is written directly, without the loop.
		if (_Count == 1u)
		{
			char* data;
			if (8u <= *(uint*)((byte*)_This + 20))
			{
				data = *(char**)_This;
			}
			else
			{
				data = (char*)_This;
			}

			*(data + _Off) = _Ch;
		}
		else
		{
			char* data;
			if (8u <= *(uint*)((byte*)_This + 20))
			{
				data = *(char**)_This;
			}
			else
			{
				data = (char*)_This;
			}

			// For example, _Off 2 and _Count 3 write positions 2, 3 and 4. A zero count skips the
			// loop.
			uint remaining = _Count;
			target = data + _Off;
			if (!(_Count == 0u))
				do
				{
					*target = _Ch;
					target = target + 1;
					remaining = remaining - 1u;
				} while (!(remaining == 0u));
		}
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe bo* bir(bo* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe bp* bis(bp* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the address of biu to _atexit_m, as bhn does for bho.
	/// </summary>
	internal static unsafe void bit()
	{
		_atexit_m((delegate*<void>)&biu);
	}

	/// <summary>
	/// Forms the end pointer BookmarkData + BookmarkLength and passes the range to bdv with an
	/// input iterator tag. A zero length gives an empty range.
	/// </summary>
	internal static unsafe void bja(gb* Bookmark, byte* BookmarkData, uint BookmarkLength)
	{
		input_iterator_tag tag = default;
		bdv(Bookmark, BookmarkData, BookmarkData + BookmarkLength, tag);
	}

	/// <summary>
	/// Forwards to zn with the data pointer and length.
	/// </summary>
	internal static unsafe void bjb(bo* StringObject, sbyte* StringData, uint StringLength)
	{
		zn(StringObject, StringData, StringLength);
	}

	/// <summary>
	/// Wide counterpart: forwards to zu.
	/// </summary>
	internal static unsafe void bjc(bp* WStringObject, char* StringData, uint StringLength)
	{
		zu(WStringObject, StringData, StringLength);
	}

	/// <summary>
	/// Narrow-string wrapper around DBI_SetProcessPrivilege. Returns its result unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjl(sbyte* PrivilegeName, [MarshalAs(UnmanagedType.U1)] bool Enable, void* hProcess)
	{
		return DBI_SetProcessPrivilege(PrivilegeName, Enable, hProcess);
	}

	/// <summary>
	/// Wide-string overload, forwarding to DBI_SetProcessPrivilegeW.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjl(char* PrivilegeName, [MarshalAs(UnmanagedType.U1)] bool Enable, void* hProcess)
	{
		return DBI_SetProcessPrivilegeW(PrivilegeName, Enable, hProcess);
	}

	/// <summary>
	/// Forwards to GscAct_CreateFromBinBuffer with the caller's expected class. ReadChars is passed
	/// through for the import to fill.
	/// </summary>
	internal static unsafe CGscMessage* bjy(void* Buffer, uint BufferSize, GscMessageClass ExpectedClass, uint* ReadChars)
	{
		return GscAct_CreateFromBinBuffer(Buffer, BufferSize, ExpectedClass, ReadChars);
	}

	/// <summary>
	/// Narrow text variant of bjy, passing the UTF-8 flag through.
	/// </summary>
	internal static unsafe CGscMessage* bjz(sbyte* Buffer, uint BufferSize, GscMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
	{
		return GscAct_CreateFromTextBufferA(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
	}

	/// <summary>
	/// Wide text variant of bjy.
	/// </summary>
	internal static unsafe CGscMessage* bjz(char* Buffer, uint BufferSize, GscMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
	{
		return GscAct_CreateFromTextBufferW(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
	}

	/// <summary>
	/// Forwards serialization to GscAct_StoreToBinBuffer. BytesWritten is passed through.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bka(CGscMessage* _This, void* Buffer, uint BufferSize, uint* BytesWritten)
	{
		return GscAct_StoreToBinBuffer(_This, Buffer, BufferSize, BytesWritten);
	}

	/// <summary>
	/// Narrow text serialization through GscAct_StoreToTextBufferA.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkb(CGscMessage* _This, sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
	{
		return GscAct_StoreToTextBufferA(_This, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
	}

	/// <summary>
	/// Wide text serialization through GscAct_StoreToTextBufferW.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkb(CGscMessage* _This, char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool OutputAsPlainText, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* CharsWritten)
	{
		return GscAct_StoreToTextBufferW(_This, Buffer, BufferSize, OutputAsPlainText, UseUTF8Encoding, CharsWritten);
	}

	/// <summary>
	/// Fixes the class to isc_mc_action and casts the result to CGscAction*. The cast itself checks
	/// nothing about the returned object.
	/// </summary>
	internal static unsafe CGscAction* bkc(void* Buffer, uint BufferSize, uint* ReadChars)
	{
		return (CGscAction*)GscAct_CreateFromBinBuffer(Buffer, BufferSize, GscMessageClass.isc_mc_action, ReadChars);
	}

	/// <summary>
	/// Text parse restricted to the action class, narrow buffer.
	/// </summary>
	internal static unsafe CGscAction* bkd(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
	{
		return (CGscAction*)GscAct_CreateFromTextBufferA(Buffer, BufferSize, GscMessageClass.isc_mc_action, UseUTF8Encoding, ReadChars);
	}

	/// <summary>
	/// Text parse restricted to the action class, wide buffer.
	/// </summary>
	internal static unsafe CGscAction* bkd(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
	{
		return (CGscAction*)GscAct_CreateFromTextBufferW(Buffer, BufferSize, GscMessageClass.isc_mc_action, UseUTF8Encoding, ReadChars);
	}

	/// <summary>
	/// Binary parse restricted to isc_mc_match, cast to CGscMatchAction*.
	/// </summary>
	internal static unsafe CGscMatchAction* bke(void* Buffer, uint BufferSize, uint* ReadChars)
	{
		return (CGscMatchAction*)GscAct_CreateFromBinBuffer(Buffer, BufferSize, GscMessageClass.isc_mc_match, ReadChars);
	}

	/// <summary>
	/// Text parse restricted to the match class, narrow buffer.
	/// </summary>
	internal static unsafe CGscMatchAction* bkf(sbyte* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
	{
		return (CGscMatchAction*)GscAct_CreateFromTextBufferA(Buffer, BufferSize, GscMessageClass.isc_mc_match, UseUTF8Encoding, ReadChars);
	}

	/// <summary>
	/// Text parse restricted to the match class, wide buffer.
	/// </summary>
	internal static unsafe CGscMatchAction* bkf(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
	{
		return (CGscMatchAction*)GscAct_CreateFromTextBufferW(Buffer, BufferSize, GscMessageClass.isc_mc_match, UseUTF8Encoding, ReadChars);
	}

	/// <summary>
	/// Each bkg overload here calls its own writer (blv through bma) with a null third pointer and
	/// returns the writer's uint unchanged.
	/// </summary>
	internal static unsafe uint bkg(gb* Buffer, CGscMessage* Message)
	{
		return blv(Message, Buffer, ((uint*)0));
	}

	internal static unsafe uint bkg(md* Buffer, CGscMessage* Message)
	{
		return blw(Message, Buffer, ((uint*)0));
	}

	internal static unsafe uint bkg(me* Buffer, CGscMessage* Message)
	{
		return blx(Message, Buffer, ((uint*)0));
	}

	internal static unsafe uint bkg(hf* Buffer, CGscMessage* Message)
	{
		return bly(Message, Buffer, ((uint*)0));
	}

	internal static unsafe uint bkg(mf* Buffer, CGscMessage* Message)
	{
		return blz(Message, Buffer, ((uint*)0));
	}

	internal static unsafe uint bkg(mg* Buffer, CGscMessage* Message)
	{
		return bma(Message, Buffer, ((uint*)0));
	}

	/// <summary>
	/// Same pattern as the bkg overloads, using the writers bmb through bme.
	/// </summary>
	internal static unsafe uint bkh(md* Buffer, CGscMessage* Message)
	{
		return bmb(Message, Buffer, ((uint*)0));
	}

	internal static unsafe uint bkh(me* Buffer, CGscMessage* Message)
	{
		return bmc(Message, Buffer, ((uint*)0));
	}

	internal static unsafe uint bkh(mf* Buffer, CGscMessage* Message)
	{
		return bmd(Message, Buffer, ((uint*)0));
	}

	internal static unsafe uint bkh(mg* Buffer, CGscMessage* Message)
	{
		return bme(Message, Buffer, ((uint*)0));
	}

	/// <summary>
	/// Calls bmf, then resizes Buffer to the result minus one. It shrinks through aab when newSize
	/// does not exceed the length at offset 16, otherwise appends zero bytes through bil. For
	/// example, a result of 11 with a current length of 4 gives newSize 10 and appends 6 zero
	/// bytes. A result of 0 leaves Buffer as is.
	/// </summary>
	internal static unsafe bo* bkg(bo* Buffer, CGscMessage* Message)
	{
		uint length = bmf(Message, Buffer, ((uint*)0));
		if (length > 0u)
		{
			// The subtraction happens only for a nonzero length, so newSize cannot wrap around to
			// uint.MaxValue.
			uint newSize = length - 1u;
			uint currentSize = *(uint*)((byte*)Buffer + 16);
			if (newSize <= currentSize)
			{
				aab(Buffer, newSize, uint.MaxValue);
			}
			else
			{
				bil(Buffer, newSize - currentSize, ((sbyte)0));
			}
		}

		return Buffer;
	}

	/// <summary>
	/// Wide counterpart of the bo overload: the writer is bmg, and the resize goes through aai or
	/// bio with zero chars.
	/// </summary>
	internal static unsafe bp* bkg(bp* Buffer, CGscMessage* Message)
	{
		uint length = bmg(Message, Buffer, ((uint*)0));
		if (length > 0u)
		{
			uint newSize = length - 1u;
			uint currentSize = *(uint*)((byte*)Buffer + 16);
			if (newSize <= currentSize)
			{
				aai(Buffer, newSize, uint.MaxValue);
			}
			else
			{
				bio(Buffer, newSize - currentSize, ((char)0));
			}
		}

		return Buffer;
	}

	/// <summary>
	/// Same resize logic as bkg(bo*), driven by bmh.
	/// </summary>
	internal static unsafe bo* bkh(bo* Buffer, CGscMessage* Message)
	{
		uint length = bmh(Message, Buffer, ((uint*)0));
		if (length > 0u)
		{
			uint newSize = length - 1u;
			uint currentSize = *(uint*)((byte*)Buffer + 16);
			if (newSize <= currentSize)
			{
				aab(Buffer, newSize, uint.MaxValue);
			}
			else
			{
				bil(Buffer, newSize - currentSize, ((sbyte)0));
			}
		}

		return Buffer;
	}

	/// <summary>
	/// Same resize logic as bkg(bp*), driven by bmi.
	/// </summary>
	internal static unsafe bp* bkh(bp* Buffer, CGscMessage* Message)
	{
		uint length = bmi(Message, Buffer, ((uint*)0));
		if (length > 0u)
		{
			uint newSize = length - 1u;
			uint currentSize = *(uint*)((byte*)Buffer + 16);
			if (newSize <= currentSize)
			{
				aai(Buffer, newSize, uint.MaxValue);
			}
			else
			{
				bio(Buffer, newSize - currentSize, ((char)0));
			}
		}

		return Buffer;
	}

	/// <summary>
	/// Reads the length at offset 16 and takes the data from the pointer at offset 0 when offset 20
	/// holds 16 or more, otherwise from the object's own bytes. Parses it as text with class any
	/// and UTF-8 off, stores the message in *Message and returns Message.
	/// </summary>
	internal static unsafe CGscMessage** bki(bo* Buffer, CGscMessage** Message)
	{
		sbyte* data;
		uint length = *(uint*)((byte*)Buffer + 16);
		// Narrow objects use 16 as the threshold and wide ones 8. The reset values 15 in zj and 7
		// in zl fall below these, so a freshly reset object reads from the inline area.
		if (16u <= *(uint*)((byte*)Buffer + 20))
		{
			data = *(sbyte**)Buffer;
		}
		else
		{
			data = ((sbyte*)Buffer);
		}

		*Message = GscAct_CreateFromTextBufferA(data, length, GscMessageClass.isc_mc_any, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Wide counterpart: the pointer at offset 0 is used when offset 20 holds 8 or more.
	/// </summary>
	internal static unsafe CGscMessage** bki(bp* Buffer, CGscMessage** Message)
	{
		char* data;
		uint length = *(uint*)((byte*)Buffer + 16);
		if (8u <= *(uint*)((byte*)Buffer + 20))
		{
			data = *(char**)Buffer;
		}
		else
		{
			data = ((char*)Buffer);
		}

		*Message = GscAct_CreateFromTextBufferW(data, length, GscMessageClass.isc_mc_any, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Same lookup as above, with the parse restricted to the action class.
	/// </summary>
	internal static unsafe CGscAction** bki(bo* Buffer, CGscAction** Message)
	{
		sbyte* data;
		uint length = *(uint*)((byte*)Buffer + 16);
		if (16u <= *(uint*)((byte*)Buffer + 20))
		{
			data = *(sbyte**)Buffer;
		}
		else
		{
			data = ((sbyte*)Buffer);
		}

		*Message = (CGscAction*)GscAct_CreateFromTextBufferA(data, length, GscMessageClass.isc_mc_action, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Wide buffer, action class.
	/// </summary>
	internal static unsafe CGscAction** bki(bp* Buffer, CGscAction** Message)
	{
		char* data;
		uint length = *(uint*)((byte*)Buffer + 16);
		if (8u <= *(uint*)((byte*)Buffer + 20))
		{
			data = *(char**)Buffer;
		}
		else
		{
			data = ((char*)Buffer);
		}

		*Message = (CGscAction*)GscAct_CreateFromTextBufferW(data, length, GscMessageClass.isc_mc_action, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Narrow buffer, match class.
	/// </summary>
	internal static unsafe CGscMatchAction** bki(bo* Buffer, CGscMatchAction** Message)
	{
		sbyte* data;
		uint length = *(uint*)((byte*)Buffer + 16);
		if (16u <= *(uint*)((byte*)Buffer + 20))
		{
			data = *(sbyte**)Buffer;
		}
		else
		{
			data = ((sbyte*)Buffer);
		}

		*Message = (CGscMatchAction*)GscAct_CreateFromTextBufferA(data, length, GscMessageClass.isc_mc_match, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Wide buffer, match class.
	/// </summary>
	internal static unsafe CGscMatchAction** bki(bp* Buffer, CGscMatchAction** Message)
	{
		char* data;
		uint length = *(uint*)((byte*)Buffer + 16);
		if (8u <= *(uint*)((byte*)Buffer + 20))
		{
			data = *(char**)Buffer;
		}
		else
		{
			data = ((char*)Buffer);
		}

		*Message = (CGscMatchAction*)GscAct_CreateFromTextBufferW(data, length, GscMessageClass.isc_mc_match, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// For mh the data pointer is always at offset 0 and the length at offset 4. There is no inline
	/// case.
	/// </summary>
	internal static unsafe CGscMessage** bki(mh* Buffer, CGscMessage** Message)
	{
		sbyte* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(sbyte**)Buffer;
		*Message = GscAct_CreateFromTextBufferA(data, length, GscMessageClass.isc_mc_any, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Wide mi variant: pointer at offset 0, length at offset 4, class any.
	/// </summary>
	internal static unsafe CGscMessage** bki(mi* Buffer, CGscMessage** Message)
	{
		char* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(char**)Buffer;
		*Message = GscAct_CreateFromTextBufferW(data, length, GscMessageClass.isc_mc_any, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// mh buffer parsed with the action class.
	/// </summary>
	internal static unsafe CGscAction** bki(mh* Buffer, CGscAction** Message)
	{
		sbyte* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(sbyte**)Buffer;

		*Message = (CGscAction*)GscAct_CreateFromTextBufferA(data, length, GscMessageClass.isc_mc_action, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// mi buffer parsed with the action class.
	/// </summary>
	internal static unsafe CGscAction** bki(mi* Buffer, CGscAction** Message)
	{
		char* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(char**)Buffer;

		*Message = (CGscAction*)GscAct_CreateFromTextBufferW(data, length, GscMessageClass.isc_mc_action, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// mh buffer parsed with the match class.
	/// </summary>
	internal static unsafe CGscMatchAction** bki(mh* Buffer, CGscMatchAction** Message)
	{
		sbyte* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(sbyte**)Buffer;

		*Message = (CGscMatchAction*)GscAct_CreateFromTextBufferA(data, length, GscMessageClass.isc_mc_match, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// mi buffer parsed with the match class.
	/// </summary>
	internal static unsafe CGscMatchAction** bki(mi* Buffer, CGscMatchAction** Message)
	{
		char* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(char**)Buffer;

		*Message = (CGscMatchAction*)GscAct_CreateFromTextBufferW(data, length, GscMessageClass.isc_mc_match, false, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Treats offsets 0 and 4 of the gb object as begin and end pointers. The length is their
	/// difference, and the bytes are parsed as a binary message of any class.
	/// </summary>
	internal static unsafe CGscMessage** bki(gb* Buffer, CGscMessage** Message)
	{
		byte* first = *(byte**)Buffer;
		byte* data;
		uint length = (uint)(*(byte**)((byte*)Buffer + 4) - first);
		data = first;
		*Message = GscAct_CreateFromBinBuffer(data, length, GscMessageClass.isc_mc_any, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Same begin/end reading, parsed with the action class.
	/// </summary>
	internal static unsafe CGscAction** bki(gb* Buffer, CGscAction** Message)
	{
		byte* first = *(byte**)Buffer;
		byte* data;
		uint length = (uint)(*(byte**)((byte*)Buffer + 4) - first);
		data = first;
		*Message = (CGscAction*)GscAct_CreateFromBinBuffer(data, length, GscMessageClass.isc_mc_action, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Same begin/end reading, parsed with the match class.
	/// </summary>
	internal static unsafe CGscMatchAction** bki(gb* Buffer, CGscMatchAction** Message)
	{
		byte* first = *(byte**)Buffer;
		byte* data;
		uint length = (uint)(*(byte**)((byte*)Buffer + 4) - first);

		data = first;
		*Message = (CGscMatchAction*)GscAct_CreateFromBinBuffer(data, length, GscMessageClass.isc_mc_match, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// For mj, the pointer at offset 0 and the byte count at offset 4 go to the binary parser with
	/// class any.
	/// </summary>
	internal static unsafe CGscMessage** bki(mj* Buffer, CGscMessage** Message)
	{
		byte* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(byte**)Buffer;
		*Message = GscAct_CreateFromBinBuffer(data, length, GscMessageClass.isc_mc_any, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// mj buffer parsed with the action class.
	/// </summary>
	internal static unsafe CGscAction** bki(mj* Buffer, CGscAction** Message)
	{
		byte* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(byte**)Buffer;
		*Message = (CGscAction*)GscAct_CreateFromBinBuffer(data, length, GscMessageClass.isc_mc_action, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// mj buffer parsed with the match class.
	/// </summary>
	internal static unsafe CGscMatchAction** bki(mj* Buffer, CGscMatchAction** Message)
	{
		byte* data;
		uint length = *(uint*)((byte*)Buffer + 4);
		data = *(byte**)Buffer;
		*Message = (CGscMatchAction*)GscAct_CreateFromBinBuffer(data, length, GscMessageClass.isc_mc_match, ((uint*)0));
		return Message;
	}

	/// <summary>
	/// Resizes to _Newsize: shrinks through aab when _Newsize does not exceed the length at offset
	/// 16, otherwise appends zero bytes through bil. For example, from 5 to 8 appends 3.
	/// </summary>
	internal static unsafe void bkj(bo* text, uint _Newsize)
	{
		uint currentSize = *(uint*)((byte*)text + 16);
		if (_Newsize <= currentSize)
		{
			aab(text, _Newsize, uint.MaxValue);
		}
		else
		{
			bil(text, _Newsize - currentSize, ((sbyte)0));
		}
	}

	/// <summary>
	/// Wide counterpart of bkj, using aai to shrink and bio to append zero chars.
	/// </summary>
	internal static unsafe void bkk(bp* text, uint _Newsize)
	{
		uint currentSize = *(uint*)((byte*)text + 16);
		if (_Newsize <= currentSize)
		{
			aai(text, _Newsize, uint.MaxValue);
		}
		else
		{
			bio(text, _Newsize - currentSize, ((char)0));
		}
	}

	/// <summary>
	/// Appends a copy of _Val after the last element. Elements are 28 bytes apart, starting at the
	/// pointer at offset 0. The end pointer is at offset 4 and the limit at offset 8; azf runs
	/// first when end equals the limit. After the copy, the end pointer advances by 28.
	/// </summary>
	internal static unsafe void byg(kk* _This, bo* _Val)
	{
		bo* nextElement;
		bo* last = *(bo**)((byte*)_This + 4);
		int isInside = 0;
		// _Val counts as inside when it lies between the first element and the current end.
		if (_Val < last && *(bo**)_This <= _Val)
		{
			isInside = 1;
		}

		if (isInside != 0)
		{
			// The index is saved before azf so the source can be rebuilt from the pointer at
			// offset 0 afterwards. For example, _Val 56 bytes past the start gives index 2.
			nint index = (nint)(((byte*)_Val - *(byte**)_This) / 28);
			if (last == *(bo**)((byte*)_This + 8))
			{
				azf(_This, 1u);
			}

			bo* startData = (bo*)(*(byte**)_This + index * 28);
			nextElement = *(bo**)((byte*)_This + 4);
			bool constructed = false;
			try
			{
				// The new slot is put into the empty state (15, 0, zero byte) before zn copies
				// into it, matching zj.
				if (nextElement != null)
				{
					*(int*)((byte*)nextElement + 20) = 15;
					*(int*)((byte*)nextElement + 16) = 0;
					*(sbyte*)nextElement = 0;
					zn(nextElement, startData);
				}

				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)nextElement, (void*)nextElement);
				}
			}

			*(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 4) + 28;
		}
		else
		{
			// _Val lies outside the current elements, so it is used directly as the copy source
			// after azf.
			if (last == *(bo**)((byte*)_This + 8))
			{
				azf(_This, 1u);
			}

			nextElement = *(bo**)((byte*)_This + 4);
			bool constructed = false;
			try
			{
				if (nextElement != null)
				{
					*(int*)((byte*)nextElement + 20) = 15;
					*(int*)((byte*)nextElement + 16) = 0;
					*(sbyte*)nextElement = 0;
					zn(nextElement, _Val);
				}

				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)nextElement, (void*)nextElement);
				}
			}

			*(int*)((byte*)_This + 4) = *(int*)((byte*)_This + 4) + 28;
		}
	}
}
