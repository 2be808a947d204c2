/*
 * Converts event payloads between a managed class with nullable fields and the native
 * TPlcActionEventDataRecordBase structure, which holds each optional value as a pointer. The
 * constructor reads a native record: a zero pointer becomes null, and any other pointer is read as
 * its typed value. CreateTransferRecord does the reverse. It allocates one COM task-memory block
 * for each non-null value, writes the value there and stores the pointer, with a length for
 * strings and the blob. The private SetToIntPtr overloads serve the outgoing path and the
 * Get...FromIntPtr helpers the incoming path, so the two stay symmetric.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// Kapselt die Nutzdaten von G-Core Ereignisklassen in normierter Form fuer die Kommunikation zwischen ELLEVIA-CLR-Applikationen und Fremd-Software
    /// </summary>
    public class TPlcActionEventDataRecord
    {
        public Int64 EventDataID;
        public Int64 EventID;
        public Int32 EventDataKind;
        /// <summary>
        /// Defaults to the current time, but the only constructor overwrites it from the native
        /// record.
        /// </summary>
        public DateTimeOffset EventDataTime = DateTimeOffset.Now;
        /// <summary>
        /// Null marks an absent value and maps to a zero pointer in the native record; a set value,
        /// even 0, gets its own allocated block.
        /// </summary>
        public Int32? EventInt32_A = null, EventInt32_B = null, EventInt32_C = null, EventInt32_D = null;
        public Int64? EventInt64_A = null, EventInt64_B = null, EventInt64_C = null, EventInt64_D = null;
        public Double? EventDouble_A = null, EventDouble_B = null;
        public String EventString_A = null, EventString_B = null, EventString_C = null, EventString_D = null;
        public DateTimeOffset? EventTime_A = null, EventTime_B = null;
        /// <summary>
        /// Raw bytes, paired with EventDataSize in the native record because a byte block has no
        /// terminator that would mark its length.
        /// </summary>
        public byte[] EventData = null;
        public String FirstUser = null;
        public String SecondUser = null;
        public String WindowsHost = null;
        public String WindowsUser = null;


        #region ctor
        /// <summary>
        /// Erzeugt die managed Datenstruktur anhand TPlcActionEventDataRecordBase
        /// </summary>
        /// <param name="data">TPlcActionEventDataRecordBase</param>
        public TPlcActionEventDataRecord(TPlcActionEventDataRecordBase data)
        {
            this.EventDataID = data.EventDataID;
            this.EventID = data.EventID;
            this.EventDataKind = data.EventDataKind;
            // The native side holds times as Int64, which ElleviaAct.ConvertDateTime turns into a
            // DateTimeOffset; CreateTransferRecord uses the reverse overload.
            this.EventDataTime = ElleviaAct.ConvertDateTime(data.EventDataTime);

            this.EventInt32_A = GetInt32FromIntPtr(data.EventInt32_A);
            this.EventInt32_B = GetInt32FromIntPtr(data.EventInt32_B);
            this.EventInt32_C = GetInt32FromIntPtr(data.EventInt32_C);
            this.EventInt32_D = GetInt32FromIntPtr(data.EventInt32_D);
            this.EventInt64_A = GetInt64FromIntPtr(data.EventInt64_A);
            this.EventInt64_B = GetInt64FromIntPtr(data.EventInt64_B);
            this.EventInt64_C = GetInt64FromIntPtr(data.EventInt64_C);
            this.EventInt64_D = GetInt64FromIntPtr(data.EventInt64_D);
            this.EventDouble_A = GetDoubleFromIntPtr(data.EventDouble_A);
            this.EventDouble_B = GetDoubleFromIntPtr(data.EventDouble_B);
            this.EventString_A = GetStringFromIntPtr(data.EventString_A);
            this.EventString_B = GetStringFromIntPtr(data.EventString_B);
            this.EventString_C = GetStringFromIntPtr(data.EventString_C);
            this.EventString_D = GetStringFromIntPtr(data.EventString_D);

            this.EventTime_A = GetDateTimeFromIntPtr(data.EventTime_A);
            this.EventTime_B = GetDateTimeFromIntPtr(data.EventTime_B);
            // The blob is the only value read with its size, since bytes cannot be read up to a
            // terminator the way strings are.
            this.EventData = GetBlobFromIntPtr(data.EventDataSize, data.EventData);

            // The four user and host strings follow the same zero-pointer-means-null rule as the
            // event strings.
            this.FirstUser = GetStringFromIntPtr(data.FirstUser);
            this.SecondUser = GetStringFromIntPtr(data.SecondUser);
            this.WindowsHost = GetStringFromIntPtr(data.WindowsHost);
            this.WindowsUser = GetStringFromIntPtr(data.WindowsUser);
        }
        #endregion  // ctor

        /// <summary>
        /// Erzeugt eine plattformoptimierte Struktur zur Uebertragung in native Speicherbereiche
        /// </summary>
        /// <returns>TPlcActionEventDataRecordBase</returns>
        public TPlcActionEventDataRecordBase CreateTransferRecord()
        {
            TPlcActionEventDataRecordBase rec = new TPlcActionEventDataRecordBase();
            // Initialize runs before any field is set, so every field that a null value leaves
            // untouched (such as a length for a null string) keeps the value Initialize gave it.
            TPlcActionEventDataRecordBase.Initialize(ref rec);

            rec.EventDataID = this.EventDataID;
            rec.EventID = this.EventID;
            rec.EventDataKind = this.EventDataKind;
            rec.EventDataTime = ElleviaAct.ConvertDateTime(this.EventDataTime);

            // Each set value gets its own newly allocated block, and the returned record is the
            // only place that refers to it.
            SetToIntPtr(ref rec.EventInt32_A, this.EventInt32_A);
            SetToIntPtr(ref rec.EventInt32_B, this.EventInt32_B);
            SetToIntPtr(ref rec.EventInt32_C, this.EventInt32_C);
            SetToIntPtr(ref rec.EventInt32_D, this.EventInt32_D);
            SetToIntPtr(ref rec.EventInt64_A, this.EventInt64_A);
            SetToIntPtr(ref rec.EventInt64_B, this.EventInt64_B);
            SetToIntPtr(ref rec.EventInt64_C, this.EventInt64_C);
            SetToIntPtr(ref rec.EventInt64_D, this.EventInt64_D);
            SetToIntPtr(ref rec.EventDouble_A, this.EventDouble_A);
            SetToIntPtr(ref rec.EventDouble_B, this.EventDouble_B);
            SetToIntPtr(ref rec.EventString_A_Size, ref rec.EventString_A, this.EventString_A);
            SetToIntPtr(ref rec.EventString_B_Size, ref rec.EventString_B, this.EventString_B);
            SetToIntPtr(ref rec.EventString_C_Size, ref rec.EventString_C, this.EventString_C);
            SetToIntPtr(ref rec.EventString_D_Size, ref rec.EventString_D, this.EventString_D);
            SetToIntPtr(ref rec.EventTime_A, this.EventTime_A);
            SetToIntPtr(ref rec.EventTime_B, this.EventTime_B);
            SetToIntPtr(ref rec.EventDataSize, ref rec.EventData, this.EventData);

            SetToIntPtr(ref rec.LenFirstUser, ref rec.FirstUser, this.FirstUser);
            SetToIntPtr(ref rec.LenSecondUser, ref rec.SecondUser, this.SecondUser);
            SetToIntPtr(ref rec.LenWindowsHost, ref rec.WindowsHost, this.WindowsHost);
            SetToIntPtr(ref rec.LenWindowsUser, ref rec.WindowsUser, this.WindowsUser);

            // The structure is returned by value, but its pointers still refer to the blocks
            // allocated above.
            return rec;
        }

        #region private
        private void SetToIntPtr(ref IntPtr ptr, Int32? value)
        {
            if (value.HasValue)
            {
                // Marshal.SizeOf(typeof(Int32)) gives 4 bytes, just enough for WriteInt32.
                ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Int32)));
                Marshal.WriteInt32(ptr, value.Value);
            }
            else
            {
                ptr = IntPtr.Zero;
            }
        }

        private void SetToIntPtr(ref IntPtr ptr, Int64? value)
        {
            if (value.HasValue)
            {
                ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Int64)));
                Marshal.WriteInt64(ptr, value.Value);
            }
            else
            {
                ptr = IntPtr.Zero;
            }
        }

        private void SetToIntPtr(ref IntPtr ptr, Double? value)
        {
            if (value.HasValue)
            {
                ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Double)));
                // Marshal has no WriteDouble, so the value goes through a one-element array and
                // Marshal.Copy, which writes its 8 bytes.
                Double[] dArray = new Double[1] { value.Value };
                Marshal.Copy(dArray, 0, ptr, 1);
            }
            else
            {
                ptr = IntPtr.Zero;
            }
        }

        private void SetToIntPtr(ref IntPtr ptr, DateTimeOffset? value)
        {
            if (value.HasValue)
            {
                // The time is stored as the Int64 from ConvertDateTime, so the native side
                // receives a number and not a DateTimeOffset.
                Int64 tmp = ElleviaAct.ConvertDateTime(value.Value);
                ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Int64)));
                Marshal.WriteInt64(ptr, tmp);
            }
            else
            {
                ptr = IntPtr.Zero;
            }
        }

        private void SetToIntPtr(ref IntPtr size, ref IntPtr ptr, String value)
        {
            if (value != null)
            {
                // StringToCoTaskMemUni writes UTF-16 with a terminating null character. The size
                // is the character count, not the byte count: "abc" gives size 3 in an 8-byte
                // block.
                ptr = Marshal.StringToCoTaskMemUni(value);
                size = new IntPtr(value.Length);
            }
            else
            {
                ptr = IntPtr.Zero;
            }
        }

        private void SetToIntPtr(ref IntPtr size, ref IntPtr ptr, byte[] value)
        {
            if (value != null)
            {
                // For byte arrays the size is the byte count. A 16-byte array allocates 16 bytes
                // and reports size 16.
                ptr = Marshal.AllocCoTaskMem(value.Length);
                Marshal.Copy(value, 0, ptr, value.Length);
                size = new IntPtr(value.Length);
            }
            else
            {
                ptr = IntPtr.Zero;
            }
        }

        private Int32? GetInt32FromIntPtr(IntPtr ptr)
        {
            // Zero is the marker for an absent value and becomes null, matching the outgoing
            // overloads.
            if (ptr == IntPtr.Zero)
                return null;
            return Marshal.ReadInt32(ptr);
        }

        private Int64? GetInt64FromIntPtr(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            return Marshal.ReadInt64(ptr);
        }

        private Double? GetDoubleFromIntPtr(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            Double[] dArray = new Double[1];
            // This mirrors the write side and copies 8 bytes into a one-element array.
            Marshal.Copy(ptr, dArray, 0, 1);
            return dArray[0];
        }

        private DateTimeOffset? GetDateTimeFromIntPtr(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            Int64 tmp = Marshal.ReadInt64(ptr);
            return ElleviaAct.ConvertDateTime(tmp);
        }

        private String GetStringFromIntPtr(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            // The string is read up to its terminating null, so the length field stored next to
            // the pointer is not used on this path.
            return Marshal.PtrToStringUni(ptr);
        }

        private byte[] GetBlobFromIntPtr(IntPtr size, IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            // The pointer-sized count is turned into an int through long, so it can be used as the
            // array length and the copy count.
            int len = (int)(long)size;
            byte[] data = new byte[len];
            Marshal.Copy(ptr, data, 0, len);
            return data;
        }
        #endregion  // private
    }
}
