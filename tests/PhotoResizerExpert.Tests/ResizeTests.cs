using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using App.Helpers;
using PhotoResizerExpert.Properties;
using Xunit;

namespace PhotoResizerExpert.Tests
{
    public class ResizeTests
    {
        static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        // A JPEG whose APP1 EXIF block holds Make "Cam" and the given orientation.
        static string Jpeg(string path, int width, int height, byte orientation)
        {
            new Bitmap(width, height).Save(path, ImageFormat.Jpeg);
            byte[] exif = { 0xFF, 0xE1, 0, 46, 69, 120, 105, 102, 0, 0, 73, 73, 42, 0, 8, 0, 0, 0, 2, 0, 0x0F, 1, 2, 0, 4, 0, 0, 0, 67, 97, 109, 0,
                0x12, 1, 3, 0, 1, 0, 0, 0, orientation, 0, 0, 0, 0, 0, 0, 0 };
            byte[] data = File.ReadAllBytes(path);
            File.WriteAllBytes(path, data.Take(2).Concat(exif).Concat(data.Skip(2)).ToArray());
            return path;
        }

        static Size SizeOf(string path)
        {
            using (Image image = Image.FromFile(path)) return image.Size;
        }

        static void Start(frmMain main, string[] files)
        {
            main.dataTable.Rows.Clear();
            foreach (string file in files) main.AddFile(file);
            Settings.Default.ShowOperationCompletedMessage = Settings.Default.ExploreOutputFolderWhenFinished = false;
            main.tsbResizeImages_Click(null, null);
        }

        static void Run(frmMain main, params string[] files)
        {
            Start(main, files);
            DateTime end = DateTime.Now.AddMinutes(1);
            while (main.Working && DateTime.Now < end) Application.DoEvents();
            Assert.False(main.Working);
        }

        static void Set(frmMain main, string name, object value)
        {
            object control = TestUtil.Field<object>(main, name);
            control.GetType().GetProperty(control is TextBox || control is ComboBox ? "Text" : "Checked").SetValue(control, value);
        }

        [Fact]
        public void BatchResizesTheListIntoTheFolderByThePatternAndZipsIt()
        {
            frmMain main = TestUtil.MainWindow();
            string dir = NewFolder(), output = Path.Combine(dir, "out");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            string jpg = Jpeg(Path.Combine(dir, "a.jpg"), 1200, 800, 1), png = Path.Combine(dir, "b.png"), bmp = Path.Combine(dir, "sub", "c.bmp");
            new Bitmap(800, 600).Save(png, ImageFormat.Png);
            new Bitmap(640, 480).Save(bmp, ImageFormat.Bmp);
            main.cmbSizeFormat.SelectedIndex = main.cmbImageFormat.SelectedIndex = 0;
            main.chkWidth.Checked = true;
            main.chkHeight.Checked = main.chkAspectRatio.Checked = false;
            main.nudWidth.Value = 400;
            main.cmbOutputDir.Text = output;
            main.txtFilenamePattern.Text = "%filename%_small";
            // Copy EXIF, keep the folder structure, zip as all.zip, overwrite.
            foreach (string box in new[] { "chkCopyExif", "chkKeepFolderStructure", "zipCheck", "overwriteRadio" }) Set(main, box, true);
            Set(main, "zipNameBox", "all.zip");
            try
            {
                Run(main, jpg, png, bmp);
                Assert.Equal(new Size(400, 267), SizeOf(Path.Combine(output, "a_small.jpg")));
                Assert.Equal(new Size(400, 300), SizeOf(Path.Combine(output, "b_small.png")));
                Assert.Equal(new Size(400, 300), SizeOf(Path.Combine(output, "sub", "c_small.bmp")));
                using (Image image = Image.FromFile(Path.Combine(output, "a_small.jpg"))) Assert.Contains(0x010F, image.PropertyIdList);
                Assert.All(main.dataTable.Rows.Cast<System.Data.DataRow>(), r => Assert.Equal("Resized", r[StringTable.Get(35017)]));
                Assert.Equal(Path.Combine(output, "a_small.jpg"), main.dataTable.Rows[0]["New File Path"]);
                using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(output, "all.zip")))
                    Assert.Equal(new[] { "a_small.jpg", "b_small.png", "sub/c_small.bmp" }, zip.Entries.Select(x => x.FullName).OrderBy(x => x));

                // Percent halves each side, the PNG format gives .png, the EXIF orientation turns the JPEG.
                Set(main, "zipCheck", false);
                Set(main, "chkRotateExif", true);
                main.cmbSizeFormat.SelectedIndex = 1;
                main.nudWidth.Value = 50;
                main.cmbImageFormat.SelectedIndex = 2;
                Run(main, Jpeg(jpg, 1200, 800, 6), bmp);
            }
            finally
            {
                foreach (string box in new[] { "zipCheck", "chkKeepFolderStructure", "chkRotateExif" }) Set(main, box, false);
            }
            Assert.Equal(new Size(400, 600), SizeOf(Path.Combine(output, "a_small.png")));
            Assert.Equal(new Size(320, 240), SizeOf(Path.Combine(output, "sub", "c_small.png")));
        }

        [Fact]
        public void BatchStopsWhenAsked()
        {
            frmMain main = TestUtil.MainWindow();
            string dir = NewFolder(), jpg = Jpeg(Path.Combine(dir, "a.jpg"), 1200, 800, 1);
            string[] copies = Enumerable.Range(0, 30).Select(i => Path.Combine(dir, i + ".jpg")).ToArray();
            foreach (string copy in copies) File.Copy(jpg, copy);
            main.cmbOutputDir.Text = Path.Combine(dir, "out");
            main.txtFilenamePattern.Text = "%filename%";
            // The toolbar button, pressed again while the batch runs, stops it: each worker ends with
            // the row it holds, and the rows not reached read as new.
            Start(main, copies);
            main.tsbResizeImages_Click(null, null);
            while (main.Working) Application.DoEvents();
            Assert.InRange(Directory.GetFiles(Path.Combine(dir, "out")).Length, 0, Settings.Default.OThreads);
            Assert.Equal("Ready", main.dataTable.Rows[29][StringTable.Get(35017)]);
        }

        [Fact]
        public void ExistingOutputIsOverwrittenSkippedRenamedOrAsked()
        {
            string file = Path.Combine(NewFolder(), "a.jpg");
            File.WriteAllText(file, "");
            Func<int, bool, string> resolve = (choice, yes) =>
            {
                Settings.Default.OOverwrite = choice == 0;
                Settings.Default.OAsk = choice == 1;
                Settings.Default.OSkip = choice == 2;
                Settings.Default.ORename = choice == 3;
                return OutputPaths.Resolve(file, _ => yes);
            };
            Assert.Equal(file, resolve(0, false));
            Assert.Equal(file, resolve(1, true));
            Assert.Null(resolve(1, false));
            Assert.Null(resolve(2, true));
            Assert.Equal(Path.Combine(Path.GetDirectoryName(file), "a (1).jpg"), resolve(3, true));
            File.WriteAllText(resolve(3, true), "");
            Assert.EndsWith("a (2).jpg", resolve(3, true));
        }

        [Fact]
        public void PatternVariablesAndFindReplace()
        {
            Settings s = Settings.Default;
            s.ODatePattern = "yyyy";
            s.OFind1 = s.OFind2 = "";
            Assert.Equal("IMG.1_" + DateTime.Now.Year + "_7_400x267", OutputPaths.Name("%filename%_%date%_%counter%_%width%x%height%", "/p/IMG.1.jpg", 7, 400, 267));
            Assert.Equal("IMG.1", OutputPaths.Name("", "/p/IMG.1.jpg", 1, 1, 1));
            s.OFind1 = "G.1";
            s.OReplace1 = "-";
            s.OWildcards1 = s.ORegExp1 = false;
            Assert.Equal("IM-_GX1", OutputPaths.Name("%filename%_GX1", "IMG.1.jpg", 1, 1, 1));
            s.ORegExp1 = true;
            Assert.Equal("IM-_-", OutputPaths.Name("%filename%_GX1", "IMG.1.jpg", 1, 1, 1));
            s.OFind2 = "I?-*";
            s.OReplace2 = "photo";
            s.OWildcards2 = true;
            Assert.Equal("photo", OutputPaths.Name("%filename%_GX1", "IMG.1.jpg", 1, 1, 1));
            s.OFind1 = s.OFind2 = "";
        }

        [Fact]
        public void FormatQualityAndExif()
        {
            string dir = NewFolder(), jpg = Jpeg(Path.Combine(dir, "a.jpg"), 300, 200, 6), out30 = Path.Combine(dir, "30.jpg"), out90 = Path.Combine(dir, "90.jpg");
            Bitmap image = new Bitmap(300, 200);
            using (Graphics g = Graphics.FromImage(image)) g.DrawString("quality", new Font(FontFamily.GenericSansSerif, 40), Brushes.Red, 0, 0);
            Settings.Default.OImageFormat = 0;
            Settings.Default.OJPGQuality = 30;
            ImageHelper.SaveImage(out30, image, jpg);
            Settings.Default.OJPGQuality = 90;
            ImageHelper.SaveImage(out90, image, jpg);
            Assert.True(new FileInfo(out30).Length < new FileInfo(out90).Length);
            Assert.Equal(".png", ImageHelper.OutputExtension("x.psd"));
            Settings.Default.OImageFormat = 6;
            ImageHelper.SaveImage(Path.Combine(dir, "a.ico"), image, jpg);
            Assert.Equal(new byte[] { 0, 0, 1, 0, 1, 0, 0, 200, 0, 0, 1, 0, 32, 0 }, File.ReadAllBytes(Path.Combine(dir, "a.ico")).Take(14));
            Assert.Equal(".ico", ImageHelper.OutputExtension(jpg));
            Settings.Default.OImageFormat = 0;

            // Copy keeps the EXIF (upright: orientation 1), clear removes it.
            Assert.True(EXIFCopier.CopyEXIF(jpg, out30, true));
            using (Image copied = Image.FromFile(out30))
            {
                Assert.Equal("Cam", System.Text.Encoding.ASCII.GetString(copied.GetPropertyItem(0x010F).Value).TrimEnd('\0'));
                Assert.Equal(1, copied.GetPropertyItem(0x0112).Value[0]);
            }
            Assert.True(EXIFCopier.ClearEXIF(out30));
            using (Image cleared = Image.FromFile(out30)) Assert.Empty(cleared.PropertyIdList);
        }

        [Fact]
        public void UnitsAndAspectRatioGiveTheSize()
        {
            // A BMP stores no resolution; it loads with 96 dpi, as on Windows.
            string bmp = Path.Combine(NewFolder(), "a.bmp");
            new Bitmap(1200, 800).Save(bmp, ImageFormat.Bmp);
            Bitmap image = (Bitmap)ImageHelper.LoadImage(bmp);
            Func<float, float, int, float, Size> resize = (w, h, unit, ratio) => ImageResizer.ResizeImage(image, w, h, w == 0 || h == 0,
                unit == 0, unit == 1, unit == 2, unit == 3, unit == 4, unit == 5, ratio > 0, ratio).Size;
            Assert.Equal(new Size(300, 400), resize(0, 400, 0, 0.75f));
            Assert.Equal(new Size(600, 400), resize(0, 50, 1, 1.5f));
            Assert.Equal(new Size(96, 64), resize(1, 0, 2, 0));
            Assert.Equal(new Size(377, 251), resize(10, 0, 3, 0));
            Assert.Equal(new Size(377, 251), resize(100, 0, 4, 0));
            Assert.Equal(new Size(96, 64), resize(72, 0, 5, 0));
        }
    }
}
