using System;

using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    /// 
    /// Structure to configure a video plugin.
    /// This structure is used by <see cref="ElleviaParamsOptions_ViewTextPlugin"/> function
    /// to specify settings for a video plugin.
    /// </summary>
    /// 
    /// <remarks>
    /// 
    ///  <p>From release 1.5.0 this structure has been extended with the
    ///     members  Position, DTP_Size, DTP_TabLength, DTP_LeftMargin and DTP_RightMargin.
    ///
    ///
    ///  </p>
    /// </remarks>
    public class ElleviaViewTextParams : IDisposable
    {


        private ElleviaViewTextParams() { }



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
        /// Set text color (picture info, text browser).
        /// </summary>
        public long Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }
        /// <summary>
        /// Set text background color (picture info, text browser).
        /// </summary>
        public long BkgColor
        {
            get
            {
                return _BkgColor;
            }
            set
            {
                _BkgColor = value;
            }
        }
        /// <summary>
        /// Set text size (picture info, text browser).
        /// </summary>
        public int FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                _FontSize = value;
            }
        }
        /// <summary>
        /// Set text style TRUE/FALSE (picture info, text browser).
        /// </summary>
        public bool Bold
        {
            get
            {
                return _Bold;
            }
            set
            {
                _Bold = value;
            }
        }
        /// <summary>
        /// Set text style TRUE/FALSE (picture info, text browser).
        /// </summary>
        public bool Italic
        {
            get
            {
                return _Italic;
            }
            set
            {
                _Italic = value;
            }
        }
        /// <summary>
        /// Set text style TRUE/FALSE (picture info, text browser).
        /// </summary>
        public bool Underline
        {
            get
            {
                return _Underline;
            }
            set
            {
                _Underline = value;
            }
        }
        /// <summary>
        /// Set text background transparent TRUE/FALSE (picture info, text browser).
        /// </summary>
        public bool Transparent
        {
            get
            {
                return _Transparent;
            }
            set
            {
                _Transparent = value;
            }
        }
        /// <summary>
        /// Set picture info text: TRUE=display text over picture, FALSE=display text in space.
        /// </summary>
        public bool InsertPicInfo
        {
            get
            {
                return _InsertPicInfo;
            }
            set
            {
                _InsertPicInfo = value;
            }
        }
        public int CharSet
        {
            get
            {
                return _CharSet;
            }
            set
            {
                _CharSet = value;
            }
        }
        /// <summary>
        /// Position of the descriptive texts and markers.
        /// </summary>
        public ElleviaTextPosition Position
        {
            get
            {
                return _Position;
            }
            set
            {
                _Position = value;
            }
        }

        public long DTP_Size
        {
            get
            {
                return _DTP_Size;
            }
            set
            {
                _DTP_Size = value;
            }
        }
        public int DTP_TabLength
        {
            get
            {
                return _DTP_TabLength;
            }
            set
            {
                _DTP_TabLength = value;
            }
        }
        public int DTP_LeftMargin
        {
            get
            {
                return _DTP_LeftMargin;
            }
            set
            {
                _DTP_LeftMargin = value;
            }
        }
        public int DTP_RightMargin
        {
            get
            {
                return _DTP_RightMargin;
            }
            set
            {
                _DTP_RightMargin = value;
            }
        }

        public string Fontname
        {
            get
            {
                return _Fontname;
            }
            set
            {
                _Fontname = value;
            }
        }

        private long _StructSize;
        private long _Color;
        private long _BkgColor;
        private int _FontSize;


        private bool _Bold;
        private bool _Italic;
        private bool _Underline;
        private bool _Transparent;

        private bool _InsertPicInfo;
        private int _CharSet;
        private ElleviaTextPosition _Position;

        private long _DTP_Size;
        private int _DTP_TabLength;
        private int _DTP_LeftMargin;
        private int _DTP_RightMargin;


        private string _Fontname;
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

    }
}
