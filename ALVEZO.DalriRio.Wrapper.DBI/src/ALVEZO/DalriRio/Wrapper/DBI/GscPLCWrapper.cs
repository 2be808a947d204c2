using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public class PLCCallbackEventArgs : EventArgs
    {

        private GscPlcNotification _PlcNotification;
        private bool disposed;

        public PLCCallbackEventArgs(GscPlcNotification initPlcNotification)
        {
            this._PlcNotification = initPlcNotification;
        }

        private PLCCallbackEventArgs()
        {

        }

        public GscPlcNotification PlcNotification
        {
            get { return _PlcNotification; }
        }
    }


    public partial class GscPLCWrapper : IDisposable
    {

        //*****************************************
        // private

        private unsafe DalriRio.TGscPLC* m_NativeGscPLCHandle;
        private bool disposed;

        private unsafe PLCCallbackWrapper* m_CallbackWrapper;

        // must not be called repeatedly
        private unsafe void DestroyCallbackWrapper()
        {
            if (m_CallbackWrapper != null)
            {
                PLCCallbackWrapper* obj = m_CallbackWrapper;
                GscDBIImports.DestroyStrongRef(&((*obj).StrongRef));
                GscDBIImports.DeleteCallbackWrapper(obj);
                m_CallbackWrapper = null;
            }
        }


        //*****************************************
        // ctor/dtor

        private GscPLCWrapper()
            : base()
        { }


        //*****************************************
        // events

        public event PLCCallbackEventHandler PLCCallback;


        //*****************************************
        // event invoker


        protected void raise_PLCCallback(
            System.Object value0,
            PLCCallbackEventArgs value1)
        {
            if (PLCCallback != null)
            {
                PLCCallback(value0, value1);
            }
        }

        protected virtual void OnPLCCallback(PLCCallbackEventArgs e)
        {
            if (PLCCallback != null)
                PLCCallback(this, e);
        }

        //*****************************************
        // IDisposable



        [HandleProcessCorruptedStateExceptions()]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                // Release managed resources

                if (m_NativeGscPLCHandle != null)
                {
                    // close callback deletes the strong reference
                    this.CloseCallback();

                    // destroy native plc instance
                    GscDBIImports.PLC_Destroy(m_NativeGscPLCHandle);

                    m_NativeGscPLCHandle = null;
                }

                disposed = true;

                return;
            }

            // disposing is false when called by the finalizer.
            // Release unmanaged resources.

            if (m_NativeGscPLCHandle != null)
            {
                // close callback deletes the strong reference
                this.CloseCallback();

                // destroy native plc instance
                GscDBIImports.PLC_Destroy(m_NativeGscPLCHandle);

                m_NativeGscPLCHandle = null;
            }

        }

        ~GscPLCWrapper()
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


    } // GscPLCWrapper


} // namespace 
