using System.Drawing;
using System.Drawing.Drawing2D;

namespace PhotoResizerExpert
{
    public static class BorderRenderer
    {
        /// <summary>
        /// Draws up to three nested borders inward over the image edge, outermost first: width1 in
        /// color1, then width2 in color2, then width3 in color3 (a width of 0 draws none). With
        /// gradient, every border is filled with a diagonal gradient from gradientA to gradientB
        /// instead. With ellipse, the image inside the borders shows only within the ellipse that
        /// fits there, and the corners take the innermost border's fill. The style flags are not
        /// read: the caller passes a width of 0 for a style that is off.
        /// </summary>
        public static Bitmap ApplyBorder(Bitmap img, bool style1, bool style2, bool style3, Color color1, Color color2, Color color3, int width1, int width2, int width3, bool gradient, Color gradientA, Color gradientB, bool ellipse)
        {
            Bitmap bitmap = new Bitmap(img.Width, img.Height);
            Rectangle rect = new Rectangle(0, 0, img.Width, img.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (GraphicsPath clip = new GraphicsPath())
            {
                Color[] colors = { color1, color2, color3 };
                int[] widths = { width1, width2, width3 };
                for (int i = 0; i < 3; i++)
                {
                    if (widths[i] <= 0)
                        continue;
                    using (Brush brush = gradient ? (Brush)new LinearGradientBrush(new Rectangle(0, 0, img.Width, img.Height), gradientA, gradientB, 45f) : new SolidBrush(colors[i]))
                        g.FillRectangle(brush, rect);
                    rect.Inflate(-widths[i], -widths[i]);
                }
                if (ellipse)
                    clip.AddEllipse(rect);
                else
                    clip.AddRectangle(rect);
                g.SetClip(clip);
                g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height));
            }
            return bitmap;
        }
    }
}
