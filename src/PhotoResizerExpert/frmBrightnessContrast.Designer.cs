using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    partial class frmBrightnessContrast
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBrightnessContrast));
            this.lblBrightness = new Label();
            this.trcBrightness = new TrackBar();
            this.lblBrightnessValue = new Label();
            this.lblContrast = new Label();
            this.trcContrast = new TrackBar();
            this.lblContrastValue = new Label();
            this.lblGamma = new Label();
            this.trcGamma = new TrackBar();
            this.lblGammaValue = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)this.trcBrightness).BeginInit();
            ((ISupportInitialize)this.trcContrast).BeginInit();
            ((ISupportInitialize)this.trcGamma).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblBrightness, "lblBrightness");
            this.lblBrightness.ForeColor = Color.DarkBlue;
            this.lblBrightness.Name = "lblBrightness";
            resources.ApplyResources(this.trcBrightness, "trcBrightness");
            this.trcBrightness.Maximum = 255;
            this.trcBrightness.Minimum = -255;
            this.trcBrightness.TickStyle = TickStyle.None;
            this.trcBrightness.Name = "trcBrightness";
            this.trcBrightness.ValueChanged += new EventHandler(this.trc_ValueChanged);
            resources.ApplyResources(this.lblBrightnessValue, "lblBrightnessValue");
            this.lblBrightnessValue.ForeColor = Color.DarkBlue;
            this.lblBrightnessValue.Name = "lblBrightnessValue";
            resources.ApplyResources(this.lblContrast, "lblContrast");
            this.lblContrast.ForeColor = Color.DarkBlue;
            this.lblContrast.Name = "lblContrast";
            resources.ApplyResources(this.trcContrast, "trcContrast");
            this.trcContrast.Maximum = 100;
            this.trcContrast.Minimum = -100;
            this.trcContrast.TickStyle = TickStyle.None;
            this.trcContrast.Name = "trcContrast";
            this.trcContrast.ValueChanged += new EventHandler(this.trc_ValueChanged);
            resources.ApplyResources(this.lblContrastValue, "lblContrastValue");
            this.lblContrastValue.ForeColor = Color.DarkBlue;
            this.lblContrastValue.Name = "lblContrastValue";
            resources.ApplyResources(this.lblGamma, "lblGamma");
            this.lblGamma.ForeColor = Color.DarkBlue;
            this.lblGamma.Name = "lblGamma";
            resources.ApplyResources(this.trcGamma, "trcGamma");
            this.trcGamma.Maximum = 500;
            this.trcGamma.Minimum = 10;
            this.trcGamma.TickStyle = TickStyle.None;
            this.trcGamma.Name = "trcGamma";
            this.trcGamma.ValueChanged += new EventHandler(this.trc_ValueChanged);
            resources.ApplyResources(this.lblGammaValue, "lblGammaValue");
            this.lblGammaValue.ForeColor = Color.DarkBlue;
            this.lblGammaValue.Name = "lblGammaValue";
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Image = ButtonImages.check;
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = ButtonImages.exit;
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.Name = "btnCancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblBrightness);
            this.Controls.Add(this.trcBrightness);
            this.Controls.Add(this.lblBrightnessValue);
            this.Controls.Add(this.lblContrast);
            this.Controls.Add(this.trcContrast);
            this.Controls.Add(this.lblContrastValue);
            this.Controls.Add(this.lblGamma);
            this.Controls.Add(this.trcGamma);
            this.Controls.Add(this.lblGammaValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrightnessContrast";
            ((ISupportInitialize)this.trcBrightness).EndInit();
            ((ISupportInitialize)this.trcContrast).EndInit();
            ((ISupportInitialize)this.trcGamma).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label lblBrightness;
        internal TrackBar trcBrightness;
        internal Label lblBrightnessValue;
        internal Label lblContrast;
        internal TrackBar trcContrast;
        internal Label lblContrastValue;
        internal Label lblGamma;
        internal TrackBar trcGamma;
        internal Label lblGammaValue;
        internal Button btnOK;
        internal Button btnCancel;
    }
}
