using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmWatermark : CustomForm
    {
        private readonly Bitmap image;

        public frmWatermark(Bitmap image)
        {
            InitializeComponent();
            cmbFile.Items.AddRange(Settings.Default.RecentWatermarkFiles.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
            cmbFile.Text = Settings.Default.WatermarkImage;
            posWatermark.Position = Settings.Default.WatermarkRadioIndex;
            nudSize.Value = Settings.Default.WatermarkSize;
            nudOpacity.Value = Settings.Default.WatermarkOpacity;
            nudOffsetX.Value = Settings.Default.WatermarkOffsetX;
            nudOffsetY.Value = Settings.Default.WatermarkOffsetY;
            // Set last, so the preview is drawn once all values are in place.
            this.image = image;
            ValuesChanged(null, null);
        }

        private void ValuesChanged(object sender, EventArgs e)
        {
            if (image != null)
                EffectDialogs.Preview(picPreview, image, b => WatermarkRenderer.WatermarkImage(b, posWatermark.Position,
                    (int)nudSize.Value, (int)nudOpacity.Value, (int)nudOffsetX.Value, (int)nudOffsetY.Value, cmbFile.Text));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                cmbFile.Text = dlgOpen.FileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.WatermarkImage = cmbFile.Text;
            Settings.Default.WatermarkRadioIndex = posWatermark.Position;
            Settings.Default.WatermarkSize = (int)nudSize.Value;
            Settings.Default.WatermarkOpacity = (int)nudOpacity.Value;
            Settings.Default.WatermarkOffsetX = (int)nudOffsetX.Value;
            Settings.Default.WatermarkOffsetY = (int)nudOffsetY.Value;
            // The chosen file heads the recent list, which keeps ten.
            Settings.Default.RecentWatermarkFiles = string.Join("|", new[] { cmbFile.Text }.Concat(cmbFile.Items.Cast<string>())
                .Where(f => f != "").Distinct().Take(10));
            DialogResult = DialogResult.OK;
        }
    }
}
