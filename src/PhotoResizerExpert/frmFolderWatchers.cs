/////		Folder file watchers form
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;
using System.IO;

using Microsoft.Win32;

using App.Helpers;

namespace PhotoResizerExpert {
    /// <summary>
    /// Lets the user keep a list of folder and profile pairs, save it to the registry and restart a
    /// separate watcher process. On load, the profile list is filled and the watcher list is
    /// rebuilt from two registry strings that are joined by a separator and paired by index. The
    /// auto-start checkbox is ticked when a value exists under the application's registry key. Add
    /// and Remove change only the on-screen list. Save writes both strings back, runs a command
    /// when the checkbox changed since load, ends running watcher processes by name and starts a
    /// new one.
    /// </summary>
    public class frmFolderWatchers : CustomForm {

        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        public System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.ComboBox cboProfiles;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.ListView lstWatchers;
        private System.Windows.Forms.GroupBox grpWatcher;
        private System.Windows.Forms.ColumnHeader colFolder;
        private System.Windows.Forms.ColumnHeader colProfile;
        private System.Windows.Forms.CheckBox chkWatchersStart;

        /// <summary>
        /// Holds the checkbox state at the end of Load, so Save can tell whether the user toggled
        /// it.
        /// </summary>
        private bool autoStartAtLoad = false;

        private System.ComponentModel.IContainer components = null;

        public frmFolderWatchers() { InitializeComponent(); }

        #region  EVENTS *****************************************************************

        private void btnBrowseFolder_Click(object sender, EventArgs e) {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // The dialog opens at the typed folder only if that folder exists.
            if (txtFolder.Text != string.Empty && Directory.Exists(txtFolder.Text))
                dlg.SelectedPath = txtFolder.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
                txtFolder.Text = dlg.SelectedPath;
        }

        private void frmFolderWatchers_Load(object sender, EventArgs e) {

            cboProfiles.Items.Clear();
            // Get the available profiles
            string[] profiles = Profile.GetProfileNames();
            // Two fixed entries come before the profile names, so index 0 (Unspecified) is the
            // default selected below.
            cboProfiles.Items.Add(StringsExpert.Unspecified);
            cboProfiles.Items.Add(StringsExpert.ProfileForNormalImageSize);

            for (int i = 0; i < profiles.Length; i++) {
                string profileFileName = System.IO.Path.GetFileNameWithoutExtension(profiles[i]);
                // Profiles are listed by file name without extension, and the one equal to
                // ProfileForCheckingDimension (compared in lowercase) is left out.
                if (profileFileName.ToLower() != StringsExpert.ProfileForCheckingDimension) cboProfiles.Items.Add(profileFileName);
            }
            cboProfiles.SelectedIndex = 0;

            string configProfile = RegistryHelper.GetValue(StringsExpert.KeyStart, StringsExpert.ParamProfile);
            string configFolder = RegistryHelper.GetValue(StringsExpert.KeyStart, StringsExpert.ParamFolder);
            // Save writes a separator after every entry, so the trailing empty piece is dropped by
            // RemoveEmptyEntries. For example, two saved rows give two entries in each array.
            string[] profileList = configProfile.Split(new string[] { StringsExpert.OR }, StringSplitOptions.RemoveEmptyEntries);
            string[] folders = configFolder.Split(new string[] { StringsExpert.OR }, StringSplitOptions.RemoveEmptyEntries);

            // Folder and profile are matched by position, and the count of profiles bounds the
            // loop, so the folder string must hold at least as many entries.
            for (int i = 0; i < profileList.Length; i++) {
                ListViewItem lvi = new ListViewItem(folders[i]);
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, profileList[i]));
                lstWatchers.Items.Add(lvi);
            }
            // A width of -2 sizes each column to fit both its header and its contents.
            lstWatchers.Columns[0].Width = -2;
            lstWatchers.Columns[1].Width = -2;


            // Set the check box state.
            RegistryKey rk = Registry.CurrentUser;
            try {
                // The key is opened writable; if it is missing, a message is shown and the
                // checkbox stays unchecked. Errors are ignored, and finally closes whatever key rk
                // holds.
                rk = rk.OpenSubKey(StringsExpert.KeyRegistry, true);
                if (rk == null) ShellUtilities.ShowMessage(StringsExpert.CouldNotOpenKey);
                else if (rk.GetValue(StringsExpert.KeyStart) != null)
                    chkWatchersStart.Checked = true;
            }
            catch {
                ;
            }
            finally {
                if (rk != null) rk.Close();
            }

            autoStartAtLoad = chkWatchersStart.Checked;

        }

        private void btnAdd_Click(object sender, EventArgs e) {
            // Blank or missing folders are rejected, but duplicates are not checked, so the same
            // folder can be listed twice.
            if (txtFolder.Text.Trim() == string.Empty || !Directory.Exists(txtFolder.Text)) {
                ShellUtilities.ShowMessage(StringsExpert.InvalidFolder); return;
            }
            ListViewItem lvi = new ListViewItem(txtFolder.Text);
            lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, cboProfiles.Text));
            lstWatchers.Items.Add(lvi);
        }

        private void btnRemove_Click(object sender, EventArgs e) {
            // The first selected item is removed again and again because each removal shrinks
            // SelectedItems; an index loop would skip items.
            while (lstWatchers.SelectedItems.Count > 0)
                lstWatchers.Items.Remove(lstWatchers.SelectedItems[0]);
        }

        private void btnExit_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // Saving an empty list would clear the stored watchers, so the user must confirm it
            // first.
            if (lstWatchers.Items.Count == 0) {
                DialogResult r = ShellUtilities.AskYesNoDefaultYes(Localizer.Translate(StringsExpert.DataWillBeLost), Localizer.Translate(StringsExpert.ConfirmTitle));
                if (r != DialogResult.Yes) return;
            }

            // Each row adds its text plus the separator, so n rows give n separators, including a
            // trailing one.
            string folders = "";
            for (int i = 0; i < lstWatchers.Items.Count; i++)
                folders += lstWatchers.Items[i].Text + StringsExpert.OR;

            string profiles = "";
            for (int i = 0; i < lstWatchers.Items.Count; i++)
                profiles += lstWatchers.Items[i].SubItems[1].Text + StringsExpert.OR;

            RegistryHelper.SetValue(StringsExpert.KeyStart, StringsExpert.ParamProfile, profiles);
            // The executable path is stored next to the lists.
            RegistryHelper.SetValue(StringsExpert.KeyStart, StringsExpert.ParamStartingFolder, Application.ExecutablePath);
            RegistryHelper.SetValue(StringsExpert.KeyStart, StringsExpert.ParamFolder, folders);

            // apply auto-start if the check value is changed
            if (chkWatchersStart.Checked != autoStartAtLoad) {
                // Runs only when the checkbox differs from its state at load, so an unchanged
                // setting starts no command.
                string command = StringsExpert.AutoStartCommandPrefix + bool.TrueString + StringsExpert.AutoStartCommandPath + Path.Combine(Application.StartupPath, StringsExpert.AppWatchAndResizeInConfigFolder) + StringsExpert.Quote;
                ShellUtilities.RunProcessHidden(command);
            }

            // end the previous session to refresh values
            Process[] p = Process.GetProcessesByName(StringsExpert.AppWatchAndResizeName);
            // A failed Kill is ignored so that the remaining processes are still tried.
            for (int i = 0; i < p.Length; i++) {
                try {
                    p[i].Kill();
                }
                catch {
                    ;
                }
            }

            // start a new session
            Process.Start(Path.Combine(Application.StartupPath, StringsExpert.AppWatchAndResizeInConfigFolder));
            // Setting DialogResult closes the form when it is shown as a dialog.
            DialogResult = DialogResult.OK;
        }



        #endregion  EVENT *******************************************************************

        /// <summary>
        /// Frees the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFolderWatchers));
            this.grpWatcher = new System.Windows.Forms.GroupBox();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            this.cboProfiles = new System.Windows.Forms.ComboBox();
            this.lblProfile = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.lstWatchers = new System.Windows.Forms.ListView();
            this.colFolder = new System.Windows.Forms.ColumnHeader();
            this.colProfile = new System.Windows.Forms.ColumnHeader();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chkWatchersStart = new System.Windows.Forms.CheckBox();
            this.grpWatcher.SuspendLayout();
            this.SuspendLayout();
            //
            // grpWatcher
            //
            resources.ApplyResources(this.grpWatcher, "grpWatcher");
            this.grpWatcher.BackColor = System.Drawing.Color.Transparent;
            this.grpWatcher.Controls.Add(this.btnBrowseFolder);
            this.grpWatcher.Controls.Add(this.cboProfiles);
            this.grpWatcher.Controls.Add(this.lblProfile);
            this.grpWatcher.Controls.Add(this.txtFolder);
            this.grpWatcher.Controls.Add(this.lblFolder);
            this.grpWatcher.Name = "grpWatcher";
            this.grpWatcher.TabStop = false;
            //
            // btnBrowseFolder
            //
            resources.ApplyResources(this.btnBrowseFolder, "btnBrowseFolder");
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            //
            // cboProfiles
            //
            this.cboProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboProfiles, "cboProfiles");
            this.cboProfiles.FormattingEnabled = true;
            this.cboProfiles.Name = "cboProfiles";
            //
            // lblProfile
            //
            resources.ApplyResources(this.lblProfile, "lblProfile");
            this.lblProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblProfile.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblProfile.Name = "lblProfile";
            //
            // txtFolder
            //
            resources.ApplyResources(this.txtFolder, "txtFolder");
            this.txtFolder.Name = "txtFolder";
            //
            // lblFolder
            //
            resources.ApplyResources(this.lblFolder, "lblFolder");
            this.lblFolder.BackColor = System.Drawing.Color.Transparent;
            this.lblFolder.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblFolder.Name = "lblFolder";
            //
            // lstWatchers
            //
            resources.ApplyResources(this.lstWatchers, "lstWatchers");
            this.lstWatchers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.colFolder,
                this.colProfile});
            this.lstWatchers.FullRowSelect = true;
            this.lstWatchers.Name = "lstWatchers";
            this.lstWatchers.UseCompatibleStateImageBehavior = false;
            this.lstWatchers.View = System.Windows.Forms.View.Details;
            //
            // colFolder
            //
            resources.ApplyResources(this.colFolder, "colFolder");
            //
            // colProfile
            //
            resources.ApplyResources(this.colProfile, "colProfile");
            //
            // btnSave
            //
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Image = ButtonImages.check;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnExit
            //
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Image = ButtonImages.exit;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // btnRemove
            //
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Image = ButtonImages.delete;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            //
            // btnAdd
            //
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Image = ButtonImages.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // chkWatchersStart
            //
            resources.ApplyResources(this.chkWatchersStart, "chkWatchersStart");
            this.chkWatchersStart.BackColor = System.Drawing.Color.Transparent;
            this.chkWatchersStart.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkWatchersStart.Name = "chkWatchersStart";
            this.chkWatchersStart.UseVisualStyleBackColor = false;
            //
            // frmFolderWatchers
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkWatchersStart);
            this.Controls.Add(this.grpWatcher);
            this.Controls.Add(this.lstWatchers);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Name = "frmFolderWatchers";
            this.Load += new System.EventHandler(this.frmFolderWatchers_Load);
            this.grpWatcher.ResumeLayout(false);
            this.grpWatcher.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
