using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Detect lines running from top left to bottom right.
    /// </summary>
    public class EdgeDetectionTopLeftBottomRightFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { 2, -1, -1 },
            { -1, 2, -1 },
            { -1, -1, 2 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Edge Detection Top-Left Bottom-Right";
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
