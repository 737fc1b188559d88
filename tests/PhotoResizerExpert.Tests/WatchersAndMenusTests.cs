using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Helpers;
using Microsoft.Win32;
using PhotoResizerExpert.Properties;
using Xunit;

namespace PhotoResizerExpert.Tests
{
    public class WatchersAndMenusTests
    {
        // The watcher prints each command line it runs, and the main program prints there too.
        static string NextLine(Process watcher, string folder, string image)
        {
            new Bitmap(40, 30).Save(Path.Combine(folder, image));
            while (true)
            {
                var line = watcher.StandardOutput.ReadLineAsync();
                Assert.True(line.Wait(15000), image);
                if (line.Result.StartsWith("\"")) return line.Result;
            }
        }

        static int ResizedWidth(string file)
        {
            for (int i = 0; i < 100; i++, Thread.Sleep(200))
                try { using (Image image = Image.FromFile(file)) return image.Width; } catch { }
            return 0;
        }

        static Process StartWatcher(bool output)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringsExpert.AppWatchAndResizeInConfigFolder);
            return Process.Start(new ProcessStartInfo(exe) { UseShellExecute = false, RedirectStandardOutput = output });
        }

        [Fact]
        public void WatchersAreSavedReadBackAndRunTheCommandLine()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Registry.CurrentUser.CreateSubKey(StringsExpert.KeyRegistry).Close();
            RegistryHelper.SetValue(StringsExpert.KeyStart, StringsExpert.ParamFolder, "");
            RegistryHelper.SetValue(StringsExpert.KeyStart, StringsExpert.ParamProfile, "");
            frmFolderWatchers form = new frmFolderWatchers();
            TestUtil.Call(form, "frmFolderWatchers_Load", null, EventArgs.Empty);
            ComboBox profiles = TestUtil.Field<ComboBox>(form, "cboProfiles");
            profiles.SelectedIndex = profiles.Items.Add("Web");
            form.txtFolder.Text = folder;
            TestUtil.Call(form, "btnAdd_Click", null, EventArgs.Empty);
            // The save ends by starting the watcher beside the program; the test host's folder has none.
            Assert.IsType<Win32Exception>(Assert.Throws<TargetInvocationException>(() => TestUtil.Call(form, "btnSave_Click", null, EventArgs.Empty)).InnerException);

            form = new frmFolderWatchers();
            TestUtil.Call(form, "frmFolderWatchers_Load", null, EventArgs.Empty);
            ListViewItem pair = TestUtil.Field<ListView>(form, "lstWatchers").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { folder, "Web" }, new[] { pair.Text, pair.SubItems[1].Text });

            // A second watcher of the same home leaves the first running and ends itself; the first
            // has the main program resize each new image with its profile, one run at a time, and
            // reads the pairs again when the restart file appears.
            Settings.Default.OWidth = 200;
            Settings.Default.OCWidth = true;
            Settings.Default.OCHeight = false;
            Settings.Default.OutputFolderText = Constants.SubfolderOfSourceFile;
            Settings.Default.OFilenamePattern = "%filename%";
            Settings.Default.OSizeFormat = Settings.Default.OImageFormat = 0;
            Settings.Default.SelectedImageEditing = "";
            Settings.Default.OKeepFolderStrcture = Settings.Default.OOnlyCopy = false;
            Directory.CreateDirectory(ProfileDefaults.ProfilesFolder);
            Profile.SaveProfile("Web");
            // A run without /size uses the first fixed profile.
            Profile.SaveProfile(StringTable.Get(16383));
            Settings.Default.Reload();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PhotoResizerExpert.exe");
            RegistryHelper.SetValue(StringsExpert.KeyStart, StringsExpert.ParamStartingFolder, exe);
            Process watcher = StartWatcher(true);
            Thread.Sleep(1000);
            Process second = StartWatcher(false);
            try
            {
                Assert.True(second.WaitForExit(5000));
                Assert.False(watcher.HasExited);
                Assert.Equal("\"" + exe + "\" \"" + Path.Combine(folder, "a.png") + "\" \"/size:Web\" /watch", NextLine(watcher, folder, "a.png"));
                Assert.Equal(200, ResizedWidth(Path.Combine(folder, "Resized", "a.png")));
                RegistryHelper.SetValue(StringsExpert.KeyStart, StringsExpert.ParamProfile, StringsExpert.Unspecified + StringsExpert.OR);
                ProfileDefaults.CreateRestartWatchersFile();
                Thread.Sleep(1000);
                Assert.Equal("\"" + exe + "\" \"" + Path.Combine(folder, "b.jpg") + "\" /watch", NextLine(watcher, folder, "b.jpg"));
                Assert.NotEqual(0, ResizedWidth(Path.Combine(folder, "Resized", "b.jpg")));
                string[] together = Enumerable.Range(0, 8).Select(i => i + ".png").ToArray();
                foreach (string image in together) new Bitmap(40, 30).Save(Path.Combine(folder, image));
                Assert.All(together, image => Assert.Equal(200, ResizedWidth(Path.Combine(folder, "Resized", image))));
            }
            finally
            {
                watcher.Kill();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RightClickEntriesAreWrittenAndRemoved()
        {
            string png = string.Format(frmRightClickMenuExtensions.EntryKey, ".png");
            foreach (bool show in new[] { true, false })
            {
                frmRightClickMenuExtensions form = new frmRightClickMenuExtensions();
                form.lstExtensions.SetItemChecked(form.lstExtensions.Items.IndexOf(".png"), show);
                TestUtil.Call(form, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(show, Registry.CurrentUser.OpenSubKey(png) != null);
                Assert.Equal(show, new frmRightClickMenuExtensions().lstExtensions.CheckedItems.Contains(".png"));
            }

            frmMain main = TestUtil.MainWindow();
            string entries = string.Join("\\", StringTable.Get(23127), StringTable.Get(23144), StringTable.Get(16432), StringTable.Get(38521));
            foreach (bool show in new[] { true, false })
            {
                TestUtil.Field<CheckBox>(main, "chkShowRightClick").Checked = show;
                TestUtil.Call(main, "SaveSettings", null, EventArgs.Empty);
                Assert.Equal(show, Registry.CurrentUser.OpenSubKey(entries).GetValue(main.cmbProfile.Text) != null);
            }
        }

        static string CheckVersion(string url, bool silent)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            ShellUtilities.ConsoleMode = true;
            Settings.Default.UpdateUrl = url;
            UpdateHelper.CheckVersion(silent);
            ShellUtilities.ConsoleMode = false;
            Console.SetOut(console);
            Settings.Default.Reload();
            return output.ToString();
        }

        [Fact]
        public void UpdateCheckTellsNewerUpToDateAndUnreachable()
        {
            string newer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "newer.txt"), same = Path.ChangeExtension(newer, ".same");
            File.WriteAllText(newer, "1.0.0.8\n");
            File.WriteAllText(same, "1.0.0.7\n");
            Assert.Contains("newer version is available: 1.0.0.8", CheckVersion("file://" + newer, true));
            Assert.Contains("up to date", CheckVersion("file://" + same, false));
            Assert.Equal("", CheckVersion("file://" + same, true));
            Assert.Contains("Could not check", CheckVersion("http://127.0.0.1:9/version.txt", false));
        }

        [Fact]
        public void AboutShowsTheAssemblysNameVersionAndCopyright()
        {
            string text = AboutText.GetText();
            Assert.StartsWith("Photo Resizer 1.0.0.7" + Environment.NewLine + "Copyright © John Sample 2015", text);
            Assert.Equal(text, TestUtil.Field<Label>(new frmAbout(), "lblText").Text);
        }
    }
}
