/*
 * Main window of the resizer, holding the file list, option tabs, menus and background workers.
 * Construction builds the controls and runs first-run setup. It then defines the columns of the
 * shared file table and registers the form as the static Instance, so other code can reach it.
 * First-run setup runs until a user setting records it as done: each profile file in the program's
 * Profiles folder is copied into a subfolder of roaming application data and gets a context-menu
 * entry, and an image shell key is ensured under the current user. Dropped paths are sorted into
 * files and folders, added to the list and remembered as recent paths.
 */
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
    private ToolStripMenuItem menuFileExit;
    private OpenFileDialog openDataDialog;
    private SaveFileDialog saveDataDialog;
    private FolderBrowserDialog browseFolderDialog;
    private ContextMenuStrip listContextMenu;
    private ToolStripMenuItem menuListOpenFolder;
    private DataGridView fileGrid;
    private ToolStripMenuItem menuLanguage;
    private Button buttonBrowseOutput;
    private Button buttonOpenOutput;
    private FolderBrowserDialog outputFolderDialog;
    private ToolStrip toolBar;
    private ToolStripButton toolRemoveButton;
    private ToolStripSeparator toolSeparator;
    private ToolStripButton toolResizeButton;
    private ToolTip toolTip;
    public ComboBox cmbOutputDir;
    private ToolStripMenuItem menuListPreview;
    private ToolStripMenuItem menuListRemove;
    public ToolStripSplitButton tsdbImportList;
    public ToolStripSplitButton tsdbAddFile;
    public ToolStripSplitButton tsdbAddFolder;
    public BackgroundWorker bwResize;
    private ToolStripSeparator menuSeparator;
    private Label labelStatus;
    private ToolStripMenuItem menuLanguageEnglish;
    private ToolStripMenuItem menuMoreLanguages;
    private Button buttonOptions;
    private ContextMenuStrip columnsMenu;
    private ToolStripMenuItem menuView;
    private ToolStripMenuItem autoSizeMenuItem;
    private ToolStripSeparator listSeparator;
    private ToolStripMenuItem menuListCopyNames;
    private ToolStripMenuItem menuEdit;
    private ToolStripMenuItem menuEditSelectAll;
    private ToolStripMenuItem menuEditSelectNone;
    private ToolStripMenuItem menuEditInvertSelection;
    private PictureBox previewPicture;
    private CheckBox chkShowPreview;
    private Label dimensionsLabel;
    private DataGridViewTextBoxColumn colFileName;
    private DataGridViewTextBoxColumn colFilePath;
    private DataGridViewTextBoxColumn colStatus;
    private DataGridViewTextBoxColumn colFullPath;
    public ComboBox cmbSizeFormat;
    private TabControl mainTabs;
    private TabPage tabSize;
    private TabPage tabOutputFolder;
    private TabPage tabEffects;
    private TabPage tabFormat;
    private TabPage tabAdvanced;
    private Label labelUnit;
    private Label labelSizeHint;
    private Label labelOutputFolder;
    private Label labelEffects;
    private Label labelQuality;
    private TrackBar qualityTrackBar;
    private NumericUpDown qualityNumeric;
    private Label labelFormat;
    public ComboBox cmbImageFormat;
    private CheckBox chkKeepFolderStructure;
    private Label labelThreads;
    private Label labelThreadsHint;
    private NumericUpDown nudThreads;
    private CheckBox chkRotateExif;
    private TabPage tabFileName;
    private Button buttonInsertVariable;
    private Label labelFilenameVariable;
    public ComboBox cmbFilenameVariable;
    private Label labelFilenamePattern;
    private TabPage tabFindReplace;
    private GroupBox findReplaceGroup;
    private CheckBox chkWildcards2;
    private CheckBox chkRegExp2;
    private TextBox replace2Box;
    private Label labelReplace2;
    private TextBox find2Box;
    private Label labelFind2;
    private CheckBox chkWildcards1;
    private CheckBox chkRegExp1;
    private TextBox replace1Box;
    private Label labelReplace1;
    private TextBox find1Box;
    private Label labelFind1;
    private Label labelFindReplaceNote;
    private Label labelIfExists;
    private RadioButton skipRadio;
    private RadioButton askRadio;
    private RadioButton overwriteRadio;
    private ToolStripMenuItem menuFileExportList;
    private CheckBox chkOnlyCopy;
    private CheckBox chkKeepLastModDate;
    private CheckBox chkKeepCreationDate;
    private BackgroundWorker archiveWorker;
    private TabPage tabArchive;
    private Label labelArchiveNote;
    private Label labelArchiveOtherArguments;
    private TextBox archiveOtherArgumentsBox;
    private Button buttonBrowseArchiveOtherExe;
    private Label labelArchiveOtherExePath;
    private TextBox archiveOtherExePathBox;
    private TextBox archiveOtherNameBox;
    private CheckBox archiveOtherCheck;
    private Button buttonBrowseRarExe;
    private Label labelRarExePath;
    private TextBox rarExePathBox;
    private TextBox rarNameBox;
    private CheckBox rarCheck;
    private TextBox zipNameBox;
    private CheckBox zipCheck;
    private CheckBox chkCopyExif;
    private CheckBox chkClearExif;
    private RadioButton renameRadio;
    public NumericUpDown nudWidth;
    public CheckBox chkWidth;
    public CheckBox chkHeight;
    public NumericUpDown nudHeight;
    public NumericUpDown nudAspectRatio;
    public CheckBox chkAspectRatio;
    private TabPage tabInputFilter;
    private Button buttonInputFilesFilter;
    private Label labelInputFilterNote;
    private Button buttonRemoveInvalidFiles;
    private CheckBox chkFilterImages;
    private CheckBox chkFilterFolders;
    private CheckBox chkDeleteOriginals;
    private CheckedListBox editingList;
    private Button buttonUncheckAll;
    private Button buttonPreviewResize;
    private Label labelProfile;
    public ComboBox cmbProfile;
    private Button buttonSaveProfile;
    private Button buttonNewProfile;
    private Button buttonDeleteProfile;
    public TextBox txtFilenamePattern;
    private CheckBox chkShowRightClick;
    private ToolStripMenuItem menuOptions;
    private ToolStripMenuItem menuOptionsRightClick;
    private ToolStripMenuItem menuOptionsFolderWatchers;
    private ToolStripMenuItem menuHelp;
    private ToolStripMenuItem menuHelpTopics;
    private ToolStripMenuItem menuHelpSupport;
    private ToolStripMenuItem menuHelpDocumentation;
    private ToolStripMenuItem menuHelpFeedback;
    private ToolStripMenuItem menuHelpCheckUpdates;
    private ToolStripSeparator menuHelpSeparator;
    private ToolStripMenuItem menuHelpForum;
    private ToolStripMenuItem menuHelpWebsite;
    private ToolStripMenuItem menuHelpAbout;
    private ToolStripMenuItem menuLinks;
    private ToolStripMenuItem menuLinksProjectPage;
    private ToolStripMenuItem menuLinksMoreInformation;
    private ToolStripMenuItem menuHelpDonate;
    public Timer timer1;
    public Timer timer2;
    public Timer timer3;
    private TextBox datePatternBox;
    private Label labelDatePattern;
    private ToolStripMenuItem menuOptionsCompletedMessage;
    private ToolStripMenuItem exploreOutputMenuItem;
    private ToolStripMenuItem menuEditRemove;
    private ToolStripMenuItem menuEditClearList;
    private ToolStripMenuItem menuResize;
    private ToolStripMenuItem menuResizeImages;
    private ToolStripMenuItem menuFileAddFiles;
    private ToolStripMenuItem menuFileAddFolder;
    public bool ActionStopped = false;
    public bool ActionPaused = false;
    /// <summary>
    /// Backing table for the file list; its columns are only added in the constructor, after
    /// InitializeApplication, so reading columns by name works only once construction has finished.
    /// </summary>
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
      // Clearing first means a repeat call rebuilds the five entries instead of appending a second
      // set.
      cmbOutputDir.Items.Clear();
      // Entries are matched by position: the saved OutputFolderIndex selects one of these five, so
      // inserting or reordering items changes what every saved index means.
      cmbOutputDir.Items.Add(Localizer.Translate(""));
      cmbOutputDir.Items.Add(Localizer.Translate(Constants.SubfolderOfSourceFile));
      cmbOutputDir.Items.Add(Localizer.Translate(Constants.SameFolderOfSourceFile));
      // The Documents folder is added as a literal path, not passed through the translator like
      // the entries above it.
      cmbOutputDir.Items.Add(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
      cmbOutputDir.Items.Add(Constants.User_Defined);
      ProfileDefaults.Initialize();
      // The saved index must lie between -1 and 4; anything outside that range makes this
      // assignment throw ArgumentOutOfRangeException. Example: a stored 3 selects the user's
      // Documents path.
      cmbOutputDir.SelectedIndex = Settings.Default.OutputFolderIndex;
      // With an index of -1 SelectedItem is null, so this line throws a NullReferenceException
      // instead of showing an empty box.
      cmbOutputDir.Text = cmbOutputDir.SelectedItem.ToString();
    }
    #endregion 
    #region " Methods & Functions "
    /// <summary>
    /// Backing field for Instance; it holds the most recently constructed or assigned form.
    /// </summary>
    private static frmMain cachedInstance = null;
    public static string Err = "";
    public static List<BackgroundWorker> workers = new List<BackgroundWorker>();
    /// <summary>
    /// The getter creates a form on first read; since the constructor also assigns Instance, each
    /// newly constructed form replaces the earlier one here.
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
    public frmMain()
    {
      // Must run first, because the lines below subscribe to the split buttons and set the grid,
      // which are created here.
      InitializeComponent();
      // The cleared value is also persisted, because InitializeApplication on the next line calls
      // Save.
      Settings.Default.SelectedImageEditing = "";
      InitializeApplication();
      // Three headers come from the string table and the rest are literal names; only File Size is
      // typed as long so it holds numbers, while every other column stores strings.
      dataTable.Columns.Add(StringTable.Get(34957));
      dataTable.Columns.Add(StringTable.Get(34999));
      dataTable.Columns.Add("File Size", typeof(long));
      dataTable.Columns.Add("File Type");
      dataTable.Columns.Add("Resolution");
      dataTable.Columns.Add(StringTable.Get(35017));
      dataTable.Columns.Add(StringTable.Get(34974));      
      dataTable.Columns.Add("New File Path");
      dataTable.Columns.Add("New File Size");
      // Registering here means frmMain.Instance returns this form even when it was created
      // directly rather than through the getter.
      Instance = this;
      // Keeps the grid to its designed columns instead of adding one for each column of a bound
      // table.
      fileGrid.AutoGenerateColumns = false;
      // The split buttons list their recent paths each time they drop down.
      tsdbAddFile.DropDownOpening += ShowRecentPaths;
      tsdbAddFolder.DropDownOpening += ShowRecentPaths;
      tsdbImportList.DropDownOpening += ShowRecentPaths;
      // In console or processing mode the window is hidden and kept off the taskbar, so resizing
      // runs without visible UI.
      if (ShellUtilities.ConsoleMode || ShellUtilities.IsProcessing)
      {
        this.Visible = false;
        ShowInTaskbar = false;
      }
    }
    #region " PREPARATION "
    public void InitializeApplication()
    {
      // The flag is set only after both steps succeed; if copying or a registry call throws, the
      // exception leaves the constructor before the flag or Save is reached, and setup is
      // attempted again on the next start.
      if (!Settings.Default.InitializedProfiles)
      {
        CopyDefaultProfiles();
        EnsureRegistryKeys();
        Settings.Default.InitializedProfiles = true;
      }
      Settings.Default.Save();
    }
    /// <summary>
    /// Copies each bundled profile into the per-user data folder and adds a context-menu entry for
    /// each one.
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

      if (!Directory.Exists(appdata))
      {
        Directory.CreateDirectory(appdata);
      }

      //Copy the profile xml files into the data folder.
      string[] files = Directory.GetFiles(Application.StartupPath + "\\Profiles");
      // Every file in the Profiles folder is treated as a profile, whatever its extension.
      for (int i = 0; i < files.Length; i++)
      {
        // Overwrite is on, so a same-named profile already in the data folder is replaced; edits
        // to a default profile are lost whenever first-run setup repeats.
        File.Copy(files[i], Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\ALVENEX\\PhotoResizerExpert", Path.GetFileName(files[i])), true);

        UpdateContextMenuRegistry(Path.GetFileNameWithoutExtension(files[i]), true);
      }
    }
    /// <summary>
    /// Opens HKCU\SOFTWARE for writing, opens or creates
    /// Classes\SystemFileAssociations\image\shell, then opens or creates one subkey under it and
    /// gives that subkey a default value if it has none.
    /// </summary>
    private void EnsureRegistryKeys()
    {
      RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);

      //Create Shell keys.
      RegistryKey shellKey = regKey.OpenSubKey(@"Classes\SystemFileAssociations\image\shell", true);
      if (shellKey == null)
      {
        shellKey = regKey.CreateSubKey(@"Classes\SystemFileAssociations\image\shell");
      }

      RegistryKey alvenexKey = shellKey.OpenSubKey("ALVENEX", true);
      if (alvenexKey == null)
      {
        alvenexKey = shellKey.CreateSubKey("ALVENEX");
      }
      try
      {
        // GetValue returns null when the default value is absent, so ToString throws and the catch
        // writes it; an existing value is left unchanged.
        alvenexKey.GetValue("").ToString();
      }
      catch
      {
        alvenexKey.SetValue("", "PC RalsaLia");
      }
      // Keys are closed from the innermost outward, in the reverse of the order they were opened.
      alvenexKey.Close();
      shellKey.Close();
      regKey.Close();
    }
    #endregion 
    #region " EVENTS "
    /// <summary>
    /// Has an empty body, so any event wired to it is accepted with no effect.
    /// </summary>
    private void HandleNoOpEvent(object sender, EventArgs e)
    {

    }
    #endregion 
    
    #region " START / STOP "
    /// <summary>
    /// Each path is checked as a file first and then as a folder; a path that is neither, such as
    /// one deleted since the drop, is skipped without any message.
    /// </summary>
    private void AddDroppedItems(string[] files)
    {
      try
      {
        // The wait cursor covers the whole loop, since adding many files or a large folder can
        // take a while.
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
            // Unlike files, a folder is remembered as a recent path whatever AddFolder does with
            // it.
            AddFolder(files[i]);
            RecentPaths.AddFolder(files[i]);
          }
        }
      }
      finally
      {
        // Setting null returns the form to its default cursor, and the finally block does this
        // even when adding an item throws.
        Cursor = null;
      }
    }
    #endregion
    #endregion
  }
}
