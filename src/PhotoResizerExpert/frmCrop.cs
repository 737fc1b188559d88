using System;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmCrop : CustomForm
    {
        public frmCrop()
        {
            InitializeComponent();
            cmbUnit.Items.AddRange(EffectDialogs.SizeFormats);
            chkWidth.Checked = Settings.Default.CropCWidth;
            nudWidth.Value = Settings.Default.CropWidth;
            chkHeight.Checked = Settings.Default.CropCHeight;
            nudHeight.Value = Settings.Default.CropHeight;
            cmbUnit.SelectedIndex = Settings.Default.CropSizeFormat;
            chkAspectRatio.Checked = Settings.Default.CropAspectRatio;
            nudAspectRatio.Value = (decimal)Settings.Default.CropAspectRatioValue;
            nudOffsetX.Value = Settings.Default.CropOffsetX;
            nudOffsetY.Value = Settings.Default.CropOffsetY;
            posCrop.Position = Settings.Default.CropPosition;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.CropCWidth = chkWidth.Checked;
            Settings.Default.CropWidth = (int)nudWidth.Value;
            Settings.Default.CropCHeight = chkHeight.Checked;
            Settings.Default.CropHeight = (int)nudHeight.Value;
            Settings.Default.CropSizeFormat = cmbUnit.SelectedIndex;
            Settings.Default.CropAspectRatio = chkAspectRatio.Checked;
            Settings.Default.CropAspectRatioValue = (float)nudAspectRatio.Value;
            Settings.Default.CropOffsetX = (int)nudOffsetX.Value;
            Settings.Default.CropOffsetY = (int)nudOffsetY.Value;
            Settings.Default.CropPosition = posCrop.Position;
            DialogResult = DialogResult.OK;
        }
    }
}
