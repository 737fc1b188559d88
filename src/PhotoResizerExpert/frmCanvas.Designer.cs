using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    partial class frmCanvas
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCanvas));
            this.lblWidth = new Label();
            this.nudWidth = new NumericUpDown();
            this.lblHeight = new Label();
            this.nudHeight = new NumericUpDown();
            this.lblUnit = new Label();
            this.cmbUnit = new ComboBox();
            this.lblColor = new Label();
            this.btnColor = new ColorButton();
            this.posAlign = new PositionPicker();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)this.nudWidth).BeginInit();
            ((ISupportInitialize)this.nudHeight).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.ForeColor = Color.DarkBlue;
            this.lblWidth.Name = "lblWidth";
            resources.ApplyResources(this.nudWidth, "nudWidth");
            this.nudWidth.DecimalPlaces = 2;
            this.nudWidth.Maximum = 100000;
            this.nudWidth.Name = "nudWidth";
            resources.ApplyResources(this.lblHeight, "lblHeight");
            this.lblHeight.ForeColor = Color.DarkBlue;
            this.lblHeight.Name = "lblHeight";
            resources.ApplyResources(this.nudHeight, "nudHeight");
            this.nudHeight.DecimalPlaces = 2;
            this.nudHeight.Maximum = 100000;
            this.nudHeight.Name = "nudHeight";
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.ForeColor = Color.DarkBlue;
            this.lblUnit.Name = "lblUnit";
            resources.ApplyResources(this.cmbUnit, "cmbUnit");
            this.cmbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUnit.Name = "cmbUnit";
            resources.ApplyResources(this.lblColor, "lblColor");
            this.lblColor.ForeColor = Color.DarkBlue;
            this.lblColor.Name = "lblColor";
            resources.ApplyResources(this.btnColor, "btnColor");
            this.btnColor.Name = "btnColor";
            resources.ApplyResources(this.posAlign, "posAlign");
            this.posAlign.Name = "posAlign";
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
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.nudWidth);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.nudHeight);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.posAlign);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCanvas";
            ((ISupportInitialize)this.nudWidth).EndInit();
            ((ISupportInitialize)this.nudHeight).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label lblWidth;
        internal NumericUpDown nudWidth;
        internal Label lblHeight;
        internal NumericUpDown nudHeight;
        internal Label lblUnit;
        internal ComboBox cmbUnit;
        internal Label lblColor;
        internal ColorButton btnColor;
        internal PositionPicker posAlign;
        internal Button btnOK;
        internal Button btnCancel;
    }
}
