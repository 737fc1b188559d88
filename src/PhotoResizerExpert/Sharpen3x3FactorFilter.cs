using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Sharpen image against the four side neighbours, weights scaled by the factor.
    /// </summary>
    public class Sharpen3x3FactorFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0 / 3.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { 0, -2, 0 },
            { -2, 11, -2 },
            { 0, -2, 0 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Sharpen 3x3 Factor";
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
