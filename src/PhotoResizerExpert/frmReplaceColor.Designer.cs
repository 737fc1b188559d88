using App.Helpers;

namespace PhotoResizerExpert
{
    partial class frmReplaceColor
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReplaceColor));
            this.btnFromColor = new System.Windows.Forms.Button();
            this.lblFromColor = new System.Windows.Forms.Label();
            this.btnToColor = new System.Windows.Forms.Button();
            this.lblToColor = new System.Windows.Forms.Label();
            this.tbReplaceColor = new System.Windows.Forms.TrackBar();
            this.lblThresholdCaption = new System.Windows.Forms.Label();
            this.lblReplaceColorThreshold = new System.Windows.Forms.Label();
            this.lblFromColorCaption = new System.Windows.Forms.Label();
            this.lblToColorCaption = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cdlgColor = new System.Windows.Forms.ColorDialog();
            this.picPickColor = new System.Windows.Forms.PictureBox();
            this.lblHex1 = new System.Windows.Forms.Label();
            this.lblHex2 = new System.Windows.Forms.Label();
            this.btnCopyHexCode1 = new System.Windows.Forms.Button();
            this.btnCopyHexCode2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tbReplaceColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPickColor)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFromColor
            // 
            resources.ApplyResources(this.btnFromColor, "btnFromColor");
            this.btnFromColor.Name = "btnFromColor";
            this.btnFromColor.UseVisualStyleBackColor = true;
            this.btnFromColor.Click += new System.EventHandler(this.btnFromColor_Click);
            // 
            // lblFromColor
            // 
            this.lblFromColor.BackColor = System.Drawing.Color.White;
            this.lblFromColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFromColor, "lblFromColor");
            this.lblFromColor.Name = "lblFromColor";
            this.lblFromColor.BackColorChanged += new System.EventHandler(this.lblFromColor_BackColorChanged);
            this.lblFromColor.Click += new System.EventHandler(this.btnFromColor_Click);
            // 
            // btnToColor
            // 
            resources.ApplyResources(this.btnToColor, "btnToColor");
            this.btnToColor.Name = "btnToColor";
            this.btnToColor.UseVisualStyleBackColor = true;
            this.btnToColor.Click += new System.EventHandler(this.btnToColor_Click);
            // 
            // lblToColor
            // 
            this.lblToColor.BackColor = System.Drawing.Color.White;
            this.lblToColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblToColor, "lblToColor");
            this.lblToColor.Name = "lblToColor";
            this.lblToColor.BackColorChanged += new System.EventHandler(this.lblToColor_BackColorChanged);
            this.lblToColor.Click += new System.EventHandler(this.btnToColor_Click);
            // 
            // tbReplaceColor
            // 
            resources.ApplyResources(this.tbReplaceColor, "tbReplaceColor");
            this.tbReplaceColor.Maximum = 100;
            this.tbReplaceColor.Name = "tbReplaceColor";
            this.tbReplaceColor.Value = 1;
            this.tbReplaceColor.Scroll += new System.EventHandler(this.tbReplaceColor_Scroll);
            // 
            // lblThresholdCaption
            // 
            resources.ApplyResources(this.lblThresholdCaption, "lblThresholdCaption");
            this.lblThresholdCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblThresholdCaption.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblThresholdCaption.Name = "lblThresholdCaption";
            // 
            // lblReplaceColorThreshold
            // 
            resources.ApplyResources(this.lblReplaceColorThreshold, "lblReplaceColorThreshold");
            this.lblReplaceColorThreshold.BackColor = System.Drawing.Color.Transparent;
            this.lblReplaceColorThreshold.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblReplaceColorThreshold.Name = "lblReplaceColorThreshold";
            // 
            // lblFromColorCaption
            // 
            resources.ApplyResources(this.lblFromColorCaption, "lblFromColorCaption");
            this.lblFromColorCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFromColorCaption.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblFromColorCaption.Name = "lblFromColorCaption";
            // 
            // lblToColorCaption
            // 
            resources.ApplyResources(this.lblToColorCaption, "lblToColorCaption");
            this.lblToColorCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblToColorCaption.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblToColorCaption.Name = "lblToColorCaption";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ButtonImages.exit;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = ButtonImages.check;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // picPickColor
            // 
            this.picPickColor.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.picPickColor, "picPickColor");
            this.picPickColor.Name = "picPickColor";
            this.picPickColor.TabStop = false;
            // 
            // lblHex1
            // 
            resources.ApplyResources(this.lblHex1, "lblHex1");
            this.lblHex1.BackColor = System.Drawing.Color.Transparent;
            this.lblHex1.ForeColor = System.Drawing.Color.Black;
            this.lblHex1.Name = "lblHex1";
            // 
            // lblHex2
            // 
            resources.ApplyResources(this.lblHex2, "lblHex2");
            this.lblHex2.BackColor = System.Drawing.Color.Transparent;
            this.lblHex2.ForeColor = System.Drawing.Color.Black;
            this.lblHex2.Name = "lblHex2";
            // 
            // btnCopyHexCode1
            // 
            resources.ApplyResources(this.btnCopyHexCode1, "btnCopyHexCode1");
            this.btnCopyHexCode1.Image = ButtonImages.copy;
            this.btnCopyHexCode1.Name = "btnCopyHexCode1";
            this.btnCopyHexCode1.UseVisualStyleBackColor = true;
            this.btnCopyHexCode1.Click += new System.EventHandler(this.btnCopy1_Click);
            // 
            // btnCopyHexCode2
            // 
            resources.ApplyResources(this.btnCopyHexCode2, "btnCopyHexCode2");
            this.btnCopyHexCode2.Image = ButtonImages.copy;
            this.btnCopyHexCode2.Name = "btnCopyHexCode2";
            this.btnCopyHexCode2.UseVisualStyleBackColor = true;
            this.btnCopyHexCode2.Click += new System.EventHandler(this.btnCopy2_Click);
            // 
            // frmReplaceColor
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnCopyHexCode2);
            this.Controls.Add(this.btnCopyHexCode1);
            this.Controls.Add(this.lblHex2);
            this.Controls.Add(this.lblHex1);
            this.Controls.Add(this.picPickColor);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblToColorCaption);
            this.Controls.Add(this.lblFromColorCaption);
            this.Controls.Add(this.lblReplaceColorThreshold);
            this.Controls.Add(this.lblThresholdCaption);
            this.Controls.Add(this.tbReplaceColor);
            this.Controls.Add(this.btnToColor);
            this.Controls.Add(this.lblToColor);
            this.Controls.Add(this.btnFromColor);
            this.Controls.Add(this.lblFromColor);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReplaceColor";
            this.Load += new System.EventHandler(this.frmReplaceColor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbReplaceColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPickColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnFromColor;
        private System.Windows.Forms.Button btnToColor;
        private System.Windows.Forms.Label lblThresholdCaption;
        private System.Windows.Forms.Label lblReplaceColorThreshold;
        private System.Windows.Forms.Label lblFromColorCaption;
        private System.Windows.Forms.Label lblToColorCaption;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ColorDialog cdlgColor;
        public System.Windows.Forms.Label lblFromColor;
        public System.Windows.Forms.Label lblToColor;
        public System.Windows.Forms.TrackBar tbReplaceColor;
        private System.Windows.Forms.Label lblHex1;
        private System.Windows.Forms.Label lblHex2;
        public System.Windows.Forms.PictureBox picPickColor;
        private System.Windows.Forms.Button btnCopyHexCode1;
        private System.Windows.Forms.Button btnCopyHexCode2;
    }
}
