using System;
using System.Drawing;
using System.Windows.Forms;

namespace PhotoResizerExpert
{
    /// <summary>
    /// A slider drawn over the gradient strip it is given; clicking or dragging moves its marker.
    /// A range of 360 counts degrees from 0 at the left, as the hue strip is drawn; any other range
    /// is a percentage centred on zero (200 gives -100..100), so the middle of the strip leaves the
    /// image unchanged and the settings keep the signed value.
    /// </summary>
    public class GradientSlider : Control
    {
        private readonly int range;
        private readonly int min;
        private int value;

        public Image img { get; set; }

        /// <summary>
        /// Raised when the user moves the slider or CurrentValue is set.
        /// </summary>
        public event EventHandler evtRefresh;

        public GradientSlider(int range, Size size, Image image)
        {
            this.range = range;
            min = range == 360 ? 0 : -range / 2;
            Size = size;
            img = image;
            DoubleBuffered = true;
        }

        /// <summary>
        /// The slider's value; setting it moves the marker without raising evtRefresh.
        /// </summary>
        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(min, Math.Min(min + range, value)); Invalidate(); }
        }

        /// <summary>
        /// The same value; setting it also raises evtRefresh, as a move by the user does.
        /// </summary>
        public int CurrentValue
        {
            get { return value; }
            set { Value = value; evtRefresh?.Invoke(this, EventArgs.Empty); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MoveTo(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                MoveTo(e.X);
        }

        private void MoveTo(int x)
        {
            int v = Math.Max(min, Math.Min(min + range, min + (int)Math.Round((double)x * range / (Width - 1))));
            if (v != value)
                CurrentValue = v;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (img != null)
                e.Graphics.DrawImage(img, ClientRectangle);
            int x = (value - min) * (Width - 1) / range;
            e.Graphics.DrawLine(Pens.White, x + 1, 0, x + 1, Height);
            e.Graphics.DrawLine(Pens.Black, x, 0, x, Height);
            e.Graphics.FillPolygon(Brushes.Black, new[] { new Point(x - 5, 0), new Point(x + 5, 0), new Point(x, 6) });
            e.Graphics.FillPolygon(Brushes.Black, new[] { new Point(x - 5, Height), new Point(x + 5, Height), new Point(x, Height - 6) });
        }
    }
}
