/*
 * Static helpers for a native interop layer. Small routines copy, measure and reset native strings
 * and records that are addressed at fixed byte offsets. Initializers stamp header values into the
 * DalriRio and GscMedia parameter records. Wrappers such as ack, adc and aej pass their arguments
 * to a Server_, GscDataSet_, LiveStream_ or PLC_ function and call biz when it returns false. Date
 * helpers convert between a packed 64-bit value (a 48-bit millisecond count with a 16-bit minute
 * bias at byte 6) and FILETIME or DateTimeOffset. Two callbacks turn native notifications into
 * event arguments and invoke a delegate reached at byte 8 of the instance; every pointer field is
 * read and written as a 32-bit int.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Exception_ptr* xz(std._Exception_ptr* e, std._Exception_ptr* _Rhs)
	{
		// Copies the source exception pointer into e and returns e, so calls can be chained like
		// an assignment.
		__ExceptionPtrCopy((void*)e, (void*)_Rhs);
		return e;
	}

	internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		// The count is in 16-bit characters, so shifting left by one converts it to bytes; 5
		// characters move 10 bytes.
		return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
	}

	internal static unsafe char* yb(char* _First1, char* _First2, uint _Count)
	{
		// Same conversion as wmemmove: _Count characters become _Count * 2 bytes; overlapping
		// ranges are allowed because memmove is used.
		return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
	}

	internal static unsafe void yc(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	/// <summary>
	/// Returns the number of bytes before the first zero byte; an empty string returns 0 because
	/// the loop is skipped.
	/// </summary>
	internal static unsafe uint yd(sbyte* _First)
	{
		sbyte* ptr = _First;
		if (*_First != 0)
		{
			do
			{
				ptr += 1;
			}
			while (*ptr != 0);
		}
		// The pointer difference is a byte count, which for sbyte text equals the character count.
		return (uint)((nint)ptr - (nint)_First);
	}

	internal static unsafe sbyte* yf(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		// Unlike yb, the count is already in bytes and is passed through unscaled.
		return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
	}

	internal static unsafe void yg(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Iterator_base12* yh(std._Iterator_base12* e, std._Iterator_base12* _Right)
	{
		*(int*)e = 0;
		*(int*)((nint)e + 4) = 0;
		// The two leading ints are cleared before yi runs, so yi starts from an empty state rather
		// than leftover memory.
		yi(e, _Right);
		return e;
	}

	internal static unsafe void yk(std._Iterator_base12* e)
	{
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.bn* yl(std.bn* e, std.bn* i)
	{
		return e;
	}

	internal static unsafe void yn(std.runtime_error* e)
	{
		// yn, yw and yy all upcast to the exception base and hand off to bub.
		bub((std.exception*)e);
	}

	internal static unsafe void ys(int result, sbyte* functionName)
	{
		// Only a zero result triggers bjg, and the function name is passed along with it; any
		// non-zero result is ignored.
		if (result == 0)
		{
			bjg(functionName);
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.locale* yu(std.locale* e, std.locale* _Right)
	{
		// The 32-bit value is copied into e before btt receives it, so e already holds the value
		// when btt runs.
		int num = *(int*)_Right;
		*(int*)e = num;
		btt(num);
		return e;
	}

	internal static unsafe void yw(std.system_error* e)
	{
		bub((std.exception*)e);
	}

	internal static unsafe void yy(std.ios_base.failure* e)
	{
		bub((std.exception*)e);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GLib.TGLibTimeSpan* zb(GLib.TGLibTimeSpan* e, GLib.TGLibTimeSpan* TimeSpan)
	{
		*(long*)e = *(long*)TimeSpan;
		return e;
	}

	internal static unsafe void zd(GLib.EGLibDateTime* e)
	{
		yq((GLib.GLibException*)e);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe GLib.TGLibTimer* zh(GLib.TGLibTimer* e, GLib.TGLibTimer* Other)
	{
		*(long*)e = *(long*)Other;
		return e;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.bo* zj(std.bo* e, std.bo* _Right)
	{
		*(int*)((nint)e + 20) = 15;
		*(int*)((nint)e + 16) = 0;
		*(sbyte*)e = 0;
		// The target is first reset to an empty inline state (capacity 15, length 0, zero first
		// byte), and zn then copies from _Right starting at 0 with no length limit.
		zn(e, _Right, 0u, uint.MaxValue);
		return e;
	}

	internal static unsafe std.bo* zj(std.bo* e, sbyte* _Ptr)
	{
		*(int*)((nint)e + 20) = 15;
		*(int*)((nint)e + 16) = 0;
		*(sbyte*)e = 0;
		sbyte* ptr = _Ptr;
		// Measures the zero-terminated source the same way yd does, then copies exactly that many
		// bytes through the three-argument zn.
		if (*_Ptr != 0)
		{
			do
			{
				ptr += 1;
			}
			while (*ptr != 0);
		}
		int s = (int)((nint)ptr - (nint)_Ptr);
		zn(e, _Ptr, (uint)s);
		return e;
	}

	internal static unsafe void zk(std.bo* e)
	{
		// A capacity of 16 or more means the text lives in a separate buffer whose address is in
		// the first field; only then is that buffer freed. Smaller capacities keep the text
		// inline, and nothing is freed.
		if (16u <= (uint)(*(int*)((nint)e + 20)))
		{
			delete((void*)(*(int*)e));
		}
		*(int*)((nint)e + 20) = 15;
		*(int*)((nint)e + 16) = 0;
		*(sbyte*)e = 0;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.bp* zl(std.bp* e, std.bp* _Right)
	{
		*(int*)((nint)e + 20) = 7;
		*(int*)((nint)e + 16) = 0;
		*(short*)e = 0;
		// The 16-bit variant uses an inline capacity of 7 and a zero short instead of a zero byte,
		// then copies all of _Right through zu.
		zu(e, _Right, 0u, uint.MaxValue);
		return e;
	}

	internal static unsafe void zm(std.bp* e)
	{
		// The threshold here is 8 rather than 16 because each element is two bytes wide.
		if (8u <= (uint)(*(int*)((nint)e + 20)))
		{
			delete((void*)(*(int*)e));
		}
		*(int*)((nint)e + 20) = 7;
		*(int*)((nint)e + 16) = 0;
		*(short*)e = 0;
	}

	internal static unsafe std.bo* zn(std.bo* e, sbyte* _Ptr)
	{
		// Measures _Ptr up to its terminating zero and appends or assigns through the
		// three-argument zn; unlike zj, e is not reset first.
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr += 1;
			}
			while (*ptr != 0);
		}
		int s = (int)((nint)ptr - (nint)_Ptr);
		return zn(e, _Ptr, (uint)s);
	}

	internal static unsafe uint zo(std.bo* e)
	{
		// The current length sits at byte 16 and the capacity at byte 20; zv reads the same field
		// for the 16-bit variant.
		return (uint)(*(int*)((nint)e + 16));
	}

	internal static unsafe std.da* zr(std.da* e, std.cv* _Al)
	{
		return e;
	}

	internal static unsafe void zs(std.da* e)
	{
	}

	internal static unsafe std.cv* zt(std.cv* e)
	{
		return e;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.cv* zt(std.cv* e, std.cv* i)
	{
		return e;
	}

	internal static unsafe uint zv(std.bp* e)
	{
		return (uint)(*(int*)((nint)e + 16));
	}

	internal static unsafe std.db* zy(std.db* e, std.cx* _Al)
	{
		return e;
	}

	internal static unsafe void zz(std.db* e)
	{
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.cx* aaa(std.cx* e, std.cx* i)
	{
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aae(std.bo* e, sbyte* _Ptr)
	{
		// Reports whether _Ptr points inside the current text, in the range [begin, begin +
		// length). With begin 0x100 and length 5, 0x104 gives true and 0x105 gives false; a null
		// pointer gives false.
		if (_Ptr != null)
		{
			uint num = (uint)(*(int*)((nint)e + 20));
			// The data start is the heap address when capacity is 16 or more, and otherwise the
			// object itself.
			sbyte* ptr = ((16 <= num) ? ((sbyte*)(*(int*)e)) : ((sbyte*)e));
			if ((nuint)(nint)_Ptr >= (nuint)(nint)ptr)
			{
				ptr = ((16 <= num) ? ((sbyte*)(*(int*)e)) : ((sbyte*)e));
				if ((nuint)(*(int*)((nint)e + 16) + (nint)ptr) > (nuint)(nint)_Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	internal static unsafe void aah(std.cv* e, sbyte* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void aaj(std.bp* e, uint _Newsize)
	{
		*(int*)((nint)e + 16) = (int)_Newsize;
		uint num = (uint)(*(int*)((nint)e + 20));
		char* ptr = ((8u <= num) ? ((char*)(*(int*)e)) : ((char*)e));
		*(short*)((int)(_Newsize * 2) + (nint)ptr) = 0;
	}

	internal static unsafe void aam(std.cx* e, char* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe uint aan(std.bo* e)
	{
		return 4294967294u;
	}

	internal static unsafe uint aap(std.bp* e)
	{
		return 2147483646u;
	}

	internal static unsafe uint aat(std.cv* e)
	{
		return uint.MaxValue;
	}

	internal static unsafe char* aau(std.cx* e, uint _Count)
	{
		return aax(_Count, 0);
	}

	internal static unsafe uint aav(std.cx* e)
	{
		return 2147483647u;
	}

	internal static unsafe void* @new(uint __unnamed000, void* _Where)
	{
		// Placement form: no memory is allocated and the given address is returned unchanged.
		return _Where;
	}

	internal static unsafe void delete(void* e, void* i)
	{
	}

	internal static unsafe uint aay(char* _First)
	{
		char* ptr = _First;
		if (*(short*)_First != 0)
		{
			do
			{
				ptr += 2;
			}
			while (*(short*)ptr != 0);
		}
		return (uint)(((nint)ptr - (nint)_First) >> 1);
	}

	internal static unsafe void aaz(std._Iterator_base0* e, void* i)
	{
	}

	internal static unsafe std.bp* aba(GLib.GLibException* e)
	{
		// Accessors into the exception object at fixed offsets: a 16-bit text object at byte 48,
		// ints at bytes 12 and 16, and an 8-bit text object at byte 76.
		return (std.bp*)((nint)e + 48);
	}

	internal static unsafe int abb(GLib.GLibException* e)
	{
		return *(int*)((nint)e + 12);
	}

	internal static unsafe uint abc(GLib.GLibException* e)
	{
		return (uint)(*(int*)((nint)e + 16));
	}

	internal static unsafe std.bo* abd(GLib.GLibException* e)
	{
		return (std.bo*)((nint)e + 76);
	}

	internal static int abe(int BiasInMinutes)
	{
		// Minutes to milliseconds: a bias of 60 gives 3,600,000.
		return BiasInMinutes * 60000;
	}

	internal static unsafe void abg(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, long Milliseconds, short ATZBias)
	{
		// In any mode other than UTC the bias is added to the count first. A bias of 60 with 1000
		// ms passes 3,601,000 to SetMilliseconds; in UTC mode it passes 1000.
		long Milliseconds2 = ((DateTimeMode != GLib.TGLibDateTimeMode.tdtUTC) ? ((long)ATZBias * 60000L + Milliseconds) : Milliseconds);
		SetMilliseconds(e, Milliseconds2, ATZBias);
	}

	internal static unsafe long abh(GLib.TGLibDateTime* e)
	{
		// Keeps only the low 48 bits, which hold the millisecond count; the bias occupies the top
		// two bytes.
		return *(long*)e & 0xFFFFFFFFFFFFL;
	}

	internal static unsafe GLib.TGLibDateTime* ze(GLib.TGLibDateTime* e)
	{
		*(long*)e = 0L;
		return e;
	}

	internal static unsafe GLib.TGLibDateTime* ze(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
	{
		// Converts 100-ns FILETIME units to milliseconds, rounding to nearest: 15000 becomes 2 and
		// 14999 becomes 1.
		long num = (*(long*)FileTime + 5000) / 10000;
		long Milliseconds = ((DateTimeMode != GLib.TGLibDateTimeMode.tdtUTC) ? ((long)ATZBias * 60000L + num) : num);
		SetMilliseconds(e, Milliseconds, ATZBias);
		return e;
	}

	internal static unsafe long ToFileTime(GLib.TGLibDateTime* e)
	{
		// Takes bias * 60000 ms off the stored count and scales back to 100-ns units. A count of
		// 10,000 with bias 0 gives 100,000,000.
		return (((*(long*)e & 0xFFFFFFFFFFFFL) - *(short*)((nint)e + 6) * 60000) * 10000);
	}

	internal static unsafe int GetTimeZoneBiasMilliseconds(GLib.TGLibDateTime* e)
	{
		return *(short*)((nint)e + 6) * 60000;
	}

	internal static unsafe short GetTimeZoneBias(GLib.TGLibDateTime* e)
	{
		return *(short*)((nint)e + 6);
	}

	/// <summary>
	/// Same computation as the four-argument ze, but returns nothing.
	/// </summary>
	internal static unsafe void abl(GLib.TGLibDateTime* e, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, short ATZBias)
	{
		long num = (*(long*)FileTime + 5000) / 10000;
		long Milliseconds = ((DateTimeMode != GLib.TGLibDateTimeMode.tdtUTC) ? ((long)ATZBias * 60000L + num) : num);
		SetMilliseconds(e, Milliseconds, ATZBias);
	}

	internal static unsafe std.bo* zj(std.bo* e)
	{
		*(int*)((nint)e + 20) = 15;
		*(int*)((nint)e + 16) = 0;
		*(sbyte*)e = 0;
		return e;
	}

	internal static unsafe std.bp* zl(std.bp* e)
	{
		*(int*)((nint)e + 20) = 7;
		*(int*)((nint)e + 16) = 0;
		*(short*)e = 0;
		return e;
	}

	internal static unsafe std.bp* zl(std.bp* e, char* _Ptr)
	{
		*(int*)((nint)e + 20) = 7;
		*(int*)((nint)e + 16) = 0;
		*(short*)e = 0;
		char* ptr = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do
			{
				ptr += 2;
			}
			while (*(short*)ptr != 0);
		}
		uint s = (uint)(((nint)ptr - (nint)_Ptr) >> 1);
		// Resets e and then copies the measured wide text through the three-argument zu.
		zu(e, _Ptr, s);
		return e;
	}

	internal static unsafe std.bp* zu(std.bp* e, char* _Ptr)
	{
		char* ptr = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do
			{
				ptr += 2;
			}
			while (*(short*)ptr != 0);
		}
		uint s = (uint)(((nint)ptr - (nint)_Ptr) >> 1);
		// Unlike the zl overload, e is not reset before zu receives the measured text.
		return zu(e, _Ptr, s);
	}

	internal static unsafe std.cx* aaa(std.cx* e)
	{
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool abp(std.bp* e, char* _Ptr)
	{
		// 16-bit counterpart of aae: the length is doubled into bytes when the end of the range is
		// computed, and the inline threshold is 8.
		if (_Ptr != null)
		{
			uint num = (uint)(*(int*)((nint)e + 20));
			char* ptr = ((8 <= num) ? ((char*)(*(int*)e)) : ((char*)e));
			if ((nuint)(nint)_Ptr >= (nuint)(nint)ptr)
			{
				ptr = ((8 <= num) ? ((char*)(*(int*)e)) : ((char*)e));
				if ((nuint)((*(int*)((nint)e + 16) << 1) + (nint)ptr) > (nuint)(nint)_Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	internal static unsafe void abq(long* _Left, long* _Right)
	{
		// Swaps two 64-bit values through a temporary.
		long num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	internal static unsafe long* abr(long* _Arg)
	{
		return _Arg;
	}

	internal static unsafe GscMediaImports.TGscMediaDesc* abs(GscMediaImports.TGscMediaDesc* e)
	{
		return e;
	}

	internal static unsafe GscMediaImports.TGscLicenceInfo* abt(GscMediaImports.TGscLicenceInfo* e)
	{
		return e;
	}

	internal static unsafe GscMediaImports.TLiveStreamNotification* abu(GscMediaImports.TLiveStreamNotification* e)
	{
		*(int*)e = 8;
		*(int*)((nint)e + 4) = 0;
		return e;
	}

	internal static unsafe GscMediaImports.TLiveStreamData* abv(GscMediaImports.TLiveStreamData* e)
	{
		*(int*)((nint)e + 24) = 8;
		*(int*)((nint)e + 24 + 4) = 0;
		return e;
	}

	internal static unsafe DalriRio.TGscDateTimeInfo* abw(DalriRio.TGscDateTimeInfo* e)
	{
		*(long*)((nint)e + 8) = 0L;
		*(int*)e = 208;
		return e;
	}

	internal static unsafe DalriRio.TGscServerInfo* abx(DalriRio.TGscServerInfo* e)
	{
		*(int*)e = 488;
		return e;
	}

	internal static unsafe DalriRio.TGscServerConnectParams* aby(DalriRio.TGscServerConnectParams* e, char* AAddress, char* AUsername, sbyte* APassword)
	{
		// The constructor form delegates to abz and returns e for chaining.
		abz(e, AAddress, AUsername, APassword);
		return e;
	}

	internal static unsafe void abz(DalriRio.TGscServerConnectParams* e, char* AAddress, char* AUsername, sbyte* APassword)
	{
		*(int*)e = 64;
		*(int*)((nint)e + 4) = 0;
		*(int*)((nint)e + 8) = 0;
		*(int*)((nint)e + 12) = 0;
		*(int*)((nint)e + 16) = (int)AAddress;
		*(int*)((nint)e + 20) = 0;
		*(int*)((nint)e + 24) = 0;
		*(int*)((nint)e + 28) = 0;
		*(int*)((nint)e + 32) = (int)AUsername;
		*(int*)((nint)e + 36) = (int)APassword;
		*(int*)((nint)e + 40) = 0;
		*(int*)((nint)e + 44) = 0;
		*(int*)((nint)e + 48) = 0;
		*(int*)((nint)e + 52) = 0;
		*(int*)((nint)e + 56) = 0;
		*(int*)((nint)e + 60) = 0;
	}

	internal static unsafe DalriRio.TGscServerFileParams* aca(DalriRio.TGscServerFileParams* e, char* AFilename, void* ACryptKey, uint ACryptKeyLen)
	{
		*(int*)e = 24;
		*(int*)((nint)e + 4) = (int)AFilename;
		*(int*)((nint)e + 8) = 0;
		*(int*)((nint)e + 12) = 0;
		*(int*)((nint)e + 16) = (int)ACryptKey;
		*(int*)((nint)e + 20) = (int)ACryptKeyLen;
		return e;
	}

	internal static unsafe void acb(DalriRio.TGscServerFileParams* e, char* AFilename, void* ACryptKey, uint ACryptKeyLen)
	{
		*(int*)e = 24;
		*(int*)((nint)e + 4) = (int)AFilename;
		*(int*)((nint)e + 8) = 0;
		*(int*)((nint)e + 12) = 0;
		*(int*)((nint)e + 16) = (int)ACryptKey;
		*(int*)((nint)e + 20) = (int)ACryptKeyLen;
	}

	internal static unsafe DalriRio.TGscFetchExtension* acc(DalriRio.TGscFetchExtension* e, uint AMaxRecordCount, uint AMaxTransferSize)
	{
		*(int*)e = 32;
		*(int*)((nint)e + 4) = (int)AMaxRecordCount;
		*(int*)((nint)e + 8) = (int)AMaxTransferSize;
		*(int*)((nint)e + 12) = 0;
		*(int*)((nint)e + 16) = 0;
		*(int*)((nint)e + 20) = 0;
		*(int*)((nint)e + 24) = 0;
		*(int*)((nint)e + 28) = 1;
		return e;
	}

	internal static unsafe void acd()
	{
		// Registers ace with _atexit_m; registering twice would schedule ace twice.
		_atexit_m(&ace);
	}

	internal static uint acf(uint Size)
	{
		return Size;
	}

	internal static unsafe void acg(DalriRio.TGscPlcEventCommandResult* e)
	{
		*(int*)e = 24;
		*(int*)((nint)e + 4) = 0;
		*(long*)((nint)e + 8) = 0L;
		*(long*)((nint)e + 16) = 0L;
	}

	internal static unsafe DalriRio.TGscPlcEventCommandResult* ach(DalriRio.TGscPlcEventCommandResult* e)
	{
		*(int*)e = 24;
		*(int*)((nint)e + 4) = 0;
		*(long*)((nint)e + 8) = 0L;
		*(long*)((nint)e + 16) = 0L;
		return e;
	}

	internal static void aci([MarshalAs(UnmanagedType.U1)] bool DBIResult)
	{
		// Common error path: a false result from a native call leads to biz, and a true result
		// does nothing.
		if (!DBIResult)
		{
			biz();
		}
	}

	internal static unsafe void acj(void* Ptr)
	{
		// Destroy helpers take an untyped pointer, cast it to the matching native type and release
		// it without checking a result.
		Server_Destroy((DalriRio.TGscServer*)Ptr);
	}

	internal static unsafe void ack(DalriRio.TGscServer* e, DalriRio.TGscServerConnectParams* ConnectParams)
	{
		if (!Server_SetConnectParams(e, ConnectParams))
		{
			biz();
		}
	}

	internal static unsafe void acl(DalriRio.TGscServer* e, DalriRio.TGscServerFileParams* FileParams)
	{
		if (!Server_SetFileParams(e, FileParams))
		{
			biz();
		}
	}

	internal static unsafe void aco(DalriRio.TGscServer* e, uint TimeoutInMs)
	{
		if (!Server_Disconnect(e, TimeoutInMs))
		{
			biz();
		}
	}

	internal static unsafe void act(DalriRio.TGscServer* e, uint BytesToSend)
	{
		if (!Server_Ping(e, BytesToSend))
		{
			biz();
		}
	}

	internal static unsafe DalriRio.TGscDateTimeInfo* acu(DalriRio.TGscServer* e, DalriRio.TGscDateTimeInfo* i)
	{
		*(long*)((nint)i + 8) = 0L;
		*(int*)i = 208;
		if (!Server_GetDateTimeInfo(e, i))
		{
			biz();
		}
		return i;
	}

	internal static unsafe DalriRio.TGscServerInfo* acv(DalriRio.TGscServer* e, DalriRio.TGscServerInfo* i)
	{
		*(int*)i = 488;
		if (!Server_GetServerInfo(e, i))
		{
			biz();
		}
		return i;
	}

	internal static unsafe GscMediaImports.TGscLicenceInfo* acw(DalriRio.TGscServer* e, GscMediaImports.TGscLicenceInfo* i, uint Reserved)
	{
		// The caller's record is first initialized through the two-argument abt with default
		// values. Server_GetLicenceInfo then receives Reserved before the record, an argument
		// order that differs from this method's.
		abt(i, GscMediaImports.InitObjectWithDefaultValuesEnum.InitObjectWithDefaultValues);
		if (!Server_GetLicenceInfo(e, Reserved, i))
		{
			biz();
		}
		return i;
	}

	internal static unsafe void ada(void* Ptr)
	{
		GscDataSet_Destroy((DalriRio.TGscDataSet*)Ptr);
	}

	internal static unsafe void adb(DalriRio.TGscDataSet* e, std.bo* SQLStatement)
	{
		uint num = (uint)(*(int*)((nint)SQLStatement + 20));
		// Picks the heap address or the inline buffer using the same capacity test as zk, so the
		// native call always gets the start of the text.
		sbyte* ptr = ((16 <= num) ? ((sbyte*)(*(int*)SQLStatement)) : ((sbyte*)SQLStatement));
		if (!GscDataSet_SetSQLStatementA(e, ptr))
		{
			biz();
		}
	}

	internal static unsafe void adc(DalriRio.TGscDataSet* e, DalriRio.TDataSetOptions DataSetOptions)
	{
		if (!GscDataSet_Open(e, DataSetOptions))
		{
			biz();
		}
	}

	internal static unsafe void ade(DalriRio.TGscDataSet* e)
	{
		if (!GscDataSet_Close(e))
		{
			biz();
		}
	}

	internal static unsafe DalriRio.TSQLFieldDef* adf(DalriRio.TGscDataSet* e, DalriRio.TSQLFieldDef* i, sbyte* TableOrQualifiedFieldName, sbyte* FieldName)
	{
		// The trailing 0 is passed to the native lookup unchanged for every call.
		if (!GscDataSet_FindField(e, i, TableOrQualifiedFieldName, FieldName, 0))
		{
			biz();
		}
		return i;
	}

	internal static unsafe void adg(void* Ptr)
	{
		GscDataPacket_Destroy((DalriRio.TGscDataPacket*)Ptr);
	}

	internal static unsafe void adx(DalriRio.TGscLiveStream* e)
	{
		LiveStream_Destroy(e);
	}

	internal static unsafe void ady(DalriRio.TGscLiveStream* e, GscMediaImports.TLiveStreamDescriptor* Descriptor, GscMediaImports.TLiveStreamConnectionType ConnectionType, void** ReceiveNotification, GscMediaImports.TMediaTaskMode* TaskMode, GscMediaImports.TLiveStreamParameter* StreamParameter)
	{
		// All arguments go through unchanged, including the notification pointer and the task
		// mode.
		if (!LiveStream_Open(e, Descriptor, ConnectionType, ReceiveNotification, TaskMode, StreamParameter))
		{
			biz();
		}
	}

	internal static unsafe void adz(DalriRio.TGscLiveStream* e)
	{
		if (!LiveStream_Start(e))
		{
			biz();
		}
	}

	internal static unsafe void aea(DalriRio.TGscLiveStream* e)
	{
		if (!LiveStream_Stop(e))
		{
			biz();
		}
	}

	internal static unsafe void aeb(DalriRio.TGscLiveStream* e, [MarshalAs(UnmanagedType.U1)] bool Wait)
	{
		if (!LiveStream_Close(e, Wait))
		{
			biz();
		}
	}

	internal static unsafe void aed(DalriRio.TGscLiveStream* e, GscMediaImports.TLiveStreamData* StreamData, [MarshalAs(UnmanagedType.U1)] bool DoReleaseData, GscMediaImports.LiveStreamStatisticsMode StatisticsMode, uint AverageFrameDistanceInMs)
	{
		if (!LiveStream_DoneData(e, StreamData, DoReleaseData, StatisticsMode, AverageFrameDistanceInMs))
		{
			biz();
		}
	}

	internal static unsafe void aee(DalriRio.TGscLiveStream* e)
	{
		if (!LiveStream_PeekPicture(e))
		{
			biz();
		}
	}

	internal static unsafe void aef(DalriRio.TGscLiveStream* e)
	{
		if (!LiveStream_RestartStream(e))
		{
			biz();
		}
	}

	internal static unsafe void aeg(void* Ptr)
	{
		PLC_Destroy((DalriRio.TGscPLC*)Ptr);
	}

	internal static unsafe void aei(DalriRio.TGscPLC* e)
	{
		if (!PLC_CloseCallback(e))
		{
			biz();
		}
	}

	internal static unsafe void aej(DalriRio.TGscPLC* e)
	{
		if (!PLC_SubscribeActionsAll(e))
		{
			biz();
		}
	}

	internal static unsafe void aek(DalriRio.TGscPLC* e, uint* Subscriptions, uint Count)
	{
		// The native function takes the count before the array, the reverse of this method's
		// parameter order.
		if (!PLC_SubscribeActionsByCode(e, Count, Subscriptions))
		{
			biz();
		}
	}

	internal static unsafe void ael(DalriRio.TGscPLC* e)
	{
		if (!PLC_SubscribeEventsAll(e))
		{
			biz();
		}
	}

	internal static unsafe void aem(DalriRio.TGscPLC* e, std.gc* Subscriptions)
	{
		// The vector holds begin and end pointers in its first two ints. An empty vector passes a
		// null pointer and a count of 0. Begin 0x1000 and end 0x1018 give 3 items, since each ID
		// is 8 bytes.
		uint num = (uint)(*(int*)Subscriptions);
		uint num2 = (uint)(*(int*)((nint)Subscriptions + 4));
		uint result = ((num != num2) ? num : 0u);
		uint items = (uint)((num2 - num) >> 3);
		if (!PLC_SubscribeEventsByID(e, items, (long*)result))
		{
			biz();
		}
	}

	internal static unsafe void aen(DalriRio.TGscPLC* e, [MarshalAs(UnmanagedType.U1)] bool UnsubscribeActions, [MarshalAs(UnmanagedType.U1)] bool UnsubscribeEvents)
	{
		if (!PLC_UnsubscribeAll(e, UnsubscribeActions, UnsubscribeEvents))
		{
			biz();
		}
	}

	internal static unsafe void aeo(DalriRio.TGscPLC* e, uint BufferSize, void* ActionBuffer)
	{
		if (!PLC_SendAction(e, BufferSize, ActionBuffer))
		{
			biz();
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aep(DalriRio.TGscPLC* e, long* EventTypeID, DalriRio.TGscPlcEventDataSet* EventData, DalriRio.TGscPlcEventCommandResult* Result, long* ForeignKey)
	{
		if (!PLC_StartEventByTypeIDEx(e, EventTypeID, EventData, Result, ForeignKey))
		{
			biz();
		}
		// After the native call, a non-zero 64-bit field at byte 8 of Result gives true, also when
		// biz has already run.
		return *(long*)((nint)Result + 8) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aeq(DalriRio.TGscPLC* e, long* EventTypeID, DalriRio.TGscPlcEventDataSet* EventData, DalriRio.TGscPlcEventCommandResult* Result)
	{
		if (!PLC_StopEventByTypeID(e, EventTypeID, EventData, Result))
		{
			biz();
		}
		return *(long*)((nint)Result + 8) != 0;
	}

	internal static unsafe GLib.TGLibDateTime* aes(GLib.TGLibDateTime* e, System.DateTimeOffset v)
	{
		// The bias is stored as the negated offset in minutes: an offset of +02:00 gives -120.
		// Convert.ToInt16 rounds fractional minutes to the nearest value.
		short Value = (short)(0 - Convert.ToInt16(v.Offset.TotalMinutes));
		// Rounds the FILETIME of v to whole milliseconds, as the FILETIME constructor does.
		long Milliseconds = (v.ToFileTime() + 5000) / 10000;
		SetMilliseconds(e, Milliseconds, Value);
		return e;
	}

	internal static unsafe System.DateTimeOffset aet(GLib.TGLibDateTime* v)
	{
		// Undoes the bias, adds the constant in milliseconds and scales to 100-ns ticks. The
		// offset is the negated bias, so a bias of -120 gives +02:00, the reverse of aes.
		long ticks = (((*(long*)v & 0xFFFFFFFFFFFFL) - *(short*)((nint)v + 6) * 60000 + 50491123200000L) * 10000);
		TimeSpan offset = TimeSpan.FromMinutes(0 - *(short*)((nint)v + 6));
		return new System.DateTimeOffset(ticks, offset);
	}

	internal static unsafe ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* aeu(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* e, string s)
	{
		// The ANSI copy is allocated on the unmanaged heap and only its address is kept; each aeu
		// must be paired with exactly one aev.
		IntPtr source = Marshal.StringToHGlobalAnsi(s);
		*(int*)e = (int)source.ToPointer();
		return e;
	}

	internal static unsafe void aev(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* e)
	{
		// Frees the block that aeu stored; aew returns the same address until that happens.
		IntPtr ptr = new IntPtr(*(int*)e);
		Marshal.FreeHGlobal(ptr);
	}

	internal static unsafe sbyte* aew(ALVEZO.DalriRio.Wrapper.Shared.StringToAnsiChar* e)
	{
		return (sbyte*)(*(int*)e);
	}

	internal static unsafe void* aez(ALVEZO.DalriRio.Wrapper.DBI.GscServerConnectProgressCallbackWrapper* e)
	{
		// aez and afd return the 32-bit value at byte 4 as a pointer; afa and afe get the delegate
		// through agk and agn from byte 8.
		return (void*)(*(int*)((nint)e + 4));
	}

	internal static unsafe ALVEZO.DalriRio.Wrapper.DBI.GscServerConnectProgressDelegate afa(ALVEZO.DalriRio.Wrapper.DBI.GscServerConnectProgressCallbackWrapper* e)
	{
		return agk((hc*)((nint)e + 8));
	}

	internal static unsafe void* afd(ALVEZO.DalriRio.Wrapper.DBI.PLCCallbackWrapper* e)
	{
		return (void*)(*(int*)((nint)e + 4));
	}

	internal static unsafe ALVEZO.DalriRio.Wrapper.DBI.PLCCallbackDelegate afe(ALVEZO.DalriRio.Wrapper.DBI.PLCCallbackWrapper* e)
	{
		return agn((hd*)((nint)e + 8));
	}

	internal static long aff(int ch0, int ch1, int ch2, int ch3)
	{
		// Packs the low byte of each argument with ch0 as least significant: aff(1, 2, 3, 4) gives
		// 0x04030201.
		return (((((byte)ch3 << 8) | (byte)ch2) << 8) | (byte)ch1) << 8 | (byte)ch0;
	}

	internal static unsafe GscPLC.TPlcActionEventDataRecord* afg(GscPLC.TPlcActionEventDataRecord* e)
	{
		*(long*)((nint)e + 24) = 0L;
		*(int*)e = 104;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool afh(GscPLC.CGscAction* e, GscPLC.TPlcActionEventDataRecord* EventRecord, bool* DataComplete)
	{
		return GscAct_GetActionEventData(e, EventRecord, DataComplete);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DBIConnectProgressCB(void* Instance, uint Progress, uint MaxProgress)
	{
		// A null instance returns true without raising any event.
		if (Instance != null)
		{
			ALVEZO.DalriRio.Wrapper.DBI.GscServerConnectProgressEventArgs GscServerConnectProgressEventArgs = new ALVEZO.DalriRio.Wrapper.DBI.GscServerConnectProgressEventArgs((int)Progress, (int)MaxProgress);
			agk((hc*)((nint)Instance + 8)).Invoke(GscServerConnectProgressEventArgs);
			// Returns the inverse of DoCancel, so a handler that sets it makes this callback
			// return false.
			return !GscServerConnectProgressEventArgs.DoCancel;
		}
		return true;
	}

	internal static unsafe void afi(ALVEZO.DalriRio.Wrapper.DBI.GscServerConnectProgressCallbackWrapper* e)
	{
		// Releases the delegate slot at byte 8 through agj.
		agj((hc*)((nint)e + 8));
	}

	internal static unsafe void DBIPLCCallbackCB(void* Instance, DalriRio.TGscPlcNotificationType NotificationType, DalriRio.TGscPlcNotification* Notification)
	{
		if (Instance != null)
		{
			// Each notification is wrapped in a new GscPlcNotification and then in event arguments
			// before the delegate reached at byte 8 is invoked; a null instance is ignored.
			ALVEZO.DalriRio.Wrapper.DBI.GscPlcNotification GscPlcNotification = new ALVEZO.DalriRio.Wrapper.DBI.GscPlcNotification(Notification);
			ALVEZO.DalriRio.Wrapper.DBI.PLCCallbackEventArgs PLCCallbackEventArgs = new ALVEZO.DalriRio.Wrapper.DBI.PLCCallbackEventArgs(GscPlcNotification);
			agn((hd*)((nint)Instance + 8)).Invoke(PLCCallbackEventArgs);
		}
	}
}
