using System.Linq;
using System.Windows.Forms;
using App.Helpers;
using PhotoResizerExpert.Properties;
using Xunit;

namespace PhotoResizerExpert.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartFillsTheWindow()
        {
            // A new window, made and shown as the start does, whatever earlier tests left behind.
            Settings.Default.InitializedProfiles = true;
            frmMain main = new frmMain();
            main.Show();
            Assert.True(main.LoadComplete);
            Assert.Equal(StringTable.Get(16383), main.cmbProfile.Items[0]);
            Assert.Equal(StringTable.Get(34595), main.cmbProfile.Items[1]);
            Assert.Contains(StringTable.Get(16417), main.cmbProfile.Items.Cast<object>());
            CheckedListBox effects = TestUtil.Field<CheckedListBox>(main, "editingList");
            Assert.Equal(110, effects.Items.Count);
            Assert.Equal("Color Filter", effects.Items[0]);
            Assert.Equal("Rotate 180°", effects.Items[13]);
            Assert.Equal("Grayscale", effects.Items[22]);
            Assert.Equal("Horizontal Pixelate", effects.Items[109]);
            Assert.Equal(5, main.cmbOutputDir.Items.Count);
            Assert.Equal(Settings.Default.OutputFolderText, main.cmbOutputDir.Text);
            Assert.Equal(Settings.Default.SelectedProfileIndex, main.cmbProfile.SelectedIndex);
            Assert.Equal(Settings.Default.OWidth, (int)main.nudWidth.Value);
            Assert.Equal(7, main.cmbImageFormat.Items.Count);
            Assert.Equal(6, main.cmbSizeFormat.Items.Count);
            Assert.False(main.timer2.Enabled && !main.timer1.Enabled);
        }
    }
}
