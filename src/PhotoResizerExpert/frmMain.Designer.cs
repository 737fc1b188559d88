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
            menuListOpenFolder = new ToolStripMenuItem();
            menuListPreview = new ToolStripMenuItem();
            menuListRemove = new ToolStripMenuItem();
            listSeparator = new ToolStripSeparator();
            menuListCopyNames = new ToolStripMenuItem();
            openDataDialog = new OpenFileDialog();
            saveDataDialog = new SaveFileDialog();
            browseFolderDialog = new FolderBrowserDialog();
            outputFolderDialog = new FolderBrowserDialog();
            toolTip = new ToolTip(components);
            buttonOpenOutput = new Button();
            buttonBrowseOutput = new Button();
            buttonOptions = new Button();
            buttonBrowseArchiveOtherExe = new Button();
            buttonBrowseRarExe = new Button();
            toolBar = new ToolStrip();
            tsdbAddFile = new ToolStripSplitButton();
            toolRemoveButton = new ToolStripButton();
            menuSeparator = new ToolStripSeparator();
            tsdbAddFolder = new ToolStripSplitButton();
            tsdbImportList = new ToolStripSplitButton();
            toolSeparator = new ToolStripSeparator();
            toolResizeButton = new ToolStripButton();
            fileGrid = new DataGridView();
            colFileName = new DataGridViewTextBoxColumn();
            colFilePath = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            colFullPath = new DataGridViewTextBoxColumn();
            cmbOutputDir = new ComboBox();
            labelStatus = new Label();
            mainMenu = new MenuStrip();
            menuFile = new ToolStripMenuItem();
            menuFileAddFiles = new ToolStripMenuItem();
            menuFileAddFolder = new ToolStripMenuItem();
            menuFileExportList = new ToolStripMenuItem();
            menuFileExit = new ToolStripMenuItem();
            menuEdit = new ToolStripMenuItem();
            menuEditRemove = new ToolStripMenuItem();
            menuEditClearList = new ToolStripMenuItem();
            menuEditSelectAll = new ToolStripMenuItem();
            menuEditSelectNone = new ToolStripMenuItem();
            menuEditInvertSelection = new ToolStripMenuItem();
            menuView = new ToolStripMenuItem();
            autoSizeMenuItem = new ToolStripMenuItem();
            menuOptions = new ToolStripMenuItem();
            menuOptionsFolderWatchers = new ToolStripMenuItem();
            menuOptionsRightClick = new ToolStripMenuItem();
            menuOptionsCompletedMessage = new ToolStripMenuItem();
            exploreOutputMenuItem = new ToolStripMenuItem();
            menuResize = new ToolStripMenuItem();
            menuResizeImages = new ToolStripMenuItem();
            menuLanguage = new ToolStripMenuItem();
            menuLanguageEnglish = new ToolStripMenuItem();
            menuMoreLanguages = new ToolStripMenuItem();
            menuLinks = new ToolStripMenuItem();
            menuLinksProjectPage = new ToolStripMenuItem();
            menuLinksMoreInformation = new ToolStripMenuItem();
            menuHelp = new ToolStripMenuItem();
            menuHelpTopics = new ToolStripMenuItem();
            menuHelpSupport = new ToolStripMenuItem();
            menuHelpDocumentation = new ToolStripMenuItem();
            menuHelpFeedback = new ToolStripMenuItem();
            menuHelpCheckUpdates = new ToolStripMenuItem();
            menuHelpSeparator = new ToolStripSeparator();
            menuHelpDonate = new ToolStripMenuItem();
            menuHelpForum = new ToolStripMenuItem();
            menuHelpWebsite = new ToolStripMenuItem();
            menuHelpAbout = new ToolStripMenuItem();
            bwResize = new BackgroundWorker();
            columnsMenu = new ContextMenuStrip(components);
            previewPicture = new PictureBox();
            chkShowPreview = new CheckBox();
            dimensionsLabel = new Label();
            nudWidth = new NumericUpDown();
            chkWidth = new CheckBox();
            chkHeight = new CheckBox();
            nudHeight = new NumericUpDown();
            cmbSizeFormat = new ComboBox();
            mainTabs = new TabControl();
            tabSize = new TabPage();
            nudAspectRatio = new NumericUpDown();
            chkAspectRatio = new CheckBox();
            labelUnit = new Label();
            labelSizeHint = new Label();
            tabFormat = new TabPage();
            labelQuality = new Label();
            qualityTrackBar = new TrackBar();
            qualityNumeric = new NumericUpDown();
            labelFormat = new Label();
            cmbImageFormat = new ComboBox();
            tabOutputFolder = new TabPage();
            chkKeepFolderStructure = new CheckBox();
            labelOutputFolder = new Label();
            tabEffects = new TabPage();
            buttonUncheckAll = new Button();
            editingList = new CheckedListBox();
            labelEffects = new Label();
            tabAdvanced = new TabPage();
            chkShowRightClick = new CheckBox();
            chkDeleteOriginals = new CheckBox();
            chkClearExif = new CheckBox();
            chkCopyExif = new CheckBox();
            chkKeepLastModDate = new CheckBox();
            chkKeepCreationDate = new CheckBox();
            chkOnlyCopy = new CheckBox();
            labelThreads = new Label();
            labelThreadsHint = new Label();
            nudThreads = new NumericUpDown();
            chkRotateExif = new CheckBox();
            tabFileName = new TabPage();
            datePatternBox = new TextBox();
            labelDatePattern = new Label();
            renameRadio = new RadioButton();
            labelIfExists = new Label();
            skipRadio = new RadioButton();
            askRadio = new RadioButton();
            overwriteRadio = new RadioButton();
            buttonInsertVariable = new Button();
            labelFilenameVariable = new Label();
            cmbFilenameVariable = new ComboBox();
            txtFilenamePattern = new TextBox();
            labelFilenamePattern = new Label();
            tabFindReplace = new TabPage();
            findReplaceGroup = new GroupBox();
            chkWildcards2 = new CheckBox();
            chkRegExp2 = new CheckBox();
            replace2Box = new TextBox();
            labelReplace2 = new Label();
            find2Box = new TextBox();
            labelFind2 = new Label();
            chkWildcards1 = new CheckBox();
            chkRegExp1 = new CheckBox();
            replace1Box = new TextBox();
            labelReplace1 = new Label();
            find1Box = new TextBox();
            labelFind1 = new Label();
            labelFindReplaceNote = new Label();
            tabArchive = new TabPage();
            labelArchiveNote = new Label();
            labelArchiveOtherArguments = new Label();
            archiveOtherArgumentsBox = new TextBox();
            labelArchiveOtherExePath = new Label();
            archiveOtherExePathBox = new TextBox();
            archiveOtherNameBox = new TextBox();
            archiveOtherCheck = new CheckBox();
            labelRarExePath = new Label();
            rarExePathBox = new TextBox();
            rarNameBox = new TextBox();
            rarCheck = new CheckBox();
            zipNameBox = new TextBox();
            zipCheck = new CheckBox();
            tabInputFilter = new TabPage();
            chkFilterImages = new CheckBox();
            chkFilterFolders = new CheckBox();
            buttonRemoveInvalidFiles = new Button();
            buttonInputFilesFilter = new Button();
            labelInputFilterNote = new Label();
            archiveWorker = new BackgroundWorker();
            buttonPreviewResize = new Button();
            labelProfile = new Label();
            cmbProfile = new ComboBox();
            buttonSaveProfile = new Button();
            buttonNewProfile = new Button();
            buttonDeleteProfile = new Button();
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
            tabSize.SuspendLayout();
            ((ISupportInitialize)nudAspectRatio).BeginInit();
            tabFormat.SuspendLayout();
            ((ISupportInitialize)qualityTrackBar).BeginInit();
            ((ISupportInitialize)qualityNumeric).BeginInit();
            tabOutputFolder.SuspendLayout();
            tabEffects.SuspendLayout();
            tabAdvanced.SuspendLayout();
            ((ISupportInitialize)nudThreads).BeginInit();
            tabFileName.SuspendLayout();
            tabFindReplace.SuspendLayout();
            findReplaceGroup.SuspendLayout();
            tabArchive.SuspendLayout();
            tabInputFilter.SuspendLayout();
            this.SuspendLayout();

            // listContextMenu
            listContextMenu.Items.AddRange(new ToolStripItem[] {
                menuListOpenFolder,
                menuListPreview,
                menuListRemove,
                listSeparator,
                menuListCopyNames });
            listContextMenu.Name = StringTable.Get(39157);
            resources.ApplyResources(listContextMenu, StringTable.Get(39157));
            listContextMenu.Opening += new CancelEventHandler(OnListContextMenuOpening);

            // menuListOpenFolder
            menuListOpenFolder.Image = ButtonImages.folder;
            menuListOpenFolder.Name = StringTable.Get(39192);
            resources.ApplyResources(menuListOpenFolder, StringTable.Get(39192));
            menuListOpenFolder.Click += new EventHandler(OnListOpenFolderClick);

            // menuListPreview
            menuListPreview.Name = StringTable.Get(39235);
            resources.ApplyResources(menuListPreview, StringTable.Get(39235));
            menuListPreview.Click += new EventHandler(OnListPreviewClick);

            // menuListRemove
            menuListRemove.Image = ButtonImages.delete;
            menuListRemove.Name = StringTable.Get(39284);
            resources.ApplyResources(menuListRemove, StringTable.Get(39284));
            menuListRemove.Click += new EventHandler(RemoveSelectedFiles);

            // listSeparator
            listSeparator.Name = StringTable.Get(39331);
            resources.ApplyResources(listSeparator, StringTable.Get(39331));

            // menuListCopyNames
            menuListCopyNames.Image = ButtonImages.flash;
            menuListCopyNames.Name = StringTable.Get(39368);
            resources.ApplyResources(menuListCopyNames, StringTable.Get(39368));
            menuListCopyNames.Click += new EventHandler(CopySelectedFilenames);

            // openDataDialog
            openDataDialog.FileName = StringTable.Get(39451);

            // buttonOpenOutput
            resources.ApplyResources(buttonOpenOutput, StringTable.Get(39482));
            buttonOpenOutput.Name = StringTable.Get(39482);
            toolTip.SetToolTip(buttonOpenOutput, resources.GetString(StringTable.Get(39513)));
            buttonOpenOutput.UseVisualStyleBackColor = true;
            buttonOpenOutput.Click += new EventHandler(OnButtonOpenOutputClick);

            // buttonBrowseOutput
            resources.ApplyResources(buttonBrowseOutput, StringTable.Get(39560));
            buttonBrowseOutput.Image = ButtonImages.folder;
            buttonBrowseOutput.Name = StringTable.Get(39560);
            toolTip.SetToolTip(buttonBrowseOutput, resources.GetString(StringTable.Get(39587)));
            buttonBrowseOutput.UseVisualStyleBackColor = true;
            buttonBrowseOutput.Click += new EventHandler(OnButtonBrowseOutputClick);

            // buttonOptions
            resources.ApplyResources(buttonOptions, StringTable.Get(39630));
            buttonOptions.Image = ButtonImages.preferences;
            buttonOptions.Name = StringTable.Get(39630);
            toolTip.SetToolTip(buttonOptions, resources.GetString(StringTable.Get(39651)));
            buttonOptions.UseVisualStyleBackColor = true;
            buttonOptions.Click += new EventHandler(OnButtonOptionsClick);

            // buttonBrowseArchiveOtherExe
            resources.ApplyResources(buttonBrowseArchiveOtherExe, StringTable.Get(39688));
            buttonBrowseArchiveOtherExe.Name = StringTable.Get(39688);
            toolTip.SetToolTip(buttonBrowseArchiveOtherExe, resources.GetString(StringTable.Get(39731)));
            buttonBrowseArchiveOtherExe.UseVisualStyleBackColor = true;
            buttonBrowseArchiveOtherExe.Click += new EventHandler(BrowseOtherArchiveExe);

            // buttonBrowseRarExe
            resources.ApplyResources(buttonBrowseRarExe, StringTable.Get(39790));
            buttonBrowseRarExe.Name = StringTable.Get(39790);
            toolTip.SetToolTip(buttonBrowseRarExe, resources.GetString(StringTable.Get(39821)));
            buttonBrowseRarExe.UseVisualStyleBackColor = true;
            buttonBrowseRarExe.Click += new EventHandler(BrowseRarExe);

            // toolBar
            resources.ApplyResources(toolBar, StringTable.Get(39868));
            toolBar.Items.AddRange(new ToolStripItem[] {
                tsdbAddFile,
                toolRemoveButton,
                menuSeparator,
                tsdbAddFolder,
                tsdbImportList,
                toolSeparator,
                toolResizeButton });
            toolBar.Name = StringTable.Get(39868);

            // tsdbAddFile
            resources.ApplyResources(tsdbAddFile, StringTable.Get(39889));
            tsdbAddFile.Image = ButtonImages.add1;
            tsdbAddFile.Name = StringTable.Get(39889);
            tsdbAddFile.ButtonClick += new EventHandler(AddFiles);
            tsdbAddFile.DropDownItemClicked += new ToolStripItemClickedEventHandler(OnAddFileDropDownItemClicked);

            // toolRemoveButton
            resources.ApplyResources(toolRemoveButton, StringTable.Get(39912));
            toolRemoveButton.Image = ButtonImages.delete1;
            toolRemoveButton.Name = StringTable.Get(39912);
            toolRemoveButton.Click += new EventHandler(RemoveSelectedFiles);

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

            // toolResizeButton
            resources.ApplyResources(toolResizeButton, StringTable.Get(40065));
            toolResizeButton.ForeColor = Color.DarkBlue;
            toolResizeButton.Image = ButtonImages.flash1;
            toolResizeButton.Name = StringTable.Get(40065);
            toolResizeButton.Click += new EventHandler(tsbResizeImages_Click);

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
                colFullPath });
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
            fileGrid.CellContentClick += new DataGridViewCellEventHandler(OnGridCellEvent);
            fileGrid.CurrentCellChanged += new EventHandler(CurrentRowChanged);
            fileGrid.RowEnter += new DataGridViewCellEventHandler(OnGridCellEvent);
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

            // colFullPath
            colFullPath.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colFullPath.DataPropertyName = StringTable.Get(34974);
            resources.ApplyResources(colFullPath, StringTable.Get(37766));
            colFullPath.Name = StringTable.Get(37766);
            colFullPath.ReadOnly = true;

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
                menuEdit,
                menuView,
                menuOptions,
                menuResize,
                menuLanguage,
                menuLinks,
                menuHelp });
            resources.ApplyResources(mainMenu, StringTable.Get(40243));
            mainMenu.Name = StringTable.Get(40243);

            // menuFile
            menuFile.DropDownItems.AddRange(new ToolStripItem[] {
                menuFileAddFiles,
                menuFileAddFolder,
                menuFileExportList,
                menuFileExit });
            menuFile.Name = StringTable.Get(40264);
            resources.ApplyResources(menuFile, StringTable.Get(40264));

            // menuFileAddFiles
            menuFileAddFiles.Image = ButtonImages.@add;
            menuFileAddFiles.Name = StringTable.Get(40307);
            resources.ApplyResources(menuFileAddFiles, StringTable.Get(40307));
            menuFileAddFiles.Click += new EventHandler(AddFiles);

            // menuFileAddFolder
            menuFileAddFolder.Image = ButtonImages.folder;
            menuFileAddFolder.Name = StringTable.Get(40358);
            resources.ApplyResources(menuFileAddFolder, StringTable.Get(40358));
            menuFileAddFolder.Click += new EventHandler(AddFolder);

            // menuFileExportList
            menuFileExportList.Image = ButtonImages.disk_blue;
            menuFileExportList.Name = StringTable.Get(40411);
            resources.ApplyResources(menuFileExportList, StringTable.Get(40411));
            menuFileExportList.Click += new EventHandler(ExportRowsToText);

            // menuFileExit
            menuFileExit.Image = ButtonImages.exit;
            menuFileExit.Name = StringTable.Get(40476);
            resources.ApplyResources(menuFileExit, StringTable.Get(40476));
            menuFileExit.Click += new EventHandler(OnMenuExitClick);

            // menuEdit
            menuEdit.DropDownItems.AddRange(new ToolStripItem[] {
                menuEditRemove,
                menuEditClearList,
                menuEditSelectAll,
                menuEditSelectNone,
                menuEditInvertSelection });
            menuEdit.Name = StringTable.Get(40519);
            resources.ApplyResources(menuEdit, StringTable.Get(40519));

            // menuEditRemove
            menuEditRemove.Image = ButtonImages.delete;
            menuEditRemove.Name = StringTable.Get(40562);
            resources.ApplyResources(menuEditRemove, StringTable.Get(40562));
            menuEditRemove.Click += new EventHandler(RemoveSelectedFiles);

            // menuEditClearList
            menuEditClearList.Image = ButtonImages.brush2;
            menuEditClearList.Name = StringTable.Get(40611);
            resources.ApplyResources(menuEditClearList, StringTable.Get(40611));
            menuEditClearList.Click += new EventHandler(ClearList);

            // menuEditSelectAll
            menuEditSelectAll.Name = StringTable.Get(40656);
            resources.ApplyResources(menuEditSelectAll, StringTable.Get(40656));
            menuEditSelectAll.Click += new EventHandler(OnMenuSelectAllClick);

            // menuEditSelectNone
            menuEditSelectNone.Name = StringTable.Get(40709);
            resources.ApplyResources(menuEditSelectNone, StringTable.Get(40709));
            menuEditSelectNone.Click += new EventHandler(OnMenuSelectNoneClick);

            // menuEditInvertSelection
            menuEditInvertSelection.Name = StringTable.Get(40766);
            resources.ApplyResources(menuEditInvertSelection, StringTable.Get(40766));
            menuEditInvertSelection.Click += new EventHandler(OnMenuInvertSelectionClick);

            // menuView
            menuView.DropDownItems.AddRange(new ToolStripItem[] {
                autoSizeMenuItem });
            menuView.Name = StringTable.Get(40831);
            resources.ApplyResources(menuView, StringTable.Get(40831));

            // autoSizeMenuItem
            autoSizeMenuItem.Name = StringTable.Get(40874);
            resources.ApplyResources(autoSizeMenuItem, StringTable.Get(40874));
            autoSizeMenuItem.Click += new EventHandler(ToggleAutoSizeColumns);

            // menuOptions
            menuOptions.DropDownItems.AddRange(new ToolStripItem[] {
                menuOptionsFolderWatchers,
                menuOptionsRightClick,
                menuOptionsCompletedMessage,
                exploreOutputMenuItem });
            menuOptions.Name = StringTable.Get(40947);
            resources.ApplyResources(menuOptions, StringTable.Get(40947));

            // menuOptionsFolderWatchers
            menuOptionsFolderWatchers.Name = StringTable.Get(40996);
            resources.ApplyResources(menuOptionsFolderWatchers, StringTable.Get(40996));
            menuOptionsFolderWatchers.Click += new EventHandler(OpenFolderWatchers);

            // menuOptionsRightClick
            menuOptionsRightClick.Name = StringTable.Get(41071);
            resources.ApplyResources(menuOptionsRightClick, StringTable.Get(41071));
            menuOptionsRightClick.Click += new EventHandler(OpenRightClickMenuSettings);

            // menuOptionsCompletedMessage
            menuOptionsCompletedMessage.CheckOnClick = true;
            menuOptionsCompletedMessage.Name = StringTable.Get(41198);
            resources.ApplyResources(menuOptionsCompletedMessage, StringTable.Get(41198));
            menuOptionsCompletedMessage.CheckedChanged += new EventHandler(SaveCompletedMessageSetting);

            // exploreOutputMenuItem
            exploreOutputMenuItem.CheckOnClick = true;
            exploreOutputMenuItem.Name = StringTable.Get(41291);
            resources.ApplyResources(exploreOutputMenuItem, StringTable.Get(41291));
            exploreOutputMenuItem.CheckedChanged += new EventHandler(SaveExploreFolderSetting);

            // menuResize
            menuResize.DropDownItems.AddRange(new ToolStripItem[] {
                menuResizeImages });
            menuResize.Name = StringTable.Get(41388);
            resources.ApplyResources(menuResize, StringTable.Get(41388));

            // menuResizeImages
            menuResizeImages.Image = ButtonImages.flash;
            menuResizeImages.Name = StringTable.Get(41433);
            resources.ApplyResources(menuResizeImages, StringTable.Get(41433));
            menuResizeImages.Click += new EventHandler(tsbResizeImages_Click);

            // menuLanguage
            menuLanguage.DropDownItems.AddRange(new ToolStripItem[] {
                menuLanguageEnglish,
                menuMoreLanguages });
            menuLanguage.Name = StringTable.Get(41480);
            resources.ApplyResources(menuLanguage, StringTable.Get(41480));

            // menuLanguageEnglish
            menuLanguageEnglish.Name = StringTable.Get(41531);
            resources.ApplyResources(menuLanguageEnglish, StringTable.Get(41531));

            // menuMoreLanguages
            menuMoreLanguages.Name = StringTable.Get(41586);
            resources.ApplyResources(menuMoreLanguages, StringTable.Get(41586));

            // menuLinks
            menuLinks.BackColor = SystemColors.Control;
            menuLinks.DropDownItems.AddRange(new ToolStripItem[] {
                menuLinksProjectPage,
                menuLinksMoreInformation });
            resources.ApplyResources(menuLinks, StringTable.Get(41641));
            menuLinks.Name = StringTable.Get(41641);

            // menuLinksProjectPage
            menuLinksProjectPage.BackColor = Color.Gold;
            menuLinksProjectPage.Image = ButtonImages.cart_icon_b_24;
            menuLinksProjectPage.Name = StringTable.Get(41682);
            resources.ApplyResources(menuLinksProjectPage, StringTable.Get(41682));
            menuLinksProjectPage.Click += new EventHandler(OpenProjectPage);

            // menuLinksMoreInformation
            menuLinksMoreInformation.Name = StringTable.Get(41745);
            resources.ApplyResources(menuLinksMoreInformation, StringTable.Get(41745));
            menuLinksMoreInformation.Click += new EventHandler(ShowWellaroForm);

            // menuHelp
            menuHelp.DropDownItems.AddRange(new ToolStripItem[] {
                menuHelpTopics,
                menuHelpSupport,
                menuHelpDocumentation,
                menuHelpFeedback,
                menuHelpCheckUpdates,
                menuHelpSeparator,
                menuHelpDonate,
                menuHelpForum,
                menuHelpWebsite,
                menuHelpAbout });
            menuHelp.Name = StringTable.Get(41810);
            resources.ApplyResources(menuHelp, StringTable.Get(41810));

            // menuHelpTopics
            menuHelpTopics.Image = ButtonImages.help2;
            menuHelpTopics.Name = StringTable.Get(41847);
            resources.ApplyResources(menuHelpTopics, StringTable.Get(41847));
            menuHelpTopics.Click += new EventHandler(OnMenuHelpTopicsClick);

            // menuHelpSupport
            menuHelpSupport.BackColor = Color.Gold;
            resources.ApplyResources(menuHelpSupport, StringTable.Get(41884));
            menuHelpSupport.Name = StringTable.Get(41884);
            menuHelpSupport.Click += new EventHandler(OpenSupportLink);

            // menuHelpDocumentation
            resources.ApplyResources(menuHelpDocumentation, StringTable.Get(41945));
            menuHelpDocumentation.ForeColor = Color.DarkBlue;
            menuHelpDocumentation.Name = StringTable.Get(41945);
            menuHelpDocumentation.Click += new EventHandler(OpenDocumentation);

            // menuHelpFeedback
            menuHelpFeedback.Name = StringTable.Get(42032);
            resources.ApplyResources(menuHelpFeedback, StringTable.Get(42032));
            menuHelpFeedback.Click += new EventHandler(SendFeedback);

            // menuHelpCheckUpdates
            menuHelpCheckUpdates.Name = StringTable.Get(42069);
            resources.ApplyResources(menuHelpCheckUpdates, StringTable.Get(42069));
            menuHelpCheckUpdates.Click += new EventHandler(CheckForUpdates);

            // menuHelpSeparator
            menuHelpSeparator.Name = StringTable.Get(42140);
            resources.ApplyResources(menuHelpSeparator, StringTable.Get(42140));

            // menuHelpDonate
            menuHelpDonate.Image = ButtonImages.youtube_32;
            menuHelpDonate.Name = StringTable.Get(42179);
            resources.ApplyResources(menuHelpDonate, StringTable.Get(42179));
            menuHelpDonate.Click += new EventHandler(OpenDonationPage);

            // menuHelpForum
            menuHelpForum.Image = ButtonImages.twitter_24;
            menuHelpForum.Name = StringTable.Get(42266);
            resources.ApplyResources(menuHelpForum, StringTable.Get(42266));
            menuHelpForum.Click += new EventHandler(OpenForum);

            // menuHelpWebsite
            menuHelpWebsite.Image = ButtonImages.earth;
            menuHelpWebsite.Name = StringTable.Get(42303);
            resources.ApplyResources(menuHelpWebsite, StringTable.Get(42303));
            menuHelpWebsite.Click += new EventHandler(OpenWebsite);

            // menuHelpAbout
            menuHelpAbout.Image = ButtonImages.information;
            menuHelpAbout.Name = StringTable.Get(42340);
            resources.ApplyResources(menuHelpAbout, StringTable.Get(42340));
            menuHelpAbout.Click += new EventHandler(ShowAboutDialog);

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

            // chkShowPreview
            resources.ApplyResources(chkShowPreview, StringTable.Get(42417));
            chkShowPreview.BackColor = Color.Transparent;
            chkShowPreview.Checked = true;
            chkShowPreview.CheckState = CheckState.Checked;
            chkShowPreview.ForeColor = Color.DarkBlue;
            chkShowPreview.Name = StringTable.Get(42417);
            chkShowPreview.UseVisualStyleBackColor = false;
            chkShowPreview.CheckedChanged += new EventHandler(CurrentRowChanged);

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
            nudHeight.ValueChanged += new EventHandler(OnHeightValueChanged);

            // cmbSizeFormat
            cmbSizeFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cmbSizeFormat, StringTable.Get(42467));
            cmbSizeFormat.FormattingEnabled = true;
            cmbSizeFormat.Name = StringTable.Get(42467);
            cmbSizeFormat.SelectedIndexChanged += new EventHandler(SizeFormatChanged);

            // mainTabs
            resources.ApplyResources(mainTabs, StringTable.Get(18508));
            mainTabs.Controls.Add(tabSize);
            mainTabs.Controls.Add(tabFormat);
            mainTabs.Controls.Add(tabOutputFolder);
            mainTabs.Controls.Add(tabEffects);
            mainTabs.Controls.Add(tabAdvanced);
            mainTabs.Controls.Add(tabFileName);
            mainTabs.Controls.Add(tabFindReplace);
            mainTabs.Controls.Add(tabArchive);
            mainTabs.Controls.Add(tabInputFilter);
            mainTabs.Name = StringTable.Get(18508);
            mainTabs.SelectedIndex = 0;

            // tabSize
            tabSize.Controls.Add(nudAspectRatio);
            tabSize.Controls.Add(chkAspectRatio);
            tabSize.Controls.Add(labelUnit);
            tabSize.Controls.Add(labelSizeHint);
            tabSize.Controls.Add(chkWidth);
            tabSize.Controls.Add(cmbSizeFormat);
            tabSize.Controls.Add(nudWidth);
            tabSize.Controls.Add(chkHeight);
            tabSize.Controls.Add(nudHeight);
            resources.ApplyResources(tabSize, StringTable.Get(18531));
            tabSize.Name = StringTable.Get(18531);
            tabSize.UseVisualStyleBackColor = true;
            tabSize.Click += new EventHandler(HandleNoOpEvent);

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

            // labelUnit
            resources.ApplyResources(labelUnit, StringTable.Get(13802));
            labelUnit.BackColor = Color.Transparent;
            labelUnit.ForeColor = Color.DarkBlue;
            labelUnit.Name = StringTable.Get(13802);

            // labelSizeHint
            resources.ApplyResources(labelSizeHint, StringTable.Get(13724));
            labelSizeHint.BackColor = Color.Transparent;
            labelSizeHint.ForeColor = Color.DarkBlue;
            labelSizeHint.Name = StringTable.Get(13724);

            // tabFormat
            tabFormat.Controls.Add(labelQuality);
            tabFormat.Controls.Add(qualityTrackBar);
            tabFormat.Controls.Add(qualityNumeric);
            tabFormat.Controls.Add(labelFormat);
            tabFormat.Controls.Add(cmbImageFormat);
            resources.ApplyResources(tabFormat, StringTable.Get(19198));
            tabFormat.Name = StringTable.Get(19198);
            tabFormat.UseVisualStyleBackColor = true;

            // labelQuality
            resources.ApplyResources(labelQuality, StringTable.Get(13919));
            labelQuality.BackColor = Color.Transparent;
            labelQuality.ForeColor = Color.DarkBlue;
            labelQuality.Name = StringTable.Get(13919);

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

            // tabOutputFolder
            tabOutputFolder.Controls.Add(chkKeepFolderStructure);
            tabOutputFolder.Controls.Add(labelOutputFolder);
            tabOutputFolder.Controls.Add(cmbOutputDir);
            tabOutputFolder.Controls.Add(buttonOpenOutput);
            tabOutputFolder.Controls.Add(buttonBrowseOutput);
            resources.ApplyResources(tabOutputFolder, StringTable.Get(18696));
            tabOutputFolder.Name = StringTable.Get(18696);
            tabOutputFolder.UseVisualStyleBackColor = true;

            // chkKeepFolderStructure
            resources.ApplyResources(chkKeepFolderStructure, StringTable.Get(42579));
            chkKeepFolderStructure.BackColor = Color.Transparent;
            chkKeepFolderStructure.Checked = true;
            chkKeepFolderStructure.CheckState = CheckState.Checked;
            chkKeepFolderStructure.ForeColor = Color.DarkBlue;
            chkKeepFolderStructure.Name = StringTable.Get(42579);
            chkKeepFolderStructure.UseVisualStyleBackColor = false;

            // labelOutputFolder
            resources.ApplyResources(labelOutputFolder, StringTable.Get(13469));
            labelOutputFolder.BackColor = Color.Transparent;
            labelOutputFolder.ForeColor = Color.DarkBlue;
            labelOutputFolder.Name = StringTable.Get(13469);

            // tabEffects
            tabEffects.Controls.Add(buttonUncheckAll);
            tabEffects.Controls.Add(editingList);
            tabEffects.Controls.Add(labelEffects);
            resources.ApplyResources(tabEffects, StringTable.Get(18978));
            tabEffects.Name = StringTable.Get(18978);
            tabEffects.UseVisualStyleBackColor = true;

            // buttonUncheckAll
            resources.ApplyResources(buttonUncheckAll, StringTable.Get(42624));
            buttonUncheckAll.Name = StringTable.Get(42624);
            buttonUncheckAll.UseVisualStyleBackColor = true;
            buttonUncheckAll.Click += new EventHandler(UncheckAllEffects);

            // editingList
            editingList.CheckOnClick = true;
            resources.ApplyResources(editingList, StringTable.Get(42665));
            editingList.FormattingEnabled = true;
            editingList.Name = StringTable.Get(42665);
            editingList.ItemCheck += new ItemCheckEventHandler(EffectItemChecked);

            // labelEffects
            resources.ApplyResources(labelEffects, StringTable.Get(13503));
            labelEffects.BackColor = Color.Transparent;
            labelEffects.ForeColor = Color.DarkBlue;
            labelEffects.Name = StringTable.Get(13503);

            // tabAdvanced
            tabAdvanced.Controls.Add(chkShowRightClick);
            tabAdvanced.Controls.Add(chkDeleteOriginals);
            tabAdvanced.Controls.Add(chkClearExif);
            tabAdvanced.Controls.Add(chkCopyExif);
            tabAdvanced.Controls.Add(chkKeepLastModDate);
            tabAdvanced.Controls.Add(chkKeepCreationDate);
            tabAdvanced.Controls.Add(chkOnlyCopy);
            tabAdvanced.Controls.Add(labelThreads);
            tabAdvanced.Controls.Add(labelThreadsHint);
            tabAdvanced.Controls.Add(nudThreads);
            tabAdvanced.Controls.Add(chkRotateExif);
            resources.ApplyResources(tabAdvanced, StringTable.Get(20532));
            tabAdvanced.Name = StringTable.Get(20532);
            tabAdvanced.UseVisualStyleBackColor = true;
            tabAdvanced.Click += new EventHandler(OnAdvancedTabClick);

            // chkShowRightClick
            resources.ApplyResources(chkShowRightClick, StringTable.Get(42688));
            chkShowRightClick.BackColor = Color.Transparent;
            chkShowRightClick.Checked = true;
            chkShowRightClick.CheckState = CheckState.Checked;
            chkShowRightClick.ForeColor = Color.DarkBlue;
            chkShowRightClick.Name = StringTable.Get(42688);
            chkShowRightClick.UseVisualStyleBackColor = false;

            // chkDeleteOriginals
            resources.ApplyResources(chkDeleteOriginals, StringTable.Get(42723));
            chkDeleteOriginals.BackColor = Color.Transparent;
            chkDeleteOriginals.ForeColor = Color.DarkBlue;
            chkDeleteOriginals.Name = StringTable.Get(42723);
            chkDeleteOriginals.UseVisualStyleBackColor = false;

            // chkClearExif
            resources.ApplyResources(chkClearExif, StringTable.Get(42770));
            chkClearExif.BackColor = Color.Transparent;
            chkClearExif.ForeColor = Color.DarkBlue;
            chkClearExif.Name = StringTable.Get(42770);
            chkClearExif.UseVisualStyleBackColor = false;
            chkClearExif.CheckedChanged += new EventHandler(ClearExifCheckedChanged);

            // chkCopyExif
            resources.ApplyResources(chkCopyExif, StringTable.Get(42817));
            chkCopyExif.BackColor = Color.Transparent;
            chkCopyExif.ForeColor = Color.DarkBlue;
            chkCopyExif.Name = StringTable.Get(42817);
            chkCopyExif.UseVisualStyleBackColor = false;
            chkCopyExif.CheckedChanged += new EventHandler(CopyExifCheckedChanged);

            // chkKeepLastModDate
            resources.ApplyResources(chkKeepLastModDate, StringTable.Get(42910));
            chkKeepLastModDate.BackColor = Color.Transparent;
            chkKeepLastModDate.ForeColor = Color.DarkBlue;
            chkKeepLastModDate.Name = StringTable.Get(42910);
            chkKeepLastModDate.UseVisualStyleBackColor = false;

            // chkKeepCreationDate
            resources.ApplyResources(chkKeepCreationDate, StringTable.Get(42947));
            chkKeepCreationDate.BackColor = Color.Transparent;
            chkKeepCreationDate.ForeColor = Color.DarkBlue;
            chkKeepCreationDate.Name = StringTable.Get(42947);
            chkKeepCreationDate.UseVisualStyleBackColor = false;

            // chkOnlyCopy
            resources.ApplyResources(chkOnlyCopy, StringTable.Get(42986));
            chkOnlyCopy.BackColor = Color.Transparent;
            chkOnlyCopy.ForeColor = Color.DarkBlue;
            chkOnlyCopy.Name = StringTable.Get(42986);
            chkOnlyCopy.UseVisualStyleBackColor = false;

            // labelThreads
            resources.ApplyResources(labelThreads, StringTable.Get(20183));
            labelThreads.BackColor = Color.Transparent;
            labelThreads.ForeColor = Color.DarkBlue;
            labelThreads.Name = StringTable.Get(20183);

            // labelThreadsHint
            resources.ApplyResources(labelThreadsHint, StringTable.Get(13594));
            labelThreadsHint.BackColor = Color.Transparent;
            labelThreadsHint.ForeColor = Color.DarkBlue;
            labelThreadsHint.Name = StringTable.Get(13594);

            // nudThreads
            resources.ApplyResources(nudThreads, StringTable.Get(43009));
            nudThreads.Maximum = new decimal(new int[] { 1215752192, 23, 0, 0 });
            nudThreads.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudThreads.Name = StringTable.Get(43009);
            nudThreads.Value = new decimal(new int[] { 1, 0, 0, 0 });

            // chkRotateExif
            resources.ApplyResources(chkRotateExif, StringTable.Get(43030));
            chkRotateExif.BackColor = Color.Transparent;
            chkRotateExif.Checked = true;
            chkRotateExif.CheckState = CheckState.Checked;
            chkRotateExif.ForeColor = Color.DarkBlue;
            chkRotateExif.Name = StringTable.Get(43030);
            chkRotateExif.UseVisualStyleBackColor = false;

            // tabFileName
            tabFileName.Controls.Add(datePatternBox);
            tabFileName.Controls.Add(labelDatePattern);
            tabFileName.Controls.Add(renameRadio);
            tabFileName.Controls.Add(labelIfExists);
            tabFileName.Controls.Add(skipRadio);
            tabFileName.Controls.Add(askRadio);
            tabFileName.Controls.Add(overwriteRadio);
            tabFileName.Controls.Add(buttonInsertVariable);
            tabFileName.Controls.Add(labelFilenameVariable);
            tabFileName.Controls.Add(cmbFilenameVariable);
            tabFileName.Controls.Add(txtFilenamePattern);
            tabFileName.Controls.Add(labelFilenamePattern);
            resources.ApplyResources(tabFileName, StringTable.Get(43057));
            tabFileName.Name = StringTable.Get(43057);
            tabFileName.UseVisualStyleBackColor = true;

            // datePatternBox
            resources.ApplyResources(datePatternBox, StringTable.Get(43074));
            datePatternBox.Name = StringTable.Get(43074);

            // labelDatePattern
            resources.ApplyResources(labelDatePattern, StringTable.Get(19622));
            labelDatePattern.BackColor = Color.Transparent;
            labelDatePattern.ForeColor = Color.DarkBlue;
            labelDatePattern.Name = StringTable.Get(19622);

            // renameRadio
            resources.ApplyResources(renameRadio, StringTable.Get(43103));
            renameRadio.ForeColor = Color.DarkBlue;
            renameRadio.Name = StringTable.Get(43103);
            renameRadio.UseVisualStyleBackColor = true;

            // labelIfExists
            resources.ApplyResources(labelIfExists, StringTable.Get(20989));
            labelIfExists.BackColor = Color.Transparent;
            labelIfExists.ForeColor = Color.DarkBlue;
            labelIfExists.Name = StringTable.Get(20989);

            // skipRadio
            resources.ApplyResources(skipRadio, StringTable.Get(43120));
            skipRadio.ForeColor = Color.DarkBlue;
            skipRadio.Name = StringTable.Get(43120);
            skipRadio.UseVisualStyleBackColor = true;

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

            // buttonInsertVariable
            resources.ApplyResources(buttonInsertVariable, StringTable.Get(43167));
            buttonInsertVariable.Image = ButtonImages.@add;
            buttonInsertVariable.Name = StringTable.Get(43167);
            buttonInsertVariable.UseVisualStyleBackColor = true;
            buttonInsertVariable.Click += new EventHandler(InsertFilenameVariable);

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

            // labelFilenamePattern
            resources.ApplyResources(labelFilenamePattern, StringTable.Get(20196));
            labelFilenamePattern.BackColor = Color.Transparent;
            labelFilenamePattern.ForeColor = Color.DarkBlue;
            labelFilenamePattern.Name = StringTable.Get(20196);

            // tabFindReplace
            tabFindReplace.Controls.Add(findReplaceGroup);
            resources.ApplyResources(tabFindReplace, StringTable.Get(43278));
            tabFindReplace.Name = StringTable.Get(43278);
            tabFindReplace.UseVisualStyleBackColor = true;

            // findReplaceGroup
            findReplaceGroup.BackColor = Color.Transparent;
            findReplaceGroup.Controls.Add(chkWildcards2);
            findReplaceGroup.Controls.Add(chkRegExp2);
            findReplaceGroup.Controls.Add(replace2Box);
            findReplaceGroup.Controls.Add(labelReplace2);
            findReplaceGroup.Controls.Add(find2Box);
            findReplaceGroup.Controls.Add(labelFind2);
            findReplaceGroup.Controls.Add(chkWildcards1);
            findReplaceGroup.Controls.Add(chkRegExp1);
            findReplaceGroup.Controls.Add(replace1Box);
            findReplaceGroup.Controls.Add(labelReplace1);
            findReplaceGroup.Controls.Add(find1Box);
            findReplaceGroup.Controls.Add(labelFind1);
            findReplaceGroup.Controls.Add(labelFindReplaceNote);
            resources.ApplyResources(findReplaceGroup, StringTable.Get(17351));
            findReplaceGroup.Name = StringTable.Get(17351);
            findReplaceGroup.TabStop = false;

            // chkWildcards2
            resources.ApplyResources(chkWildcards2, StringTable.Get(43295));
            chkWildcards2.BackColor = Color.Transparent;
            chkWildcards2.ForeColor = Color.DarkBlue;
            chkWildcards2.Name = StringTable.Get(43295);
            chkWildcards2.UseVisualStyleBackColor = false;
            chkWildcards2.CheckedChanged += new EventHandler(Wildcards2Changed);

            // chkRegExp2
            resources.ApplyResources(chkRegExp2, StringTable.Get(43322));
            chkRegExp2.BackColor = Color.Transparent;
            chkRegExp2.ForeColor = Color.DarkBlue;
            chkRegExp2.Name = StringTable.Get(43322);
            chkRegExp2.UseVisualStyleBackColor = false;
            chkRegExp2.CheckedChanged += new EventHandler(RegExp2Changed);

            // replace2Box
            resources.ApplyResources(replace2Box, StringTable.Get(43343));
            replace2Box.Name = StringTable.Get(43343);

            // labelReplace2
            resources.ApplyResources(labelReplace2, StringTable.Get(21280));
            labelReplace2.BackColor = Color.Transparent;
            labelReplace2.ForeColor = Color.DarkBlue;
            labelReplace2.Name = StringTable.Get(21280);

            // find2Box
            resources.ApplyResources(find2Box, StringTable.Get(43366));
            find2Box.Name = StringTable.Get(43366);

            // labelFind2
            resources.ApplyResources(labelFind2, StringTable.Get(21004));
            labelFind2.BackColor = Color.Transparent;
            labelFind2.ForeColor = Color.DarkBlue;
            labelFind2.Name = StringTable.Get(21004);

            // chkWildcards1
            resources.ApplyResources(chkWildcards1, StringTable.Get(43383));
            chkWildcards1.BackColor = Color.Transparent;
            chkWildcards1.ForeColor = Color.DarkBlue;
            chkWildcards1.Name = StringTable.Get(43383);
            chkWildcards1.UseVisualStyleBackColor = false;
            chkWildcards1.CheckedChanged += new EventHandler(Wildcards1Changed);

            // chkRegExp1
            resources.ApplyResources(chkRegExp1, StringTable.Get(43410));
            chkRegExp1.BackColor = Color.Transparent;
            chkRegExp1.ForeColor = Color.DarkBlue;
            chkRegExp1.Name = StringTable.Get(43410);
            chkRegExp1.UseVisualStyleBackColor = false;
            chkRegExp1.CheckedChanged += new EventHandler(RegExp1Changed);

            // replace1Box
            resources.ApplyResources(replace1Box, StringTable.Get(43431));
            replace1Box.Name = StringTable.Get(43431);

            // labelReplace1
            resources.ApplyResources(labelReplace1, StringTable.Get(21130));
            labelReplace1.BackColor = Color.Transparent;
            labelReplace1.ForeColor = Color.DarkBlue;
            labelReplace1.Name = StringTable.Get(21130);

            // find1Box
            resources.ApplyResources(find1Box, StringTable.Get(43454));
            find1Box.Name = StringTable.Get(43454);

            // labelFind1
            resources.ApplyResources(labelFind1, StringTable.Get(20629));
            labelFind1.BackColor = Color.Transparent;
            labelFind1.ForeColor = Color.DarkBlue;
            labelFind1.Name = StringTable.Get(20629);

            // labelFindReplaceNote
            resources.ApplyResources(labelFindReplaceNote, StringTable.Get(20797));
            labelFindReplaceNote.BackColor = Color.Transparent;
            labelFindReplaceNote.ForeColor = Color.DarkBlue;
            labelFindReplaceNote.Name = StringTable.Get(20797);

            // tabArchive
            tabArchive.Controls.Add(labelArchiveNote);
            tabArchive.Controls.Add(labelArchiveOtherArguments);
            tabArchive.Controls.Add(archiveOtherArgumentsBox);
            tabArchive.Controls.Add(buttonBrowseArchiveOtherExe);
            tabArchive.Controls.Add(labelArchiveOtherExePath);
            tabArchive.Controls.Add(archiveOtherExePathBox);
            tabArchive.Controls.Add(archiveOtherNameBox);
            tabArchive.Controls.Add(archiveOtherCheck);
            tabArchive.Controls.Add(buttonBrowseRarExe);
            tabArchive.Controls.Add(labelRarExePath);
            tabArchive.Controls.Add(rarExePathBox);
            tabArchive.Controls.Add(rarNameBox);
            tabArchive.Controls.Add(rarCheck);
            tabArchive.Controls.Add(zipNameBox);
            tabArchive.Controls.Add(zipCheck);
            resources.ApplyResources(tabArchive, StringTable.Get(43471));
            tabArchive.Name = StringTable.Get(43471);
            tabArchive.UseVisualStyleBackColor = true;

            // labelArchiveNote
            resources.ApplyResources(labelArchiveNote, StringTable.Get(43488));
            labelArchiveNote.BackColor = Color.Transparent;
            labelArchiveNote.ForeColor = Color.DarkBlue;
            labelArchiveNote.Name = StringTable.Get(43488);

            // labelArchiveOtherArguments
            resources.ApplyResources(labelArchiveOtherArguments, StringTable.Get(43503));
            labelArchiveOtherArguments.BackColor = Color.Transparent;
            labelArchiveOtherArguments.ForeColor = Color.DarkBlue;
            labelArchiveOtherArguments.Name = StringTable.Get(43503);

            // archiveOtherArgumentsBox
            resources.ApplyResources(archiveOtherArgumentsBox, StringTable.Get(43518));
            archiveOtherArgumentsBox.Name = StringTable.Get(43518);

            // labelArchiveOtherExePath
            resources.ApplyResources(labelArchiveOtherExePath, StringTable.Get(19258));
            labelArchiveOtherExePath.BackColor = Color.Transparent;
            labelArchiveOtherExePath.ForeColor = Color.DarkBlue;
            labelArchiveOtherExePath.Name = StringTable.Get(19258);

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

            // labelRarExePath
            resources.ApplyResources(labelRarExePath, StringTable.Get(19343));
            labelRarExePath.BackColor = Color.Transparent;
            labelRarExePath.ForeColor = Color.DarkBlue;
            labelRarExePath.Name = StringTable.Get(19343);

            // rarExePathBox
            resources.ApplyResources(rarExePathBox, StringTable.Get(43666));
            rarExePathBox.Name = StringTable.Get(43666);

            // rarNameBox
            resources.ApplyResources(rarNameBox, StringTable.Get(43701));
            rarNameBox.Name = StringTable.Get(43701);

            // rarCheck
            resources.ApplyResources(rarCheck, StringTable.Get(43730));
            rarCheck.BackColor = Color.Transparent;
            rarCheck.ForeColor = Color.DarkBlue;
            rarCheck.Name = StringTable.Get(43730);
            rarCheck.UseVisualStyleBackColor = false;

            // zipNameBox
            resources.ApplyResources(zipNameBox, StringTable.Get(43743));
            zipNameBox.Name = StringTable.Get(43743);

            // zipCheck
            resources.ApplyResources(zipCheck, StringTable.Get(43756));
            zipCheck.BackColor = Color.Transparent;
            zipCheck.ForeColor = Color.DarkBlue;
            zipCheck.Name = StringTable.Get(43756);
            zipCheck.UseVisualStyleBackColor = false;

            // tabInputFilter
            tabInputFilter.Controls.Add(chkFilterImages);
            tabInputFilter.Controls.Add(chkFilterFolders);
            tabInputFilter.Controls.Add(buttonRemoveInvalidFiles);
            tabInputFilter.Controls.Add(buttonInputFilesFilter);
            tabInputFilter.Controls.Add(labelInputFilterNote);
            resources.ApplyResources(tabInputFilter, StringTable.Get(43769));
            tabInputFilter.Name = StringTable.Get(43769);
            tabInputFilter.UseVisualStyleBackColor = true;

            // chkFilterImages
            resources.ApplyResources(chkFilterImages, StringTable.Get(43786));
            chkFilterImages.BackColor = Color.Transparent;
            chkFilterImages.ForeColor = Color.DarkBlue;
            chkFilterImages.Name = StringTable.Get(43786);
            chkFilterImages.UseVisualStyleBackColor = false;
            chkFilterImages.CheckedChanged += new EventHandler(FilterImagesChanged);

            // chkFilterFolders
            resources.ApplyResources(chkFilterFolders, StringTable.Get(43827));
            chkFilterFolders.BackColor = Color.Transparent;
            chkFilterFolders.ForeColor = Color.DarkBlue;
            chkFilterFolders.Name = StringTable.Get(43827);
            chkFilterFolders.UseVisualStyleBackColor = false;
            chkFilterFolders.CheckedChanged += new EventHandler(FilterFoldersChanged);

            // buttonRemoveInvalidFiles
            resources.ApplyResources(buttonRemoveInvalidFiles, StringTable.Get(43868));
            buttonRemoveInvalidFiles.Name = StringTable.Get(43868);
            buttonRemoveInvalidFiles.UseVisualStyleBackColor = true;
            buttonRemoveInvalidFiles.Click += new EventHandler(RemoveInvalidFiles);

            // buttonInputFilesFilter
            resources.ApplyResources(buttonInputFilesFilter, StringTable.Get(43923));
            buttonInputFilesFilter.Image = ButtonImages.funnel;
            buttonInputFilesFilter.Name = StringTable.Get(43923);
            buttonInputFilesFilter.UseVisualStyleBackColor = true;
            buttonInputFilesFilter.Click += new EventHandler(ShowInputFilesFilter);

            // labelInputFilterNote
            resources.ApplyResources(labelInputFilterNote, StringTable.Get(43962));
            labelInputFilterNote.BackColor = Color.Transparent;
            labelInputFilterNote.ForeColor = Color.DarkBlue;
            labelInputFilterNote.Name = StringTable.Get(43962);

            // archiveWorker
            archiveWorker.DoWork += new DoWorkEventHandler(ArchiveOutputs);

            // buttonPreviewResize
            resources.ApplyResources(buttonPreviewResize, StringTable.Get(43977));
            buttonPreviewResize.Name = StringTable.Get(43977);
            buttonPreviewResize.UseVisualStyleBackColor = true;
            buttonPreviewResize.Click += new EventHandler(PreviewResize);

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

            // buttonSaveProfile
            resources.ApplyResources(buttonSaveProfile, StringTable.Get(44056));
            buttonSaveProfile.Image = ButtonImages.disk_blue;
            buttonSaveProfile.Name = StringTable.Get(44056);
            buttonSaveProfile.UseVisualStyleBackColor = true;
            buttonSaveProfile.Click += new EventHandler(SaveSettings);

            // buttonNewProfile
            resources.ApplyResources(buttonNewProfile, StringTable.Get(44085));
            buttonNewProfile.Image = ButtonImages.document_new;
            buttonNewProfile.Name = StringTable.Get(44085);
            buttonNewProfile.UseVisualStyleBackColor = true;
            buttonNewProfile.Click += new EventHandler(AddProfile);

            // buttonDeleteProfile
            resources.ApplyResources(buttonDeleteProfile, StringTable.Get(44112));
            buttonDeleteProfile.Image = ButtonImages.delete;
            buttonDeleteProfile.Name = StringTable.Get(44112);
            buttonDeleteProfile.UseVisualStyleBackColor = true;
            buttonDeleteProfile.Click += new EventHandler(RemoveProfile);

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
            this.Controls.Add(buttonDeleteProfile);
            this.Controls.Add(buttonNewProfile);
            this.Controls.Add(buttonSaveProfile);
            this.Controls.Add(cmbProfile);
            this.Controls.Add(labelProfile);
            this.Controls.Add(buttonPreviewResize);
            this.Controls.Add(mainTabs);
            this.Controls.Add(buttonOptions);
            this.Controls.Add(labelStatus);
            this.Controls.Add(dimensionsLabel);
            this.Controls.Add(chkShowPreview);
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
            tabSize.ResumeLayout(false);
            tabSize.PerformLayout();
            ((ISupportInitialize)nudAspectRatio).EndInit();
            tabFormat.ResumeLayout(false);
            tabFormat.PerformLayout();
            ((ISupportInitialize)qualityTrackBar).EndInit();
            ((ISupportInitialize)qualityNumeric).EndInit();
            tabOutputFolder.ResumeLayout(false);
            tabOutputFolder.PerformLayout();
            tabEffects.ResumeLayout(false);
            tabEffects.PerformLayout();
            tabAdvanced.ResumeLayout(false);
            tabAdvanced.PerformLayout();
            ((ISupportInitialize)nudThreads).EndInit();
            tabFileName.ResumeLayout(false);
            tabFileName.PerformLayout();
            tabFindReplace.ResumeLayout(false);
            findReplaceGroup.ResumeLayout(false);
            findReplaceGroup.PerformLayout();
            tabArchive.ResumeLayout(false);
            tabArchive.PerformLayout();
            tabInputFilter.ResumeLayout(false);
            tabInputFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion InitializeComponent
    }

    #endregion frmMain
}
