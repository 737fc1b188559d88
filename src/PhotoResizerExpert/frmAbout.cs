namespace PhotoResizerExpert
{
    /// <summary>
    /// Shows the product, version and copyright from the assembly's attributes.
    /// </summary>
    public partial class frmAbout : CustomForm
    {
        public frmAbout()
        {
            InitializeComponent();
            lblText.Text = AboutText.GetText();
        }
    }
}
