/*
 * Exposes a native audio-level structure as read-only left and right channel values, read straight
 * from unmanaged memory through a pointer given to the internal constructor. With no pointer, as
 * after the public constructor, both values read as zero.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaAudioLevel : IDisposable
    {
        unsafe private global::Ellevia.TAudioLevel* m_NativeAudioLevel;

        public ElleviaAudioLevel()
        {
            disposed = false;
        }

        /// <summary>
        /// The pointer is stored, not copied, so reads show later changes to the native struct, and
        /// that memory must stay valid while this object is used.
        /// </summary>
        unsafe internal ElleviaAudioLevel(global::Ellevia.TAudioLevel* initNativeAudioLevel)
        {
            m_NativeAudioLevel = initNativeAudioLevel;
        }

        unsafe public int Left
        {
            // Reads the first two bytes as an unsigned 16-bit value, so the result is 0 to 65535.
            get { return m_NativeAudioLevel == null ? 0 : *(UInt16*)m_NativeAudioLevel; }
        }

        unsafe public int Right
        {
            // Reads the unsigned 16-bit value at byte offset 2, right after Left.
            get { return m_NativeAudioLevel == null ? 0 : *(UInt16*)((byte*)m_NativeAudioLevel + 2); }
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
            // Neither branch frees the native struct; disposing only sets the disposed flag.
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
