/*
 * Keeps one image together with working copies of it and the area it was painted into. The four
 * bitmap properties own what they hold: assigning one disposes the previous bitmap and forces a
 * garbage collection before storing the new one. GetWorkBmp has to run before GetSelectionWorkBmp,
 * which clones the work bitmap.
 */
namespace PhotoResizerExpert {
  using System;
  
  
  // Implements the per image assets and methods
  public class ImageArgs {
    
    public int PaintedWidth = -1;
    
    public int PaintedHeight = -1;
    
    public int PaintedLeft = -1;
    
    public int PaintedTop = -1;
    
    public System.Drawing.Bitmap _Bmp = null;
    
    public System.Drawing.Bitmap _WorkBmp = null;
    
    public System.Drawing.Bitmap _SelectionBmp = null;
    
    public System.Drawing.Bitmap _SelectionWorkBmp = null;
    
    public int SelectionWorkX = 0;
    
    public int SelectionWorkY = 0;
    
    public ImageArgs() {
    }
    
    public System.Drawing.Bitmap Bmp {
      get {
        return this._Bmp;
      }
      set {
        // Assigning the bitmap already held disposes it before storing it again, so callers pass a
        // new instance; assigning null only releases the current one.
        if ((this._Bmp != null)) {
          this._Bmp.Dispose();
          this._Bmp = null;
          // Every replacement triggers a full blocking collection after waiting for finalizers.
          System.GC.WaitForPendingFinalizers();
          System.GC.Collect();
        }
        this._Bmp = value;
      }
    }
    
    public System.Drawing.Bitmap WorkBmp {
      get {
        return this._WorkBmp;
      }
      set {
        if ((this._WorkBmp != null)) {
          this._WorkBmp.Dispose();
          this._WorkBmp = null;
          System.GC.WaitForPendingFinalizers();
          System.GC.Collect();
        }
        this._WorkBmp = value;
      }
    }
    
    public System.Drawing.Bitmap SelectionBmp {
      get {
        return this._SelectionBmp;
      }
      set {
        if ((this._SelectionBmp != null)) {
          this._SelectionBmp.Dispose();
          this._SelectionBmp = null;
          System.GC.WaitForPendingFinalizers();
          System.GC.Collect();
        }
        this._SelectionBmp = value;
      }
    }
    
    public System.Drawing.Bitmap SelectionWorkBmp {
      get {
        return this._SelectionWorkBmp;
      }
      set {
        if ((this._SelectionWorkBmp != null)) {
          this._SelectionWorkBmp.Dispose();
          this._SelectionWorkBmp = null;
          System.GC.WaitForPendingFinalizers();
          System.GC.Collect();
        }
        this._SelectionWorkBmp = value;
      }
    }
    
    // get the memory workbitmap
    public void GetWorkBmp() {
      // Needs a loaded Bmp; both copies are independent clones of it, and the setters dispose any
      // earlier work and selection bitmaps.
      this.WorkBmp = ((System.Drawing.Bitmap)(this._Bmp.Clone()));
      this.SelectionBmp = ((System.Drawing.Bitmap)(this._Bmp.Clone()));
    }
    
    // get/create the selection work bmp
    public void GetSelectionWorkBmp() {
      this.SelectionWorkBmp = ((System.Drawing.Bitmap)(this.WorkBmp.Clone()));
    }
    
    public System.Drawing.Bitmap DrawSelectionOnImage(System.Drawing.Bitmap bmp) {
      // The caller owns the returned clone and is responsible for disposing it.
      return ((System.Drawing.Bitmap)(bmp.Clone()));
    }
    
    public void CancelWork() {
    }
    
    // accept the changes made in the "layer"
    public void AcceptWork() {
    }
  }
}
