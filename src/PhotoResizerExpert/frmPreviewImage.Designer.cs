namespace PhotoResizerExpert
{
    partial class frmPreviewImage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreviewImage));
            this.pnlImage = new System.Windows.Forms.Panel();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlImage
            // 
            resources.ApplyResources(this.pnlImage, "pnlImage");
            this.pnlImage.AutoScroll = true;
            this.pnlImage.BackColor = System.Drawing.Color.DimGray;
            this.pnlImage.Controls.Add(this.picImage);
            this.pnlImage.Name = "pnlImage";
            // 
            // picImage
            // 
            resources.ApplyResources(this.picImage, "picImage");
            this.picImage.Name = "picImage";
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picImage.TabStop = false;
            // 
            // frmPreviewImage
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlImage);
            this.Name = "frmPreviewImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlImage;
        public System.Windows.Forms.PictureBox picImage;
    }
}
