namespace PhotoResizerExpert
{
    /// <summary>
    /// A modal dialog with a text and a close button.
    /// </summary>
    public partial class frmWellaro : CustomForm
    {
        public frmWellaro()
        {
            InitializeComponent();
        }
    }
}
