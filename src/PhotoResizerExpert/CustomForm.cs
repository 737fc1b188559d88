using System.Windows.Forms;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Base of every form of the program.
    /// </summary>
    public class CustomForm : Form
    {
    }
}
