using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    partial class frmAddText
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAddText));
            this.lblText = new Label();
            this.txtText = new TextBox();
            this.lblFont = new Label();
            this.btnFont = new Button();
            this.lblColor = new Label();
            this.btnColor = new ColorButton();
            this.lblOpacity = new Label();
            this.nudOpacity = new NumericUpDown();
            this.lblOffsetX = new Label();
            this.nudOffsetX = new NumericUpDown();
            this.lblOffsetY = new Label();
            this.nudOffsetY = new NumericUpDown();
            this.posText = new PositionPicker();
            this.lblPreview = new Label();
            this.picPreview = new PictureBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.dlgFont = new FontDialog();
            ((ISupportInitialize)this.nudOpacity).BeginInit();
            ((ISupportInitialize)this.nudOffsetX).BeginInit();
            ((ISupportInitialize)this.nudOffsetY).BeginInit();
            ((ISupportInitialize)this.picPreview).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblText, "lblText");
            this.lblText.ForeColor = Color.DarkBlue;
            this.lblText.Name = "lblText";
            resources.ApplyResources(this.txtText, "txtText");
            this.txtText.Name = "txtText";
            this.txtText.TextChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.lblFont, "lblFont");
            this.lblFont.ForeColor = Color.DarkBlue;
            this.lblFont.Name = "lblFont";
            resources.ApplyResources(this.btnFont, "btnFont");
            this.btnFont.Name = "btnFont";
            this.btnFont.Click += new EventHandler(this.btnFont_Click);
            resources.ApplyResources(this.lblColor, "lblColor");
            this.lblColor.ForeColor = Color.DarkBlue;
            this.lblColor.Name = "lblColor";
            resources.ApplyResources(this.btnColor, "btnColor");
            this.btnColor.Name = "btnColor";
            this.btnColor.BackColorChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.lblOpacity, "lblOpacity");
            this.lblOpacity.ForeColor = Color.DarkBlue;
            this.lblOpacity.Name = "lblOpacity";
            resources.ApplyResources(this.nudOpacity, "nudOpacity");
            this.nudOpacity.Maximum = 255;
            this.nudOpacity.Name = "nudOpacity";
            this.nudOpacity.ValueChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.lblOffsetX, "lblOffsetX");
            this.lblOffsetX.ForeColor = Color.DarkBlue;
            this.lblOffsetX.Name = "lblOffsetX";
            resources.ApplyResources(this.nudOffsetX, "nudOffsetX");
            this.nudOffsetX.Maximum = 100000;
            this.nudOffsetX.Minimum = -100000;
            this.nudOffsetX.Name = "nudOffsetX";
            this.nudOffsetX.ValueChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.lblOffsetY, "lblOffsetY");
            this.lblOffsetY.ForeColor = Color.DarkBlue;
            this.lblOffsetY.Name = "lblOffsetY";
            resources.ApplyResources(this.nudOffsetY, "nudOffsetY");
            this.nudOffsetY.Maximum = 100000;
            this.nudOffsetY.Minimum = -100000;
            this.nudOffsetY.Name = "nudOffsetY";
            this.nudOffsetY.ValueChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.posText, "posText");
            this.posText.Name = "posText";
            this.posText.PositionChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.lblPreview, "lblPreview");
            this.lblPreview.ForeColor = Color.DarkBlue;
            this.lblPreview.Name = "lblPreview";
            resources.ApplyResources(this.picPreview, "picPreview");
            this.picPreview.BorderStyle = BorderStyle.FixedSingle;
            this.picPreview.SizeMode = PictureBoxSizeMode.Zoom;
            this.picPreview.Name = "picPreview";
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
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblFont);
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.nudOpacity);
            this.Controls.Add(this.lblOffsetX);
            this.Controls.Add(this.nudOffsetX);
            this.Controls.Add(this.lblOffsetY);
            this.Controls.Add(this.nudOffsetY);
            this.Controls.Add(this.posText);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddText";
            ((ISupportInitialize)this.nudOpacity).EndInit();
            ((ISupportInitialize)this.nudOffsetX).EndInit();
            ((ISupportInitialize)this.nudOffsetY).EndInit();
            ((ISupportInitialize)this.picPreview).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label lblText;
        internal TextBox txtText;
        internal Label lblFont;
        internal Button btnFont;
        internal Label lblColor;
        internal ColorButton btnColor;
        internal Label lblOpacity;
        internal NumericUpDown nudOpacity;
        internal Label lblOffsetX;
        internal NumericUpDown nudOffsetX;
        internal Label lblOffsetY;
        internal NumericUpDown nudOffsetY;
        internal PositionPicker posText;
        internal Label lblPreview;
        internal PictureBox picPreview;
        internal Button btnOK;
        internal Button btnCancel;
        internal FontDialog dlgFont;
    }
}
