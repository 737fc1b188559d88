using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Helpers;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// False while start-up or a profile fills the controls, so their handlers skip their work.
        /// </summary>
        public bool LoadComplete = false;

        /// <summary>
        /// Fills the lists, the output folders and the profiles, then shows the saved profile. The
        /// command line calls it on a form that is never shown.
        /// </summary>
        public void SetupOnLoad()
        {
            LoadComplete = false;
            cmbImageFormat.Items.Clear();
            cmbImageFormat.Items.AddRange(new object[] { "Same as source", "JPEG", "PNG", "BMP", "GIF", "TIFF", "ICO" });
            cmbSizeFormat.Items.Clear();
            cmbSizeFormat.Items.AddRange(EffectDialogs.SizeFormats);
            cmbFilenameVariable.Items.Clear();
            cmbFilenameVariable.Items.AddRange(new object[] { "%filename%", "%date%", "%counter%", "%width%", "%height%" });
            cmbFilenameVariable.SelectedIndex = 0;
            // List positions are what SaveProfile stores and ApplyImageEditing applies: 1-14 the
            // named effects, 15-19 the colour swaps, 20-22 the grayscale modes, then the filters.
            editingList.Items.Clear();
            editingList.Items.AddRange(ImageEditingHelper.FixedEditingNames);
            editingList.Items.AddRange(new object[] { "Swap Colors RBG", "Swap Colors GRB", "Swap Colors GBR", "Swap Colors BRG", "Swap Colors BGR",
                "Grayscale (Average)", "Grayscale (Luminance BT.601)", "Grayscale (Luminance BT.709)" });
            editingList.Items.AddRange(ImageEditingHelper.GetEditingNames().ToArray());
            LoadOutputDirectories();
            cmbProfile.Items.Clear();
            cmbProfile.Items.Add(StringTable.Get(16383));
            cmbProfile.Items.Add(Localizer.Translate(StringTable.Get(34595)));
            cmbProfile.Items.AddRange(Profile.GetProfileNames());
            menuOptionsCompletedMessage.CheckOnClick = exploreOutputMenuItem.CheckOnClick = true;
            menuOptionsCompletedMessage.Checked = Settings.Default.ShowOperationCompletedMessage;
            exploreOutputMenuItem.Checked = Settings.Default.ExploreOutputFolderWhenFinished;
            int index = Settings.Default.SelectedProfileIndex;
            cmbProfile.SelectedIndex = index < cmbProfile.Items.Count ? index : 0;
            // The entry without a profile loads none, so the controls show the current settings.
            if (cmbProfile.SelectedIndex == 1)
            {
                ShowProfile();
            }
            LoadComplete = true;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            SetupOnLoad();
            // Its tick stops timer2, which would otherwise end the program 40 s after start.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Saves the settings, and the chosen profile, which the next start reads back.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveProfile();
            Settings.Default.OutputFolderText = cmbOutputDir.Text;
            Settings.Default.Save();
            if (cmbProfile.SelectedIndex != 1)
            {
                Profile.SaveProfile(cmbProfile.Text);
            }
        }

        /// <summary>
        /// The grid and the tabs follow the window through their anchors; the controls on a tab page
        /// keep their place, except the long effect list, which takes the height its page has.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized && tabEffects.ClientSize.Height > editingList.Top + 40)
            {
                editingList.Height = tabEffects.ClientSize.Height - editingList.Top - 8;
            }
        }

        private void OnMenuExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The options button beside the profile row opens the Options menu.
        /// </summary>
        private void OnButtonOptionsClick(object sender, EventArgs e)
        {
            menuOptions.ShowDropDown();
        }

        private void TrackBarValueChanged(object sender, EventArgs e)
        {
            qualityNumeric.Value = qualityTrackBar.Value;
        }

        private void NumericValueChanged(object sender, EventArgs e)
        {
            qualityTrackBar.Value = (int)qualityNumeric.Value;
        }

        // Each find/replace pair takes either wildcards or a regular expression, not both.
        private void Wildcards2Changed(object sender, EventArgs e)
        {
            if (chkWildcards2.Checked) chkRegExp2.Checked = false;
        }

        private void RegExp2Changed(object sender, EventArgs e)
        {
            if (chkRegExp2.Checked) chkWildcards2.Checked = false;
        }

        private void Wildcards1Changed(object sender, EventArgs e)
        {
            if (chkWildcards1.Checked) chkRegExp1.Checked = false;
        }

        private void RegExp1Changed(object sender, EventArgs e)
        {
            if (chkRegExp1.Checked) chkWildcards1.Checked = false;
        }

        /// <summary>
        /// The user-defined entry asks for the folder, which then stands in the box.
        /// </summary>
        private void OutputDirChanged(object sender, EventArgs e)
        {
            if (LoadComplete && cmbOutputDir.SelectedIndex == 4 && outputFolderDialog.ShowDialog(this) == DialogResult.OK)
            {
                cmbOutputDir.Text = outputFolderDialog.SelectedPath;
            }
        }
    }
}
