using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    partial class frmBorder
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBorder));
            this.lblColor = new Label();
            this.lblWidth = new Label();
            this.chkStyle1 = new CheckBox();
            this.btnColorA = new ColorButton();
            this.nudWidthA = new NumericUpDown();
            this.chkStyle2 = new CheckBox();
            this.btnColorB = new ColorButton();
            this.nudWidthB = new NumericUpDown();
            this.chkStyle3 = new CheckBox();
            this.btnColorC = new ColorButton();
            this.nudWidthC = new NumericUpDown();
            this.chkGradient = new CheckBox();
            this.btnColorGrA = new ColorButton();
            this.lblGradientTo = new Label();
            this.btnColorGrB = new ColorButton();
            this.chkEllipse = new CheckBox();
            this.lblPreview = new Label();
            this.picPreview = new PictureBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)this.nudWidthA).BeginInit();
            ((ISupportInitialize)this.nudWidthB).BeginInit();
            ((ISupportInitialize)this.nudWidthC).BeginInit();
            ((ISupportInitialize)this.picPreview).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblColor, "lblColor");
            this.lblColor.ForeColor = Color.DarkBlue;
            this.lblColor.Name = "lblColor";
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.ForeColor = Color.DarkBlue;
            this.lblWidth.Name = "lblWidth";
            resources.ApplyResources(this.chkStyle1, "chkStyle1");
            this.chkStyle1.ForeColor = Color.DarkBlue;
            this.chkStyle1.Name = "chkStyle1";
            this.chkStyle1.CheckedChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.btnColorA, "btnColorA");
            this.btnColorA.Name = "btnColorA";
            this.btnColorA.BackColorChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.nudWidthA, "nudWidthA");
            this.nudWidthA.Maximum = 1000;
            this.nudWidthA.Name = "nudWidthA";
            this.nudWidthA.ValueChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.chkStyle2, "chkStyle2");
            this.chkStyle2.ForeColor = Color.DarkBlue;
            this.chkStyle2.Name = "chkStyle2";
            this.chkStyle2.CheckedChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.btnColorB, "btnColorB");
            this.btnColorB.Name = "btnColorB";
            this.btnColorB.BackColorChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.nudWidthB, "nudWidthB");
            this.nudWidthB.Maximum = 1000;
            this.nudWidthB.Name = "nudWidthB";
            this.nudWidthB.ValueChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.chkStyle3, "chkStyle3");
            this.chkStyle3.ForeColor = Color.DarkBlue;
            this.chkStyle3.Name = "chkStyle3";
            this.chkStyle3.CheckedChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.btnColorC, "btnColorC");
            this.btnColorC.Name = "btnColorC";
            this.btnColorC.BackColorChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.nudWidthC, "nudWidthC");
            this.nudWidthC.Maximum = 1000;
            this.nudWidthC.Name = "nudWidthC";
            this.nudWidthC.ValueChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.chkGradient, "chkGradient");
            this.chkGradient.ForeColor = Color.DarkBlue;
            this.chkGradient.Name = "chkGradient";
            this.chkGradient.CheckedChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.btnColorGrA, "btnColorGrA");
            this.btnColorGrA.Name = "btnColorGrA";
            this.btnColorGrA.BackColorChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.lblGradientTo, "lblGradientTo");
            this.lblGradientTo.ForeColor = Color.DarkBlue;
            this.lblGradientTo.Name = "lblGradientTo";
            resources.ApplyResources(this.btnColorGrB, "btnColorGrB");
            this.btnColorGrB.Name = "btnColorGrB";
            this.btnColorGrB.BackColorChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.chkEllipse, "chkEllipse");
            this.chkEllipse.ForeColor = Color.DarkBlue;
            this.chkEllipse.Name = "chkEllipse";
            this.chkEllipse.CheckedChanged += new EventHandler(this.ValuesChanged);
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
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.chkStyle1);
            this.Controls.Add(this.btnColorA);
            this.Controls.Add(this.nudWidthA);
            this.Controls.Add(this.chkStyle2);
            this.Controls.Add(this.btnColorB);
            this.Controls.Add(this.nudWidthB);
            this.Controls.Add(this.chkStyle3);
            this.Controls.Add(this.btnColorC);
            this.Controls.Add(this.nudWidthC);
            this.Controls.Add(this.chkGradient);
            this.Controls.Add(this.btnColorGrA);
            this.Controls.Add(this.lblGradientTo);
            this.Controls.Add(this.btnColorGrB);
            this.Controls.Add(this.chkEllipse);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBorder";
            ((ISupportInitialize)this.nudWidthA).EndInit();
            ((ISupportInitialize)this.nudWidthB).EndInit();
            ((ISupportInitialize)this.nudWidthC).EndInit();
            ((ISupportInitialize)this.picPreview).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label lblColor;
        internal Label lblWidth;
        internal CheckBox chkStyle1;
        internal ColorButton btnColorA;
        internal NumericUpDown nudWidthA;
        internal CheckBox chkStyle2;
        internal ColorButton btnColorB;
        internal NumericUpDown nudWidthB;
        internal CheckBox chkStyle3;
        internal ColorButton btnColorC;
        internal NumericUpDown nudWidthC;
        internal CheckBox chkGradient;
        internal ColorButton btnColorGrA;
        internal Label lblGradientTo;
        internal ColorButton btnColorGrB;
        internal CheckBox chkEllipse;
        internal Label lblPreview;
        internal PictureBox picPreview;
        internal Button btnOK;
        internal Button btnCancel;
    }
}
