using System;
using System.Drawing;
using System.Windows.Forms;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmAddText : CustomForm
    {
        private readonly Bitmap image;
        private Font textFont;

        public frmAddText(Bitmap image)
        {
            InitializeComponent();
            txtText.Text = Settings.Default.AddTextText;
            SetFont(Settings.Default.AddTextFont);
            btnColor.BackColor = Settings.Default.AddTextFontColor;
            nudOpacity.Value = Settings.Default.AddTextOpacity;
            posText.Position = Settings.Default.AddTextRadioIndex;
            nudOffsetX.Value = Settings.Default.AddTextOffsetX;
            nudOffsetY.Value = Settings.Default.AddTextOffsetY;
            // Set last, so the preview is drawn once all values are in place.
            this.image = image;
            ValuesChanged(null, null);
        }

        internal void SetFont(Font font)
        {
            textFont = font;
            btnFont.Text = font.Name + ", " + font.SizeInPoints + "pt";
            ValuesChanged(null, null);
        }

        private void ValuesChanged(object sender, EventArgs e)
        {
            if (image != null)
                EffectDialogs.Preview(picPreview, image, b => AddTextHelper.AddText(b, posText.Position, txtText.Text, textFont,
                    btnColor.BackColor, (int)nudOpacity.Value, (int)nudOffsetX.Value, (int)nudOffsetY.Value));
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            dlgFont.Font = textFont;
            if (dlgFont.ShowDialog(this) == DialogResult.OK)
                SetFont(dlgFont.Font);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.AddTextText = txtText.Text;
            Settings.Default.AddTextFont = textFont;
            Settings.Default.AddTextFontColor = btnColor.BackColor;
            Settings.Default.AddTextOpacity = (int)nudOpacity.Value;
            Settings.Default.AddTextRadioIndex = posText.Position;
            Settings.Default.AddTextOffsetX = (int)nudOffsetX.Value;
            Settings.Default.AddTextOffsetY = (int)nudOffsetY.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
