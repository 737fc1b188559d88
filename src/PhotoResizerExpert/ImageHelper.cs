using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Loads images and saves them in the format of cmbImageFormat: positions 1-6 are JPEG, PNG,
    /// BMP, GIF, TIFF and ICO, and 0 keeps the source file's own type.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The extensions of each format position; an output gets the first of its entry.
        /// </summary>
        private static readonly string[] Types = { "", ".jpg.jpeg.jpe", ".png", ".bmp", ".gif", ".tif.tiff", ".ico" };

        /// <summary>
        /// Loaded from the file, so the EXIF property items come along (Mono reads them only so).
        /// An indexed image (GIF) comes as a 32-bit copy, since the effects write its pixels. An
        /// image without a stored resolution (libgdiplus reads it as 0) has 96 dpi, as on Windows.
        /// </summary>
        public static Image LoadImage(string path)
        {
            Image image = Image.FromFile(path);
            if ((image.PixelFormat & PixelFormat.Indexed) != 0)
            {
                Bitmap copy = new Bitmap(image);
                image.Dispose();
                image = copy;
            }
            if (image.HorizontalResolution == 0f || image.VerticalResolution == 0f)
            {
                ((Bitmap)image).SetResolution(96f, 96f);
            }
            return image;
        }

        /// <summary>
        /// The format position an output of this source is written in: the chosen one, or with 0
        /// the source's type by its extension, PNG when it is none of the six.
        /// </summary>
        public static int OutputFormat(string sourceFile)
        {
            string ext = Path.GetExtension(sourceFile).ToLower() + ".";
            int format = Settings.Default.OImageFormat;
            if (format == 0)
            {
                format = Array.FindIndex(Types, 1, t => ext != "." && (t + ".").Contains(ext));
            }
            return format > 0 ? format : 2;
        }

        public static string OutputExtension(string sourceFile)
        {
            return Types[OutputFormat(sourceFile)].Substring(0, 4);
        }

        public static bool SaveImage(string outputFile, Image image, string sourceFile)
        {
            int format = OutputFormat(sourceFile);
            if (format == 1)
            {
                EncoderParameters quality = new EncoderParameters(1);
                quality.Param[0] = new EncoderParameter(Encoder.Quality, (long)Settings.Default.OJPGQuality);
                image.Save(outputFile, Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid), quality);
            }
            else if (format == 6)
            {
                // An icon holding one PNG image: the header, its one directory entry, the PNG.
                MemoryStream png = new MemoryStream();
                image.Save(png, ImageFormat.Png);
                using (BinaryWriter w = new BinaryWriter(File.Create(outputFile)))
                {
                    w.Write((short)0);
                    w.Write((short)1);
                    w.Write((short)1);
                    w.Write((byte)(image.Width < 256 ? image.Width : 0));
                    w.Write((byte)(image.Height < 256 ? image.Height : 0));
                    w.Write((short)0);
                    w.Write((short)1);
                    w.Write((short)32);
                    w.Write((int)png.Length);
                    w.Write(22);
                    png.WriteTo(w.BaseStream);
                }
            }
            else
            {
                image.Save(outputFile, new[] { null, null, ImageFormat.Png, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Tiff }[format]);
            }
            return true;
        }
    }
}
