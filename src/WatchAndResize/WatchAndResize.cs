// The folder watcher, the main program's companion: it reads the folder and profile pairs and the main
// program's path that frmFolderWatchers saves in the registry, watches each folder and runs the main
// program's command line for each new image, one run at a time. It reads the pairs again when the
// restart file appears.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace PhotoResizerExpert
{
    static class WatchAndResize
    {
        static readonly List<FileSystemWatcher> watchers = new List<FileSystemWatcher>();
        static readonly object runs = new object();
        static string loaded;

        static void Main()
        {
            string restartFolder = Path.GetDirectoryName(StringsExpert.RestartWatchersFile);
            Directory.CreateDirectory(restartFolder);
            EndIfAnotherWatches();
            Load();
            FileSystemWatcher restart = new FileSystemWatcher(restartFolder, Path.GetFileName(StringsExpert.RestartWatchersFile));
            restart.Created += (s, e) => Load();
            restart.Changed += (s, e) => Load();
            restart.EnableRaisingEvents = true;
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Watches the saved folders. The main program writes the restart file each time it shows a
        /// profile, so unchanged pairs are kept as they are: a new watcher could miss an image.
        /// </summary>
        static void Load()
        {
            lock (watchers)
            {
                string[] folders = Read(StringsExpert.ParamFolder), profiles = Read(StringsExpert.ParamProfile);
                string pairs = string.Join(StringsExpert.OR, folders.Concat(profiles));
                if (pairs == loaded) return;
                loaded = pairs;
                watchers.ForEach(w => w.Dispose());
                watchers.Clear();
                for (int i = 0; i < folders.Length && i < profiles.Length; i++)
                {
                    if (!Directory.Exists(folders[i])) continue;
                    string profile = profiles[i];
                    FileSystemWatcher w = new FileSystemWatcher(folders[i]);
                    w.Created += (s, e) => Resize(e.FullPath, profile);
                    w.EnableRaisingEvents = true;
                    watchers.Add(w);
                }
            }
        }

        static string[] Read(string name)
        {
            return RegistryHelper.GetValue(StringsExpert.KeyStart, name).Split(new string[] { StringsExpert.OR }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Waits until the new image stops growing, then runs "main.exe file /size:profile /watch" and
        /// waits for it to end: runs at the same time would read user.config while another writes it.
        /// The unspecified entry names no profile; the entry without a profile is the command line's
        /// "original". Mono's registry cannot be read from two threads at once, so the program's
        /// path is read under the watchers' lock, as Load reads the pairs.
        /// </summary>
        static void Resize(string file, string profile)
        {
            if (Array.IndexOf(Constants.ImageExtensions, Path.GetExtension(file).ToLower()) < 0) return;
            for (long size = -1; File.Exists(file) && size != new FileInfo(file).Length; Thread.Sleep(300))
                size = new FileInfo(file).Length;
            if (profile == StringsExpert.ProfileForNormalImageSize) profile = "original";
            string args = "\"" + file + "\"" + (profile == StringsExpert.Unspecified ? "" : " \"/size:" + profile + "\"") + " /watch";
            string exe;
            lock (watchers) exe = RegistryHelper.GetValue(StringsExpert.KeyStart, StringsExpert.ParamStartingFolder);
            lock (runs)
            {
                Console.WriteLine("\"" + exe + "\" " + args);
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) Process.Start(exe, args).WaitForExit();
                else Process.Start("mono", "\"" + exe + "\" " + args).WaitForExit();
            }
        }

        /// <summary>
        /// Mono names every managed process after its runtime, so GetProcessesByName cannot find a
        /// watcher there, and the main program starts one that is already running: a new watcher that
        /// finds another, by its command line, using the same home folder (Mono keeps the registry
        /// there), leaves it running with the images it has queued, has it read the pairs again
        /// through the restart file, and ends itself.
        /// </summary>
        static void EndIfAnotherWatches()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) return;
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                try
                {
                    int pid = int.Parse(Path.GetFileName(dir));
                    if (pid != Process.GetCurrentProcess().Id && File.ReadAllText(dir + "/cmdline").Contains(StringsExpert.AppWatchAndResizeInConfigFolder) &&
                        File.ReadAllText(dir + "/environ").Split('\0').Contains("HOME=" + Environment.GetEnvironmentVariable("HOME")))
                    {
                        File.WriteAllText(StringsExpert.RestartWatchersFile, DateTime.Now.ToString("o"));
                        Environment.Exit(0);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
