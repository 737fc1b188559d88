using System;
using System.IO;
using App.Helpers;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Names and messages of the folder watchers. The three profile entries are the profile
    /// combo's fixed entries, so both lists agree.
    /// </summary>
    public static class StringsExpert
    {
        public static readonly string Unspecified = StringTable.Get(16383);
        public static readonly string ProfileForNormalImageSize = Localizer.Translate(StringTable.Get(34595));
        public static readonly string ProfileForCheckingDimension = StringTable.Get(16417);
        public const string KeyRegistry = @"Software\Microsoft\Windows\CurrentVersion\Run";
        public const string KeyStart = "WatchAndResize";
        public const string ParamProfile = "Profiles";
        public const string ParamFolder = "Folders";
        public const string ParamStartingFolder = "StartingFolder";
        public const string OR = "|";
        public const string CouldNotOpenKey = "Could not open the registry key.";
        public const string InvalidFolder = "Please choose an existing folder.";
        public const string DataWillBeLost = "The list is empty: every folder watcher will be removed. Continue?";
        public const string ConfirmTitle = "Confirm";
        public const string AutoStartCommandPrefix = "/autostart:";
        public const string AutoStartCommandPath = " /path:\"";
        public const string Quote = "\"";
        public const string AppWatchAndResizeName = "WatchAndResize";
        public const string AppWatchAndResizeInConfigFolder = "WatchAndResize.exe";
        // The file whose appearance tells the watcher program to read its folders again; beside the
        // profiles folder (ApplicationData/NamePrefix).
        public static readonly string RestartWatchersFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringTable.GetString(16432)), "restart.watchers");
    }
}
