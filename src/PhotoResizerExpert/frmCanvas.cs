using System;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmCanvas : CustomForm
    {
        public frmCanvas()
        {
            InitializeComponent();
            cmbUnit.Items.AddRange(EffectDialogs.SizeFormats);
            nudWidth.Value = (decimal)Settings.Default.CanvasWidth;
            nudHeight.Value = (decimal)Settings.Default.CanvasHeight;
            cmbUnit.SelectedIndex = Settings.Default.CanvasSizeFormat;
            btnColor.BackColor = Settings.Default.CanvasBackgroundColor;
            posAlign.Position = Settings.Default.CanvasImageAlign;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.CanvasWidth = (float)nudWidth.Value;
            Settings.Default.CanvasHeight = (float)nudHeight.Value;
            Settings.Default.CanvasSizeFormat = cmbUnit.SelectedIndex;
            Settings.Default.CanvasBackgroundColor = btnColor.BackColor;
            Settings.Default.CanvasImageAlign = posAlign.Position;
            DialogResult = DialogResult.OK;
        }
    }
}
