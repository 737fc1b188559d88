using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Detect lines at 45 degrees (bottom left to top right).
    /// </summary>
    public class EdgeDetection45DegreeFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { -1, -1, 2 },
            { -1, 2, -1 },
            { 2, -1, -1 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Edge Detection 45 Degree";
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
