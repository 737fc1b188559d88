using System;
using System.IO;
using Microsoft.Win32;
using App.Helpers;

namespace PhotoResizerExpert
{
    public static class ProfileDefaults
    {
        /// <summary>
        /// The folder that Profile saves, reads and lists profiles in.
        /// </summary>
        public static string ProfilesFolder
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ShellUtilities.NamePrefix), "profiles"); }
        }

        /// <summary>
        /// Creates the registry root that the right-click entries are written below, the profiles
        /// folder, and the two fixed profiles that the profile list reads, from the current settings,
        /// when they are missing.
        /// </summary>
        public static void Initialize()
        {
            Registry.CurrentUser.CreateSubKey(StringTable.Get(23127)).Close();
            // Windows always has the Run key that frmFolderWatchers reads; Mono's file registry does not.
            Registry.CurrentUser.CreateSubKey(StringsExpert.KeyRegistry).Close();
            Directory.CreateDirectory(ProfilesFolder);
            foreach (string name in new string[] { StringTable.Get(16383), StringTable.Get(16417) })
            {
                if (!File.Exists(Path.Combine(ProfilesFolder, name + ".profile")))
                {
                    Profile.SaveProfile(name);
                }
            }
        }

        /// <summary>
        /// Keeps the five most recent output folders in OutputFolder1 to OutputFolder5, newest first,
        /// so a saved profile holds them.
        /// </summary>
        public static void WriteOutputDirToPath(string outputDir)
        {
            Properties.Settings s = Properties.Settings.Default;
            if (outputDir == s.OutputFolder1) return;
            s.OutputFolder5 = s.OutputFolder4;
            s.OutputFolder4 = s.OutputFolder3;
            s.OutputFolder3 = s.OutputFolder2;
            s.OutputFolder2 = s.OutputFolder1;
            s.OutputFolder1 = outputDir;
        }

        public static void CreateRestartWatchersFile()
        {
            File.WriteAllText(StringsExpert.RestartWatchersFile, DateTime.Now.ToString("o"));
        }
    }
}
