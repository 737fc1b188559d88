using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Helpers;
using PhotoResizerExpert.Properties;
using Xunit;

namespace PhotoResizerExpert.Tests
{
    public class FileListTests
    {
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "filelist-" + Guid.NewGuid());
        static readonly string Jpg = Image("a.jpg", 1200, 800, ImageFormat.Jpeg), Png = Image("b.png", 800, 600, ImageFormat.Png),
            Bmp = Image("c.bmp", 640, 480, ImageFormat.Bmp), Set = Path.Combine(Dir, "set"), Text = Path.Combine(Dir, "notes.txt");

        static FileListTests()
        {
            Image("set/d.png", 30, 20, ImageFormat.Png);
            Image("set/e.jpg", 20, 30, ImageFormat.Jpeg);
            Image("set/sub/f.bmp", 10, 10, ImageFormat.Bmp);
            File.WriteAllText(Text, "text");
        }

        static string Image(string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap bitmap = new Bitmap(width, height)) bitmap.Save(path, format);
            return path;
        }

        static frmMain Main()
        {
            frmMain main = TestUtil.MainWindow();
            TestUtil.Call(main, "ClearList", null, EventArgs.Empty);
            Settings.Default.ImageFilterImages = Settings.Default.ImageFilterFolder = Settings.Default.SubfolderDepth = false;
            Settings.Default.InputFilesFilter = Settings.Default.InputFilesImageSizeFilter = "";
            return main;
        }

        static DataGridView Grid(frmMain main) => TestUtil.Field<DataGridView>(main, "fileGrid");
        static string Dimensions(frmMain main) => TestUtil.Field<Label>(main, "dimensionsLabel").Text;
        static string[] Paths(frmMain main) => main.dataTable.Rows.Cast<DataRow>().Select(r => (string)r[StringTable.Get(34974)]).ToArray();
        static void Click(frmMain main, string handler) => TestUtil.Call(main, handler, null, EventArgs.Empty);
        static bool MenuEnabled(frmMain main)
        {
            TestUtil.Call(main, "OnListContextMenuOpening", null, new System.ComponentModel.CancelEventArgs());
            return TestUtil.Field<ToolStripMenuItem>(main, "menuListCopyNames").Enabled;
        }

        [Fact]
        public void AddFileFillsARowAndRefusesText()
        {
            frmMain main = Main();
            Assert.True(main.AddFile(Jpg));
            Assert.False(main.AddFile(Text));
            Assert.Equal(new object[] { "a.jpg", Dir, new FileInfo(Jpg).Length, "JPG", "1200 x 800", "Ready", Jpg, DBNull.Value, DBNull.Value }, main.dataTable.Rows[0].ItemArray);
            Assert.Equal(1, Grid(main).Rows.Count);
            Assert.Equal("1200 x 800", Dimensions(main));
        }

        [Fact]
        public void AddFolderGoesAsDeepAsAllowed()
        {
            frmMain main = Main();
            main.AddFolder(Set);
            Assert.Equal(3, main.dataTable.Rows.Count);
            Click(main, "ClearList");
            Settings.Default.ImageFilterFolder = Settings.Default.SubfolderDepth = true;
            Settings.Default.SubfolderDepthValue = 0;
            main.AddFolder(Set);
            Assert.Equal(new[] { "d.png", "e.jpg" }, main.dataTable.Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void DropExportImportRecentGiveSameRows()
        {
            frmMain main = Main();
            DataObject drop = new DataObject(DataFormats.FileDrop, new[] { Jpg, Png, Bmp, Text, Set });
            TestUtil.Call(main, "OnFilesDragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            string[] dropped = Paths(main);
            Assert.Equal(6, dropped.Length);
            Assert.DoesNotContain(Text, RecentPaths.Files);
            string list = Path.Combine(Dir, "list.txt");
            main.ExportList(list);
            Click(main, "ClearList");
            main.ImportList(list);
            Assert.Equal(dropped, Paths(main));
            Assert.Equal(list, RecentPaths.Lists[0]);
            Click(main, "ClearList");
            TestUtil.Call(main, "ShowRecentPaths", main.tsdbAddFolder, EventArgs.Empty);
            ToolStripItem recent = main.tsdbAddFolder.DropDownItems[0];
            Assert.Equal(Set, recent.Text);
            TestUtil.Call(main, "OnAddFolderDropDownItemClicked", null, new ToolStripItemClickedEventArgs(recent));
            Assert.Equal(3, main.dataTable.Rows.Count);
        }

        [Fact]
        public void SelectCopyRemoveActOnSelectedRows()
        {
            frmMain main = Main();
            main.AddFile(Jpg); main.AddFile(Png); main.AddFile(Bmp);
            DataGridView grid = Grid(main);
            Click(main, "OnMenuSelectAllClick");
            Assert.Equal(3, grid.SelectedRows.Count);
            Click(main, "OnMenuSelectNoneClick");
            Assert.Empty(grid.SelectedRows);
            grid.Rows[1].Selected = true;
            Click(main, "OnMenuInvertSelectionClick");
            Assert.True(MenuEnabled(main));
            Click(main, "CopySelectedFilenames");
            Assert.Equal(Jpg + Environment.NewLine + Bmp, Clipboard.GetText());
            Click(main, "RemoveSelectedFiles");
            Assert.Equal(new[] { Png }, Paths(main));
            Click(main, "OnMenuSelectNoneClick");
            Assert.False(MenuEnabled(main));
            Click(main, "ClearList");
            Assert.Empty(grid.Rows);
            Assert.Null(TestUtil.Field<PictureBox>(main, "previewPicture").Image);
        }

        [Fact]
        public void PreviewFollowsRowAndOpensFullSize()
        {
            frmMain main = Main();
            main.AddFile(Jpg); main.AddFile(Png);
            DataGridView grid = Grid(main);
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Assert.Equal("800 x 600", Dimensions(main));
            // Unticking "Show preview" blanks the box; ticking shows the row again.
            CheckBox showPreview = TestUtil.Field<CheckBox>(main, "chkShowPreview");
            PictureBox box = TestUtil.Field<PictureBox>(main, "previewPicture");
            showPreview.Checked = false;
            Assert.Null(box.Image);
            showPreview.Checked = true;
            Assert.NotNull(box.Image);
            Click(main, "OnListPreviewClick");
            frmPreviewImage preview = Application.OpenForms.OfType<frmPreviewImage>().Last();
            Assert.Equal(new Size(800, 600), preview.picImage.Image.Size);
            preview.Close();
            Click(main, "ToggleAutoSizeColumns");
            Assert.Equal(DataGridViewAutoSizeColumnMode.None, grid.Columns[3].AutoSizeMode);
            Click(main, "ToggleAutoSizeColumns");
            Assert.Equal(DataGridViewAutoSizeColumnMode.AllCells, grid.Columns[3].AutoSizeMode);
        }

        [Fact]
        public void PngFilterLimitsAddsAndRemovesRest()
        {
            frmMain main = Main();
            main.AddFile(Jpg); main.AddFile(Bmp);
            Settings.Default.InputFilesFilter = "*.png";
            Settings.Default.ImageFilterImages = Settings.Default.ImageFilterFolder = true;
            Assert.False(main.AddFile(Jpg));
            Assert.True(main.AddFile(Png));
            main.AddFolder(Set);
            Click(main, "RemoveInvalidFiles");
            Assert.Equal(new[] { Png, Path.Combine(Set, "d.png") }, Paths(main));
            Main();
        }

        [Fact]
        public void FilterRules()
        {
            Settings s = Settings.Default;
            Main();
            Func<string, bool> ok = frmInputFilesFilter.IsValidInputFilepath;
            s.InputFilesExcludeFilter = "A?JPG; x";
            Assert.False(ok(Jpg)); Assert.True(ok(Png));
            s.InputFilesExcludeFilter = "";
            s.FolderNameExclude = "sub";
            Assert.False(ok(Path.Combine(Set, "sub", "f.bmp"))); Assert.True(ok(Bmp));
            s.FolderNameExclude = "";
            s.InputFilesImageSizeFilter = ">1000x700";
            Assert.True(ok(Jpg)); Assert.False(ok(Png));
            s.InputFilesImageSizeFilter = "<800x600";
            Assert.True(ok(Png)); Assert.False(ok(Jpg));
            s.InputFilesImageSizeFilter = "";
            s.FileSizeBiggerThan = true; s.FileSizeBiggerThanValue = 100; s.FileSizeBiggerThanType = 0;
            Assert.True(ok(Bmp)); Assert.False(ok(Png));
            s.FileSizeBiggerThan = false;
            File.SetLastWriteTime(Bmp, DateTime.Now.AddDays(-10));
            s.LastModifiedOlderThan = true; s.LastModifiedOlderThanValue = 1; s.LastModifiedOlderThanType = 1;
            Assert.True(ok(Bmp)); Assert.False(ok(Png));
            s.LastModifiedOlderThan = false;
            s.LastModifiedBetween = true; s.LastModifiedDateFrom = DateTime.Today; s.LastModifiedDateTo = DateTime.Today;
            Assert.True(ok(Png)); Assert.False(ok(Bmp));
            s.LastModifiedBetween = false;
        }

        [Fact]
        public void FuzzyMatchTakesEqualStringsWithinTheBounds()
        {
            Assert.True(FuzzyMatchHelper.IsFuzzyMatch("IMG_1.JPG", "IMG_1.JPG", 80, 100));
            Assert.False(FuzzyMatchHelper.IsFuzzyMatch("IMG_1.JPG", "IMG_1.JPG", 80, 90));
        }

        [Fact]
        public void FilterDialogSavesItsControls()
        {
            using (frmInputFilesFilter dialog = new frmInputFilesFilter())
            {
                TestUtil.Field<TextBox>(dialog, "txtInclude").Text = "*.png";
                TestUtil.Field<NumericUpDown>(dialog, "nudSubfolderDepth").Value = 2;
                TestUtil.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
            }
            Assert.Equal("*.png", Settings.Default.InputFilesFilter);
            Assert.Equal(2, Settings.Default.SubfolderDepthValue);
            Main();
        }
    }
}
