using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    partial class frmCrop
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCrop));
            this.chkWidth = new CheckBox();
            this.nudWidth = new NumericUpDown();
            this.chkHeight = new CheckBox();
            this.nudHeight = new NumericUpDown();
            this.lblUnit = new Label();
            this.cmbUnit = new ComboBox();
            this.chkAspectRatio = new CheckBox();
            this.nudAspectRatio = new NumericUpDown();
            this.lblOffsetX = new Label();
            this.nudOffsetX = new NumericUpDown();
            this.lblOffsetY = new Label();
            this.nudOffsetY = new NumericUpDown();
            this.posCrop = new PositionPicker();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)this.nudWidth).BeginInit();
            ((ISupportInitialize)this.nudHeight).BeginInit();
            ((ISupportInitialize)this.nudAspectRatio).BeginInit();
            ((ISupportInitialize)this.nudOffsetX).BeginInit();
            ((ISupportInitialize)this.nudOffsetY).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.chkWidth, "chkWidth");
            this.chkWidth.ForeColor = Color.DarkBlue;
            this.chkWidth.Name = "chkWidth";
            resources.ApplyResources(this.nudWidth, "nudWidth");
            this.nudWidth.Maximum = 100000;
            this.nudWidth.Name = "nudWidth";
            resources.ApplyResources(this.chkHeight, "chkHeight");
            this.chkHeight.ForeColor = Color.DarkBlue;
            this.chkHeight.Name = "chkHeight";
            resources.ApplyResources(this.nudHeight, "nudHeight");
            this.nudHeight.Maximum = 100000;
            this.nudHeight.Name = "nudHeight";
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.ForeColor = Color.DarkBlue;
            this.lblUnit.Name = "lblUnit";
            resources.ApplyResources(this.cmbUnit, "cmbUnit");
            this.cmbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUnit.Name = "cmbUnit";
            resources.ApplyResources(this.chkAspectRatio, "chkAspectRatio");
            this.chkAspectRatio.ForeColor = Color.DarkBlue;
            this.chkAspectRatio.Name = "chkAspectRatio";
            resources.ApplyResources(this.nudAspectRatio, "nudAspectRatio");
            this.nudAspectRatio.DecimalPlaces = 2;
            this.nudAspectRatio.Increment = 0.1m;
            this.nudAspectRatio.Minimum = 0.01m;
            this.nudAspectRatio.Maximum = 100;
            this.nudAspectRatio.Name = "nudAspectRatio";
            resources.ApplyResources(this.lblOffsetX, "lblOffsetX");
            this.lblOffsetX.ForeColor = Color.DarkBlue;
            this.lblOffsetX.Name = "lblOffsetX";
            resources.ApplyResources(this.nudOffsetX, "nudOffsetX");
            this.nudOffsetX.Maximum = 100000;
            this.nudOffsetX.Minimum = -100000;
            this.nudOffsetX.Name = "nudOffsetX";
            resources.ApplyResources(this.lblOffsetY, "lblOffsetY");
            this.lblOffsetY.ForeColor = Color.DarkBlue;
            this.lblOffsetY.Name = "lblOffsetY";
            resources.ApplyResources(this.nudOffsetY, "nudOffsetY");
            this.nudOffsetY.Maximum = 100000;
            this.nudOffsetY.Minimum = -100000;
            this.nudOffsetY.Name = "nudOffsetY";
            resources.ApplyResources(this.posCrop, "posCrop");
            this.posCrop.Name = "posCrop";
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
            this.Controls.Add(this.chkWidth);
            this.Controls.Add(this.nudWidth);
            this.Controls.Add(this.chkHeight);
            this.Controls.Add(this.nudHeight);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.chkAspectRatio);
            this.Controls.Add(this.nudAspectRatio);
            this.Controls.Add(this.lblOffsetX);
            this.Controls.Add(this.nudOffsetX);
            this.Controls.Add(this.lblOffsetY);
            this.Controls.Add(this.nudOffsetY);
            this.Controls.Add(this.posCrop);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCrop";
            ((ISupportInitialize)this.nudWidth).EndInit();
            ((ISupportInitialize)this.nudHeight).EndInit();
            ((ISupportInitialize)this.nudAspectRatio).EndInit();
            ((ISupportInitialize)this.nudOffsetX).EndInit();
            ((ISupportInitialize)this.nudOffsetY).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal CheckBox chkWidth;
        internal NumericUpDown nudWidth;
        internal CheckBox chkHeight;
        internal NumericUpDown nudHeight;
        internal Label lblUnit;
        internal ComboBox cmbUnit;
        internal CheckBox chkAspectRatio;
        internal NumericUpDown nudAspectRatio;
        internal Label lblOffsetX;
        internal NumericUpDown nudOffsetX;
        internal Label lblOffsetY;
        internal NumericUpDown nudOffsetY;
        internal PositionPicker posCrop;
        internal Button btnOK;
        internal Button btnCancel;
    }
}
