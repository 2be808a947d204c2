/*
 * Shows one media channel's decoded frames in a picture box next to live frame statistics,
 * building on a base viewer control. SetChannel clears the size labels, copies the picture box
 * size into ViewerSize and titles the control. Each decompressed frame invalidates the picture box
 * while visible, and the Paint handler draws the newest bitmap stretched over the client area.
 * OnFrameRateUpdated fills the statistic labels while visible and then resets the viewer's running
 * averages, so each update covers a fresh interval.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Drawing.Imaging;

using LanviRio.Integration.Velrodex.Common.Gsc;
using LanviRio.Integration.Velrodex.Common;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls
{
    public partial class GServerChannelViewerControl : GServerChannelViewerBaseControl
    {
        public GServerChannelViewerControl()
        {
            InitializeComponent();

            FrameRateValueLbl.Text = string.Empty;
        }

        protected override void OnFrameRateUpdated()
        {
            base.OnFrameRateUpdated();

            if ( Visible )
            {
                FrameRateValueLbl.Text = FrameRate.ToString( CultureInfo.InvariantCulture );
                FrameSizeValueLbl.Text = CurrentFrameSize.Width.ToString()+" x "+CurrentFrameSize.Height.ToString();
                FrameOriginalSizeValueLbl.Text = SourceFrameSize.Width.ToString()+" x "+SourceFrameSize.Height.ToString();
                // Rounded to three places with invariant culture, so 4.12345 ms shows as "4.123"
                // whatever the locale.
                FrameDecodeTimeLbl.Text = Math.Round(Viewer.DecompressAverageTimeMs,3).ToString( CultureInfo.InvariantCulture );
                TimeBetweenFramesLbl.Text = Math.Round(Viewer.AverageTimeBetweenFramesMs,3).ToString( CultureInfo.InvariantCulture );
            }

            // Resets run even while hidden, so figures shown after the control reappears cover
            // only the latest interval.
            Viewer.ResetAverageTimeBetweenFrames();
            Viewer.ResetDecompressAverageTime();
        }

        public override void SetChannel(GMediaChannel channel)
        {
            base.SetChannel(channel);

            pbViewer.BackColor = Color.White;

            FrameOriginalSizeValueLbl.Text = string.Empty;
            FrameSizeValueLbl.Text = string.Empty;

            pbViewer.Invalidate();

            ViewerSize.Width = pbViewer.ClientRectangle.Width;
            ViewerSize.Height = pbViewer.ClientRectangle.Height;

            ViewerSize.ScaleToSize = true;

            // The control's Text and the label get the same string; channel and its Server are
            // read directly, so neither may be null.
            ChannelNameLbl.Text = Text =  channel.Server.Address+" LN: "+channel.ChannelId+" GN: "+channel.GlobalNumber+ " "+channel.Name;
        }

        protected override void OnImageDecompressed(DecompressedFrameEventArg e)
        {
            base.OnImageDecompressed(e);

            if ( Visible ) pbViewer.Invalidate();
        }

        private void DalriRioChannelViewer_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void pbViewer_Paint(object sender, PaintEventArgs e)
        {
            if (NewFrameEventArgs == null) return;

            // The flag is cleared only after a successful draw, so a failed draw is retried on the
            // next paint.
            if (!NewFrameEventReceived) return;

            try
            {
                Bitmap b = NewFrameEventArgs.GetBitmap();
                e.Graphics.DrawImage(b,pbViewer.ClientRectangle);
                NewFrameEventReceived = false;
            }
            catch ( Exception caught )
            {
                // Logging instead of rethrowing keeps one bad frame from breaking later paints.
                Logger.AppendException(caught);
            }
        }

        private void pbViewer_SizeChanged(object sender, EventArgs e)
        {
            // Resizes while Viewer is null are ignored.
            if (Viewer == null) return;
            
            ViewerSize.Width = pbViewer.ClientRectangle.Width;
            ViewerSize.Height = pbViewer.ClientRectangle.Height;
            ViewerSize.ScaleToSize = true;

            Viewer.SetViewerSize( pbViewer.ClientRectangle.Width, pbViewer.ClientRectangle.Height, true );
        }

        private void UseFrameTimeCb_CheckedChanged(object sender, EventArgs e)
        {
            Viewer.UseFrmeTimeForAverange = UseFrameTimeCb.Checked;
        }
    }
}
