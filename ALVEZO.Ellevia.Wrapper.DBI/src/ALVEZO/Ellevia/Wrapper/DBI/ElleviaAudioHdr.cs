/*
 * Wraps a native audio header pointer without copying it. Every property dereferences the stored
 * pointer at a fixed byte offset on each read, so values follow whatever the native memory holds
 * at that moment, and that memory must stay valid while the wrapper is used. The internal
 * constructor also builds a combined-audio-level wrapper over the same block, starting 28 bytes
 * in. Dispose only sets a flag and frees nothing native, so the memory stays with whoever supplied
 * the pointer.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaAudioHdr : IDisposable
    {
        unsafe private global::Ellevia.TAudioHdr* m_NativeAudioHdr;
        private ElleviaCombinedAudioLevel _Audio;

        public ElleviaAudioHdr()
        {
            disposed = false;
        }

        unsafe internal ElleviaAudioHdr(global::Ellevia.TAudioHdr* initNativeAudioHdr)
        {
            m_NativeAudioHdr = initNativeAudioHdr;
            // Points the level wrapper at offset 28, just past the four-byte sample count read at
            // offset 24, so both objects view one native block.
            _Audio = new ElleviaCombinedAudioLevel((global::Ellevia.TCombinedAudioLevel*)((byte*)initNativeAudioHdr + 28));
        }
        unsafe internal global::Ellevia.TAudioHdr* GetNativeAudioHdrHandle()
        {
            return m_NativeAudioHdr;
        }
        unsafe public Int64 TimeStamp
        {
            get { return (Int64)(*((Int64*)m_NativeAudioHdr)); }
        }

        unsafe public ElleviaAudioHdrFlags Flags
        {
            get { return (ElleviaAudioHdrFlags)(*(Int32*)((byte*)m_NativeAudioHdr + 8)); }
        }

        unsafe public Int64 InternalUserParam
        {
            // Casting the raw Int32 through uint reads it as unsigned, so a stored -1 comes back
            // as 4294967295 rather than -1; nSamplesPerSec and nSampleCount do the same.
            get { return (uint)(*(Int32*)((byte*)m_NativeAudioHdr + 12)); }
        }

        unsafe public Int16 nChannels
        {
            // A single byte widened to Int16, so the result ranges from 0 to 255; nBitsPerSample
            // reads the next byte the same way.
            get { return *(byte*)((byte*)m_NativeAudioHdr + 16); }
        }

        unsafe public Int16 nBitsPerSample
        {
            get { return *(byte*)((byte*)m_NativeAudioHdr + 17); }
        }

        unsafe public Int16 nBlockAlign
        {
            get { return (short)(*(UInt16*)((byte*)m_NativeAudioHdr + 18)); }
        }

        unsafe public Int64 nSamplesPerSec
        {
            get { return (uint)(*(Int32*)((byte*)m_NativeAudioHdr + 20)); }
        }

        unsafe public Int64 nSampleCount
        {
            get { return (uint)(*(Int32*)((byte*)m_NativeAudioHdr + 24)); }
        }

        public ElleviaCombinedAudioLevel Audio
        {
            get { return _Audio; }
        }

        unsafe public IntPtr NativePointer
        {
            get
            {
                IntPtr ptrStruct = new IntPtr(m_NativeAudioHdr);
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
