/*
 * Base of a channel's live stream: the derived class decodes the frames of one media channel on
 * its own thread and hands each picture to OnDecompressedImage, each failure to OnErrorEvent.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace LanviRio.Integration.Velrodex.Common
{
    public abstract class GLiveStream : IDisposable
    {
        protected GLiveStream(GType type)
        {
            GType = type;
        }

        public GType GType { get; }

        /// <summary>
        /// Culture given to the decoding thread.
        /// </summary>
        public CultureInfo CultureInfo { get; set; }

        public GMediaChannel MediaChannel { get; protected set; }

        /// <summary>
        /// When true, only I-frames are decoded.
        /// </summary>
        public bool OnlyIFrames { get; set; }

        public abstract bool Started { get; }

        public abstract void StartStream(GMediaChannel mediaChannel, GServer server);

        public abstract void StopStream();

        /// <summary>
        /// Raised on the decoding thread for each picture; the bitmap is disposed when the handlers return.
        /// </summary>
        public event EventHandler<DecompressedImageEventArgs> DecompressedImage;

        public event EventHandler<ErrorEventArgs> ErrorEvent;

        protected void OnDecompressedImage(Bitmap bitmap)
        {
            DecompressedImage?.Invoke(this, new DecompressedImageEventArgs(bitmap));
        }

        protected void OnErrorEvent(Exception exception)
        {
            ErrorEvent?.Invoke(this, new ErrorEventArgs(exception));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class DecompressedImageEventArgs : EventArgs
    {
        public DecompressedImageEventArgs(Bitmap image)
        {
            Image = image;
        }

        public Bitmap Image { get; }
    }
}
