using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Nine radio buttons in a 3x3 grid, read row by row: 0 top left, 4 centre, 8 bottom right,
    /// the positions CropHelper, AddTextHelper and WatermarkRenderer take.
    /// </summary>
    public class PositionPicker : GroupBox
    {
        internal readonly RadioButton[] Buttons = new RadioButton[9];

        public event EventHandler PositionChanged;

        public PositionPicker()
        {
            for (int i = 0; i < 9; i++)
            {
                Buttons[i] = new RadioButton { Location = new Point(16 + i % 3 * 30, 20 + i / 3 * 24), Size = new Size(18, 18) };
                Buttons[i].CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) PositionChanged?.Invoke(this, e); };
                Controls.Add(Buttons[i]);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Position
        {
            get { return Array.FindIndex(Buttons, b => b.Checked); }
            set { Buttons[value].Checked = true; }
        }
    }

    /// <summary>
    /// A button that shows a colour as its background; a click lets the user pick another.
    /// </summary>
    public class ColorButton : Button
    {
        protected override void OnClick(EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog { Color = BackColor, FullOpen = true })
                if (dlg.ShowDialog() == DialogResult.OK)
                    BackColor = dlg.Color;
            base.OnClick(e);
        }
    }

    internal static class EffectDialogs
    {
        /// <summary>
        /// The six size units in ImageResizer's order, so a unit's index is its setting.
        /// </summary>
        public static readonly string[] SizeFormats = { "Pixels", "Percent", "Inches", "Centimeters", "Millimeters", "Points" };

        /// <summary>
        /// Shows the effect on a copy of the source, through the renderer the batch uses. As in
        /// ApplyImageEditing, a renderer that fails leaves the image as it was.
        /// </summary>
        public static void Preview(PictureBox box, Bitmap source, Func<Bitmap, Image> render)
        {
            Bitmap copy = (Bitmap)source.Clone();
            Image result;
            try { result = render(copy); }
            catch { result = copy; }
            if (result != copy)
                copy.Dispose();
            Image old = box.Image;
            box.Image = result;
            old?.Dispose();
        }
    }
}
