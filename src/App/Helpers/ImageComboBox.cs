namespace App.Helpers {
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  
  
  /// <summary>
  /// This ComboBox allows you to insert Images into the listbox part of the ComboBox as well as some text
  /// To do this, you must assign it ImageComboItem objects, which have an image index linking it to the
  /// image list. You then attach the ImageList to the ImageComboBox through the public Images member. 
  /// </summary>
  internal class ImageComboBox : System.Windows.Forms.ComboBox {
    
    private System.Windows.Forms.ImageList imageList;
    
    /// <summary>
    /// Owner drawing is required for OnDrawItem to be called, and so for the icons to appear.
    /// </summary>
    public ImageComboBox() : 
            base() {
      // by default we use OwnerDrawFixed
      DrawMode = DrawMode.OwnerDrawFixed;
    }
    
    /// <summary>
    /// Keeps the reference to the ImageList that will be used to render the image next to the text in the ComboBox.
    /// </summary>
    public System.Windows.Forms.ImageList Images {
      get {
        return this.imageList;
      }
      set {
        this.imageList = value;
      }
    }
    
    /// <summary>
    /// Overrides the code used to draw the ComboBox. This will draw the appropriate entry in the ImageList 
    /// alongside the text.
    /// </summary>
    protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs ea) {
      // With no items there is nothing to draw, so the default drawing is used.
      if ((Items.Count == 0)) {
        base.OnDrawItem(ea);
        return;
      }
      // paint the background
      ea.DrawBackground();
      ea.DrawFocusRectangle();
      // get the size of the images we are using; with no image list the text is drawn alone
      System.Drawing.Size imageSize = ((imageList == null) ? System.Drawing.Size.Empty : imageList.ImageSize);
      System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(ea.ForeColor);
      // get the drawing area
      System.Drawing.Rectangle bounds = ea.Bounds;
      try {
        // get the combobox item
        ImageComboItem item = ((ImageComboItem)(Items[ea.Index]));
        // draw the image if valid
        if ((item.ImageIndex != -1)) {
          this.imageList.Draw(ea.Graphics, bounds.Left, bounds.Top, item.ImageIndex);
          // draw the text
          ea.Graphics.DrawString(item.Text, ea.Font, brush, (bounds.Left + imageSize.Width), bounds.Top);
        }
        else {
          ea.Graphics.DrawString(item.Text, ea.Font, brush, bounds.Left, bounds.Top);
        }
      }
      catch (System.Exception) {
        // Index -1 means the edit area with no selected item, so the control's own Text is drawn
        // instead.
        if ((ea.Index != -1)) {
          ea.Graphics.DrawString(Items[ea.Index].ToString(), ea.Font, brush, bounds.Left, bounds.Top);
        }
        else {
          ea.Graphics.DrawString(this.Text, ea.Font, brush, bounds.Left, bounds.Top);
        }
      }
      brush.Dispose();
      base.OnDrawItem(ea);
    }
  }
}
