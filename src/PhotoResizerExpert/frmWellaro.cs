namespace PhotoResizerExpert
{
    /// <summary>
    /// A modal dialog with a text and a close button: the about dialog's text and button.
    /// </summary>
    public class frmWellaro : frmAbout
    {
    }
}
