using System.Drawing;

namespace PhotoResizerExpert
{
    public static class ExtBitmapConvolution
    {
        /// <summary>
        /// A new bitmap: each channel is the sum of its neighbours times filter.FilterMatrix,
        /// times Factor, plus Bias, clamped to 0..255.
        /// </summary>
        public static Bitmap ConvolutionFilter<T>(Bitmap sourceBitmap, T filter) where T : ConvolutionFilterBase
        {
            return ConvolutionCore.Convolve(sourceBitmap, filter.Factor, filter.Bias, false, filter.FilterMatrix);
        }
    }
}
