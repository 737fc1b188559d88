using System.Drawing;
using PhotoResizerExpert.pelrozo.com;

namespace PhotoResizerExpert
{
    public static class ExtBitmapEdgeDetection
    {
        private static readonly double[,] laplacian3x3Version1 = { { -1, -1, -1 }, { -1, 8, -1 }, { -1, -1, -1 } };
        private static readonly double[,] laplacian3x3Version2 = { { 0, -1, 0 }, { -1, 4, -1 }, { 0, -1, 0 } };
        private static readonly double[,] laplacian5x5Version1 =
        {
            { -1, -1, -1, -1, -1 }, { -1, -1, -1, -1, -1 }, { -1, -1, 24, -1, -1 }, { -1, -1, -1, -1, -1 }, { -1, -1, -1, -1, -1 }
        };
        private static readonly double[,] laplacian5x5Version2 =
        {
            { -4, -1, 0, -1, -4 }, { -1, 2, 3, 2, -1 }, { 0, 3, 4, 3, 0 }, { -1, 2, 3, 2, -1 }, { -4, -1, 0, -1, -4 }
        };
        private static readonly double[,] laplacianOfGaussian =
        {
            { 0, 0, -1, 0, 0 }, { 0, -1, -2, -1, 0 }, { -1, -2, 16, -2, -1 }, { 0, -1, -2, -1, 0 }, { 0, 0, -1, 0, 0 }
        };

        public static Bitmap Laplacian3x3Filter(Bitmap sourceBitmap, bool version1)
        {
            return ConvolutionCore.Convolve(sourceBitmap, 1, 0, false, version1 ? laplacian3x3Version1 : laplacian3x3Version2);
        }

        public static Bitmap Laplacian5x5Filter(Bitmap sourceBitmap, bool version1)
        {
            return ConvolutionCore.Convolve(sourceBitmap, 1, 0, false, version1 ? laplacian5x5Version1 : laplacian5x5Version2);
        }

        public static Bitmap LaplacianOfGaussianFilter(Bitmap sourceBitmap)
        {
            return ConvolutionCore.Convolve(sourceBitmap, 1, 0, false, laplacianOfGaussian);
        }

        public static Bitmap Laplacian3x3OfGaussian3x3Filter(Bitmap sourceBitmap)
        {
            return LaplacianOfBlur(sourceBitmap, GaussianCalculator.Calculate(3, 1.0), laplacian3x3Version1);
        }

        public static Bitmap Laplacian3x3OfGaussian5x5Filter1(Bitmap sourceBitmap)
        {
            return LaplacianOfBlur(sourceBitmap, GaussianCalculator.Calculate(5, 1.0), laplacian3x3Version1);
        }

        public static Bitmap Laplacian3x3OfGaussian5x5Filter2(Bitmap sourceBitmap)
        {
            return LaplacianOfBlur(sourceBitmap, GaussianCalculator.Calculate(5, 1.4), laplacian3x3Version1);
        }

        public static Bitmap Laplacian5x5OfGaussian3x3Filter(Bitmap sourceBitmap)
        {
            return LaplacianOfBlur(sourceBitmap, GaussianCalculator.Calculate(3, 1.0), laplacian5x5Version1);
        }

        public static Bitmap Laplacian5x5OfGaussian5x5Filter1(Bitmap sourceBitmap)
        {
            return LaplacianOfBlur(sourceBitmap, GaussianCalculator.Calculate(5, 1.0), laplacian5x5Version1);
        }

        public static Bitmap Laplacian5x5OfGaussian5x5Filter2(Bitmap sourceBitmap)
        {
            return LaplacianOfBlur(sourceBitmap, GaussianCalculator.Calculate(5, 1.4), laplacian5x5Version1);
        }

        /// <summary>
        /// southNorthEastWest: the gradient of the upright and level kernels; otherwise of the two
        /// diagonal ones.
        /// </summary>
        public static Bitmap Sobel3x3Filter(Bitmap sourceBitmap, bool southNorthEastWest)
        {
            return Gradient(sourceBitmap, ExtBitmapCompassEdgeDetection.Sobel3x3, southNorthEastWest);
        }

        public static Bitmap PrewittFilter(Bitmap sourceBitmap, bool southNorthEastWest)
        {
            return Gradient(sourceBitmap, ExtBitmapCompassEdgeDetection.Prewitt3x3, southNorthEastWest);
        }

        public static Bitmap KirschFilter(Bitmap sourceBitmap, bool southNorthEastWest)
        {
            return Gradient(sourceBitmap, ExtBitmapCompassEdgeDetection.Kirsch3x3, southNorthEastWest);
        }

        private static Bitmap LaplacianOfBlur(Bitmap sourceBitmap, double[,] gaussian, double[,] laplacian)
        {
            byte[] blurred = ConvolutionCore.Convolve(ConvolutionCore.Read(sourceBitmap), sourceBitmap.Width, sourceBitmap.Height, 1, 0, false, gaussian);
            return ConvolutionCore.Create(sourceBitmap, ConvolutionCore.Convolve(blurred, sourceBitmap.Width, sourceBitmap.Height, 1, 0, false, laplacian));
        }

        private static Bitmap Gradient(Bitmap sourceBitmap, double[,] east, bool southNorthEastWest)
        {
            double[,] x = southNorthEastWest ? east : ConvolutionCore.Rotate(east, true);
            return ConvolutionCore.Convolve(sourceBitmap, 1, 0, true, x, ConvolutionCore.Rotate(x, false));
        }
    }
}
