using System;
using System.Collections.Generic;
using System.IO;

namespace PhotoResizerExpert
{
    /// <summary>
    /// The recently added files, folders and imported lists, newest first, each kept as a small
    /// text file beside the profiles folder.
    /// </summary>
    public static class RecentPaths
    {
        private const int MaxCount = 10;

        public static string[] Files { get { return Read("files"); } }
        public static string[] Folders { get { return Read("folders"); } }
        public static string[] Lists { get { return Read("lists"); } }

        public static void AddFile(string path) { Add("files", path); }
        public static void AddFolder(string path) { Add("folders", path); }
        public static void AddList(string path) { Add("lists", path); }

        private static string FileOf(string kind)
        {
            return Path.Combine(Path.GetDirectoryName(ProfileDefaults.ProfilesFolder), "recent-" + kind + ".txt");
        }

        private static string[] Read(string kind)
        {
            return File.Exists(FileOf(kind)) ? File.ReadAllLines(FileOf(kind)) : new string[0];
        }

        /// <summary>
        /// A path already in the list moves to the top; the oldest falls off past MaxCount.
        /// </summary>
        private static void Add(string kind, string path)
        {
            List<string> paths = new List<string>(Read(kind));
            paths.RemoveAll(p => string.Equals(p, path, StringComparison.OrdinalIgnoreCase));
            paths.Insert(0, path);
            Directory.CreateDirectory(Path.GetDirectoryName(FileOf(kind)));
            File.WriteAllLines(FileOf(kind), paths.GetRange(0, Math.Min(MaxCount, paths.Count)));
        }
    }
}
