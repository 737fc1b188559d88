/*
 * Interprets the program's command-line arguments and drives one of two runs. If the second
 * argument contains "/from", the named UTF-16 list file is read, split into SelectedFiles and
 * deleted, and BatchRunner.Run takes over. Otherwise the main form is built with its timers off,
 * each argument is applied to the form as a file, folder or switch, resizing is started, and
 * messages are pumped until the form stops working. IsFromWindowsExplorer and IsFromCommandLine
 * read the same stored argument list and set ShellUtilities flags as they answer, so reading them
 * changes shared state.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using App.Helpers;

namespace PhotoResizerExpert
{
    public class ArgsHelper
    {
        /// <summary>
        /// Filled only on the "/from" path; on every other path it keeps whatever value it already
        /// had, null by default.
        /// </summary>
        public static string[] SelectedFiles = null;
        /// <summary>
        /// Returns true for an empty array, after a finished run, or after the help switch; returns
        /// false once any exception has been caught and shown.
        /// </summary>
        public static bool ExamineArgs(string[] args)
        {
            // An empty array leaves ShellUtilities.ArgumentList as it was.
            if (args.Length == 0)
                return true;

            // Stored before any parsing so the loop below and the IsFrom properties all see the
            // same array.
            ShellUtilities.ArgumentList = args;

            try
            {
                // Only the second argument is tested, and after lowercasing Contains matches
                // "/from" anywhere in it, so both "/FROM:list.txt" and "x/from" take this path.
                if (args.Length > 1 && args[1].ToLower().Trim().Contains("/from"))
                {
                    // Everything after the first colon is the path, so "/from:C:\temp\list.txt"
                    // yields "C:\temp\list.txt".
                    string path = GetParameter(args[1]);
                    StreamReader s = new StreamReader(path, Encoding.Unicode);
                    string str = s.ReadToEnd();

                    // A quoted name that contains spaces stays one entry; SplitArguments describes
                    // the splitting rules.
                    SelectedFiles = SplitArguments(str);

                    s.Close();
                    s.Dispose();

                    try
                    {
                        // A failed delete is ignored, so the batch run still starts.
                        File.Delete(path);
                    }
                    catch { }

                    BatchRunner.Run();
                }
                else
                {
                    ShellUtilities.ConsoleMode = true;

                    // The form is created and its three timers are turned off before any setup,
                    // and it is never shown on this path.
                    frmMain main = new frmMain();
                    main.timer1.Enabled = false;
                    main.timer2.Enabled = false;
                    main.timer3.Enabled = false;

                    // Setup goes through frmMain.Instance, which the code relies on to refer to
                    // the form created just above.
                    frmMain.Instance.SetupOnLoad();

                    string[] arrArgs = ShellUtilities.ArgumentList;

                    // Every argument, the first one included, is handled in order, so a later
                    // switch overwrites what an earlier switch set on the same control.
                    for (int i = 0; i < arrArgs.Length; i++)
                    {
                        // File and folder checks come before switch parsing, so an argument that
                        // names an existing path is never read as a switch.
                        if (File.Exists(arrArgs[i]))
                        {
                            frmMain.Instance.AddFile(arrArgs[i]);
                        }
                        else if (Directory.Exists(arrArgs[i]))
                        {
                            frmMain.Instance.AddFolder(arrArgs[i]);
                        }
                        else if (arrArgs[i].ToLower().StartsWith(@"/size" )||
                                    arrArgs[i].ToLower().StartsWith(@"-size"))
                        {
                            // "original" in any letter case selects entry 1 of cmbProfile. Any
                            // other name is loaded with Profile.ReadProfile and then shown on the
                            // form.
                            ShellUtilities.ProfileName = ArgsHelper.GetParameter(arrArgs[i]);
                            if (ShellUtilities.ProfileName.ToLower() == "original")
                            {
                                frmMain.Instance.cmbProfile.SelectedIndex = 1;
                            }
                            else
                            {
                                Profile.ReadProfile(ShellUtilities.ProfileName);
                                frmMain.Instance.ShowProfile();
                            }
                        }
                        else if (arrArgs[i].ToLower().StartsWith(@"/width") ||
                                    arrArgs[i].ToLower().StartsWith(@"-width"))
                        {
                            // StartsWith also accepts longer names such as "/widthx:10". A bare
                            // "/width" with no colon makes GetParameter return "/width", which
                            // then fails to parse.
                            string val = ArgsHelper.GetParameter(arrArgs[i]);

                            // "0" checks chkHeight and unchecks chkWidth. Any other value checks
                            // chkWidth and goes into nudWidth with "px" removed, so /width:640px
                            // sets nudWidth to 640. A value that does not parse, or lies outside
                            // the control's range, throws and ends the run through the outer
                            // catch.
                            if (val == "0")
                            {
                                frmMain.Instance.chkHeight.Checked = true;
                                frmMain.Instance.chkWidth.Checked = false;
                            }
                            else
                            {
                                frmMain.Instance.chkWidth.Checked = true;
                                frmMain.Instance.nudWidth.Value = decimal.Parse(val.Replace("px",""), CultureInfo.InvariantCulture);
                            }
                        }
                        else if (arrArgs[i].ToLower().StartsWith(@"/height") ||
                                     arrArgs[i].ToLower().StartsWith(@"-height"))
                        {
                            // Replace is case-sensitive, so "480PX" keeps its suffix, fails to
                            // parse and ends the run through the outer catch.
                            string val = ArgsHelper.GetParameter(arrArgs[i]);

                            // Mirrors /width: "0" checks chkWidth and unchecks chkHeight, and a
                            // number goes into nudHeight.
                            if (val == "0")
                            {
                                frmMain.Instance.chkWidth.Checked = true;
                                frmMain.Instance.chkHeight.Checked = false;
                            }
                            else
                            {
                                frmMain.Instance.chkHeight.Checked = true;
                                frmMain.Instance.nudHeight.Value = decimal.Parse(val.Replace("px", ""), CultureInfo.InvariantCulture);
                            }
                        }
                        else if (arrArgs[i].ToLower().StartsWith(@"/format") ||
                                    arrArgs[i].ToLower().StartsWith(@"-format"))
                        {
                            string val = ArgsHelper.GetParameter(arrArgs[i]);

                            // "app" selects entry 0 of cmbImageFormat. Any other value must equal
                            // an entry of cmbImageFormat ignoring case; with no match the
                            // selection stays as it was.
                            if (val.ToLower() == "app")
                            {
                                frmMain.Instance.cmbImageFormat.SelectedIndex = 0;
                            }
                            else
                            {
                                for (int j = 0; j < frmMain.Instance.cmbImageFormat.Items.Count; j++)
                                {
                                    // The match is made against each item's ToString text, so the
                                    // value must equal the text shown in the list, ignoring case.
                                    if (frmMain.Instance.cmbImageFormat.Items[j].ToString().ToLower() == val.ToLower())
                                    {
                                        frmMain.Instance.cmbImageFormat.SelectedIndex = j;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (arrArgs[i].ToLower().StartsWith(@"/pattern") ||
                                    arrArgs[i].ToLower().StartsWith(@"-pattern"))
                        {
                            string val = ArgsHelper.GetParameter(arrArgs[i]);
                            // Quotes are already stripped by GetParameter, and an empty parameter
                            // clears the pattern.
                            frmMain.Instance.txtFilenamePattern.Text = val;
                        }
                        else if (arrArgs[i].ToLower().StartsWith(@"/outputdir")
                                    || arrArgs[i].ToLower().StartsWith(@"-outputdir"))
                        {
                            string val = ArgsHelper.GetParameter(arrArgs[i]);
                            // The value is written to the combo box text as given; the directory
                            // is not checked here.
                            frmMain.Instance.cmbOutputDir.Text = val;
                        }
                        else if (arrArgs[i].ToLower() == @"/watch"
                                    || arrArgs[i].ToLower() == @"-watch")
                        {
                            // Must equal "/watch" or "-watch" exactly, ignoring case; it takes no
                            // parameter.
                            frmMain.Instance.IsFromFolderWatcher = true;
                        }
                        else if (arrArgs[i].ToLower() == @"/cmd"
                                    || arrArgs[i].ToLower() == @"-cmd"
                                    || arrArgs[i].ToLower() == @"/help"
                                    || arrArgs[i].ToLower() == @"-help")
                        {
                            // The help text is shown and the process exits, so no resizing runs.
                            ShowCommandUsage();
                            Environment.Exit(1);
                            return true;
                        }
                    }

                    // The toolbar click handler is called directly to start resizing, which is why
                    // sender and event args are null.
                    frmMain.Instance.tsbResizeImages_Click(null, null);

                    // The loop spins on this thread and pumps Windows messages, so the form's work
                    // and events keep running until Working turns false; the method then returns
                    // true.
                    while (frmMain.Instance.Working)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised above, including parse, profile and file errors, is shown
                // as its full ToString text and turned into false.
                ShellUtilities.ShowError("Error: ", ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the text after the first colon, with one matching pair of outer double or single
        /// quotes removed. For example "/size:'Web'" gives "Web", "/pattern:\"\"" gives "", and
        /// "/outputdir:C:\Downloads" gives "C:\Downloads". With no colon the whole argument is
        /// returned.
        /// </summary>
        public static string GetParameter(string arg)
        {
            int x = arg.IndexOf(':');
            // A colon as the last character gives an empty value.
            if (x == arg.Length - 1)
                return "";

            string str = arg.Substring(x + 1);
            if (str.StartsWith("\"") && str.EndsWith("\"")
                ||
                str.StartsWith("'") && str.EndsWith("'"))
            {
                // An empty quoted pair, or a single quote character that both starts and ends the
                // text, becomes an empty string.
                if (str.Length > 2)
                {
                    str = str.Substring(1, str.Length - 2);
                }
                else
                {
                    str = "";
                }
            }

            return str;
        }

        /// <summary>
        /// Splits text on spaces that lie outside quotes. Each quote that opens or closes a span,
        /// and each unquoted space, is replaced by a newline, and the text is then split on
        /// newlines. For example the text a "b c" 'd' becomes a, then b c, then d.
        /// </summary>
        public static string[] SplitArguments(string commandLine)
         {
             var commandLineChars =
                 commandLine.ToCharArray();
             var isInDoubleQuotes = false;
             var isInSingleQuotes = false;

             for (int i = 0; i < commandLineChars.Length; i++)
             {
                 // Inside a single-quoted span a double quote is an ordinary character, and inside
                 // a double-quoted span an apostrophe is; a lone apostrophe opens a span that runs
                 // to the next one.
                 if (commandLineChars[i] == '"' && !isInSingleQuotes)
                 {
                     isInDoubleQuotes = !isInDoubleQuotes;
                     commandLineChars[i] = '\n';
                 }
                 if (commandLineChars[i] == '\'' && !isInDoubleQuotes)
                 {
                     isInSingleQuotes = !isInSingleQuotes;
                     commandLineChars[i] = '\n';
                 }
                 // Only the space character separates entries; tabs do not.
                 if (commandLineChars[i] == ' ')
                 {
                     if (!isInDoubleQuotes && !isInSingleQuotes)
                         commandLineChars[i] = '\n';
                 }
             }
             // Newlines already in the text also separate entries, and RemoveEmptyEntries drops
             // the empty pieces left where separators are adjacent.
             return new string(commandLineChars).Split(new char[] { '\n' },
                 StringSplitOptions.RemoveEmptyEntries);
         }

        /// <summary>
        /// Shows a fixed help text through ShellUtilities.ShowMessage, then ends the process with
        /// exit code 0, so control never returns to the caller.
        /// </summary>
        public static void ShowCommandUsage()
        {
            string cmdHelp = @"Photo Resizer 1.0.0.5
Copyright (c) John Sample

COMMAND LINE USAGE

PhotoResizer.exe /watch

PhotoResizer.exe /path:""file name"" or        
PhotoResizer.exe /path:""folder name""

Switches
/size:Profile Name      Specifies the profile to use for resizing the photos.
                        Use the special name ""Original"" to indicate the current size.
/height:0/xx            Specifies the maximum height or prefered overall height
/width:0/yy             Specifies the maximum width or prefered overall width
/format:app/xxx         Specifies the format of the resized photo.
                        Options are app (Application Defined), JPEG, BMP, PNG and GIF (not animated).
/pattern:xxx            Specifies the pattern to use for naming the resized photos. 
                        Default value is %filename% and it indicates that we should use 
                        the name that the resized photo currently has.
/outputdir:SameAsPhoto  Indicates thar the resized photos should be output in the same 
                        directory as the original photos.
/outputdir:Specify      In this case, the parameter after would indicate the directory. 
/outputdir:""C:\Downloads"" For example, this indicates that the output directory should be C:\Downloads
/result:Display         Indicates that the result (number passed, failed, etc) should be displayed.
/result:None            Indicates that the result should not be displayed.
/result:log/xxx         Indicates that the result should be written to a log file.
                        In this case, the following parameter would indicate the path to the log file.                       
";

            ShellUtilities.ShowMessage(cmdHelp);
            Environment.Exit(0);
        }

        /// <summary>
        /// True once ShellUtilities.IsProcessing is set, or when the stored second argument
        /// contains "/from". In that case it also sets IsProcessing, so the answer stays true even
        /// if ArgumentList changes later.
        /// </summary>
        public static bool IsFromWindowsExplorer
        {
            get
            {
                if (ShellUtilities.IsProcessing)
                    return true;
                if (ShellUtilities.ArgumentList != null && ShellUtilities.ArgumentList.Length > 1 && ShellUtilities.ArgumentList[1].ToLower().Trim().Contains("/from"))
                {
                    ShellUtilities.IsProcessing = true;
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// False with no stored arguments. For the "/from" case it clears ConsoleMode and returns
        /// false; otherwise it sets ConsoleMode and returns true. Through IsFromWindowsExplorer,
        /// reading it may also set IsProcessing.
        /// </summary>
        public static bool IsFromCommandLine
        {
            get
            {
                if (ShellUtilities.ArgumentList == null || ShellUtilities.ArgumentList.Length == 0)
                    return false;

                if (IsFromWindowsExplorer)
                {
                    ShellUtilities.ConsoleMode = false;
                    return false;
                }

                ShellUtilities.ConsoleMode = true;
                return true;
            }
        }

        public static void ExecuteCommandLine()
        {
        }
    }

    /// <summary>
    /// Carries a success flag that starts as true and an error text that starts empty.
    /// </summary>
    public class ReadListsResult
    {
        public bool Success = true;
        public string err = "";
    }
}
