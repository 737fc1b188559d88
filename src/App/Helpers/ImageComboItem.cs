namespace App.Helpers {
  using System;
  
  /// <summary>
  /// Combo entry pairing display text with an index into the combo box's ImageList; -1 means no
  /// image.
  /// </summary>
  internal class ImageComboItem {
    
    private string text;
    
    private int imageIndex;
    
    public ImageComboItem() : 
            this("") {
    }
    
    public ImageComboItem(string text) : 
            this(text, -1) {
    }
    
    public ImageComboItem(string text, int imageIndex) {
      this.text = text;
      this.imageIndex = imageIndex;
    }
    
    /// <summary>
    /// Public accesible fields of the ImageComboItem
    /// </summary>
    public string Text {
      get {
        return this.text;
      }
      set {
        this.text = value;
      }
    }
    
    public int ImageIndex {
      get {
        return this.imageIndex;
      }
      set {
        this.imageIndex = value;
      }
    }
    
    /// <summary>
    /// Overrides the ToString() of Object to display the text of the ComboBox item. This is used by
    /// the ComboBox when OwnerDrawFixed. Although not stricly required, it is a good idea to include this.
    /// </summary>
    public override string ToString() {
      // The fallback drawing in ImageComboBox and the default combo box display both show this
      // text.
      return this.text;
    }
  }
}
