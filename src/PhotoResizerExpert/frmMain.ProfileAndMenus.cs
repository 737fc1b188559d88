using App.Helpers;
using PhotoResizerExpert.Properties;
using System;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;

namespace PhotoResizerExpert
{
    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// Copies every saved output setting into the form controls; SaveProfile writes the same
        /// settings back from the same controls, so a control moved in one method must move in the
        /// other.
        /// </summary>
        public void ShowProfile()
        {
            this.nudWidth.Value = Settings.Default.OWidth;
            this.nudHeight.Value = Settings.Default.OHeight;
            this.datePatternBox.Text = Settings.Default.ODatePattern;
            this.txtFilenamePattern.Text = Settings.Default.OFilenamePattern;
            this.find1Box.Text = Settings.Default.OFind1;
            this.find2Box.Text = Settings.Default.OFind2;
            this.replace1Box.Text = Settings.Default.OReplace1;
            this.replace2Box.Text = Settings.Default.OReplace2;
            this.chkRegExp1.Checked = Settings.Default.ORegExp1;
            this.chkRegExp2.Checked = Settings.Default.ORegExp2;
            this.chkWildcards1.Checked = Settings.Default.OWildcards1;
            this.chkWildcards2.Checked = Settings.Default.OWildcards2;
            this.overwriteRadio.Checked = Settings.Default.OOverwrite;
            this.askRadio.Checked = Settings.Default.OAsk;
            this.skipRadio.Checked = Settings.Default.OSkip;
            this.renameRadio.Checked = Settings.Default.ORename;
            this.chkRotateExif.Checked = Settings.Default.ORotateEXIF;
            // The track bar and the numeric box show the same quality and both get the stored
            // value; either throws if it is outside that control's range.
            this.qualityTrackBar.Value = Settings.Default.OJPGQuality;
            this.qualityNumeric.Value = Settings.Default.OJPGQuality;
            // The format and size indexes are list positions, so reordering the combo box items
            // changes what saved settings mean.
            this.cmbImageFormat.SelectedIndex = Settings.Default.OImageFormat;
            this.cmbSizeFormat.SelectedIndex = Settings.Default.OSizeFormat;
            this.chkWidth.Checked = Settings.Default.OCWidth;
            this.chkHeight.Checked = Settings.Default.OCHeight;
            this.chkKeepFolderStructure.Checked = Settings.Default.OKeepFolderStrcture;
            // -1 stands for "use every core": it is replaced by the processor count and written
            // back to the setting before the control shows it.
            if (Settings.Default.OThreads == -1)
            {
                Settings.Default.OThreads = Environment.ProcessorCount;
            }
            // Assigning a NumericUpDown value outside its Minimum..Maximum throws, so the stored
            // count has to fit the control's range.
            this.nudThreads.Value = Settings.Default.OThreads;
            this.zipCheck.Checked = Settings.Default.OZip;
            this.chkKeepCreationDate.Checked = Settings.Default.OKeepCreationDate;
            this.chkKeepLastModDate.Checked = Settings.Default.OKeepLastModDate;
            this.chkOnlyCopy.Checked = Settings.Default.OOnlyCopy;
            this.rarCheck.Checked = Settings.Default.ORAR;
            this.archiveOtherCheck.Checked = Settings.Default.OArchiveOther;
            this.zipNameBox.Text = Settings.Default.OZipName;
            this.rarNameBox.Text = Settings.Default.ORARName;
            this.rarExePathBox.Text = Settings.Default.ORARExeFilepath;
            this.archiveOtherNameBox.Text = Settings.Default.OArchiveOtherName;
            this.archiveOtherExePathBox.Text = Settings.Default.OArchiveOtherExeFilepath;
            this.archiveOtherArgumentsBox.Text = Settings.Default.OArchiveOtherArguments;
            this.chkCopyExif.Checked = Settings.Default.CopyEXIFInformation;
            this.chkClearExif.Checked = Settings.Default.ClearEXIFInformation;
            // Runs the size-format handler once by hand so the controls that depend on the size
            // format match the loaded index.
            this.SizeFormatChanged(null, null);
            this.chkAspectRatio.Checked = Settings.Default.AspectRatio;
            this.nudAspectRatio.Value = Settings.Default.AspectRatioValue;
            this.chkFilterFolders.Checked = Settings.Default.ImageFilterFolder;
            this.chkFilterImages.Checked = Settings.Default.ImageFilterImages;
            this.chkDeleteOriginals.Checked = Settings.Default.DeleteOriginalImages;
            // LoadComplete stays false while the effect list is cleared and re-checked, so
            // handlers that test it skip their work during the load.
            LoadComplete = false;
            this.UncheckAllEffects(null, null);
            // The stored value looks like ";1;3"; RemoveEmptyEntries drops the leading empty piece
            // that SaveProfile's join leaves, and an empty setting checks nothing.
            string[] array = Settings.Default.SelectedImageEditing.Split(new string[]
            {
                ";"
            }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < array.Length; i++)
            {
                string value = array[i];
                // Saved entries are 1-based list positions, so "2" checks item 1. A non-numeric
                // entry makes int.Parse throw, and a number larger than the list makes
                // SetItemChecked throw, leaving LoadComplete false.
                int index = int.Parse(value) - 1;
                this.editingList.SetItemChecked(index, true);
            }
            LoadComplete = true;
            ProfileDefaults.CreateRestartWatchersFile();
            this.chkShowRightClick.Checked = Settings.Default.ShowRightClick;
            this.cmbOutputDir.Text = Settings.Default.OutputFolderText;
        }

        private void SaveProfile()
        {
            // The index is saved, but ShowProfile restores only the folder text. A folder typed or
            // chosen in the box selects no entry (-1): it is entry 0, which start-up can select.
            Settings.Default.OutputFolderIndex = Math.Max(0, this.cmbOutputDir.SelectedIndex);
            Settings.Default.OWidth = (int)this.nudWidth.Value;
            Settings.Default.OHeight = (int)this.nudHeight.Value;
            Settings.Default.ODatePattern = this.datePatternBox.Text;
            Settings.Default.OFilenamePattern = this.txtFilenamePattern.Text;
            Settings.Default.OFind1 = this.find1Box.Text;
            Settings.Default.OFind2 = this.find2Box.Text;
            Settings.Default.OReplace1 = this.replace1Box.Text;
            Settings.Default.OReplace2 = this.replace2Box.Text;
            Settings.Default.ORegExp1 = this.chkRegExp1.Checked;
            Settings.Default.ORegExp2 = this.chkRegExp2.Checked;
            Settings.Default.OWildcards1 = this.chkWildcards1.Checked;
            Settings.Default.OWildcards2 = this.chkWildcards2.Checked;
            Settings.Default.OOverwrite = this.overwriteRadio.Checked;
            Settings.Default.OAsk = this.askRadio.Checked;
            Settings.Default.OSkip = this.skipRadio.Checked;
            Settings.Default.ORename = this.renameRadio.Checked;
            Settings.Default.ORotateEXIF = this.chkRotateExif.Checked;
            Settings.Default.OJPGQuality = this.qualityTrackBar.Value;
            // Overwrites the track-bar value just written, so the numeric box alone decides the
            // saved quality.
            Settings.Default.OJPGQuality = (int)this.qualityNumeric.Value;
            Settings.Default.OImageFormat = this.cmbImageFormat.SelectedIndex;
            Settings.Default.OSizeFormat = this.cmbSizeFormat.SelectedIndex;
            Settings.Default.OCWidth = this.chkWidth.Checked;
            Settings.Default.OCHeight = this.chkHeight.Checked;
            Settings.Default.OKeepFolderStrcture = this.chkKeepFolderStructure.Checked;
            Settings.Default.OThreads = (int)this.nudThreads.Value;
            Settings.Default.OZip = this.zipCheck.Checked;
            Settings.Default.OZipName = this.zipNameBox.Text;
            Settings.Default.OKeepCreationDate = this.chkKeepCreationDate.Checked;
            Settings.Default.OKeepLastModDate = this.chkKeepLastModDate.Checked;
            Settings.Default.OOnlyCopy = this.chkOnlyCopy.Checked;
            Settings.Default.ORARName = this.rarNameBox.Text;
            Settings.Default.ORARExeFilepath = this.rarExePathBox.Text;
            Settings.Default.ORAR = this.rarCheck.Checked;
            Settings.Default.OArchiveOtherName = this.archiveOtherNameBox.Text;
            Settings.Default.OArchiveOtherExeFilepath = this.archiveOtherExePathBox.Text;
            Settings.Default.OArchiveOtherArguments = this.archiveOtherArgumentsBox.Text;
            Settings.Default.OArchiveOther = this.archiveOtherCheck.Checked;
            Settings.Default.AspectRatio = this.chkAspectRatio.Checked;
            Settings.Default.AspectRatioValue = this.nudAspectRatio.Value;
            Settings.Default.ImageFilterFolder = this.chkFilterFolders.Checked;
            Settings.Default.ImageFilterImages = this.chkFilterImages.Checked;
            Settings.Default.DeleteOriginalImages = this.chkDeleteOriginals.Checked;
            // Rebuilt from scratch as ";" plus each checked item's 1-based position, e.g. items 0
            // and 2 checked give ";1;3", the format ShowProfile reads back.
            Settings.Default.SelectedImageEditing = "";
            for (int i = 0; i < this.editingList.Items.Count; i++)
            {
                if (this.editingList.GetItemChecked(i))
                {
                    Settings.Default.SelectedImageEditing = Settings.Default.SelectedImageEditing + ";" + (i + 1).ToString();
                }
            }
            Settings.Default.ShowRightClick = this.chkShowRightClick.Checked;
        }

        private void OpenRightClickMenuSettings(object sender, EventArgs e)
        {
            frmRightClickMenuExtensions frmRightClickMenuExtensions = new frmRightClickMenuExtensions();
            frmRightClickMenuExtensions.ShowDialog(this);
            frmRightClickMenuExtensions.Dispose();
        }

        private void OpenFolderWatchers(object sender, EventArgs e)
        {
            frmFolderWatchers frmFolderWatchers = new frmFolderWatchers();
            frmFolderWatchers.ShowDialog(this);
            frmFolderWatchers.Dispose();
        }

        private void OpenSupportLink(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/products/photo-resizer-expert/support/");
        }

        private void OpenDocumentation(object sender, EventArgs e)
        {
            Process.Start("https://raw.githubusercontent.com/example-user/Photo-Resizer-Expert/master/README.md");
        }

        private void SendFeedback(object sender, EventArgs e)
        {
            // The full name is the subject, URL-encoded so spaces and symbols survive inside the
            // mailto string.
            Process.Start("mailto:feedback@vendor.example?subject=" + HttpUtility.UrlEncode(ShellUtilities.FullName));
        }

        private void CheckForUpdates(object sender, EventArgs e)
        {
            UpdateHelper.CheckVersion(false);
        }

        private void OpenForum(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/products/photo-resizer-expert/facebook/");
        }

        private void OpenWebsite(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/products/photo-resizer-expert/twitter/");
        }

        private void ShowAboutDialog(object sender, EventArgs e)
        {
            // A message box with the about text comes first, then the modal about form.
            ShellUtilities.ShowMessage(AboutText.GetText());
            frmAbout frmAbout = new frmAbout();
            frmAbout.ShowDialog(this);
            frmAbout.Dispose();
        }

        private void OpenProjectPage(object sender, EventArgs e)
        {
            // Opens the folder in Explorer, because starting a directory path launches the shell's
            // default handler for it.
            Process.Start(ShellUtilities.CacheFolder);
        }

        private void ShowWellaroForm(object sender, EventArgs e)
        {
            frmWellaro frmWellaro = new frmWellaro();
            frmWellaro.ShowDialog();
            frmWellaro.Dispose();
        }

        private void OpenDonationPage(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/products/photo-resizer-expert/files/photo-resizer-updater-pro/");
        }

        private void StopTimers(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            timer1.Enabled = false;
        }

        private void ExitApplication(object sender, EventArgs e)
        {
            // Environment.Exit ends the process at once, without the usual form closing events
            // running.
            Environment.Exit(0);
        }

        /// <summary>
        /// Fires once: the watchers are enabled, then the timer turns itself off so it cannot run
        /// again.
        /// </summary>
        private void OnStartupTimerTick(object sender, EventArgs e)
        {
            TimerTasks.EnableFolderWatchers();
            this.timer3.Enabled = false;
        }

        private void SaveCompletedMessageSetting(object sender, EventArgs e)
        {
            // Skipped during a load, so setting the menu check from saved settings does not write
            // the value straight back.
            if (LoadComplete)
            {
                Settings.Default.ShowOperationCompletedMessage = menuOptionsCompletedMessage.Checked;
            }
        }

        private void SaveExploreFolderSetting(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                Settings.Default.ExploreOutputFolderWhenFinished = exploreOutputMenuItem.Checked;
            }
        }

        /// <summary>
        /// Rows are cleared before the grid images are refreshed; the preview image is disposed to
        /// release its bitmap before the reference is dropped.
        /// </summary>
        private void ClearList(object sender, EventArgs e)
        {
            dataTable.Rows.Clear();
            BindGrid();
            if (this.previewPicture.Image != null)
            {
                this.previewPicture.Image.Dispose();
                this.previewPicture.Image = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
