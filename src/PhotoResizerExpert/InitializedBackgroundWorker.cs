using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using System.Web;
using PhotoResizerExpert;

namespace PhotoResizerExpert
{
    /// <summary>
    /// -1 in NumberOfPages means the count is not yet set.
    /// </summary>
    public class GetTitleAndNumberOfPagesResult
    {
        public string Title = "";
        public int NumberOfPages = -1;
    }

    /// <summary>
    /// Clears the stop flag on the main form before each run, so a stop from an earlier run does
    /// not end this one.
    /// </summary>
    public class InitializedBackgroundWorker : System.ComponentModel.BackgroundWorker
    {
        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            frmMain.Instance.ActionStopped = false;
            base.OnDoWork(e);
        }
    }

}
