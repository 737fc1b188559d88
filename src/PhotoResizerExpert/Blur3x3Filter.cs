/*
 * Supplies a 3x3 blur kernel in which the centre and its four direct neighbours each weigh 0.2 and
 * the corners weigh 0. The five weights already sum to 1.0, so Factor stays 1.0 and Bias stays 0.
 */
using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Blur image.
    /// </summary>
    public class Blur3x3Filter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { 0.0, 0.2, 0.0 },
            { 0.2, 0.2, 0.2 },
            { 0.0, 0.2, 0.0 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Blur 3x3";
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

        /// <summary>
        /// Returns the field array itself, not a copy, so any change made by a caller shows up in
        /// every later read from this instance.
        /// </summary>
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
