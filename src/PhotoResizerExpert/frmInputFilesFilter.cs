using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Edits the input files filter that Profile saves; IsValidInputFilepath applies it to a file.
    /// The unit lists are positions: the *Type settings store the index.
    /// </summary>
    public partial class frmInputFilesFilter : CustomForm
    {
        private static readonly string[] DateUnits = { "Days", "Weeks", "Months", "Years" };
        private static readonly string[] SizeUnits = { "KB", "MB", "GB" };

        public frmInputFilesFilter()
        {
            InitializeComponent();
            foreach (ComboBox combo in new ComboBox[] { cmbCreatedOlder, cmbCreatedNewer, cmbModifiedOlder, cmbModifiedNewer })
            {
                combo.Items.AddRange(DateUnits);
            }
            cmbSizeBigger.Items.AddRange(SizeUnits);
            cmbSizeSmaller.Items.AddRange(SizeUnits);
            Settings s = Settings.Default;
            txtInclude.Text = s.InputFilesFilter;
            txtExclude.Text = s.InputFilesExcludeFilter;
            txtImageSize.Text = s.InputFilesImageSizeFilter;
            chkCreatedOlder.Checked = s.CreationDateOlderThan;
            nudCreatedOlder.Value = s.CreationDateOlderThanValue;
            cmbCreatedOlder.SelectedIndex = s.CreationDateOlderThanType;
            chkCreatedNewer.Checked = s.CreationDateNotOlderThan;
            nudCreatedNewer.Value = s.CreationDateNotOlderThanValue;
            cmbCreatedNewer.SelectedIndex = s.CreationDateNotOlderThanType;
            chkCreatedBetween.Checked = s.CreationDateBetween;
            dtpCreatedFrom.Value = s.CreationDateFrom;
            dtpCreatedTo.Value = s.CreationDateTo;
            chkModifiedOlder.Checked = s.LastModifiedOlderThan;
            nudModifiedOlder.Value = s.LastModifiedOlderThanValue;
            cmbModifiedOlder.SelectedIndex = s.LastModifiedOlderThanType;
            chkModifiedNewer.Checked = s.LastModifiedNotOlderThan;
            nudModifiedNewer.Value = s.LastModifiedNotOlderThanValue;
            cmbModifiedNewer.SelectedIndex = s.LastModifiedNotOlderThanType;
            chkModifiedBetween.Checked = s.LastModifiedBetween;
            dtpModifiedFrom.Value = s.LastModifiedDateFrom;
            dtpModifiedTo.Value = s.LastModifiedDateTo;
            chkSizeBigger.Checked = s.FileSizeBiggerThan;
            nudSizeBigger.Value = s.FileSizeBiggerThanValue;
            cmbSizeBigger.SelectedIndex = s.FileSizeBiggerThanType;
            chkSizeSmaller.Checked = s.FileSizeSmallerThan;
            nudSizeSmaller.Value = s.FileSizeSmallerThanValue;
            cmbSizeSmaller.SelectedIndex = s.FileSizeSmallerThanType;
            txtFolderInclude.Text = s.FolderNameInclude;
            txtFolderExclude.Text = s.FolderNameExclude;
            chkSubfolderDepth.Checked = s.SubfolderDepth;
            nudSubfolderDepth.Value = s.SubfolderDepthValue;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings s = Settings.Default;
            s.InputFilesFilter = txtInclude.Text;
            s.InputFilesExcludeFilter = txtExclude.Text;
            s.InputFilesImageSizeFilter = txtImageSize.Text;
            s.CreationDateOlderThan = chkCreatedOlder.Checked;
            s.CreationDateOlderThanValue = (int)nudCreatedOlder.Value;
            s.CreationDateOlderThanType = cmbCreatedOlder.SelectedIndex;
            s.CreationDateNotOlderThan = chkCreatedNewer.Checked;
            s.CreationDateNotOlderThanValue = (int)nudCreatedNewer.Value;
            s.CreationDateNotOlderThanType = cmbCreatedNewer.SelectedIndex;
            s.CreationDateBetween = chkCreatedBetween.Checked;
            s.CreationDateFrom = dtpCreatedFrom.Value.Date;
            s.CreationDateTo = dtpCreatedTo.Value.Date;
            s.LastModifiedOlderThan = chkModifiedOlder.Checked;
            s.LastModifiedOlderThanValue = (int)nudModifiedOlder.Value;
            s.LastModifiedOlderThanType = cmbModifiedOlder.SelectedIndex;
            s.LastModifiedNotOlderThan = chkModifiedNewer.Checked;
            s.LastModifiedNotOlderThanValue = (int)nudModifiedNewer.Value;
            s.LastModifiedNotOlderThanType = cmbModifiedNewer.SelectedIndex;
            s.LastModifiedBetween = chkModifiedBetween.Checked;
            s.LastModifiedDateFrom = dtpModifiedFrom.Value.Date;
            s.LastModifiedDateTo = dtpModifiedTo.Value.Date;
            s.FileSizeBiggerThan = chkSizeBigger.Checked;
            s.FileSizeBiggerThanValue = (int)nudSizeBigger.Value;
            s.FileSizeBiggerThanType = cmbSizeBigger.SelectedIndex;
            s.FileSizeSmallerThan = chkSizeSmaller.Checked;
            s.FileSizeSmallerThanValue = (int)nudSizeSmaller.Value;
            s.FileSizeSmallerThanType = cmbSizeSmaller.SelectedIndex;
            s.FolderNameInclude = txtFolderInclude.Text;
            s.FolderNameExclude = txtFolderExclude.Text;
            s.SubfolderDepth = chkSubfolderDepth.Checked;
            s.SubfolderDepthValue = (int)nudSubfolderDepth.Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// True when the file passes every rule that is set. Patterns are wildcards separated by ';'
        /// or ','; the folder names are tested on the folder holding the file. The subfolder depth
        /// is applied by frmMain.AddFolder, which knows where the walk started.
        /// </summary>
        public static bool IsValidInputFilepath(string path)
        {
            Settings s = Settings.Default;
            FileInfo file = new FileInfo(path);
            if (!file.Exists)
            {
                return false;
            }
            if ((s.InputFilesFilter.Trim() != "" && !Matches(file.Name, s.InputFilesFilter)) || Matches(file.Name, s.InputFilesExcludeFilter))
            {
                return false;
            }
            if ((s.FolderNameInclude.Trim() != "" && !Matches(file.Directory.Name, s.FolderNameInclude)) || Matches(file.Directory.Name, s.FolderNameExclude))
            {
                return false;
            }
            if ((s.FileSizeBiggerThan && file.Length <= s.FileSizeBiggerThanValue * SizeUnit(s.FileSizeBiggerThanType)) ||
                (s.FileSizeSmallerThan && file.Length >= s.FileSizeSmallerThanValue * SizeUnit(s.FileSizeSmallerThanType)))
            {
                return false;
            }
            if (!DateFits(file.CreationTime, s.CreationDateOlderThan, Ago(s.CreationDateOlderThanValue, s.CreationDateOlderThanType),
                    s.CreationDateNotOlderThan, Ago(s.CreationDateNotOlderThanValue, s.CreationDateNotOlderThanType), s.CreationDateBetween, s.CreationDateFrom, s.CreationDateTo) ||
                !DateFits(file.LastWriteTime, s.LastModifiedOlderThan, Ago(s.LastModifiedOlderThanValue, s.LastModifiedOlderThanType),
                    s.LastModifiedNotOlderThan, Ago(s.LastModifiedNotOlderThanValue, s.LastModifiedNotOlderThanType), s.LastModifiedBetween, s.LastModifiedDateFrom, s.LastModifiedDateTo))
            {
                return false;
            }
            // "WxH" or ">WxH" asks for at least that size, "<WxH" for at most; other text sets no rule.
            Match size = Regex.Match(s.InputFilesImageSizeFilter, @"^\s*([<>]?)\s*(\d+)\s*x\s*(\d+)\s*$", RegexOptions.IgnoreCase);
            if (size.Success)
            {
                Size image;
                try
                {
                    image = GetImageSize(path);
                }
                catch (ArgumentException)
                {
                    return false;
                }
                int width = int.Parse(size.Groups[2].Value);
                int height = int.Parse(size.Groups[3].Value);
                return size.Groups[1].Value == "<" ? image.Width <= width && image.Height <= height : image.Width >= width && image.Height >= height;
            }
            return true;
        }

        /// <summary>
        /// Reads the pixel size without decoding the image; throws ArgumentException for a file that
        /// is not an image.
        /// </summary>
        public static Size GetImageSize(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            using (Image image = Image.FromStream(stream, false, false))
            {
                return image.Size;
            }
        }

        private static bool Matches(string name, string patterns)
        {
            foreach (string pattern in patterns.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (pattern.Trim() != "" && Regex.IsMatch(name, "^" + OutputPaths.WildcardPattern(pattern.Trim()) + "$", RegexOptions.IgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        private static long SizeUnit(int type)
        {
            return 1024L << (10 * Math.Max(0, type));
        }

        private static DateTime Ago(int value, int type)
        {
            DateTime now = DateTime.Now;
            return type == 3 ? now.AddYears(-value) : type == 2 ? now.AddMonths(-value) : now.AddDays(-value * (type == 1 ? 7 : 1));
        }

        private static bool DateFits(DateTime date, bool older, DateTime olderLimit, bool newer, DateTime newerLimit, bool between, DateTime from, DateTime to)
        {
            return (!older || date < olderLimit) && (!newer || date >= newerLimit) && (!between || (date.Date >= from.Date && date.Date <= to.Date));
        }
    }
}
