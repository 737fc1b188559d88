using System.IO;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Resizes the files of an Explorer list (ArgsHelper.SelectedFiles) with the current settings,
    /// on a main window that is never shown.
    /// </summary>
    public static class BatchRunner
    {
        public static void Run()
        {
            ShellUtilities.IsProcessing = true;
            frmMain main = new frmMain();
            main.timer1.Enabled = main.timer2.Enabled = main.timer3.Enabled = false;
            main.SetupOnLoad();
            foreach (string path in ArgsHelper.SelectedFiles)
            {
                if (File.Exists(path)) main.AddFile(path);
                else if (Directory.Exists(path)) main.AddFolder(path);
            }
            main.tsbResizeImages_Click(null, null);
            while (main.Working)
            {
                Application.DoEvents();
            }
        }
    }
}
