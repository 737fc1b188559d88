/*
 * Dialog for picking a source colour, a target colour and a 0–100 threshold, or only one colour
 * when built in pick-only mode. On load it fills the swatches and slider from the app settings and
 * then refreshes their readouts. Clicking a swatch label opens the picker, as its button does.
 * Each colour change rewrites a readout of ARGB, HSV and hex values, which can be copied to the
 * clipboard. OK saves the three values to settings, except in pick-only mode, and closes with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PhotoResizerExpert
{
    public partial class frmReplaceColor : CustomForm
    {
        /// <summary>
        /// Holds the most recently built form, since every constructor chains to the parameterless
        /// one that sets it.
        /// </summary>
        public static frmReplaceColor Instance = null;

        bool _forPickColorOnly = false;

        public frmReplaceColor()
        {
            InitializeComponent();
            Instance = this;
           
        }

        public frmReplaceColor(bool forPickColorOnly):this()
        {
            this._forPickColorOnly = forPickColorOnly;
            if (forPickColorOnly == true)
            {
                // Hides every control, then shows only OK, Cancel, the source swatch with its
                // caption and readout, and its copy button.
                foreach (Control ctrl in this.Controls)
                    ctrl.Visible = false;
                this.btnCancel.Visible = true;
                this.btnOK.Visible = true;
                this.lblFromColorCaption.Visible = true;
                this.lblFromColor.Visible = true;
                this.lblHex1.Visible = true;
                this.btnCopyHexCode1.Visible = true;

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // In pick-only mode the chosen colour stays in lblFromColor and the stored settings
            // are left unchanged.
            if (_forPickColorOnly == false)
            {
                Properties.Settings.Default.ReplaceColorFrom = lblFromColor.BackColor;
                Properties.Settings.Default.ReplaceColorTo = lblToColor.BackColor;
                Properties.Settings.Default.ReplaceColorThreshold = tbReplaceColor.Value;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnFromColor_Click(object sender, EventArgs e)
        {
            // The one ColorDialog is shared by both swatches and is seeded with the current
            // colour; only OK changes the swatch.
            cdlgColor.Color = lblFromColor.BackColor;
            cdlgColor.FullOpen = true;
            if (cdlgColor.ShowDialog() == DialogResult.OK)
            {
                lblFromColor.BackColor = cdlgColor.Color;
            }
        }

        private void btnToColor_Click(object sender, EventArgs e)
        {
            cdlgColor.Color = lblToColor.BackColor;
            cdlgColor.FullOpen = true;
            if (cdlgColor.ShowDialog() == DialogResult.OK)
            {
                lblToColor.BackColor = cdlgColor.Color;
            }
        }

        private void frmReplaceColor_Load(object sender, EventArgs e)
        {
            lblFromColor.BackColor = Properties.Settings.Default.ReplaceColorFrom;
            lblToColor.BackColor = Properties.Settings.Default.ReplaceColorTo;
            // A stored threshold outside the slider's 0–100 range makes this assignment throw.
            tbReplaceColor.Value = Properties.Settings.Default.ReplaceColorThreshold;
            // Setting Value in code does not raise Scroll, and BackColorChanged fires only when a
            // colour differs from the White default, so all three readouts are refreshed
            // explicitly.
            tbReplaceColor_Scroll(null, null);
            lblFromColor_BackColorChanged(null, null);
            lblToColor_BackColorChanged(null, null);
           
        }

        private void tbReplaceColor_Scroll(object sender, EventArgs e)
        {
            lblReplaceColorThreshold.Text = tbReplaceColor.Value.ToString();
        }

        private void lblFromColor_BackColorChanged(object sender, EventArgs e)
        {
            lblHex1.Text = GetColorString(lblFromColor.BackColor);
        }

        public string GetColorString(Color c)
        {
            double hue, saturation, value;
            ColorToHSV(c, out hue, out saturation, out value);
            // The hex part holds RGB only, with each channel written as two upper-case digits, so
            // RGB(255,8,0) gives "FF0800". Alpha shows up only in the ARGB group, where it comes
            // first.
            return "ARGB(" + c.A + "," + c.R + "," + c.G + "," + c.B + ") HSV(" + hue.ToString("0.00") + ", " + saturation.ToString("0.00") + "," + value.ToString("0.00") + ") (" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2") + ")";

        }

        private void lblToColor_BackColorChanged(object sender, EventArgs e)
        {
            lblHex2.Text = GetColorString(lblToColor.BackColor);
            
        }

        public static void ColorToHSV(Color color, out double hue, out double saturation, out double value)
        {
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));

            // GetHue gives degrees from 0 up to 360, while saturation and value fall in 0–1. For
            // RGB(200,100,50), max is 200 and min is 50, so saturation = 1 - 50/200 = 0.75 and
            // value = 200/255 ≈ 0.78. Black (max 0) gets saturation 0, which avoids a division by
            // zero.
            hue = color.GetHue();
            saturation = (max == 0) ? 0 : 1d - (1d * min / max);
            value = max / 255d;
        }

        private void btnCopy1_Click(object sender, EventArgs e)
        {
            // Copies the whole readout, with the ARGB, HSV and hex parts together, not just the
            // hex digits.
            Clipboard.Clear();
            Clipboard.SetText(lblHex1.Text);
        }

        private void btnCopy2_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            Clipboard.SetText(lblHex2.Text);
        }
    }
}
