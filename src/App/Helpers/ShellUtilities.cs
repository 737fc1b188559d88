using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;



namespace App.Helpers
{
    /// <summary>
    /// Static helpers for dialogs, console output, paths, decimal text and the bundled helper
    /// process; every member is static and shared across the app.
    /// </summary>
    class ShellUtilities
    {
        #region Windows API
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(
            IntPtr hWnd,
            int msg,
            int wParam,
            int lParam);

        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern IntPtr SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "BringWindowToTop")]
        public static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);


        [DllImport("shell32.dll", EntryPoint = "SHParseDisplayName")]
        public static extern int SHParseDisplayName(
            [MarshalAs(UnmanagedType.LPWStr)] string name,
                                                     IntPtr bindingContext,
                                                     out IntPtr pidl, uint sfgaoIn,
                                                     out uint sfgaoOut);


        [DllImport("shell32.dll", SetLastError = true,
            CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int SHOpenFolderAndSelectItems(
            IntPtr pidlFolder, uint itemCount, [MarshalAs(UnmanagedType.LPArray)] IntPtr[] itemPidls, uint flags);

        #endregion

        #region --- Varaiables



        public static string NamePrefix = StringTable.GetString(16432);

        public static string NameSuffix = StringTable.GetString(55458);

        public static string FullName = NamePrefix + StringTable.GetString(55465) + NameSuffix;
        public static string FullNameWithTag = FullName + StringTable.GetString(55470);
        public static string DefaultLabel = StringTable.GetString(7244);
        public static string AppLabel = StringTable.GetString(55505);

        public static string DefaultFolder = StringTable.GetString(55637);

        public static string ConfigFileName = StringTable.GetString(55750);
        public static string CacheFolder = StringTable.GetString(55853);

        public static string TempPrefix = StringTable.GetString(55983);
        public static string LogFileName = StringTable.GetString(56102);
        public static string UserAgent = StringTable.GetString(12042);

        public static DataTable ResultTable = new DataTable(StringTable.GetString(56258));

        public static bool IsLoggingEnabled = true;

        public static string SupportedExtensions = StringTable.GetString(56269);


        public static string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringTable.GetString(62681);

        public static List<string> PendingFiles = new List<string>();

        public static string ProfileName = "";

        public static string OutputFolder = StringTable.GetString(62722);


        public static string CultureName = StringTable.GetString(21515);

        public static string[] ArgumentList = null;

        public static bool ConsoleMode = false;
        public static bool IsProcessing = false;

        public static int BitnessCache = -1;



        #endregion
        /// <summary>
        /// Cuts FullName at the first regex match and trims it; when nothing matches, the full name
        /// is returned unchanged.
        /// </summary>
        public static string TitleText
        {
            get
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(StringTable.GetString(55330));
                if (regex.IsMatch(FullName))
                {
                    return FullName.Substring(0, regex.Match(FullName).Index).Trim();
                }
                else
                {
                    return FullName;
                }
            }
        }

        /// <summary>
        /// Settings are saved only outside console mode. CreateDirectory runs only when the folder
        /// is absent. GetTempFileName creates an empty zero-byte temp file on each call, and the
        /// name is discarded here.
        /// </summary>
        public static void InitializeStorage()
        {
            if (ConsoleMode == false)
                PhotoResizerExpert.Properties.Settings.Default.Save();
            if (Directory.Exists(AppDataFolder) == false)
            {
                Directory.CreateDirectory(AppDataFolder);
            }

            Path.GetTempFileName();

        }

        public static bool IsStartupFolderMatch
        {
            get
            {
                return Path.GetFileName(Application.StartupPath).ToLower().Equals(StringTable.GetString(55341));
            }
        }

        /// <summary>
        /// The check is a substring search on the lowercased extension, so any extension found
        /// inside the SupportedExtensions text counts as supported. A name with no extension, or
        /// one FileInfo rejects (null, invalid characters), returns false.
        /// </summary>
        public static bool IsSupportedExtension(string fileName)
        {

            try
            {
                fileName = fileName.ToLower();
                FileInfo fileInfo = new FileInfo(fileName);
                if (fileInfo.Extension != string.Empty)
                {
                    if (SupportedExtensions.IndexOf(fileInfo.Extension) >= 0)
                    {
                        return true;
                    }
                }
            }
            catch { return false; }
            return false;

        }

        /// <summary>
        /// This is true only when the lowercased extension equals one fixed value; invalid or null
        /// names return false.
        /// </summary>
        public static bool HasOtherExtension(string fileName)
        {
            try
            {
                fileName = fileName.ToLower();
                FileInfo fileInfo = new FileInfo(fileName);
                if ((fileInfo.Extension != string.Empty) && (fileInfo.Extension.ToLower() == StringTable.GetString(45196)))
                {
                    return true;
                }
            }
            catch { return false; }
            return false;
        }


        /// <summary>
        /// Parts are compared case-insensitively after trimming separators at both ends. With no
        /// common first part, targetPath is returned as given. Each base part past the common
        /// prefix adds one upward step, then the remaining target parts are appended, each after a
        /// separator.
        /// </summary>
        public static string GetRelativePath(string basePath, string targetPath)
        {
            string[] baseParts = basePath.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);

            string[] targetParts = targetPath.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);
            int commonCount = 0;
            int index = 0;
            while (index < Math.Min(baseParts.Length, targetParts.Length))
            {
                if (baseParts[index].ToLower().Equals(targetParts[index].ToLower()))
                {
                    commonCount++;
                    index++;
                }
                else { break; }
            }
            // With no shared root, such as a different drive, a relative path cannot be built.
            if (commonCount == 0) { return targetPath; }
            string result = string.Empty;
            index = commonCount;
            while (index < baseParts.Length)
            {
                if (index > commonCount)
                {
                    result += Path.DirectorySeparatorChar;
                }
                result += StringTable.GetString(55352);
                index++;
            }

            // When the base is fully shared, a single prefix stands in for the empty upward part,
            // so the result still starts with a token before the first separator.
            if (result.Length == 0)
            {
                result = StringTable.GetString(115);
            }


            index = commonCount;
            while (index < targetParts.Length)
            {

                result += Path.DirectorySeparatorChar;

                result += targetParts[index];
                index++;
            }



            return result;

        }

        /// <summary>
        /// An empty message is ignored, but null is not checked here. The text is translated for
        /// both console and dialog output.
        /// </summary>
        public static void ShowMessage(string message)
        {
            if (message == string.Empty) { return; }
            if (ShellUtilities.ConsoleMode == true)
            {
                System.Console.WriteLine(Localizer.Translate(message));
            }
            else
            {
                MessageBox.Show(Localizer.Translate(message));
            }

        }


        public static void ShowDefaultMessage()
        {
            ShowMessage(Localizer.Translate(StringTable.GetString(55357)));
        }

        /// <summary>
        /// Show a message box
        /// </summary>
        /// <param name="message">Message to show</param>
        /// <param name="caption">MessageBox caption</param>
        /// <returns>The DialogResult</returns>
        public static DialogResult AskYesNoDefaultNo(string message, string caption)
        {
            return MessageBox.Show(Localizer.Translate(message), Localizer.Translate(caption), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Show an error message
        /// </summary>
        /// <param name="e">Exception to show</param>
        public static void ShowError(Exception e)
        {
            ShowError(StringTable.GetString(36169), e);
        }

        /// <summary>
        /// The message is not translated here, unlike ShowMessage.
        /// </summary>
        public static void ShowError(string message)
        {
            if (ShellUtilities.ConsoleMode == true)
            {
                System.Console.WriteLine(StringTable.GetString(55424)+ message );
            }
            else
            {
                MessageBox.Show(message, StringTable.GetString(36169), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Show an error message
        /// </summary>
        /// <param name="message">an extra message to show</param>
        /// <param name="e">Exception to show</param>
        public static void ShowError(string message, Exception e)
        {

            ShowError(message + StringTable.GetString(55437) + e.Message);

        }

        public static void ShowError(string message, string details)
        {
            ShowError(message + StringTable.GetString(55437) + details);
        }


        /// <summary>
        /// Show a message box
        /// </summary>
        /// <param name="message">Message to show</param>
        /// <param name="caption">MessageBox caption</param>
        /// <returns>The DialogResult</returns>
        public static DialogResult AskYesNoDefaultYes(string message, string caption)
        {
            return MessageBox.Show(Localizer.Translate(message), Localizer.Translate(caption), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }


        public static DialogResult AskYesNoCancelDefaultYes(string message, string caption)
        {
            return MessageBox.Show(Localizer.Translate(message), Localizer.Translate(caption), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult AskYesNoCancelDefaultNo(string message, string caption)
        {
            return MessageBox.Show(Localizer.Translate(message), Localizer.Translate(caption), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }


        public static void HandleNoOpEvent(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocks until the helper exits, pumping UI messages so the window stays responsive. The
        /// result is true only for exit code 0; a failure to start or any exception gives false.
        /// </summary>
        public static bool RunProcessHidden(string arguments)
        {

            try
            {
                Process process = new Process();
                process.StartInfo.FileName = Application.StartupPath+StringTable.GetString(21396);
                process.StartInfo.Arguments = arguments;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();

                // This is a short pause before polling; the loop afterwards spins without sleeping
                // until exit.
                System.Threading.Thread.Sleep(300);
                while (!process.HasExited)
                {
                    Application.DoEvents();
                }
                
                if (process.ExitCode != 0)
                {
                    return false;
                }

                return true;

            }
            catch { return false; }
        }

        /// <summary>
        /// The pointer size is read once and cached in BitnessCache (-1 unknown, 1 for 64-bit, 0
        /// for 32-bit). Any other cached value reads as false.
        /// </summary>
        public static bool Is64BitProcess
        {
            get
            {
                if (BitnessCache == -1)
                {
                    if (Marshal.SizeOf(typeof(IntPtr)) == 8)
                    {
                        BitnessCache = 1;
                        return true;
                    }
                    else
                    {
                        BitnessCache = 0;
                        return false;
                    }
                }
                else
                {
                    if (BitnessCache == 1)
                    {
                        return true;
                    }
                    else
                    {
                        if (BitnessCache == 0)
                        {
                            return false;
                        }
                        else { return false; }

                    }

                }

            }
        }

        /// <summary>
        /// This only checks that FileInfo accepts the string; it does not check that the file
        /// exists.
        /// </summary>
        public static bool IsValidPath(string pathToCheck)
        {

            try
            {
                FileInfo fileInfo = new FileInfo(pathToCheck);
                return true;
            }
            catch { return false; }

        }

        public static string FormatDecimal(decimal value) { return FormatDecimal(value, 1); }
        /// <summary>
        /// The format is built as a base pattern plus a separator and one digit placeholder per
        /// decimal. Output uses a fixed culture, then one separator character is replaced by
        /// another. Zero or negative decimals add no fractional part.
        /// </summary>
        public static string FormatDecimal(decimal value, int decimals)
        {
            string format = StringTable.GetString(55442);
            if (decimals > 0)
            {
                format += StringTable.GetString(115);
            }
            for (int i = 0; i < decimals; i++)
            {
                format += StringTable.GetString(109);
            }
            return value.ToString(format, new System.Globalization.CultureInfo(StringTable.GetString(21515))).Replace(StringTable.GetString(112), StringTable.GetString(115));
        }

        /// <summary>
        /// Null or empty gives 0. The last occurrence of either separator character splits integer
        /// from fraction, and a marker substring anywhere in the text scales the result by 1000.
        /// Non-numeric parts make int.Parse throw.
        /// </summary>
        public static decimal ParseDecimalValue(string text)
        {
            if (string.IsNullOrEmpty(text)) return 0m;
            int separatorIndex = text.LastIndexOf(StringTable.GetString(115));
            if (separatorIndex < 0)
            {
                separatorIndex = text.LastIndexOf(StringTable.GetString(112));
            }
            if (separatorIndex < 0)
            {
                bool multiplyByThousand = false; if (text.ToLower().IndexOf(StringTable.GetString(55447)) >= 0) { multiplyByThousand = true; }
                int integerPart = int.Parse(text.ToLower().Replace(StringTable.GetString(55447), ""));
                if (multiplyByThousand)
                {
                    return integerPart * 1000m;
                }
                return integerPart;

            }
            else
            {

                bool multiplyByThousand = false;
                string integerText = text.Substring(0, separatorIndex);
                if (text.ToLower().IndexOf(StringTable.GetString(55447)) >= 0) { multiplyByThousand = true; }
                int integerPart = int.Parse(integerText.ToLower().Replace(StringTable.GetString(55447), ""));


                string fractionText = text.Substring(separatorIndex + 1, text.Length - separatorIndex - 1).ToLower().Replace(StringTable.GetString(55447), "");
                int fractionPart = int.Parse(fractionText);

                // The divisor is 10 raised to the number of fraction digits, so leading zeros are
                // kept: with fraction text "05", the divisor is 100 and the fraction is 0.05.
                decimal divisor = 1m;
                for (int i = 0; i < fractionText.Length; i++)
                {
                    divisor = divisor * 10m;
                }
                decimal fraction = fractionPart / divisor;
                decimal result = integerPart + fraction;
                if (multiplyByThousand)
                {
                    result = result * 1000m;
                }
                return result;
            }

        }

        /// <summary>
        /// Escape special characters in a given text to be used in a LIKE filter expression
        /// </summary>
        /// <param name="input">Text to escape</param>
        /// <returns>Escaped text</returns>
        public static string EscapeLikePattern(string input)
        {

            // Wildcard and bracket characters are wrapped in the surrounding tokens, and a single
            // quote is replaced with a fixed token; all other characters pass through. A null
            // input throws.
            StringBuilder builder = new StringBuilder(input.Length);
            for (int i = 0; i < input.Length; i++)
            {
                char current = input[i]; switch (current)
                {
                    case '%':
                    case '*':
                    case '[':
                    case ']':

                        builder.Append(StringTable.GetString(37821))
                            .Append(current)
                            .Append(StringTable.GetString(55450));
                        break;
                    case '\'':
                        builder.Append(StringTable.GetString(55453));
                        break;
                    case '&':
                        builder.Append(current);
                        break;
                    default:
                        builder.Append(current);
                        break;
                }
            }

            return builder.ToString();
        }

    }
}
