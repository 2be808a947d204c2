/*
 * Implements low-level helpers as static functions over raw pointers. They cover string and vector
 * routines that read and write fixed byte offsets in caller-owned blocks, a date-time record that
 * packs milliseconds with a minute bias, pass-through wrappers around the GscAct_ functions, and
 * GCHandle plumbing that lets a callback given an untyped Instance pointer reach a managed
 * delegate. Most functions fill or read the block passed as self in place and return self so calls
 * can be chained. Every stored pointer is written and read as a 32-bit int, so the layouts assume
 * 32-bit addresses. The string and VideoResult vector Destroy functions reset their block to its
 * empty state.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Copies _Rhs into self through __ExceptionPtrCopy and returns self, so the assigned-to value
	/// can be used in a chain.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Exception_ptr* ExceptionPtrAssign(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(self, _Rhs);
		return self;
	}

	/// <summary>
	/// Placement form: no memory is obtained and size is ignored; the caller's address is handed
	/// back unchanged. The two-argument delete below does nothing; the descriptor push-back calls
	/// it when its in-place copy throws.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe void delete(void* pointer, void* place)
	{
	}

	/// <summary>
	/// _N counts 16-bit characters, so it is doubled into a byte count for memmove, which allows
	/// overlapping ranges. Counts of 2^31 or more wrap when shifted.
	/// </summary>
	internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*)memmove(_S1, _S2, _N << 1);
	}

	/// <summary>
	/// Walks 16-bit units until it reaches a zero unit and returns the count without the
	/// terminator. For "ab" the pointer moves 4 bytes and 4 &gt;&gt; 1 gives 2. An empty string
	/// returns 0 without entering the loop. _First is dereferenced, so it must not be null.
	/// </summary>
	internal static unsafe uint WideStringLength(char* _First)
	{
		var Blob = _First;
		if (*(short*)_First != 0)
		{
			do {
				Blob = (char*)((nint)Blob + 2);
			} while (*(short*)Blob != 0);
		}

		return (uint)(int)((nint)Blob - (nint)_First >> 1);
	}

	/// <summary>
	/// Uses the same byte doubling as wmemmove: 3 characters move 6 bytes.
	/// </summary>
	internal static unsafe char* WideCharMove(char* _First1, char* _First2, uint _Count) // wchar_t
	{
		return (char*)memmove(_First1, _First2, _Count << 1);
	}

	internal static unsafe void WideCharAssign(char* _Left, char* _Right) // wchar_t
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	/// <summary>
	/// Byte-wise twin of WideStringLength: the difference of the two pointers is already the count,
	/// so no shift is needed.
	/// </summary>
	internal static unsafe uint AnsiStringLength(sbyte* _First)
	{
		var Blob = _First;
		if (*_First != 0)
		{
			do {
				Blob = (sbyte*)((nint)Blob + 1);
			} while (*Blob != 0);
		}

		return (uint)(int)((nint)Blob - (nint)_First);
	}

	internal static unsafe sbyte* AnsiCharMove(sbyte* _First1, sbyte* _First2, uint _Count) // char
	{
		return (sbyte*)memmove(_First1, _First2, _Count);
	}

	internal static unsafe void AnsiCharAssign(sbyte* _Left, sbyte* _Right) // char
	{
		*_Left = *_Right;
	}

	internal static unsafe void IteratorBase0Adopt(std._Iterator_base0* self, void* parent)
	{
	}

	/// <summary>
	/// Zeroes both 32-bit words of self before passing self and _Right to uu, so self never carries
	/// stale contents into that call.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Iterator_base12* IteratorBase12Copy(std._Iterator_base12* self, std._Iterator_base12* _Right)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		uu(self, _Right);
		return self;
	}

	internal static unsafe void IteratorBase12Destroy(std._Iterator_base12* self)
	{
	}

	/// <summary>
	/// Performs no copy: other is ignored and self is returned as it was.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.bt* EmptyAssign(std.bt* self, std.bt* other)
	{
		return self;
	}

	/// <summary>
	/// Casts self to its exception base and passes it to aom. SystemErrorDestroy and
	/// IosFailureDestroy do the same.
	/// </summary>
	internal static unsafe void RuntimeErrorDestroy(std.runtime_error* self)
	{
		aom((std.exception*)self);
	}

	/// <summary>
	/// Only a zero result leads to the call to adx with functionName. Any nonzero result returns
	/// with no effect.
	/// </summary>
	internal static unsafe void CheckResult(int result, sbyte* functionName)
	{
		if (result == 0)
		{
			adx(functionName);
		}
	}

	/// <summary>
	/// The 32-bit word from _Right is stored in self before aoe receives it, so self already holds
	/// the value when aoe is called.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.locale* LocaleCopy(std.locale* self, std.locale* _Right)
	{
		int implementation;
		implementation = *(int*)_Right;
		*(int*)self = implementation;
		aoe(implementation);
		return self;
	}

	internal static unsafe void SystemErrorDestroy(std.system_error* self)
	{
		aom((std.exception*)self);
	}

	internal static unsafe void IosFailureDestroy(std.ios_base.failure* self)
	{
		aom((std.exception*)self);
	}

	/// <summary>
	/// Copies all 8 bytes of TimeSpan into self and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GLib.TGLibTimeSpan* TimeSpanAssign(GLib.TGLibTimeSpan* self, GLib.TGLibTimeSpan* TimeSpan)
	{
		*(long*)self = *(long*)TimeSpan;
		return self;
	}

	internal static unsafe void DateTimeExceptionDestroy(GLib.EGLibDateTime* self)
	{
		vd((GLib.GLibException*)self);
	}

	/// <summary>
	/// Multiplies minutes by 60,000, so -60 gives -3,600,000. Beyond about ±35,791 minutes the
	/// result leaves the int range and wraps in an unchecked context.
	/// </summary>
	internal static int BiasToMilliseconds(int BiasInMinutes)
	{
		return BiasInMinutes * 60000;
	}

	/// <summary>
	/// In non-local modes the bias, in minutes, is added to Milliseconds before SetMilliseconds
	/// stores both. For example, bias -120 and 10,000,000 ms give 10,000,000 - 7,200,000 =
	/// 2,800,000. dtLocalTime passes Milliseconds through unchanged. A short bias times 60,000
	/// stays within int, at most 32,767 × 60,000 = 1,966,020,000.
	/// </summary>
	internal static unsafe void DateTimeSetMilliseconds(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, long Milliseconds, short ATZBias)
	{
		long localMilliseconds;
		if (DateTimeMode == GLib.TGLibDateTimeMode.dtLocalTime)
		{
			localMilliseconds = Milliseconds;
		}
		else
		{
			localMilliseconds = ATZBias * 60000 + Milliseconds;
		}

		SetMilliseconds(self, localMilliseconds, ATZBias);
	}

	/// <summary>
	/// Masks the 64-bit word down to its low 48 bits (2^48 - 1). This drops the upper bytes, which
	/// is where DateTimeBias reads the bias at offset 6 on a little-endian layout.
	/// </summary>
	internal static unsafe long DateTimeGetMilliseconds(GLib.TGLibDateTime* self)
	{
		return *(long*)self & 281474976710655L;
	}

	/// <summary>
	/// Zeroes the whole word, which gives 0 milliseconds and a 0 bias.
	/// </summary>
	internal static unsafe GLib.TGLibDateTime* DateTimeCreate(GLib.TGLibDateTime* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Reads the FILETIME as one 64-bit count of 100-ns units and rounds it to the nearest
	/// millisecond by adding 5,000 before dividing by 10,000: 14,999 gives 1 and 15,000 gives 2.
	/// The bias is then applied exactly as in DateTimeSetMilliseconds.
	/// </summary>
	internal static unsafe GLib.TGLibDateTime* DateTimeCreate(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
	{
		long localMilliseconds;
		var milliseconds = (*(long*)FileTime + 5000L) / 10000L;

		if (DateTimeMode == GLib.TGLibDateTimeMode.dtLocalTime)
		{
			localMilliseconds = milliseconds;
		}
		else
		{
			localMilliseconds = ATZBias * 60000 + milliseconds;
		}

		SetMilliseconds(self, localMilliseconds, ATZBias);
		return self;
	}

	/// <summary>
	/// Subtracts bias × 60,000 from the 48-bit milliseconds and multiplies by 10,000 to return
	/// 100-ns units. With 2,800,000 ms and bias -120 that is 10,000,000 ms, or 100,000,000,000
	/// units.
	/// </summary>
	internal static unsafe long DateTimeToFileTime(GLib.TGLibDateTime* self)
	{
		return ((*(long*)self & 281474976710655L) - *(short*)((nint)self + 6) * (long)60000) * 10000L;
	}

	/// <summary>
	/// Scales the same bias that DateTimeBias returns by 60,000; the short range keeps the result
	/// within int.
	/// </summary>
	internal static unsafe int DateTimeBiasMilliseconds(GLib.TGLibDateTime* self)
	{
		return *(short*)((nint)self + 6) * 60000;
	}

	internal static unsafe short DateTimeBias(GLib.TGLibDateTime* self)
	{
		return *(short*)((nint)self + 6);
	}

	/// <summary>
	/// Applies the same conversion as the FILETIME DateTimeCreate to an existing value, without
	/// returning it.
	/// </summary>
	internal static unsafe void DateTimeSetFileTime(GLib.TGLibDateTime* self, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
	{
		long localMilliseconds;
		var milliseconds = (*(long*)FileTime + 5000L) / 10000L;

		if (DateTimeMode == GLib.TGLibDateTimeMode.dtLocalTime)
		{
			localMilliseconds = milliseconds;
		}
		else
		{
			localMilliseconds = ATZBias * 60000 + milliseconds;
		}

		SetMilliseconds(self, localMilliseconds, ATZBias);
	}

	/// <summary>
	/// Copies the 8-byte value of Other into self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GLib.TGLibTimer* TimerAssign(GLib.TGLibTimer* self, GLib.TGLibTimer* Other)
	{
		*(long*)self = *(long*)Other;
		return self;
	}

	internal static unsafe GscPLC.TPlcMediaChannelID* MediaChannelIdCreate(GscPLC.TPlcMediaChannelID* self)
	{
		return self;
	}

	internal static unsafe GscPLC.TPlcEventTypeID* EventTypeIdCreate(GscPLC.TPlcEventTypeID* self)
	{
		return self;
	}

	internal static unsafe GscPLC.TPlcResourceID* ResourceIdCreate(GscPLC.TPlcResourceID* self)
	{
		return self;
	}

	/// <summary>
	/// Writes the four shorts in top, left, bottom, right order at byte offsets 0, 2, 4 and 6.
	/// </summary>
	internal static unsafe GscPLC.TPlcRect* RectCreate(GscPLC.TPlcRect* self, short aTop, short aLeft, short aBottom, short aRight)
	{
		*(short*)self = aTop;
		*(short*)((nint)self + 2) = aLeft;
		*(short*)((nint)self + 4) = aBottom;
		*(short*)((nint)self + 6) = aRight;
		return self;
	}

	/// <summary>
	/// Stores ptr as a 32-bit int at offset 0 and size at offset 4. No copy of the data is made, so
	/// the array at ptr must outlive self.
	/// </summary>
	internal static unsafe GscPLC.TPlcVideoResultDataSet* VideoResultDataSetCreate(GscPLC.TPlcVideoResultDataSet* self, GscPLC.TPlcVideoResultData* ptr, uint size)
	{
		*(int*)self = (int)ptr;
		*(int*)((nint)self + 4) = (int)size;
		return self;
	}

	/// <summary>
	/// Default form: a null pointer and a zero size.
	/// </summary>
	internal static unsafe GscPLC.TPlcVideoResultDataSet* VideoResultDataSetCreate(GscPLC.TPlcVideoResultDataSet* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Forwards both wide strings unchanged to GscAct_SetProperty.
	/// </summary>
	internal static unsafe void ActionSetProperty(GscPLC.CGscAction* self, char* Key, char* Value)
	{
		GscAct_SetProperty(self, Key, Value);
	}

	/// <summary>
	/// ToFileTime yields UTC 100-ns units and throws for instants before the FILETIME range; the
	/// value is rounded to milliseconds as in DateTimeCreate. The bias is the negated offset in
	/// minutes, so +02:00 stores -120. The UTC milliseconds go to SetMilliseconds without the bias
	/// being added.
	/// </summary>
	internal static unsafe GLib.TGLibDateTime* DateTimeFromOffset(GLib.TGLibDateTime* self, DateTimeOffset value)
	{
		short bias;
		var fileTime = value.ToFileTime();

		var offset = value.Offset;
		bias = (short)(-Convert.ToInt16(offset.TotalMinutes));

		SetMilliseconds(self, (fileTime + 5000L) / 10000L, bias);
		return self;
	}

	/// <summary>
	/// Rebuilds the offset from the negated bias. It then subtracts bias × 60,000 from the 48-bit
	/// milliseconds, adds the fixed 50,491,123,200,000 and multiplies by 10,000 to get the ticks
	/// the DateTimeOffset constructor takes. That constructor throws if the offset exceeds 14 hours
	/// or if the ticks fall outside its range.
	/// </summary>
	internal static unsafe DateTimeOffset DateTimeToOffset(GLib.TGLibDateTime* value)
	{
		DateTimeOffset result;
		TimeSpan offset;

		offset = TimeSpan.FromMinutes(-*(short*)((nint)value + 6));
		result = new DateTimeOffset(((*(long*)value & 281474976710655L) - *(short*)((nint)value + 6) * (long)60000 + 50491123200000L) * 10000L, offset);
		return result;
	}

	/// <summary>
	/// Marshal.StringToHGlobalAnsi allocates an unmanaged ANSI copy of text, and its pointer is
	/// kept as a 32-bit int at offset 0. A null text yields a zero pointer. Each call needs exactly
	/// one StringToAnsiCharDestroy to release the copy.
	/// </summary>
	internal static unsafe ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* StringToAnsiCharCreate(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* self, string text)
	{
		var buffer = Marshal.StringToHGlobalAnsi(text);

		*(int*)self = (int)buffer.ToPointer();
		return self;
	}

	/// <summary>
	/// Frees the buffer with Marshal.FreeHGlobal but does not clear the stored word. It must
	/// therefore run once per Create, and any pointer from StringToAnsiCharValue is invalid
	/// afterwards.
	/// </summary>
	internal static unsafe void StringToAnsiCharDestroy(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* self)
	{
		var buffer = new System.IntPtr(*(int*)self);
		Marshal.FreeHGlobal(buffer);
	}

	/// <summary>
	/// Returns the stored pointer without copying; it stays valid only until
	/// StringToAnsiCharDestroy.
	/// </summary>
	internal static unsafe sbyte* StringToAnsiCharValue(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* self)
	{
		return (sbyte*)*(int*)self;
	}

	/// <summary>
	/// Returns its argument unchanged; the long, bool and double overloads do the same.
	/// </summary>
	internal static int PassValue(int value)
	{
		return value;
	}

	internal static long PassValue(long value)
	{
		return value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool PassValue([MarshalAs(UnmanagedType.U1)] bool value)
	{
		return value;
	}

	internal static double PassValue(double value)
	{
		return value;
	}

	internal static int ValueOrDefault(int value)
	{
		return value;
	}

	/// <summary>
	/// A null pointer reads as 0; otherwise the pointed-to int is returned. The long, bool and
	/// double pointer overloads follow the same rule.
	/// </summary>
	internal static unsafe int ValueOrDefault(int* pointer)
	{
		return (pointer != null) ? *pointer : 0;
	}

	internal static long ValueOrDefault(long value)
	{
		return value;
	}

	internal static unsafe long ValueOrDefault(long* pointer)
	{
		return (pointer != null) ? *pointer : 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ValueOrDefault([MarshalAs(UnmanagedType.U1)] bool value)
	{
		return value;
	}

	/// <summary>
	/// Reads the bool as one byte, so any nonzero byte counts as true; null gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueOrDefault(bool* pointer)
	{
		return (pointer != null) ? *(byte*)pointer != 0 : false;
	}

	internal static double ValueOrDefault(double value)
	{
		return value;
	}

	internal static unsafe double ValueOrDefault(double* pointer)
	{
		return (pointer != null) ? *pointer : 0.0;
	}

	/// <summary>
	/// Empties the block before passing it to xf: 15 at offset 20, a count of 0 at offset 16 and a
	/// zero first byte. Offset 20 decides where the text lives. AnsiStringInside and
	/// AnsiStringDestroy treat values of 16 or more as meaning the first word points to separate
	/// storage, and smaller values as meaning the text sits inline from offset 0. xf gets _Right
	/// with 0 and 0xFFFFFFFF.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.bu* AnsiStringCreate(std.bu* self, std.bu* _Right)
	{
		*(int*)((nint)self + 20) = 15;
		*(int*)((nint)self + 16) = 0;
		*(sbyte*)self = 0;
		xf(self, _Right, 0U, 0xFFFFFFFF);
		return self;
	}

	/// <summary>
	/// Leaves the block empty in the inline state, holding only a terminator.
	/// </summary>
	internal static unsafe std.bu* AnsiStringCreate(std.bu* self)
	{
		*(int*)((nint)self + 20) = 15;
		*(int*)((nint)self + 16) = 0;
		*(sbyte*)self = 0;
		return self;
	}

	/// <summary>
	/// After the empty setup, counts bytes to the terminator as AnsiStringLength does and passes
	/// _Ptr with that count to xf. An empty _Ptr gives a count of 0, and _Ptr must not be null.
	/// </summary>
	internal static unsafe std.bu* AnsiStringCreate(std.bu* self, sbyte* _Ptr)
	{
		*(int*)((nint)self + 20) = 15;
		*(int*)((nint)self + 16) = 0;
		*(sbyte*)self = 0;
		var Blob = _Ptr;
		if (*_Ptr != 0)
		{
			do {
				Blob = (sbyte*)((nint)Blob + 1);
			} while (*Blob != 0);
		}

		var _Count = (int)((nint)Blob - (nint)_Ptr);

		xf(self, _Ptr, (uint)_Count);
		return self;
	}

	/// <summary>
	/// Only values of 16 or more at offset 20 send the first word to delete; inline text needs no
	/// release. The block is then reset to the empty inline state so it can be reused.
	/// </summary>
	internal static unsafe void AnsiStringDestroy(std.bu* self)
	{
		if (16U <= (uint)(*(int*)((nint)self + 20)))
		{
			delete((void*)*(int*)self);
		}

		*(int*)((nint)self + 20) = 15;
		*(int*)((nint)self + 16) = 0;
		*(sbyte*)self = 0;
	}

	/// <summary>
	/// Counts bytes to the terminator and returns what xf gives back for _Ptr and that count.
	/// AnsiStringAssignText does the same.
	/// </summary>
	internal static unsafe std.bu* AnsiStringAssign(std.bu* self, sbyte* _Ptr)
	{
		var Blob = _Ptr;
		if (*_Ptr != 0)
		{
			do {
				Blob = (sbyte*)((nint)Blob + 1);
			} while (*Blob != 0);
		}

		var _Count = (int)((nint)Blob - (nint)_Ptr);

		return xf(self, _Ptr, (uint)_Count);
	}

	/// <summary>
	/// Returns the count at offset 16, which excludes the terminator.
	/// </summary>
	internal static unsafe uint AnsiStringSize(std.bu* self)
	{
		return (uint)(*(int*)((nint)self + 16));
	}

	/// <summary>
	/// Wide counterpart of the ANSI setup: 7 at offset 20, a count of 0 and a zero 16-bit first
	/// unit, followed by xl with _Right, 0 and 0xFFFFFFFF. For wide blocks the separate-storage
	/// threshold is 8 rather than 16.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.aq* WideStringCreate(std.aq* self, std.aq* _Right)
	{
		*(int*)((nint)self + 20) = 7;
		*(int*)((nint)self + 16) = 0;
		*(short*)self = 0;
		xl(self, _Right, 0U, 0xFFFFFFFF);
		return self;
	}

	/// <summary>
	/// Counts 16-bit units to the terminator as WideStringLength does, then passes that count to
	/// xl.
	/// </summary>
	internal static unsafe std.aq* WideStringCreate(std.aq* self, char* _Ptr)
	{
		*(int*)((nint)self + 20) = 7;
		*(int*)((nint)self + 16) = 0;
		*(short*)self = 0;
		var Blob = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do {
				Blob = (char*)((nint)Blob + 2);
			} while (*(short*)Blob != 0);
		}

		uint _Count = (uint)(int)((nint)Blob - (nint)_Ptr >> 1);
		xl(self, _Ptr, _Count);
		return self;
	}

	/// <summary>
	/// Follows the same release-and-reset rule as AnsiStringDestroy, with 8 as the threshold and 7
	/// as the reset value.
	/// </summary>
	internal static unsafe void WideStringDestroy(std.aq* self)
	{
		if (8U <= (uint)(*(int*)((nint)self + 20)))
		{
			delete((void*)*(int*)self);
		}

		*(int*)((nint)self + 20) = 7;
		*(int*)((nint)self + 16) = 0;
		*(short*)self = 0;
	}

	internal static unsafe uint WideStringSize(std.aq* self)
	{
		return (uint)(*(int*)((nint)self + 16));
	}

	/// <summary>
	/// Sets three 32-bit words at offsets 0, 4 and 8 to zero. The size and capacity functions treat
	/// them as the first, last and end addresses, with the &gt;&gt; 4 giving 16-byte elements.
	/// </summary>
	internal static unsafe std.dc* VideoResultVectorCreate(std.dc* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// When the first word is nonzero, self goes to aod and the storage goes to delete. All three
	/// words are zeroed either way, so a second call finds nothing to release.
	/// VideoResultVectorTidy repeats this.
	/// </summary>
	internal static unsafe void VideoResultVectorDestroy(std.dc* self)
	{
		if (*(int*)self != 0)
		{
			aod((std._Container_base0*)self);
			delete((void*)*(int*)self);
		}

		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Copies the first address into the iterator.
	/// </summary>
	internal static unsafe std.dd* VideoResultVectorBegin(std.dc* self, std.dd* iterator)
	{
		*(int*)iterator = *(int*)self;
		return iterator;
	}

	/// <summary>
	/// Computes (last - first) &gt;&gt; 4, so 48 bytes between the words give 3 elements.
	/// </summary>
	internal static unsafe uint VideoResultVectorSize(std.dc* self)
	{
		return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 4);
	}

	internal static unsafe GscPLC.TPlcVideoResultData* VideoResultIteratorValue(std.dd* self)
	{
		return (GscPLC.TPlcVideoResultData*)*(int*)self;
	}

	internal static unsafe std.bu* AnsiStringAssignText(std.bu* self, sbyte* _Ptr)
	{
		var Blob = _Ptr;
		if (*_Ptr != 0)
		{
			do {
				Blob = (sbyte*)((nint)Blob + 1);
			} while (*Blob != 0);
		}

		var _Count = (int)((nint)Blob - (nint)_Ptr);

		return xf(self, _Ptr, (uint)_Count);
	}

	internal static unsafe std.dl* AnsiStringValueCreate(std.dl* self, std.de* _Al)
	{
		return self;
	}

	internal static unsafe void AnsiStringValueDestroy(std.dl* self)
	{
	}

	internal static unsafe std.de* AnsiAllocatorCreate(std.de* self)
	{
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.de* AnsiAllocatorCreate(std.de* self, std.de* other)
	{
		return self;
	}

	internal static unsafe std.aq* WideStringAssignText(std.aq* self, char* _Ptr)
	{
		var Blob = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do {
				Blob = (char*)((nint)Blob + 2);
			} while (*(short*)Blob != 0);
		}

		uint _Count = (uint)(int)((nint)Blob - (nint)_Ptr >> 1);
		return xl(self, _Ptr, _Count);
	}

	internal static unsafe std.dm* WideStringValueCreate(std.dm* self, std.dg* _Al)
	{
		return self;
	}

	internal static unsafe void WideStringValueDestroy(std.dm* self)
	{
	}

	internal static unsafe std.dg* WideAllocatorCreate(std.dg* self)
	{
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.dg* WideAllocatorCreate(std.dg* self, std.dg* other)
	{
		return self;
	}

	/// <summary>
	/// Returns true only for addresses in [first, last); an address at last or beyond, or before
	/// first, gives false. The comparison uses the 32-bit words, as the rest of the layout does.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool VideoResultVectorInside(std.dc* self, GscPLC.TPlcVideoResultData* _Ptr)
	{
		bool isInside;

		if (!((nuint)_Ptr >= (uint)(*(int*)((nint)self + 4))) && !((uint)(*(int*)self) > (nuint)_Ptr))
		{
			isInside = true;
		}
		else
		{
			isInside = false;
		}

		return isInside;
	}

	internal static unsafe void VideoResultVectorTidy(std.dc* self)
	{
		if (*(int*)self != 0)
		{
			aod((std._Container_base0*)self);
			delete((void*)*(int*)self);
		}

		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal static unsafe void VideoResultVectorOrphanRange(std.dc* self, GscPLC.TPlcVideoResultData* first, GscPLC.TPlcVideoResultData* last)
	{
	}

	/// <summary>
	/// Zeroes the three words at offsets 0, 4 and 8; _Al is not used.
	/// </summary>
	internal static unsafe std.dq* VideoResultVectorValueCreate(std.dq* self, std.di* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	internal static unsafe void VideoResultVectorValueDestroy(std.dq* self)
	{
	}

	internal static unsafe std.di* VideoResultAllocatorCreate(std.di* self)
	{
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.di* VideoResultAllocatorCreate(std.di* self, std.di* other)
	{
		return self;
	}

	/// <summary>
	/// Stores only _Parg; _Pvector is not kept.
	/// </summary>
	internal static unsafe std.dd* VideoResultIteratorCreate(std.dd* self, GscPLC.TPlcVideoResultData* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static unsafe GscPLC.TPlcVideoResultData* VideoResultConstIteratorValue(std.dr* self)
	{
		return (GscPLC.TPlcVideoResultData*)*(int*)self;
	}

	/// <summary>
	/// Returns true when _Ptr falls in [data, data + count). Data is the pointer at offset 0 when
	/// offset 20 holds 16 or more, and the block itself otherwise. For example, inline data at
	/// address B with count 5 accepts B to B + 4 and rejects B + 5, the terminator. Null gives
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AnsiStringInside(std.bu* self, sbyte* _Ptr)
	{
		bool result;
		if (_Ptr != null)
		{
			sbyte *data;
			sbyte *start;
			var capacity = (uint)(*(int*)((nint)self + 20));
			if (16U <= capacity)
			{
				start = (sbyte*)*(int*)self;
			}
			else
			{
				start = (sbyte*)self;
			}

			if ((nuint)_Ptr >= (nuint)start)
			{
				if (16U <= capacity)
				{
					data = (sbyte*)*(int*)self;
				}
				else
				{
					data = (sbyte*)self;
				}

				if ((nuint)(*(int*)((nint)self + 16) + (nint)data) > (nuint)_Ptr)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
		}
		else
		{
			result = false;
		}

		return result;
	}

	/// <summary>
	/// count is ignored and only the pointer goes to delete; the wide and VideoResult deallocators
	/// do the same.
	/// </summary>
	internal static unsafe void AnsiAllocatorDeallocate(std.de* self, sbyte* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Stores _Newsize at offset 16, then writes a zero 16-bit unit _Newsize × 2 bytes past the
	/// data start, using threshold 8 to choose between heap and inline data. The write stays inside
	/// the buffer only while _Newsize does not exceed the value at offset 20.
	/// </summary>
	internal static unsafe void WideStringSetEnd(std.aq* self, uint _Newsize)
	{
		char *data;
		*(int*)((nint)self + 16) = (int)_Newsize;
		var capacity = (uint)(*(int*)((nint)self + 20));
		if (8U <= capacity)
		{
			data = (char*)*(int*)self;
		}
		else
		{
			data = (char*)self;
		}

		*(short*)((int)(_Newsize * 2) + (nint)data) = 0;
	}

	/// <summary>
	/// Wide form of AnsiStringInside: the count at offset 16 is doubled to bytes, so with count 3,
	/// addresses up to data + 5 bytes pass and data + 6 fails. Threshold 8 picks heap or inline
	/// data.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool WideStringInside(std.aq* self, char* _Ptr)
	{
		bool result;
		if (_Ptr != null)
		{
			char *data;
			char *start;
			var capacity = (uint)(*(int*)((nint)self + 20));
			if (8U <= capacity)
			{
				start = (char*)*(int*)self;
			}
			else
			{
				start = (char*)self;
			}

			if ((nuint)_Ptr >= (nuint)start)
			{
				if (8U <= capacity)
				{
					data = (char*)*(int*)self;
				}
				else
				{
					data = (char*)self;
				}

				if ((nuint)((*(int*)((nint)self + 16) * 2) + (nint)data) > (nuint)_Ptr)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
		}
		else
		{
			result = false;
		}

		return result;
	}

	internal static unsafe void WideAllocatorDeallocate(std.dg* self, char* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Computes (end - first) &gt;&gt; 4, the number of elements the current storage holds before
	/// it must grow.
	/// </summary>
	internal static unsafe uint VideoResultVectorCapacity(std.dc* self)
	{
		return (uint)(*(int*)((nint)self + 8) - *(int*)self >> 4);
	}

	internal static unsafe uint VideoResultVectorMaxSize(std.dc* self)
	{
		return 268435455;
	}

	internal static unsafe void VideoResultVectorDestroyRange(std.dc* self, GscPLC.TPlcVideoResultData* _First, GscPLC.TPlcVideoResultData* _Last)
	{
	}

	/// <summary>
	/// Proposes capacity + capacity / 2, unless that would pass 268,435,455, in which case the
	/// proposal is 0; the larger of the proposal and _Count is returned. Capacity 10 with _Count 11
	/// gives 15, and capacity 10 with _Count 20 gives 20. Capacity 0 gives _Count. Capacity
	/// 200,000,000 fails the limit test, so _Count is returned.
	/// </summary>
	internal static unsafe uint VideoResultVectorGrowTo(std.dc* self, uint _Count)
	{
		uint grownCapacity;
		var capacity = (uint)(*(int*)((nint)self + 8) - *(int*)self >> 4);
		var half = capacity >> 1;
		if (268435455U - half < capacity)
		{
			grownCapacity = 0;
		}
		else
		{
			grownCapacity = half + capacity;
		}

		var result = grownCapacity;
		if (grownCapacity < _Count)
		{
			result = _Count;
		}

		return result;
	}

	internal static unsafe void VideoResultAllocatorDeallocate(std.di* self, GscPLC.TPlcVideoResultData* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.dr* VideoResultConstIteratorCreate(std.dr* self, GscPLC.TPlcVideoResultData* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static unsafe uint AnsiStringMaxSize(std.bu* self)
	{
		return 4294967294;
	}

	internal static unsafe uint WideStringMaxSize(std.aq* self)
	{
		return 2147483646;
	}

	/// <summary>
	/// Passes _Count and 0 to zl and returns its pointer; WideAllocatorAllocate does the same
	/// through zn.
	/// </summary>
	internal static unsafe GscPLC.TPlcVideoResultData* VideoResultAllocatorAllocate(std.di* self, uint _Count)
	{
		return zl(_Count, 0);
	}

	internal static unsafe uint VideoResultAllocatorMaxSize(std.di* self)
	{
		return 268435455;
	}

	internal static unsafe uint AnsiAllocatorMaxSize(std.de* self)
	{
		return 4294967295;
	}

	internal static unsafe char* WideAllocatorAllocate(std.dg* self, uint _Count)
	{
		return zn(_Count, 0);
	}

	internal static unsafe uint WideAllocatorMaxSize(std.dg* self)
	{
		return 2147483647;
	}

	/// <summary>
	/// Returns _Val unchanged; VideoResultForward does the same.
	/// </summary>
	internal static unsafe GscPLC.TPlcVideoResultData* VideoResultMove(GscPLC.TPlcVideoResultData* _Val)
	{
		return _Val;
	}

	internal static unsafe GscPLC.TPlcVideoResultData* VideoResultForward(GscPLC.TPlcVideoResultData* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands zs the range, the destination, the block at offset 12 of self viewed as the allocator,
	/// 0 and a default tag.
	/// </summary>
	internal static unsafe GscPLC.TPlcVideoResultData* VideoResultVectorMoveRange(std.dc* self, GscPLC.TPlcVideoResultData* _First, GscPLC.TPlcVideoResultData* _Last, GscPLC.TPlcVideoResultData* _Ptr)
	{
		var tag = default(std._Nonscalar_ptr_iterator_tag);
		return zs(_First, _Last, _Ptr, (std.di*)((nint)self + 12), 0, tag);
	}

	internal static unsafe void VideoResultDestroyRange(GscPLC.TPlcVideoResultData* _First, GscPLC.TPlcVideoResultData* _Last, std.di* _Al)
	{
	}

	internal static unsafe GscPLC.TPlcVideoResultData* VideoResultUninitializedMove(GscPLC.TPlcVideoResultData* _First, GscPLC.TPlcVideoResultData* _Last, GscPLC.TPlcVideoResultData* _Dest, std.di* _Al)
	{
		var tag = default(std._Nonscalar_ptr_iterator_tag);
		return zs(_First, _Last, _Dest, _Al, 0, tag);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag VideoResultPointerCategory(GscPLC.TPlcVideoResultData* first, GscPLC.TPlcVideoResultData* last)
	{
		var tag = default(std._Nonscalar_ptr_iterator_tag);
		return tag;
	}

	internal static unsafe void VideoResultDestroyRange(GscPLC.TPlcVideoResultData* _First, GscPLC.TPlcVideoResultData* _Last, std.di* _Al, std._Nonscalar_ptr_iterator_tag category)
	{
	}

	/// <summary>
	/// Ignores its argument and always returns null.
	/// </summary>
	internal static unsafe GscPLC.TPlcVideoResultData* VideoResultNullPointer(GscPLC.TPlcVideoResultData* pointer)
	{
		return null;
	}

	internal static unsafe void VideoResultConstruct(std.di* _Alval, GscPLC.TPlcVideoResultData* _Pdest)
	{
	}

	internal static unsafe void VideoResultAllocatorDestroy(std.di* self, GscPLC.TPlcVideoResultData* _Ptr)
	{
	}

	internal static unsafe void VideoResultDestroy(GscPLC.TPlcVideoResultData* _Ptr)
	{
	}

	/// <summary>
	/// Clears the 64-bit word at offset 24 and writes 104 into the first 32-bit word; all other
	/// bytes are left as they were.
	/// </summary>
	internal static unsafe GscPLC.TPlcActionEventDataRecord* ActionEventDataRecordCreate(GscPLC.TPlcActionEventDataRecord* self)
	{
		*(long*)((nint)self + 24) = 0L;
		*(int*)self = 104;
		return self;
	}

	/// <summary>
	/// Passes every argument straight to GscAct_CreateFromBinBuffer and returns its result.
	/// </summary>
	internal static unsafe GscPLC.CGscMessage* MessageCreateFromBinBuffer(void* Buffer, uint BufferSize, GscPLC.GscMessageClass ExpectedClass, uint* ReadChars)
	{
		return GscAct_CreateFromBinBuffer(Buffer, BufferSize, ExpectedClass, ReadChars);
	}

	internal static unsafe GscPLC.CGscMessage* MessageCreateFromTextBuffer(char* Buffer, uint BufferSize, GscPLC.GscMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
	{
		return GscAct_CreateFromTextBufferW(Buffer, BufferSize, ExpectedClass, UseUTF8Encoding, ReadChars);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MessageStoreToBinBuffer(GscPLC.CGscMessage* self, void* Buffer, uint BufferSize, uint* BytesWritten)
	{
		return GscAct_StoreToBinBuffer(self, Buffer, BufferSize, BytesWritten);
	}

	internal static unsafe void MessageCloseHandle(GscPLC.CGscMessage* self)
	{
		GscAct_CloseHandle(self);
	}

	/// <summary>
	/// Fixes the expected class to gacAction and casts the returned message pointer to CGscAction.
	/// ActionCreateFromTextBuffer does the same through the text reader.
	/// </summary>
	internal static unsafe GscPLC.CGscAction* ActionCreateFromBinBuffer(void* Buffer, uint BufferSize, uint* ReadChars)
	{
		return (GscPLC.CGscAction*)GscAct_CreateFromBinBuffer(Buffer, BufferSize, GscPLC.GscMessageClass.gacAction, ReadChars);
	}

	internal static unsafe GscPLC.CGscAction* ActionCreateFromTextBuffer(char* Buffer, uint BufferSize, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars)
	{
		return (GscPLC.CGscAction*)GscAct_CreateFromTextBufferW(Buffer, BufferSize, GscPLC.GscMessageClass.gacAction, UseUTF8Encoding, ReadChars);
	}

	/// <summary>
	/// Both release forms cast the untyped pointer to a message and close it through
	/// GscAct_CloseHandle, so action handles and message handles share one release path.
	/// </summary>
	internal static unsafe void MessageRelease(void* Ptr)
	{
		GscAct_CloseHandle((GscPLC.CGscMessage*)Ptr);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ActionGetEventData(GscPLC.CGscAction* self, GscPLC.TPlcActionEventDataRecord* EventRecord, bool* DataComplete)
	{
		return GscAct_GetActionEventData(self, EventRecord, DataComplete);
	}

	internal static unsafe void ActionRelease(void* Ptr)
	{
		GscAct_CloseHandle((GscPLC.CGscMessage*)Ptr);
	}

	/// <summary>
	/// Returns the 32-bit word at offset 4 as an untyped pointer.
	/// </summary>
	internal static unsafe void* CallbackWrapperInstance(ALVEZO.DalriRio.Wrapper.Actions.GscActionEventDescriptionCallbackWrapper* self)
	{
		return (void*)*(int*)((nint)self + 4);
	}

	/// <summary>
	/// Offset 8 of the wrapper holds the GCHandle word written by DelegateHandleCreate, and the
	/// delegate is recovered from it.
	/// </summary>
	internal static unsafe ALVEZO.DalriRio.Wrapper.Actions.GscActionEventDescriptionDelegate CallbackWrapperDelegate(ALVEZO.DalriRio.Wrapper.Actions.GscActionEventDescriptionCallbackWrapper* self)
	{
		return DelegateHandleTarget((da*)((nint)self + 8));
	}

	/// <summary>
	/// A null Instance returns without doing anything. Otherwise Name and Value are copied into
	/// managed strings and the delegate found at Instance + 8 is invoked. Instance therefore has to
	/// share the callback wrapper's layout, and its handle must not yet be freed.
	/// </summary>
	internal static unsafe void PlcGetEventDataCB(void* Instance, int Index, char* Name, char* Value)
	{
		if (Instance != null)
		{
			var GSCEventDescriptionEventArgs = new
				ALVEZO.DalriRio
				.Wrapper.Actions.GscActionEventDescriptionEventArgs(Index, new string(Name), new string(Value));
			DelegateHandleTarget((da*)((nint)Instance + 8)).Invoke(GSCEventDescriptionEventArgs);
		}
	}

	/// <summary>
	/// Frees the GCHandle at offset 8 and zeroes it. After this the delegate can no longer be
	/// reached, and a later PlcGetEventDataCB on the same block throws when it converts the zero
	/// handle.
	/// </summary>
	internal static unsafe void CallbackWrapperDestroy(ALVEZO.DalriRio.Wrapper.Actions.GscActionEventDescriptionCallbackWrapper* self)
	{
		DelegateHandleDestroy((da*)((nint)self + 8));
	}

	/// <summary>
	/// Parameterless wide setup: puts the block in the empty inline state without calling xl.
	/// </summary>
	internal static unsafe std.aq* WideStringCreate(std.aq* self)
	{
		*(int*)((nint)self + 20) = 7;
		*(int*)((nint)self + 16) = 0;
		*(short*)self = 0;
		return self;
	}

	// Description: Constructor.
	internal static unsafe da* DelegateHandleCreate(da* self, ALVEZO.DalriRio.Wrapper.Actions.GscActionEventDescriptionDelegate t)
	{
		// GCHandle.Alloc with the default type keeps the delegate reachable until
		// DelegateHandleDestroy frees it. The handle value is stored as a 32-bit int at offset 0.
		var ptr = (System.IntPtr)GCHandle.Alloc(t);
		*(int*)self = (int)ptr.ToPointer();
		return self;
	}

	// Description: Destructor.
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void DelegateHandleDestroy(da* self)
	{
		// Free releases the handle. Because the word is zeroed afterwards, a repeated call
		// converts IntPtr.Zero and throws InvalidOperationException instead of freeing twice.
		var ptr = new System.IntPtr(*(int*)self);
		var hPtr = (GCHandle)ptr;

		hPtr.Free();
		*(int*)self = 0;
	}

	// Description: Gets the delegate from the wrapper.
	[System.Security.SecuritySafeCritical]
	internal static unsafe ALVEZO.DalriRio.Wrapper.Actions.GscActionEventDescriptionDelegate DelegateHandleTarget(da* self)
	{
		// Converts the stored word back to a GCHandle and casts its Target; a zero word makes the
		// conversion throw InvalidOperationException.
		var ptr = new System.IntPtr(*(int*)self);
		var hPtr = (GCHandle)ptr;
		var target = (ALVEZO.DalriRio.Wrapper.Actions.GscActionEventDescriptionDelegate)hPtr.Target;

		return target;
	}

	/// <summary>
	/// Zeroes three words; the other descriptor functions use offset 0 as first, 4 as last and 8 as
	/// end, with 60-byte elements.
	/// </summary>
	internal static unsafe std.gb* DescriptorVectorCreate(std.gb* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Leaves all cleanup to abh.
	/// </summary>
	internal static unsafe void DescriptorVectorDestroy(std.gb* self)
	{
		abh(self);
	}

	internal static unsafe std.gc* DescriptorVectorBegin(std.gb* self, std.gc* iterator)
	{
		*(int*)iterator = *(int*)self;
		return iterator;
	}

	/// <summary>
	/// Copies the last address, which is one past the final element.
	/// </summary>
	internal static unsafe std.gc* DescriptorVectorEnd(std.gb* self, std.gc* iterator)
	{
		*(int*)iterator = *(int*)((nint)self + 4);
		return iterator;
	}

	/// <summary>
	/// _Val may point into this vector's own elements. In that case its index is taken before abg
	/// can run, and the source is rebuilt from the first address afterwards, so the copy reads from
	/// whatever storage offset 0 names once abg returns. For example, first at 4,096 and _Val at
	/// 4,216 give index 120 / 60 = 2.
	/// </summary>
	internal static unsafe void DescriptorVectorPushBack(std.gb* self, ActionEventDescriptionDescriptor* _Val)
	{
		var last = (uint)(*(int*)((nint)self + 4));
		bool isInside;
		if (!((nuint)_Val >= last) && !((uint)(*(int*)self) > (nuint)_Val))
		{
			isInside = true;
		}
		else
		{
			isInside = false;
		}

		if (isInside)
		{
			var index = ((nint)_Val - *(int*)self) / 60;
			// abg is called with 1 only when last equals end, meaning no free slot remains; last
			// here is the value read before that call.
			if ((int)last == *(int*)((nint)self + 8))
			{
				abg(self, 1u);
			}

			var source = (ActionEventDescriptionDescriptor*)(index * 60 + *(int*)self);
			var place = (ActionEventDescriptionDescriptor*)*(int*)((nint)self + 4);
			// A null slot skips construction, but last is still advanced by 60 afterwards.
			if (place != null)
			{
				bool constructed = false;
				// If aap throws, constructed stays false and the finally calls the two-argument
				// delete, which does nothing. The exception then propagates before last is
				// advanced, so the size is unchanged.
				try
				{
					aap(place, source);
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						delete(place, place);
					}
				}
			}

			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 60;
		}
		else
		{
			// Here _Val lies outside the elements, so it goes to aap directly, after any call to
			// abg.
			if ((int)last == *(int*)((nint)self + 8))
			{
				abg(self, 1u);
			}

			var place = (ActionEventDescriptionDescriptor*)*(int*)((nint)self + 4);
			if (place != null)
			{
				bool constructed = false;
				try
				{
					aap(place, _Val);
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						delete(place, place);
					}
				}
			}

			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 60;
		}
	}

	/// <summary>
	/// Starts the iterator at a null address.
	/// </summary>
	internal static unsafe std.gc* DescriptorIteratorCreate(std.gc* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe ActionEventDescriptionDescriptor* DescriptorIteratorValue(std.gc* self)
	{
		return (ActionEventDescriptionDescriptor*)*(int*)self;
	}

	/// <summary>
	/// Advances by one 60-byte element, the same stride push-back adds to last.
	/// </summary>
	internal static unsafe std.gc* DescriptorIteratorIncrement(std.gc* self)
	{
		*(int*)self = *(int*)self + 60;
		return self;
	}
}
