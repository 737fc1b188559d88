using System;
using System.Drawing;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Channel effects; each returns a new 32bpp bitmap.
    /// </summary>
    public static class ColorManager
    {
        public static Bitmap Format32bppArgbCopy(Bitmap bmp)
        {
            return ConvolutionCore.Create(bmp, ConvolutionCore.Read(bmp));
        }

        public static Bitmap ColorSubstitution(Bitmap bmp, ColorSubstitutionFilter filter)
        {
            Color s = filter.SourceColor, n = filter.NewColor;
            int t = filter.ThresholdValue;
            return ConvolutionCore.Map(bmp, (r, g, b) =>
                Math.Abs(r - s.R) <= t && Math.Abs(g - s.G) <= t && Math.Abs(b - s.B) <= t ? n : Color.FromArgb(r, g, b));
        }

        /// <summary>
        /// mode 0..4 gives the channel orders RBG, GRB, GBR, BRG and BGR.
        /// </summary>
        public static Bitmap SwapColors(Bitmap bmp, int mode)
        {
            Func<byte, byte, byte, Color>[] orders =
            {
                (r, g, b) => Color.FromArgb(r, b, g),
                (r, g, b) => Color.FromArgb(g, r, b),
                (r, g, b) => Color.FromArgb(g, b, r),
                (r, g, b) => Color.FromArgb(b, r, g),
                (r, g, b) => Color.FromArgb(b, g, r),
            };
            return ConvolutionCore.Map(bmp, orders[mode]);
        }

        /// <summary>
        /// mode 0 averages the channels, 1 weighs them as BT.601 luma, 2 as BT.709.
        /// </summary>
        public static Bitmap ColorGrayscale(Bitmap bmp, int mode)
        {
            double[][] weights = { new[] { 1 / 3.0, 1 / 3.0, 1 / 3.0 }, new[] { 0.299, 0.587, 0.114 }, new[] { 0.2126, 0.7152, 0.0722 } };
            double[] wt = weights[mode];
            return ConvolutionCore.Map(bmp, (r, g, b) =>
            {
                byte v = ConvolutionCore.Clamp(wt[0] * r + wt[1] * g + wt[2] * b);
                return Color.FromArgb(v, v, v);
            });
        }
    }
}
