/*
 * Supplies a 3x3 Gaussian blur kernel whose weights are 1 at the corners, 2 at the edges and 4 at
 * the centre, summing to 16. With Factor 1/16 the centre contributes 0.25 and each corner
 * contributes 0.0625; Bias is 0.
 */
using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Blur image.
    /// </summary>
    public class Gaussian3x3BlurFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0 / 16.0;
        private Double baseBias = 0.0;
        /// <summary>
        /// Any change to these weights needs the Factor above to become one over their new sum.
        /// </summary>
        private double[,] baseFilterMatrix =
        {
            { 1, 2, 1 },
            { 2, 4, 2 },
            { 1, 2, 1 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Gaussian 3x3 blur";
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
