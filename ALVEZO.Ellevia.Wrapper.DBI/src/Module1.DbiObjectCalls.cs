/*
 * Unsafe helpers sit between managed callers and the native Ellevia DBI exports. Init* and Reset*
 * methods prepare caller-supplied structures by writing fixed values at fixed byte offsets, and
 * the other wrappers forward each call to its native export. Most wrappers turn a false native
 * return into a call to RaiseDBIError; the Destroy wrappers pass the pointer through without
 * inspecting any result. The container-based Subscribe* overloads derive an element count from a
 * begin/end address pair and pass a null array when the range is empty. Date-time helpers keep a
 * time-zone bias in minutes at byte offset 6, and StringToAnsiChar owns an unmanaged ANSI copy
 * from InitStringToAnsiChar until FreeStringToAnsiChar.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Shared;

internal partial class Module1
{
    /// <summary>
    /// Retrieves the bias (in milliseconds) of this time zone.
    /// </summary>
    internal unsafe static Int32 GetBiasInMilliseconds(GLib.TGLibDateTime* dateTime)
    {
        {
            // Reads the bias in minutes from the 16-bit field at byte offset 6 and multiplies it
            // by 60000. The product is computed as Int32 and fits for every Int16 value, because
            // 32767 * 60000 = 1,966,020,000 is below Int32.MaxValue. Example: a bias of -60 gives
            // -3,600,000.
            return *(Int16*)((byte*)dateTime + 6) * 60000;
        }
    }

    /// <summary>
    /// Retrieves the bias (in minutes) of this time zone.
    /// </summary>
    internal unsafe static Int16 GetBiasInMinutes(GLib.TGLibDateTime* dateTime)
    {
        {
            // Reads the same 16-bit field as GetBiasInMilliseconds, but returns it unscaled.
            return *(Int16*)((byte*)dateTime + 6);
        }
    }

    ///<summary>
    ///The constructor eats even the time zone bias
    ///</summary>
    internal unsafe static void InitDateTimeFromFileTime(GLib.TGLibDateTime* dateTime, GLib.TGLibDateTimeMode DateTimeMode, _FILETIME* FileTime, Int16 ATZBias)
    {
        Int64 value;

        Int64 milliseconds;

        // The _FILETIME's two 32-bit halves are read as one 64-bit count of 100-nanosecond units,
        // and dividing by 10000 gives milliseconds. Adding 5000 first rounds to the nearest
        // millisecond for non-negative counts: 123,456,789 becomes 12,346 ms instead of the
        // truncated 12,345.
        milliseconds = (*(Int64*)FileTime + 5000L) / 10000L;
        // In timestamp mode the millisecond count is used as is. In every other mode ATZBias
        // minutes are added first, so a bias of 60 adds 3,600,000 ms. ATZBias * 60000 is evaluated
        // in Int32 before it is widened, which cannot overflow for an Int16.
        if( DateTimeMode == GLib.TGLibDateTimeMode.gdmTimestamp )
        value = milliseconds; else
        value = ATZBias * 60000 + milliseconds;
        // ATZBias goes to SetMilliseconds in both modes, so the mode affects only the millisecond
        // value.
        SetMilliseconds(dateTime, value, ATZBias);
        return;
    }
    /// <summary>
    /// Zeroes the 32-bit fields at offsets 16 and 20, then calls axq with false and 0. It returns
    /// the same pointer so the call can be chained.
    /// </summary>
    internal unsafe static std.cb* InitStdString(std.cb* str)
    {
        *(Int32*)((byte*)str + 16) = 0;
        *(Int32*)((byte*)str + 20) = 0;
        axq(str, false, 0);
        return str;
    }
    /// <summary>
    /// Writes nothing to the structure and only hands back the pointer it was given.
    /// </summary>
    internal unsafe static Ellevia.TElleviaMediaDesc* InitMediaDesc(Ellevia.TElleviaMediaDesc* mediaDesc)
    {
        return mediaDesc;
    }
    /// <summary>
    /// Like InitMediaDesc, this returns the pointer without writing. ServerGetLicenceInfo prepares
    /// its buffer through bip.
    /// </summary>
    internal unsafe static Ellevia.TElleviaLicenceInfo* InitLicenceInfo(Ellevia.TElleviaLicenceInfo* licenceInfo)
    {
        return licenceInfo;
    }
    /// <summary>
    /// Writes 8 into the first 32-bit field and 0 into the second, and leaves all later bytes
    /// untouched.
    /// </summary>
    internal unsafe static Ellevia.TLiveStreamNotification* InitLiveStreamNotification(Ellevia.TLiveStreamNotification* notification)
    {
        *(Int32*)notification = 8;
        *(Int32*)((byte*)notification + 4) = 0;
        return notification;
    }
    /// <summary>
    /// Writes the same 8-then-0 pair as InitLiveStreamNotification, but at byte offsets 24 and 28.
    /// Bytes 0 to 23 are not touched.
    /// </summary>
    internal unsafe static Ellevia.TLiveStreamData* InitLiveStreamData(Ellevia.TLiveStreamData* streamData)
    {
        *(Int32*)((byte*)streamData + 24) = 8;
        *(Int32*)((byte*)streamData + 28) = 0;
        return streamData;
    }
    /// <summary>
    /// The 64-bit field at offset 24 and the leading value are written here because
    /// ClearPlcActionEventDataRecord never touches offsets 0 to 3 or 24 to 31. The value 152
    /// matches the byte span covered, since the last field cleared starts at offset 148.
    /// </summary>
    internal unsafe static ElleviaPLC.TPlcActionEventDataRecord* InitPlcActionEventDataRecord(ElleviaPLC.TPlcActionEventDataRecord* record)
    {
        *(Int64*)((byte*)record + 24) = 0L;
        *(Int32*)record = 152;
        // Clearing runs after the two header writes and zeroes every remaining field.
        ClearPlcActionEventDataRecord(record);
        return record;
    }
    /// <summary>
    /// Zeroes bytes 4 to 23 and 32 to 151 but keeps the 32-bit value at offset 0 and the 64-bit
    /// field at offset 24. Calling it on a record prepared by InitPlcActionEventDataRecord
    /// therefore resets the data without losing those two. No two stores overlap, so the order of
    /// the writes below does not matter.
    /// </summary>
    internal unsafe static void ClearPlcActionEventDataRecord(ElleviaPLC.TPlcActionEventDataRecord* record)
    {
        byte* data = (byte*)record;
        *(Int64*)(data + 16) = 0L;
        *(Int64*)(data + 8) = 0L;
        *(Int32*)(data + 4) = 0;
        *(Int32*)(data + 44) = 0;
        *(Int32*)(data + 40) = 0;
        *(Int32*)(data + 36) = 0;
        *(Int32*)(data + 32) = 0;
        *(Int32*)(data + 60) = 0;
        *(Int32*)(data + 56) = 0;
        *(Int32*)(data + 52) = 0;
        *(Int32*)(data + 48) = 0;
        *(Int32*)(data + 68) = 0;
        *(Int32*)(data + 64) = 0;
        *(Int32*)(data + 76) = 0;
        *(Int32*)(data + 72) = 0;
        *(Int32*)(data + 104) = 0;
        *(Int32*)(data + 96) = 0;
        *(Int32*)(data + 88) = 0;
        *(Int32*)(data + 80) = 0;
        *(Int32*)(data + 108) = 0;
        *(Int32*)(data + 100) = 0;
        *(Int32*)(data + 92) = 0;
        *(Int32*)(data + 84) = 0;
        *(Int32*)(data + 112) = 0;
        *(Int32*)(data + 116) = 0;
        *(Int32*)(data + 144) = 0;
        *(Int32*)(data + 136) = 0;
        *(Int32*)(data + 128) = 0;
        *(Int32*)(data + 120) = 0;
        *(Int32*)(data + 148) = 0;
        *(Int32*)(data + 140) = 0;
        *(Int32*)(data + 132) = 0;
        *(Int32*)(data + 124) = 0;
    }
    /// <summary>
    /// Zeroes the 64-bit field at offset 8 and writes 208 at offset 0. ServerGetDateTimeInfo makes
    /// these same two writes itself before its native call.
    /// </summary>
    internal unsafe static Ellevia.TElleviaDateTimeInfo* InitDateTimeInfo(Ellevia.TElleviaDateTimeInfo* dateTimeInfo)
    {
        *(Int64*)((byte*)dateTimeInfo + 8) = 0L;
        *(Int32*)dateTimeInfo = 208;
        return dateTimeInfo;
    }
    /// <summary>
    /// Writes only the leading 32-bit value. ServerGetServerInfo repeats this write before it calls
    /// the server.
    /// </summary>
    internal unsafe static Ellevia.TElleviaServerInfo* InitServerInfo(Ellevia.TElleviaServerInfo* serverInfo)
    {
        *(Int32*)serverInfo = 512;
        return serverInfo;
    }
    /// <summary>
    /// Fills exactly the first 32 bytes: 32 at offset 0, the record limit at 4, the transfer limit
    /// at 8, zeros at 12 through 24, and 1 at 28. Both limits are stored unchanged, with no range
    /// check.
    /// </summary>
    internal unsafe static Ellevia.TElleviaFetchExtension* InitFetchExtension(Ellevia.TElleviaFetchExtension* fetchExtension, UInt32 AMaxRecordCount, UInt32 AMaxTransferSize)
    {
        byte* data = (byte*)fetchExtension;
        *(Int32*)data = 32;
        *(UInt32*)(data + 4) = AMaxRecordCount;
        *(UInt32*)(data + 8) = AMaxTransferSize;
        *(Int32*)(data + 12) = 0;
        *(Int32*)(data + 16) = 0;
        *(Int32*)(data + 20) = 0;
        *(Int32*)(data + 24) = 0;
        *(Int32*)(data + 28) = 1;
        return fetchExtension;
    }

    /// <summary>
    /// Zusätzliche Aktionen, die beim Ende der Ausführung des Programms
    /// vorgenommen werden sollen.
    /// </summary>
    internal unsafe static void RegisterExitHandler()
    {
        // Takes the address of bjc as an unmanaged function pointer with no arguments and no
        // return value, and hands it to _atexit_m.
        _atexit_m((delegate*<void>)&bjc);
    }

    /// <summary>
    /// Initializes a TMetaDataMOSXMLValueFilter structure
    /// </summary>
    internal unsafe static Ellevia.TMetaDataMOSXMLValueFilter* InitMOSXMLValueFilter(Ellevia.TMetaDataMOSXMLValueFilter* filter, Char* aName, Char* aValue, bool aPartialCompare)
    {
        // aName and aValue are stored as the pointers themselves at offsets 0 and 4; the
        // characters are not copied, so both strings must stay valid while the filter is in use.
        // The 4-byte spacing fits 32-bit pointers. The flag occupies byte 8, and bytes 9 through
        // 23 are zeroed.
        byte* data = (byte*)filter;
        *(Char**)data = aName;
        *(Char**)(data + 4) = aValue;
        *(bool*)(data + 8) = aPartialCompare;
        *(sbyte*)(data + 9) = 0;
        *(Int16*)(data + 10) = 0;
        *(Int32*)(data + 12) = 0;
        *(Int64*)(data + 16) = 0L;
        return filter;
    }


    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static UInt32 ToSize(UInt32 Size) => Size;

    /// <summary>
    /// Writes 24 at offset 0 and zeroes offset 4 and the 64-bit fields at 8 and 16, covering 24
    /// bytes in all. Zeroing offset 8 matters for the Plc*Event* wrappers, which return true only
    /// when that field is nonzero after their native call. Without a reset, a nonzero value left
    /// from an earlier call would still read as true if the native call does not overwrite it.
    /// </summary>
    internal unsafe static void ResetPlcEventCommandResult(Ellevia.TElleviaPlcEventCommandResult* result)
    {
        *(Int32*)result = 24;
        *(Int32*)((byte*)result + 4) = 0;
        *(Int64*)((byte*)result + 8) = 0L;
        *(Int64*)((byte*)result + 16) = 0L;
    }

    /// <summary>
    /// Makes the same four writes as ResetPlcEventCommandResult and also returns the pointer for
    /// chaining.
    /// </summary>
    internal unsafe static Ellevia.TElleviaPlcEventCommandResult* InitPlcEventCommandResult(Ellevia.TElleviaPlcEventCommandResult* result)
    {
        *(Int32*)result = 24;
        *(Int32*)((byte*)result + 4) = 0;
        *(Int64*)((byte*)result + 8) = 0L;
        *(Int64*)((byte*)result + 16) = 0L;
        return result;
    }

    /// <summary>
    /// Lets a caller that already holds a native boolean result send a false value to
    /// RaiseDBIError, the same test the checked wrappers below apply inline.
    /// </summary>
    internal static void CheckDBIResult(bool DBIResult)
    {
        if( ! DBIResult )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Forwards the pointer to ElleviaDBI_ReleaseReference and calls RaiseDBIError if that call
    /// reports false.
    /// </summary>
    internal unsafe static void ReleaseReference(void* DataPtr)
    {
        if( ! ElleviaDBI_ReleaseReference(DataPtr) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Takes an untyped pointer and casts it to the server type. No result is inspected and
    /// RaiseDBIError is never called. DataSetDestroy, DataPacketDestroy, LiveStreamDestroy and
    /// PlcDestroy have the same form.
    /// </summary>
    internal unsafe static void ServerDestroy(void* Ptr)
    {
        ElleviaServer_Destroy((Ellevia.TElleviaServer*)Ptr);
        return;
    }

    /// <summary>
    /// The checked wrappers from here on share one form. Each forwards its arguments unchanged and
    /// calls RaiseDBIError when the native function returns false. On success it returns nothing,
    /// or the caller's own buffer.
    /// </summary>
    internal unsafe static void ServerSetConnectParams(Ellevia.TElleviaServer* server, Ellevia.TElleviaServerConnectParams* ConnectParams)
    {
        if( ! ElleviaServer_SetConnectParams(server, ConnectParams) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void ServerSetFileParams(Ellevia.TElleviaServer* server, Ellevia.TElleviaServerFileParams* FileParams)
    {
        if( ! ElleviaServer_SetFileParams(server, FileParams) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void ServerDisconnect(Ellevia.TElleviaServer* server, UInt32 TimeoutInMs)
    {
        if( ! ElleviaServer_Disconnect(server, TimeoutInMs) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void ServerPing(Ellevia.TElleviaServer* server, UInt32 BytesToSend)
    {
        if( ! ElleviaServer_Ping(server, BytesToSend) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Prepares the caller's buffer with the same two writes as InitDateTimeInfo before the server
    /// fills it, then returns that buffer.
    /// </summary>
    internal unsafe static Ellevia.TElleviaDateTimeInfo* ServerGetDateTimeInfo(Ellevia.TElleviaServer* server, Ellevia.TElleviaDateTimeInfo* dateTimeInfo)
    {
        *(Int64*)((byte*)dateTimeInfo + 8) = 0L;
        *(Int32*)dateTimeInfo = 208;
        if( ! ElleviaServer_GetDateTimeInfo(server, dateTimeInfo) )
        RaiseDBIError();
        return dateTimeInfo;
    }

    /// <summary>
    /// Writes 512 at offset 0, as InitServerInfo does, before the native call fills the rest.
    /// </summary>
    internal unsafe static Ellevia.TElleviaServerInfo* ServerGetServerInfo(Ellevia.TElleviaServer* server, Ellevia.TElleviaServerInfo* serverInfo)
    {
        *(Int32*)serverInfo = 512;
        if( ! ElleviaServer_GetServerInfo(server, serverInfo) )
        RaiseDBIError();
        return serverInfo;
    }

    internal unsafe static Ellevia.TElleviaLicenceInfo* ServerGetLicenceInfo(Ellevia.TElleviaServer* server, Ellevia.TElleviaLicenceInfo* licenceInfo, UInt32 Reserved)
    {
        // Prepares licenceInfo by calling bip with iovTimestamp before the native call.
        bip(licenceInfo, Ellevia.InitObjectWithDefaultValuesEnum.iovTimestamp);
        // The native export takes Reserved before the buffer, the reverse of this wrapper's
        // parameter order.
        if( ! ElleviaServer_GetLicenceInfo(server, Reserved, licenceInfo) )
        RaiseDBIError();
        return licenceInfo;
    }

    internal unsafe static void ServerReleaseLicence(Ellevia.TElleviaServer* server, UInt32 LicenceType, _GUID* Resource)
    {
        if( ! ElleviaServer_ReleaseLicence(server, LicenceType, Resource) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void ServerWriteTemplates(Ellevia.TElleviaServer* server, Ellevia.TTemplateCommand* Commands, UInt32 CommandCount)
    {
        if( ! ElleviaServer_WriteTemplates(server, Commands, CommandCount) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// MetaDataSize, MetaData, MetaDataKind and ChecksumValid are output locations passed straight
    /// through. This wrapper neither allocates nor releases whatever MetaData ends up pointing to.
    /// </summary>
    internal unsafe static void ServerReadMetaData(Ellevia.TElleviaServer* server, UInt32 Reserved, UInt32* MetaDataSize, void** MetaData, _GUID* MetaDataKind, bool* ChecksumValid)
    {
        if( ! ElleviaServer_ReadMetaData(server, Reserved, MetaDataSize, MetaData, MetaDataKind, ChecksumValid) )
        RaiseDBIError();
        return;
    }


    /// <summary>
    /// Sends a single record: count 1 and NeedDataID false. The trailing argument is fixed at 1 in
    /// all four overloads.
    /// </summary>
    internal unsafe static void ServerStoreVCAData(Ellevia.TElleviaServer* server, Ellevia.TVCADataInW* VCAData)
    {
        if( ! ElleviaServer_StoreVCAData(server, VCAData, 1, false, 1) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Sends a single record with the caller's NeedDataID.
    /// </summary>
    internal unsafe static void ServerStoreVCAData(Ellevia.TElleviaServer* server, Ellevia.TVCADataInW* VCAData, bool NeedDataID)
    {
        if( ! ElleviaServer_StoreVCAData(server, VCAData, 1, NeedDataID, 1) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Sends VCADataCount with the same pointer, and NeedDataID stays false.
    /// </summary>
    internal unsafe static void ServerStoreVCAData(Ellevia.TElleviaServer* server, Ellevia.TVCADataInW* VCAData, UInt32 VCADataCount)
    {
        if( ! ElleviaServer_StoreVCAData(server, VCAData, VCADataCount, false, 1) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void ServerStoreVCAData(Ellevia.TElleviaServer* server, Ellevia.TVCADataInW* VCAData, UInt32 VCADataCount, bool NeedDataID)
    {
        if( ! ElleviaServer_StoreVCAData(server, VCAData, VCADataCount, NeedDataID, 1) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Passes 0 as the last native argument and returns the caller's fieldDef buffer, not a new
    /// object.
    /// </summary>
    internal unsafe static Ellevia.TSQLFieldDef* FieldDefsFindField(Ellevia.TElleviaSQLFieldDefs* fieldDefs, Ellevia.TSQLFieldDef* fieldDef, sbyte* TableOrQualifiedFieldName, sbyte* FieldName)
    {
        if( ! ElleviaDataSet_FindField(fieldDefs, fieldDef, TableOrQualifiedFieldName, FieldName, 0) )
        RaiseDBIError();
        return fieldDef;
    }

    internal unsafe static void DataSetDestroy(void* Ptr)
    {
        ElleviaDataSet_Destroy((Ellevia.TElleviaDataSet*)Ptr);
        return;
    }

    /// <summary>
    /// Uses the wide-character export, so SQLStatement points to UTF-16 text.
    /// </summary>
    internal unsafe static void DataSetSetSQLStatement(Ellevia.TElleviaDataSet* dataSet, Char* SQLStatement)
    {
        if( ! ElleviaDataSet_SetSQLStatementW(dataSet, SQLStatement) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void DataSetOpen(Ellevia.TElleviaDataSet* dataSet, Ellevia.TDataSetOptions DataSetOptions)
    {
        if( ! ElleviaDataSet_Open(dataSet, DataSetOptions) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void DataSetOpen(Ellevia.TElleviaDataSet* dataSet, Char* SQLStatement, Ellevia.TDataSetOptions DataSetOptions)
    {
        if( ! ElleviaDataSet_OpenSqlW(dataSet, SQLStatement, DataSetOptions) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void DataSetClose(Ellevia.TElleviaDataSet* dataSet)
    {
        if( ! ElleviaDataSet_Close(dataSet) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void DataPacketDestroy(void* Ptr)
    {
        ElleviaDataPacket_Destroy((Ellevia.TElleviaDataPacket*)Ptr);
        return;
    }

    internal unsafe static void LiveStreamDestroy(void* Ptr)
    {
        ElleviaLiveStream_Destroy((Ellevia.TElleviaLiveStream*)Ptr);
        return;
    }

    /// <summary>
    /// ReceiveNotification, TaskMode and StreamParameter are passed as given; this wrapper neither
    /// reads nor writes through them.
    /// </summary>
    internal unsafe static void LiveStreamOpen(Ellevia.TElleviaLiveStream* stream, Ellevia.TLiveStreamDescriptor* Descriptor, Ellevia.TLiveStreamConnectionType ConnectionType, void** ReceiveNotification, Ellevia.TMediaTaskMode* TaskMode, Ellevia.TLiveStreamParameter* StreamParameter)
    {
        if( ! ElleviaLiveStream_Open(stream, Descriptor, ConnectionType, ReceiveNotification, TaskMode, StreamParameter) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void LiveStreamStart(Ellevia.TElleviaLiveStream* stream)
    {
        if( ! ElleviaLiveStream_Start(stream) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void LiveStreamStop(Ellevia.TElleviaLiveStream* stream)
    {
        if( ! ElleviaLiveStream_Stop(stream) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void LiveStreamClose(Ellevia.TElleviaLiveStream* stream, bool Wait)
    {
        if( ! ElleviaLiveStream_Close(stream, Wait) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// All five arguments reach ElleviaLiveStream_DoneData unchanged, including the caller's
    /// DoReleaseData flag.
    /// </summary>
    internal unsafe static void LiveStreamDoneData(Ellevia.TElleviaLiveStream* stream, Ellevia.TLiveStreamData* StreamData, bool DoReleaseData, Ellevia.LiveStreamStatisticsMode StatisticsMode, UInt32 AverageFrameDistanceInMs)
    {
        if( ! ElleviaLiveStream_DoneData(stream, StreamData, DoReleaseData, StatisticsMode, AverageFrameDistanceInMs) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void LiveStreamPeekPicture(Ellevia.TElleviaLiveStream* stream)
    {
        if( ! ElleviaLiveStream_PeekPicture(stream) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void LiveStreamRestartStream(Ellevia.TElleviaLiveStream* stream)
    {
        if( ! ElleviaLiveStream_RestartStream(stream) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcDestroy(void* Ptr)
    {
        ElleviaPLC_Destroy((Ellevia.TElleviaPLC*)Ptr);
        return;
    }

    internal unsafe static void PlcCloseCallback(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_CloseCallback(plc) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcSubscribeActionsAll(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_SubscribeActionsAll(plc) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Reads the container's first two 32-bit words as begin and end addresses, which assumes
    /// 32-bit pointers. An empty range sends a null array with count 0. Otherwise the byte distance
    /// is shifted right by 2 because each code is 4 bytes: begin 0x1000 and end 0x1010 give 16
    /// bytes and 4 codes.
    /// </summary>
    internal unsafe static void PlcSubscribeActionsByCode(Ellevia.TElleviaPLC* plc, std.eb* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));
        
        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        UInt32* codes;
        // When the count is 0, the native call receives null instead of a begin address.
        if( first != last )
        codes = (UInt32*)first;
        else
        codes = null;

        UInt32 count;
        // The difference is cast to Int32 before the arithmetic shift, so the end address must not
        // precede the begin address.
        count = (UInt32)((Int32)(last - first) >> 2);
        if( ! ElleviaPLC_SubscribeActionsByCode(plc, count, codes) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcSubscribeEventsAll(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_SubscribeEventsAll(plc) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Uses the same begin/end scheme with 8-byte ids, so the distance is shifted by 3: a 16-byte
    /// range holds 2 ids.
    /// </summary>
    internal unsafe static void PlcSubscribeEventsByID(Ellevia.TElleviaPLC* plc, std.dz* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        Int64* ids;
        if( first != last )
        ids = (Int64*)first;
        else
        ids = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 3);
        if( ! ElleviaPLC_SubscribeEventsByID(plc, count, ids) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcUnsubscribeAll(Ellevia.TElleviaPLC* plc, bool UnsubscribeActions, bool UnsubscribeEvents)
    {
        if( ! ElleviaPLC_UnsubscribeAll(plc, UnsubscribeActions, UnsubscribeEvents) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcSendAction(Ellevia.TElleviaPLC* plc, UInt32 BufferSize, void* ActionBuffer)
    {
        if( ! ElleviaPLC_SendAction(plc, BufferSize, ActionBuffer) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Returns true when the 64-bit field at offset 8 of Result is nonzero after a successful call,
    /// and false otherwise. InitPlcEventCommandResult and ResetPlcEventCommandResult zero that
    /// field, so a freshly prepared Result reads false unless the native call sets it.
    /// </summary>
    internal unsafe static bool PlcStartEventByTypeIDEx(Ellevia.TElleviaPLC* plc, Int64* EventTypeID, Ellevia.TElleviaPlcEventDataSet* EventData, Ellevia.TElleviaPlcEventCommandResult* Result, Int64* ForeignKey)
    {
        if( ! ElleviaPLC_StartEventByTypeIDEx(plc, EventTypeID, EventData, Result, ForeignKey) )
        RaiseDBIError();

        bool hasEvent;
        if( *(Int64*)((byte*)Result + 8) != 0 )
        hasEvent = true;
        else
        hasEvent = false;
        return hasEvent;
    }

    /// <summary>
    /// Applies the same offset-8 test on Result as PlcStartEventByTypeIDEx.
    /// </summary>
    internal unsafe static bool PlcStopEventByTypeID(Ellevia.TElleviaPLC* plc, Int64* EventTypeID, Ellevia.TElleviaPlcEventDataSet* EventData, Ellevia.TElleviaPlcEventCommandResult* Result)
    {
        if( ! ElleviaPLC_StopEventByTypeID(plc, EventTypeID, EventData, Result) )
        RaiseDBIError();

        bool hasEvent;
        if( *(Int64*)((byte*)Result + 8) != 0 )
        hasEvent = true;
        else
        hasEvent = false;
        return hasEvent;
    }

    /// <summary>
    /// Takes the event by UTF-16 name and applies the same offset-8 test on Result.
    /// </summary>
    internal unsafe static bool PlcStopEventByName(Ellevia.TElleviaPLC* plc, Char* EventName, Ellevia.TElleviaPlcEventDataSet* EventData, Ellevia.TElleviaPlcEventCommandResult* Result)
    {
        if( ! ElleviaPLC_StopEventByName(plc, EventName, EventData, Result) )
        RaiseDBIError();

        bool hasEvent;
        if( *(Int64*)((byte*)Result + 8) != 0 )
        hasEvent = true;
        else
        hasEvent = false;
        return hasEvent;
    }

    /// <summary>
    /// Takes the event by its id and applies the same offset-8 test on Result.
    /// </summary>
    internal unsafe static bool PlcStopEventByID(Ellevia.TElleviaPLC* plc, Int64* EventID, Ellevia.TElleviaPlcEventDataSet* EventData, Ellevia.TElleviaPlcEventCommandResult* Result)
    {
        if( ! ElleviaPLC_StopEventByID(plc, EventID, EventData, Result) )
        RaiseDBIError();

        bool hasEvent;
        if( *(Int64*)((byte*)Result + 8) != 0 )
        hasEvent = true;
        else
        hasEvent = false;
        return hasEvent;
    }

    /// <summary>
    /// Applies the same offset-8 test on Result as the Start and Stop wrappers.
    /// </summary>
    internal unsafe static bool PlcStoreEventDataByTypeID(Ellevia.TElleviaPLC* plc, Int64* EventTypeID, Ellevia.TElleviaPlcEventDataSet* EventData, Ellevia.TElleviaPlcEventCommandResult* Result)
    {
        if( ! ElleviaPLC_StoreEventDataByTypeID(plc, EventTypeID, EventData, Result) )
        RaiseDBIError();

        bool hasEvent;
        if( *(Int64*)((byte*)Result + 8) != 0 )
        hasEvent = true;
        else
        hasEvent = false;
        return hasEvent;
    }

    internal unsafe static void PlcSubscribeBlockingFiltersAll(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_SubscribeBlockingFiltersAll(plc) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Each GUID is 16 bytes, so the distance is shifted by 4: a 48-byte range holds 3 filters.
    /// </summary>
    internal unsafe static void PlcSubscribeBlockingFilters(Ellevia.TElleviaPLC* plc, std.ek* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        _GUID* ids;
        if( first != last )
        ids = (_GUID*)first;
        else
        ids = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 4);
        if( ! ElleviaPLC_SubscribeBlockingFiltersByID(plc, count, ids) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Each element is a pointer to a UTF-16 name, counted as 4 bytes, so a 12-byte range holds 3
    /// names.
    /// </summary>
    internal unsafe static void PlcSubscribeBlockingFilters(Ellevia.TElleviaPLC* plc, std.eo* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        Char** names;
        if( first != last )
        names = (Char**)first;
        else
        names = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 2);
        if( ! ElleviaPLC_SubscribeBlockingFiltersByName(plc, count, names) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// BFCount is passed as given; unlike the container-based overloads, no count is derived here.
    /// </summary>
    internal unsafe static void PlcSetBlockingFilter(Ellevia.TElleviaPLC* plc, UInt32 BFCount, Ellevia.TElleviaPlcBlockingFilterAsGuid* BFGuid)
    {
        if( ! ElleviaPLC_SetBlockingFilterByID(plc, BFCount, BFGuid) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcSetBlockingFilter(Ellevia.TElleviaPLC* plc, UInt32 BFCount, Ellevia.TElleviaPlcBlockingFilterAsString* BFName)
    {
        if( ! ElleviaPLC_SetBlockingFilterByName(plc, BFCount, BFName) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Selects the tour by numeric id for the given GlobalNo. The next overload selects it by name.
    /// </summary>
    internal unsafe static void PlcStartTour(Ellevia.TElleviaPLC* plc, Int32 GlobalNo, Int32 TourID)
    {
        if( ! ElleviaPLC_StartTourByID(plc, GlobalNo, TourID) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcStartTour(Ellevia.TElleviaPLC* plc, Int32 GlobalNo, Char* TourName)
    {
        if( ! ElleviaPLC_StartTourByName(plc, GlobalNo, TourName) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcPauseTour(Ellevia.TElleviaPLC* plc, Int32 GlobalNo)
    {
        if( ! ElleviaPLC_PauseTour(plc, GlobalNo) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcResumeTour(Ellevia.TElleviaPLC* plc, Int32 GlobalNo)
    {
        if( ! ElleviaPLC_ResumeTour(plc, GlobalNo) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcPrevTourPosition(Ellevia.TElleviaPLC* plc, Int32 GlobalNo)
    {
        if( ! ElleviaPLC_PrevTourPosition(plc, GlobalNo) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcNextTourPosition(Ellevia.TElleviaPLC* plc, Int32 GlobalNo)
    {
        if( ! ElleviaPLC_NextTourPosition(plc, GlobalNo) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcStopTour(Ellevia.TElleviaPLC* plc, Int32 GlobalNo)
    {
        if( ! ElleviaPLC_StopTour(plc, GlobalNo) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// ViewerID picks the viewer and CycleID the cycle. The next overload takes a cycle name
    /// instead.
    /// </summary>
    internal unsafe static void PlcStartCycle(Ellevia.TElleviaPLC* plc, Int32 ViewerID, Int32 CycleID)
    {
        if( ! ElleviaPLC_StartCycleByID(plc, ViewerID, CycleID) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcStartCycle(Ellevia.TElleviaPLC* plc, Int32 ViewerID, Char* CycleName)
    {
        if( ! ElleviaPLC_StartCycleByName(plc, ViewerID, CycleName) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcPauseCycle(Ellevia.TElleviaPLC* plc, Int32 ViewerID)
    {
        if( ! ElleviaPLC_PauseCycle(plc, ViewerID) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcResumeCycle(Ellevia.TElleviaPLC* plc, Int32 ViewerID)
    {
        if( ! ElleviaPLC_ResumeCycle(plc, ViewerID) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcPrevCycleChannel(Ellevia.TElleviaPLC* plc, Int32 ViewerID)
    {
        if( ! ElleviaPLC_PrevCycleChannel(plc, ViewerID) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcNextCycleChannel(Ellevia.TElleviaPLC* plc, Int32 ViewerID)
    {
        if( ! ElleviaPLC_NextCycleChannel(plc, ViewerID) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcStopCycle(Ellevia.TElleviaPLC* plc, Int32 ViewerID)
    {
        if( ! ElleviaPLC_StopCycle(plc, ViewerID) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Selects the timer by id. The next overload takes a UTF-16 name.
    /// </summary>
    internal unsafe static void PlcStartTimer(Ellevia.TElleviaPLC* plc, Int32 TimerID)
    {
        if( ! ElleviaPLC_StartTimerByID(plc, TimerID) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcStartTimer(Ellevia.TElleviaPLC* plc, Char* TimerName)
    {
        if( ! ElleviaPLC_StartTimerByName(plc, TimerName) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcStopTimer(Ellevia.TElleviaPLC* plc, Int32 TimerID)
    {
        if( ! ElleviaPLC_StopTimerByID(plc, TimerID) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcStopTimer(Ellevia.TElleviaPLC* plc, Char* TimerName)
    {
        if( ! ElleviaPLC_StopTimerByName(plc, TimerName) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcSubscribeToursAll(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_SubscribeToursAll(plc) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Tour ids are 4-byte Int32 values, so the distance is shifted by 2, as in
    /// PlcSubscribeActionsByCode.
    /// </summary>
    internal unsafe static void PlcSubscribeTours(Ellevia.TElleviaPLC* plc, std.rh* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        Int32* ids;
        if( first != last )
        ids = (Int32*)first;
        else
        ids = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 2);
        if( ! ElleviaPLC_SubscribeToursByID(plc, count, ids) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Uses the same name-array scheme as the name-based PlcSubscribeBlockingFilters overload.
    /// </summary>
    internal unsafe static void PlcSubscribeTours(Ellevia.TElleviaPLC* plc, std.eo* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        Char** names;
        if( first != last )
        names = (Char**)first;
        else
        names = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 2);
        if( ! ElleviaPLC_SubscribeToursByName(plc, count, names) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcSubscribeCyclesAll(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_SubscribeCyclesAll(plc) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Cycle ids are counted 4 bytes each, as in the id-based PlcSubscribeTours.
    /// </summary>
    internal unsafe static void PlcSubscribeCycles(Ellevia.TElleviaPLC* plc, std.rh* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        Int32* ids;
        if( first != last )
        ids = (Int32*)first;
        else
        ids = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 2);
        if( ! ElleviaPLC_SubscribeCyclesByID(plc, count, ids) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Cycle names are counted as 4-byte pointers; an empty range sends null with count 0.
    /// </summary>
    internal unsafe static void PlcSubscribeCycles(Ellevia.TElleviaPLC* plc, std.eo* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        Char** names;
        if( first != last )
        names = (Char**)first;
        else
        names = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 2);
        if( ! ElleviaPLC_SubscribeCyclesByName(plc, count, names) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcSubscribeTimersAll(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_SubscribeTimersAll(plc) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Timer ids are counted 4 bytes each, as in the id-based PlcSubscribeTours.
    /// </summary>
    internal unsafe static void PlcSubscribeTimers(Ellevia.TElleviaPLC* plc, std.rh* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        Int32* ids;
        if( first != last )
        ids = (Int32*)first;
        else
        ids = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 2);
        if( ! ElleviaPLC_SubscribeTimersByID(plc, count, ids) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Timer names are counted as 4-byte pointers, like the other name-based subscriptions.
    /// </summary>
    internal unsafe static void PlcSubscribeTimers(Ellevia.TElleviaPLC* plc, std.eo* Subscriptions)
    {
        UInt32 first;
        first = ((UInt32)(*(Int32*)Subscriptions));

        UInt32 last;
        last = ((UInt32)(*(Int32*)((byte*)Subscriptions + 4)));

        Char** names;
        if( first != last )
        names = (Char**)first;
        else
        names = null;

        UInt32 count;
        count = (UInt32)((Int32)(last - first) >> 2);
        if( ! ElleviaPLC_SubscribeTimersByName(plc, count, names) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcUnsubscribeTours(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_UnsubscribeTours(plc) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcUnsubscribeCycles(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_UnsubscribeCycles(plc) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void PlcUnsubscribeTimers(Ellevia.TElleviaPLC* plc)
    {
        if( ! ElleviaPLC_UnsubscribeTimers(plc) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// Forwards to MetaDataMOS_Destroy without any result check.
    /// </summary>
    internal unsafe static void MetaDataMOSDestroy(Ellevia.TMetaDataMOS* metaData)
    {
        MetaDataMOS_Destroy(metaData);
    }


    /// <summary>
    /// Forwards to ConcurrentSearch_Destroy without any result check, unlike Clear and Abort below.
    /// </summary>
    internal unsafe static void ConcurrentSearchDestroy(Ellevia.TConcurrentSearch* search)
    {
        ConcurrentSearch_Destroy(search);
    }

    internal unsafe static void ConcurrentSearchClear(Ellevia.TConcurrentSearch* search)
    {
        if( ! ConcurrentSearch_Clear(search) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void ConcurrentSearchAbort(Ellevia.TConcurrentSearch* search)
    {
        if( ! ConcurrentSearch_Abort(search) )
        RaiseDBIError();
        return;
    }

    internal unsafe static void IPCFilterDestroy(Ellevia.TIPCFilterList* filterList)
    {
        IPCFilter_Destroy(filterList);
    }

    internal unsafe static void IPCFilterRefresh(Ellevia.TIPCFilterList* filterList)
    {
        if( ! IPCFilter_Refresh(filterList) )
        RaiseDBIError();
        return;
    }

    /// <summary>
    /// DateTimeOffset.ToFileTime gives the UTC instant in 100-nanosecond units, and it throws
    /// ArgumentOutOfRangeException for instants before the FILETIME epoch. The bias is the negated
    /// offset in minutes, so +02:00 gives -120 and -05:00 gives 300. Convert.ToInt16 rounds the
    /// double rather than truncating it.
    /// </summary>
    internal unsafe static GLib.TGLibDateTime* InitDateTimeFromDateTimeOffset(GLib.TGLibDateTime* dateTime, System.DateTimeOffset value)
    {
        Int64 fileTime;
        fileTime = (value.ToFileTime());

        System.TimeSpan offset;
        offset = (value.Offset);

        Int16 bias;
        bias = (Int16)(-System.Convert.ToInt16(offset.TotalMinutes));

        // Converts to milliseconds with the same round-to-nearest step as
        // InitDateTimeFromFileTime, with no bias added to the value.
        SetMilliseconds(dateTime, ((fileTime) + 5000L) / 10000L, bias);
        return dateTime;
    }

    /// <summary>
    /// Reverses InitDateTimeFromDateTimeOffset. On a little-endian machine the bias at offset 6
    /// shares bytes 6 and 7 with the top of the 64-bit value at offset 0, so masking with
    /// 281474976710655 (2^48 - 1) keeps only the low 48 bits. Next it subtracts the bias times
    /// 60000, adds the constant 50491123200000 and scales by 10000 to ticks, and the offset is the
    /// negated bias. A bias of -60 gives +01:00 and adds 3,600,000 ms to the local value.
    /// </summary>
    internal unsafe static System.DateTimeOffset ToDateTimeOffset(GLib.TGLibDateTime* dateTime)
    {
        System.DateTimeOffset result;
        result = (new System.DateTimeOffset(((*(Int64*)dateTime & 281474976710655L) - *(Int16*)((byte*)dateTime + 6) * 60000 + 50491123200000L) * 10000L,
            System.TimeSpan.FromMinutes((double)(-*(Int16*)((byte*)dateTime + 6)))));

        return result;
    }

    /// <summary>
    /// Marshal.StringToHGlobalAnsi allocates an unmanaged, null-terminated ANSI copy of text, and
    /// the pointer is stored in the converter's first pointer-sized slot. Characters with no ANSI
    /// equivalent may be replaced during conversion. The buffer stays allocated until
    /// FreeStringToAnsiChar.
    /// </summary>
    internal unsafe static ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* InitStringToAnsiChar(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* converter, System.String text)
    {
        System.IntPtr buffer;
        buffer = (System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text));

        *(void**)converter = buffer.ToPointer();
        return converter;
    }

    internal unsafe static void FreeStringToAnsiChar(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* converter)
    {
        // The stored pointer is not cleared after Marshal.FreeHGlobal, so the converter must not
        // be read or freed again afterwards.
        System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(*(void**)converter));
        
        return;
    }

    /// <summary>
    /// Returns the stored pointer itself, not a copy, so it is valid only until
    /// FreeStringToAnsiChar.
    /// </summary>
    internal unsafe static sbyte* GetAnsiChars(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* converter)
    {
        return *(sbyte**)converter;
    }

    /// <summary>
    /// Returns the same stored pointer as GetAnsiChars.
    /// </summary>
    internal unsafe static sbyte* GetConstAnsiChars(ALVEZO.Ellevia.Wrapper.Shared.StringToAnsiChar* converter)
    {
        return *(sbyte**)converter;
    }

    internal unsafe static void* GetConnectProgressCallbackPointer(ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressCallbackWrapper* wrapper)
    {
        // Reads the pointer kept at byte offset 4 of the wrapper.
        return *(void**)((byte*)wrapper + 4);
    }

    internal unsafe static ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressDelegate GetConnectProgressDelegate(ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerConnectProgressCallbackWrapper* wrapper)
    {
        // Passes the address at byte offset 8 to bru and returns its result. The callback pointer
        // at offset 4 and this slot are separate fields.
        return bru((se*)((byte*)wrapper + 8));
    }

    internal unsafe static void* GetPLCCallbackPointer(ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackWrapper* wrapper)
    {
        // Uses the same offset-4 read as GetConnectProgressCallbackPointer, here on a
        // PLCCallbackWrapper.
        return *(void**)((byte*)wrapper + 4);
    }

    internal unsafe static ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackDelegate GetPLCCallbackDelegate(ALVEZO.Ellevia.Wrapper.DBI.PLCCallbackWrapper* wrapper)
    {
        // Hands the address at byte offset 8 to brx, mirroring GetConnectProgressDelegate.
        return brx((sf*)((byte*)wrapper + 8));
    }

}
