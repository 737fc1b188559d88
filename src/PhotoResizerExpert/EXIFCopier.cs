using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Copies or removes EXIF. A JPEG output gets the source JPEG's APP1 EXIF segment as bytes, so
    /// it keeps its compression (Mono's JPEG encoder writes no property items); other outputs get
    /// the source's property items and are saved again in their own format.
    /// </summary>
    public static class EXIFCopier
    {
        /// <summary>
        /// With upright set the copied orientation tag says 1, for pixels already turned by it.
        /// </summary>
        public static bool CopyEXIF(string sourceFile, string targetFile, bool upright = false)
        {
            try
            {
                byte[] exif, none;
                SplitExif(File.ReadAllBytes(sourceFile), out exif);
                byte[] target = SplitExif(File.ReadAllBytes(targetFile), out none);
                if (target != null)
                {
                    if (exif == null) return true;
                    if (upright) SetOrientation(exif);
                    using (FileStream fs = File.Create(targetFile))
                    {
                        fs.Write(target, 0, 2);
                        fs.Write(exif, 0, exif.Length);
                        fs.Write(target, 2, target.Length - 2);
                    }
                    return true;
                }
                using (Image src = Image.FromFile(sourceFile))
                using (Image dst = Image.FromStream(new MemoryStream(File.ReadAllBytes(targetFile))))
                {
                    foreach (PropertyItem item in src.PropertyItems)
                    {
                        if (upright && item.Id == 0x0112) item.Value = new byte[] { 1, 0 };
                        dst.SetPropertyItem(item);
                    }
                    dst.Save(targetFile, dst.RawFormat);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool ClearEXIF(string file)
        {
            try
            {
                byte[] exif;
                byte[] data = SplitExif(File.ReadAllBytes(file), out exif);
                if (data != null)
                {
                    File.WriteAllBytes(file, data);
                    return true;
                }
                using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file))))
                {
                    foreach (int id in image.PropertyIdList) image.RemovePropertyItem(id);
                    image.Save(file, image.RawFormat);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A JPEG's bytes without its APP1 EXIF segments, the first of which goes to exif; null when
        /// the data is no JPEG.
        /// </summary>
        private static byte[] SplitExif(byte[] data, out byte[] exif)
        {
            exif = null;
            if (data.Length < 4 || data[0] != 0xFF || data[1] != 0xD8) return null;
            MemoryStream rest = new MemoryStream();
            rest.Write(data, 0, 2);
            int i = 2;
            // Marker segments run up to the start of the scan (FFDA); each holds its own length.
            while (i + 4 <= data.Length && data[i] == 0xFF && data[i + 1] != 0xDA)
            {
                int length = 2 + (data[i + 2] << 8 | data[i + 3]);
                bool isExif = data[i + 1] == 0xE1 && length >= 10 && Encoding.ASCII.GetString(data, i + 4, 4) == "Exif";
                if (isExif && exif == null)
                {
                    exif = new byte[length];
                    Array.Copy(data, i, exif, 0, length);
                }
                if (!isExif) rest.Write(data, i, length);
                i += length;
            }
            rest.Write(data, i, data.Length - i);
            return rest.ToArray();
        }

        /// <summary>
        /// Sets the orientation tag (0x0112 in the first IFD) of an APP1 EXIF segment to 1. The TIFF
        /// block starts at byte 10, in the byte order its first two bytes name.
        /// </summary>
        private static void SetOrientation(byte[] exif)
        {
            bool intel = exif[10] == 'I';
            Func<int, int, int> read = (at, size) =>
            {
                int value = 0;
                for (int k = 0; k < size; k++) value |= exif[10 + at + k] << 8 * (intel ? k : size - 1 - k);
                return value;
            };
            int ifd = read(4, 4);
            for (int n = 0, count = read(ifd, 2); n < count; n++)
            {
                int entry = 10 + ifd + 2 + 12 * n;
                if (read(entry - 10, 2) == 0x0112)
                {
                    exif[entry + 8] = (byte)(intel ? 1 : 0);
                    exif[entry + 9] = (byte)(intel ? 0 : 1);
                }
            }
        }
    }
}
