/*
 * Dialog with three sliders from -255 to 255 for red, green and blue. On load the sliders take
 * their stored values from Settings, and every slider change refreshes all three value labels. OK
 * writes the slider values back to Settings and returns OK, while Cancel returns Cancel and saves
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Helpers;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
	public class frmRedGreenBlue : CustomForm
	{
		public Label lblBlue;
		public Label lblGreen;
		public Label lblRed;
		public Label lblBlueValue;
		public TrackBar trcBlue;
		public Label lblGreenValue;
		public TrackBar trcGreen;
		public Label lblRedValue;
		public TrackBar trcRed;
		private Button cmdCancel;
		private Button cmdOK;
		private Button cmdReset;
		private IContainer components = null;

		public frmRedGreenBlue()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// All three sliders share this handler, so each change rewrites every label.
		/// </summary>
		private void trc_ValueChanged(object sender, EventArgs e)
		{
			this.lblBlueValue.Text = this.trcBlue.Value.ToString();
			this.lblGreenValue.Text = this.trcGreen.Value.ToString();
			this.lblRedValue.Text = this.trcRed.Value.ToString();
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Settings change only here; slider moves and Reset stay within the dialog until OK.
			Settings.Default.RGBB = this.trcBlue.Value;
			Settings.Default.RGBG = this.trcGreen.Value;
			Settings.Default.RGBR = this.trcRed.Value;
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void frmRedGreenBlue_Load(object sender, EventArgs e)
		{
			// Setting Value raises ValueChanged, so the labels show the stored numbers, and
			// TrackBar throws if a stored value lies outside -255..255.
			this.trcBlue.Value = Settings.Default.RGBB;
			this.trcGreen.Value = Settings.Default.RGBG;
			this.trcRed.Value = Settings.Default.RGBR;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void cmdReset_Click(object sender, EventArgs e)
		{
			// Zero is the middle of the -255..255 range.
			this.trcBlue.Value = 0;
			this.trcGreen.Value = 0;
			this.trcRed.Value = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRedGreenBlue));
			this.lblBlue = new Label();
			this.lblGreen = new Label();
			this.lblRed = new Label();
			this.lblBlueValue = new Label();
			this.trcBlue = new TrackBar();
			this.lblGreenValue = new Label();
			this.trcGreen = new TrackBar();
			this.lblRedValue = new Label();
			this.trcRed = new TrackBar();
			this.cmdCancel = new Button();
			this.cmdOK = new Button();
			this.cmdReset = new Button();
			((ISupportInitialize)this.trcBlue).BeginInit();
			((ISupportInitialize)this.trcGreen).BeginInit();
			((ISupportInitialize)this.trcRed).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.lblBlue, StringTable.Get(13802));
			this.lblBlue.BackColor = Color.Transparent;
			this.lblBlue.ForeColor = Color.DarkBlue;
			this.lblBlue.Name = StringTable.Get(13802);
			resources.ApplyResources(this.lblGreen, StringTable.Get(13724));
			this.lblGreen.BackColor = Color.Transparent;
			this.lblGreen.ForeColor = Color.Green;
			this.lblGreen.Name = StringTable.Get(13724);
			resources.ApplyResources(this.lblRed, StringTable.Get(13594));
			this.lblRed.BackColor = Color.Transparent;
			this.lblRed.ForeColor = Color.Red;
			this.lblRed.Name = StringTable.Get(13594);
			resources.ApplyResources(this.lblBlueValue, StringTable.Get(49738));
			this.lblBlueValue.BackColor = Color.Transparent;
			this.lblBlueValue.ForeColor = Color.DarkBlue;
			this.lblBlueValue.Name = StringTable.Get(49738);
			resources.ApplyResources(this.trcBlue, StringTable.Get(49763));
			this.trcBlue.Maximum = 255;
			this.trcBlue.Minimum = -255;
			this.trcBlue.Name = StringTable.Get(49763);
			this.trcBlue.TickStyle = TickStyle.None;
			this.trcBlue.ValueChanged += new EventHandler(this.trc_ValueChanged);
			resources.ApplyResources(this.lblGreenValue, StringTable.Get(49778));
			this.lblGreenValue.BackColor = Color.Transparent;
			this.lblGreenValue.ForeColor = Color.Green;
			this.lblGreenValue.Name = StringTable.Get(49778);
			resources.ApplyResources(this.trcGreen, StringTable.Get(49805));
			this.trcGreen.Maximum = 255;
			this.trcGreen.Minimum = -255;
			this.trcGreen.Name = StringTable.Get(49805);
			this.trcGreen.TickStyle = TickStyle.None;
			this.trcGreen.ValueChanged += new EventHandler(this.trc_ValueChanged);
			resources.ApplyResources(this.lblRedValue, StringTable.Get(49822));
			this.lblRedValue.BackColor = Color.Transparent;
			this.lblRedValue.ForeColor = Color.Red;
			this.lblRedValue.Name = StringTable.Get(49822);
			resources.ApplyResources(this.trcRed, StringTable.Get(49845));
			this.trcRed.Maximum = 255;
			this.trcRed.Minimum = -255;
			this.trcRed.Name = StringTable.Get(49845);
			this.trcRed.TickStyle = TickStyle.None;
			this.trcRed.ValueChanged += new EventHandler(this.trc_ValueChanged);
			this.cmdCancel.Image = ButtonImages.exit;
			resources.ApplyResources(this.cmdCancel, StringTable.Get(3286));
			this.cmdCancel.Name = StringTable.Get(3286);
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
			this.cmdOK.Image = ButtonImages.check;
			resources.ApplyResources(this.cmdOK, StringTable.Get(3275));
			this.cmdOK.Name = StringTable.Get(3275);
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
			resources.ApplyResources(this.cmdReset, StringTable.Get(15059));
			this.cmdReset.Name = StringTable.Get(15059);
			this.cmdReset.UseVisualStyleBackColor = true;
			this.cmdReset.Click += new EventHandler(this.cmdReset_Click);
			resources.ApplyResources(this, StringTable.Get(13815));
			this.Controls.Add(this.cmdReset);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.lblBlue);
			this.Controls.Add(this.lblGreen);
			this.Controls.Add(this.lblRed);
			this.Controls.Add(this.lblBlueValue);
			this.Controls.Add(this.trcBlue);
			this.Controls.Add(this.lblGreenValue);
			this.Controls.Add(this.trcGreen);
			this.Controls.Add(this.lblRedValue);
			this.Controls.Add(this.trcRed);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.Get(49858);
			this.Load += new EventHandler(this.frmRedGreenBlue_Load);
			((ISupportInitialize)this.trcBlue).EndInit();
			((ISupportInitialize)this.trcGreen).EndInit();
			((ISupportInitialize)this.trcRed).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
