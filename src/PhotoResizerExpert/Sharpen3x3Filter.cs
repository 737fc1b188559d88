using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Sharpen image against the four side neighbours.
    /// </summary>
    public class Sharpen3x3Filter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { 0, -1, 0 },
            { -1, 5, -1 },
            { 0, -1, 0 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Sharpen 3x3";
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
