namespace PhotoResizerExpert {
  
  
  /// <summary>
  /// This class will provide some methods to perform a high pass 3x3 operation over an image.
  /// Visit http://www.fact-index.com/i/im/image_sharpening.html for details
  /// </summary>
  public class HighPass3x3Filter : ConvolutionFilterBase {
    
    /// <summary>
    /// The matrix sums to zero, so flat areas land at the bias of 128 (mid-grey); the factor of
    /// 1/16 scales edge responses to fit in the byte range.
    /// </summary>
    private double factor = 0.0625;
    
    private double bias = 128;
    
    private double[,] filterMatrix = new double[3, 3] {
            {
                -1,
                -2,
                -1},
            {
                -2,
                12,
                -2},
            {
                -1,
                -2,
                -1}};
    
    public HighPass3x3Filter() {
    }
    
    public override string FilterName {
      get {
        return App.Helpers.StringTable.GetString(54063);
      }
    }
    
    public override double Factor {
      get {
        return this.factor;
      }
    }
    
    public override double Bias {
      get {
        return this.bias;
      }
    }
    
    public override double[,] FilterMatrix {
      get {
        return this.filterMatrix;
      }
    }
  }
}
