using System;
using System.Net;
using System.Reflection;
using App.Helpers;

namespace PhotoResizerExpert
{
    public static class UpdateHelper
    {
        /// <summary>
        /// Reads the newest version from the update address (Settings.UpdateUrl) and tells whether it
        /// is newer than the running one. When silent, only a newer version is told.
        /// </summary>
        public static void CheckVersion(bool silent)
        {
            Version current = Assembly.GetExecutingAssembly().GetName().Version;
            Version newest;
            try
            {
                using (WebClient client = new WebClient())
                {
                    newest = new Version(client.DownloadString(Properties.Settings.Default.UpdateUrl).Trim());
                }
            }
            catch (Exception ex)
            {
                if (!silent) ShellUtilities.ShowMessage("Could not check for updates: " + ex.Message);
                return;
            }
            if (newest > current)
                ShellUtilities.ShowMessage("A newer version is available: " + newest + " (this is " + current + ").");
            else if (!silent)
                ShellUtilities.ShowMessage("This version (" + current + ") is up to date.");
        }
    }
}
