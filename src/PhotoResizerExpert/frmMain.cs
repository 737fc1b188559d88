using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using App.Helpers;
using PhotoResizerExpert.Properties;

namespace PhotoResizerExpert
{
  public partial class frmMain : CustomForm
  {
    #region " Variable Declaration "
    private MenuStrip mainMenu;
    private ToolStripMenuItem menuFile;
    private ToolStripMenuItem menuTools;
    private OpenFileDialog openDataDialog;
    private SaveFileDialog saveDataDialog;
    private FolderBrowserDialog browseFolderDialog;
    private ContextMenuStrip listContextMenu;
    private ToolStripMenuItem listRemoveItem;
    private DataGridView fileGrid;
    private ToolStripMenuItem menuClearList;
    private Button buttonStart;
    private Button buttonStop;
    private FolderBrowserDialog outputFolderDialog;
    private ToolStrip toolBar;
    private ToolStripButton toolImportButton;
    private ToolStripSeparator toolSeparator;
    private ToolStripButton toolAddFileButton;
    private ToolTip toolTip;
    public ComboBox cmbOutputDir;
    private ToolStripMenuItem menuOptions;
    private ToolStripMenuItem menuAbout;
    public ToolStripSplitButton tsdbImportList;
    public ToolStripSplitButton tsdbAddFile;
    public ToolStripSplitButton tsdbAddFolder;
    public BackgroundWorker bwResize;
    private ToolStripSeparator menuSeparator;
    private Label labelStatus;
    private ToolStripMenuItem menuLanguage;
    private ToolStripMenuItem menuExit;
    private Button buttonBrowse;
    private ContextMenuStrip columnsMenu;
    private ToolStripMenuItem trayShowItem;
    private ToolStripMenuItem autoSizeMenuItem;
    private ToolStripSeparator traySeparator;
    private ToolStripMenuItem trayExitItem;
    private ToolStripMenuItem menuRecent;
    private ToolStripMenuItem menuPresets;
    private ToolStripMenuItem menuHistory;
    private ToolStripMenuItem menuSettingsItem;
    private PictureBox previewPicture;
    private CheckBox keepOriginalCheck;
    private Label dimensionsLabel;
    private DataGridViewTextBoxColumn colFileName;
    private DataGridViewTextBoxColumn colFilePath;
    private DataGridViewTextBoxColumn colStatus;
    private DataGridViewTextBoxColumn colSize;
    public ComboBox cmbSizeFormat;
    private TabControl mainTabs;
    private TabPage tabGeneral;
    private TabPage tabSize;
    private TabPage tabFormat;
    private TabPage tabFileName;
    private TabPage tabAdvanced;
    private Label labelWidth;
    private Label labelHeight;
    private Label labelAspect;
    private Label labelQuality;
    private Label labelScale;
    private TrackBar qualityTrackBar;
    private NumericUpDown qualityNumeric;
    private Label labelFormat;
    public ComboBox cmbImageFormat;
    private CheckBox chkPreserveMetadata;
    private Label labelDpi;
    private Label labelColorDepth;
    private NumericUpDown dpiUpDown;
    private CheckBox chkSharpen;
    private TabPage tabOutput;
    private Button buttonOpenOutput;
    private Label labelFilenameVariable;
    public ComboBox cmbFilenameVariable;
    private Label labelFilenameHint;
    private TabPage tabWatch;
    private GroupBox watchGroup;
    private CheckBox chkWatchSubfolders;
    private CheckBox chkWatchFiles;
    private TextBox replace2Box;
    private Label labelWatchFilter;
    private TextBox find2Box;
    private Label labelWatchPath;
    private CheckBox chkWatchStart;
    private CheckBox chkWatchAutoStart;
    private TextBox replace1Box;
    private Label labelWatchExt;
    private TextBox find1Box;
    private Label labelWatchName;
    private Label labelWatchNote;
    private Label labelWatchCount;
    private RadioButton radioCropFit;
    private RadioButton askRadio;
    private RadioButton overwriteRadio;
    private ToolStripMenuItem menuCheckUpdates;
    private CheckBox chkCheckUpdates;
    private CheckBox chkStartMinimized;
    private CheckBox chkCloseToTray;
    private BackgroundWorker watchWorker;
    private TabPage tabLog;
    private Label labelLogTitle;
    private Label labelLogCount;
    private TextBox archiveOtherArgumentsBox;
    private Button buttonClearLog;
    private Label labelLogLabel;
    private TextBox archiveOtherExePathBox;
    private TextBox archiveOtherNameBox;
    private CheckBox archiveOtherCheck;
    private Button buttonCopyLog;
    private Label labelLogHeader;
    private TextBox profileNameBox;
    private TextBox profilePathBox;
    private CheckBox chkProfileDefault;
    private TextBox profileTagBox;
    private CheckBox chkProfileLock;
    private CheckBox chkProfileAuto;
    private CheckBox chkProfileSave;
    private RadioButton radioProfileNew;
    public NumericUpDown nudWidth;
    public CheckBox chkWidth;
    public CheckBox chkHeight;
    public NumericUpDown nudHeight;
    public NumericUpDown nudAspectRatio;
    public CheckBox chkAspectRatio;
    private TabPage tabProfiles;
    private Button buttonProfileNew;
    private Label labelProfileName;
    private Button buttonProfileDelete;
    private CheckBox chkProfileVisible;
    private CheckBox chkProfileShare;
    private CheckBox chkProfileHidden;
    private CheckedListBox editingList;
    private Button buttonProfileApply;
    private Button buttonProfileReset;
    private Label labelProfile;
    public ComboBox cmbProfile;
    private Button buttonPresetOne;
    private Button buttonPresetTwo;
    private Button buttonPresetThree;
    public TextBox txtFilenamePattern;
    private CheckBox allUsersCheckBox;
    private ToolStripMenuItem menuFileOpen;
    private ToolStripMenuItem menuFileSave;
    private ToolStripMenuItem menuFileExit;
    private ToolStripMenuItem menuEditCopy;
    private ToolStripMenuItem menuEditPaste;
    private ToolStripMenuItem menuEditCut;
    private ToolStripMenuItem menuViewZoom;
    private ToolStripMenuItem menuViewReset;
    private ToolStripMenuItem menuViewFit;
    private ToolStripSeparator menuViewSeparator;
    private ToolStripMenuItem menuToolsOptions;
    private ToolStripMenuItem menuToolsUpdate;
    private ToolStripMenuItem menuToolsLog;
    private ToolStripMenuItem menuToolsPlugins;
    private ToolStripMenuItem menuToolsReset;
    private ToolStripMenuItem menuToolsImport;
    private ToolStripMenuItem menuToolsExport;
    public Timer timer1;
    public Timer timer2;
    public Timer timer3;
    private TextBox datePatternBox;
    private Label labelStatusTitle;
    private ToolStripMenuItem menuHelpTopics;
    private ToolStripMenuItem exploreOutputMenuItem;
    private ToolStripMenuItem menuHelpAbout;
    private ToolStripMenuItem menuHelpCheck;
    private ToolStripMenuItem menuHelpLog;
    private ToolStripMenuItem menuHelpSite;
    private ToolStripMenuItem menuHelpFeedback;
    private ToolStripMenuItem menuHelpLicense;
    public bool ActionStopped = false;
    public bool ActionPaused = false;
    public DataTable dataTable = new DataTable("FileList");
    public bool IsFromFolderWatcher = false;
    private bool isBusy = false;
    private string selectedFolder = "";
    private bool isCancelled = false;
    private bool isRunningBatch = false;
    private string[] pendingPaths = null;
    public bool Working = false;
    public bool SingleResize = false;
    private bool isInitialized = false;
    public string SilentAddErr = "";
    private IContainer components = null;

    /// <summary>
    /// 獲取輸出目錄
    /// </summary>
    private void LoadOutputDirectories()
    {
      // The item order fixes each entry's index, and Settings.Default.OutputFolderIndex is applied
      // to it, so inserting or reordering entries changes which folder a saved index selects.
      cmbOutputDir.Items.Clear();
      int index = cmbOutputDir.Items.Add(Localizer.Translate(""));
      int index2 = cmbOutputDir.Items.Add(Localizer.Translate(Constants.SubfolderOfSourceFile));
      int index3 = cmbOutputDir.Items.Add(Localizer.Translate(Constants.SameFolderOfSourceFile));
      int index4 = cmbOutputDir.Items.Add(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString());
      int index5 = cmbOutputDir.Items.Add(Constants.User_Defined);
      // ProfileDefaults.Initialize runs after the list is filled and before the saved index is
      // applied.
      ProfileDefaults.Initialize();
      // A stored index outside 0 to 4 makes this assignment throw; index -1 clears the selection,
      // and then SelectedItem is null and the next line throws.
      cmbOutputDir.SelectedIndex = Settings.Default.OutputFolderIndex;
      cmbOutputDir.Text = cmbOutputDir.SelectedItem.ToString();
    }
    #endregion 
    #region " Methods & Functions "
    private static frmMain cachedInstance = null;
    public static string Err = "";
    public static List<BackgroundWorker> workers = new List<BackgroundWorker>();
    /// <summary>
    /// Lazily creates the form on first read, and the constructor overwrites it with the instance
    /// being built, so a form constructed directly also becomes the shared instance.
    /// </summary>
    public static frmMain Instance
    {
      get
      {
        if (cachedInstance == null)
        {
          cachedInstance = new frmMain();
        }
        return cachedInstance;
      }
      set
      {
        cachedInstance = value;
      }
    }
    /// <summary>
    /// The order matters: controls must exist before anything touches them, and first-run setup
    /// runs before the file table columns are defined.
    /// </summary>
    public frmMain()
    {
      InitializeComponent();
      // Clears any image-editing selection left from a previous session so every start begins with
      // none selected.
      Settings.Default.SelectedImageEditing = "";
      InitializeApplication();
      // Column names are the keys other code uses to read rows; "File Size" is typed long so it
      // sorts numerically rather than as text.
      DataColumn col = dataTable.Columns.Add(StringTable.Get(34957));
      DataColumn col1 = dataTable.Columns.Add(StringTable.Get(34999));
      DataColumn col2 = dataTable.Columns.Add("File Size", typeof(long));
      DataColumn col3 = dataTable.Columns.Add("File Type");
      DataColumn col4 = dataTable.Columns.Add("Resolution");
      DataColumn col5 = dataTable.Columns.Add(StringTable.Get(35017));
      DataColumn col6 = dataTable.Columns.Add(StringTable.Get(34974));      
      DataColumn col7 = dataTable.Columns.Add("New File Path");
      DataColumn col8 = dataTable.Columns.Add("New File Size");
      Instance = this;
      // The grid keeps its designer columns instead of generating one per table column, so only
      // the columns bound in the designer are shown.
      fileGrid.AutoGenerateColumns = false;
      // The split buttons list their recent paths each time they drop down.
      tsdbAddFile.DropDownOpening += ShowRecentPaths;
      tsdbAddFolder.DropDownOpening += ShowRecentPaths;
      tsdbImportList.DropDownOpening += ShowRecentPaths;
      // When started for console or shell processing, the window stays hidden and off the taskbar
      // so the work runs without visible UI.
      if (ShellUtilities.ConsoleMode || ShellUtilities.IsProcessing)
      {
        this.Visible = false;
        ShowInTaskbar = false;
      }
    }
    #region " PREPARATION "
    /// <summary>
    /// First-run setup happens only while InitializedProfiles is false; settings are saved on every
    /// start, so the flag persists once setup completes.
    /// </summary>
    public void InitializeApplication()
    {
      if (!Settings.Default.InitializedProfiles)
      {
        // If copying or registry writes throw, the flag stays false and the whole setup is retried
        // on the next start.
        CopyDefaultProfiles();
        EnsureRegistryKeys();
        Settings.Default.InitializedProfiles = true;
      }
      Settings.Default.Save();
    }
    /// <summary>
    /// Creates the per-user data folder and copies each bundled profile into it, overwriting
    /// same-named files, then adds an Explorer menu entry per profile.
    /// </summary>
    private void CopyDefaultProfiles()
    {
      //Obtain application data folder
      string appdata = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "ALVENEX\\PhotoResizerExpert");

      //Check if it does not exist.
      if (!Directory.Exists(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "ALVENEX")))
      {
        Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "ALVENEX"));
      }

      // Directory.CreateDirectory would also create missing parents, so this check is enough on
      // its own; the outer check only makes the parent step explicit.
      if (!Directory.Exists(appdata))
      {
        Directory.CreateDirectory(appdata);
      }

      //Copy the profile xml files into the data folder.
      string[] files = Directory.GetFiles(Application.StartupPath + "\\Profiles");
      // An empty Profiles folder copies nothing and registers no menu entries; a missing one makes
      // GetFiles throw.
      for (int i = 0; i < files.Length; i++)
      {
        File.Copy(files[i], Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\ALVENEX\\PhotoResizerExpert", Path.GetFileName(files[i])), true);

        // The menu entry name is the profile file name without its extension, e.g. "Web.xml"
        // registers "Web".
        UpdateContextMenuRegistry(Path.GetFileNameWithoutExtension(files[i]), true);
      }
    }
    /// <summary>
    /// Writes under HKEY_CURRENT_USER only, so no elevation is needed and the Explorer entry
    /// applies to the current user for all image types.
    /// </summary>
    private void EnsureRegistryKeys()
    {
      RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);

      //Create Shell keys.
      RegistryKey shellKey = regKey.OpenSubKey(@"Classes\SystemFileAssociations\image\shell", true);
      // Each level is opened writable first and created only if absent, so running this again
      // keeps existing subkeys and values.
      if (shellKey == null)
      {
        shellKey = regKey.CreateSubKey(@"Classes\SystemFileAssociations\image\shell");
      }

      RegistryKey alvenexKey = shellKey.OpenSubKey("ALVENEX", true);
      if (alvenexKey == null)
      {
        alvenexKey = shellKey.CreateSubKey("ALVENEX");
      }
      // GetValue returns null when the default value is missing, and ToString on it throws; the
      // catch uses that to set the default only when none exists.
      try
      {
        string chkpcbkey = (alvenexKey.GetValue("").ToString());
      }
      catch
      {
        alvenexKey.SetValue("", "PC RalsaLia");
      }
      // Keys are closed child first; a throw earlier in the method skips these closes.
      alvenexKey.Close();
      shellKey.Close();
      regKey.Close();
    }
    #endregion 
    #region " EVENTS "
    private void HandleNoOpEvent(object sender, EventArgs e)
    {

    }
    #endregion 
    
    #region " START / STOP "
    /// <summary>
    /// Each dropped path is added as a file or as a folder and recorded in the recent list; paths
    /// that are neither are skipped.
    /// </summary>
    private void AddDroppedItems(string[] files)
    {
      try
      {
        Cursor = Cursors.WaitCursor;

        for (int i = 0; i < files.Length; i++)
        {
          if (File.Exists(files[i]))
          {
            // Only a file that went into the list is kept among the recent files.
            if (AddFile(files[i]))
            {
              RecentPaths.AddFile(files[i]);
            }
          }
          else if (Directory.Exists(files[i]))
          {
            AddFolder(files[i]);
            RecentPaths.AddFolder(files[i]);
          }
        }
      }
      finally
      {
        // Runs even if adding throws, so the wait cursor never stays stuck; null restores the
        // form's default cursor.
        Cursor = null;
      }
    }
    #endregion
    #endregion
  }
}
