using System;
using System.Collections.Generic;
using System.Drawing;

namespace PhotoResizerExpert
{
    public static class ExtBitmapCompassEdgeDetection
    {
        /// <summary>
        /// Kernel family, kernel size, and the number of directions: 4 turns the kernel by 90
        /// degrees, 8 by 45.
        /// </summary>
        public enum CompassEdgeDetectionType
        {
            Sobel3x3x4,
            Sobel3x3x8,
            Sobel5x5x4,
            Scharr3x3x4,
            Scharr3x3x8,
            Scharr5x5x4,
            Kirsch3x3x4,
            Kirsch3x3x8,
            Isotropic3x3x4,
            Isotropic3x3x8,
            Prewitt3x3x4,
            Prewitt3x3x8,
            Prewitt5x5x4,
        }

        internal static readonly double[,] Sobel3x3 = { { -1, 0, 1 }, { -2, 0, 2 }, { -1, 0, 1 } };
        internal static readonly double[,] Prewitt3x3 = { { -1, 0, 1 }, { -1, 0, 1 }, { -1, 0, 1 } };
        internal static readonly double[,] Kirsch3x3 = { { -3, -3, 5 }, { -3, 0, 5 }, { -3, -3, 5 } };

        /// <summary>
        /// The kernels that point east, by the name of the type less its direction count.
        /// </summary>
        private static readonly Dictionary<string, double[,]> kernels = new Dictionary<string, double[,]>
        {
            { "Sobel3x3", Sobel3x3 },
            { "Sobel5x5", new double[,] { { -1, -2, 0, 2, 1 }, { -4, -8, 0, 8, 4 }, { -6, -12, 0, 12, 6 }, { -4, -8, 0, 8, 4 }, { -1, -2, 0, 2, 1 } } },
            { "Scharr3x3", new double[,] { { -3, 0, 3 }, { -10, 0, 10 }, { -3, 0, 3 } } },
            { "Scharr5x5", new double[,] { { -1, -1, 0, 1, 1 }, { -2, -2, 0, 2, 2 }, { -3, -6, 0, 6, 3 }, { -2, -2, 0, 2, 2 }, { -1, -1, 0, 1, 1 } } },
            { "Kirsch3x3", Kirsch3x3 },
            { "Isotropic3x3", new double[,] { { -1, 0, 1 }, { -Math.Sqrt(2), 0, Math.Sqrt(2) }, { -1, 0, 1 } } },
            { "Prewitt3x3", Prewitt3x3 },
            { "Prewitt5x5", new double[,] { { -2, -1, 0, 1, 2 }, { -2, -1, 0, 1, 2 }, { -2, -1, 0, 1, 2 }, { -2, -1, 0, 1, 2 }, { -2, -1, 0, 1, 2 } } },
        };

        /// <summary>
        /// A new bitmap: each channel is the strongest response of the kernel turned to each
        /// direction.
        /// </summary>
        public static Bitmap CompassEdgeDetectionFilter(Bitmap sourceBitmap, CompassEdgeDetectionType compassType)
        {
            string name = compassType.ToString();
            double[][,] turns = new double[name[name.Length - 1] - '0'][,];
            turns[0] = kernels[name.Substring(0, name.Length - 2)];
            for (int i = 1; i < turns.Length; i++)
                turns[i] = ConvolutionCore.Rotate(turns[i - 1], turns.Length == 8);
            return ConvolutionCore.Convolve(sourceBitmap, 1, 0, false, turns);
        }
    }
}
