using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Stateless helper; AddText is static and keeps nothing between calls.
    /// </summary>
    public class AddTextHelper
    {
        public AddTextHelper() { }

        ///<summary>
        /// Adds a textual watermark to an image
        /// </summary>
        /// <remarks>
        /// main_img :: The Bitmap you wish to add the watermark to
        /// txt :: The text you wish to add onto the main image
        /// ifont :: Font object specifying the text font style
        /// fontcolor :: The font color in terms of System.Drawing.Color
        /// opacity :: Use this property to set the transparency of the my_watermark text
        /// xoffset :: Use this to set the horizontal offset of the watermark
        /// yoffset :: Use this to set the vertical offset of the watermark</remarks>
        public static Bitmap AddText(
            Bitmap main_img,
            int position,
            string txt,
            Font ifont,
            Color fontcolor,
            int opacity,
            int xoffset,
            int yoffset)
        {
            // Any exception returns main_img itself rather than a copy, so the result may be the
            // caller's own bitmap and must not be disposed as if it were separate.
            Bitmap bitmap = null;
            try
            {
                if (main_img == null)
                    return null;

                // Calculate the size of text block
                int textWidth = 0, textHeight = 0;
                // Text is measured on the target image's Graphics so the size matches its
                // resolution; the float size is truncated to whole pixels.
                using (Graphics graphics = Graphics.FromImage(main_img))
                {
                    // Gets the total size of the watermarks set with their specific font types
                    SizeF crSize = graphics.MeasureString(txt, ifont);
                    textWidth = (int)crSize.Width;
                    textHeight = (int)crSize.Height;
                }

                int left = -1, top = -1;
                // Positions 0–8 form a 3×3 grid read row by row: 0 top-left, 4 centre, 8
                // bottom-right. For an 800-pixel-wide image and 200-pixel-wide text, the centre
                // column gives 400 − 100 = 300. Any other value leaves both coordinates at −1.
                switch (position)
                {
                    case 0:
                        left = 0;
                        top = 0;
                        break;
                    case 1:
                        left = main_img.Width / 2 - textWidth / 2;
                        top = 0;
                        break;
                    case 2:
                        left = main_img.Width - textWidth;
                        top = 0;
                        break;
                    case 3:
                        left = 0;
                        top = main_img.Height / 2 - textHeight / 2;
                        break;
                    case 4:
                        left = main_img.Width / 2 - textWidth / 2;
                        top = main_img.Height / 2 - textHeight / 2;
                        break;
                    case 5:
                        left = main_img.Width - textWidth;
                        top = main_img.Height / 2 - textHeight / 2;
                        break;
                    case 6:
                        left = 0;
                        top = main_img.Height - textHeight;
                        break;
                    case 7:
                        left = main_img.Width / 2 - textWidth / 2;
                        top = main_img.Height - textHeight;
                        break;
                    case 8:
                        left = main_img.Width - textWidth;
                        top = main_img.Height - textHeight;
                        break;
                }
                // Offsets are added after anchoring, so they can push the text past an edge, where
                // drawing is clipped.
                left += xoffset;
                top += yoffset;

                // Drawing goes onto a clone so main_img stays unchanged; the caller owns the
                // returned bitmap.
                bitmap = (Bitmap)main_img.Clone();
                // opacity becomes the brush alpha and must be 0–255; outside that range
                // Color.FromArgb throws and the catch returns the original image.
                using (Graphics graphic = Graphics.FromImage(bitmap))
                {
                    // Sets the rendering for the image quality
                    graphic.TextRenderingHint = TextRenderingHint.AntiAlias;

                    // Draws the actual text onto a cloned Bitmap object
                    //the cloned Bitmap object will be returned as a Bitmap object with the My_Watermark
                    // text image displayed on it.

                    SolidBrush crBrush = new SolidBrush(Color.FromArgb(opacity, fontcolor.R, fontcolor.G, fontcolor.B));
                    graphic.DrawString(txt, ifont, crBrush, new PointF(left, top));
                    crBrush.Dispose();
                    crBrush = null;
                }

                return bitmap;
            }
            catch
            {
                if (bitmap != null) bitmap.Dispose();
                //using original image to show effect preview for blank inputs
                return main_img;

            }//end of try-catch
        }//end of AddText
    }
}
