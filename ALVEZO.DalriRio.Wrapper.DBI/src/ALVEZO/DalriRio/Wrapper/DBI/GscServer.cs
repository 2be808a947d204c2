/*
 * Represents a server connection held as a native TGscServer pointer in GscServerBase. The same
 * class creates registry, data set and data packet wrappers, and GscServer adds PLC and
 * live-stream wrappers; each wrapper is constructed with the server object. The native pointer is
 * destroyed by Dispose or by the finalizer and then set to null, so later calls skip it.
 * Connection progress is reported through ConnectProgress, and the event args' DoCancel is the one
 * value a handler can write back. GscServer also adds overloads that fill in default arguments
 * before calling DbeFileOperationInternal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Exceptions;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public class GscServerConnectProgressEventArgs : EventArgs
    {

        private int m_Progress = 0;
        private int m_MaxProgress = 0;
        private bool m_DoCancel = false;

        public GscServerConnectProgressEventArgs(int progress, int maxProgress)
        {
            this.m_Progress = progress;
            this.m_MaxProgress = maxProgress;
            this.m_DoCancel = false;
        }

        /// <summary>
        /// Private, so any args object created outside this class must go through the constructor
        /// that takes progress and maxProgress.
        /// </summary>
        private GscServerConnectProgressEventArgs()
        {

        }

        public int Progress
        {
            get
            {
                return m_Progress;
            }
        }

        public int MaxProgress
        {
            get
            {
                return m_MaxProgress;
            }
        }

        /// <summary>
        /// The only writable member. A handler sets it on the very instance that the code raising
        /// the event still holds, which is how a cancel request travels back to it.
        /// </summary>
        public bool DoCancel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_DoCancel;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_DoCancel = value;
            }
        }

    } // class GscServerConnectProgressEventArgs


    public class GscServerBase : IDisposable
    {
        /// <summary>
        /// Wraps the raw pointer without handing over ownership. After Dispose the field is null,
        /// so this returns IntPtr.Zero, and a handle obtained earlier must not be used once Dispose
        /// has destroyed the native object.
        /// </summary>
        public unsafe IntPtr GetNativeConnectionHandle()
        {
            IntPtr functionReturnValue = new IntPtr(m_NativeGscServerHandle);

            return functionReturnValue;
        } // GetNativeConnectionHandle()

        public GscRegistry CreateRegistry()
        {
            // Each factory call builds a new wrapper around this server and caches nothing, so two
            // calls return two separate objects.
            return new GscRegistry(this);
        }

        public GscDataSet CreateDataSet()
        {
            return new GscDataSet(this);
        }

        public GscDataPacket CreateDataPacket()
        {
            return new GscDataPacket(this);
        }

        public event GscServerConnectProgressEventHandler ConnectProgress;


        /// <summary>
        /// The caller chooses the sender here, whereas OnConnectProgress always passes this.
        /// </summary>
        protected void raise_ConnectProgress(
            System.Object value0,
            GscServerConnectProgressEventArgs value1)
        {
            if (ConnectProgress != null)
            {
                ConnectProgress(value0, value1);
            }
        }

        protected virtual void OnConnectProgress(GscServerConnectProgressEventArgs e)
        {
            if (ConnectProgress != null)
                ConnectProgress(this, e);
        }


        /// <summary>
        /// Protected so that derived classes such as GscServer can work with the same native
        /// pointer that Dispose releases.
        /// </summary>
        protected unsafe DalriRio.TGscServer* m_NativeGscServerHandle;
        protected bool disposed;


        [HandleProcessCorruptedStateExceptions()]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                // Release managed resources

                DalriRio.TGscServer* gscSerPtr = m_NativeGscServerHandle;
                // destroy this native wrapper object

                if (gscSerPtr != null)
                {
                    // Set to null right after destruction so that the finalizer path, or a
                    // repeated Dispose, finds nothing left to destroy.
                    GscDBIImports.Server_Destroy(gscSerPtr);
                    m_NativeGscServerHandle = null;
                }

                disposed = true;

                return;
            }

            // disposing is false when called by the finalizer.
            // Release unmanaged resources.

            DalriRio.TGscServer* gscFinPtr = m_NativeGscServerHandle;

            // destroy this native wrapper object
            if (gscFinPtr != null)
            {
                GscDBIImports.Server_Destroy(gscFinPtr);
                m_NativeGscServerHandle = null;
            }
        }

        ~GscServerBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            // The native server is destroyed before finalization is suppressed, so the finalizer
            // never repeats the destroy.
            Dispose(true);

            // suppress a call to finalize if all managed and unmanaged resources
            // are being released in code instead of by the garbage collector
            GC.SuppressFinalize(this);
        }

    } // class GscServerBase


    public partial class GscServer : GscServerBase
    {
        public GscPLCWrapper CreatePLC()
        {
            return new GscPLCWrapper(this);
        }

        public GscLiveStream CreateLiveStream()
        {
            return new GscLiveStream(this);
        }

        /// <summary>
        /// Calls Connected on every read and stores no result.
        /// </summary>
        public bool IsConnected
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return Connected(); }
        }

        public void DbeFileOperation(
            out GscDbeFileOperationResult OperationResult,
            out List<GscServerVolumeInfo> VolumeInfoList,
            GscDbeFileOperation Operation,
            Guid DbSerNo,
            string VolumeRoot,
            Int64 FileSize)
        {
            // Passes zero for the two trailing arguments of DbeFileOperationInternal.
            DbeFileOperationInternal(out OperationResult, out VolumeInfoList, Operation, DbSerNo, VolumeRoot, FileSize, 0, 0);
        }

        public void DbeFileOperation(
            out GscDbeFileOperationResult OperationResult,
            out List<GscServerVolumeInfo> VolumeInfoList,
            GscDbeFileOperation Operation,
            string VolumeRoot)
        {
            // The caller gives no database serial number or file size, so Guid.Empty and 0 are
            // passed in their place.
            DbeFileOperationInternal(out OperationResult, out VolumeInfoList, Operation, Guid.Empty, VolumeRoot, 0, 0, 0);
        }

        public void DbeFileOperation(
            out GscDbeFileOperationResult OperationResult,
            out List<GscServerVolumeInfo> VolumeInfoList,
            GscDbeFileOperation Operation)
        {
            // The most reduced form: besides the defaults above, VolumeRoot is passed as null.
            DbeFileOperationInternal(out OperationResult, out VolumeInfoList, Operation, Guid.Empty, null, 0, 0, 0);
        }
    } // class GscServer

} // namespace
