/*
 * Wraps a native data-packet pointer and frees it with GscDBIImports.GscDataPacket_Destroy, either
 * from Dispose or from the finalizer. The pointer is set to null after destruction, so a second
 * call skips the native destroy. The Fetch and Accept overloads shown here only fill in defaults
 * and forward to fuller overloads of the same partial class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace ALVEZO.DalriRio.Wrapper.DBI
{   
    public partial class GscDataPacket : IDisposable
    {

        private unsafe DalriRio.TGscDataPacket* m_NativeGscDataPacketHandle;


        private bool disposed;


        /// <summary>
        /// Private, so callers cannot make an empty wrapper; instances come from the constructor
        /// that GscServerBase.CreateDataPacket calls with the server.
        /// </summary>
        private GscDataPacket() :
            base()
        { }



        [HandleProcessCorruptedStateExceptions()]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                // Release managed resources

                DalriRio.TGscDataPacket* gscDatPacPtr = m_NativeGscDataPacketHandle;

                // After the first destroy the field is null, so repeated Dispose calls, or the
                // finalizer running after Dispose, skip the native call.
                if ((gscDatPacPtr != null))
                {
                    GscDBIImports.GscDataPacket_Destroy(gscDatPacPtr);
                    m_NativeGscDataPacketHandle = null;
                }

                disposed = true;

                return;
            }

            // disposing is false when called by the finalizer. 
            // Release unmanaged resources.

            DalriRio.TGscDataPacket* gscFinPtr = m_NativeGscDataPacketHandle;

            if ((gscFinPtr != null))
            {
                GscDBIImports.GscDataPacket_Destroy(gscFinPtr);
                m_NativeGscDataPacketHandle = null;
            }

        }

        ~GscDataPacket()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            // The native packet is freed before finalization is suppressed, so the finalizer never
            // issues a second destroy.
            Dispose(true);

            // suppress a call to finalize if all managed and unmanaged resources 
            // are being released in code instead of by the garbage collector
            GC.SuppressFinalize(this);
        }


        public void Fetch(GscDataSet gscDataSet, GscSQLFetchMode FetchMode, ref GscFetchExtension FetchExt)
        {
            // Supplies a null bookmark to the full four-argument overload.
            Fetch(gscDataSet, FetchMode, ref FetchExt, (GscDBIBookmark)null);
        }

        public void Fetch(GscDataSet gscDataSet, GscSQLFetchMode FetchMode)
        {
            // A fresh default extension is passed by ref. Whatever the full overload writes back
            // into it is dropped when this method returns.
            GscFetchExtension FetchExt = new GscFetchExtension();
            Fetch(gscDataSet, FetchMode, ref FetchExt, (GscDBIBookmark)null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Accept(out GscDataPacketState PacketState)
        {
            // Forwards with -1 as the last argument of the two-argument Accept.
            return Accept(out PacketState, -1);
        }



    } // class GscDataPacket




} // namespace
