using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Sharpen image twice as strongly as SharpenFilter.
    /// </summary>
    public class IntenseSharpenFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { -2, -2, -2 },
            { -2, 17, -2 },
            { -2, -2, -2 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Intense Sharpen";
            }
        }

        public override double Factor
        {
            get
            {
                return baseFactor;
            }
        }

        public override double Bias
        {
            get
            {
                return baseBias;
            }
        }

        public override double[,] FilterMatrix
        {
            get
            {
                return baseFilterMatrix;
            }
        }
        #endregion
    }
}
