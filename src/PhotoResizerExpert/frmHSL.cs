/*
 * Lets the user pick hue, saturation and lightness on three gradient sliders and applies them to a
 * bitmap. On load it draws a hue strip, puts a GradientSlider in place of each placeholder picture
 * box, restores the saved values and hooks every slider's evtRefresh to one handler. That handler
 * updates the value labels and redraws the saturation and lightness strips from the current hue
 * and saturation, so those strips follow the other sliders. OK writes the current values back to
 * settings, and Apply runs the hue, saturation and lightness steps in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using App.Helpers;

namespace PhotoResizerExpert
{
    public class frmHSL : PhotoResizerExpert.CustomForm
    {

        #region Designer
        private IContainer components = null;
        private PictureBox HueBox;
        private PictureBox SatBox;
        private PictureBox LumBox;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        public System.Windows.Forms.Label lblHue;
        public System.Windows.Forms.Label lblH;
        public System.Windows.Forms.Label lblS;
        public System.Windows.Forms.Label lblSaturation;
        public System.Windows.Forms.Label lblLightness;
        public System.Windows.Forms.Label lblL;
        private System.Windows.Forms.Button cmdReset;
        #endregion

        private Image HueImage;
        private Image SatImage;
        private Image LumImage;

        /// <summary>
        /// Copied from the hue box on load, so all three strips share one size.
        /// </summary>
        private Size ImageSize;
        private Rectangle rect = new Rectangle();
        /// <summary>
        /// Created in frmHSL_Load and null until then, so Arw_evtRefresh, Apply and cmdReset_Click
        /// depend on load having run first.
        /// </summary>
        private GradientSlider HueArw = null;
        private GradientSlider SatArw = null;
        private GradientSlider LumArw = null;

        public frmHSL()
        {
            InitializeComponent();


        }
        /// <summary>
        /// Shared by all three sliders, so any change, even to lightness alone, redraws both
        /// dependent strips.
        /// </summary>
        void Arw_evtRefresh(object sender, EventArgs e)
        {
            lblH.Text = HueArw.Value.ToString();
            lblS.Text = SatArw.Value.ToString();
            lblL.Text = LumArw.Value.ToString();
            ResetInputImages();
        }
        /// <summary>
        /// Takes ownership of bitmap: each step that runs disposes its input, so the caller must use
        /// only the returned bitmap. If all three sliders are at zero, the same bitmap comes back
        /// untouched.
        /// </summary>
        protected Bitmap Apply(Bitmap bitmap)
        {
            float amount;
            Bitmap result;
            #region Hue
            if (HueArw.Value != 0)
            {
                // Hue is passed as a fraction of a full turn, e.g. 90 gives 0.25.
                amount = (float)(HueArw.CurrentValue / 360.0);
                result = ColorSpace.Hue(bitmap, amount);
                bitmap.Dispose();
                bitmap = null;
                bitmap = result;
            }
            #endregion
            #region 饱和度
            if (SatArw.Value != 0)
            {
                // Saturation is passed as a fraction of 100, e.g. 50 gives 0.5.
                amount = (float)(SatArw.CurrentValue / 100.0);
                result = ColorSpace.Saturation(bitmap, amount);
                bitmap.Dispose();
                bitmap = null;
                bitmap = result;
            }
            #endregion
            #region 亮度
            if (LumArw.Value != 0)
            {
                amount = (float)(LumArw.CurrentValue / 100.0);
                result = ColorSpace.Luminance(bitmap, amount);
                bitmap.Dispose();
                bitmap = null;
                bitmap = result;
            }
            #endregion

            GC.WaitForPendingFinalizers();
            GC.Collect();
            return bitmap;
        }

        private void ResetInputImages()
        {
            // New bitmaps are made on every refresh; the old ones are disposed below through each
            // slider's img before being replaced.
            SatImage = new Bitmap(ImageSize.Width, ImageSize.Height);
            LumImage = new Bitmap(ImageSize.Width, ImageSize.Height);

            Graphics g = Graphics.FromImage(SatImage);
            float hue = HueArw.CurrentValue;
            // Draws one line per column for columns 0 to 359 only, with saturation rising from 0
            // at fixed lightness 0.5, e.g. column 180 gives saturation 0.5.
            for (int i = 0; i < 360; i++)
            {
                HSL hsl = new HSL(hue, i / 360f, 0.5f);
                using (Pen pen = new Pen(hsl.RGB)) g.DrawLine(pen, i, 0, i, ImageSize.Height);
            }
            g.Dispose();
            if (SatArw.img != null)
            {
                SatArw.img.Dispose();
                SatArw.img = null;
            }
            SatArw.img = SatImage;
            SatArw.Invalidate();

            g = Graphics.FromImage(LumImage);
            // The saturation slider runs from -100 to 100, so this maps it to 0..1, e.g. 0 gives 0.5.
            float saturation = 0.5f + SatArw.CurrentValue / 200f;
            // Same sweep for lightness at the current hue and saturation, e.g. column 90 gives
            // lightness 0.25.
            for (int i = 0; i < 360; i++)
            {
                HSL hsl = new HSL(hue, saturation, i / 360f);
                using (Pen pen = new Pen(hsl.RGB)) g.DrawLine(pen, i, 0, i, ImageSize.Height);
            }
            g.Dispose();

            if (LumArw.img != null)
            {
                LumArw.img.Dispose();
                LumArw.img = null;
            }
            LumArw.img = LumImage;
            LumArw.Invalidate();
        }

        private void frmHSL_Load(object sender, EventArgs e)
        {
            // Must be set before the first refresh, because ResetInputImages sizes its bitmaps
            // from it.
            ImageSize = HueBox.Size;
            HueImage = new Bitmap(HueBox.Width, HueBox.Height);
            Graphics g = Graphics.FromImage(HueImage);
            for (int i = 0; i < 360; i++)
            {
                // Column i gets hue i degrees at half saturation and lightness.
                HSL hsl = new HSL(i, 0.5f, 0.5f);
                using (Pen pen = new Pen(hsl.RGB)) g.DrawLine(pen, i, 0, i, HueBox.Height);
            }
            g.Dispose();
            HueBox.Image = HueImage;
            HueArw = new GradientSlider(360, HueBox.Size, HueImage);
            HueArw.Left = HueBox.Left;
            HueArw.Top = HueBox.Top;
            HueArw.Value = Properties.Settings.Default.HSLH;
            this.Controls.Add(HueArw);
            // The placeholder is removed once its position has been copied to the slider.
            HueBox.Parent.Controls.Remove(HueBox);
            HueArw.evtRefresh += new EventHandler(Arw_evtRefresh);

            // SatImage is still null here; the strip comes from the Arw_evtRefresh call at the end
            // of load, and the same holds for LumImage.
            SatArw = new GradientSlider(200, SatBox.Size, SatImage);
            SatArw.Left = SatBox.Left;
            SatArw.Top = SatBox.Top;
            SatArw.Value = Properties.Settings.Default.HSLS;
            this.Controls.Add(SatArw);
            SatBox.Parent.Controls.Remove(SatBox);
            SatArw.evtRefresh += new EventHandler(Arw_evtRefresh);

            LumArw = new GradientSlider(200, LumBox.Size, LumImage);
            LumArw.Left = LumBox.Left;
            LumArw.Top = LumBox.Top;
            LumArw.Value = Properties.Settings.Default.HSLL;
            this.Controls.Add(LumArw);
            LumBox.Parent.Controls.Remove(LumBox);
            LumArw.evtRefresh += new EventHandler(Arw_evtRefresh);

            // Shows the saved values in the labels and draws the strips.
            Arw_evtRefresh(null, null);
        }


        private void OK_Click(object sender, EventArgs e)
        {
            // Saved from CurrentValue, while load restores these settings into Value.
            Properties.Settings.Default.HSLH = HueArw.CurrentValue;
            Properties.Settings.Default.HSLL = LumArw.CurrentValue;
            Properties.Settings.Default.HSLS = SatArw.CurrentValue;

            // Setting DialogResult closes the form when it is shown as a modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHSL)); this.LumBox = new System.Windows.Forms.PictureBox(); this.SatBox = new System.Windows.Forms.PictureBox(); this.HueBox = new System.Windows.Forms.PictureBox(); this.lblL = new System.Windows.Forms.Label(); this.lblLightness = new System.Windows.Forms.Label(); this.cmdCancel = new System.Windows.Forms.Button(); this.cmdOK = new System.Windows.Forms.Button(); this.lblSaturation = new System.Windows.Forms.Label(); this.lblHue = new System.Windows.Forms.Label(); this.lblS = new System.Windows.Forms.Label(); this.lblH = new System.Windows.Forms.Label(); this.cmdReset = new System.Windows.Forms.Button(); ((System.ComponentModel.ISupportInitialize)(this.LumBox)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.SatBox)).BeginInit(); ((System.ComponentModel.ISupportInitialize)(this.HueBox)).BeginInit(); this.SuspendLayout();
            // 
            // LumBox
            // 
            this.LumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; resources.ApplyResources(this.LumBox, "LumBox"); this.LumBox.Name = "LumBox";
            this.LumBox.TabStop = false;
            // 
            // SatBox
            // 
            this.SatBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; resources.ApplyResources(this.SatBox, "SatBox"); this.SatBox.Name = "SatBox";
            this.SatBox.TabStop = false;
            // 
            // HueBox
            // 
            this.HueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; resources.ApplyResources(this.HueBox, "HueBox"); this.HueBox.Name = "HueBox";
            this.HueBox.TabStop = false;
            // 
            // lblL
            // 
            resources.ApplyResources(this.lblL, "lblL"); this.lblL.BackColor = System.Drawing.Color.Transparent; this.lblL.ForeColor = System.Drawing.Color.DarkBlue; this.lblL.Name = "lblL";
            // 
            // lblLightness
            // 
            resources.ApplyResources(this.lblLightness, "lblLightness"); this.lblLightness.BackColor = System.Drawing.Color.Transparent; this.lblLightness.ForeColor = System.Drawing.Color.DarkBlue; this.lblLightness.Name = "lblLightness";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Image = global::App.Helpers.ButtonImages.exit; resources.ApplyResources(this.cmdCancel, "cmdCancel"); this.cmdCancel.Name = "cmdCancel"; this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::App.Helpers.ButtonImages.check; resources.ApplyResources(this.cmdOK, "cmdOK"); this.cmdOK.Name = "cmdOK"; this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.OK_Click);
            // 
            // lblSaturation
            // 
            resources.ApplyResources(this.lblSaturation, "lblSaturation"); this.lblSaturation.BackColor = System.Drawing.Color.Transparent; this.lblSaturation.ForeColor = System.Drawing.Color.DarkBlue; this.lblSaturation.Name = "lblSaturation";
            // 
            // lblHue
            // 
            resources.ApplyResources(this.lblHue, "lblHue"); this.lblHue.BackColor = System.Drawing.Color.Transparent; this.lblHue.ForeColor = System.Drawing.Color.DarkBlue; this.lblHue.Name = "lblHue";
            // 
            // lblS
            // 
            resources.ApplyResources(this.lblS, "lblS"); this.lblS.BackColor = System.Drawing.Color.Transparent; this.lblS.ForeColor = System.Drawing.Color.DarkBlue; this.lblS.Name = "lblS";
            // 
            // lblH
            // 
            resources.ApplyResources(this.lblH, "lblH"); this.lblH.BackColor = System.Drawing.Color.Transparent; this.lblH.ForeColor = System.Drawing.Color.DarkBlue; this.lblH.Name = "lblH";
            // 
            // cmdReset
            // 
            resources.ApplyResources(this.cmdReset, "cmdReset"); this.cmdReset.Name = "cmdReset"; this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // frmHSL
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmdReset);
            this.Controls.Add(this.LumBox);
            this.Controls.Add(this.SatBox);
            this.Controls.Add(this.HueBox);
            this.Controls.Add(this.lblL);
            this.Controls.Add(this.lblLightness);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblSaturation);
            this.Controls.Add(this.lblHue);
            this.Controls.Add(this.lblS);
            this.Controls.Add(this.lblH); this.MaximizeBox = false; this.MinimizeBox = false;
            this.Name = "frmHSL";
            this.Load += new System.EventHandler(this.frmHSL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LumBox)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.SatBox)).EndInit(); ((System.ComponentModel.ISupportInitialize)(this.HueBox)).EndInit(); this.ResumeLayout(false); this.PerformLayout();

        }

        private void cmdReset_Click(object sender, EventArgs e)
        {
            // Zeroes all three sliders.
            HueArw.CurrentValue = 0;
            // Each assignment may raise its slider's evtRefresh, so the labels and strips follow
            // the reset.
            LumArw.CurrentValue = 0;
            SatArw.CurrentValue = 0;
        }

    }
}
