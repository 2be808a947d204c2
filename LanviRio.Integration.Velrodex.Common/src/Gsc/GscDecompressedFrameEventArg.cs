/*
 * Builds a Bitmap from a decompression buffer's pointer, width, height and stride on the first
 * GetBitmap call, caches it for later calls, and disposes only that bitmap in Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using LanviRio.Integration.Velrodex.Common.Helpers;
using ALVEZO.DalriRio.Wrapper.MediaPlayer;

namespace LanviRio.Integration.Velrodex.Common.Gsc
{
    /// <summary>
    /// Аргумент события, вызванного окончанием декомпрессии.
    /// </summary>
    public class GscDecompressedFrameEventArg : DecompressedFrameEventArg, IDisposable
    {
        private readonly GscDecompBuffer _buffer;

        /// <summary>
        /// Stays null until GetBitmap is first called, so a handler that never asks for the image
        /// never causes one to be created.
        /// </summary>
        private Bitmap _bitmap;

        internal GscDecompressedFrameEventArg(GscDecompBuffer buffer)
        {
            _buffer = buffer;
        }

        public override Bitmap GetBitmap()
        {
            if (_bitmap == null)
            {
                IntPtr bufP;
                long width, height, stride;
                _buffer.GetBufPointer(out bufP, out width, out height, out stride);

                // The long dimensions from the buffer are cast to int.
                _bitmap = ImageHelper.CreateAndFlip(bufP, (int)width, (int)height, (int)stride, PixelFormat.Format24bppRgb);
            }

            return _bitmap;
        }

        public void Dispose()
        {
            // The buffer passed to the constructor is not disposed here.
            if (_bitmap != null)
                _bitmap.Dispose();
        }
    }
}
