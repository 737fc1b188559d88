using System.Drawing;
using System.IO;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Shows an image at full size, scrolling when it is larger than the window: the current row
    /// of the list, or the result of the preview resize.
    /// </summary>
    public partial class frmPreviewImage : CustomForm
    {
        public frmPreviewImage(string path)
        {
            InitializeComponent();
            picImage.Image = ReadBitmap(path);
            Text += ": " + picImage.Image.Width + " x " + picImage.Image.Height;
        }

        /// <summary>
        /// A copy of the image, so the file is not held open while it is shown.
        /// </summary>
        public static Bitmap ReadBitmap(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
