using System;
using System.Drawing;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Colour-space effects; each returns a new bitmap and leaves the source unchanged.
    /// </summary>
    public static class ColorSpace
    {
        /// <summary>
        /// Turns every hue by hue full turns (0.25 is 90 degrees).
        /// </summary>
        public static Bitmap Hue(Bitmap bmp, float hue)
        {
            return Shift(bmp, hue * 360, 0, 0);
        }

        /// <summary>
        /// saturation -1..1: -1 gives grey, 1 doubles the saturation.
        /// </summary>
        public static Bitmap Saturation(Bitmap bmp, float saturation)
        {
            return Shift(bmp, 0, saturation, 0);
        }

        /// <summary>
        /// luminance -1..1: moves lightness that fraction of the way to black (below 0) or white.
        /// </summary>
        public static Bitmap Luminance(Bitmap bmp, float luminance)
        {
            return Shift(bmp, 0, 0, luminance);
        }

        public static Bitmap Negative(Bitmap bmp)
        {
            return ConvolutionCore.Map(bmp, (r, g, b) => Color.FromArgb(255 - r, 255 - g, 255 - b));
        }

        public static Bitmap Grayscale(Bitmap bmp)
        {
            return ColorManager.ColorGrayscale(bmp, 1);
        }

        public static Bitmap Sepia(Bitmap bmp)
        {
            return ConvolutionCore.Map(bmp, (r, g, b) => ConvolutionCore.Rgb(
                0.393 * r + 0.769 * g + 0.189 * b,
                0.349 * r + 0.686 * g + 0.168 * b,
                0.272 * r + 0.534 * g + 0.131 * b));
        }

        private static Bitmap Shift(Bitmap bmp, float hue, float saturation, float luminance)
        {
            return ConvolutionCore.Map(bmp, (r, g, b) =>
            {
                Color c = Color.FromArgb(r, g, b);
                float l = c.GetBrightness();
                l = luminance < 0 ? l * (1 + luminance) : l + (1 - l) * luminance;
                return new HSL(c.GetHue() + hue, Math.Min(1, c.GetSaturation() * (1 + saturation)), l).RGB;
            });
        }
    }
}
