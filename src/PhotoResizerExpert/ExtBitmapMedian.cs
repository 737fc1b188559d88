using System;
using System.Drawing;

namespace PhotoResizerExpert
{
    public static class ExtBitmapMedian
    {
        /// <summary>
        /// A new bitmap: each channel becomes the median of its size x size neighbourhood (edge
        /// pixels repeat outward).
        /// </summary>
        public static Bitmap MedianFilter(Bitmap sourceBitmap, int size)
        {
            int w = sourceBitmap.Width, h = sourceBitmap.Height, r = size / 2, half = size * size / 2;
            byte[] src = ConvolutionCore.Read(sourceBitmap), dst = new byte[src.Length];
            int[] counts = new int[768];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    Array.Clear(counts, 0, counts.Length);
                    for (int ky = -r; ky <= r; ky++)
                        for (int kx = -r; kx <= r; kx++)
                        {
                            int i = (Math.Min(Math.Max(y + ky, 0), h - 1) * w + Math.Min(Math.Max(x + kx, 0), w - 1)) * 4;
                            counts[src[i]]++;
                            counts[256 + src[i + 1]]++;
                            counts[512 + src[i + 2]]++;
                        }
                    int o = (y * w + x) * 4;
                    for (int c = 0; c < 3; c++)
                    {
                        int v = 0, n = counts[c * 256];
                        while (n <= half)
                            n += counts[c * 256 + ++v];
                        dst[o + c] = (byte)v;
                    }
                    dst[o + 3] = src[o + 3];
                }
            return ConvolutionCore.Create(sourceBitmap, dst);
        }
    }
}
