/*
 * Converts a hue, saturation and value triple into 8-bit red, green and blue through the static
 * HSVToRGB, with the nested HSV and RGB structs as value holders compared component by component.
 */
namespace PhotoResizerExpert {
  using System;
  
  
  // Structure and Conversion functions to convert RGB to/from HSV
  public class HSLColor {
    
    public HSLColor() {
    }
    
    public static HSLColor.RGB HSVToRGB(HSLColor.HSV hsv) {
      double r = 0;
      double g = 0;
      double b = 0;
      // Zero saturation gives a gray: all three channels take V.
      if ((hsv.S == 0)) {
        r = hsv.V;
        g = hsv.V;
        b = hsv.V;
      }
      else {
        // hsv is a struct copy, so rescaling H here leaves the caller's value unchanged; hue 360
        // maps to sector 0 like hue 0, and other hues become 60-degree sectors.
        if ((hsv.H == 360)) {
          hsv.H = 0;
        }
        else {
          hsv.H = (hsv.H / 60);
        }
        // i picks the sector and f the position inside it; for H 120, S 1 and V 1 the sector is 2
        // and f is 0, so p and t are 0 and the result is red 0, green 255, blue 0.
        int i = ((int)(Math.Truncate(hsv.H)));
        double f = (hsv.H - i);
        double p = (hsv.V 
              * (1 - hsv.S));
        double q = (hsv.V 
              * (1 - (hsv.S * f)));
        double t = (hsv.V 
              * (1 - (hsv.S 
              * (1 - f))));
        switch (i) {
          case 0:
            r = hsv.V;
            g = t;
            b = p;
            break;
          case 1:
            r = q;
            g = hsv.V;
            b = p;
            break;
          case 2:
            r = p;
            g = hsv.V;
            b = t;
            break;
          case 3:
            r = p;
            g = q;
            b = hsv.V;
            break;
          case 4:
            r = t;
            g = p;
            b = hsv.V;
            break;
          // Sector 5, hues from 300 up to but not including 360, lands here.
          default:
            r = hsv.V;
            g = p;
            b = q;
            break;
        }
      }
      // Each channel in 0 to 1 is scaled onto 0 to 255 and the cast truncates, so 0.5 gives 127.
      return new HSLColor.RGB(((byte)((r * 255))), ((byte)((g * 255))), ((byte)((b * 255))));
    }
    
    public struct RGB {
      
      private byte red;
      
      private byte green;
      
      private byte blue;
      
      public RGB(byte r, byte g, byte b) {
        this.red = r;
        this.green = g;
        this.blue = b;
      }
      
      public byte R {
        get {
          return this.red;
        }
        set {
          this.red = value;
        }
      }
      
      public byte G {
        get {
          return this.green;
        }
        set {
          this.green = value;
        }
      }
      
      public byte B {
        get {
          return this.blue;
        }
        set {
          this.blue = value;
        }
      }
      
      public bool Equals(HSLColor.RGB rgb) {
        return (((R == rgb.R) 
              && (G == rgb.G)) 
              && (B == rgb.B));
      }
    }
    
    public struct HSV {
      
      private double hue;
      
      private double saturation;
      
      private double value;
      
      public HSV(double h, double s, double v) {
        this.hue = h;
        this.saturation = s;
        this.value = v;
      }
      
      public double H {
        get {
          return this.hue;
        }
        set {
          this.hue = value;
        }
      }
      
      public double S {
        get {
          return this.saturation;
        }
        set {
          this.saturation = value;
        }
      }
      
      public double V {
        get {
          return this.value;
        }
        set {
          this.value = value;
        }
      }
      
      /// <summary>
      /// Equality is exact on each double, so values that differ only by rounding are unequal.
      /// </summary>
      public bool Equals(HSLColor.HSV hsv) {
        return (((H == hsv.H) 
              && (S == hsv.S)) 
              && (V == hsv.V));
      }
    }
  }
}
