/*
 * Gives read-only access to an MPEG video header in unmanaged memory, paired with an already built
 * ElleviaVideoHdr passed to the internal constructor. The four MPEG fields are 32-bit values at
 * byte offsets 40, 44, 48 and 52 of the native struct; all but the compressor type are read as
 * unsigned. When no native pointer is bound, as after the public constructor, each getter falls
 * back to a private field that this class never assigns, so it returns that field's default value.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaVideoHdrMpeg : IDisposable
    {
        private ElleviaVideoHdr _videoHdr;
        unsafe private global::Ellevia.TVideoHdrMpeg* m_NativeVideoHdrMpeg;
        private ElleviaCodecCompressorType _compressorType;
        private Int64 _reserved2;
        private Int64 _timeOfsToPrevRefPic;
        private Int64 _timeOfsToNextRefPic;

        public ElleviaVideoHdrMpeg()
        {
            disposed = false;
        }

        /// <summary>
        /// Both arguments are stored as given, with no null check.
        /// </summary>
        unsafe internal ElleviaVideoHdrMpeg(ElleviaVideoHdr ElleviaVideoHdr, global::Ellevia.TVideoHdrMpeg* initNativeVideoHdrMpeg)
        {
            _videoHdr = ElleviaVideoHdr;
            m_NativeVideoHdrMpeg = initNativeVideoHdrMpeg;
        }

        unsafe internal global::Ellevia.TVideoHdrMpeg* GetNativeVideoHdrMpegHandle()
        {
            return m_NativeVideoHdrMpeg;
        }

        public ElleviaVideoHdr videoHdr
        {
            get { return _videoHdr; }
        }

        unsafe public ElleviaCodecCompressorType compressorType
        {
            // Offset 40 is read as a signed 32-bit value and cast straight to the enum, so values
            // that match no named member pass through unchanged.
            get { return m_NativeVideoHdrMpeg == null ? _compressorType : (ElleviaCodecCompressorType)(*(Int32*)((byte*)m_NativeVideoHdrMpeg + 40)); }
        }

        unsafe public Int64 reserved2
        {
            get { return m_NativeVideoHdrMpeg == null ? _reserved2 : (uint)(*(Int32*)((byte*)m_NativeVideoHdrMpeg + 44)); }
        }

        unsafe public Int64 timeOfsToPrevRefPic
        {
            // As with the other offset reads, the uint cast turns a stored -1 into 4294967295
            // rather than a negative number.
            get { return m_NativeVideoHdrMpeg == null ? _timeOfsToPrevRefPic : (uint)(*(Int32*)((byte*)m_NativeVideoHdrMpeg + 48)); }
        }

        unsafe public Int64 timeOfsToNextRefPic
        {
            get { return m_NativeVideoHdrMpeg == null ? _timeOfsToNextRefPic : (uint)(*(Int32*)((byte*)m_NativeVideoHdrMpeg + 52)); }
        }

        unsafe public IntPtr NativePointer
        {
            get
            {
                // Gives IntPtr.Zero when no native header is bound.
                IntPtr ptrStruct = new IntPtr(m_NativeVideoHdrMpeg);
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
            // Neither branch releases the native header or the nested ElleviaVideoHdr; disposing
            // only sets the flag.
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
