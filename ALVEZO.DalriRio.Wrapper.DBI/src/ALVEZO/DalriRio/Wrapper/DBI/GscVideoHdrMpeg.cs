using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes one MPEG video sub header.
    /// </summary>
    public class GscVideoHdrMpeg: IDisposable
    {
        /// <summary>
        /// The video header.
        /// </summary>
        private GscVideoHdr _videoHdr;

        /// <summary>
        /// The extended MPEG header.
        /// </summary>
        unsafe private GscMediaImports.TVideoHdrMpeg* m_NativeVideoHdrMpeg;

        /// <summary>
        /// The compressor type of the image.
        /// </summary>
        private GscCodecCompressorType _compressorType;

        /// <summary>
        /// Reserved value which should be set to 0.
        /// </summary>
        private Int64 _reserved2;

        /// <summary>
        /// The time offset to the previous reference image in half the timestamp range.
        /// </summary>
        private Int64 _timeOfsToPrevRefPic;

        /// <summary>
        /// The time offset to the next reference image in half the timestamp range.
        /// </summary>
        private Int64 _timeOfsToNextRefPic;

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;

        /// <summary>
        /// Creates a new GscVideoHdrMpeg object.
        /// </summary>
        public GscVideoHdrMpeg() {
            disposed = false;
        }

        /// <summary>
        /// Creates a new GscVideoHdrMpeg object.
        /// </summary>
        unsafe internal GscVideoHdrMpeg(GscVideoHdr GscVideoHdr, GscMediaImports.TVideoHdrMpeg* initNativeVideoHdrMpeg) {
            _videoHdr = GscVideoHdr;
            m_NativeVideoHdrMpeg = initNativeVideoHdrMpeg;
        }

        unsafe internal GscMediaImports.TVideoHdrMpeg* GetNativeVideoHdrMpegHandle() {
            return m_NativeVideoHdrMpeg;
        }
        
        /// <summary>
        /// Dispose the object properly.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                this.disposed = true;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the object.
        /// </summary>
		public void Dispose()
		{
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Access_API

        /// <summary>
        /// Gets the video header.
        /// </summary>
        /// <returns>The video header.</returns>
        public GscVideoHdr videoHdr{
            get { return _videoHdr; }
        }
        
        /// <summary>
        /// Gets the compressor type of the image.
        /// </summary>
        /// <returns>The compressor type of the image.</returns>
        unsafe public GscCodecCompressorType compressorType{
            get { return m_NativeVideoHdrMpeg == null ? _compressorType : (GscCodecCompressorType)m_NativeVideoHdrMpeg->compressorType; }
        }

        /// <summary>
        /// Gets the reserved value (always 0).
        /// </summary>
        /// <returns>The reserved value (always 0)</returns>
        unsafe public Int64 reserved2{
            get { return m_NativeVideoHdrMpeg == null ? _reserved2 : (Int64)m_NativeVideoHdrMpeg->reserved2; }
        }

        /// <summary>
        /// Gets the time offset to the previous reference image in half the timestamp range.
        /// </summary>
        /// <returns>The time offset to the previous reference image in half the timestamp range.</returns>
        unsafe public Int64 timeOfsToPrevRefPic{
            get { return m_NativeVideoHdrMpeg == null ? _timeOfsToPrevRefPic : (Int64)m_NativeVideoHdrMpeg->timeOfsToPrevRefPic; }
        }

        /// <summary>
        /// Gets the time offset to the next reference image in half the timestamp range.
        /// </summary>
        /// <returns>The time offset to the next reference image in half the timestamp range.</returns>
        unsafe public Int64 timeOfsToNextRefPic{
            get { return m_NativeVideoHdrMpeg == null ? _timeOfsToNextRefPic : (Int64)m_NativeVideoHdrMpeg->timeOfsToNextRefPic; }
        }

        /// <summary>
        /// Gets a pointer to the native reference to this object.
        /// </summary>
        /// <returns>A pointer to the native reference to this object.</returns>
        unsafe public IntPtr NativePointer {
            get {
                IntPtr result = new System.IntPtr(m_NativeVideoHdrMpeg);
                return result;
            }
        }

        #endregion Access_API
    }
}
