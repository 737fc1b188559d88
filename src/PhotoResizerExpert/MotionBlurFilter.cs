using System;
using System.Linq;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Use this to blur an image along its width diagonally.
    /// </summary> 
    public class MotionBlurFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0 / 17.0;
        private Double baseBias = 0.0;
        /// <summary>
        /// Ones lie on both diagonals of the 9×9 grid, forming an X, so each output mixes samples
        /// up to four cells away along all four diagonal directions. FilterMatrix returns this
        /// array without copying; Factor is one over its 17 ones, so keep it in step if cells change.
        /// </summary>
        private double[,] baseFilterMatrix =
        {
            { 1, 0, 0, 0, 0, 0, 0, 0, 1 },
            { 0, 1, 0, 0, 0, 0, 0, 1, 0 },
            { 0, 0, 1, 0, 0, 0, 1, 0, 0 },
            { 0, 0, 0, 1, 0, 1, 0, 0, 0 },
            { 0, 0, 0, 0, 1, 0, 0, 0, 0 },
            { 0, 0, 0, 1, 0, 1, 0, 0, 0 },
            { 0, 0, 1, 0, 0, 0, 1, 0, 0 },
            { 0, 1, 0, 0, 0, 0, 0, 1, 0 },
            { 1, 0, 0, 0, 0, 0, 0, 0, 1 }
        };


        #region ConvolutionFilterBase Members

        /// <summary>
        /// Name to display in combobox (selecting from a list of filters).
        /// </summary>
        public override string FilterName
        {
            get
            {
                return "Motion blur";
            }
        }

        /// <summary>
        /// Filter factor.
        /// </summary>
        public override double Factor
        {
            get
            {
                return baseFactor;
            }
        }

        /// <summary>
        /// Filter bias.
        /// </summary>
        public override double Bias
        {
            get
            {
                return baseBias;
            }
        }

        /// <summary>
        /// The filter matrix.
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
