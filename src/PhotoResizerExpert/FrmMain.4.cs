using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    #region frmMain

    public partial class frmMain : CustomForm
    {
        #region InitializeComponent

        /// <summary>
        /// Builds every control; layout stays suspended until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            listContextMenu = new ContextMenuStrip(components);
            listRemoveItem = new ToolStripMenuItem();
            menuOptions = new ToolStripMenuItem();
            menuAbout = new ToolStripMenuItem();
            traySeparator = new ToolStripSeparator();
            trayExitItem = new ToolStripMenuItem();
            openDataDialog = new OpenFileDialog();
            saveDataDialog = new SaveFileDialog();
            browseFolderDialog = new FolderBrowserDialog();
            outputFolderDialog = new FolderBrowserDialog();
            toolTip = new ToolTip(components);
            buttonStop = new Button();
            buttonStart = new Button();
            buttonBrowse = new Button();
            buttonClearLog = new Button();
            buttonCopyLog = new Button();
            toolBar = new ToolStrip();
            tsdbAddFile = new ToolStripSplitButton();
            toolImportButton = new ToolStripButton();
            menuSeparator = new ToolStripSeparator();
            tsdbAddFolder = new ToolStripSplitButton();
            tsdbImportList = new ToolStripSplitButton();
            toolSeparator = new ToolStripSeparator();
            toolAddFileButton = new ToolStripButton();
            fileGrid = new DataGridView();
            colFileName = new DataGridViewTextBoxColumn();
            colFilePath = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            colSize = new DataGridViewTextBoxColumn();
            cmbOutputDir = new ComboBox();
            labelStatus = new Label();
            mainMenu = new MenuStrip();
            menuFile = new ToolStripMenuItem();
            menuHelpFeedback = new ToolStripMenuItem();
            menuHelpLicense = new ToolStripMenuItem();
            menuCheckUpdates = new ToolStripMenuItem();
            menuTools = new ToolStripMenuItem();
            menuRecent = new ToolStripMenuItem();
            menuHelpAbout = new ToolStripMenuItem();
            menuHelpCheck = new ToolStripMenuItem();
            menuPresets = new ToolStripMenuItem();
            menuHistory = new ToolStripMenuItem();
            menuSettingsItem = new ToolStripMenuItem();
            trayShowItem = new ToolStripMenuItem();
            autoSizeMenuItem = new ToolStripMenuItem();
            menuFileOpen = new ToolStripMenuItem();
            menuFileExit = new ToolStripMenuItem();
            menuFileSave = new ToolStripMenuItem();
            menuHelpTopics = new ToolStripMenuItem();
            exploreOutputMenuItem = new ToolStripMenuItem();
            menuHelpLog = new ToolStripMenuItem();
            menuHelpSite = new ToolStripMenuItem();
            menuClearList = new ToolStripMenuItem();
            menuLanguage = new ToolStripMenuItem();
            menuExit = new ToolStripMenuItem();
            menuToolsPlugins = new ToolStripMenuItem();
            menuToolsReset = new ToolStripMenuItem();
            menuToolsImport = new ToolStripMenuItem();
            menuEditCopy = new ToolStripMenuItem();
            menuEditPaste = new ToolStripMenuItem();
            menuEditCut = new ToolStripMenuItem();
            menuViewZoom = new ToolStripMenuItem();
            menuViewReset = new ToolStripMenuItem();
            menuViewFit = new ToolStripMenuItem();
            menuViewSeparator = new ToolStripSeparator();
            menuToolsExport = new ToolStripMenuItem();
            menuToolsOptions = new ToolStripMenuItem();
            menuToolsUpdate = new ToolStripMenuItem();
            menuToolsLog = new ToolStripMenuItem();
            bwResize = new BackgroundWorker();
            columnsMenu = new ContextMenuStrip(components);
            previewPicture = new PictureBox();
            keepOriginalCheck = new CheckBox();
            dimensionsLabel = new Label();
            nudWidth = new NumericUpDown();
            chkWidth = new CheckBox();
            chkHeight = new CheckBox();
            nudHeight = new NumericUpDown();
            cmbSizeFormat = new ComboBox();
            mainTabs = new TabControl();
            tabGeneral = new TabPage();
            nudAspectRatio = new NumericUpDown();
            chkAspectRatio = new CheckBox();
            labelWidth = new Label();
            labelHeight = new Label();
            tabFileName = new TabPage();
            labelScale = new Label();
            qualityTrackBar = new TrackBar();
            qualityNumeric = new NumericUpDown();
            labelFormat = new Label();
            cmbImageFormat = new ComboBox();
            tabSize = new TabPage();
            chkPreserveMetadata = new CheckBox();
            labelAspect = new Label();
            tabFormat = new TabPage();
            buttonProfileApply = new Button();
            editingList = new CheckedListBox();
            labelQuality = new Label();
            tabAdvanced = new TabPage();
            allUsersCheckBox = new CheckBox();
            chkProfileHidden = new CheckBox();
            chkProfileSave = new CheckBox();
            chkProfileAuto = new CheckBox();
            chkStartMinimized = new CheckBox();
            chkCloseToTray = new CheckBox();
            chkCheckUpdates = new CheckBox();
            labelDpi = new Label();
            labelColorDepth = new Label();
            dpiUpDown = new NumericUpDown();
            chkSharpen = new CheckBox();
            tabOutput = new TabPage();
            datePatternBox = new TextBox();
            labelStatusTitle = new Label();
            radioProfileNew = new RadioButton();
            labelWatchCount = new Label();
            radioCropFit = new RadioButton();
            askRadio = new RadioButton();
            overwriteRadio = new RadioButton();
            buttonOpenOutput = new Button();
            labelFilenameVariable = new Label();
            cmbFilenameVariable = new ComboBox();
            txtFilenamePattern = new TextBox();
            labelFilenameHint = new Label();
            tabWatch = new TabPage();
            watchGroup = new GroupBox();
            chkWatchSubfolders = new CheckBox();
            chkWatchFiles = new CheckBox();
            replace2Box = new TextBox();
            labelWatchFilter = new Label();
            find2Box = new TextBox();
            labelWatchPath = new Label();
            chkWatchStart = new CheckBox();
            chkWatchAutoStart = new CheckBox();
            replace1Box = new TextBox();
            labelWatchExt = new Label();
            find1Box = new TextBox();
            labelWatchName = new Label();
            labelWatchNote = new Label();
            tabLog = new TabPage();
            labelLogTitle = new Label();
            labelLogCount = new Label();
            archiveOtherArgumentsBox = new TextBox();
            labelLogLabel = new Label();
            archiveOtherExePathBox = new TextBox();
            archiveOtherNameBox = new TextBox();
            archiveOtherCheck = new CheckBox();
            labelLogHeader = new Label();
            profileNameBox = new TextBox();
            profilePathBox = new TextBox();
            chkProfileDefault = new CheckBox();
            profileTagBox = new TextBox();
            chkProfileLock = new CheckBox();
            tabProfiles = new TabPage();
            chkProfileVisible = new CheckBox();
            chkProfileShare = new CheckBox();
            buttonProfileDelete = new Button();
            buttonProfileNew = new Button();
            labelProfileName = new Label();
            watchWorker = new BackgroundWorker();
            buttonProfileReset = new Button();
            labelProfile = new Label();
            cmbProfile = new ComboBox();
            buttonPresetOne = new Button();
            buttonPresetTwo = new Button();
            buttonPresetThree = new Button();
            timer1 = new Timer(components);
            timer2 = new Timer(components);
            timer3 = new Timer(components);
            listContextMenu.SuspendLayout();
            toolBar.SuspendLayout();
            ((ISupportInitialize)fileGrid).BeginInit();
            mainMenu.SuspendLayout();
            ((ISupportInitialize)previewPicture).BeginInit();
            ((ISupportInitialize)nudWidth).BeginInit();
            ((ISupportInitialize)nudHeight).BeginInit();
            mainTabs.SuspendLayout();
            tabGeneral.SuspendLayout();
            ((ISupportInitialize)nudAspectRatio).BeginInit();
            tabFileName.SuspendLayout();
            ((ISupportInitialize)qualityTrackBar).BeginInit();
            ((ISupportInitialize)qualityNumeric).BeginInit();
            tabSize.SuspendLayout();
            tabFormat.SuspendLayout();
            tabAdvanced.SuspendLayout();
            ((ISupportInitialize)dpiUpDown).BeginInit();
            tabOutput.SuspendLayout();
            tabWatch.SuspendLayout();
            watchGroup.SuspendLayout();
            tabLog.SuspendLayout();
            tabProfiles.SuspendLayout();
            this.SuspendLayout();

            // listContextMenu
            listContextMenu.Items.AddRange(new ToolStripItem[] {
                listRemoveItem,
                menuOptions,
                menuAbout,
                traySeparator,
                trayExitItem });
            listContextMenu.Name = StringTable.Get(39157);
            resources.ApplyResources(listContextMenu, StringTable.Get(39157));
            listContextMenu.Opening += new CancelEventHandler(OnListContextMenuOpening);

            // listRemoveItem
            listRemoveItem.Image = ButtonImages.folder;
            listRemoveItem.Name = StringTable.Get(39192);
            resources.ApplyResources(listRemoveItem, StringTable.Get(39192));
            listRemoveItem.Click += new EventHandler(OnListRemoveItemClick);

            // menuOptions
            menuOptions.Name = StringTable.Get(39235);
            resources.ApplyResources(menuOptions, StringTable.Get(39235));
            menuOptions.Click += new EventHandler(OnMenuOptionsClick);

            // menuAbout
            menuAbout.Image = ButtonImages.delete;
            menuAbout.Name = StringTable.Get(39284);
            resources.ApplyResources(menuAbout, StringTable.Get(39284));
            menuAbout.Click += new EventHandler(RemoveSelectedFiles);

            // traySeparator
            traySeparator.Name = StringTable.Get(39331);
            resources.ApplyResources(traySeparator, StringTable.Get(39331));

            // trayExitItem
            trayExitItem.Image = ButtonImages.flash;
            trayExitItem.Name = StringTable.Get(39368);
            resources.ApplyResources(trayExitItem, StringTable.Get(39368));
            trayExitItem.Click += new EventHandler(CopySelectedFilenames);

            // openDataDialog
            openDataDialog.FileName = StringTable.Get(39451);

            // buttonStop
            resources.ApplyResources(buttonStop, StringTable.Get(39482));
            buttonStop.Name = StringTable.Get(39482);
            toolTip.SetToolTip(buttonStop, resources.GetString(StringTable.Get(39513)));
            buttonStop.UseVisualStyleBackColor = true;
            buttonStop.Click += new EventHandler(OnButtonStopClick);

            // buttonStart
            resources.ApplyResources(buttonStart, StringTable.Get(39560));
            buttonStart.Image = ButtonImages.folder;
            buttonStart.Name = StringTable.Get(39560);
            toolTip.SetToolTip(buttonStart, resources.GetString(StringTable.Get(39587)));
            buttonStart.UseVisualStyleBackColor = true;
            buttonStart.Click += new EventHandler(OnButtonStartClick);

            // buttonBrowse
            resources.ApplyResources(buttonBrowse, StringTable.Get(39630));
            buttonBrowse.Image = ButtonImages.preferences;
            buttonBrowse.Name = StringTable.Get(39630);
            toolTip.SetToolTip(buttonBrowse, resources.GetString(StringTable.Get(39651)));
            buttonBrowse.UseVisualStyleBackColor = true;
            buttonBrowse.Click += new EventHandler(OnButtonBrowseClick);

            // buttonClearLog
            resources.ApplyResources(buttonClearLog, StringTable.Get(39688));
            buttonClearLog.Name = StringTable.Get(39688);
            toolTip.SetToolTip(buttonClearLog, resources.GetString(StringTable.Get(39731)));
            buttonClearLog.UseVisualStyleBackColor = true;
            buttonClearLog.Click += new EventHandler(BrowseOtherArchiveExe);

            // buttonCopyLog
            resources.ApplyResources(buttonCopyLog, StringTable.Get(39790));
            buttonCopyLog.Name = StringTable.Get(39790);
            toolTip.SetToolTip(buttonCopyLog, resources.GetString(StringTable.Get(39821)));
            buttonCopyLog.UseVisualStyleBackColor = true;
            buttonCopyLog.Click += new EventHandler(BrowseSourceFile);

            // toolBar
            resources.ApplyResources(toolBar, StringTable.Get(39868));
            toolBar.Items.AddRange(new ToolStripItem[] {
                tsdbAddFile,
                toolImportButton,
                menuSeparator,
                tsdbAddFolder,
                tsdbImportList,
                toolSeparator,
                toolAddFileButton });
            toolBar.Name = StringTable.Get(39868);

            // tsdbAddFile
            resources.ApplyResources(tsdbAddFile, StringTable.Get(39889));
            tsdbAddFile.Image = ButtonImages.add1;
            tsdbAddFile.Name = StringTable.Get(39889);
            tsdbAddFile.ButtonClick += new EventHandler(AddFiles);
            tsdbAddFile.DropDownItemClicked += new ToolStripItemClickedEventHandler(OnAddFileDropDownItemClicked);

            // toolImportButton
            resources.ApplyResources(toolImportButton, StringTable.Get(39912));
            toolImportButton.Image = ButtonImages.delete1;
            toolImportButton.Name = StringTable.Get(39912);
            toolImportButton.Click += new EventHandler(RemoveSelectedFiles);

            // menuSeparator
            menuSeparator.Name = StringTable.Get(39931);
            resources.ApplyResources(menuSeparator, StringTable.Get(39931));

            // tsdbAddFolder
            resources.ApplyResources(tsdbAddFolder, StringTable.Get(39970));
            tsdbAddFolder.Image = ButtonImages.folder_add1;
            tsdbAddFolder.Name = StringTable.Get(39970);
            tsdbAddFolder.ButtonClick += new EventHandler(AddFolder);
            tsdbAddFolder.DropDownItemClicked += new ToolStripItemClickedEventHandler(OnAddFolderDropDownItemClicked);

            // tsdbImportList
            resources.ApplyResources(tsdbImportList, StringTable.Get(39997));
            tsdbImportList.Image = ButtonImages.import1;
            tsdbImportList.Name = StringTable.Get(39997);
            tsdbImportList.ButtonClick += new EventHandler(ImportList);
            tsdbImportList.DropDownItemClicked += new ToolStripItemClickedEventHandler(OnImportListDropDownItemClicked);

            // toolSeparator
            toolSeparator.Name = StringTable.Get(40026);
            resources.ApplyResources(toolSeparator, StringTable.Get(40026));

            // toolAddFileButton
            resources.ApplyResources(toolAddFileButton, StringTable.Get(40065));
            toolAddFileButton.ForeColor = Color.DarkBlue;
            toolAddFileButton.Image = ButtonImages.flash1;
            toolAddFileButton.Name = StringTable.Get(40065);
            toolAddFileButton.Click += new EventHandler(tsbResizeImages_Click);

            // fileGrid
            fileGrid.AllowDrop = true;
            fileGrid.AllowUserToAddRows = false;
            fileGrid.AllowUserToDeleteRows = false;
            fileGrid.AllowUserToOrderColumns = true;
            fileGrid.AllowUserToResizeRows = false;
            resources.ApplyResources(fileGrid, StringTable.Get(40084));
            fileGrid.BackgroundColor = Color.FromArgb(244, 240, 227);
            fileGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            fileGrid.Columns.AddRange(new DataGridViewColumn[] {
                colFileName,
                colFilePath,
                colStatus,
                colSize });
            fileGrid.ContextMenuStrip = listContextMenu;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = Color.FromArgb(233, 231, 228);
            gridCellStyle.Font = new Font(StringTable.Get(40099), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = Color.FromArgb(192, 192, 255);
            gridCellStyle.SelectionForeColor = Color.Black;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            fileGrid.DefaultCellStyle = gridCellStyle;
            fileGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            fileGrid.GridColor = Color.Black;
            fileGrid.Name = StringTable.Get(40084);
            fileGrid.RowHeadersVisible = false;
            fileGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fileGrid.CellContentClick += new DataGridViewCellEventHandler(HandleBlankEventB);
            fileGrid.CurrentCellChanged += new EventHandler(CurrentRowChanged);
            fileGrid.RowEnter += new DataGridViewCellEventHandler(HandleBlankEventB);
            fileGrid.DragDrop += new DragEventHandler(OnFilesDragDrop);
            fileGrid.DragEnter += new DragEventHandler(OnFilesDragEnter);
            fileGrid.DragOver += new DragEventHandler(OnFilesDragOver);

            // colFileName
            colFileName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colFileName.DataPropertyName = StringTable.Get(34957);
            resources.ApplyResources(colFileName, StringTable.Get(40140));
            colFileName.Name = StringTable.Get(40140);
            colFileName.ReadOnly = true;

            // colFilePath
            colFilePath.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colFilePath.DataPropertyName = StringTable.Get(34999);
            resources.ApplyResources(colFilePath, StringTable.Get(40163));
            colFilePath.Name = StringTable.Get(40163);
            colFilePath.ReadOnly = true;

            // colStatus
            colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colStatus.DataPropertyName = StringTable.Get(35017);
            resources.ApplyResources(colStatus, StringTable.Get(40178));
            colStatus.Name = StringTable.Get(40178);
            colStatus.ReadOnly = true;

            // colSize
            colSize.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colSize.DataPropertyName = StringTable.Get(34974);
            resources.ApplyResources(colSize, StringTable.Get(37766));
            colSize.Name = StringTable.Get(37766);
            colSize.ReadOnly = true;

            // cmbOutputDir
            resources.ApplyResources(cmbOutputDir, StringTable.Get(40201));
            cmbOutputDir.FormattingEnabled = true;
            cmbOutputDir.Name = StringTable.Get(40201);
            cmbOutputDir.SelectedIndexChanged += new EventHandler(OutputDirChanged);

            // labelStatus
            resources.ApplyResources(labelStatus, StringTable.Get(40226));
            labelStatus.BackColor = Color.Transparent;
            labelStatus.BorderStyle = BorderStyle.Fixed3D;
            labelStatus.ForeColor = Color.DimGray;
            labelStatus.Name = StringTable.Get(40226);

            // mainMenu
            mainMenu.Items.AddRange(new ToolStripItem[] {
                menuFile,
                menuRecent,
                trayShowItem,
                menuFileOpen,
                menuHelpLog,
                menuClearList,
                menuToolsPlugins,
                menuEditCopy });
            resources.ApplyResources(mainMenu, StringTable.Get(40243));
            mainMenu.Name = StringTable.Get(40243);

            // menuFile
            menuFile.DropDownItems.AddRange(new ToolStripItem[] {
                menuHelpFeedback,
                menuHelpLicense,
                menuCheckUpdates,
                menuTools });
            menuFile.Name = StringTable.Get(40264);
            resources.ApplyResources(menuFile, StringTable.Get(40264));

            // menuHelpFeedback
            menuHelpFeedback.Image = ButtonImages.@add;
            menuHelpFeedback.Name = StringTable.Get(40307);
            resources.ApplyResources(menuHelpFeedback, StringTable.Get(40307));
            menuHelpFeedback.Click += new EventHandler(AddFiles);

            // menuHelpLicense
            menuHelpLicense.Image = ButtonImages.folder;
            menuHelpLicense.Name = StringTable.Get(40358);
            resources.ApplyResources(menuHelpLicense, StringTable.Get(40358));
            menuHelpLicense.Click += new EventHandler(AddFolder);

            // menuCheckUpdates
            menuCheckUpdates.Image = ButtonImages.disk_blue;
            menuCheckUpdates.Name = StringTable.Get(40411);
            resources.ApplyResources(menuCheckUpdates, StringTable.Get(40411));
            menuCheckUpdates.Click += new EventHandler(ExportRowsToText);

            // menuTools
            menuTools.Image = ButtonImages.exit;
            menuTools.Name = StringTable.Get(40476);
            resources.ApplyResources(menuTools, StringTable.Get(40476));
            menuTools.Click += new EventHandler(OnMenuToolsClick);

            // menuRecent
            menuRecent.DropDownItems.AddRange(new ToolStripItem[] {
                menuHelpAbout,
                menuHelpCheck,
                menuPresets,
                menuHistory,
                menuSettingsItem });
            menuRecent.Name = StringTable.Get(40519);
            resources.ApplyResources(menuRecent, StringTable.Get(40519));

            // menuHelpAbout
            menuHelpAbout.Image = ButtonImages.delete;
            menuHelpAbout.Name = StringTable.Get(40562);
            resources.ApplyResources(menuHelpAbout, StringTable.Get(40562));
            menuHelpAbout.Click += new EventHandler(RemoveSelectedFiles);

            // menuHelpCheck
            menuHelpCheck.Image = ButtonImages.brush2;
            menuHelpCheck.Name = StringTable.Get(40611);
            resources.ApplyResources(menuHelpCheck, StringTable.Get(40611));
            menuHelpCheck.Click += new EventHandler(ResetPreview);

            // menuPresets
            menuPresets.Name = StringTable.Get(40656);
            resources.ApplyResources(menuPresets, StringTable.Get(40656));
            menuPresets.Click += new EventHandler(OnMenuPresetsClick);

            // menuHistory
            menuHistory.Name = StringTable.Get(40709);
            resources.ApplyResources(menuHistory, StringTable.Get(40709));
            menuHistory.Click += new EventHandler(OnMenuHistoryClick);

            // menuSettingsItem
            menuSettingsItem.Name = StringTable.Get(40766);
            resources.ApplyResources(menuSettingsItem, StringTable.Get(40766));
            menuSettingsItem.Click += new EventHandler(OnMenuSettingsItemClick);

            // trayShowItem
            trayShowItem.DropDownItems.AddRange(new ToolStripItem[] {
                autoSizeMenuItem });
            trayShowItem.Name = StringTable.Get(40831);
            resources.ApplyResources(trayShowItem, StringTable.Get(40831));

            // autoSizeMenuItem
            autoSizeMenuItem.Name = StringTable.Get(40874);
            resources.ApplyResources(autoSizeMenuItem, StringTable.Get(40874));
            autoSizeMenuItem.Click += new EventHandler(ToggleAutoSizeColumns);

            // menuFileOpen
            menuFileOpen.DropDownItems.AddRange(new ToolStripItem[] {
                menuFileExit,
                menuFileSave,
                menuHelpTopics,
                exploreOutputMenuItem });
            menuFileOpen.Name = StringTable.Get(40947);
            resources.ApplyResources(menuFileOpen, StringTable.Get(40947));

            // menuFileExit
            menuFileExit.Name = StringTable.Get(40996);
            resources.ApplyResources(menuFileExit, StringTable.Get(40996));
            menuFileExit.Click += new EventHandler(OpenFolderWatchers);

            // menuFileSave
            menuFileSave.Name = StringTable.Get(41071);
            resources.ApplyResources(menuFileSave, StringTable.Get(41071));
            menuFileSave.Click += new EventHandler(OpenRightClickMenuSettings);

            // menuHelpTopics
            menuHelpTopics.CheckOnClick = true;
            menuHelpTopics.Name = StringTable.Get(41198);
            resources.ApplyResources(menuHelpTopics, StringTable.Get(41198));
            menuHelpTopics.CheckedChanged += new EventHandler(SaveCompletedMessageSetting);

            // exploreOutputMenuItem
            exploreOutputMenuItem.CheckOnClick = true;
            exploreOutputMenuItem.Name = StringTable.Get(41291);
            resources.ApplyResources(exploreOutputMenuItem, StringTable.Get(41291));
            exploreOutputMenuItem.CheckedChanged += new EventHandler(SaveExploreFolderSetting);

            // menuHelpLog
            menuHelpLog.DropDownItems.AddRange(new ToolStripItem[] {
                menuHelpSite });
            menuHelpLog.Name = StringTable.Get(41388);
            resources.ApplyResources(menuHelpLog, StringTable.Get(41388));

            // menuHelpSite
            menuHelpSite.Image = ButtonImages.flash;
            menuHelpSite.Name = StringTable.Get(41433);
            resources.ApplyResources(menuHelpSite, StringTable.Get(41433));
            menuHelpSite.Click += new EventHandler(tsbResizeImages_Click);

            // menuClearList
            menuClearList.DropDownItems.AddRange(new ToolStripItem[] {
                menuLanguage,
                menuExit });
            menuClearList.Name = StringTable.Get(41480);
            resources.ApplyResources(menuClearList, StringTable.Get(41480));

            // menuLanguage
            menuLanguage.Name = StringTable.Get(41531);
            resources.ApplyResources(menuLanguage, StringTable.Get(41531));

            // menuExit
            menuExit.Name = StringTable.Get(41586);
            resources.ApplyResources(menuExit, StringTable.Get(41586));

            // menuToolsPlugins
            menuToolsPlugins.BackColor = SystemColors.Control;
            menuToolsPlugins.DropDownItems.AddRange(new ToolStripItem[] {
                menuToolsReset,
                menuToolsImport });
            resources.ApplyResources(menuToolsPlugins, StringTable.Get(41641));
            menuToolsPlugins.Name = StringTable.Get(41641);

            // menuToolsReset
            menuToolsReset.BackColor = Color.Gold;
            menuToolsReset.Image = ButtonImages.cart_icon_b_24;
            menuToolsReset.Name = StringTable.Get(41682);
            resources.ApplyResources(menuToolsReset, StringTable.Get(41682));
            menuToolsReset.Click += new EventHandler(OpenProjectPage);

            // menuToolsImport
            menuToolsImport.Name = StringTable.Get(41745);
            resources.ApplyResources(menuToolsImport, StringTable.Get(41745));
            menuToolsImport.Click += new EventHandler(ShowWellaroForm);

            // menuEditCopy
            menuEditCopy.DropDownItems.AddRange(new ToolStripItem[] {
                menuEditPaste,
                menuEditCut,
                menuViewZoom,
                menuViewReset,
                menuViewFit,
                menuViewSeparator,
                menuToolsExport,
                menuToolsOptions,
                menuToolsUpdate,
                menuToolsLog });
            menuEditCopy.Name = StringTable.Get(41810);
            resources.ApplyResources(menuEditCopy, StringTable.Get(41810));

            // menuEditPaste
            menuEditPaste.Image = ButtonImages.help2;
            menuEditPaste.Name = StringTable.Get(41847);
            resources.ApplyResources(menuEditPaste, StringTable.Get(41847));
            menuEditPaste.Click += new EventHandler(OnMenuEditPasteClick);

            // menuEditCut
            menuEditCut.BackColor = Color.Gold;
            resources.ApplyResources(menuEditCut, StringTable.Get(41884));
            menuEditCut.Name = StringTable.Get(41884);
            menuEditCut.Click += new EventHandler(OpenSupportLink);

            // menuViewZoom
            resources.ApplyResources(menuViewZoom, StringTable.Get(41945));
            menuViewZoom.ForeColor = Color.DarkBlue;
            menuViewZoom.Name = StringTable.Get(41945);
            menuViewZoom.Click += new EventHandler(OpenDocumentation);

            // menuViewReset
            menuViewReset.Name = StringTable.Get(42032);
            resources.ApplyResources(menuViewReset, StringTable.Get(42032));
            menuViewReset.Click += new EventHandler(ShareViaLink);

            // menuViewFit
            menuViewFit.Name = StringTable.Get(42069);
            resources.ApplyResources(menuViewFit, StringTable.Get(42069));
            menuViewFit.Click += new EventHandler(CheckForUpdates);

            // menuViewSeparator
            menuViewSeparator.Name = StringTable.Get(42140);
            resources.ApplyResources(menuViewSeparator, StringTable.Get(42140));

            // menuToolsExport
            menuToolsExport.Image = ButtonImages.youtube_32;
            menuToolsExport.Name = StringTable.Get(42179);
            resources.ApplyResources(menuToolsExport, StringTable.Get(42179));
            menuToolsExport.Click += new EventHandler(OpenDonationPage);

            // menuToolsOptions
            menuToolsOptions.Image = ButtonImages.twitter_24;
            menuToolsOptions.Name = StringTable.Get(42266);
            resources.ApplyResources(menuToolsOptions, StringTable.Get(42266));
            menuToolsOptions.Click += new EventHandler(OpenForum);

            // menuToolsUpdate
            menuToolsUpdate.Image = ButtonImages.earth;
            menuToolsUpdate.Name = StringTable.Get(42303);
            resources.ApplyResources(menuToolsUpdate, StringTable.Get(42303));
            menuToolsUpdate.Click += new EventHandler(OpenWebsite);

            // menuToolsLog
            menuToolsLog.Image = ButtonImages.information;
            menuToolsLog.Name = StringTable.Get(42340);
            resources.ApplyResources(menuToolsLog, StringTable.Get(42340));
            menuToolsLog.Click += new EventHandler(ShowAboutDialog);

            // bwResize
            bwResize.WorkerReportsProgress = true;
            bwResize.WorkerSupportsCancellation = true;
            bwResize.DoWork += new DoWorkEventHandler(bwResize_DoWork);
            bwResize.ProgressChanged += new ProgressChangedEventHandler(bwResize_ProgressChanged);
            bwResize.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwResize_RunWorkerCompleted);

            // columnsMenu
            columnsMenu.Name = StringTable.Get(42377);
            resources.ApplyResources(columnsMenu, StringTable.Get(42377));

            // previewPicture
            resources.ApplyResources(previewPicture, StringTable.Get(42396));
            previewPicture.BackColor = Color.DimGray;
            previewPicture.Cursor = Cursors.Hand;
            previewPicture.Name = StringTable.Get(42396);
            previewPicture.TabStop = false;
            previewPicture.Click += new EventHandler(OpenPreviewWindow);

            // keepOriginalCheck
            resources.ApplyResources(keepOriginalCheck, StringTable.Get(42417));
            keepOriginalCheck.BackColor = Color.Transparent;
            keepOriginalCheck.Checked = true;
            keepOriginalCheck.CheckState = CheckState.Checked;
            keepOriginalCheck.ForeColor = Color.DarkBlue;
            keepOriginalCheck.Name = StringTable.Get(42417);
            keepOriginalCheck.UseVisualStyleBackColor = false;
            keepOriginalCheck.CheckedChanged += new EventHandler(CurrentRowChanged);

            // dimensionsLabel
            resources.ApplyResources(dimensionsLabel, StringTable.Get(42438));
            dimensionsLabel.BackColor = Color.Transparent;
            dimensionsLabel.ForeColor = Color.DarkBlue;
            dimensionsLabel.Name = StringTable.Get(42438);

            // nudWidth
            resources.ApplyResources(nudWidth, StringTable.Get(15588));
            nudWidth.Maximum = new decimal(new int[] { -1530494976, 232830, 0, 0 });
            nudWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudWidth.Name = StringTable.Get(15588);
            nudWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });

            // chkWidth
            resources.ApplyResources(chkWidth, StringTable.Get(15445));
            chkWidth.BackColor = Color.Transparent;
            chkWidth.Checked = true;
            chkWidth.CheckState = CheckState.Checked;
            chkWidth.ForeColor = Color.DarkBlue;
            chkWidth.Name = StringTable.Get(15445);
            chkWidth.UseVisualStyleBackColor = false;
            chkWidth.CheckedChanged += new EventHandler(EnforceWidthRule);

            // chkHeight
            resources.ApplyResources(chkHeight, StringTable.Get(15426));
            chkHeight.BackColor = Color.Transparent;
            chkHeight.Checked = true;
            chkHeight.CheckState = CheckState.Checked;
            chkHeight.ForeColor = Color.DarkBlue;
            chkHeight.Name = StringTable.Get(15426);
            chkHeight.UseVisualStyleBackColor = false;
            chkHeight.CheckedChanged += new EventHandler(EnforceHeightRule);

            // nudHeight
            resources.ApplyResources(nudHeight, StringTable.Get(15569));
            nudHeight.Maximum = new decimal(new int[] { 1316134912, 2328, 0, 0 });
            nudHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudHeight.Name = StringTable.Get(15569);
            nudHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudHeight.ValueChanged += new EventHandler(HandleBlankEventA);

            // cmbSizeFormat
            cmbSizeFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbSizeFormat, StringTable.Get(42467));
            cmbSizeFormat.FormattingEnabled = true;
            cmbSizeFormat.Name = StringTable.Get(42467);
            cmbSizeFormat.SelectedIndexChanged += new EventHandler(SizeFormatChanged);

            // mainTabs
            resources.ApplyResources(mainTabs, StringTable.Get(18508));
            mainTabs.Controls.Add(tabGeneral);
            mainTabs.Controls.Add(tabFileName);
            mainTabs.Controls.Add(tabSize);
            mainTabs.Controls.Add(tabFormat);
            mainTabs.Controls.Add(tabAdvanced);
            mainTabs.Controls.Add(tabOutput);
            mainTabs.Controls.Add(tabWatch);
            mainTabs.Controls.Add(tabLog);
            mainTabs.Controls.Add(tabProfiles);
            mainTabs.Name = StringTable.Get(18508);
            mainTabs.SelectedIndex = 0;

            // tabGeneral
            tabGeneral.Controls.Add(nudAspectRatio);
            tabGeneral.Controls.Add(chkAspectRatio);
            tabGeneral.Controls.Add(labelWidth);
            tabGeneral.Controls.Add(labelHeight);
            tabGeneral.Controls.Add(chkWidth);
            tabGeneral.Controls.Add(cmbSizeFormat);
            tabGeneral.Controls.Add(nudWidth);
            tabGeneral.Controls.Add(chkHeight);
            tabGeneral.Controls.Add(nudHeight);
            resources.ApplyResources(tabGeneral, StringTable.Get(18531));
            tabGeneral.Name = StringTable.Get(18531);
            tabGeneral.UseVisualStyleBackColor = true;
            tabGeneral.Click += new EventHandler(HandleNoOpEvent);

            // nudAspectRatio
            nudAspectRatio.DecimalPlaces = 2;
            resources.ApplyResources(nudAspectRatio, StringTable.Get(15651));
            nudAspectRatio.Maximum = new decimal(new int[] { 1316134912, 2328, 0, 0 });
            nudAspectRatio.Name = StringTable.Get(15651);
            nudAspectRatio.Value = new decimal(new int[] { 1, 0, 0, 0 });

            // chkAspectRatio
            resources.ApplyResources(chkAspectRatio, StringTable.Get(15680));
            chkAspectRatio.BackColor = Color.Transparent;
            chkAspectRatio.ForeColor = Color.DarkBlue;
            chkAspectRatio.Name = StringTable.Get(15680);
            chkAspectRatio.UseVisualStyleBackColor = false;
            chkAspectRatio.CheckedChanged += new EventHandler(EnforceAspectRule);

            // labelWidth
            resources.ApplyResources(labelWidth, StringTable.Get(13802));
            labelWidth.BackColor = Color.Transparent;
            labelWidth.ForeColor = Color.DarkBlue;
            labelWidth.Name = StringTable.Get(13802);

            // labelHeight
            resources.ApplyResources(labelHeight, StringTable.Get(13724));
            labelHeight.BackColor = Color.Transparent;
            labelHeight.ForeColor = Color.DarkBlue;
            labelHeight.Name = StringTable.Get(13724);

            // tabFileName
            tabFileName.Controls.Add(labelScale);
            tabFileName.Controls.Add(qualityTrackBar);
            tabFileName.Controls.Add(qualityNumeric);
            tabFileName.Controls.Add(labelFormat);
            tabFileName.Controls.Add(cmbImageFormat);
            resources.ApplyResources(tabFileName, StringTable.Get(19198));
            tabFileName.Name = StringTable.Get(19198);
            tabFileName.UseVisualStyleBackColor = true;

            // labelScale
            resources.ApplyResources(labelScale, StringTable.Get(13919));
            labelScale.BackColor = Color.Transparent;
            labelScale.ForeColor = Color.DarkBlue;
            labelScale.Name = StringTable.Get(13919);

            // qualityTrackBar
            resources.ApplyResources(qualityTrackBar, StringTable.Get(42494));
            qualityTrackBar.Maximum = 100;
            qualityTrackBar.Minimum = 1;
            qualityTrackBar.Name = StringTable.Get(42494);
            qualityTrackBar.TickStyle = TickStyle.None;
            qualityTrackBar.Value = 1;
            qualityTrackBar.ValueChanged += new EventHandler(TrackBarValueChanged);

            // qualityNumeric
            resources.ApplyResources(qualityNumeric, StringTable.Get(42521));
            qualityNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            qualityNumeric.Name = StringTable.Get(42521);
            qualityNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            qualityNumeric.ValueChanged += new EventHandler(NumericValueChanged);

            // labelFormat
            resources.ApplyResources(labelFormat, StringTable.Get(13868));
            labelFormat.BackColor = Color.Transparent;
            labelFormat.ForeColor = Color.DarkBlue;
            labelFormat.Name = StringTable.Get(13868);

            // cmbImageFormat
            cmbImageFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbImageFormat, StringTable.Get(42550));
            cmbImageFormat.FormattingEnabled = true;
            cmbImageFormat.Name = StringTable.Get(42550);

            // tabSize
            tabSize.Controls.Add(chkPreserveMetadata);
            tabSize.Controls.Add(labelAspect);
            tabSize.Controls.Add(cmbOutputDir);
            tabSize.Controls.Add(buttonStop);
            tabSize.Controls.Add(buttonStart);
            resources.ApplyResources(tabSize, StringTable.Get(18696));
            tabSize.Name = StringTable.Get(18696);
            tabSize.UseVisualStyleBackColor = true;

            // chkPreserveMetadata
            resources.ApplyResources(chkPreserveMetadata, StringTable.Get(42579));
            chkPreserveMetadata.BackColor = Color.Transparent;
            chkPreserveMetadata.Checked = true;
            chkPreserveMetadata.CheckState = CheckState.Checked;
            chkPreserveMetadata.ForeColor = Color.DarkBlue;
            chkPreserveMetadata.Name = StringTable.Get(42579);
            chkPreserveMetadata.UseVisualStyleBackColor = false;

            // labelAspect
            resources.ApplyResources(labelAspect, StringTable.Get(13469));
            labelAspect.BackColor = Color.Transparent;
            labelAspect.ForeColor = Color.DarkBlue;
            labelAspect.Name = StringTable.Get(13469);

            // tabFormat
            tabFormat.Controls.Add(buttonProfileApply);
            tabFormat.Controls.Add(editingList);
            tabFormat.Controls.Add(labelQuality);
            resources.ApplyResources(tabFormat, StringTable.Get(18978));
            tabFormat.Name = StringTable.Get(18978);
            tabFormat.UseVisualStyleBackColor = true;

            // buttonProfileApply
            resources.ApplyResources(buttonProfileApply, StringTable.Get(42624));
            buttonProfileApply.Name = StringTable.Get(42624);
            buttonProfileApply.UseVisualStyleBackColor = true;
            buttonProfileApply.Click += new EventHandler(UncheckAllEffects);

            // editingList
            editingList.CheckOnClick = true;
            resources.ApplyResources(editingList, StringTable.Get(42665));
            editingList.FormattingEnabled = true;
            editingList.Name = StringTable.Get(42665);
            editingList.ItemCheck += new ItemCheckEventHandler(EffectItemChecked);

            // labelQuality
            resources.ApplyResources(labelQuality, StringTable.Get(13503));
            labelQuality.BackColor = Color.Transparent;
            labelQuality.ForeColor = Color.DarkBlue;
            labelQuality.Name = StringTable.Get(13503);

            // tabAdvanced
            tabAdvanced.Controls.Add(allUsersCheckBox);
            tabAdvanced.Controls.Add(chkProfileHidden);
            tabAdvanced.Controls.Add(chkProfileSave);
            tabAdvanced.Controls.Add(chkProfileAuto);
            tabAdvanced.Controls.Add(chkStartMinimized);
            tabAdvanced.Controls.Add(chkCloseToTray);
            tabAdvanced.Controls.Add(chkCheckUpdates);
            tabAdvanced.Controls.Add(labelDpi);
            tabAdvanced.Controls.Add(labelColorDepth);
            tabAdvanced.Controls.Add(dpiUpDown);
            tabAdvanced.Controls.Add(chkSharpen);
            resources.ApplyResources(tabAdvanced, StringTable.Get(20532));
            tabAdvanced.Name = StringTable.Get(20532);
            tabAdvanced.UseVisualStyleBackColor = true;
            tabAdvanced.Click += new EventHandler(HandleBlankEventC);

            // allUsersCheckBox
            resources.ApplyResources(allUsersCheckBox, StringTable.Get(42688));
            allUsersCheckBox.BackColor = Color.Transparent;
            allUsersCheckBox.Checked = true;
            allUsersCheckBox.CheckState = CheckState.Checked;
            allUsersCheckBox.ForeColor = Color.DarkBlue;
            allUsersCheckBox.Name = StringTable.Get(42688);
            allUsersCheckBox.UseVisualStyleBackColor = false;

            // chkProfileHidden
            resources.ApplyResources(chkProfileHidden, StringTable.Get(42723));
            chkProfileHidden.BackColor = Color.Transparent;
            chkProfileHidden.ForeColor = Color.DarkBlue;
            chkProfileHidden.Name = StringTable.Get(42723);
            chkProfileHidden.UseVisualStyleBackColor = false;

            // chkProfileSave
            resources.ApplyResources(chkProfileSave, StringTable.Get(42770));
            chkProfileSave.BackColor = Color.Transparent;
            chkProfileSave.ForeColor = Color.DarkBlue;
            chkProfileSave.Name = StringTable.Get(42770);
            chkProfileSave.UseVisualStyleBackColor = false;
            chkProfileSave.CheckedChanged += new EventHandler(ClearExifCheckedChanged);

            // chkProfileAuto
            resources.ApplyResources(chkProfileAuto, StringTable.Get(42817));
            chkProfileAuto.BackColor = Color.Transparent;
            chkProfileAuto.ForeColor = Color.DarkBlue;
            chkProfileAuto.Name = StringTable.Get(42817);
            chkProfileAuto.UseVisualStyleBackColor = false;
            chkProfileAuto.CheckedChanged += new EventHandler(CopyExifCheckedChanged);

            // chkStartMinimized
            resources.ApplyResources(chkStartMinimized, StringTable.Get(42910));
            chkStartMinimized.BackColor = Color.Transparent;
            chkStartMinimized.ForeColor = Color.DarkBlue;
            chkStartMinimized.Name = StringTable.Get(42910);
            chkStartMinimized.UseVisualStyleBackColor = false;

            // chkCloseToTray
            resources.ApplyResources(chkCloseToTray, StringTable.Get(42947));
            chkCloseToTray.BackColor = Color.Transparent;
            chkCloseToTray.ForeColor = Color.DarkBlue;
            chkCloseToTray.Name = StringTable.Get(42947);
            chkCloseToTray.UseVisualStyleBackColor = false;

            // chkCheckUpdates
            resources.ApplyResources(chkCheckUpdates, StringTable.Get(42986));
            chkCheckUpdates.BackColor = Color.Transparent;
            chkCheckUpdates.ForeColor = Color.DarkBlue;
            chkCheckUpdates.Name = StringTable.Get(42986);
            chkCheckUpdates.UseVisualStyleBackColor = false;

            // labelDpi
            resources.ApplyResources(labelDpi, StringTable.Get(20183));
            labelDpi.BackColor = Color.Transparent;
            labelDpi.ForeColor = Color.DarkBlue;
            labelDpi.Name = StringTable.Get(20183);

            // labelColorDepth
            resources.ApplyResources(labelColorDepth, StringTable.Get(13594));
            labelColorDepth.BackColor = Color.Transparent;
            labelColorDepth.ForeColor = Color.DarkBlue;
            labelColorDepth.Name = StringTable.Get(13594);

            // dpiUpDown
            resources.ApplyResources(dpiUpDown, StringTable.Get(43009));
            dpiUpDown.Maximum = new decimal(new int[] { 1215752192, 23, 0, 0 });
            dpiUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            dpiUpDown.Name = StringTable.Get(43009);
            dpiUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });

            // chkSharpen
            resources.ApplyResources(chkSharpen, StringTable.Get(43030));
            chkSharpen.BackColor = Color.Transparent;
            chkSharpen.Checked = true;
            chkSharpen.CheckState = CheckState.Checked;
            chkSharpen.ForeColor = Color.DarkBlue;
            chkSharpen.Name = StringTable.Get(43030);
            chkSharpen.UseVisualStyleBackColor = false;

            // tabOutput
            tabOutput.Controls.Add(datePatternBox);
            tabOutput.Controls.Add(labelStatusTitle);
            tabOutput.Controls.Add(radioProfileNew);
            tabOutput.Controls.Add(labelWatchCount);
            tabOutput.Controls.Add(radioCropFit);
            tabOutput.Controls.Add(askRadio);
            tabOutput.Controls.Add(overwriteRadio);
            tabOutput.Controls.Add(buttonOpenOutput);
            tabOutput.Controls.Add(labelFilenameVariable);
            tabOutput.Controls.Add(cmbFilenameVariable);
            tabOutput.Controls.Add(txtFilenamePattern);
            tabOutput.Controls.Add(labelFilenameHint);
            resources.ApplyResources(tabOutput, StringTable.Get(43057));
            tabOutput.Name = StringTable.Get(43057);
            tabOutput.UseVisualStyleBackColor = true;

            // datePatternBox
            resources.ApplyResources(datePatternBox, StringTable.Get(43074));
            datePatternBox.Name = StringTable.Get(43074);

            // labelStatusTitle
            resources.ApplyResources(labelStatusTitle, StringTable.Get(19622));
            labelStatusTitle.BackColor = Color.Transparent;
            labelStatusTitle.ForeColor = Color.DarkBlue;
            labelStatusTitle.Name = StringTable.Get(19622);

            // radioProfileNew
            resources.ApplyResources(radioProfileNew, StringTable.Get(43103));
            radioProfileNew.ForeColor = Color.DarkBlue;
            radioProfileNew.Name = StringTable.Get(43103);
            radioProfileNew.UseVisualStyleBackColor = true;

            // labelWatchCount
            resources.ApplyResources(labelWatchCount, StringTable.Get(20989));
            labelWatchCount.BackColor = Color.Transparent;
            labelWatchCount.ForeColor = Color.DarkBlue;
            labelWatchCount.Name = StringTable.Get(20989);

            // radioCropFit
            resources.ApplyResources(radioCropFit, StringTable.Get(43120));
            radioCropFit.ForeColor = Color.DarkBlue;
            radioCropFit.Name = StringTable.Get(43120);
            radioCropFit.UseVisualStyleBackColor = true;

            // askRadio
            resources.ApplyResources(askRadio, StringTable.Get(43133));
            askRadio.ForeColor = Color.DarkBlue;
            askRadio.Name = StringTable.Get(43133);
            askRadio.UseVisualStyleBackColor = true;

            // overwriteRadio
            resources.ApplyResources(overwriteRadio, StringTable.Get(43144));
            overwriteRadio.Checked = true;
            overwriteRadio.ForeColor = Color.DarkBlue;
            overwriteRadio.Name = StringTable.Get(43144);
            overwriteRadio.TabStop = true;
            overwriteRadio.UseVisualStyleBackColor = true;

            // buttonOpenOutput
            resources.ApplyResources(buttonOpenOutput, StringTable.Get(43167));
            buttonOpenOutput.Image = ButtonImages.@add;
            buttonOpenOutput.Name = StringTable.Get(43167);
            buttonOpenOutput.UseVisualStyleBackColor = true;
            buttonOpenOutput.Click += new EventHandler(InsertFilenameVariable);

            // labelFilenameVariable
            resources.ApplyResources(labelFilenameVariable, StringTable.Get(19845));
            labelFilenameVariable.BackColor = Color.Transparent;
            labelFilenameVariable.ForeColor = Color.DarkBlue;
            labelFilenameVariable.Name = StringTable.Get(19845);

            // cmbFilenameVariable
            cmbFilenameVariable.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbFilenameVariable, StringTable.Get(43202));
            cmbFilenameVariable.FormattingEnabled = true;
            cmbFilenameVariable.Name = StringTable.Get(43202);

            // txtFilenamePattern
            resources.ApplyResources(txtFilenamePattern, StringTable.Get(43241));
            txtFilenamePattern.Name = StringTable.Get(43241);

            // labelFilenameHint
            resources.ApplyResources(labelFilenameHint, StringTable.Get(20196));
            labelFilenameHint.BackColor = Color.Transparent;
            labelFilenameHint.ForeColor = Color.DarkBlue;
            labelFilenameHint.Name = StringTable.Get(20196);

            // tabWatch
            tabWatch.Controls.Add(watchGroup);
            resources.ApplyResources(tabWatch, StringTable.Get(43278));
            tabWatch.Name = StringTable.Get(43278);
            tabWatch.UseVisualStyleBackColor = true;

            // watchGroup
            watchGroup.BackColor = Color.Transparent;
            watchGroup.Controls.Add(chkWatchSubfolders);
            watchGroup.Controls.Add(chkWatchFiles);
            watchGroup.Controls.Add(replace2Box);
            watchGroup.Controls.Add(labelWatchFilter);
            watchGroup.Controls.Add(find2Box);
            watchGroup.Controls.Add(labelWatchPath);
            watchGroup.Controls.Add(chkWatchStart);
            watchGroup.Controls.Add(chkWatchAutoStart);
            watchGroup.Controls.Add(replace1Box);
            watchGroup.Controls.Add(labelWatchExt);
            watchGroup.Controls.Add(find1Box);
            watchGroup.Controls.Add(labelWatchName);
            watchGroup.Controls.Add(labelWatchNote);
            resources.ApplyResources(watchGroup, StringTable.Get(17351));
            watchGroup.Name = StringTable.Get(17351);
            watchGroup.TabStop = false;

            // chkWatchSubfolders
            resources.ApplyResources(chkWatchSubfolders, StringTable.Get(43295));
            chkWatchSubfolders.BackColor = Color.Transparent;
            chkWatchSubfolders.ForeColor = Color.DarkBlue;
            chkWatchSubfolders.Name = StringTable.Get(43295);
            chkWatchSubfolders.UseVisualStyleBackColor = false;
            chkWatchSubfolders.CheckedChanged += new EventHandler(ThumbnailChanged);

            // chkWatchFiles
            resources.ApplyResources(chkWatchFiles, StringTable.Get(43322));
            chkWatchFiles.BackColor = Color.Transparent;
            chkWatchFiles.ForeColor = Color.DarkBlue;
            chkWatchFiles.Name = StringTable.Get(43322);
            chkWatchFiles.UseVisualStyleBackColor = false;
            chkWatchFiles.CheckedChanged += new EventHandler(FullSizeChanged);

            // replace2Box
            resources.ApplyResources(replace2Box, StringTable.Get(43343));
            replace2Box.Name = StringTable.Get(43343);

            // labelWatchFilter
            resources.ApplyResources(labelWatchFilter, StringTable.Get(21280));
            labelWatchFilter.BackColor = Color.Transparent;
            labelWatchFilter.ForeColor = Color.DarkBlue;
            labelWatchFilter.Name = StringTable.Get(21280);

            // find2Box
            resources.ApplyResources(find2Box, StringTable.Get(43366));
            find2Box.Name = StringTable.Get(43366);

            // labelWatchPath
            resources.ApplyResources(labelWatchPath, StringTable.Get(21004));
            labelWatchPath.BackColor = Color.Transparent;
            labelWatchPath.ForeColor = Color.DarkBlue;
            labelWatchPath.Name = StringTable.Get(21004);

            // chkWatchStart
            resources.ApplyResources(chkWatchStart, StringTable.Get(43383));
            chkWatchStart.BackColor = Color.Transparent;
            chkWatchStart.ForeColor = Color.DarkBlue;
            chkWatchStart.Name = StringTable.Get(43383);
            chkWatchStart.UseVisualStyleBackColor = false;
            chkWatchStart.CheckedChanged += new EventHandler(StretchToFitChanged);

            // chkWatchAutoStart
            resources.ApplyResources(chkWatchAutoStart, StringTable.Get(43410));
            chkWatchAutoStart.BackColor = Color.Transparent;
            chkWatchAutoStart.ForeColor = Color.DarkBlue;
            chkWatchAutoStart.Name = StringTable.Get(43410);
            chkWatchAutoStart.UseVisualStyleBackColor = false;
            chkWatchAutoStart.CheckedChanged += new EventHandler(KeepRatioChanged);

            // replace1Box
            resources.ApplyResources(replace1Box, StringTable.Get(43431));
            replace1Box.Name = StringTable.Get(43431);

            // labelWatchExt
            resources.ApplyResources(labelWatchExt, StringTable.Get(21130));
            labelWatchExt.BackColor = Color.Transparent;
            labelWatchExt.ForeColor = Color.DarkBlue;
            labelWatchExt.Name = StringTable.Get(21130);

            // find1Box
            resources.ApplyResources(find1Box, StringTable.Get(43454));
            find1Box.Name = StringTable.Get(43454);

            // labelWatchName
            resources.ApplyResources(labelWatchName, StringTable.Get(20629));
            labelWatchName.BackColor = Color.Transparent;
            labelWatchName.ForeColor = Color.DarkBlue;
            labelWatchName.Name = StringTable.Get(20629);

            // labelWatchNote
            resources.ApplyResources(labelWatchNote, StringTable.Get(20797));
            labelWatchNote.BackColor = Color.Transparent;
            labelWatchNote.ForeColor = Color.DarkBlue;
            labelWatchNote.Name = StringTable.Get(20797);

            // tabLog
            tabLog.Controls.Add(labelLogTitle);
            tabLog.Controls.Add(labelLogCount);
            tabLog.Controls.Add(archiveOtherArgumentsBox);
            tabLog.Controls.Add(buttonClearLog);
            tabLog.Controls.Add(labelLogLabel);
            tabLog.Controls.Add(archiveOtherExePathBox);
            tabLog.Controls.Add(archiveOtherNameBox);
            tabLog.Controls.Add(archiveOtherCheck);
            tabLog.Controls.Add(buttonCopyLog);
            tabLog.Controls.Add(labelLogHeader);
            tabLog.Controls.Add(profileNameBox);
            tabLog.Controls.Add(profilePathBox);
            tabLog.Controls.Add(chkProfileDefault);
            tabLog.Controls.Add(profileTagBox);
            tabLog.Controls.Add(chkProfileLock);
            resources.ApplyResources(tabLog, StringTable.Get(43471));
            tabLog.Name = StringTable.Get(43471);
            tabLog.UseVisualStyleBackColor = true;

            // labelLogTitle
            resources.ApplyResources(labelLogTitle, StringTable.Get(43488));
            labelLogTitle.BackColor = Color.Transparent;
            labelLogTitle.ForeColor = Color.DarkBlue;
            labelLogTitle.Name = StringTable.Get(43488);

            // labelLogCount
            resources.ApplyResources(labelLogCount, StringTable.Get(43503));
            labelLogCount.BackColor = Color.Transparent;
            labelLogCount.ForeColor = Color.DarkBlue;
            labelLogCount.Name = StringTable.Get(43503);

            // archiveOtherArgumentsBox
            resources.ApplyResources(archiveOtherArgumentsBox, StringTable.Get(43518));
            archiveOtherArgumentsBox.Name = StringTable.Get(43518);

            // labelLogLabel
            resources.ApplyResources(labelLogLabel, StringTable.Get(19258));
            labelLogLabel.BackColor = Color.Transparent;
            labelLogLabel.ForeColor = Color.DarkBlue;
            labelLogLabel.Name = StringTable.Get(19258);

            // archiveOtherExePathBox
            resources.ApplyResources(archiveOtherExePathBox, StringTable.Get(43557));
            archiveOtherExePathBox.Name = StringTable.Get(43557);

            // archiveOtherNameBox
            resources.ApplyResources(archiveOtherNameBox, StringTable.Get(43604));
            archiveOtherNameBox.Name = StringTable.Get(43604);

            // archiveOtherCheck
            resources.ApplyResources(archiveOtherCheck, StringTable.Get(43635));
            archiveOtherCheck.BackColor = Color.Transparent;
            archiveOtherCheck.ForeColor = Color.DarkBlue;
            archiveOtherCheck.Name = StringTable.Get(43635);
            archiveOtherCheck.UseVisualStyleBackColor = false;

            // labelLogHeader
            resources.ApplyResources(labelLogHeader, StringTable.Get(19343));
            labelLogHeader.BackColor = Color.Transparent;
            labelLogHeader.ForeColor = Color.DarkBlue;
            labelLogHeader.Name = StringTable.Get(19343);

            // profileNameBox
            resources.ApplyResources(profileNameBox, StringTable.Get(43666));
            profileNameBox.Name = StringTable.Get(43666);

            // profilePathBox
            resources.ApplyResources(profilePathBox, StringTable.Get(43701));
            profilePathBox.Name = StringTable.Get(43701);

            // chkProfileDefault
            resources.ApplyResources(chkProfileDefault, StringTable.Get(43730));
            chkProfileDefault.BackColor = Color.Transparent;
            chkProfileDefault.ForeColor = Color.DarkBlue;
            chkProfileDefault.Name = StringTable.Get(43730);
            chkProfileDefault.UseVisualStyleBackColor = false;

            // profileTagBox
            resources.ApplyResources(profileTagBox, StringTable.Get(43743));
            profileTagBox.Name = StringTable.Get(43743);

            // chkProfileLock
            resources.ApplyResources(chkProfileLock, StringTable.Get(43756));
            chkProfileLock.BackColor = Color.Transparent;
            chkProfileLock.ForeColor = Color.DarkBlue;
            chkProfileLock.Name = StringTable.Get(43756);
            chkProfileLock.UseVisualStyleBackColor = false;

            // tabProfiles
            tabProfiles.Controls.Add(chkProfileVisible);
            tabProfiles.Controls.Add(chkProfileShare);
            tabProfiles.Controls.Add(buttonProfileDelete);
            tabProfiles.Controls.Add(buttonProfileNew);
            tabProfiles.Controls.Add(labelProfileName);
            resources.ApplyResources(tabProfiles, StringTable.Get(43769));
            tabProfiles.Name = StringTable.Get(43769);
            tabProfiles.UseVisualStyleBackColor = true;

            // chkProfileVisible
            resources.ApplyResources(chkProfileVisible, StringTable.Get(43786));
            chkProfileVisible.BackColor = Color.Transparent;
            chkProfileVisible.ForeColor = Color.DarkBlue;
            chkProfileVisible.Name = StringTable.Get(43786);
            chkProfileVisible.UseVisualStyleBackColor = false;
            chkProfileVisible.CheckedChanged += new EventHandler(FilterImagesChanged);

            // chkProfileShare
            resources.ApplyResources(chkProfileShare, StringTable.Get(43827));
            chkProfileShare.BackColor = Color.Transparent;
            chkProfileShare.ForeColor = Color.DarkBlue;
            chkProfileShare.Name = StringTable.Get(43827);
            chkProfileShare.UseVisualStyleBackColor = false;
            chkProfileShare.CheckedChanged += new EventHandler(FilterFoldersChanged);

            // buttonProfileDelete
            resources.ApplyResources(buttonProfileDelete, StringTable.Get(43868));
            buttonProfileDelete.Name = StringTable.Get(43868);
            buttonProfileDelete.UseVisualStyleBackColor = true;
            buttonProfileDelete.Click += new EventHandler(RemoveInvalidFiles);

            // buttonProfileNew
            resources.ApplyResources(buttonProfileNew, StringTable.Get(43923));
            buttonProfileNew.Image = ButtonImages.funnel;
            buttonProfileNew.Name = StringTable.Get(43923);
            buttonProfileNew.UseVisualStyleBackColor = true;
            buttonProfileNew.Click += new EventHandler(ShowInputFilesFilter);

            // labelProfileName
            resources.ApplyResources(labelProfileName, StringTable.Get(43962));
            labelProfileName.BackColor = Color.Transparent;
            labelProfileName.ForeColor = Color.DarkBlue;
            labelProfileName.Name = StringTable.Get(43962);

            // watchWorker
            watchWorker.DoWork += new DoWorkEventHandler(ArchiveOutputs);

            // buttonProfileReset
            resources.ApplyResources(buttonProfileReset, StringTable.Get(43977));
            buttonProfileReset.Name = StringTable.Get(43977);
            buttonProfileReset.UseVisualStyleBackColor = true;
            buttonProfileReset.Click += new EventHandler(ProcessSelectedImages);

            // labelProfile
            resources.ApplyResources(labelProfile, StringTable.Get(44020));
            labelProfile.BackColor = Color.Transparent;
            labelProfile.ForeColor = Color.DarkBlue;
            labelProfile.Name = StringTable.Get(44020);

            // cmbProfile
            resources.ApplyResources(cmbProfile, StringTable.Get(44035));
            cmbProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbProfile.FormattingEnabled = true;
            cmbProfile.Name = StringTable.Get(44035);
            cmbProfile.SelectedIndexChanged += new EventHandler(ProfileSelectionChanged);

            // buttonPresetOne
            resources.ApplyResources(buttonPresetOne, StringTable.Get(44056));
            buttonPresetOne.Image = ButtonImages.disk_blue;
            buttonPresetOne.Name = StringTable.Get(44056);
            buttonPresetOne.UseVisualStyleBackColor = true;
            buttonPresetOne.Click += new EventHandler(SaveSettings);

            // buttonPresetTwo
            resources.ApplyResources(buttonPresetTwo, StringTable.Get(44085));
            buttonPresetTwo.Image = ButtonImages.document_new;
            buttonPresetTwo.Name = StringTable.Get(44085);
            buttonPresetTwo.UseVisualStyleBackColor = true;
            buttonPresetTwo.Click += new EventHandler(AddProfile);

            // buttonPresetThree
            resources.ApplyResources(buttonPresetThree, StringTable.Get(44112));
            buttonPresetThree.Image = ButtonImages.delete;
            buttonPresetThree.Name = StringTable.Get(44112);
            buttonPresetThree.UseVisualStyleBackColor = true;
            buttonPresetThree.Click += new EventHandler(RemoveProfile);

            // timer1
            timer1.Interval = 10000;
            timer1.Tick += new EventHandler(StopTimers);

            // timer2
            timer2.Enabled = true;
            timer2.Interval = 40000;
            timer2.Tick += new EventHandler(ExitApplication);

            // timer3
            timer3.Enabled = true;
            timer3.Interval = 30000;
            timer3.Tick += new EventHandler(OnStartupTimerTick);

            // frmMain
            this.AllowDrop = true;
            resources.ApplyResources(this, StringTable.Get(13815));
            this.Controls.Add(buttonPresetThree);
            this.Controls.Add(buttonPresetTwo);
            this.Controls.Add(buttonPresetOne);
            this.Controls.Add(cmbProfile);
            this.Controls.Add(labelProfile);
            this.Controls.Add(buttonProfileReset);
            this.Controls.Add(mainTabs);
            this.Controls.Add(buttonBrowse);
            this.Controls.Add(labelStatus);
            this.Controls.Add(dimensionsLabel);
            this.Controls.Add(keepOriginalCheck);
            this.Controls.Add(previewPicture);
            this.Controls.Add(toolBar);
            this.Controls.Add(fileGrid);
            this.Controls.Add(mainMenu);
            this.MainMenuStrip = mainMenu;
            this.Name = StringTable.Get(44145);
            this.ShowInTaskbar = true;
            this.FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
            this.Load += new EventHandler(frmMain_Load);
            this.Shown += new EventHandler(HandleNoOpEvent);
            this.DragDrop += new DragEventHandler(OnFilesDragDrop);
            this.DragEnter += new DragEventHandler(OnFilesDragEnter);
            this.DragOver += new DragEventHandler(OnFilesDragOver);
            this.Resize += new EventHandler(frmMain_Resize);
            listContextMenu.ResumeLayout(false);
            toolBar.ResumeLayout(false);
            toolBar.PerformLayout();
            ((ISupportInitialize)fileGrid).EndInit();
            mainMenu.ResumeLayout(false);
            mainMenu.PerformLayout();
            ((ISupportInitialize)previewPicture).EndInit();
            ((ISupportInitialize)nudWidth).EndInit();
            ((ISupportInitialize)nudHeight).EndInit();
            mainTabs.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            tabGeneral.PerformLayout();
            ((ISupportInitialize)nudAspectRatio).EndInit();
            tabFileName.ResumeLayout(false);
            tabFileName.PerformLayout();
            ((ISupportInitialize)qualityTrackBar).EndInit();
            ((ISupportInitialize)qualityNumeric).EndInit();
            tabSize.ResumeLayout(false);
            tabSize.PerformLayout();
            tabFormat.ResumeLayout(false);
            tabFormat.PerformLayout();
            tabAdvanced.ResumeLayout(false);
            tabAdvanced.PerformLayout();
            ((ISupportInitialize)dpiUpDown).EndInit();
            tabOutput.ResumeLayout(false);
            tabOutput.PerformLayout();
            tabWatch.ResumeLayout(false);
            watchGroup.ResumeLayout(false);
            watchGroup.PerformLayout();
            tabLog.ResumeLayout(false);
            tabLog.PerformLayout();
            tabProfiles.ResumeLayout(false);
            tabProfiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion InitializeComponent
    }

    #endregion frmMain
}
