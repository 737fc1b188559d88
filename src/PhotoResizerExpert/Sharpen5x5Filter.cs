using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Sharpen image over a 5x5 area.
    /// </summary>
    public class Sharpen5x5Filter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0 / 8.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { -1, -1, -1, -1, -1 },
            { -1, 2, 2, 2, -1 },
            { -1, 2, 8, 2, -1 },
            { -1, 2, 2, 2, -1 },
            { -1, -1, -1, -1, -1 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Sharpen 5x5";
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
