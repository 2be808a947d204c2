/*
 * Wraps a native video frame header pointer without copying it. Each property reads the stored
 * pointer at a fixed byte offset on every access, so the native block must stay valid while the
 * wrapper is in use; the parameterless constructor leaves the pointer null. Offsets run from 0 to
 * 39: an eight-byte timestamp, 32-bit flags and user parameter, two 16-bit frame dimensions, a
 * 32-bit contrast and two offsets, four single bytes and a 16-bit scale factor. Dispose only sets
 * a flag.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaVideoHdr : IDisposable
    {
        unsafe private global::Ellevia.TVideoHdr* m_NativeVideoHdr;

        public ElleviaVideoHdr()
        {
            disposed = false;
        }

        unsafe internal ElleviaVideoHdr(global::Ellevia.TVideoHdr* initNativeVideoHdr)
        {
            m_NativeVideoHdr = initNativeVideoHdr;
        }

        unsafe internal global::Ellevia.TVideoHdr* GetNativeVideoHdrHandle()
        {
            return m_NativeVideoHdr;
        }

        unsafe public Int64 TimeStamp
        {
            get { return (Int64)(*((Int64*)m_NativeVideoHdr)); }
        }


        unsafe public ElleviaVideoHdrFlags Flags
        {
            get { return (ElleviaVideoHdrFlags)(*(Int32*)((byte*)m_NativeVideoHdr + 8)); }
        }

        unsafe public Int64 InternalUserParam
        {
            // Read through uint so the 32-bit value is unsigned; a raw -1 comes back as
            // 4294967295, and SecondFieldOfs and ActivityDataOfs at offsets 24 and 28 do the same.
            get { return (uint)(*((Int32*)((byte*)m_NativeVideoHdr + 12))); }
        }

        unsafe public Int32 HSize
        {
            // An unsigned 16-bit read widened to Int32, so widths from 0 to 65535 come through
            // without sign loss; VSize at offset 18 works the same way.
            get { return *(UInt16*)((byte*)m_NativeVideoHdr + 16); }
        }

        unsafe public Int32 VSize
        {
            get { return *(UInt16*)((byte*)m_NativeVideoHdr + 18); }
        }

        unsafe public Int32 Contrast
        {
            // Unlike the neighbouring 32-bit fields, Contrast is read as signed, so negative
            // stored values stay negative.
            get { return *(Int32*)((byte*)m_NativeVideoHdr + 20); }
        }

        unsafe public Int64 SecondFieldOfs
        {
            get { return (uint)(*(Int32*)((byte*)m_NativeVideoHdr + 24)); }
        }

        unsafe public Int64 ActivityDataOfs
        {
            get { return (uint)(*(Int32*)((byte*)m_NativeVideoHdr + 28)); }
        }

        unsafe public ElleviaFrameClass FrameClass
        {
            // One raw byte is cast straight to the enum, so a byte value with no named member
            // still comes through as that number.
            get { return (ElleviaFrameClass)( *((byte*)m_NativeVideoHdr + 32) ); }
        }

        unsafe public ElleviaDifferentialType DifferentialType
        {
            get { return (ElleviaDifferentialType)( *((byte*)m_NativeVideoHdr + 33)); }
        }

        unsafe public ElleviaColorCoding ColorCoding
        {
            get { return (ElleviaColorCoding)( *((byte*)m_NativeVideoHdr + 34) ); }
        }

        unsafe public Int16 QualityLevel
        {
            get { return *(byte*)((byte*)m_NativeVideoHdr + 35); }
        }

        unsafe public Int16 reserved_FrameRate_m
        {
            get { return *(byte*)((byte*)m_NativeVideoHdr + 36); }
        }

        unsafe public Int16 reserved_FrameRate_n
        {
            get { return *(byte*)((byte*)m_NativeVideoHdr + 37); }
        }

        unsafe public Int32 QualityScaleFactor
        {
            // Offset 38 is the last field read, so the header spans at least 40 bytes.
            get { return *(UInt16*)((byte*)m_NativeVideoHdr + 38); }
        }

        unsafe public IntPtr NativePointer
        {
            get
            {
                IntPtr ptrStruct = new IntPtr(m_NativeVideoHdr);
                return ptrStruct;
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Call Dispose to explicitly free unmanaged resources
        /// </summary>
        private bool disposed = false;

        private void ManagedCleanup()
        {
            disposed = true;
        }

        private void UnmanagedCleanup()
        {
        }

        /// <summary>
        /// Used to explicitly dispose of unmanaged and managed resources
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                ManagedCleanup();
            else
                UnmanagedCleanup();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
