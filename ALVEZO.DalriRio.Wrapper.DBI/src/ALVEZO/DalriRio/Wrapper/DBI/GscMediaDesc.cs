using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes a recording, either video, or audio in native DalriRio format.
    /// </summary>
    public partial class GscMediaDesc : IDisposable
    {
        /// <summary>
        /// The actual size of media data in bytes.
        /// </summary>
        private Int64 _DataSize;

        /// <summary>
        /// The media data in memory, either video, or audio in native format.
        /// </summary>
        private System.IntPtr _Data;

        /// <summary>
        /// The media header.
        /// </summary>
        private GscMediaHdr _MediaHdr;

        /// <summary>
        /// The media sub-header.
        /// </summary>
        private GscMediaSubHdr _SubHdr;

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;


        /// <summary>
        /// Disposes the object properly.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                disposed = true;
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

        #region Native_Call
        public unsafe GscMediaDesc(IntPtr NativeMediaDescPointer){
            this.FromNative((GscMediaImports.TGscMediaDesc*) NativeMediaDescPointer.ToPointer());
        }
        #endregion Native_Call

        /// <summary>
        /// Creates a new GscMediaDesc object.
        /// </summary>
        public GscMediaDesc(){
        
            _DataSize = 0;
            _Data = IntPtr.Zero;
            _MediaHdr = new GscMediaHdr();
            _SubHdr = new GscMediaSubHdr();
            disposed = false;
        }

        /// <summary>
        /// Gets the size in bytes of the media data.
        /// </summary>
        /// <returns>The size in bytes of the media data.</returns>
        public Int64 DataSize {
            get {
                return _DataSize;
            }
        }

        /// <summary>
        /// Gets the memory data either video or audio.
        /// </summary>
        /// <returns>The memory data either video or audio.</returns>
        public IntPtr Data
        {
            get
            {
                return _Data;
            }
        }

        /// <summary>
        /// Gets the media header.
        /// </summary>
        /// <returns>The media header</returns>
        public GscMediaHdr MediaHdr
        {
			get
			{
				return _MediaHdr;
			}
		}

        /// <summary>
        /// Gets the media sub-header.
        /// </summary>
        /// <returns>The media sub-header.</returns>
        public GscMediaSubHdr SubHdr
        {
			get
			{
				return _SubHdr;
			}
		}

        /// <summary>
        /// Determines whether both media descriptions have the same data size.
        /// </summary>
        /// <returns>true if both data sizes are equal.</returns>
        [return: MarshalAs(UnmanagedType.U1)] 
        public Boolean op_Equality(GscMediaDesc orig){
                
            return _DataSize == orig._DataSize;
                        
        }
        
        /// <summary>
        /// Determines whether both media descriptions have different data sizes.
        /// </summary>
        /// <returns>true if the data sizes differ.</returns>
        [return: MarshalAs(UnmanagedType.U1)] 
        public Boolean op_Inequality(GscMediaDesc orig){

            return _DataSize != orig._DataSize;
                       
        }

        /// <summary>
        /// Gets a media header reference as System.IntPtr
        /// </summary>
        /// <returns>The media header reference.</returns>
        public IntPtr GetMediaHdrIntPtr() {
            return _MediaHdr.GetMediaHdrIntPtr();
        }
    
    }
}
