using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Helpers;

[assembly: InternalsVisibleTo("PhotoResizerExpert.Tests")]

namespace PhotoResizerExpert
{
    static class Program
    {
        /// <summary>
        /// With no arguments the main window runs; otherwise the arguments go to the command line.
        /// </summary>
        [STAThread]
        static int Main()
        {
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length <= 1)
            {
                Application.EnableVisualStyles();
                // An exception in a handler is shown and the window stays (Mono would end the program).
                Application.ThreadException += (sender, e) => ShellUtilities.ShowError(e.Exception);
                Application.Run(frmMain.Instance);
                return 0;
            }
            return ArgsHelper.ExamineArgs(args) ? 0 : 1;
        }
    }
}
