using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// A reference to a BLOB (memory data).
    /// </summary>
    public class GscDBIBlobFieldPtr: IDisposable
    {
        /// <summary>
        /// Contains the size in bytes of the memory data.
        /// </summary>
        private Int64 _Size;

        /// <summary>
        /// Contains a pointer to the memory data.
        /// </summary>
        private IntPtr _Data;


        /// <summary>
        /// Create a new GscDBIBlobFieldPtr.
        /// </summary>
        public GscDBIBlobFieldPtr()
        {
            _Data = IntPtr.Zero;
            _Size = 0;
        }



        /// <summary>
        /// Disposes the object properly
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
        }
        
        /// <summary>
        /// Disposes the object and all containing objects.
        /// </summary>
		public void Dispose()
		{
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Gets the size in bytes of the memory data.
        /// </summary>
        /// <returns>The size in bytes of the memory data.</returns>
        public Int64 Size
        {
            get
			{
				return _Size;
			}
        }
        
        /// <summary>
        /// Gets a pointer to the memory data.
        /// </summary>
        /// <returns>A pointer to the memory data.</returns>
        public IntPtr Data
        {
            get
			{
				return _Data;
			}
        }

        #region Native_Call
        internal unsafe DalriRio.TDBIBlobFieldPtr* ToNative(DalriRio.TDBIBlobFieldPtr* destination){
            destination->Size = (Int32)_Size;
            destination->Data = _Data.ToPointer();
            return destination;
        }
        #endregion Native_Call
    }
}
