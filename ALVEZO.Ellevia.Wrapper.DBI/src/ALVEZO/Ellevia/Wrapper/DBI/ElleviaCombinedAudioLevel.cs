/*
 * Wraps a native combined audio-level structure, giving its first four bytes as one unsigned value
 * and, through a nested ElleviaAudioLevel, the same bytes split into two 16-bit channel values.
 * Both views read the same unmanaged memory, which must outlive this object; the public
 * constructor leaves both the pointer and Level unset.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaCombinedAudioLevel : IDisposable
    {
        unsafe private global::Ellevia.TCombinedAudioLevel* m_NativeCombinedAudioLevel;
        private ElleviaAudioLevel _Level;

        public ElleviaCombinedAudioLevel()
        {
            disposed = false;
        }

        unsafe internal ElleviaCombinedAudioLevel(global::Ellevia.TCombinedAudioLevel* initNativeCombinedAudioLevel)
        {
            m_NativeCombinedAudioLevel = initNativeCombinedAudioLevel;
            // The same address is reinterpreted as an audio-level struct, so on a little-endian
            // machine bytes 10 00 20 00 give Left 16 and Right 32, while LevelCombined reads
            // 0x00200010, which is 2097168.
            _Level = new ElleviaAudioLevel((global::Ellevia.TAudioLevel*)initNativeCombinedAudioLevel);
        }

        unsafe public Int64 LevelCombined
        {
            // Casting the signed 32-bit read to uint before widening keeps values with the top bit
            // set positive, so a stored -1 comes back as 4294967295.
            get { return m_NativeCombinedAudioLevel == null ? 0 : (uint)(*((int*)m_NativeCombinedAudioLevel)); }
        }

        public ElleviaAudioLevel Level
        {
            // Null after the public constructor, since only the internal constructor creates it.
            get { return _Level; }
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
