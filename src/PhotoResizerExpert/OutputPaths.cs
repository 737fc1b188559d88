using System;
using System.IO;
using System.Text.RegularExpressions;
using App.Helpers;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Where a batch writes each output: the output-folder entry, the file-name pattern with its
    /// two find/replace pairs, and what happens when the file exists already.
    /// </summary>
    public static class OutputPaths
    {
        /// <summary>
        /// Entry 1 is a Resized subfolder of the source's folder and entry 2 that folder itself;
        /// any other text names the folder. With keepStructure the source's path below root is
        /// repeated under it.
        /// </summary>
        public static string Folder(string outputDir, string sourceFile, string root, bool keepStructure)
        {
            string dir = Path.GetDirectoryName(sourceFile);
            if (outputDir == Localizer.Translate(Constants.SubfolderOfSourceFile)) return Path.Combine(dir, "Resized");
            if (outputDir == Localizer.Translate(Constants.SameFolderOfSourceFile)) return dir;
            if (keepStructure && root != null && dir.Length > root.Length) return Path.Combine(outputDir, dir.Substring(root.Length + 1));
            return outputDir;
        }

        /// <summary>
        /// The deepest folder holding every file (null when they share none).
        /// </summary>
        public static string CommonFolder(string[] files)
        {
            string root = Path.GetDirectoryName(files[0]);
            foreach (string file in files)
            {
                while (root != null && !(Path.GetDirectoryName(file) + Path.DirectorySeparatorChar).StartsWith(root.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar))
                {
                    root = Path.GetDirectoryName(root);
                }
            }
            return root == null ? null : root.TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The output's name without extension: the pattern's variables (%filename% when it is
        /// empty), then find/replace pair 1 and pair 2.
        /// </summary>
        public static string Name(string pattern, string sourceFile, int counter, int width, int height)
        {
            Settings s = Settings.Default;
            string name = (pattern == "" ? "%filename%" : pattern)
                .Replace("%filename%", Path.GetFileNameWithoutExtension(sourceFile))
                .Replace("%date%", DateTime.Now.ToString(s.ODatePattern))
                .Replace("%counter%", counter.ToString())
                .Replace("%width%", width.ToString())
                .Replace("%height%", height.ToString());
            name = Replace(name, s.OFind1, s.OReplace1, s.OWildcards1, s.ORegExp1);
            return Replace(name, s.OFind2, s.OReplace2, s.OWildcards2, s.ORegExp2);
        }

        /// <summary>
        /// Wildcards: * any run of characters, ? one character. Otherwise a regular expression or
        /// plain text.
        /// </summary>
        private static string Replace(string name, string find, string replacement, bool wildcards, bool regExp)
        {
            if (find == "") return name;
            if (wildcards) find = WildcardPattern(find);
            return wildcards || regExp ? Regex.Replace(name, find, replacement) : name.Replace(find, replacement);
        }

        /// <summary>
        /// A wildcard as a regular expression: * any run of characters, ? one character.
        /// </summary>
        public static string WildcardPattern(string wildcard)
        {
            return Regex.Escape(wildcard).Replace(@"\*", ".*").Replace(@"\?", ".");
        }

        /// <summary>
        /// The path to write when outputFile may exist: itself to overwrite, null to skip, the
        /// first free "name (n)" to rename (also when no choice is set); ask decides on yes/no.
        /// </summary>
        public static string Resolve(string outputFile, Func<string, bool> ask)
        {
            Settings s = Settings.Default;
            if (!File.Exists(outputFile) || s.OOverwrite) return outputFile;
            if (s.OAsk) return ask(outputFile) ? outputFile : null;
            if (s.OSkip) return null;
            string stem = Path.Combine(Path.GetDirectoryName(outputFile), Path.GetFileNameWithoutExtension(outputFile));
            for (int n = 1; ; n++)
            {
                string renamed = stem + " (" + n + ")" + Path.GetExtension(outputFile);
                if (!File.Exists(renamed)) return renamed;
            }
        }
    }
}
