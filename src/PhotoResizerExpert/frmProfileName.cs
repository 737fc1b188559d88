namespace PhotoResizerExpert
{
    /// <summary>
    /// Asks for the name of a new profile.
    /// </summary>
    public partial class frmProfileName : CustomForm
    {
        public frmProfileName()
        {
            InitializeComponent();
        }
    }
}
