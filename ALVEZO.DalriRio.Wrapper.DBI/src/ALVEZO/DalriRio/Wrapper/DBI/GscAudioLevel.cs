using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Represents the audio level of one audio channel.
    /// </summary>
    public class GscAudioLevel: IDisposable
    {
        /// <summary>
        /// The audio level.
        /// </summary>
        unsafe private GscMediaImports.TAudioLevel* m_NativeAudioLevel;

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;


        /// <summary>
        /// Creates a new GscAudioLevel object.
        /// </summary>
        unsafe public GscAudioLevel(){
            disposed = false;
        }

        /// <summary>
        /// Creates a new GscAudioLevel object.
        /// </summary>
        unsafe internal GscAudioLevel(GscMediaImports.TAudioLevel* initNativeAudioLevel) {
            m_NativeAudioLevel = initNativeAudioLevel;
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
        /// Gets the audio level of the left channel.
        /// </summary>
        /// <returns>The audio level of the left channel.</returns>
        unsafe public int Left{
            get { return m_NativeAudioLevel == null ? 0 : m_NativeAudioLevel->Left; }
        }

        /// <summary>
        /// Gets the audio level of the right channel.
        /// </summary>
        /// <returns>The audio level of the right channel.</returns>
        unsafe public int Right{
            get { return m_NativeAudioLevel == null ? 0 : m_NativeAudioLevel->Right; }
        }
        #endregion Access_API
    
    }
}
