using System;

namespace PhotoResizerExpert
{
    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// The help item opens the documentation.
        /// </summary>
        private void OnMenuHelpTopicsClick(object sender, EventArgs e)
        {
            OpenDocumentation(sender, e);
        }
    }
}
