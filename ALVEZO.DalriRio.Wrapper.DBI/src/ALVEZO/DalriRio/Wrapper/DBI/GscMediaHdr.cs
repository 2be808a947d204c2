using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes generic properties of a media file.
    /// </summary>
    public class GscMediaHdr : IDisposable
    {
        /// <summary>
        /// The media header.
        /// </summary>
        unsafe private GscMediaImports.TMediaHdr* m_NativeMediaHdr;

        /// <summary>
        /// The media header's SubClass value.
        /// </summary>
        private Byte _SubClass;

        /// <summary>
        /// Gets a reference to the media header. 
        /// </summary>
        private IntPtr _NativeMediaHdrHandle;

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;

        /// <summary>
        /// Creates a new GscMediaHdr object.
        /// </summary>
        unsafe public GscMediaHdr(){
            disposed = false;
            m_NativeMediaHdr = null;
            _SubClass = 0;
            _NativeMediaHdrHandle = IntPtr.Zero;
        }
    
        #region Native_Call
        /// <summary>
        /// Creates a new GscMediaHdr object.
        /// </summary>
        unsafe internal GscMediaHdr(GscMediaImports.TMediaHdr* initNativeMediaHdr) {
            m_NativeMediaHdr = initNativeMediaHdr;
            _SubClass = initNativeMediaHdr->MediaType;

            IntPtr nativePointer = new System.IntPtr(initNativeMediaHdr);
            _NativeMediaHdrHandle = nativePointer;
        }

        /// <summary>
        /// Gets a reference to the native media header.
        /// </summary>
        /// <returns>The native media header.</returns>
        unsafe internal GscMediaImports.TMediaHdr* GetNativeMediaHdrHandle()
        {
            return m_NativeMediaHdr;
        }

        /// <summary>
        /// Converts fields of this GscMediaHdr object to native representation.
        /// </summary>
        /// <returns>The native representation of the GscMediaHdr object.</returns>
        unsafe internal GscMediaImports.TMediaHdr* ToNative() {
            return (GscMediaImports.TMediaHdr*) this._NativeMediaHdrHandle.ToPointer();
        }

        #endregion Native_Call

        #region IDisposable Members

        /// <summary>
        /// Disposes the object properly.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                this.disposed = true;        
            }
        }

        /// <summary>
        /// Disposes the object.
        /// </summary>
		public void Dispose()
		{
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


        /// <summary>
        /// Gets media header's checksum field.
        /// </summary>
        /// <returns>The media header's checksum field.</returns>
        unsafe public Int64 Checksum
        {
			get
			{
                return m_NativeMediaHdr == null ? 0 : ((UInt32)m_NativeMediaHdr->Checksum);
			}
            set
            {
                m_NativeMediaHdr->Checksum = (Int32)value;
            }
		}

        /// <summary>
        /// Gets media header's flags field.
        /// </summary>
        /// <returns>The media header's flags field.</returns>
        unsafe public GscMediaHdrFlags Flags
        {
			get
			{
                return m_NativeMediaHdr == null ? 0 : ((GscMediaHdrFlags)m_NativeMediaHdr->Flags);
				}
            set
            {
                m_NativeMediaHdr->Flags = (Int32)value;
            }
		}

        /// <summary>
        /// Gets media header's class field.
        /// </summary>
        /// <returns>The media header's class field.</returns>
        unsafe public GscMediaClass MediaClass
        {
			get
			{
                return m_NativeMediaHdr == null ? 0 : ((GscMediaClass)m_NativeMediaHdr->MediaClass);
				}
            set
            { 
                m_NativeMediaHdr->MediaClass = (Byte) value;
            }
		}

        /// <summary>
        /// Gets media header's subClass field.
        /// </summary>
        /// <returns>The media header's subClass field.</returns>
        public short SubClass
        {
            get
            {
                return ((Byte)_SubClass);
            }
            set
            {
                _SubClass = (Byte)value;
            }
        }

        /// <summary>
        /// Gets media header's DataOfs field.
        /// </summary>
        /// <returns>The media header's DataOfs field.</returns>
        unsafe public int DataOfs
        {
            get
            {
                return m_NativeMediaHdr == null ? 0 : ((UInt16)m_NativeMediaHdr->DataOfs);
            }
            set
            {
                m_NativeMediaHdr->DataOfs = (Int16) value;
            }
        }

        /// <summary>
        /// Gets media header's DataSize field.
        /// </summary>
        /// <returns>The media header's DataSize field.</returns>
        unsafe public Int64 DataSize
        {
			get
			{
                return m_NativeMediaHdr == null ? 0 : ((UInt32)m_NativeMediaHdr->DataSize);
			}
            set
            {
                m_NativeMediaHdr->DataSize = (Int32) value;
            }
		}

        /// <summary>
        /// Gets the reference to media header as System.IntPtr.
        /// </summary>
        /// <returns>The reference to media header as System.IntPtr.</returns>
        public IntPtr GetMediaHdrIntPtr() {
            return _NativeMediaHdrHandle;
        }
    }
}
