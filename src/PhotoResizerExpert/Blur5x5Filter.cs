/*
 * Supplies a 5x5 blur kernel shaped like a diamond: 1, 3, 5, 3 and 1 cells set to 1 row by row, 13
 * in all. Factor is 1/13, so the scaled weights total 1, and Bias is 0.
 */
using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Blur image.
    /// </summary>
    public class Blur5x5Filter : ConvolutionFilterBase
    {
        /// <summary>
        /// Keeps the same value as one over the count of ones in the matrix; if a cell is added,
        /// the count becomes 14 and this becomes 1/14.
        /// </summary>
        private Double baseFactor = 1.0 / 13.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { 0, 0, 1, 0, 0 },
		    { 0, 1, 1, 1, 0 },
		    { 1, 1, 1, 1, 1 },
		    { 0, 1, 1, 1, 0 },
		    { 0, 0, 1, 0, 0 }
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Blur 5x5";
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
