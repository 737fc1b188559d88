using System.Drawing;

namespace PhotoResizerExpert
{
    public static class ExtBitmapBlur
    {
        /// <summary>
        /// Mean: the average of the square. MotionBlur: the average along both diagonals, At45Degrees
        /// along the one rising to the right only, At135Degrees along the one falling to the right.
        /// </summary>
        public enum BlurType
        {
            Mean3x3,
            Mean5x5,
            Mean7x7,
            Mean9x9,
            MotionBlur5x5,
            MotionBlur5x5At45Degrees,
            MotionBlur5x5At135Degrees,
            MotionBlur7x7,
            MotionBlur7x7At45Degrees,
            MotionBlur7x7At135Degrees,
            MotionBlur9x9,
            MotionBlur9x9At45Degrees,
            MotionBlur9x9At135Degrees,
        }

        public static Bitmap ImageBlurFilter(Bitmap sourceBitmap, BlurType blurType)
        {
            // The kernel is read off the name: its size follows the "x", its shape the rest.
            string name = blurType.ToString();
            int size = name[name.IndexOf('x') + 1] - '0';
            bool mean = name.StartsWith("Mean"), at45 = name.EndsWith("At45Degrees"), at135 = name.EndsWith("At135Degrees");
            double[,] kernel = new double[size, size];
            double total = 0;
            for (int i = 0; i < size; i++)
                for (int j = 0; j < size; j++)
                    if (mean || (!at45 && i == j) || (!at135 && i + j == size - 1))
                        total += kernel[i, j] = 1;
            return ConvolutionCore.Convolve(sourceBitmap, 1 / total, 0, false, kernel);
        }
    }
}
