using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes one video sub header.
    /// </summary>
    public class GscVideoHdr: IDisposable
    {
        /// <summary>
        /// The video header.
        /// </summary>
        unsafe private GscMediaImports.TVideoHdr* m_NativeVideoHdr;

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;

        /// <summary>
        /// Creates a new GscVideoHdr object.
        /// </summary>
        unsafe public GscVideoHdr(){
            disposed = false;
        }

        /// <summary>
        /// Creates a new GscVideoHdr object.
        /// </summary>
        unsafe internal GscVideoHdr(GscMediaImports.TVideoHdr* initNativeVideoHdr) {
            m_NativeVideoHdr = initNativeVideoHdr;
        }

        unsafe internal GscMediaImports.TVideoHdr* GetNativeVideoHdrHandle() {
            return m_NativeVideoHdr;
        }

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

        #region Access_API
                
        /// <summary>
        /// Gets the timestamp.
        /// </summary>
        /// <returns>The timestamp.</returns>
        unsafe public Int64 TimeStamp{
            get { return (Int64)m_NativeVideoHdr->TimeStamp; }
        }

        /// <summary>
        /// Gets the flags.
        /// </summary>
        /// <returns>The flags.</returns>
        unsafe public GscVideoHdrFlags Flags {
            get { return (GscVideoHdrFlags)m_NativeVideoHdr->Flags; }
        }

        /// <summary>
        /// Gets the internal-user parameter.
        /// </summary>
        /// <returns>The internal-user parameter.</returns>
        unsafe public Int64 InternalUserParam{
            get { return (Int64)m_NativeVideoHdr->InternalUserParam; }
        }

        /// <summary>
        /// Gets the video width.
        /// </summary>
        /// <returns>The video width.</returns>
        unsafe public int HSize{
            get { return (int)m_NativeVideoHdr->HSize; }
        }

        /// <summary>
        /// Gets the video height.
        /// </summary>
        /// <returns>The video height.</returns>
        unsafe public int VSize{
            get { return (int)m_NativeVideoHdr->VSize; }
        }

        // Contrast

        /// <summary>
        /// Gets the contrast.
        /// </summary>
        /// <returns>The contrast.</returns>
        unsafe public int Contrast{
            get { return (int)m_NativeVideoHdr->Contrast; }
        }

        /// <summary>
        /// Gets the relative offset (-4096..+4095) to the second field/frame.
        /// </summary>
        /// <returns>The relative offset (-4096..+4095) to the second field/frame.</returns>
        unsafe public Int64 SecondFieldOfs{
            get { return (Int64)m_NativeVideoHdr->SecondFieldOfs; }
        }

        /// <summary>
        /// Gets the relative offset (-4096..+4095) to the sensor data.
        /// </summary>
        /// <returns>The relative offset (-4096..+4095) to the sensor data.</returns>
        unsafe public Int64 ActivityDataOfs{
            get { return (Int64)m_NativeVideoHdr->ActivityDataOfs; }
        }

        /// <summary>
        /// Gets the frame class.
        /// </summary>
        /// <returns>The frame class.</returns>
        unsafe public GscFrameClass FrameClass{
            get { return (GscFrameClass)m_NativeVideoHdr->FrameClass; }
        }

        /// <summary>
        /// Gets the differential type.
        /// </summary>
        /// <returns>The differential type.</returns>
        unsafe public GscDifferentialType DifferentialType{
            get { return (GscDifferentialType)m_NativeVideoHdr->DifferentialType; }
        }

        /// <summary>
        /// Gets the color coding.
        /// </summary>
        /// <returns>The color coding.</returns>
        unsafe public GscColorCoding ColorCoding{
            get { return (GscColorCoding)m_NativeVideoHdr->ColorCoding; }
        }

        /// <summary>
        /// Gets the JPEG quality level.
        /// </summary>
        /// <returns>The JPEG quality level.</returns>
        unsafe public short QualityLevel{
            get { return m_NativeVideoHdr->QualityLevel; }
        }

        /// <summary>
        /// Gets the reserved value which should be set to 0.
        /// </summary>
        /// <returns>The reserved value which should be set to 0.</returns>
        unsafe public short reserved_FrameRate_m{
            get { return m_NativeVideoHdr->reserved_FrameRate_m; }
        }

        /// <summary>
        /// Gets the reserved value which should be set to 0.
        /// </summary>
        /// <returns>The reserved value which should be set to 0.</returns>
        unsafe public short reserved_FrameRate_n{
            get { return m_NativeVideoHdr->reserved_FrameRate_n; }
        }

        /// <summary>
        /// Gets the scale factor of the JPEG quiality level (from 1024 (=1) to 65535 (=64)).
        /// </summary>
        /// <returns>The scale factor of the JPEG quiality level (from 1024 (=1) to 65535 (=64)).</returns>
        unsafe public int QualityScaleFactor{
            get { return m_NativeVideoHdr->QualityScaleFactor; }
        }
        
        /// <summary>
        /// Gets a pointer to the native video header.
        /// </summary>
        /// <returns>A pointer to the native video header.</returns>
        unsafe public IntPtr NativePointer {
            get {
                IntPtr result = new System.IntPtr(m_NativeVideoHdr);
                return result;
            }
        }
        #endregion Access_API
    }
}
