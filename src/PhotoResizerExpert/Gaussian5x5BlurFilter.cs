/*
 * Supplies a 5x5 Gaussian blur kernel whose row sums are 17, 38, 49, 38 and 17, for a total of
 * 159. Factor is 1/159, so the scaled weights total 1, and the centre weight of 15 contributes
 * about 0.094; Bias is 0.
 */
using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Blur image.
    /// </summary>
    public class Gaussian5x5BlurFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0 / 159.0;
        private Double baseBias = 0.0;
        /// <summary>
        /// The kernel is symmetric across rows and columns, so the blur spreads the same way
        /// horizontally and vertically.
        /// </summary>
        private double[,] baseFilterMatrix =
        {
            { 2, 4, 5, 4, 2 },
            { 4, 9, 12, 9, 4 },
		    { 5, 12, 15, 12, 5 },
		    { 4, 9, 12, 9, 4 },
		    { 2, 4, 5, 4, 2 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Gaussian 5x5 blur";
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
