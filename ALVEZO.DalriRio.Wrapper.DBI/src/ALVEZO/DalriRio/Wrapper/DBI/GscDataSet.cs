using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    ///   This class wraps TGscDataSet from GSC.
    /// </summary>
    public partial class GscDataSet : IDisposable
    {
        private unsafe DalriRio.TGscDataSet* m_NativeGscDataSetHandle;




        private bool disposed;


        private GscDataSet() :
            base()
        { }

        internal unsafe DalriRio.TGscDataSet* GetNativeGscDataSetHandle()
        {
            return m_NativeGscDataSetHandle;
        }


        [HandleProcessCorruptedStateExceptions()]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                // Release managed resources

                DalriRio.TGscDataSet* gscDataSetPtr = m_NativeGscDataSetHandle;

                // destroy this native wrapper object
                if ((gscDataSetPtr != null))
                {
                    GscDBIImports.GscDataSet_Destroy(gscDataSetPtr);
                    m_NativeGscDataSetHandle = null;
                }

                disposed = true;

                return;
            }

            // disposing is false when called by the finalizer. 
            // Release unmanaged resources.

            DalriRio.TGscDataSet* gscFinPtr = m_NativeGscDataSetHandle;

            // destroy this native wrapper object

            if (gscFinPtr != null)
            {
                GscDBIImports.GscDataSet_Destroy(gscFinPtr);
                m_NativeGscDataSetHandle = null;
            }
        }

        ~GscDataSet()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);

            // suppress a call to finalize if all managed and unmanaged resources
            // are being released in code instead of by the garbage collector
            GC.SuppressFinalize(this);
        }



    } // class GscDataSet



} // namespace
