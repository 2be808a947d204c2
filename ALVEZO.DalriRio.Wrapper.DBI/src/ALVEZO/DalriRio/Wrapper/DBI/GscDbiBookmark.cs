using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    ///   This class provides access to a Bookmark.
    ///   The Bookmark is used to remember the current position of the dataset.
    ///   The bookmark can be accessed by the Bookmark property. It is an array of bytes.
    /// </summary>
    public class GscDBIBookmark : IDisposable
    {

        public GscDBIBookmark(int size)
            : base()
        {
            // Allocate memory for the byte array.
            _Bookmark = new byte[size];
        }

        public GscDBIBookmark() 
            : base()
        {
            // Allocate memory for the byte array.
            _Bookmark = new byte[0];
        }

        private byte[] _Bookmark;

        public byte[] Bookmark
        {
            get { return _Bookmark; }
            set {
                _Bookmark = value;
            }
        }


        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // nothing to release
        }


        public void Dispose()
        {
            Dispose(true);

            // suppress a call to finalize if all managed and unmanaged resources
            // are being released in code instead of by the garbage collector
            GC.SuppressFinalize(this);
        }

    } // GscDBIBookmark


}
