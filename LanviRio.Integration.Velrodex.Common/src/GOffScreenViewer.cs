/*
 * Base of an offscreen viewer: the derived class has the video server decode one channel into
 * memory buffers and raises OnDecompressedFrame per frame; this base keeps the requested size,
 * the frame-rate limit, the size of the last frame and the average decode time and frame interval.
 */
using System;
using System.Globalization;

namespace LanviRio.Integration.Velrodex.Common
{
    public abstract class GOffScreenViewer : IDisposable
    {
        protected GOffScreenViewer(GType type)
        {
            GType = type;
            Size = new ViewerSize();
            Frequency = new FrameFrequency();
            CultureInfo = CultureInfo.CurrentCulture;
        }

        public GType GType { get; }

        public bool IsStarted { get; protected set; }

        public GMediaChannel MediaChannel { get; protected set; }

        /// <summary>
        /// Size the server scales the decoded frames to.
        /// </summary>
        public ViewerSize Size { get; }

        /// <summary>
        /// Culture given to the server's callback threads.
        /// </summary>
        public CultureInfo CultureInfo { get; set; }

        /// <summary>
        /// Limits how many frames per second are decoded.
        /// </summary>
        public FrameFrequency Frequency { get; }

        public FrameSize CurrentFrameSize { get; protected set; }

        public double DecompressAverageTimeMs { get; protected set; }

        public double AverageTimeBetweenFramesMs { get; protected set; }

        /// <summary>
        /// When true, the time between frames is measured with the frames' own time stamps, else with the clock.
        /// </summary>
        public bool UseFrmeTimeForAverange { get; set; }

        public void ResetAverageTimeBetweenFrames()
        {
            AverageTimeBetweenFramesMs = 0;
        }

        public void ResetDecompressAverageTime()
        {
            DecompressAverageTimeMs = 0;
        }

        /// <summary>
        /// Raised on the server's callback thread; the argument is disposed when the handlers return.
        /// </summary>
        public event EventHandler<DecompressedFrameEventArg> DecompressedFrame;

        protected void OnDecompressedFrame(DecompressedFrameEventArg e)
        {
            DecompressedFrame?.Invoke(this, e);
        }

        public abstract void Start(GMediaChannel mediaChannel);

        public abstract void Stop();

        public abstract void SetViewerSize(long width, long height, bool scaleToSize);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class ViewerSize
    {
        public long Width { get; set; } = 100;

        public long Height { get; set; } = 100;

        public bool ScaleToSize { get; set; }
    }

    public struct FrameSize
    {
        public FrameSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }

    /// <summary>
    /// Frame-rate limiter: CheckFrame is true when at least 1/FramesPerSecond seconds passed since the last frame it let through.
    /// </summary>
    public class FrameFrequency
    {
        private DateTime _lastFrame = DateTime.MinValue;

        public int FramesPerSecond { get; set; } = 25;

        public bool CheckFrame()
        {
            var now = DateTime.Now;
            if (FramesPerSecond > 0 && (now - _lastFrame).TotalMilliseconds < 1000.0 / FramesPerSecond) return false;
            _lastFrame = now;
            return true;
        }
    }

    /// <summary>
    /// A decoded frame; the bitmap is made on request.
    /// </summary>
    public abstract class DecompressedFrameEventArg : EventArgs
    {
        public abstract System.Drawing.Bitmap GetBitmap();
    }
}
