using System;
using System.Drawing;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmBorder : CustomForm
    {
        private readonly Bitmap image;

        public frmBorder(Bitmap image)
        {
            InitializeComponent();
            chkStyle1.Checked = Settings.Default.BorderStyle1;
            chkStyle2.Checked = Settings.Default.BorderStyle2;
            chkStyle3.Checked = Settings.Default.BorderStyle3;
            btnColorA.BackColor = Settings.Default.BorderColorA;
            btnColorB.BackColor = Settings.Default.BorderColorB;
            btnColorC.BackColor = Settings.Default.BorderColorC;
            nudWidthA.Value = Settings.Default.BorderWidthA;
            nudWidthB.Value = Settings.Default.BorderWidthB;
            nudWidthC.Value = Settings.Default.BorderWidthC;
            chkGradient.Checked = Settings.Default.BorderGradient;
            btnColorGrA.BackColor = Settings.Default.BorderColorGrA;
            btnColorGrB.BackColor = Settings.Default.BorderColorGrB;
            chkEllipse.Checked = Settings.Default.BorderEllipse;
            // Set last, so the preview is drawn once all values are in place.
            this.image = image;
            ValuesChanged(null, null);
        }

        private void ValuesChanged(object sender, EventArgs e)
        {
            // The arguments of ApplyImageEditing: a border that is off has width 0.
            if (image != null)
                EffectDialogs.Preview(picPreview, image, b => BorderRenderer.ApplyBorder(b, chkStyle1.Checked, chkStyle2.Checked, chkStyle3.Checked,
                    btnColorA.BackColor, btnColorB.BackColor, btnColorC.BackColor,
                    chkStyle1.Checked ? (int)nudWidthA.Value : 0, chkStyle2.Checked ? (int)nudWidthB.Value : 0, chkStyle3.Checked ? (int)nudWidthC.Value : 0,
                    chkGradient.Checked, btnColorGrA.BackColor, btnColorGrB.BackColor, chkEllipse.Checked));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.BorderStyle1 = chkStyle1.Checked;
            Settings.Default.BorderStyle2 = chkStyle2.Checked;
            Settings.Default.BorderStyle3 = chkStyle3.Checked;
            Settings.Default.BorderColorA = btnColorA.BackColor;
            Settings.Default.BorderColorB = btnColorB.BackColor;
            Settings.Default.BorderColorC = btnColorC.BackColor;
            Settings.Default.BorderWidthA = (int)nudWidthA.Value;
            Settings.Default.BorderWidthB = (int)nudWidthB.Value;
            Settings.Default.BorderWidthC = (int)nudWidthC.Value;
            Settings.Default.BorderGradient = chkGradient.Checked;
            Settings.Default.BorderColorGrA = btnColorGrA.BackColor;
            Settings.Default.BorderColorGrB = btnColorGrB.BackColor;
            Settings.Default.BorderEllipse = chkEllipse.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
