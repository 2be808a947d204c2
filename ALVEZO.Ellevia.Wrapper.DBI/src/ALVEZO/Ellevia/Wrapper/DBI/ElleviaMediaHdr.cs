/*
 * Maps a native media header onto properties that read and write fixed byte offsets in unmanaged
 * memory: a 32-bit checksum at 0, 32-bit flags at 4, the media class byte at 8, a subclass byte at
 * 9, a 16-bit data offset at 10 and a 32-bit data size at 12. The internal constructor binds the
 * pointer and keeps it both as a raw pointer and as an IntPtr, which GetNativeMediaHdrHandle and
 * ToNative hand back to other wrapper code. Getters return zero when no header is bound, while
 * setters write through the pointer with no such check.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// This is the header for all media types.
    /// </summary>
    public class ElleviaMediaHdr : IDisposable
    {
        unsafe private global::Ellevia.TMediaHdr* m_NativeMediaHdr;
        private Byte _SubClass;
        private IntPtr _NativeMediaHdrHandle;

        #region constructor
        unsafe public ElleviaMediaHdr()
        {
            disposed = false;
            m_NativeMediaHdr = null;
            _SubClass = 0;
            _NativeMediaHdrHandle = IntPtr.Zero;
        }

        unsafe internal ElleviaMediaHdr(global::Ellevia.TMediaHdr* initNativeMediaHdr)
        {
            m_NativeMediaHdr = initNativeMediaHdr;
            // SubClass is copied from byte 9 once here, so later changes to that native byte are
            // not seen, and setting SubClass does not write back to it.
            _SubClass = *((byte*)initNativeMediaHdr + 9);
            _NativeMediaHdrHandle = new IntPtr(initNativeMediaHdr);
        }

        unsafe internal global::Ellevia.TMediaHdr* GetNativeMediaHdrHandle()
        {
            return m_NativeMediaHdr;
        }

        unsafe internal global::Ellevia.TMediaHdr* ToNative()
        {
            // Returns the same address as GetNativeMediaHdrHandle, rebuilt from the stored IntPtr.
            return (global::Ellevia.TMediaHdr*)((IntPtr)_NativeMediaHdrHandle).ToPointer();
        }
        #endregion

        unsafe public Int64 Checksum
        {
            get { return m_NativeMediaHdr == null ? 0 : (uint)(*(Int32*)m_NativeMediaHdr); }
            // Keeps only the low 32 bits of the value and needs a bound header, since there is no
            // null check here.
            set { *(Int32*)m_NativeMediaHdr = (Int32)value; }
        }

        unsafe public ElleviaMediaHdrFlags Flags
        {
            get { return m_NativeMediaHdr == null ? 0 : (ElleviaMediaHdrFlags)(*(Int32*)((byte*)m_NativeMediaHdr + 4)); }
            set { *(Int32*)((byte*)m_NativeMediaHdr + 4) = (Int32)value; }
        }

        unsafe public ElleviaMediaClass MediaClass
        {
            get { return m_NativeMediaHdr == null ? 0 : (ElleviaMediaClass)(*((byte*)m_NativeMediaHdr + 8)); }
            set { *(sbyte*)((byte*)m_NativeMediaHdr + 8) = (sbyte)(Int32)value; }
        }

        public Int16 SubClass
        {
            get { return _SubClass; }
            // The value is cut to its low byte, so 300 is kept as 44, and it stays in this object
            // only.
            set { _SubClass = (byte)(value); }
        }

        unsafe public Int32 DataOfs
        {
            // Read as unsigned 16-bit, giving 0 to 65535, while the setter narrows to Int16 and
            // keeps only the low 16 bits.
            get { return m_NativeMediaHdr == null ? 0 : *(UInt16*)((byte*)m_NativeMediaHdr + 10); }
            set { *(Int16*)((byte*)m_NativeMediaHdr + 10) = (Int16)(value); }
        }

        unsafe public Int64 DataSize
        {
            get { return m_NativeMediaHdr == null ? 0 : (uint)(*(Int32*)((byte*)m_NativeMediaHdr + 12)); }
            set { *(Int32*)((byte*)m_NativeMediaHdr + 12) = (Int32)(value); }
        }

        #region interface IDisposable
        private bool disposed = false;

        private void ManagedCleanup()
        {
            disposed = true;
        }

        private void UnmanagedCleanup()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                ManagedCleanup();
            else
                UnmanagedCleanup();
        }

        /// <summary>
        /// Used to explicitly dispose of unmanaged and managed resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
