using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Chooses the image extensions that get the Explorer right-click entry: the entry that
    /// EnsureRegistryKeys writes for all images, written per extension.
    /// </summary>
    public partial class frmRightClickMenuExtensions : CustomForm
    {
        public static readonly string EntryKey = @"Software\Classes\SystemFileAssociations\{0}\shell\" + App.Helpers.ShellUtilities.NamePrefix;

        public frmRightClickMenuExtensions()
        {
            InitializeComponent();
            foreach (string extension in Constants.ImageExtensions)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(string.Format(EntryKey, extension)))
                {
                    lstExtensions.Items.Add(extension, key != null);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstExtensions.Items.Count; i++)
            {
                string path = string.Format(EntryKey, lstExtensions.Items[i]);
                if (lstExtensions.GetItemChecked(i))
                {
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
                    {
                        key.SetValue("", Application.ProductName);
                    }
                }
                else
                {
                    Registry.CurrentUser.DeleteSubKeyTree(path, false);
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
