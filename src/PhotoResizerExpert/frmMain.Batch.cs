using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Helpers;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmMain : CustomForm
    {
        // The batch's rows and size, taken on the window's thread when it starts.
        private DataRow[] batchRows;
        private string[] batchFiles;
        private string batchOutputDir;
        private string batchRoot;
        private float batchWidth;
        private float batchHeight;
        private bool batchKeepsSize;
        private int nextRow;
        private int finishedRows;
        private int runningWorkers;
        private readonly List<string> batchOutputs = new List<string>();

        // EXIF orientations 1 to 8 as the turn that makes the image upright.
        private static readonly RotateFlipType[] Orientations = { RotateFlipType.RotateNoneFlipNone, RotateFlipType.RotateNoneFlipNone,
            RotateFlipType.RotateNoneFlipX, RotateFlipType.Rotate180FlipNone, RotateFlipType.RotateNoneFlipY,
            RotateFlipType.Rotate90FlipX, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate270FlipX, RotateFlipType.Rotate270FlipNone };

        /// <summary>
        /// Starts the batch on OThreads workers; while one runs, the same button stops it. The stop
        /// flag is cleared here, once: a worker that cleared it as it started (as an
        /// InitializedBackgroundWorker does) would undo a stop pressed before it started.
        /// </summary>
        public void tsbResizeImages_Click(object sender, EventArgs e)
        {
            if (Working)
            {
                ActionStopped = true;
                return;
            }
            if (dataTable.Rows.Count == 0 || !CheckOutputFolderExists())
            {
                return;
            }
            SaveProfile();
            batchRows = dataTable.Rows.Cast<DataRow>().ToArray();
            batchFiles = batchRows.Select(r => r[StringTable.Get(34974)].ToString()).ToArray();
            // A row the batch does not reach (when stopped) reads as a new one.
            Array.ForEach(batchRows, r => r[StringTable.Get(35017)] = "Ready");
            batchRoot = OutputPaths.CommonFolder(batchFiles);
            batchOutputDir = cmbOutputDir.Text;
            batchWidth = chkWidth.Checked ? (float)nudWidth.Value : 0f;
            batchHeight = chkHeight.Checked ? (float)nudHeight.Value : 0f;
            // The entry without a profile keeps each image's own size.
            batchKeepsSize = cmbProfile.SelectedIndex == 1;
            batchOutputs.Clear();
            nextRow = finishedRows = 0;
            ActionStopped = false;
            Working = true;
            workers.Clear();
            runningWorkers = Math.Max(1, Math.Min(Settings.Default.OThreads, batchFiles.Length));
            for (int i = 0; i < runningWorkers; i++)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.DoWork += bwResize_DoWork;
                worker.ProgressChanged += bwResize_ProgressChanged;
                worker.RunWorkerCompleted += bwResize_RunWorkerCompleted;
                workers.Add(worker);
            }
            workers.ForEach(w => w.RunWorkerAsync());
        }

        /// <summary>
        /// Each worker takes the next row until none is left or the batch is stopped.
        /// </summary>
        private void bwResize_DoWork(object sender, DoWorkEventArgs e)
        {
            int row;
            while (!ActionStopped && (row = Interlocked.Increment(ref nextRow) - 1) < batchFiles.Length)
            {
                string outputFile = null;
                string status;
                try
                {
                    status = ResizeFile(batchFiles[row], row + 1, ref outputFile);
                }
                catch (Exception ex)
                {
                    status = "Error: " + ex.Message;
                    outputFile = null;
                }
                ((BackgroundWorker)sender).ReportProgress(0, new object[] { row, status, outputFile });
            }
        }

        /// <summary>
        /// Writes one file's output: PreviewResize' steps (load, effects, resize, save,
        /// EXIF), then the dates and the originals; gives the row's status.
        /// </summary>
        private string ResizeFile(string f, int counter, ref string outputFile)
        {
            Settings s = Settings.Default;
            string folder = OutputPaths.Folder(batchOutputDir, f, batchRoot, s.OKeepFolderStrcture);
            Directory.CreateDirectory(folder);
            bool upright = false;
            Image image = ImageHelper.LoadImage(f);
            try
            {
                if (!s.OOnlyCopy)
                {
                    if (s.ORotateEXIF && image.PropertyIdList.Contains(0x0112))
                    {
                        int orientation = BitConverter.ToUInt16(image.GetPropertyItem(0x0112).Value, 0);
                        image.RotateFlip(Orientations[orientation < Orientations.Length ? orientation : 1]);
                        upright = true;
                    }
                    if (s.SelectedImageEditing != string.Empty)
                    {
                        Image edited = ImageEditingHelper.ApplyImageEditing(image);
                        if (edited != image) image.Dispose();
                        image = edited;
                    }
                    if (!batchKeepsSize)
                    {
                        Image resized = ImageResizer.ResizeImage((Bitmap)image, batchWidth, batchHeight, batchWidth == 0f || batchHeight == 0f,
                            s.OSizeFormat == 0, s.OSizeFormat == 1, s.OSizeFormat == 2, s.OSizeFormat == 3, s.OSizeFormat == 4, s.OSizeFormat == 5,
                            s.AspectRatio, (float)s.AspectRatioValue);
                        if (resized != image) image.Dispose();
                        image = resized;
                    }
                }
                string name = OutputPaths.Name(s.OFilenamePattern, f, counter, image.Width, image.Height)
                    + (s.OOnlyCopy ? Path.GetExtension(f) : ImageHelper.OutputExtension(f));
                lock (workers)
                {
                    outputFile = OutputPaths.Resolve(Path.Combine(folder, name), AskOverwrite);
                    if (outputFile == null) return "Skipped";
                    // The name is taken at once, so another worker does not choose it too.
                    if (!File.Exists(outputFile)) File.WriteAllBytes(outputFile, new byte[0]);
                }
                if (s.OOnlyCopy) File.Copy(f, outputFile, true);
                else ImageHelper.SaveImage(outputFile, image, f);
            }
            finally
            {
                image.Dispose();
            }
            if (!s.OOnlyCopy && s.CopyEXIFInformation) EXIFCopier.CopyEXIF(f, outputFile, upright);
            if (!s.OOnlyCopy && s.ClearEXIFInformation) EXIFCopier.ClearEXIF(outputFile);
            if (s.OKeepCreationDate) File.SetCreationTime(outputFile, File.GetCreationTime(f));
            if (s.OKeepLastModDate) File.SetLastWriteTime(outputFile, File.GetLastWriteTime(f));
            if (s.DeleteOriginalImages && Path.GetFullPath(outputFile) != Path.GetFullPath(f)) File.Delete(f);
            return s.OOnlyCopy ? "Copied" : "Resized";
        }

        /// <summary>
        /// Asked on the window's thread; a run without a window (command line, /from, /watch) has
        /// no handle to invoke on and asks directly.
        /// </summary>
        private bool AskOverwrite(string outputFile)
        {
            Func<bool> ask = () => ShellUtilities.AskYesNoDefaultNo(outputFile + "\n\nOverwrite?", Text) == DialogResult.Yes;
            return IsHandleCreated ? (bool)Invoke(ask) : ask();
        }

        private void bwResize_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            object[] result = (object[])e.UserState;
            DataRow row = batchRows[(int)result[0]];
            string outputFile = (string)result[2];
            row[StringTable.Get(35017)] = result[1];
            if (outputFile != null)
            {
                row["New File Path"] = outputFile;
                row["New File Size"] = new FileInfo(outputFile).Length;
                batchOutputs.Add(outputFile);
            }
            finishedRows++;
            labelStatus.Text = finishedRows + " / " + batchFiles.Length;
        }

        /// <summary>
        /// After the last worker: the completed message, the output folder, then the archives
        /// (Working stays true until they are written).
        /// </summary>
        private void bwResize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (--runningWorkers > 0)
            {
                return;
            }
            string folder = batchOutputs.Count > 0 ? Path.GetDirectoryName(batchOutputs[0]) : null;
            FillPreview();
            if (Settings.Default.ShowOperationCompletedMessage)
            {
                ShellUtilities.ShowMessage(batchOutputs.Count + " of " + batchFiles.Length + " images written.");
            }
            if (Settings.Default.ExploreOutputFolderWhenFinished && folder != null)
            {
                OpenFolder(folder);
            }
            if (folder != null && (Settings.Default.OZip || Settings.Default.ORAR || Settings.Default.OArchiveOther))
            {
                archiveWorker.RunWorkerAsync(folder);
            }
            else
            {
                Working = false;
            }
        }

        /// <summary>
        /// The entries that follow each source (1 and 2) need no folder; any other text is a folder,
        /// made when missing; a relative one is taken from the current folder and put in the box.
        /// </summary>
        private bool CheckOutputFolderExists()
        {
            string folder = cmbOutputDir.Text;
            if (folder == cmbOutputDir.Items[1].ToString() || folder == cmbOutputDir.Items[2].ToString())
            {
                return true;
            }
            try
            {
                if (!Path.IsPathRooted(folder)) cmbOutputDir.Text = folder = Path.GetFullPath(folder);
                Directory.CreateDirectory(folder);
                return true;
            }
            catch (Exception ex)
            {
                ShellUtilities.ShowError("Output folder: " + folder, ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the output folder (for the per-source entries, the first row's).
        /// </summary>
        private void OnButtonOpenOutputClick(object sender, EventArgs e)
        {
            if (!CheckOutputFolderExists())
            {
                return;
            }
            string folder = cmbOutputDir.Text;
            if (dataTable.Rows.Count > 0)
            {
                folder = OutputPaths.Folder(folder, dataTable.Rows[0][StringTable.Get(34974)].ToString(), null, false);
            }
            if (Directory.Exists(folder))
            {
                OpenFolder(folder);
            }
        }

        /// <summary>
        /// Opens a folder in the desktop's file manager; a desktop with none set up is reported.
        /// </summary>
        private static void OpenFolder(string folder)
        {
            try
            {
                Process.Start(folder);
            }
            catch (Exception ex)
            {
                ShellUtilities.ShowError(folder, ex);
            }
        }

        private void OnButtonBrowseOutputClick(object sender, EventArgs e)
        {
            if (outputFolderDialog.ShowDialog(this) == DialogResult.OK)
            {
                cmbOutputDir.Text = outputFolderDialog.SelectedPath;
            }
        }

        private void InsertFilenameVariable(object sender, EventArgs e)
        {
            txtFilenamePattern.SelectedText = cmbFilenameVariable.Text;
        }

        private void BrowseOtherArchiveExe(object sender, EventArgs e)
        {
            BrowseFile(archiveOtherExePathBox);
        }

        // The RAR program's path.
        private void BrowseRarExe(object sender, EventArgs e)
        {
            BrowseFile(rarExePathBox);
        }

        private void BrowseFile(TextBox box)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                box.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Archives the batch's outputs in the output folder (e.Argument): a zip of them, and the RAR
        /// or other archiver run there with its arguments, the archive name and the files.
        /// </summary>
        private void ArchiveOutputs(object sender, DoWorkEventArgs e)
        {
            try
            {
                Settings s = Settings.Default;
                string folder = (string)e.Argument;
                // Relative to the folder, so kept subfolders stay apart; others by full path.
                List<string> names = batchOutputs.Select(f => f.StartsWith(folder + Path.DirectorySeparatorChar) ? f.Substring(folder.Length + 1) : f).ToList();
                if (s.OZip)
                {
                    string zip = Path.Combine(folder, s.OZipName);
                    File.Delete(zip);
                    using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                    {
                        foreach (string name in names)
                        {
                            archive.CreateEntryFromFile(Path.Combine(folder, name), Path.IsPathRooted(name) ? Path.GetFileName(name) : name);
                        }
                    }
                }
                if (s.ORAR) RunArchiver(s.ORARExeFilepath, "a", s.ORARName, folder, names);
                if (s.OArchiveOther) RunArchiver(s.OArchiveOtherExeFilepath, s.OArchiveOtherArguments, s.OArchiveOtherName, folder, names);
            }
            catch (Exception ex)
            {
                ShellUtilities.ShowError("Archive", ex);
            }
            finally
            {
                Working = false;
            }
        }

        private static void RunArchiver(string exe, string arguments, string archiveName, string folder, List<string> names)
        {
            ProcessStartInfo info = new ProcessStartInfo(exe, arguments + " \"" + archiveName + "\" \"" + string.Join("\" \"", names) + "\"");
            info.WorkingDirectory = folder;
            info.UseShellExecute = false;
            Process.Start(info).WaitForExit();
        }
    }
}
