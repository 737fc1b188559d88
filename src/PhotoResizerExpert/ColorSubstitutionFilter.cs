using System.Drawing;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Settings of the Replace Color effect: pixels whose red, green and blue each lie within
    /// ThresholdValue of SourceColor become NewColor.
    /// </summary>
    public class ColorSubstitutionFilter
    {
        public Color SourceColor { get; set; }

        public Color NewColor { get; set; }

        public int ThresholdValue { get; set; }
    }
}
