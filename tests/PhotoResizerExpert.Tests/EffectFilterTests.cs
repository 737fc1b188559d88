using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PhotoResizerExpert.Tests
{
    public class EffectFilterTests
    {
        private class TestFilter : ConvolutionFilterBase
        {
            public override string FilterName { get { return "test"; } }
            public override double Factor { get { return 0.5; } }
            public override double Bias { get { return 10; } }
            public override double[,] FilterMatrix { get { return new double[,] { { 0, 0, 0 }, { 1, 2, 0 }, { 0, 0, 0 } }; } }
        }

        private static Bitmap Image(int w, int h, params Color[] pixels)
        {
            Bitmap bmp = new Bitmap(w, h);
            for (int i = 0; i < w * h; i++)
                bmp.SetPixel(i % w, i / w, pixels[i % pixels.Length]);
            return bmp;
        }

        [Fact]
        public void EffectsCheckedInTheListAreAppliedInListOrder()
        {
            frmMain main = TestUtil.MainWindow();
            CheckedListBox effects = TestUtil.Field<CheckedListBox>(main, "editingList");
            TestUtil.Call(main, "UncheckAllEffects", null, null);
            effects.SetItemChecked(23, true); // Negative
            effects.SetItemChecked(11, true); // Rotate CW 90°
            effects.SetItemChecked(10, true); // Flip Vertical
            TestUtil.Call(main, "SaveProfile");
            Bitmap source = new Bitmap(300, 200);
            source.SetPixel(0, 0, Color.Red);
            Bitmap result = (Bitmap)ImageEditingHelper.ApplyImageEditing(source);
            // Flipped, then turned, then negated: the red corner comes back to the top left as cyan.
            Assert.Equal(new Size(200, 300), result.Size);
            Assert.Equal(Color.FromArgb(0, 255, 255), result.GetPixel(0, 0));
            TestUtil.Call(main, "UncheckAllEffects", null, null);
        }

        [Fact]
        public void ConvolutionSumsWeightsTimesFactorPlusBiasClamped()
        {
            Bitmap result = ExtBitmapConvolution.ConvolutionFilter(Image(2, 1, Color.FromArgb(20, 40, 60), Color.FromArgb(100, 0, 250)), new TestFilter());
            // (left + 2 * self) * 0.5 + 10; blue gives 290 and is clamped.
            Assert.Equal(Color.FromArgb(120, 30, 255), result.GetPixel(1, 0));
            // Motion blur's factor is one over its weights, so a plain image keeps its colour.
            Assert.Equal(Color.FromArgb(180, 90, 30), ExtBitmapConvolution.ConvolutionFilter(Image(9, 9, Color.FromArgb(180, 90, 30)), new MotionBlurFilter()).GetPixel(4, 4));
        }

        [Fact]
        public void CropInPercentKeepsAFixedRatioAndAnUncroppedStepStaysUsable()
        {
            Properties.Settings s = Properties.Settings.Default;
            string selected = s.SelectedImageEditing;
            s.SelectedImageEditing = ";5"; // Crop
            s.CropSizeFormat = 1; s.CropAspectRatio = true; s.CropAspectRatioValue = 1.5f;
            s.CropOffsetX = s.CropOffsetY = 0; s.CropPosition = 4;
            s.CropCWidth = false; s.CropCHeight = true; s.CropHeight = 50;
            Assert.Equal(new Size(150, 100), ImageEditingHelper.ApplyImageEditing(new Bitmap(300, 200)).Size);
            // Both sides under a ratio leave the image uncropped.
            s.CropCWidth = true; s.CropWidth = 50;
            Assert.Equal(new Size(300, 200), ImageEditingHelper.ApplyImageEditing(new Bitmap(300, 200)).Size);
            s.SelectedImageEditing = selected;
        }

        [Fact]
        public void MedianTakesTheMiddleValue()
        {
            Bitmap bmp = new Bitmap(3, 3);
            for (int i = 0; i < 9; i++)
                bmp.SetPixel(i % 3, i / 3, Color.FromArgb(i * i, 0, 0));
            Assert.Equal(16, ExtBitmapMedian.MedianFilter(bmp, 3).GetPixel(1, 1).R);
        }

        [Fact]
        public void SwapColorsGivesTheFiveOtherOrders()
        {
            int[][] orders = { new[] { 10, 30, 20 }, new[] { 20, 10, 30 }, new[] { 20, 30, 10 }, new[] { 30, 10, 20 }, new[] { 30, 20, 10 } };
            for (int mode = 0; mode < 5; mode++)
            {
                Color c = ColorManager.SwapColors(Image(1, 1, Color.FromArgb(10, 20, 30)), mode).GetPixel(0, 0);
                Assert.Equal(orders[mode], new int[] { c.R, c.G, c.B });
            }
        }

        [Fact]
        public void SubstitutionReplacesOnlyWithinThreshold()
        {
            ColorSubstitutionFilter filter = new ColorSubstitutionFilter { SourceColor = Color.FromArgb(100, 100, 110), NewColor = Color.FromArgb(255, 0, 0), ThresholdValue = 10 };
            Bitmap result = ColorManager.ColorSubstitution(Image(2, 1, Color.FromArgb(100, 100, 100), Color.FromArgb(100, 100, 121)), filter);
            Assert.Equal(Color.FromArgb(255, 0, 0), result.GetPixel(0, 0));
            Assert.Equal(Color.FromArgb(100, 100, 121), result.GetPixel(1, 0));
        }

        [Fact]
        public void CanvasPlacesTheImageByItsAlignmentOnTheSizeInItsUnit()
        {
            Bitmap img = Image(30, 20, Color.Red);
            Properties.Settings.Default.CanvasImageAlign = 4;
            Bitmap canvas = CanvasResizer.Canvas(img, 50, 40, Color.Blue, true, true, false, false, false, false, false);
            Assert.Equal(new Size(50, 40), canvas.Size);
            Assert.Equal(Color.Blue.ToArgb(), canvas.GetPixel(9, 20).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), canvas.GetPixel(10, 10).ToArgb());
            // Top left and bottom right, row by row as the dialog's positions.
            foreach (int align in new[] { 0, 8 })
            {
                Properties.Settings.Default.CanvasImageAlign = align;
                canvas = CanvasResizer.Canvas(img, 50, 40, Color.Blue, true, true, false, false, false, false, false);
                Assert.Equal(Color.Red.ToArgb(), canvas.GetPixel(align * 49 / 8, align * 39 / 8).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), canvas.GetPixel(49 - align * 49 / 8, 39 - align * 39 / 8).ToArgb());
            }
            Properties.Settings.Default.CanvasImageAlign = 4;
            Assert.Equal(new Size(60, 30), CanvasResizer.Canvas(img, 200, 150, Color.Blue, true, false, true, false, false, false, false).Size);
        }

        [Fact]
        public void BordersAreNestedInwardWithTheirWidths()
        {
            Bitmap result = BorderRenderer.ApplyBorder(Image(40, 40, Color.White), true, true, true, Color.Black, Color.Red, Color.Blue, 3, 2, 1, false, Color.Black, Color.Black, false);
            Color[] expected = { Color.Black, Color.Black, Color.Black, Color.Red, Color.Red, Color.Blue, Color.White };
            for (int x = 0; x < expected.Length; x++)
                Assert.Equal(expected[x].ToArgb(), result.GetPixel(x, 20).ToArgb());
        }

        [Fact]
        public void PixelateMovesEachRunToItsFirstPixel()
        {
            Bitmap bmp = new Bitmap(8, 1);
            for (int x = 0; x < 8; x++)
                bmp.SetPixel(x, 0, Color.FromArgb(x * 10, 0, 0));
            Assert.True(BitmapFilter.Pixelate(bmp, 4, true));
            for (int x = 0; x < 8; x++)
                Assert.Equal(x / 4 * 40, bmp.GetPixel(x, 0).R);
        }
    }
}
