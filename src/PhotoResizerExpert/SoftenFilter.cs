using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Soften image: a light blur that keeps half of each pixel's own colour.
    /// </summary>
    public class SoftenFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0 / 16.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { 1, 1, 1 },
            { 1, 8, 1 },
            { 1, 1, 1 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Soften";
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
