using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Represents the combined audio level of all audio channels.
    /// </summary>
    public class GscCombinedAudioLevel : IDisposable
    {
        /// <summary>
        /// The combined audio level.
        /// </summary>
        unsafe private GscMediaImports.TCombinedAudioLevel* m_NativeCombinedAudioLevel;

        /// <summary>
        /// The single audio level of every audio channel.
        /// </summary>
        private GscAudioLevel _Level;
        
        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;

        /// <summary>
        /// Creates a new GscCombinedAudioLevel object.
        /// </summary>
        unsafe public GscCombinedAudioLevel(){
            disposed = false;
        }

        /// <summary>
        /// Creates a new GscCombinedAudioLevel object.
        /// </summary>
        unsafe internal GscCombinedAudioLevel(GscMediaImports.TCombinedAudioLevel* initNativeCombinedAudioLevel) {
            m_NativeCombinedAudioLevel = initNativeCombinedAudioLevel;
            _Level = new GscAudioLevel((GscMediaImports.TAudioLevel*) initNativeCombinedAudioLevel);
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
        /// Gets the combined audio level.
        /// </summary>
        /// <returns>The combined audio level.</returns>
        unsafe public Int64 LevelCombined{
            get { return m_NativeCombinedAudioLevel == null ? 0 : (Int64)m_NativeCombinedAudioLevel->LevelCombined; }
        }

        /// <summary>
        /// Gets the single audio levels.
        /// </summary>
        /// <returns>The single audio levels.</returns>
        public GscAudioLevel Level {
            get { return _Level; }
        }
        #endregion Access_API

    }
}
