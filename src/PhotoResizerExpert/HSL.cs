using System;
using System.Drawing;

namespace PhotoResizerExpert
{
    /// <summary>
    /// A colour given by hue (degrees), saturation and lightness (0..1).
    /// </summary>
    public class HSL
    {
        private Color rgb;

        public HSL(float h, float s, float l)
        {
            // HSLColor converts from hue/saturation/value, so lightness form is turned into it.
            double v = l + s * Math.Min(l, 1 - l);
            HSLColor.RGB c = HSLColor.HSVToRGB(new HSLColor.HSV((h % 360 + 360) % 360, v == 0 ? 0 : 2 * (1 - l / v), v));
            rgb = Color.FromArgb(c.R, c.G, c.B);
        }

        public Color RGB
        {
            get { return rgb; }
        }
    }
}
