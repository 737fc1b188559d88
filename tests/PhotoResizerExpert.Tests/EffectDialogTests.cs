using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;
using Xunit;

namespace PhotoResizerExpert.Tests
{
    public class EffectDialogTests
    {
        private static Settings S => Settings.Default;

        private static Bitmap Image()
        {
            Bitmap b = new Bitmap(300, 200);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(Color.SteelBlue);
            return b;
        }

        [Fact]
        public void ColorFilterAndReplaceColorLoadAndOkWriteSettings()
        {
            S.RGBR = 30;
            using (frmRedGreenBlue f = new frmRedGreenBlue())
            {
                f.Show();
                Assert.Equal(30, f.trcRed.Value);
                f.trcBlue.Value = -200;
                TestUtil.Call(f, "cmdOK_Click", null, null);
            }
            Assert.Equal(-200, S.RGBB);
            S.ReplaceColorThreshold = 10;
            using (frmReplaceColor f = new frmReplaceColor())
            {
                f.Show();
                Assert.Equal(10, f.tbReplaceColor.Value);
                f.tbReplaceColor.Value = 40;
                f.lblToColor.BackColor = Color.Lime;
                TestUtil.Call(f, "btnOK_Click", null, null);
            }
            Assert.Equal(40, S.ReplaceColorThreshold);
            Assert.Equal(Color.Lime.ToArgb(), S.ReplaceColorTo.ToArgb());
        }

        [Fact]
        public void BrightnessContrastOkWritesSettings()
        {
            using (frmBrightnessContrast f = new frmBrightnessContrast())
            {
                f.Show();
                f.trcBrightness.Value = 20;
                f.trcContrast.Value = -10;
                f.trcGamma.Value = 150;
                f.btnOK.PerformClick();
            }
            Assert.Equal(new[] { 20, -10, 150 }, new[] { S.BBrightness, S.BContrast, S.BGamma });
        }

        [Fact]
        public void CropOkWritesSettings()
        {
            using (frmCrop f = new frmCrop())
            {
                f.Show();
                f.chkWidth.Checked = false;
                f.nudHeight.Value = 50;
                f.cmbUnit.SelectedIndex = 1;
                f.chkAspectRatio.Checked = true;
                f.nudAspectRatio.Value = 1.5m;
                f.nudOffsetX.Value = 3;
                f.nudOffsetY.Value = -4;
                f.posCrop.Buttons[2].Checked = true;
                f.btnOK.PerformClick();
            }
            Assert.False(S.CropCWidth);
            Assert.Equal(new[] { 50, 1, 3, -4, 2 }, new[] { S.CropHeight, S.CropSizeFormat, S.CropOffsetX, S.CropOffsetY, S.CropPosition });
            Assert.True(S.CropAspectRatio);
            Assert.Equal(1.5f, S.CropAspectRatioValue);
        }

        [Fact]
        public void CanvasOkWritesSettings()
        {
            using (frmCanvas f = new frmCanvas())
            {
                f.Show();
                f.nudWidth.Value = 640.5m;
                f.nudHeight.Value = 480;
                f.cmbUnit.SelectedIndex = 5;
                f.btnColor.BackColor = Color.Red;
                f.posAlign.Buttons[6].Checked = true;
                f.btnOK.PerformClick();
            }
            Assert.Equal(new[] { 640.5f, 480f }, new[] { S.CanvasWidth, S.CanvasHeight });
            Assert.Equal(new[] { 5, 6 }, new[] { S.CanvasSizeFormat, S.CanvasImageAlign });
            Assert.Equal(Color.Red.ToArgb(), S.CanvasBackgroundColor.ToArgb());
        }

        [Fact]
        public void WatermarkOkPutsTheFileFirstInTheRecentList()
        {
            S.RecentWatermarkFiles = "a.png|b.png";
            using (frmWatermark f = new frmWatermark(Image()))
            {
                f.Show();
                Assert.NotNull(f.picPreview.Image);
                f.cmbFile.SelectedIndex = 1;
                f.nudSize.Value = 40;
                f.nudOpacity.Value = 70;
                f.nudOffsetX.Value = 5;
                f.nudOffsetY.Value = 6;
                f.posWatermark.Buttons[0].Checked = true;
                f.btnOK.PerformClick();
            }
            Assert.Equal("b.png", S.WatermarkImage);
            Assert.Equal("b.png|a.png", S.RecentWatermarkFiles);
            Assert.Equal(new[] { 40, 70, 5, 6, 0 }, new[] { S.WatermarkSize, S.WatermarkOpacity, S.WatermarkOffsetX, S.WatermarkOffsetY, S.WatermarkRadioIndex });
        }

        [Fact]
        public void AddTextPreviewsAndOkWritesSettings()
        {
            using (frmAddText f = new frmAddText(Image()))
            {
                f.Show();
                f.SetFont(new Font(FontFamily.GenericSansSerif, 20));
                f.btnColor.BackColor = Color.White;
                f.nudOpacity.Value = 255;
                f.posText.Buttons[0].Checked = true;
                f.nudOffsetX.Value = 0;
                f.nudOffsetY.Value = 0;
                f.txtText.Text = "Hello";
                Bitmap preview = (Bitmap)f.picPreview.Image;
                Assert.Contains(Enumerable.Range(0, 60), x => preview.GetPixel(x, 15).R > 200);
                f.btnOK.PerformClick();
            }
            Assert.Equal("Hello", S.AddTextText);
            Assert.Equal(20, S.AddTextFont.Size);
            Assert.Equal(Color.White.ToArgb(), S.AddTextFontColor.ToArgb());
            Assert.Equal(new[] { 255, 0, 0, 0 }, new[] { S.AddTextOpacity, S.AddTextRadioIndex, S.AddTextOffsetX, S.AddTextOffsetY });
        }

        [Fact]
        public void BorderOkWritesSettings()
        {
            using (frmBorder f = new frmBorder(Image()))
            {
                f.Show();
                f.chkStyle2.Checked = true;
                f.btnColorB.BackColor = Color.Blue;
                f.nudWidthB.Value = 7;
                f.chkGradient.Checked = true;
                f.btnColorGrB.BackColor = Color.Yellow;
                f.chkEllipse.Checked = true;
                f.btnOK.PerformClick();
            }
            Assert.True(S.BorderStyle2 && S.BorderGradient && S.BorderEllipse);
            Assert.Equal(7, S.BorderWidthB);
            Assert.Equal(new[] { Color.Blue.ToArgb(), Color.Yellow.ToArgb() }, new[] { S.BorderColorB.ToArgb(), S.BorderColorGrB.ToArgb() });
        }

        [Fact]
        public void CancelKeepsSettings()
        {
            S.BorderWidthA = 10;
            S.BorderEllipse = false;
            using (frmBorder f = new frmBorder(Image()))
            {
                f.Show();
                f.nudWidthA.Value = 30;
                f.chkEllipse.Checked = true;
                f.btnCancel.PerformClick();
                Assert.Equal(DialogResult.Cancel, f.DialogResult);
            }
            Assert.Equal(10, S.BorderWidthA);
            Assert.False(S.BorderEllipse);
        }

        [Fact]
        public void HslSlidersMapClicksToSignedValuesAndOkWritesThem()
        {
            S.HSLL = 0;
            using (frmHSL f = new frmHSL())
            {
                f.Show();
                GradientSlider hue = TestUtil.Field<GradientSlider>(f, "HueArw"), sat = TestUtil.Field<GradientSlider>(f, "SatArw");
                TestUtil.Call(hue, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 90, 5, 0));
                TestUtil.Call(sat, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 5, 0));
                Assert.Equal("-100", TestUtil.Field<Label>(f, "lblS").Text);
                TestUtil.Field<Button>(f, "cmdOK").PerformClick();
            }
            Assert.Equal(new[] { 90, -100, 0 }, new[] { S.HSLH, S.HSLS, S.HSLL });
        }
    }
}
