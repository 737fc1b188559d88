using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Emboss image, keeping its colours, lit from the top left.
    /// </summary>
    public class EmbossFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0;
        private Double baseBias = 0.0;
        private double[,] baseFilterMatrix =
        {
            { -2, -1, 0 },
            { -1, 1, 1 },
            { 0, 1, 2 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Emboss";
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
