using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PhotoResizerExpert
{
    public static class TimerTasks
    {
        /// <summary>
        /// Starts the watcher program when folders are configured and it is not running yet.
        /// </summary>
        public static void EnableFolderWatchers()
        {
            try
            {
                if (RegistryHelper.GetValue(StringsExpert.KeyStart, StringsExpert.ParamFolder) != "" &&
                    Process.GetProcessesByName(StringsExpert.AppWatchAndResizeName).Length == 0)
                {
                    Process.Start(Path.Combine(Application.StartupPath, StringsExpert.AppWatchAndResizeInConfigFolder));
                }
            }
            catch
            {
            }
        }
    }
}
