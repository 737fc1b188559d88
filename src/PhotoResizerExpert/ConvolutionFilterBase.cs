namespace PhotoResizerExpert
{
    /// <summary>
    /// Base of all convolution filters.
    /// </summary>
    public abstract class ConvolutionFilterBase
    {
        /// <summary>
        /// Only subclasses create this. Each supplies a combobox name, a square matrix, and the
        /// Factor and Bias that accompany it.
        /// </summary>
        protected ConvolutionFilterBase()
        {
        }

        /// <summary>
        /// Name to display in combobox (selecting from a list of filters).
        /// </summary>
        public abstract string FilterName { get; }

        /// <summary>
        /// Filter factor.
        /// </summary>
        public abstract double Factor { get; }

        /// <summary>
        /// Filter bias.
        /// </summary>
        public abstract double Bias { get; }

        /// <summary>
        /// The filter matrix.
        /// </summary>
        public abstract double[,] FilterMatrix { get; }
    }
}
