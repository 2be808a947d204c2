/*
 * Base of the channel viewer control: SetChannel creates the offscreen viewer of the channel's
 * server family, sizes and starts it. Each decoded frame is copied on the viewer's thread (the
 * viewer disposes the frame when its handlers return) and handed to OnImageDecompressed on the
 * control's thread; a one-second timer counts the frames into FrameRate and calls
 * OnFrameRateUpdated. Only DalriRio ("Gsc") servers have an offscreen viewer; for the others
 * Viewer stays null and no frames arrive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanviRio.Integration.Velrodex.Common.Gsc;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls
{
    public class GServerChannelViewerBaseControl : UserControl
    {
        private readonly Timer _frameRateTimer = new Timer { Interval = 1000 };
        private int _framesCounted;

        public GServerChannelViewerBaseControl()
        {
            _frameRateTimer.Tick += (sender, e) => OnFrameRateUpdated();
        }

        public GOffScreenViewer Viewer { get; private set; }

        /// <summary>
        /// Size the frames are decoded to.
        /// </summary>
        public ViewerSize ViewerSize { get; } = new ViewerSize();

        /// <summary>
        /// Frames shown in the last second.
        /// </summary>
        public int FrameRate { get; private set; }

        /// <summary>
        /// Size of the newest frame as decoded.
        /// </summary>
        public FrameSize CurrentFrameSize { get; private set; }

        /// <summary>
        /// Size of the newest frame as the viewer reports it from its decode buffer.
        /// </summary>
        public FrameSize SourceFrameSize { get; private set; }

        /// <summary>
        /// The newest frame (a copy that stays valid after the viewer moves on).
        /// </summary>
        public DecompressedFrameEventArg NewFrameEventArgs { get; private set; }

        /// <summary>
        /// True from the arrival of a frame until the derived control has drawn it.
        /// </summary>
        public bool NewFrameEventReceived { get; set; }

        public virtual void SetChannel(GMediaChannel channel)
        {
            StopViewer();

            if (channel.GType == GType.Gsc) Viewer = new GscOffScreenViewer();
            if (Viewer == null) return;

            Viewer.DecompressedFrame += Viewer_DecompressedFrame;
            Viewer.SetViewerSize(ViewerSize.Width, ViewerSize.Height, ViewerSize.ScaleToSize);
            Viewer.Start(channel);
            _frameRateTimer.Start();
        }

        protected virtual void OnFrameRateUpdated()
        {
            FrameRate = _framesCounted;
            _framesCounted = 0;
        }

        protected virtual void OnImageDecompressed(DecompressedFrameEventArg e)
        {
            var old = NewFrameEventArgs as FrameCopy;
            NewFrameEventArgs = e;
            NewFrameEventReceived = true;
            _framesCounted++;
            var bitmap = e.GetBitmap();
            CurrentFrameSize = new FrameSize(bitmap.Width, bitmap.Height);
            SourceFrameSize = Viewer.CurrentFrameSize;
            old?.Dispose();
        }

        private void Viewer_DecompressedFrame(object sender, DecompressedFrameEventArg e)
        {
            if (!IsHandleCreated || IsDisposed) return;

            var copy = new FrameCopy(new Bitmap(e.GetBitmap()));
            try
            {
                BeginInvoke(new Action(() =>
                {
                    if (IsDisposed || Viewer == null) copy.Dispose();
                    else OnImageDecompressed(copy);
                }));
            }
            catch (InvalidOperationException)
            {
                copy.Dispose();
            }
        }

        private void StopViewer()
        {
            _frameRateTimer.Stop();
            if (Viewer == null) return;

            Viewer.DecompressedFrame -= Viewer_DecompressedFrame;
            Viewer.Stop();
            Viewer.Dispose();
            Viewer = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopViewer();
                _frameRateTimer.Dispose();
                (NewFrameEventArgs as FrameCopy)?.Dispose();
            }
            base.Dispose(disposing);
        }

        private sealed class FrameCopy : DecompressedFrameEventArg, IDisposable
        {
            private readonly Bitmap _bitmap;

            public FrameCopy(Bitmap bitmap)
            {
                _bitmap = bitmap;
            }

            public override Bitmap GetBitmap()
            {
                return _bitmap;
            }

            public void Dispose()
            {
                _bitmap.Dispose();
            }
        }
    }
}
