using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    ///  Structure to manipulate the image enhance functions for pictures.
    /// 
    ///  Structure to manipulate the image enhance functions for pictures. These functions can be performed using this structure in connection with function ElleviaParamsOptions_PicAdjust. Please note that some functions only work with GEValco Realtime codecs on MJPEG based video plugin!
    /// </summary>
    /// <remarks>
    /// 
    ///  <p>For many programming languages like Visual Basic, the records
    ///  are represented by classes. These classes have to be
    ///  initialized before passing them to elements of the API.
    ///  Please consult your language documentation for detailed on
    ///  creating class instances.
    /// </p>
    /// </remarks>
    public class ElleviaPicAdjustParams : IDisposable
    {
        public ElleviaPicAdjustParams()
        {
            disposed = false;
        }



        internal unsafe TPicAdjust* ToNative(TPicAdjust* pPicAdjust)
        {
            pPicAdjust->cmpApiSize = (int)_StructSize;
            pPicAdjust->cmpBrightness = _Brightness;
            pPicAdjust->cmpContrast = _Contrast;
            pPicAdjust->cmpSaturation = _Saturation;


            pPicAdjust->cmpDXBltMirrorLR = _DXBltMirrorLR;
            pPicAdjust->cmpDXBltMirrorUD = _DXBltMirrorUD;
            pPicAdjust->cmpDecompressGray = _DecompressGray;
            pPicAdjust->cmpDisableDLS = _DisableDLS;

            pPicAdjust->cmpDLSQuality = _DLSQuality;

            pPicAdjust->cmpInterlacedDisplay = _InterlacedDisplay;
            pPicAdjust->cmpPerformanceLevel = (int)_PerformanceLevel;



            return pPicAdjust;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                disposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        public long StructSize
        {
            get
            {
                return _StructSize;
            }
        }
        /// <summary>
        /// Setting brightness
        /// 
        /// </summary>
        public int Brightness
        {
            get
            {
                return _Brightness;
            }
            set
            {
                _Brightness = value;
            }
        }
        /// <summary>
        /// Setting contrast
        /// </summary>
        public int Contrast
        {
            get
            {
                return _Contrast;
            }
            set
            {
                _Contrast = value;
            }
        }
        /// <summary>
        /// Setting color saturation
        /// </summary>
        public int Saturation
        {
            get
            {
                return _Saturation;
            }
            set
            {
                _Saturation = value;
            }
        }
        /// <summary>
        /// Mirror the picture
        /// </summary>
        public bool DXBltMirrorLR
        {
            get
            {
                return _DXBltMirrorLR;
            }
            set
            {
                _DXBltMirrorLR = value;
            }
        }
        /// <summary>
        /// Turn the picture
        /// </summary>
        public bool DXBltMirrorUD
        {
            get
            {
                return _DXBltMirrorUD;
            }
            set
            {
                _DXBltMirrorUD = value;
            }
        }
        /// <summary>
        /// Backlight compensation, shows the whole picture even if there is a light source in it.
        /// </summary>
        public bool DecompressGray
        {
            get
            {
                return _DecompressGray;
            }
            set
            {
                _DecompressGray = value;
            }
        }
        public bool DisableDLS
        {
            get
            {
                return _DisableDLS;
            }
            set
            {
                _DisableDLS = value;
            }
        }
        public int DLSQuality
        {
            get
            {
                return _DLSQuality;
            }
            set
            {
                _DLSQuality = value;
            }
        }

        /// <summary>
        ///   Select display mode for interlaced video.
        /// </summary>
        public ElleviaInterlacedDisplayMode InterlacedDisplay
        {
            get
            {
                return _InterlacedDisplay;
            }
            set
            {
                _InterlacedDisplay = value;
            }
        }

        public long PerformanceLevel
        {
            get
            {
                return _PerformanceLevel;
            }
            set
            {
                _PerformanceLevel = value;
            }
        }

        private long _StructSize;
        private int _Brightness;
        private int _Contrast;
        private int _Saturation;

        private bool _DXBltMirrorLR;
        private bool _DXBltMirrorUD;
        private bool _DecompressGray;
        private bool _DisableDLS;


        private int _DLSQuality;
        private ElleviaInterlacedDisplayMode _InterlacedDisplay;
        private long _PerformanceLevel;

        private bool disposed;


    }
}
