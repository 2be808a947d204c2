/*
 * Describes one media item found by a query: a data pointer and size, plus wrapped media and sub
 * headers. It can be built from separate native pointers, from one native media-description
 * pointer that is handed to FromNative, or empty. In the separate-pointer and parameterless
 * constructors, zero header pointers produce empty header wrappers rather than null references, so
 * MediaHdr and SubHdr are non-null. The data pointer is stored, not copied, and Dispose frees
 * nothing.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// //Contains all the structs that where received per media during query.
    /// </summary>
    public partial class ElleviaMediaDesc : IDisposable
    {
        unsafe private global::Ellevia.TElleviaMediaDesc*    m_NativeMediaDesc;
        private Int64                _DataSize;
        private IntPtr               _Data;
        private ElleviaMediaHdr          _MediaHdr;
        private ElleviaMediaSubHdr       _SubHdr;

        #region Constructor
        unsafe public ElleviaMediaDesc(IntPtr Data, Int64 DataSize, IntPtr MediaHdr, IntPtr SubHdr)
        {
            if ( Data != IntPtr.Zero )
                _Data = Data;
            else
                _Data = IntPtr.Zero;
            _DataSize = DataSize;
            // A zero pointer yields an empty ElleviaMediaHdr rather than a wrapper over address
            // zero.
            if ( MediaHdr != IntPtr.Zero )
                _MediaHdr = new ElleviaMediaHdr((global::Ellevia.TMediaHdr*) (MediaHdr).ToPointer());
            else
                _MediaHdr = new ElleviaMediaHdr();
            if ( SubHdr != IntPtr.Zero )
                _SubHdr = new ElleviaMediaSubHdr(SubHdr, MediaHdr);
            else
                _SubHdr = new ElleviaMediaSubHdr();
            // When built from separate pointers, the object keeps no native description, so
            // GetNativeMediaDescPointer returns IntPtr.Zero.
            m_NativeMediaDesc = null;
        }

        /// <summary>
        /// This Constructor transforms the by GscMedia.SearchMedia delivered NativeData Pointer.
        /// </summary>
        /// <param name="NativeMediaDescPointer">NativeData Pointer received by GscMedia.SearchMedia</param>
        unsafe public ElleviaMediaDesc(IntPtr NativeMediaDescPointer)
        {
            FromNative((global::Ellevia.TElleviaMediaDesc*)NativeMediaDescPointer.ToPointer());
        }

        unsafe public ElleviaMediaDesc()
        {
            m_NativeMediaDesc = null;
            _DataSize = 0;
            _Data = IntPtr.Zero;
            _MediaHdr = new ElleviaMediaHdr();
            _SubHdr = new ElleviaMediaSubHdr();
            disposed = false;
        }
        #endregion

        #region Public Properties
        public Int64 DataSize
        {
            get { return _DataSize; }
        }

        public IntPtr Data
        {
            get { return _Data; }
        }

        public ElleviaMediaHdr MediaHdr
        {
            get { return _MediaHdr; }
        }

        public ElleviaMediaSubHdr SubHdr
        {
            get { return _SubHdr; }
        }
        #endregion

        #region public methods
        unsafe public IntPtr GetNativeMediaDescPointer()
        {
            // Wraps the stored native pointer; after the separate-pointer or parameterless
            // constructor, this is IntPtr.Zero.
            IntPtr NativeMediaDescPointer = new IntPtr(m_NativeMediaDesc);
            return NativeMediaDescPointer;
        }
        #endregion

        /// <summary>
        /// An ordinary instance method rather than a declared operator, comparing DataSize only:
        /// two descriptions of 100 bytes with different data pointers count as equal. orig must not
        /// be null, because its field is read directly.
        /// </summary>
        public bool op_Equality(ElleviaMediaDesc orig)
        {
            return _DataSize == orig._DataSize;
        }

        public bool op_Inequality(ElleviaMediaDesc orig)
        {
            return _DataSize != orig._DataSize;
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
