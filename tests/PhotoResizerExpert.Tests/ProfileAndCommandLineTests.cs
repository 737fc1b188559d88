using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using App.Helpers;
using Xunit;

namespace PhotoResizerExpert.Tests
{
    public class ProfileAndCommandLineTests
    {
        [Fact]
        public void ProfileKeepsTheTabsAndDialogsAndIsDeleted()
        {
            frmMain main = TestUtil.MainWindow();
            CheckedListBox effects = TestUtil.Field<CheckedListBox>(main, "editingList");
            TextBox zipName = TestUtil.Field<TextBox>(main, "zipNameBox"), otherArguments = TestUtil.Field<TextBox>(main, "archiveOtherArgumentsBox");
            main.nudWidth.Value = 640;
            zipName.Text = "a.zip";
            otherArguments.Text = "-a";
            main.cmbImageFormat.SelectedIndex = 2;
            TestUtil.Field<TextBox>(main, "find1Box").Text = "IMG";
            effects.SetItemChecked(10, true);
            Properties.Settings.Default.BBrightness = 40;
            TestUtil.Call(main, "SaveProfile");
            Profile.SaveProfile("Web");
            main.nudWidth.Value = 100;
            main.cmbImageFormat.SelectedIndex = 0;
            effects.SetItemChecked(10, false);
            Properties.Settings.Default.BBrightness = 0;
            zipName.Text = "z.zip";
            otherArguments.Text = "-z";
            TestUtil.Call(main, "SaveProfile");

            main.cmbProfile.Items.Add("Web");
            main.cmbProfile.SelectedItem = "Web";
            Assert.Equal(640, main.nudWidth.Value);
            Assert.Equal(2, main.cmbImageFormat.SelectedIndex);
            Assert.Equal("IMG", TestUtil.Field<TextBox>(main, "find1Box").Text);
            Assert.True(effects.GetItemChecked(10));
            Assert.Equal(40, Properties.Settings.Default.BBrightness);
            Assert.Equal(new[] { "a.zip", "-a" }, new[] { zipName.Text, otherArguments.Text });
            Assert.Contains("Web", Profile.GetProfileNames());
            Profile.DeleteProfile("Web");
            Assert.DoesNotContain("Web", Profile.GetProfileNames());
        }

        [Fact]
        public void ProtectedProfileIsNotDeletedAndNoProfileDisablesTheTabs()
        {
            frmMain main = TestUtil.MainWindow();
            main.cmbProfile.SelectedItem = StringTable.Get(16417);
            ShellUtilities.ConsoleMode = true;
            try
            {
                TestUtil.Call(main, "RemoveProfile", null, EventArgs.Empty);
            }
            finally
            {
                ShellUtilities.ConsoleMode = false;
            }
            Assert.Contains(StringTable.Get(16417), Profile.GetProfileNames());
            main.cmbProfile.SelectedIndex = 1;
            Assert.False(TestUtil.Field<TabControl>(main, "mainTabs").Enabled);
            main.cmbProfile.SelectedIndex = 0;
            Assert.True(TestUtil.Field<TabControl>(main, "mainTabs").Enabled);
        }

        [Fact]
        public void ArgumentRules()
        {
            Assert.Equal("Web", ArgsHelper.GetParameter("/size:'Web'"));
            Assert.Equal("C:\\Out", ArgsHelper.GetParameter("/outputdir:\"C:\\Out\""));
            Assert.Equal("", ArgsHelper.GetParameter("/size:"));
            Assert.Equal(new[] { "a", "b c", "d\"e" }, ArgsHelper.SplitArguments("a \"b c\"  'd\"e'\n"));
        }

        // Runs the program's command line in its own process, with its own home.
        static Process StartProgram(string home, string arguments)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PhotoResizerExpert.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables["HOME"] = home;
            // Run from the folder that holds the home and the images.
            info.WorkingDirectory = Path.GetDirectoryName(home);
            return Process.Start(info);
        }

        static int RunProgram(string home, string arguments)
        {
            using (Process process = StartProgram(home, arguments))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void CommandLineResizesFilesAndFoldersAndReportsBadNumbers()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Directory.CreateDirectory(Path.Combine(dir, "folder"));
            new Bitmap(1200, 800).Save(Path.Combine(dir, "a.jpg"), ImageFormat.Jpeg);
            new Bitmap(800, 600).Save(Path.Combine(dir, "folder", "b.bmp"), ImageFormat.Bmp);
            string output = Path.Combine(dir, "out"), home = Path.Combine(dir, "home");

            Assert.Equal(0, RunProgram(home, "\"" + Path.Combine(dir, "a.jpg") + "\" \"" + Path.Combine(dir, "folder") + "\" /width:300 /format:png \"/outputdir:" + output + "\""));
            using (Image a = Image.FromFile(Path.Combine(output, "a.png")))
            using (Image b = Image.FromFile(Path.Combine(output, "b.png")))
            {
                Assert.Equal(new Size(300, 200), a.Size);
                Assert.Equal(new Size(300, 225), b.Size);
                Assert.Equal(ImageFormat.Png, a.RawFormat);
            }
            Assert.Equal(0, RunProgram(home, "\"" + Path.Combine(dir, "a.jpg") + "\" /width:0 /height:100 /pattern:%filename%_h \"/outputdir:" + output + "\""));
            using (Image a = Image.FromFile(Path.Combine(output, "a_h.jpg")))
            {
                Assert.Equal(100, a.Height);
            }
            // The entry without a profile keeps each size; a relative folder is the current folder's.
            Assert.Equal(0, RunProgram(home, "a.jpg folder/b.bmp /size:original /outputdir:orig"));
            using (Image a = Image.FromFile(Path.Combine(dir, "orig", "a.jpg")))
            using (Image b = Image.FromFile(Path.Combine(dir, "orig", "b.bmp")))
            {
                Assert.Equal(new Size(1200, 800), a.Size);
                Assert.Equal(new Size(800, 600), b.Size);
            }
            Assert.NotEqual(0, RunProgram(home, "\"" + Path.Combine(dir, "a.jpg") + "\" /width:abc"));
            Assert.NotEqual(0, RunProgram(home, "\"" + Path.Combine(dir, "a.jpg") + "\" /size:NoSuchProfile"));

            // Explorer's entry passes a UTF-16 list file; the files go to the current output folder.
            // The run ends on the completed message, which this test cannot answer.
            string list = Path.Combine(dir, "list.txt"), resized = Path.Combine(dir, "folder", "Resized", "b.bmp");
            File.WriteAllText(list, "\"" + Path.Combine(dir, "folder", "b.bmp") + "\"", Encoding.Unicode);
            using (Process process = StartProgram(home, "\"/from:" + list + "\""))
            {
                for (int i = 0; i < 150 && !File.Exists(resized); i++) System.Threading.Thread.Sleep(200);
                process.Kill();
            }
            Assert.True(File.Exists(resized));
            Assert.False(File.Exists(list));
        }
    }
}
