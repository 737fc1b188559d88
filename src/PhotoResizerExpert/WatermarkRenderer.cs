using System.Drawing;
using System.Drawing.Imaging;

namespace PhotoResizerExpert
{
    public static class WatermarkRenderer
    {
        /// <summary>
        /// Lays the image file over a copy of main_img, scaled to size percent of the image width
        /// (keeping its proportions), at one of the nine positions of AddTextHelper (0 top-left
        /// .. 8 bottom-right, row by row) moved by the offsets, with opacity in percent.
        /// </summary>
        public static Bitmap WatermarkImage(Bitmap main_img, int position, int size, int opacity, int xoffset, int yoffset, string imageFile)
        {
            // The mark is read first, so a missing file throws before the copy is made.
            Image mark = Image.FromFile(imageFile);
            Bitmap bitmap = new Bitmap(main_img.Width, main_img.Height);
            using (mark)
            using (Graphics graphic = Graphics.FromImage(bitmap))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                int width = main_img.Width * size / 100;
                int height = mark.Height * width / mark.Width;
                int left = position % 3 * (main_img.Width - width) / 2 + xoffset;
                int top = position / 3 * (main_img.Height - height) / 2 + yoffset;
                attributes.SetColorMatrix(new ColorMatrix { Matrix33 = opacity / 100f });
                graphic.DrawImage(main_img, new Rectangle(0, 0, main_img.Width, main_img.Height));
                graphic.DrawImage(mark, new Rectangle(left, top, width, height), 0, 0, mark.Width, mark.Height, GraphicsUnit.Pixel, attributes);
            }
            return bitmap;
        }
    }
}
