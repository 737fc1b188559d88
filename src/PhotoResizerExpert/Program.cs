using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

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
                Application.Run(frmMain.Instance);
                return 0;
            }
            return ArgsHelper.ExamineArgs(args) ? 0 : 1;
        }
    }
}
