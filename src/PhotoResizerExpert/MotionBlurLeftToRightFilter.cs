using System;
using System.Linq;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Use this to blur an image along its width diagonally.
    /// </summary>
    public class MotionBlurLeftToRightFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0 / 9.0;
        private Double baseBias = 0.0;
        /// <summary>
        /// Nine ones lie on the main diagonal only, running from the top-left cell of the grid to
        /// the bottom-right, four cells either side of the centre. Factor 1/9 makes the nine
        /// weights total exactly 1, so adding or removing a one needs Factor changed to match.
        /// FilterMatrix returns this array itself.
        /// </summary>
        private double[,] baseFilterMatrix =
        {
            { 1, 0, 0, 0, 0, 0, 0, 0, 0 },
            { 0, 1, 0, 0, 0, 0, 0, 0, 0 },
            { 0, 0, 1, 0, 0, 0, 0, 0, 0 },
            { 0, 0, 0, 1, 0, 0, 0, 0, 0 },
            { 0, 0, 0, 0, 1, 0, 0, 0, 0 },
            { 0, 0, 0, 0, 0, 1, 0, 0, 0 },
            { 0, 0, 0, 0, 0, 0, 1, 0, 0 },
            { 0, 0, 0, 0, 0, 0, 0, 1, 0 },
            { 0, 0, 0, 0, 0, 0, 0, 0, 1 }
        };


        #region ConvolutionFilterBase Members

        /// <summary>
        /// Name to display in combobox (selecting from a list of filters).
        /// </summary>
        public override string FilterName
        {
            get
            {
                return "Motion Blur Left-to-Right";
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
