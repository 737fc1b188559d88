using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Helpers;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
    public partial class frmMain : CustomForm
    {

        /// <summary>
        /// Adds one image as a row; false when it is not an image the program reads, or when the
        /// filter check box for images is on and the input filter refuses it.
        /// </summary>
        public bool AddFile(string path)
        {
            bool added = AddImage(path, Settings.Default.ImageFilterImages);
            FillPreview();
            return added;
        }

        /// <summary>
        /// Adds every image in the folder and its subfolders; with the filter check box for folders
        /// on, the input filter is applied and the walk goes only as deep as its subfolder depth.
        /// </summary>
        public void AddFolder(string path)
        {
            bool filter = Settings.Default.ImageFilterFolder;
            AddImages(path, filter && Settings.Default.SubfolderDepth ? Settings.Default.SubfolderDepthValue : int.MaxValue, filter);
            FillPreview();
        }

        private void AddImages(string folder, int depth, bool filter)
        {
            string[] files = Directory.GetFiles(folder);
            Array.Sort(files);
            foreach (string file in files)
            {
                AddImage(file, filter);
            }
            if (depth > 0)
            {
                string[] folders = Directory.GetDirectories(folder);
                Array.Sort(folders);
                foreach (string subfolder in folders)
                {
                    AddImages(subfolder, depth - 1, filter);
                }
            }
        }

        private bool AddImage(string path, bool filter)
        {
            FileInfo file = new FileInfo(path);
            if (!Constants.ImageExtensions.Contains(file.Extension.ToLower()) || (filter && !frmInputFilesFilter.IsValidInputFilepath(path)))
            {
                return false;
            }
            Size size;
            try
            {
                size = frmInputFilesFilter.GetImageSize(path);
            }
            catch (ArgumentException)
            {
                return false;
            }
            // In the column order of the constructor: name, folder, size, type, resolution, status,
            // full path; the new path and size are the resize's.
            dataTable.Rows.Add(file.Name, file.DirectoryName, file.Length, file.Extension.Substring(1).ToUpper(),
                size.Width + " x " + size.Height, "Ready", file.FullName);
            return true;
        }

        /// <summary>
        /// The rows' full paths, one a line: the list that ImportList reads back.
        /// </summary>
        public void ExportList(string path)
        {
            File.WriteAllLines(path, dataTable.Rows.Cast<DataRow>().Select(row => row[StringTable.Get(34974)].ToString()));
        }

        /// <summary>
        /// Adds each line of the list that names a file or a folder; other lines are skipped.
        /// </summary>
        public void ImportList(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                if (File.Exists(line.Trim()))
                {
                    AddFile(line.Trim());
                }
                else if (Directory.Exists(line.Trim()))
                {
                    AddFolder(line.Trim());
                }
            }
            RecentPaths.AddList(path);
        }

        private void AddFiles(object sender, EventArgs e)
        {
            openDataDialog.Multiselect = true;
            openDataDialog.Filter = "Images|" + Constants.ImagePattern;
            if (openDataDialog.ShowDialog(this) == DialogResult.OK)
            {
                AddDroppedItems(openDataDialog.FileNames);
            }
        }

        private void AddFolder(object sender, EventArgs e)
        {
            if (browseFolderDialog.ShowDialog(this) == DialogResult.OK)
            {
                AddDroppedItems(new string[] { browseFolderDialog.SelectedPath });
            }
        }

        private void ImportList(object sender, EventArgs e)
        {
            openDataDialog.Multiselect = false;
            openDataDialog.Filter = "Text files|*.txt|All files|*.*";
            if (openDataDialog.ShowDialog(this) == DialogResult.OK)
            {
                ImportList(openDataDialog.FileName);
            }
        }

        private void ExportRowsToText(object sender, EventArgs e)
        {
            saveDataDialog.Filter = "Text files|*.txt";
            if (saveDataDialog.ShowDialog(this) == DialogResult.OK)
            {
                ExportList(saveDataDialog.FileName);
            }
        }

        /// <summary>
        /// The split buttons' drop-downs list the recent paths when they open.
        /// </summary>
        private void ShowRecentPaths(object sender, EventArgs e)
        {
            ToolStripSplitButton button = (ToolStripSplitButton)sender;
            button.DropDownItems.Clear();
            foreach (string path in button == tsdbAddFile ? RecentPaths.Files : button == tsdbAddFolder ? RecentPaths.Folders : RecentPaths.Lists)
            {
                button.DropDownItems.Add(path);
            }
        }

        private void OnAddFileDropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            AddDroppedItems(new string[] { e.ClickedItem.Text });
        }

        private void OnAddFolderDropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            AddDroppedItems(new string[] { e.ClickedItem.Text });
        }

        private void OnImportListDropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (File.Exists(e.ClickedItem.Text))
            {
                ImportList(e.ClickedItem.Text);
            }
        }

        private void OnFilesDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void OnFilesDragOver(object sender, DragEventArgs e)
        {
            OnFilesDragEnter(sender, e);
        }

        private void OnFilesDragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                AddDroppedItems((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        private List<DataGridViewRow> SelectedGridRows()
        {
            return fileGrid.SelectedRows.Cast<DataGridViewRow>().OrderBy(row => row.Index).ToList();
        }

        private void RemoveSelectedFiles(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in SelectedGridRows())
            {
                dataTable.Rows.Remove(((DataRowView)row.DataBoundItem).Row);
            }
            if (dataTable.Rows.Count == 0)
            {
                ClearList(sender, e);
            }
            FillPreview();
        }

        /// <summary>
        /// The selected rows' full paths, one a line.
        /// </summary>
        private void CopySelectedFilenames(object sender, EventArgs e)
        {
            if (fileGrid.SelectedRows.Count > 0)
            {
                Clipboard.SetText(string.Join(Environment.NewLine, SelectedGridRows().Select(row => row.Cells[StringTable.Get(37766)].Value.ToString())));
            }
        }

        /// <summary>
        /// The context menu's first item (folder image): opens the folder of the current row.
        /// </summary>
        private void OnListOpenFolderClick(object sender, EventArgs e)
        {
            if (fileGrid.CurrentRow != null)
            {
                OpenFolder(Path.GetDirectoryName(fileGrid.CurrentRow.Cells[StringTable.Get(37766)].Value.ToString()));
            }
        }

        /// <summary>
        /// The context menu's second item: shows the current row at full size.
        /// </summary>
        private void OnListPreviewClick(object sender, EventArgs e)
        {
            OpenPreviewWindow(sender, e);
        }

        /// <summary>
        /// The row items act on the selection, so they are enabled only while rows are selected.
        /// </summary>
        private void OnListContextMenuOpening(object sender, CancelEventArgs e)
        {
            menuListOpenFolder.Enabled = menuListPreview.Enabled = menuListRemove.Enabled = menuListCopyNames.Enabled = fileGrid.SelectedRows.Count > 0;
        }

        // Edit menu: select all, none, and invert the selection.
        private void OnMenuSelectAllClick(object sender, EventArgs e)
        {
            fileGrid.SelectAll();
        }

        private void OnMenuSelectNoneClick(object sender, EventArgs e)
        {
            fileGrid.ClearSelection();
        }

        private void OnMenuInvertSelectionClick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in fileGrid.Rows)
            {
                row.Selected = !row.Selected;
            }
        }

        /// <summary>
        /// Switches the columns between fitting their contents and keeping the width the user gives.
        /// </summary>
        private void ToggleAutoSizeColumns(object sender, EventArgs e)
        {
            DataGridViewAutoSizeColumnMode mode = colFileName.AutoSizeMode == DataGridViewAutoSizeColumnMode.None ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.None;
            foreach (DataGridViewColumn column in fileGrid.Columns)
            {
                column.AutoSizeMode = mode;
            }
            autoSizeMenuItem.Checked = mode != DataGridViewAutoSizeColumnMode.None;
        }

        private void CurrentRowChanged(object sender, EventArgs e)
        {
            if (fileGrid.CurrentRow != null)
            {
                ShowRowPreview(fileGrid.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Shows the row's image scaled into the preview box while "Show preview" is ticked, and its
        /// size beside it.
        /// </summary>
        private void ShowRowPreview(int index)
        {
            Image old = previewPicture.Image;
            try
            {
                using (Bitmap image = frmPreviewImage.ReadBitmap(fileGrid.Rows[index].Cells[StringTable.Get(37766)].Value.ToString()))
                {
                    float scale = Math.Min(1f, Math.Min((float)previewPicture.Width / image.Width, (float)previewPicture.Height / image.Height));
                    previewPicture.Image = chkShowPreview.Checked ? new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale))) : null;
                    dimensionsLabel.Text = image.Width + " x " + image.Height;
                }
            }
            catch
            {
                previewPicture.Image = null;
                dimensionsLabel.Text = "";
            }
            if (old != null)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// After rows were added or removed: the grid shows the table and, when no row is current
        /// (rows that come into an empty grid leave none), the first row becomes current, which
        /// previews it.
        /// </summary>
        private void FillPreview()
        {
            BindGrid();
            // Mono sizes auto-sized columns only once, so they are fitted to the rows again here.
            if (autoSizeMenuItem.Checked)
            {
                fileGrid.AutoResizeColumns();
            }
            if (fileGrid.CurrentCell == null && fileGrid.Rows.Count > 0)
            {
                fileGrid.CurrentCell = fileGrid.Rows[0].Cells[0];
            }
        }

        /// <summary>
        /// Binds the grid to the table once; from then on it follows the rows.
        /// </summary>
        private void BindGrid()
        {
            if (fileGrid.DataSource != dataTable)
            {
                fileGrid.DataSource = dataTable;
            }
        }

        private void OpenPreviewWindow(object sender, EventArgs e)
        {
            if (fileGrid.CurrentRow != null)
            {
                new frmPreviewImage(fileGrid.CurrentRow.Cells[StringTable.Get(37766)].Value.ToString()).Show(this);
            }
        }

        private void ShowInputFilesFilter(object sender, EventArgs e)
        {
            frmInputFilesFilter frm = new frmInputFilesFilter();
            frm.ShowDialog(this);
            frm.Dispose();
        }
    }
}
