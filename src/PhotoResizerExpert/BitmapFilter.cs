using System;
using System.Drawing;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Effects that change the bitmap they are given in place and return true. Where a method
    /// has a horizontal flag, it says which way pixels are moved or stretched.
    /// </summary>
    public static class BitmapFilter
    {
        public static bool Smooth(Bitmap b, int nWeight)
        {
            return Convolve(b, 1.0 / (nWeight + 8), 0, false, new double[,] { { 1, 1, 1 }, { 1, nWeight, 1 }, { 1, 1, 1 } });
        }

        public static bool MeanRemoval(Bitmap b, int nWeight)
        {
            return Convolve(b, 1.0 / (nWeight - 8), 0, false, new double[,] { { -1, -1, -1 }, { -1, nWeight, -1 }, { -1, -1, -1 } });
        }

        /// <summary>
        /// Relief of horizontal edges around mid-grey.
        /// </summary>
        public static bool EdgeDetectQuick(Bitmap b)
        {
            return Convolve(b, 1, 127, false, new double[,] { { -1, -1, -1 }, { 0, 0, 0 }, { 1, 1, 1 } });
        }

        public static bool EdgeDetectHorizontal(Bitmap b)
        {
            return Convolve(b, 1, 0, true, new double[,] { { -1, -2, -1 }, { 0, 0, 0 }, { 1, 2, 1 } });
        }

        public static bool EdgeDetectVertical(Bitmap b)
        {
            return Convolve(b, 1, 0, true, new double[,] { { -1, 0, 1 }, { -2, 0, 2 }, { -1, 0, 1 } });
        }

        /// <summary>
        /// Each channel becomes its largest difference from its eight neighbours, or 0 below
        /// nThreshold.
        /// </summary>
        public static bool EdgeDetectHomogenity(Bitmap b, int nThreshold)
        {
            return Difference(b, nThreshold, true, false);
        }

        /// <summary>
        /// Each channel becomes the largest difference across it between opposite neighbours, or 0
        /// below nThreshold.
        /// </summary>
        public static bool EdgeDetectDifference(Bitmap b, int nThreshold)
        {
            return Difference(b, nThreshold, false, false);
        }

        /// <summary>
        /// As EdgeDetectDifference, but a channel only ever brightens to that difference.
        /// </summary>
        public static bool EdgeEnhance(Bitmap b, int nThreshold)
        {
            return Difference(b, nThreshold, false, true);
        }

        public static bool RandomJitter(Bitmap b, int nDegree)
        {
            Random random = new Random();
            return Displace(b, (x, y) => new PointF(x + random.Next(nDegree) - nDegree / 2, y + random.Next(nDegree) - nDegree / 2));
        }

        /// <summary>
        /// Turns each pixel round the centre by fDegree radians per pixel of distance.
        /// </summary>
        public static bool Swirl(Bitmap b, double fDegree, bool clockwise)
        {
            return Polar(b, (r, t) => new PointF((float)r, (float)(clockwise ? t - fDegree * r : t + fDegree * r)));
        }

        /// <summary>
        /// Magnifies the middle of the circle that fits the image; inverted pinches it instead.
        /// </summary>
        public static bool Sphere(Bitmap b, bool inverted)
        {
            double radius = Math.Min(b.Width, b.Height) / 2.0;
            return Polar(b, (r, t) => new PointF((float)(r >= radius ? r : inverted ? Math.Sqrt(r * radius) : r * r / radius), (float)t));
        }

        /// <summary>
        /// Two sine waves of factor pixels across the image.
        /// </summary>
        public static bool TimeWarp(Bitmap b, int factor, bool horizontal)
        {
            return Displace(b, (x, y) => horizontal
                ? new PointF((float)(x + factor * Math.Sin(4 * Math.PI * y / b.Height)), y)
                : new PointF(x, (float)(y + factor * Math.Sin(4 * Math.PI * x / b.Width))));
        }

        /// <summary>
        /// The swirl turned so fast (fDegree radians per pixel) that neighbouring pixels sample far
        /// apart, which gives the interference rings.
        /// </summary>
        public static bool Moire(Bitmap b, double fDegree)
        {
            return Swirl(b, fDegree, false);
        }

        /// <summary>
        /// Circular ripples round the centre, nWave pixels high.
        /// </summary>
        public static bool Water(Bitmap b, int nWave, bool horizontal)
        {
            return Displace(b, (x, y) =>
            {
                double d = nWave * Math.Sin(Math.Sqrt(Math.Pow(x - b.Width / 2, 2) + Math.Pow(y - b.Height / 2, 2)) / nWave);
                return horizontal ? new PointF((float)(x + d), y) : new PointF(x, (float)(y + d));
            });
        }

        /// <summary>
        /// Each run of pixel pixels takes the colour of its first one.
        /// </summary>
        public static bool Pixelate(Bitmap b, int pixel, bool horizontal)
        {
            return Displace(b, (x, y) => horizontal ? new PointF(x - x % pixel, y) : new PointF(x, y - y % pixel));
        }

        private static bool Convolve(Bitmap b, double factor, double bias, bool magnitude, double[,] kernel)
        {
            ConvolutionCore.Write(b, ConvolutionCore.Convolve(ConvolutionCore.Read(b), b.Width, b.Height, factor, bias, magnitude, kernel));
            return true;
        }

        private static bool Difference(Bitmap b, int threshold, bool homogenity, bool enhance)
        {
            int w = b.Width, h = b.Height;
            byte[] src = ConvolutionCore.Read(b), dst = (byte[])src.Clone();
            int[] dx = { -1, 0, 1, -1 }, dy = { -1, -1, -1, 0 };
            Func<int, int, int, int> at = (x, y, c) => src[(Math.Min(Math.Max(y, 0), h - 1) * w + Math.Min(Math.Max(x, 0), w - 1)) * 4 + c];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    for (int c = 0; c < 3; c++)
                    {
                        int v = at(x, y, c), max = 0;
                        for (int k = 0; k < 4; k++)
                        {
                            int p = at(x + dx[k], y + dy[k], c), q = at(x - dx[k], y - dy[k], c);
                            max = Math.Max(max, homogenity ? Math.Max(Math.Abs(v - p), Math.Abs(v - q)) : Math.Abs(p - q));
                        }
                        if (max < threshold)
                            max = 0;
                        dst[(y * w + x) * 4 + c] = (byte)(enhance ? Math.Max(max, v) : max);
                    }
            ConvolutionCore.Write(b, dst);
            return true;
        }

        /// <summary>
        /// Displace in polar form round the image centre: source gives, for a pixel's distance and
        /// angle, the distance and angle to take its colour from.
        /// </summary>
        private static bool Polar(Bitmap b, Func<double, double, PointF> source)
        {
            double cx = b.Width / 2.0, cy = b.Height / 2.0;
            return Displace(b, (x, y) =>
            {
                PointF p = source(Math.Sqrt((x - cx) * (x - cx) + (y - cy) * (y - cy)), Math.Atan2(y - cy, x - cx));
                return new PointF((float)(cx + p.X * Math.Cos(p.Y)), (float)(cy + p.X * Math.Sin(p.Y)));
            });
        }

        /// <summary>
        /// Each pixel takes the colour of the pixel at source(x, y), the nearest one inside the image.
        /// </summary>
        private static bool Displace(Bitmap b, Func<int, int, PointF> source)
        {
            int w = b.Width, h = b.Height;
            byte[] src = ConvolutionCore.Read(b), dst = new byte[src.Length];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    PointF p = source(x, y);
                    int sx = Math.Min(Math.Max((int)Math.Round(p.X), 0), w - 1), sy = Math.Min(Math.Max((int)Math.Round(p.Y), 0), h - 1);
                    Buffer.BlockCopy(src, (sy * w + sx) * 4, dst, (y * w + x) * 4, 4);
                }
            ConvolutionCore.Write(b, dst);
            return true;
        }
    }
}
