using System;
using System.Drawing;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Colour Filter and Brightness/Contrast effects; each returns a new bitmap.
    /// </summary>
    public static class ColorAdjuster
    {
        /// <summary>
        /// Adds red, green and blue (each -255..255, as frmRedGreenBlue sets them) to the channels,
        /// clamped to 0..255.
        /// </summary>
        public static Bitmap SetColorThreshold(Bitmap bmp, int red, int green, int blue)
        {
            return ConvolutionCore.Map(bmp, (r, g, b) => ConvolutionCore.Rgb(r + red, g + green, b + blue));
        }

        /// <summary>
        /// Brightness is added to each channel, contrast (-100..100) scales the distance from
        /// mid-grey by ((100 + contrast) / 100) squared, then gamma (1 leaves it) is applied.
        /// </summary>
        public static Bitmap SetBrightnessContrast(Bitmap bmp, int brightness, int contrast, float gamma)
        {
            double scale = Math.Pow((100.0 + contrast) / 100.0, 2);
            byte[] table = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                double v = ((i + brightness) / 255.0 - 0.5) * scale + 0.5;
                table[i] = ConvolutionCore.Clamp(255 * Math.Pow(Math.Min(Math.Max(v, 0), 1), 1 / gamma));
            }
            return ConvolutionCore.Map(bmp, (r, g, b) => Color.FromArgb(table[r], table[g], table[b]));
        }
    }
}
