using System;
using System.Drawing;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public static class CanvasResizer
    {
        /// <summary>
        /// Returns a canvas of the given width and height, filled with background, with the image
        /// unscaled at the position CanvasImageAlign names (0 top left .. 8 bottom right, row by row,
        /// as WatermarkRenderer places its mark; clipped if the canvas is smaller). The size is in
        /// the unit of the one flag set: pixels, percent of the image, inches, cm, mm or points.
        /// With the size not set or no unit flag, a copy of the image comes back (the caller
        /// disposes its input).
        /// </summary>
        public static Bitmap Canvas(Bitmap img, float width, float height, Color background, bool sizeSet, bool pixels, bool percentage, bool inches, bool cm, bool mm, bool points)
        {
            int unit = Array.IndexOf(new[] { pixels, percentage, inches, cm, mm, points }, true);
            if (!sizeSet || unit < 0)
                return (Bitmap)img.Clone();
            int w = ToPixels(img, true, width, unit), h = ToPixels(img, false, height, unit);
            Bitmap canvas = new Bitmap(w, h);
            int align = Settings.Default.CanvasImageAlign;
            using (Graphics g = Graphics.FromImage(canvas))
            {
                g.Clear(background);
                g.DrawImage(img, new Rectangle(align % 3 * (w - img.Width) / 2, align / 3 * (h - img.Height) / 2, img.Width, img.Height));
            }
            return canvas;
        }

        private static int ToPixels(Bitmap img, bool isWidth, float value, int unit)
        {
            switch (unit)
            {
                case 0: return (int)value;
                case 1: return CropHelper.GetPixelsFromPercentage(img, isWidth, value);
                case 2: return CropHelper.GetPixelsFromInches(img, isWidth, value);
                case 3: return CropHelper.GetPixelsFromCm(img, isWidth, value);
                case 4: return CropHelper.GetPixelsFromMm(img, isWidth, value);
                default: return CropHelper.GetPixelsFromPoints(img, isWidth, value);
            }
        }
    }
}
