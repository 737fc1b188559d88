using System;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Emboss image in grey relief along the 45 degree diagonal (bottom left to top right).
    /// </summary>
    public class Emboss45DegreeFilter : ConvolutionFilterBase
    {
        private Double baseFactor = 1.0;
        private Double baseBias = 128.0;
        private double[,] baseFilterMatrix =
        {
            { 0, 1, 1 },
            { -1, 0, 1 },
            { -1, -1, 0 },
        };


        #region ConvolutionFilterBase Members

        public override string FilterName
        {
            get
            {
                return "Emboss 45 Degree";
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
