using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes one media file sub header.
    /// </summary>
    public partial class GscMediaSubHdr: IDisposable
    {
        /// <summary>
        /// The media sub-header.
        /// </summary>	
	    unsafe private GscMediaImports.TGscMediaSubHdr* m_MediaSubHdr;

        /// <summary>
        /// The video header. 
        /// </summary>
        private GscVideoHdr _VideoHdr;

        /// <summary>
        /// The audio header.
        /// </summary>
        private GscAudioHdr _AudioHdr;

        /// <summary>
        /// The MPEG video header.
        /// </summary>
        private GscVideoHdrMpeg _VideoHdrMpeg;

        /// <summary>
        /// Flags whether the sub-header is a video header.
        /// </summary>
        private Boolean _isVideoHdr;

        /// <summary>
        /// Flags whether the sub-header is an audio header. 
        /// </summary>
        private Boolean _isAudioHdr;

        /// <summary>
        /// Flags whether the sub-header is an extended (MPEG) video header. 
        /// </summary>
        private Boolean _isExtendedVideoHdr;

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;

        /// <summary>
        /// Creates a new GscMediaSubHdr object.
        /// </summary>
        public GscMediaSubHdr() {
            disposed = false;
        }

        #region Native_Call
        unsafe internal GscMediaImports.TGscMediaSubHdr* ToNative(GscMediaImports.TGscMediaSubHdr* destination) {

            if( _isAudioHdr ){
                *((void**)destination) = _AudioHdr.GetNativeAudioHdrHandle();
            }else if( _isVideoHdr ){
                *((void**)destination) = _VideoHdr.GetNativeVideoHdrHandle();
            }else if( _isExtendedVideoHdr ){
                *((void**)destination) = _VideoHdrMpeg.GetNativeVideoHdrMpegHandle();
            }

            return destination;

        }
        #endregion Native_Call


        /// <summary>
        /// Disposes the object properly.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                disposed = true;        
            }
        }
        
        /// <summary>
        /// Disposes the object.
        /// </summary>
		public void Dispose()
		{
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the video header.
        /// </summary>
        /// <returns>The video header.</returns>
        public GscVideoHdr VideoHdr{
            get {
                if(_isVideoHdr)
                    return _VideoHdr; 
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets the audio header.
        /// </summary>
        /// <returns>The audio header.</returns>
        public GscAudioHdr AudioHdr
        {
            get
            {

                if (_isAudioHdr)
                    return _AudioHdr;
                else
                    return null;       
            }
        }

        /// <summary>
        /// Gets the MPEG video header.
        /// </summary>
        /// <returns>The MPEG video header.</returns>
        public GscVideoHdrMpeg VideoHdrMpeg
        {
			get
			{
                if( _isExtendedVideoHdr )
                    return _VideoHdrMpeg;
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets whether the sub-header is a video header.
        /// </summary>
        /// <returns>true if the sub-header is a video header.</returns>
        public Boolean IsVideoHdr {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _isVideoHdr;
            }
        }

        /// <summary>
        /// Gets whether the sub-header is an audio header.
        /// </summary>
        /// <returns>true if the sub-header is an audio header.</returns>
        public Boolean IsAudioHdr {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _isAudioHdr;
            }
        }

        /// <summary>
        /// Gets whether the sub-header is an extended (MPEG) video header.
        /// </summary>
        /// <returns>true if the sub-header is an extended (MPEG) video header.</returns>
        public Boolean IsExtendedVideoHdr
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _isExtendedVideoHdr;
            }
        }
    }
}
