namespace PhotoResizerExpert.pelrozo.com {
  using System;
  
  /// <summary>
  /// This class will provide some methods to perform some operations to images through a Gaussian Matrix. 
  /// Visit http://homepages.inf.ed.ac.uk/rbf/HIPR2/gsmooth.htm for details
  /// </summary>
  public static class GaussianCalculator {
    
    /// <summary>
    /// Calculates the gaussian matrix.
    /// </summary>
    public static double[,] Calculate(int length, double weight) {
      // The length should be odd so the centre lands on an integer offset; an even length leaves
      // the last row and column at zero, because offsets only reach length/2 - 1 from index 0.
      double[,] kernel = new double[length, length];
      double kernelSum = 0;
      int foff = length / 2;
      double distance = 0;
      // standard normal distribution multiplying constant
      // The constant is 1/(2πσ²).
      double constant = 1 / (2 * Math.PI * Math.Pow(weight, 2));
      for (int fy = -foff; (fy <= foff); fy++) {
        for (int fx = -foff; (fx <= foff); fx++) {
          distance = (((fx * fx) 
                      + (fy * fy)) 
                      / (2 * (weight * weight)));
          kernel[(fy + foff), (fx + foff)] = (constant * Math.Exp(-distance));
          kernelSum = (kernelSum 
                      + kernel[(fy + foff), (fx + foff)]);
        }
      }
      // Dividing by the total makes the weights sum to 1, so filtering keeps overall brightness;
      // this also makes the constant above cancel out.
      for (int y = 0; (y < length); y++) {
        for (int x = 0; (x < length); x++) {
          kernel[y, x] = (kernel[y, x] * (1 / kernelSum));
        }
      }
      return kernel;
    }
  }
}
