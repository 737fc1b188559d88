using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    partial class frmWatermark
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWatermark));
            this.lblFile = new Label();
            this.cmbFile = new ComboBox();
            this.btnBrowse = new Button();
            this.lblSize = new Label();
            this.nudSize = new NumericUpDown();
            this.lblOpacity = new Label();
            this.nudOpacity = new NumericUpDown();
            this.lblOffsetX = new Label();
            this.nudOffsetX = new NumericUpDown();
            this.lblOffsetY = new Label();
            this.nudOffsetY = new NumericUpDown();
            this.posWatermark = new PositionPicker();
            this.lblPreview = new Label();
            this.picPreview = new PictureBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.dlgOpen = new OpenFileDialog();
            ((ISupportInitialize)this.nudSize).BeginInit();
            ((ISupportInitialize)this.nudOpacity).BeginInit();
            ((ISupportInitialize)this.nudOffsetX).BeginInit();
            ((ISupportInitialize)this.nudOffsetY).BeginInit();
            ((ISupportInitialize)this.picPreview).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblFile, "lblFile");
            this.lblFile.ForeColor = Color.DarkBlue;
            this.lblFile.Name = "lblFile";
            resources.ApplyResources(this.cmbFile, "cmbFile");
            this.cmbFile.Name = "cmbFile";
            this.cmbFile.TextChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            resources.ApplyResources(this.lblSize, "lblSize");
            this.lblSize.ForeColor = Color.DarkBlue;
            this.lblSize.Name = "lblSize";
            resources.ApplyResources(this.nudSize, "nudSize");
            this.nudSize.Maximum = 100;
            this.nudSize.Minimum = 1;
            this.nudSize.Name = "nudSize";
            this.nudSize.ValueChanged += new EventHandler(this.ValuesChanged);
            resources.ApplyResources(this.lblOpacity, "lblOpacity");
            this.lblOpacity.ForeColor = Color.DarkBlue;
            this.lblOpacity.Name = "lblOpacity";
            resources.ApplyResources(this.nudOpacity, "nudOpacity");
            this.nudOpacity.Maximum = 100;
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
            resources.ApplyResources(this.posWatermark, "posWatermark");
            this.posWatermark.Name = "posWatermark";
            this.posWatermark.PositionChanged += new EventHandler(this.ValuesChanged);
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
            this.dlgOpen.Filter = "Images|" + Constants.ImagePattern + "|All files|*.*";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.cmbFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.nudSize);
            this.Controls.Add(this.lblOpacity);
            this.Controls.Add(this.nudOpacity);
            this.Controls.Add(this.lblOffsetX);
            this.Controls.Add(this.nudOffsetX);
            this.Controls.Add(this.lblOffsetY);
            this.Controls.Add(this.nudOffsetY);
            this.Controls.Add(this.posWatermark);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWatermark";
            ((ISupportInitialize)this.nudSize).EndInit();
            ((ISupportInitialize)this.nudOpacity).EndInit();
            ((ISupportInitialize)this.nudOffsetX).EndInit();
            ((ISupportInitialize)this.nudOffsetY).EndInit();
            ((ISupportInitialize)this.picPreview).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label lblFile;
        internal ComboBox cmbFile;
        internal Button btnBrowse;
        internal Label lblSize;
        internal NumericUpDown nudSize;
        internal Label lblOpacity;
        internal NumericUpDown nudOpacity;
        internal Label lblOffsetX;
        internal NumericUpDown nudOffsetX;
        internal Label lblOffsetY;
        internal NumericUpDown nudOffsetY;
        internal PositionPicker posWatermark;
        internal Label lblPreview;
        internal PictureBox picPreview;
        internal Button btnOK;
        internal Button btnCancel;
        internal OpenFileDialog dlgOpen;
    }
}
