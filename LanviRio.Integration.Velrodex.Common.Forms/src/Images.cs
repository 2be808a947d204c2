/*
 * Icons of the server grid's tool bar and connection states. The kit's bitmaps are not in the
 * tree: plain ones are drawn here once (a plus, a cross, and a green, red or grey dot).
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls
{
    public static class Images
    {
        public static Bitmap Add { get; } = Draw(Color.Green, 1);

        public static Bitmap Delete { get; } = Draw(Color.Firebrick, 2);

        public static Bitmap Connected { get; } = Draw(Color.LimeGreen, 0);

        public static Bitmap Disconnected { get; } = Draw(Color.Red, 0);

        public static Bitmap Disabled { get; } = Draw(Color.Gray, 0);

        /// <summary>
        /// shape 0: a dot, 1: a plus, 2: a cross.
        /// </summary>
        private static Bitmap Draw(Color color, int shape)
        {
            var bitmap = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(bitmap))
            using (var pen = new Pen(color, 3))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (shape == 0)
                {
                    using (var brush = new SolidBrush(color)) g.FillEllipse(brush, 2, 2, 12, 12);
                }
                else if (shape == 1)
                {
                    g.DrawLine(pen, 8, 2, 8, 14);
                    g.DrawLine(pen, 2, 8, 14, 8);
                }
                else
                {
                    g.DrawLine(pen, 3, 3, 13, 13);
                    g.DrawLine(pen, 3, 13, 13, 3);
                }
            }
            return bitmap;
        }
    }
}
