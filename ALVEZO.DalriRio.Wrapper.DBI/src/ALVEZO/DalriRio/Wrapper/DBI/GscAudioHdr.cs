using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes one audio sub header.
    /// </summary>
    public class GscAudioHdr: IDisposable
    {
        /// <summary>
        /// The audio header.
        /// </summary>
        unsafe private GscMediaImports.TAudioHdr* m_NativeAudioHdr;

        /// <summary>
        /// The audio header's combined audio level structure.
        /// </summary>
        private GscCombinedAudioLevel _Audio;
        
        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;


        /// <summary>
        /// Creates a new GscAudioHdr object.
        /// </summary>
        unsafe public GscAudioHdr(){
            disposed = false;
        }

        /// <summary>
        /// Creates a new GscAudioHdr object.
        /// </summary>
        unsafe internal GscAudioHdr(GscMediaImports.TAudioHdr* initNativeAudioHdr) {
            m_NativeAudioHdr = initNativeAudioHdr;

            _Audio = new GscCombinedAudioLevel((GscMediaImports.TCombinedAudioLevel*)((Byte*)initNativeAudioHdr + 0x1C));
        }

        internal unsafe GscMediaImports.TAudioHdr* GetNativeAudioHdrHandle()
        {
            return m_NativeAudioHdr;
        }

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
        /// Gets the timestamp of the audio data in microseconds.
        /// </summary>
        /// <returns>The timestamp of the audio data in microseconds.</returns>
        unsafe public Int64 TimeStamp{
            get { return (Int64)m_NativeAudioHdr->TimeStamp; }
        }

        /// <summary>
        /// Gets the flags.
        /// </summary>
        /// <returns>The flags.</returns>
        unsafe public GscAudioHdrFlags Flags {
            get { return (GscAudioHdrFlags)m_NativeAudioHdr->Flags; }
        }

        /// <summary>
        /// Gets the internal-user parameter.
        /// </summary>
        /// <returns>The internal-user parameter.</returns>
        unsafe public Int64 InternalUserParam{
            get { return (Int64)m_NativeAudioHdr->InternalUserParam; }
        }

        /// <summary>
        /// Gets the count of audio channels (always 1).
        /// </summary>
        /// <returns>The count of audio channels (always 1).</returns>
        unsafe public short nChannels{
            get { return m_NativeAudioHdr->nChannels; }
        }

        /// <summary>
        /// Gets the count of bits per audio samples (always 4).
        /// </summary>
        /// <returns>The count of bits per audio samples (always 4).</returns>
        unsafe public short nBitsPerSample{
            get { return m_NativeAudioHdr->nBitsPerSample; }
        }

        /// <summary>
        /// Gets the size of one sample audio block (always 1).
        /// </summary>
        /// <returns>The size of one sample audio block (always 1).</returns>
        unsafe public short nBlockAlign{
            get { return (short) m_NativeAudioHdr->nBlockAlign; }
        }
       
        /// <summary>
        /// Gets the sample rate.
        /// </summary>
        /// <returns>The sample rate.</returns>
        unsafe public Int64 nSamplesPerSec{
            get { return (Int64) m_NativeAudioHdr->nSamplesPerSec; }
        }
        
        /// <summary>
        /// Gets the count of audio samples (always 1024).
        /// </summary>
        /// <returns>The count of audio samples (always 1024).</returns>
        unsafe public Int64 nSampleCount{
            get { return (Int64) m_NativeAudioHdr->nSampleCount; }
        }

        /// <summary>
        /// Gets the combined audio level.
        /// </summary>
        /// <returns>The combined audio level.</returns>
        public GscCombinedAudioLevel Audio {
            get { return _Audio; }
        }

        unsafe public IntPtr NativePointer {
            get {
                IntPtr result = new System.IntPtr(m_NativeAudioHdr);
 
                return result;
            }
        }
        #endregion Access_API
    }
}
