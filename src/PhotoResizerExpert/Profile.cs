/*
 * Saves, loads, lists and deletes named settings profiles as plain text files holding one value
 * per line. SaveProfile walks the application settings in a fixed order and passes each value with
 * its type to Write, which formats it onto the shared static writer sw. ReadProfile replays the
 * same order and calls Read, which parses lines from the shared static reader sr back into typed
 * values that are assigned to the settings. Write and Read depend on SaveProfile or ReadProfile
 * having set sw or sr first. Nothing in the file names a setting, so the write sequence and the
 * read sequence must stay in step entry for entry.
 */
using System.Collections.Generic;
using System.IO;

namespace PhotoResizerExpert
{
    public class Profile
    {
        /// <summary>
        /// Set by SaveProfile and used only through Write. After SaveProfile returns, it still
        /// refers to the writer, which is now closed.
        /// </summary>
        public static StreamWriter sw = null;
        /// <summary>
        /// Shared by ReadProfile and the Read helper. SaveProfile closes it if it is still set.
        /// </summary>
        public static StreamReader sr = null;

        /// <summary>
        /// Returns the file names, without extensions, of the files in the profiles folder that
        /// SaveProfile writes to. It creates that folder first so that GetFiles does not throw on
        /// a first run.
        /// </summary>
        public static string[] GetProfileNames()
        {
            // The folder comes from ProfileDefaults.ProfilesFolder, while the other methods build
            // their path from ApplicationData and NamePrefix. A saved profile shows up in this
            // list only if both resolve to the same folder.
            string baseDir = ProfileDefaults.ProfilesFolder;
            if (!Directory.Exists(baseDir))
            {
                Directory.CreateDirectory(baseDir);
            }
            // GetFiles returns every file in the folder whatever its extension, and in no
            // guaranteed order. A stray "notes.txt" therefore appears as "notes", alongside the
            // real profiles.
            string[] files = Directory.GetFiles(baseDir);
            List<string> ret = new List<string>();

            for (int i = 0; i < files.Length; i++)
            {
                // Only the last extension is removed, so "Beach.v2.profile" becomes "Beach.v2".
                // Two files that differ only in extension give the same name twice.
                ret.Add(Path.GetFileNameWithoutExtension(files[i]));
            }

            // An empty folder yields an empty array, not null.
            return ret.ToArray();
        }

        /// <summary>
        /// Removes a profile's file if one exists. It returns true whether or not there was
        /// anything to delete.
        /// </summary>
        public static bool DeleteProfile(string profileName)
        {
            // Same construction as in SaveProfile and ReadProfile: for the name "Web", the path
            // ends in "\profiles\Web.profile" under the ApplicationData folder and NamePrefix.
            string file = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), App.Helpers.ShellUtilities.NamePrefix + @"\profiles\" + profileName + ".profile");
            // A missing profile is skipped silently rather than reported.
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            // The result is always true. A failure to delete can surface only as an exception
            // thrown by File.Delete.
            return true;
        }

        /// <summary>
        /// Writes every setting to "&lt;name&gt;.profile" in the profiles folder, replacing any
        /// existing file. The profiles folder is not created here, so the StreamWriter constructor
        /// throws if it is missing. If any Write throws, sw is still closed, but the file is left
        /// partly written.
        /// </summary>
        public static bool SaveProfile(string profileName)
        {
            // A reader still set by an earlier ReadProfile is released before the delete and the
            // rewrite.
            if (sr != null)
            {
                // sr keeps its reference after this, so every later SaveProfile closes it again.
                // Closing an already closed StreamReader has no further effect.
                sr.Close();
                sr.Dispose();
            }
            
            // This path must match the one ReadProfile builds exactly, or a saved profile can
            // never be loaded back.
            string file = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), App.Helpers.ShellUtilities.NamePrefix + @"\profiles\" + profileName + ".profile");
            // The old file is removed before the writer opens, so a failure while writing leaves
            // only the new partial content, never a mix of old and new.
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            // Closed however SaveProfile ends, so a Write that throws does not leave the file open.
            using StreamWriter writer = sw = new StreamWriter(file);

            Write(Properties.Settings.Default.KeepBackup, typeof(bool));
            Write(Properties.Settings.Default.OutputFolder1, typeof(string));
            Write(Properties.Settings.Default.OutputFolder2, typeof(string));
            Write(Properties.Settings.Default.OutputFolder3, typeof(string));
            Write(Properties.Settings.Default.OutputFolder4, typeof(string));
            Write(Properties.Settings.Default.OutputFolder5, typeof(string));
            Write(Properties.Settings.Default.OutputFolderIndex, typeof(int));
            Write(Properties.Settings.Default.InputFilesFilter, typeof(string));
            Write(Properties.Settings.Default.InputFilesExcludeFilter, typeof(string));
            Write(Properties.Settings.Default.InputFilesImageSizeFilter, typeof(string));
            Write(Properties.Settings.Default.CreationDateOlderThan, typeof(bool));
            Write(Properties.Settings.Default.CreationDateNotOlderThan, typeof(bool));
            Write(Properties.Settings.Default.CreationDateBetween, typeof(bool));
            Write(Properties.Settings.Default.LastModifiedNotOlderThan, typeof(bool));
            Write(Properties.Settings.Default.LastModifiedOlderThan, typeof(bool));
            Write(Properties.Settings.Default.LastModifiedBetween, typeof(bool));
            Write(Properties.Settings.Default.CreationDateNotOlderThanValue, typeof(int));
            Write(Properties.Settings.Default.CreationDateNotOlderThanType, typeof(int));
            Write(Properties.Settings.Default.CreationDateOlderThanValue, typeof(int));
            Write(Properties.Settings.Default.CreationDateOlderThanType, typeof(int));
            // Dates go out as Windows file times. Read turns them back with DateTime.FromFileTime.
            Write(Properties.Settings.Default.CreationDateFrom, typeof(System.DateTime));
            Write(Properties.Settings.Default.CreationDateTo, typeof(System.DateTime));
            Write(Properties.Settings.Default.LastModifiedDateFrom, typeof(System.DateTime));
            Write(Properties.Settings.Default.LastModifiedDateTo, typeof(System.DateTime));
            Write(Properties.Settings.Default.LastModifiedNotOlderThanValue, typeof(int));
            Write(Properties.Settings.Default.LastModifiedNotOlderThanType, typeof(int));
            Write(Properties.Settings.Default.LastModifiedOlderThanValue, typeof(int));
            Write(Properties.Settings.Default.LastModifiedOlderThanType, typeof(int));
            Write(Properties.Settings.Default.FileSizeBiggerThan, typeof(bool));
            Write(Properties.Settings.Default.FileSizeSmallerThan, typeof(bool));
            Write(Properties.Settings.Default.FileSizeBiggerThanValue, typeof(int));
            Write(Properties.Settings.Default.FileSizeSmallerThanValue, typeof(int));
            Write(Properties.Settings.Default.FileSizeBiggerThanType, typeof(int));
            Write(Properties.Settings.Default.FileSizeSmallerThanType, typeof(int));
            Write(Properties.Settings.Default.FolderNameInclude, typeof(string));
            Write(Properties.Settings.Default.FolderNameExclude, typeof(string));
            Write(Properties.Settings.Default.SubfolderDepth, typeof(bool));
            Write(Properties.Settings.Default.SubfolderDepthValue, typeof(int));
            Write(Properties.Settings.Default.CompressedArchives, typeof(bool));
            Write(Properties.Settings.Default.OFilenamePattern, typeof(string));
            Write(Properties.Settings.Default.OFind1, typeof(string));
            Write(Properties.Settings.Default.OReplace1, typeof(string));
            Write(Properties.Settings.Default.OFind2, typeof(string));
            Write(Properties.Settings.Default.OReplace2, typeof(string));
            Write(Properties.Settings.Default.OWildcards1, typeof(bool));
            Write(Properties.Settings.Default.OWildcards2, typeof(bool));
            Write(Properties.Settings.Default.ORegExp1, typeof(bool));
            Write(Properties.Settings.Default.ORegExp2, typeof(bool));
            Write(Properties.Settings.Default.ODatePattern, typeof(string));
            Write(Properties.Settings.Default.ORotateEXIF, typeof(bool));
            Write(Properties.Settings.Default.OThreads, typeof(int));
            Write(Properties.Settings.Default.OKeepFolderStrcture, typeof(bool));
            Write(Properties.Settings.Default.OJPGQuality, typeof(int));
            Write(Properties.Settings.Default.OImageFormat, typeof(int));
            Write(Properties.Settings.Default.OWidth, typeof(int));
            Write(Properties.Settings.Default.OHeight, typeof(int));
            Write(Properties.Settings.Default.OSizeFormat, typeof(int));
            Write(Properties.Settings.Default.OOverwrite, typeof(bool));
            Write(Properties.Settings.Default.OAsk, typeof(bool));
            Write(Properties.Settings.Default.OSkip, typeof(bool));
            Write(Properties.Settings.Default.OCWidth, typeof(bool));
            Write(Properties.Settings.Default.OCHeight, typeof(bool));
            Write(Properties.Settings.Default.OZip, typeof(bool));
            Write(Properties.Settings.Default.OZipName, typeof(string));
            Write(Properties.Settings.Default.OutputFolderText, typeof(string));
            Write(Properties.Settings.Default.OOnlyCopy, typeof(bool));
            Write(Properties.Settings.Default.OKeepCreationDate, typeof(bool));
            Write(Properties.Settings.Default.OKeepLastModDate, typeof(bool));
            Write(Properties.Settings.Default.TempZipDir, typeof(string));
            Write(Properties.Settings.Default.TotalIndex, typeof(int));
            Write(Properties.Settings.Default.ORAR, typeof(bool));
            Write(Properties.Settings.Default.ORARName, typeof(string));
            Write(Properties.Settings.Default.ORARExeFilepath, typeof(string));
            Write(Properties.Settings.Default.OArchiveOther, typeof(bool));
            Write(Properties.Settings.Default.OArchiveOtherName, typeof(string));
            Write(Properties.Settings.Default.OArchiveOtherExeFilepath, typeof(string));
            Write(Properties.Settings.Default.OArchiveOtherArguments, typeof(string));
            Write(Properties.Settings.Default.CopyEXIFInformation, typeof(bool));
            Write(Properties.Settings.Default.ClearEXIFInformation, typeof(bool));
            Write(Properties.Settings.Default.ORename, typeof(bool));
            Write(Properties.Settings.Default.DefaultOverwriteOption, typeof(int));
            Write(Properties.Settings.Default.OverwriteOption, typeof(int));
            Write(Properties.Settings.Default.AspectRatio, typeof(bool));
            // The only decimal setting. It goes through the separator replacement in Write and is
            // read back with the invariant culture.
            Write(Properties.Settings.Default.AspectRatioValue, typeof(decimal));
            Write(Properties.Settings.Default.ImageFilterFolder, typeof(bool));
            Write(Properties.Settings.Default.ImageFilterImages, typeof(bool));
            Write(Properties.Settings.Default.DeleteOriginalImages, typeof(bool));
            Write(Properties.Settings.Default.CanvasImageAlign, typeof(int));
            Write(Properties.Settings.Default.SelectedImageEditing, typeof(string));
            Write(Properties.Settings.Default.RGBR, typeof(int));
            Write(Properties.Settings.Default.RGBG, typeof(int));
            Write(Properties.Settings.Default.RGBB, typeof(int));
            Write(Properties.Settings.Default.BBrightness, typeof(int));
            Write(Properties.Settings.Default.BContrast, typeof(int));
            Write(Properties.Settings.Default.BGamma, typeof(int));
            Write(Properties.Settings.Default.HSLH, typeof(int));
            Write(Properties.Settings.Default.HSLS, typeof(int));
            Write(Properties.Settings.Default.HSLL, typeof(int));
            // Colours keep only their red, green and blue parts. Any transparency is lost and
            // comes back fully opaque.
            Write(Properties.Settings.Default.ReplaceColorFrom, typeof(System.Drawing.Color));
            Write(Properties.Settings.Default.ReplaceColorTo, typeof(System.Drawing.Color));
            Write(Properties.Settings.Default.ReplaceColorThreshold, typeof(int));
            Write(Properties.Settings.Default.WatermarkRadioIndex, typeof(int));
            Write(Properties.Settings.Default.WatermarkOffsetX, typeof(int));
            Write(Properties.Settings.Default.WatermarkOffsetY, typeof(int));
            Write(Properties.Settings.Default.WatermarkOpacity, typeof(int));
            Write(Properties.Settings.Default.RecentWatermarkFiles, typeof(string));
            Write(Properties.Settings.Default.WatermarkImage, typeof(string));
            Write(Properties.Settings.Default.WatermarkSize, typeof(int));
            Write(Properties.Settings.Default.CanvasBackgroundColor, typeof(System.Drawing.Color));
            // The float settings use the same separator replacement as the decimal one.
            Write(Properties.Settings.Default.CanvasWidth, typeof(float));
            Write(Properties.Settings.Default.CanvasHeight, typeof(float));
            Write(Properties.Settings.Default.CanvasSizeFormat, typeof(int));
            Write(Properties.Settings.Default.BorderStyle1, typeof(bool));
            Write(Properties.Settings.Default.BorderStyle2, typeof(bool));
            Write(Properties.Settings.Default.BorderStyle3, typeof(bool));
            Write(Properties.Settings.Default.BorderGradient, typeof(bool));
            Write(Properties.Settings.Default.BorderEllipse, typeof(bool));
            Write(Properties.Settings.Default.BorderColorA, typeof(System.Drawing.Color));
            Write(Properties.Settings.Default.BorderColorB, typeof(System.Drawing.Color));
            Write(Properties.Settings.Default.BorderColorC, typeof(System.Drawing.Color));
            Write(Properties.Settings.Default.BorderColorGrA, typeof(System.Drawing.Color));
            Write(Properties.Settings.Default.BorderColorGrB, typeof(System.Drawing.Color));
            Write(Properties.Settings.Default.BorderWidthA, typeof(int));
            Write(Properties.Settings.Default.BorderWidthB, typeof(int));
            Write(Properties.Settings.Default.BorderWidthC, typeof(int));
            // The font expands to six consecutive lines, which Read consumes in a single call.
            Write(Properties.Settings.Default.AddTextFont, typeof(System.Drawing.Font));
            Write(Properties.Settings.Default.AddTextRadioIndex, typeof(int));
            Write(Properties.Settings.Default.AddTextOffsetX, typeof(int));
            Write(Properties.Settings.Default.AddTextOffsetY, typeof(int));
            Write(Properties.Settings.Default.AddTextOpacity, typeof(int));
            Write(Properties.Settings.Default.AddTextText, typeof(string));
            Write(Properties.Settings.Default.AddTextFontColor, typeof(System.Drawing.Color));
            Write(Properties.Settings.Default.CropWidth, typeof(int));
            Write(Properties.Settings.Default.CropHeight, typeof(int));
            Write(Properties.Settings.Default.CropSizeFormat, typeof(int));
            Write(Properties.Settings.Default.CropOffsetX, typeof(int));
            Write(Properties.Settings.Default.CropOffsetY, typeof(int));
            Write(Properties.Settings.Default.CropPosition, typeof(int));
            Write(Properties.Settings.Default.CropAspectRatio, typeof(bool));
            Write(Properties.Settings.Default.CropAspectRatioValue, typeof(float));
            Write(Properties.Settings.Default.CropCWidth, typeof(bool));
            Write(Properties.Settings.Default.CropCHeight, typeof(bool));
            Write(Properties.Settings.Default.ShowRightClick, typeof(bool));

            // The using declaration disposes the same writer again when the method ends. A second
            // dispose of a StreamWriter does nothing.
            sw.Close();
            sw.Dispose();
            // Returns true whenever it gets this far. Any failure earlier arrives as an exception
            // instead.
            return true;
        }

        /// <summary>
        /// Formats one value as text on sw, choosing the branch by aType rather than by the value's
        /// runtime type. For value types, aType must be the exact boxed type, because unboxing
        /// needs an exact match: a boxed int passed with typeof(float) throws InvalidCastException.
        /// </summary>
        private static void Write(object anObject, System.Type aType)
        {
            // A null writes an empty line, so the line count stays aligned. Read returns that line
            // as an empty string for string settings, while bool.Parse and the other parsers throw
            // FormatException on it.
            if (anObject == null)
            {
                sw.WriteLine();
                return;
            }
            if (aType == typeof(bool))
            {
                // Writes "True" or "False", which bool.Parse accepts when the profile is read
                // back.
                sw.WriteLine( ((bool)anObject).ToString());
                return;
            }

            if (aType == typeof(int))
            {
                // This formatting and int.Parse in Read both use the current culture.
                sw.WriteLine(((int)anObject).ToString());
                return;
            }


            if (aType == typeof(string))
            {
                // The value is written unchanged. Each value must hold no line break, since Read
                // takes exactly one line per value and every later setting would shift by one.
                sw.WriteLine(((string)anObject).ToString());
                return;
            }

            if (aType == typeof(System.DateTime))
            {
                System.DateTime val = (System.DateTime)anObject;
                // ToFileTime converts to UTC and counts 100-nanosecond ticks from 1601. One second
                // after midnight of 1 January 1601 UTC is written as 10000000. A time before 1601
                // UTC makes ToFileTime throw ArgumentOutOfRangeException.
                sw.WriteLine(val.ToFileTime().ToString());
                return;
            }

            if (aType == typeof(System.Drawing.Color))
            {
                System.Drawing.Color val = (System.Drawing.Color)anObject;
                // Each channel is padded to three digits, giving a fixed 11-character line that
                // Read slices at offsets 0, 4 and 8. For example, R=5, G=128, B=255 is written as
                // "005,128,255".
                sw.WriteLine(val.R.ToString("000") + @"," + val.G.ToString("000") + @"," + val.B.ToString("000"));
                return;
            }

            if (aType == typeof(float))
            {
                float val = (float)anObject;

                // The text from the current culture has the configured decimalsep string replaced
                // by decimalsep2. The result must be text that float.Parse with the invariant
                // culture accepts in Read. If the decimalsep key is absent, AppSettings returns
                // null and Replace throws ArgumentNullException.
                sw.WriteLine(val.ToString().Replace(System.Configuration.ConfigurationManager.AppSettings["decimalsep"],
                    System.Configuration.ConfigurationManager.AppSettings["decimalsep2"])
                  );
                return;
            }

            if (aType == typeof(decimal))
            {
                decimal val = (decimal)anObject;
                // Same replacement as for float. Read parses the result with decimal.Parse under
                // the invariant culture.
                sw.WriteLine(val.ToString().Replace(System.Configuration.ConfigurationManager.AppSettings["decimalsep"],
                    System.Configuration.ConfigurationManager.AppSettings["decimalsep2"])
                  );
                return;
            }

            // Any type not matched by one of these branches writes no line at all, which would
            // shift every later value when the profile is read.
            if (aType == typeof(System.Drawing.Font))
            {
                System.Drawing.Font val = (System.Drawing.Font)anObject;
                // The line order here is family name, bold, italic, strikeout, underline, size.
                // Read consumes the six lines in exactly this order.
                sw.WriteLine(val.FontFamily.Name);
                sw.WriteLine(val.Bold.ToString());
                sw.WriteLine(val.Italic.ToString());
                sw.WriteLine(val.Strikeout.ToString());
                sw.WriteLine(val.Underline.ToString());
                // Size is in the font's own Unit, which is not written. Read rebuilds the font
                // with a constructor that takes the size as points.
                sw.WriteLine(val.Size.ToString().Replace(System.Configuration.ConfigurationManager.AppSettings["decimalsep"],
                    System.Configuration.ConfigurationManager.AppSettings["decimalsep2"]));
                return;
            }
        }

        /// <summary>
        /// Loads every setting from "&lt;name&gt;.profile" into Properties.Settings.Default in the
        /// fixed order written by SaveProfile. Settings are assigned one by one, so a parse failure
        /// or a missing file throws midway. That leaves earlier settings already replaced, though
        /// sr is closed. The settings are not saved here.
        /// </summary>
        public static bool ReadProfile(string profileName)
        {
            // A missing file makes the StreamReader constructor throw FileNotFoundException before
            // any setting has been touched.
            string file = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), App.Helpers.ShellUtilities.NamePrefix + @"\profiles\" + profileName + ".profile");
            using StreamReader reader = sr = new StreamReader(file);
            
            // Each line must sit at the same position as its Write in SaveProfile. Each cast must
            // name the type that Read boxes for the requested type, or the unboxing throws.
            Properties.Settings.Default.KeepBackup = (bool)Read(typeof(bool));
            Properties.Settings.Default.OutputFolder1 = (string)Read(typeof(string));
            Properties.Settings.Default.OutputFolder2 = (string)Read(typeof(string));
            Properties.Settings.Default.OutputFolder3 = (string)Read(typeof(string));
            Properties.Settings.Default.OutputFolder4 = (string)Read(typeof(string));
            Properties.Settings.Default.OutputFolder5 = (string)Read(typeof(string));
            Properties.Settings.Default.OutputFolderIndex = (int)Read(typeof(int));
            Properties.Settings.Default.InputFilesFilter = (string)Read(typeof(string));
            Properties.Settings.Default.InputFilesExcludeFilter = (string)Read(typeof(string));
            Properties.Settings.Default.InputFilesImageSizeFilter = (string)Read(typeof(string));
            Properties.Settings.Default.CreationDateOlderThan = (bool)Read(typeof(bool));
            Properties.Settings.Default.CreationDateNotOlderThan = (bool)Read(typeof(bool));
            Properties.Settings.Default.CreationDateBetween = (bool)Read(typeof(bool));
            Properties.Settings.Default.LastModifiedNotOlderThan = (bool)Read(typeof(bool));
            Properties.Settings.Default.LastModifiedOlderThan = (bool)Read(typeof(bool));
            Properties.Settings.Default.LastModifiedBetween = (bool)Read(typeof(bool));
            Properties.Settings.Default.CreationDateNotOlderThanValue = (int)Read(typeof(int));
            Properties.Settings.Default.CreationDateNotOlderThanType = (int)Read(typeof(int));
            Properties.Settings.Default.CreationDateOlderThanValue = (int)Read(typeof(int));
            Properties.Settings.Default.CreationDateOlderThanType = (int)Read(typeof(int));
            Properties.Settings.Default.CreationDateFrom = (System.DateTime)Read(typeof(System.DateTime));
            Properties.Settings.Default.CreationDateTo = (System.DateTime)Read(typeof(System.DateTime));
            Properties.Settings.Default.LastModifiedDateFrom = (System.DateTime)Read(typeof(System.DateTime));
            Properties.Settings.Default.LastModifiedDateTo = (System.DateTime)Read(typeof(System.DateTime));
            Properties.Settings.Default.LastModifiedNotOlderThanValue = (int)Read(typeof(int));
            Properties.Settings.Default.LastModifiedNotOlderThanType = (int)Read(typeof(int));
            Properties.Settings.Default.LastModifiedOlderThanValue = (int)Read(typeof(int));
            Properties.Settings.Default.LastModifiedOlderThanType = (int)Read(typeof(int));
            Properties.Settings.Default.FileSizeBiggerThan = (bool)Read(typeof(bool));
            Properties.Settings.Default.FileSizeSmallerThan = (bool)Read(typeof(bool));
            Properties.Settings.Default.FileSizeBiggerThanValue = (int)Read(typeof(int));
            Properties.Settings.Default.FileSizeSmallerThanValue = (int)Read(typeof(int));
            Properties.Settings.Default.FileSizeBiggerThanType = (int)Read(typeof(int));
            Properties.Settings.Default.FileSizeSmallerThanType = (int)Read(typeof(int));
            Properties.Settings.Default.FolderNameInclude = (string)Read(typeof(string));
            Properties.Settings.Default.FolderNameExclude = (string)Read(typeof(string));
            Properties.Settings.Default.SubfolderDepth = (bool)Read(typeof(bool));
            Properties.Settings.Default.SubfolderDepthValue = (int)Read(typeof(int));
            Properties.Settings.Default.CompressedArchives = (bool)Read(typeof(bool));
            Properties.Settings.Default.OFilenamePattern = (string)Read(typeof(string));
            Properties.Settings.Default.OFind1 = (string)Read(typeof(string));
            Properties.Settings.Default.OReplace1 = (string)Read(typeof(string));
            Properties.Settings.Default.OFind2 = (string)Read(typeof(string));
            Properties.Settings.Default.OReplace2 = (string)Read(typeof(string));
            Properties.Settings.Default.OWildcards1 = (bool)Read(typeof(bool));
            Properties.Settings.Default.OWildcards2 = (bool)Read(typeof(bool));
            Properties.Settings.Default.ORegExp1 = (bool)Read(typeof(bool));
            Properties.Settings.Default.ORegExp2 = (bool)Read(typeof(bool));
            Properties.Settings.Default.ODatePattern = (string)Read(typeof(string));
            Properties.Settings.Default.ORotateEXIF = (bool)Read(typeof(bool));
            Properties.Settings.Default.OThreads = (int)Read(typeof(int));
            Properties.Settings.Default.OKeepFolderStrcture = (bool)Read(typeof(bool));
            Properties.Settings.Default.OJPGQuality = (int)Read(typeof(int));
            Properties.Settings.Default.OImageFormat = (int)Read(typeof(int));
            Properties.Settings.Default.OWidth = (int)Read(typeof(int));
            Properties.Settings.Default.OHeight = (int)Read(typeof(int));
            Properties.Settings.Default.OSizeFormat = (int)Read(typeof(int));
            Properties.Settings.Default.OOverwrite = (bool)Read(typeof(bool));
            Properties.Settings.Default.OAsk = (bool)Read(typeof(bool));
            Properties.Settings.Default.OSkip = (bool)Read(typeof(bool));
            Properties.Settings.Default.OCWidth = (bool)Read(typeof(bool));
            Properties.Settings.Default.OCHeight = (bool)Read(typeof(bool));
            Properties.Settings.Default.OZip = (bool)Read(typeof(bool));
            Properties.Settings.Default.OZipName = (string)Read(typeof(string));
            Properties.Settings.Default.OutputFolderText = (string)Read(typeof(string));
            Properties.Settings.Default.OOnlyCopy = (bool)Read(typeof(bool));
            Properties.Settings.Default.OKeepCreationDate = (bool)Read(typeof(bool));
            Properties.Settings.Default.OKeepLastModDate = (bool)Read(typeof(bool));
            Properties.Settings.Default.TempZipDir = (string)Read(typeof(string));
            Properties.Settings.Default.TotalIndex = (int)Read(typeof(int));
            Properties.Settings.Default.ORAR = (bool)Read(typeof(bool));
            Properties.Settings.Default.ORARName = (string)Read(typeof(string));
            Properties.Settings.Default.ORARExeFilepath = (string)Read(typeof(string));
            Properties.Settings.Default.OArchiveOther = (bool)Read(typeof(bool));
            Properties.Settings.Default.OArchiveOtherName = (string)Read(typeof(string));
            Properties.Settings.Default.OArchiveOtherExeFilepath = (string)Read(typeof(string));
            Properties.Settings.Default.OArchiveOtherArguments = (string)Read(typeof(string));
            Properties.Settings.Default.CopyEXIFInformation = (bool)Read(typeof(bool));
            Properties.Settings.Default.ClearEXIFInformation = (bool)Read(typeof(bool));
            Properties.Settings.Default.ORename = (bool)Read(typeof(bool));
            Properties.Settings.Default.DefaultOverwriteOption = (int)Read(typeof(int));
            Properties.Settings.Default.OverwriteOption = (int)Read(typeof(int));
            Properties.Settings.Default.AspectRatio = (bool)Read(typeof(bool));
            // Parsed with the invariant culture, so it relies on the separator replacement that
            // Write applied.
            Properties.Settings.Default.AspectRatioValue = (decimal)Read(typeof(decimal));
            Properties.Settings.Default.ImageFilterFolder = (bool)Read(typeof(bool));
            Properties.Settings.Default.ImageFilterImages = (bool)Read(typeof(bool));
            Properties.Settings.Default.DeleteOriginalImages = (bool)Read(typeof(bool));
            Properties.Settings.Default.CanvasImageAlign = (int)Read(typeof(int));
            Properties.Settings.Default.SelectedImageEditing = (string)Read(typeof(string));
            Properties.Settings.Default.RGBR = (int)Read(typeof(int));
            Properties.Settings.Default.RGBG = (int)Read(typeof(int));
            Properties.Settings.Default.RGBB = (int)Read(typeof(int));
            Properties.Settings.Default.BBrightness = (int)Read(typeof(int));
            Properties.Settings.Default.BContrast = (int)Read(typeof(int));
            Properties.Settings.Default.BGamma = (int)Read(typeof(int));
            Properties.Settings.Default.HSLH = (int)Read(typeof(int));
            Properties.Settings.Default.HSLS = (int)Read(typeof(int));
            Properties.Settings.Default.HSLL = (int)Read(typeof(int));
            Properties.Settings.Default.ReplaceColorFrom = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            Properties.Settings.Default.ReplaceColorTo = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            Properties.Settings.Default.ReplaceColorThreshold = (int)Read(typeof(int));
            Properties.Settings.Default.WatermarkRadioIndex = (int)Read(typeof(int));
            Properties.Settings.Default.WatermarkOffsetX = (int)Read(typeof(int));
            Properties.Settings.Default.WatermarkOffsetY = (int)Read(typeof(int));
            Properties.Settings.Default.WatermarkOpacity = (int)Read(typeof(int));
            Properties.Settings.Default.RecentWatermarkFiles = (string)Read(typeof(string));
            Properties.Settings.Default.WatermarkImage = (string)Read(typeof(string));
            Properties.Settings.Default.WatermarkSize = (int)Read(typeof(int));
            Properties.Settings.Default.CanvasBackgroundColor = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            // Float values are parsed with the invariant culture as well.
            Properties.Settings.Default.CanvasWidth = (float)Read(typeof(float));
            Properties.Settings.Default.CanvasHeight = (float)Read(typeof(float));
            Properties.Settings.Default.CanvasSizeFormat = (int)Read(typeof(int));
            Properties.Settings.Default.BorderStyle1 = (bool)Read(typeof(bool));
            Properties.Settings.Default.BorderStyle2 = (bool)Read(typeof(bool));
            Properties.Settings.Default.BorderStyle3 = (bool)Read(typeof(bool));
            Properties.Settings.Default.BorderGradient = (bool)Read(typeof(bool));
            Properties.Settings.Default.BorderEllipse = (bool)Read(typeof(bool));
            Properties.Settings.Default.BorderColorA = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            Properties.Settings.Default.BorderColorB = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            Properties.Settings.Default.BorderColorC = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            Properties.Settings.Default.BorderColorGrA = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            Properties.Settings.Default.BorderColorGrB = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            Properties.Settings.Default.BorderWidthA = (int)Read(typeof(int));
            Properties.Settings.Default.BorderWidthB = (int)Read(typeof(int));
            Properties.Settings.Default.BorderWidthC = (int)Read(typeof(int));
            // Reads six lines at once, so every later setting starts six lines further on.
            Properties.Settings.Default.AddTextFont = (System.Drawing.Font)Read(typeof(System.Drawing.Font));
            Properties.Settings.Default.AddTextRadioIndex = (int)Read(typeof(int));
            Properties.Settings.Default.AddTextOffsetX = (int)Read(typeof(int));
            Properties.Settings.Default.AddTextOffsetY = (int)Read(typeof(int));
            Properties.Settings.Default.AddTextOpacity = (int)Read(typeof(int));
            Properties.Settings.Default.AddTextText = (string)Read(typeof(string));
            Properties.Settings.Default.AddTextFontColor = (System.Drawing.Color)Read(typeof(System.Drawing.Color));
            Properties.Settings.Default.CropWidth = (int)Read(typeof(int));
            Properties.Settings.Default.CropHeight = (int)Read(typeof(int));
            Properties.Settings.Default.CropSizeFormat = (int)Read(typeof(int));
            Properties.Settings.Default.CropOffsetX = (int)Read(typeof(int));
            Properties.Settings.Default.CropOffsetY = (int)Read(typeof(int));
            Properties.Settings.Default.CropPosition = (int)Read(typeof(int));
            Properties.Settings.Default.CropAspectRatio = (bool)Read(typeof(bool));
            Properties.Settings.Default.CropAspectRatioValue = (float)Read(typeof(float));
            Properties.Settings.Default.CropCWidth = (bool)Read(typeof(bool));
            Properties.Settings.Default.CropCHeight = (bool)Read(typeof(bool));
            Properties.Settings.Default.ShowRightClick = (bool)Read(typeof(bool));

            // The using declaration disposes the reader again on exit. sr stays set afterwards,
            // which is why SaveProfile checks and closes it.
            sr.Close();
            sr.Dispose();
            // Returns true on success. Any earlier failure leaves the method by exception instead.
            return true;
        }

        /// <summary>
        /// Reads one line from sr and parses it as aType. A Font reads five more lines. At the end
        /// of the stream ReadLine returns null: a string setting then gets null, while bool.Parse
        /// and the other parsers throw ArgumentNullException.
        /// </summary>
        private static object Read(System.Type aType)
        {
            string line = sr.ReadLine();

            if (aType == typeof(bool))
            {
                // bool.Parse ignores case and surrounding white space, so "true" and " True " both
                // work. Any other text throws FormatException.
                return bool.Parse(line);
            }

            if (aType == typeof(int))
            {
                // A number outside the int range throws OverflowException rather than wrapping.
                return int.Parse(line);
            }

            if (aType == typeof(string))
            {
                // Returned as is, so an empty line becomes an empty string, not null.
                return line;
            }

            if (aType == typeof(System.DateTime))
            {
                // FromFileTime returns local time. Reading 10000000 gives one second after
                // midnight of 1 January 1601 UTC, shown in the machine's time zone.
                return System.DateTime.FromFileTime(long.Parse(line));
            }

            if (aType == typeof(System.Drawing.Color))
            {
                // The offsets match the "000,000,000" layout Write produces. A line shorter than
                // 11 characters throws ArgumentOutOfRangeException. A channel above 255, such as
                // "300", makes FromArgb throw ArgumentException. The three-argument FromArgb gives
                // an opaque colour.
                return System.Drawing.Color.FromArgb(int.Parse(line.Substring(0, 3)), int.Parse(line.Substring(4, 3)), int.Parse(line.Substring(8, 3)));
            }

            if (aType == typeof(float))
            {
                // With the invariant culture, "1.5" gives 1.5. "1,5" gives 15, because the comma
                // is accepted as a group separator, so the written text must use a point.
                return float.Parse(line, System.Globalization.CultureInfo.InvariantCulture);
            }

            if (aType == typeof(decimal))
            {
                // decimal.Parse also accepts group separators by default, so the same
                // point-versus-comma rule applies here.
                return decimal.Parse(line, System.Globalization.CultureInfo.InvariantCulture);
            }

            if (aType == typeof(System.Drawing.Font))
            {
                // The current line is the family name. The next five lines follow the order Write
                // uses.
                string fontFamily = line;
                bool bold = bool.Parse(sr.ReadLine());
                bool italic = bool.Parse(sr.ReadLine());
                bool strikeout = bool.Parse(sr.ReadLine());
                bool underline = bool.Parse(sr.ReadLine());
                float size = float.Parse(sr.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);

                // The flags start from Regular and are OR-ed together: bold and italic both true
                // gives Bold | Italic.
                System.Drawing.FontStyle fontstyle = System.Drawing.FontStyle.Regular;

                if (bold) fontstyle |= System.Drawing.FontStyle.Bold;
                if (italic) fontstyle |= System.Drawing.FontStyle.Italic;
                if (strikeout) fontstyle |= System.Drawing.FontStyle.Strikeout;
                if (underline) fontstyle |= System.Drawing.FontStyle.Underline;

                // The Font constructor throws ArgumentException for a size of zero or less.
                return new System.Drawing.Font(fontFamily, size, fontstyle);
            }
            // An unrecognised type still consumes one line and returns null.
            return null;
        }

    }
}
