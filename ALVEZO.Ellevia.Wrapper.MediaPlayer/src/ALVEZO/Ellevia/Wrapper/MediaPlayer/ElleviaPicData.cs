using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    ///   Structure for additional information about a picture that is currently displayed.
    /// 
    /// Structure for additional information about a picture that is currently displayed. This structure is used by function  to return information about the still picture being displayed on the screen.
    /// </summary>
    public class ElleviaPicData : IDisposable
    {
        /// <summary>
        ///   Size of the structure.
        /// </summary>
        public long StructSize
        {
            get
            {
                return _StructSize;
            }
        }

        /// <summary>
        /// Quality/Motion value of the picture. Values between 0 and 100 are allowed. If no information is available about the picture, -1 will be returned.
        /// </summary>
        public int MOSValue
        {
            get
            {
                return _MOSValue;
            }
        }
        /// <summary>
        ///  Additional information about the picture. See <see cref="ALVEZO.Ellevia.Wrapper.DBI.ElleviaMediaDesc"/>
        ///   for details.
        /// </summary>
        public ElleviaMediaDesc ElleviaMediaDesc
        {
            get
            {
                return _ElleviaMediaDesc;
            }
        }

        /// <summary>
        /// Date and time of the image.
        /// </summary>
        public DateTimeOffset GLibPicTime
        {
            get
            {
                return _GLibPicTime;
            }
        }

        /// <summary>
        /// ID number of the picture (time value). See ElleviaPicAdjust....
        /// </summary>
        public long PicID
        {
            get
            {
                return _PicID;
            }
        }

        /// <summary>
        /// ID number of the event associated with the picture.
        /// </summary>
        public long EventID
        {
            get
            {
                return _EventID;
            }
        }
         /// <summary>
         /// 	Type of event associated with the picture.
         /// </summary>
        public long EventTypeID
        {
            get
            {
                return _EventTypeID;
            }
        }

        /// <summary>
        /// Triggered event count. See ElleviaPicGetEventCount for details.
        /// </summary>
        public long EventCount
        {
            get
            {
                return _EventCount;
            }
        }

         /// <summary>
         ///  will get the additional user information of the picture. This element is only reserved for future uses
         /// 
         ///    reserved for future uses
         /// </summary>
        public int User1
        {
            get
            {
                return _User1;
            }
        }

        private ElleviaPicData()
        {
        }

        private long _StructSize;
        private int _MOSValue;
        private ElleviaMediaDesc _ElleviaMediaDesc;
        private DateTimeOffset _GLibPicTime;
        private long _PicID;
        private long _EventID;
        private long _EventTypeID;
        private long _EventCount;


        private int _User1;
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
