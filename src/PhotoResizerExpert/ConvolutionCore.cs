using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Pixel access shared by the effect classes, and the one convolution they all run. Pixels are
    /// held as Format32bppArgb bytes (B, G, R, A per pixel, rows packed).
    /// </summary>
    internal static class ConvolutionCore
    {
        public static byte[] Read(Bitmap bmp)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] px = new byte[bmp.Width * bmp.Height * 4];
            Marshal.Copy(data.Scan0, px, 0, px.Length);
            bmp.UnlockBits(data);
            return px;
        }

        public static void Write(Bitmap bmp, byte[] px)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(px, 0, data.Scan0, px.Length);
            bmp.UnlockBits(data);
        }

        /// <summary>
        /// A new 32bpp bitmap of the size of like, holding px.
        /// </summary>
        public static Bitmap Create(Bitmap like, byte[] px)
        {
            Bitmap bmp = new Bitmap(like.Width, like.Height, PixelFormat.Format32bppArgb);
            Write(bmp, px);
            return bmp;
        }

        /// <summary>
        /// A new bitmap with f applied to the red, green and blue of each pixel; alpha is kept.
        /// </summary>
        public static Bitmap Map(Bitmap source, Func<byte, byte, byte, Color> f)
        {
            byte[] px = Read(source);
            for (int i = 0; i < px.Length; i += 4)
            {
                Color c = f(px[i + 2], px[i + 1], px[i]);
                px[i + 2] = c.R;
                px[i + 1] = c.G;
                px[i] = c.B;
            }
            return Create(source, px);
        }

        public static byte Clamp(double v)
        {
            return v <= 0 ? (byte)0 : v >= 255 ? (byte)255 : (byte)(v + 0.5);
        }

        public static Color Rgb(double r, double g, double b)
        {
            return Color.FromArgb(Clamp(r), Clamp(g), Clamp(b));
        }

        public static Bitmap Convolve(Bitmap source, double factor, double bias, bool magnitude, params double[][,] kernels)
        {
            return Create(source, Convolve(Read(source), source.Width, source.Height, factor, bias, magnitude, kernels));
        }

        /// <summary>
        /// Each colour channel of each pixel becomes the sum of its neighbours times the kernel
        /// weights (edge pixels repeat outward), times factor, plus bias, clamped to 0..255. With
        /// several kernels the sums are combined: magnitude gives the square root of their squares
        /// (a gradient pair), otherwise the largest one is kept (a compass set). Alpha is kept.
        /// </summary>
        public static byte[] Convolve(byte[] src, int w, int h, double factor, double bias, bool magnitude, params double[][,] kernels)
        {
            byte[] dst = new byte[src.Length];
            double[] sum = new double[3], acc = new double[3];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    for (int k = 0; k < kernels.Length; k++)
                    {
                        double[,] m = kernels[k];
                        int r = m.GetLength(0) / 2;
                        sum[0] = sum[1] = sum[2] = 0;
                        for (int ky = -r; ky <= r; ky++)
                        {
                            int row = Math.Min(Math.Max(y + ky, 0), h - 1) * w;
                            for (int kx = -r; kx <= r; kx++)
                            {
                                double weight = m[ky + r, kx + r];
                                if (weight == 0)
                                    continue;
                                int i = (row + Math.Min(Math.Max(x + kx, 0), w - 1)) * 4;
                                sum[0] += weight * src[i];
                                sum[1] += weight * src[i + 1];
                                sum[2] += weight * src[i + 2];
                            }
                        }
                        for (int c = 0; c < 3; c++)
                        {
                            if (magnitude)
                                acc[c] = (k == 0 ? 0 : acc[c]) + sum[c] * sum[c];
                            else
                                acc[c] = k == 0 ? sum[c] : Math.Max(acc[c], sum[c]);
                        }
                    }
                    int o = (y * w + x) * 4;
                    for (int c = 0; c < 3; c++)
                        dst[o + c] = Clamp((magnitude ? Math.Sqrt(acc[c]) : acc[c]) * factor + bias);
                    dst[o + 3] = src[o + 3];
                }
            }
            return dst;
        }

        /// <summary>
        /// The kernel turned clockwise by 90 degrees, or by 45 degrees (3x3 only: each outer cell
        /// moves one step round the ring).
        /// </summary>
        public static double[,] Rotate(double[,] m, bool by45)
        {
            int n = m.GetLength(0);
            double[,] r = new double[n, n];
            if (by45)
            {
                int[] ry = { 0, 0, 0, 1, 2, 2, 2, 1 }, rx = { 0, 1, 2, 2, 2, 1, 0, 0 };
                r[1, 1] = m[1, 1];
                for (int i = 0; i < 8; i++)
                    r[ry[(i + 1) % 8], rx[(i + 1) % 8]] = m[ry[i], rx[i]];
            }
            else
            {
                for (int i = 0; i < n; i++)
                    for (int j = 0; j < n; j++)
                        r[j, n - 1 - i] = m[i, j];
            }
            return r;
        }
    }
}
