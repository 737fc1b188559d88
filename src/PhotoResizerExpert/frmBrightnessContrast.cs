using System;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmBrightnessContrast : CustomForm
    {
        public frmBrightnessContrast()
        {
            InitializeComponent();
            trcBrightness.Value = Settings.Default.BBrightness;
            trcContrast.Value = Settings.Default.BContrast;
            trcGamma.Value = Settings.Default.BGamma;
            trc_ValueChanged(null, null);
        }

        private void trc_ValueChanged(object sender, EventArgs e)
        {
            lblBrightnessValue.Text = trcBrightness.Value.ToString();
            lblContrastValue.Text = trcContrast.Value.ToString();
            // Gamma is kept as a percentage: 100 is 1.0.
            lblGammaValue.Text = (trcGamma.Value / 100.0).ToString("0.00");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.BBrightness = trcBrightness.Value;
            Settings.Default.BContrast = trcContrast.Value;
            Settings.Default.BGamma = trcGamma.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
