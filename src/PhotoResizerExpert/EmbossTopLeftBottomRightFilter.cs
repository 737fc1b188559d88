using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Emboss image in grey relief along the diagonal from top left to bottom right.
    /// </summary>
    public class EmbossTopLeftBottomRightFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0;
        private Double baseBias = 128.0;
        private double[,] baseFilterMatrix =
        {
            { -1, -1, 0 },
            { -1, 0, 1 },
            { 0, 1, 1 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Emboss Top-Left Bottom-Right";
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
