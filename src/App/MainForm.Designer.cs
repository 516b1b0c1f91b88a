using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>The files named on the command line, opened once the window has loaded.</summary>
        private List<string> pendingFiles;

        private IContainer components;
        private MenuStrip mainMenu;
        private ToolStrip mainToolStrip;
        private StatusStrip statusBar;
        private ToolStripProgressBar progressBar;
        private TabControl MainTabs;
        private OpenTK.GLControl glControl;
        private ToolTip toolTip;
        private OpenFileDialog openDialog;
        private SaveFileDialog saveDialog;
        private BackgroundWorker loadWorker;
        private ToolStripComboBox machineComboBox, profileComboBox;
        private ContextMenuStrip objectContextMenu;
        private ToolStripMenuItem objectActionItem1, objectActionItem2, objectActionItem3;
        private SplitContainer objectPropertiesHost, selectionInfo;

        private ToolStripButton BackViewButton, FrontViewButton, PerspectiveButton, RightViewButton, SideViewButton,
            TopViewButton, BottomViewButton, GridButton;
        private ToolStripMenuItem BackViewMenuItem, FrontViewMenuItem, PerspectiveMenuItem, RightViewMenuItem,
            SideViewMenuItem, ShowGridMenuItem, WireframeOverlayMenuItem, SmoothShadingMenuItem, FlatShadingMenuItem;
        private ToolStripDropDownButton ViewModeDropDown;
        private ToolStripMenuItem ShadedMenuItem, WireframeMenuItem, SmoothMenuItem, FlatMenuItem;
        private ToolStripMenuItem TopViewMenuItem, BottomViewMenuItem, LeftViewMenuItem, GridMenuItem;
        /// <summary>The file commands, which have handlers but no item of their own here, and the status text.</summary>
        private ToolStripMenuItem fileMenu;
        private ToolStripButton newButton, openButton, saveButton, exportMeshButton;
        private ToolStripStatusLabel statusText;

        private PictureBox StatusBox, BannerBox, IconBox, ThumbnailBox, FooterImage, SidebarImage, HeaderImage,
            PreviewBox, LegendBox;
        private Button ActionButton;
        /// <summary>The titled panel on the image page; its close picture takes it off the page.</summary>
        private PreviewPanel2 embeddedControl;

        private ComboBox structureTypeCombo, samplingCombo, placementCombo, cbSupportSet;
        private Panel detailPanel, summaryPanel, stepPanel, renderView;
        private CheckBox rateIndicator, stepIndicator, totalIndicator;
        private Label statusLabel, titleLabel, resultLabel;
        private Button runButton, actionButton;
        private ToolStripButton exportButton, cancelExportButton;
        private ListView supportListView, pointListView;
        private NumericUpDown thresholdInput;

        private ToolStripButton toolItem01, toolItem02, toolItem03, toolItem04, toolItem22, toolItem23,
            toolItem24, toolItem25, toolItem26, toolItem27, toolItem28, toolItem29, toolItem30, toolItem31,
            toolItem32, toolItem33, toolItem34, toolItem35, toolItem36, toolItem37, toolItem38, toolItem39,
            toolItem40, toolItem41, toolItem42, toolItem43, toolItem44, toolItem45, toolItem46, toolItem47,
            toolItem48, toolItem49, toolItem50, toolItem51, toolItem52, toolItem53, toolItem54, toolItem55,
            toolItem56, toolItem57, toolItem58, toolItem59, toolItem60, toolItem61, toolItem62, toolItem63,
            toolItem64, toolItem65, toolItem66, toolItem67, toolItem68, toolItem69, toolItem70, toolItem71,
            toolItem72, toolItem73, toolItem74, toolItem75, toolItem76, toolItem77, toolItem78, toolItem79,
            toolItem80, toolItem81, toolItem82, toolItem83, toolItem84, toolItem85, toolItem86, toolItem87,
            toolItem88, toolItem89, toolItem90, toolItem91, toolItem92, toolItem93, toolItem94, toolItem95,
            toolItem96, toolItem97, toolItem98, toolItem99, toolItem100, toolItem101, toolItem102,
            toolItem103, toolItem104, toolItem105, toolItem106, toolItem107, toolItem108, toolItem109,
            toolItem110, toolItem111, toolItem112, toolItem113, toolItem114, toolItem115, toolItem116,
            toolItem117;
        private PictureBox toolItem05, toolItem06, toolItem07, toolItem08, toolItem09, toolItem10, toolItem11,
            toolItem12, toolItem13, toolItem14, toolItem15, toolItem16, toolItem17, toolItem18, toolItem19,
            toolItem20, toolItem21;
        private ToolStripMenuItem uiElement01, uiElement02, uiElement03, uiElement04, uiElement05,
            uiElement06, uiElement07, uiElement08, uiElement09, uiElement10, uiElement11, uiElement12,
            uiElement13, uiElement14, uiElement15, uiElement16, uiElement17, uiElement18, uiElement19,
            uiElement20, uiElement21, uiElement22, uiElement23, uiElement24, uiElement25, uiElement26,
            uiElement27, uiElement28, uiElement29, uiElement30, uiElement31, uiElement32, uiElement33,
            uiElement34, uiElement35, uiElement36, uiElement37, uiElement38, uiElement39, uiElement40,
            uiElement41, uiElement42, uiElement43, uiElement44, uiElement45, uiElement46, uiElement47,
            uiElement48, uiElement49, uiElement50, uiElement51, uiElement52, uiElement53, uiElement54,
            uiElement55, uiElement56, uiElement57, uiElement58, uiElement59, uiElement60, uiElement61,
            uiElement62, uiElement63, uiElement64, uiElement65, uiElement66, uiElement67, uiElement68,
            uiElement69, uiElement70, uiElement73, uiElement74, uiElement75, uiElement76, uiElement77;
        private Panel uiElement71, uiElement72;
        private ToolStripMenuItem settingControl01, settingControl02, settingControl03, settingControl04,
            settingControl05, settingControl06, settingControl07, settingControl08, settingControl09,
            settingControl10, settingControl11, settingControl12, settingControl13, settingControl14,
            settingControl15, settingControl16, settingControl17, settingControl18, settingControl19,
            settingControl20, settingControl21, settingControl22, settingControl23, settingControl24,
            settingControl25, settingControl26, settingControl27, settingControl28, settingControl29,
            settingControl30, settingControl31, settingControl32, settingControl33, settingControl34,
            settingControl35, settingControl36, settingControl37, settingControl38, settingControl39,
            settingControl40, settingControl41, settingControl42, settingControl43;

        public MainForm(string[] args)
        {
            pendingFiles = args != null && args.Length > 0 ? new List<string>(args) : null;
            InitializeControls();
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the window's controls. Captions are left to ResourceApplier.LocalizeForm and the
        /// images to InitializeComponent (MainForm.InitializeComponent); tab pages are named by the keys the code
        /// looks them up with.
        /// </summary>
        private void InitializeControls()
        {
            components = new Container();
            mainMenu = new MenuStrip { Name = nameof(mainMenu) };
            // The strip holds over a hundred items: it wraps them into rows rather than overflowing.
            mainToolStrip = new ToolStrip { Name = nameof(mainToolStrip), LayoutStyle = ToolStripLayoutStyle.Flow };
            // A fixed height keeps the bar in place while its only item, the progress bar, is hidden.
            statusBar = new StatusStrip { Name = nameof(statusBar), AutoSize = false, Height = 22 };
            MainTabs = new TabControl { Name = nameof(MainTabs) };
            // The 3D canvas: a plain panel holds its place until it becomes a GL control.
            glControl = new OpenTK.GLControl { Name = nameof(glControl) };
            glControl.Paint += PaintScene;
            glControl.MouseDown += HandleMouseEvent;
            glControl.MouseMove += HandleCanvasMouse;
            glControl.MouseUp += HandleCanvasMouseUp;
            toolTip = new ToolTip(components);
            // Several files can be opened at once (OpenSelectedFiles walks FileNames).
            openDialog = new OpenFileDialog { Multiselect = true };
            saveDialog = new SaveFileDialog();
            saveDialog.FileOk += OnSaveDialogFileOk;
            loadWorker = new BackgroundWorker { WorkerReportsProgress = true };
            loadWorker.DoWork += OnLoadWorkerDoWork;
            loadWorker.ProgressChanged += OnLoadWorkerProgressChanged;
            loadWorker.RunWorkerCompleted += OnLoadWorkerCompleted;
            SuspendLayout();

            // View and shading items: the tool strip buttons and their View menu twins.
            BackViewButton = new ToolStripButton { Name = nameof(BackViewButton), Text = valvivo.flanguage.FLang.Back };
            BackViewButton.Click += OnBackViewClick;
            FrontViewButton = new ToolStripButton { Name = nameof(FrontViewButton), Text = valvivo.flanguage.FLang.FrontView };
            FrontViewButton.Click += OnCameraStepClick;
            PerspectiveButton = new ToolStripButton { Name = nameof(PerspectiveButton), Text = valvivo.flanguage.FLang.PerspectiveView };
            PerspectiveButton.Click += OnPerspectiveViewClick;
            RightViewButton = new ToolStripButton { Name = nameof(RightViewButton), Text = valvivo.flanguage.FLang.Right };
            RightViewButton.Click += OnRightViewClick;
            SideViewButton = new ToolStripButton { Name = nameof(SideViewButton), Text = nameof(SideViewButton) };
            SideViewButton.Click += OnSideViewClick;
            TopViewButton = new ToolStripButton { Name = nameof(TopViewButton), Text = valvivo.flanguage.FLang.TopView };
            TopViewButton.Click += OnTopViewClick;
            BottomViewButton = new ToolStripButton { Name = nameof(BottomViewButton), Text = valvivo.flanguage.FLang.BottomView };
            BottomViewButton.Click += OnBottomViewClick;
            BackViewMenuItem = new ToolStripMenuItem { Name = nameof(BackViewMenuItem), Text = valvivo.flanguage.FLang.Back };
            BackViewMenuItem.Click += OnBackViewMenuClick;
            FrontViewMenuItem = new ToolStripMenuItem { Name = nameof(FrontViewMenuItem), Text = valvivo.flanguage.FLang.FrontView };
            FrontViewMenuItem.Click += OnCameraStepAltClick;
            PerspectiveMenuItem = new ToolStripMenuItem { Name = nameof(PerspectiveMenuItem), Text = valvivo.flanguage.FLang.PerspectiveView };
            PerspectiveMenuItem.Click += OnPerspectiveMenuClick;
            RightViewMenuItem = new ToolStripMenuItem { Name = nameof(RightViewMenuItem), Text = valvivo.flanguage.FLang.Right };
            RightViewMenuItem.Click += OnRightViewMenuClick;
            SideViewMenuItem = new ToolStripMenuItem { Name = nameof(SideViewMenuItem), Text = nameof(SideViewMenuItem) };
            SideViewMenuItem.Click += OnSideViewMenuClick;
            ShowGridMenuItem = new ToolStripMenuItem { Name = nameof(ShowGridMenuItem), Text = valvivo.flanguage.FLang.ShadedMesh };
            ShowGridMenuItem.Click += OnShadedMenuClick;
            WireframeOverlayMenuItem = new ToolStripMenuItem { Name = nameof(WireframeOverlayMenuItem), Text = valvivo.flanguage.FLang.Wireframe };
            WireframeOverlayMenuItem.Click += OnWireframeMenuClick;
            SmoothShadingMenuItem = new ToolStripMenuItem { Name = nameof(SmoothShadingMenuItem), Text = nameof(SmoothShadingMenuItem) };
            SmoothShadingMenuItem.Click += OnSmoothMenuClick;
            FlatShadingMenuItem = new ToolStripMenuItem { Name = nameof(FlatShadingMenuItem), Text = nameof(FlatShadingMenuItem) };
            FlatShadingMenuItem.Click += OnFlatMenuClick;
            ShadedMenuItem = new ToolStripMenuItem { Name = nameof(ShadedMenuItem), Text = valvivo.flanguage.FLang.ShadedMesh };
            ShadedMenuItem.Click += OnShadedModeClick;
            WireframeMenuItem = new ToolStripMenuItem { Name = nameof(WireframeMenuItem), Text = valvivo.flanguage.FLang.Wireframe };
            WireframeMenuItem.Click += OnWireframeModeClick;
            SmoothMenuItem = new ToolStripMenuItem { Name = nameof(SmoothMenuItem), Text = nameof(SmoothMenuItem) };
            SmoothMenuItem.Click += OnSmoothModeClick;
            FlatMenuItem = new ToolStripMenuItem { Name = nameof(FlatMenuItem), Text = nameof(FlatMenuItem) };
            FlatMenuItem.Click += OnFlatModeClick;
            ViewModeDropDown = new ToolStripDropDownButton { Name = nameof(ViewModeDropDown) };
            // The top, bottom and left views and the grid, with tool strip buttons for the top and bottom views and the grid.
            TopViewMenuItem = new ToolStripMenuItem { Name = nameof(TopViewMenuItem), Text = valvivo.flanguage.FLang.TopView };
            TopViewMenuItem.Click += OnTopMenuClick;
            BottomViewMenuItem = new ToolStripMenuItem { Name = nameof(BottomViewMenuItem), Text = valvivo.flanguage.FLang.BottomView };
            BottomViewMenuItem.Click += OnBottomMenuClick;
            LeftViewMenuItem = new ToolStripMenuItem { Name = nameof(LeftViewMenuItem), Text = valvivo.flanguage.FLang.LeftView };
            LeftViewMenuItem.Click += OnSideViewItemClick;
            GridMenuItem = new ToolStripMenuItem { Name = nameof(GridMenuItem), Text = nameof(GridMenuItem), Checked = true, Image = new GridTileRenderer(Pictures.Side).Result };
            GridMenuItem.Click += OnGridMenuClick;
            GridButton = new ToolStripButton { Name = nameof(GridButton), Text = nameof(GridButton), Checked = true, Image = GridMenuItem.Image };
            GridButton.Click += OnGridToggleClick;
            ViewModeDropDown.DropDownItems.AddRange(new ToolStripItem[] { ShadedMenuItem, WireframeMenuItem, SmoothMenuItem, FlatMenuItem });
            machineComboBox = new ToolStripComboBox { Name = nameof(machineComboBox) };
            machineComboBox.SelectedIndexChanged += OnMachineSelected;
            profileComboBox = new ToolStripComboBox { Name = nameof(profileComboBox) };
            profileComboBox.SelectedIndexChanged += OnProfileSelected;
            fileMenu = new ToolStripMenuItem { Name = nameof(fileMenu), Text = valvivo.flanguage.FLang.File };
            fileMenu.DropDownItems.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem(valvivo.flanguage.FLang.NewFile, null, HandleCancelRequest),
                new ToolStripMenuItem(valvivo.flanguage.FLang.OpenFile, null, HandleClearRequest),
                new ToolStripMenuItem(valvivo.flanguage.FLang.ImportFile, null, HandleRefreshRequest),
                new ToolStripMenuItem(valvivo.flanguage.FLang.ImportFileSpecial, null, LoadSettings),
                new ToolStripMenuItem(valvivo.flanguage.FLang.Save, null, HandleSaveRequest),
                new ToolStripMenuItem(valvivo.flanguage.FLang.SaveAs, null, HandleExportRequest),
                new ToolStripMenuItem(valvivo.flanguage.FLang.ExportAsStl, null, HandleResetRequest),
                new ToolStripMenuItem(valvivo.flanguage.FLang.Export, null, HandleRunRequest),
                new ToolStripSeparator(),
                new ToolStripMenuItem(valvivo.flanguage.FLang.MachineProperties, null, (s, e) => ShowEditor(new MachineSettingsPage(Config.Instance))),
                new ToolStripMenuItem(valvivo.flanguage.FLang.MaterialAndPrintProfile, null, (s, e) => ShowEditor(new PrintSettingsForm(Config.PrintProfile, Config.Instance))),
                new ToolStripMenuItem(valvivo.flanguage.FLang.Options, null, (s, e) => ShowEditor(new PreferencesForm(this))),
                new ToolStripMenuItem(valvivo.flanguage.FLang.OtherSettings, null, (s, e) => ShowSettingsDialog()),
                new ToolStripSeparator(),
                new ToolStripMenuItem(valvivo.flanguage.FLang.Information, null, (s, e) => ShowAboutDialog())
            });
            newButton = new ToolStripButton(valvivo.flanguage.FLang.NewFile, null, HandleCancelRequestAlt) { Name = nameof(newButton) };
            openButton = new ToolStripButton(valvivo.flanguage.FLang.OpenFile, null, HandleClearRequestAlt) { Name = nameof(openButton) };
            saveButton = new ToolStripButton(valvivo.flanguage.FLang.Save, null, HandleSaveRequestAlt) { Name = nameof(saveButton) };
            exportMeshButton = new ToolStripButton(valvivo.flanguage.FLang.Export, null, HandleRunRequestAlt) { Name = nameof(exportMeshButton) };
            exportButton = new ToolStripButton { Name = nameof(exportButton), Text = valvivo.flanguage.FLang.Slice };
            // Shown in the export button's place while an export runs.
            cancelExportButton = new ToolStripButton { Name = nameof(cancelExportButton), Text = valvivo.flanguage.FLang.CancelSlicing, Visible = false };
            exportButton.Click += OnExportClick;
            cancelExportButton.Click += OnExportClick;

            toolItem01 = new ToolStripButton { Name = nameof(toolItem01) };
            toolItem02 = new ToolStripButton { Name = nameof(toolItem02) };
            toolItem03 = new ToolStripButton { Name = nameof(toolItem03) };
            toolItem04 = new ToolStripButton { Name = nameof(toolItem04) };
            toolItem22 = new ToolStripButton { Name = nameof(toolItem22) };
            toolItem23 = new ToolStripButton { Name = nameof(toolItem23) };
            toolItem24 = new ToolStripButton { Name = nameof(toolItem24) };
            toolItem25 = new ToolStripButton { Name = nameof(toolItem25) };
            toolItem26 = new ToolStripButton { Name = nameof(toolItem26) };
            toolItem27 = new ToolStripButton { Name = nameof(toolItem27) };
            toolItem28 = new ToolStripButton { Name = nameof(toolItem28), Text = valvivo.flanguage.FLang.GenerateSupports };
            toolItem28.Click += OnApplySupportSettingsButton;
            toolItem29 = new ToolStripButton { Name = nameof(toolItem29), Text = valvivo.flanguage.FLang.ExportStlSeperateSupportFiles };
            toolItem29.Click += OnExportSupportFile;
            toolItem30 = new ToolStripButton { Name = nameof(toolItem30), Text = nameof(toolItem30) };
            toolItem30.Click += OnResetSupportViewButton;
            toolItem31 = new ToolStripButton { Name = nameof(toolItem31), Text = valvivo.flanguage.FLang.Refresh };
            toolItem31.Click += OnRefreshSupportTreeButton;
            toolItem32 = new ToolStripButton { Name = nameof(toolItem32), Text = valvivo.flanguage.FLang.SelectAll };
            toolItem32.Click += OnSelectAllDotsButton;
            toolItem33 = new ToolStripButton { Name = nameof(toolItem33), Text = valvivo.flanguage.FLang.DeSelectAll };
            toolItem33.Click += OnClearSelectionButton;
            toolItem34 = new ToolStripButton { Name = nameof(toolItem34), Text = valvivo.flanguage.FLang.Undo };
            toolItem34.Click += OnUndoLastSupportButton;
            toolItem35 = new ToolStripButton { Name = nameof(toolItem35), Text = valvivo.flanguage.FLang.Redo };
            toolItem35.Click += OnRedoLastSupportButton;
            toolItem36 = new ToolStripButton { Name = nameof(toolItem36), Text = nameof(toolItem36) };
            toolItem36.Click += OnShowSupportPreviewButton;
            toolItem37 = new ToolStripButton { Name = nameof(toolItem37), Text = nameof(toolItem37) };
            toolItem37.Click += OnHideSupportPreviewButton;
            toolItem38 = new ToolStripButton { Name = nameof(toolItem38), Text = nameof(toolItem38) };
            toolItem38.Click += OnSaveSupportProjectButton;
            toolItem39 = new ToolStripButton { Name = nameof(toolItem39), Text = nameof(toolItem39) };
            toolItem39.Click += OnLoadSupportProject;
            toolItem40 = new ToolStripButton { Name = nameof(toolItem40) };
            toolItem41 = new ToolStripButton { Name = nameof(toolItem41) };
            toolItem42 = new ToolStripButton { Name = nameof(toolItem42) };
            toolItem43 = new ToolStripButton { Name = nameof(toolItem43) };
            toolItem44 = new ToolStripButton { Name = nameof(toolItem44) };
            toolItem45 = new ToolStripButton { Name = nameof(toolItem45) };
            toolItem46 = new ToolStripButton { Name = nameof(toolItem46) };
            toolItem47 = new ToolStripButton { Name = nameof(toolItem47) };
            toolItem48 = new ToolStripButton { Name = nameof(toolItem48) };
            toolItem49 = new ToolStripButton { Name = nameof(toolItem49) };
            toolItem50 = new ToolStripButton { Name = nameof(toolItem50) };
            toolItem51 = new ToolStripButton { Name = nameof(toolItem51) };
            toolItem52 = new ToolStripButton { Name = nameof(toolItem52) };
            toolItem53 = new ToolStripButton { Name = nameof(toolItem53) };
            toolItem54 = new ToolStripButton { Name = nameof(toolItem54) };
            toolItem55 = new ToolStripButton { Name = nameof(toolItem55) };
            toolItem56 = new ToolStripButton { Name = nameof(toolItem56) };
            toolItem57 = new ToolStripButton { Name = nameof(toolItem57) };
            toolItem58 = new ToolStripButton { Name = nameof(toolItem58) };
            toolItem59 = new ToolStripButton { Name = nameof(toolItem59) };
            toolItem60 = new ToolStripButton { Name = nameof(toolItem60) };
            toolItem61 = new ToolStripButton { Name = nameof(toolItem61) };
            toolItem62 = new ToolStripButton { Name = nameof(toolItem62) };
            toolItem63 = new ToolStripButton { Name = nameof(toolItem63) };
            toolItem64 = new ToolStripButton { Name = nameof(toolItem64) };
            toolItem65 = new ToolStripButton { Name = nameof(toolItem65) };
            toolItem66 = new ToolStripButton { Name = nameof(toolItem66) };
            toolItem67 = new ToolStripButton { Name = nameof(toolItem67) };
            toolItem68 = new ToolStripButton { Name = nameof(toolItem68) };
            toolItem69 = new ToolStripButton { Name = nameof(toolItem69) };
            toolItem70 = new ToolStripButton { Name = nameof(toolItem70) };
            toolItem71 = new ToolStripButton { Name = nameof(toolItem71) };
            toolItem72 = new ToolStripButton { Name = nameof(toolItem72) };
            toolItem73 = new ToolStripButton { Name = nameof(toolItem73) };
            toolItem74 = new ToolStripButton { Name = nameof(toolItem74) };
            toolItem75 = new ToolStripButton { Name = nameof(toolItem75) };
            toolItem76 = new ToolStripButton { Name = nameof(toolItem76) };
            toolItem77 = new ToolStripButton { Name = nameof(toolItem77) };
            toolItem78 = new ToolStripButton { Name = nameof(toolItem78) };
            toolItem79 = new ToolStripButton { Name = nameof(toolItem79) };
            toolItem80 = new ToolStripButton { Name = nameof(toolItem80) };
            toolItem81 = new ToolStripButton { Name = nameof(toolItem81) };
            toolItem82 = new ToolStripButton { Name = nameof(toolItem82) };
            toolItem83 = new ToolStripButton { Name = nameof(toolItem83) };
            toolItem84 = new ToolStripButton { Name = nameof(toolItem84) };
            toolItem85 = new ToolStripButton { Name = nameof(toolItem85) };
            toolItem86 = new ToolStripButton { Name = nameof(toolItem86) };
            toolItem87 = new ToolStripButton { Name = nameof(toolItem87) };
            toolItem88 = new ToolStripButton { Name = nameof(toolItem88) };
            toolItem89 = new ToolStripButton { Name = nameof(toolItem89) };
            toolItem90 = new ToolStripButton { Name = nameof(toolItem90) };
            toolItem91 = new ToolStripButton { Name = nameof(toolItem91) };
            toolItem92 = new ToolStripButton { Name = nameof(toolItem92) };
            toolItem93 = new ToolStripButton { Name = nameof(toolItem93) };
            toolItem94 = new ToolStripButton { Name = nameof(toolItem94) };
            toolItem95 = new ToolStripButton { Name = nameof(toolItem95) };
            toolItem96 = new ToolStripButton { Name = nameof(toolItem96) };
            toolItem97 = new ToolStripButton { Name = nameof(toolItem97) };
            toolItem98 = new ToolStripButton { Name = nameof(toolItem98) };
            toolItem99 = new ToolStripButton { Name = nameof(toolItem99) };
            toolItem100 = new ToolStripButton { Name = nameof(toolItem100) };
            toolItem101 = new ToolStripButton { Name = nameof(toolItem101) };
            toolItem102 = new ToolStripButton { Name = nameof(toolItem102) };
            toolItem103 = new ToolStripButton { Name = nameof(toolItem103) };
            toolItem104 = new ToolStripButton { Name = nameof(toolItem104) };
            toolItem105 = new ToolStripButton { Name = nameof(toolItem105) };
            toolItem106 = new ToolStripButton { Name = nameof(toolItem106) };
            toolItem107 = new ToolStripButton { Name = nameof(toolItem107) };
            toolItem108 = new ToolStripButton { Name = nameof(toolItem108) };
            toolItem109 = new ToolStripButton { Name = nameof(toolItem109) };
            toolItem110 = new ToolStripButton { Name = nameof(toolItem110) };
            toolItem111 = new ToolStripButton { Name = nameof(toolItem111) };
            toolItem112 = new ToolStripButton { Name = nameof(toolItem112) };
            toolItem113 = new ToolStripButton { Name = nameof(toolItem113) };
            toolItem114 = new ToolStripButton { Name = nameof(toolItem114) };
            toolItem115 = new ToolStripButton { Name = nameof(toolItem115) };
            toolItem116 = new ToolStripButton { Name = nameof(toolItem116) };
            toolItem117 = new ToolStripButton { Name = nameof(toolItem117) };
            uiElement01 = new ToolStripMenuItem { Name = nameof(uiElement01) };
            uiElement02 = new ToolStripMenuItem { Name = nameof(uiElement02) };
            uiElement03 = new ToolStripMenuItem { Name = nameof(uiElement03) };
            uiElement04 = new ToolStripMenuItem { Name = nameof(uiElement04) };
            uiElement05 = new ToolStripMenuItem { Name = nameof(uiElement05) };
            uiElement06 = new ToolStripMenuItem { Name = nameof(uiElement06) };
            uiElement07 = new ToolStripMenuItem { Name = nameof(uiElement07) };
            uiElement08 = new ToolStripMenuItem { Name = nameof(uiElement08) };
            uiElement09 = new ToolStripMenuItem { Name = nameof(uiElement09) };
            uiElement10 = new ToolStripMenuItem { Name = nameof(uiElement10) };
            uiElement11 = new ToolStripMenuItem { Name = nameof(uiElement11) };
            uiElement12 = new ToolStripMenuItem { Name = nameof(uiElement12) };
            uiElement13 = new ToolStripMenuItem { Name = nameof(uiElement13) };
            uiElement14 = new ToolStripMenuItem { Name = nameof(uiElement14) };
            uiElement15 = new ToolStripMenuItem { Name = nameof(uiElement15) };
            uiElement16 = new ToolStripMenuItem { Name = nameof(uiElement16) };
            uiElement17 = new ToolStripMenuItem { Name = nameof(uiElement17) };
            uiElement18 = new ToolStripMenuItem { Name = nameof(uiElement18) };
            uiElement19 = new ToolStripMenuItem { Name = nameof(uiElement19) };
            uiElement20 = new ToolStripMenuItem { Name = nameof(uiElement20) };
            uiElement21 = new ToolStripMenuItem { Name = nameof(uiElement21) };
            uiElement22 = new ToolStripMenuItem { Name = nameof(uiElement22) };
            uiElement23 = new ToolStripMenuItem { Name = nameof(uiElement23) };
            uiElement24 = new ToolStripMenuItem { Name = nameof(uiElement24) };
            uiElement25 = new ToolStripMenuItem { Name = nameof(uiElement25) };
            uiElement26 = new ToolStripMenuItem { Name = nameof(uiElement26) };
            uiElement27 = new ToolStripMenuItem { Name = nameof(uiElement27) };
            uiElement28 = new ToolStripMenuItem { Name = nameof(uiElement28) };
            uiElement29 = new ToolStripMenuItem { Name = nameof(uiElement29) };
            uiElement30 = new ToolStripMenuItem { Name = nameof(uiElement30) };
            uiElement31 = new ToolStripMenuItem { Name = nameof(uiElement31) };
            uiElement32 = new ToolStripMenuItem { Name = nameof(uiElement32) };
            uiElement33 = new ToolStripMenuItem { Name = nameof(uiElement33) };
            uiElement34 = new ToolStripMenuItem { Name = nameof(uiElement34) };
            uiElement35 = new ToolStripMenuItem { Name = nameof(uiElement35) };
            uiElement36 = new ToolStripMenuItem { Name = nameof(uiElement36) };
            uiElement37 = new ToolStripMenuItem { Name = nameof(uiElement37) };
            uiElement38 = new ToolStripMenuItem { Name = nameof(uiElement38) };
            uiElement39 = new ToolStripMenuItem { Name = nameof(uiElement39) };
            uiElement40 = new ToolStripMenuItem { Name = nameof(uiElement40) };
            uiElement41 = new ToolStripMenuItem { Name = nameof(uiElement41) };
            uiElement42 = new ToolStripMenuItem { Name = nameof(uiElement42) };
            uiElement43 = new ToolStripMenuItem { Name = nameof(uiElement43) };
            uiElement44 = new ToolStripMenuItem { Name = nameof(uiElement44) };
            uiElement45 = new ToolStripMenuItem { Name = nameof(uiElement45) };
            uiElement46 = new ToolStripMenuItem { Name = nameof(uiElement46) };
            uiElement47 = new ToolStripMenuItem { Name = nameof(uiElement47) };
            uiElement48 = new ToolStripMenuItem { Name = nameof(uiElement48) };
            uiElement49 = new ToolStripMenuItem { Name = nameof(uiElement49) };
            uiElement50 = new ToolStripMenuItem { Name = nameof(uiElement50) };
            uiElement51 = new ToolStripMenuItem { Name = nameof(uiElement51) };
            uiElement52 = new ToolStripMenuItem { Name = nameof(uiElement52) };
            uiElement53 = new ToolStripMenuItem { Name = nameof(uiElement53) };
            uiElement54 = new ToolStripMenuItem { Name = nameof(uiElement54) };
            uiElement55 = new ToolStripMenuItem { Name = nameof(uiElement55) };
            uiElement56 = new ToolStripMenuItem { Name = nameof(uiElement56) };
            uiElement57 = new ToolStripMenuItem { Name = nameof(uiElement57) };
            uiElement58 = new ToolStripMenuItem { Name = nameof(uiElement58) };
            uiElement59 = new ToolStripMenuItem { Name = nameof(uiElement59) };
            uiElement60 = new ToolStripMenuItem { Name = nameof(uiElement60) };
            uiElement61 = new ToolStripMenuItem { Name = nameof(uiElement61) };
            uiElement62 = new ToolStripMenuItem { Name = nameof(uiElement62) };
            uiElement63 = new ToolStripMenuItem { Name = nameof(uiElement63) };
            uiElement64 = new ToolStripMenuItem { Name = nameof(uiElement64) };
            uiElement65 = new ToolStripMenuItem { Name = nameof(uiElement65) };
            uiElement66 = new ToolStripMenuItem { Name = nameof(uiElement66) };
            uiElement67 = new ToolStripMenuItem { Name = nameof(uiElement67) };
            uiElement68 = new ToolStripMenuItem { Name = nameof(uiElement68) };
            uiElement69 = new ToolStripMenuItem { Name = nameof(uiElement69) };
            uiElement70 = new ToolStripMenuItem { Name = nameof(uiElement70) };
            uiElement73 = new ToolStripMenuItem { Name = nameof(uiElement73) };
            uiElement74 = new ToolStripMenuItem { Name = nameof(uiElement74) };
            uiElement75 = new ToolStripMenuItem { Name = nameof(uiElement75) };
            uiElement76 = new ToolStripMenuItem { Name = nameof(uiElement76) };
            uiElement77 = new ToolStripMenuItem { Name = nameof(uiElement77) };
            settingControl01 = new ToolStripMenuItem { Name = nameof(settingControl01), Text = valvivo.flanguage.FLang.GenerateSupports };
            settingControl01.Click += OnApplySupportSettingsMenu;
            settingControl02 = new ToolStripMenuItem { Name = nameof(settingControl02), Text = nameof(settingControl02) };
            settingControl02.Click += OnResetSupportViewMenu;
            settingControl03 = new ToolStripMenuItem { Name = nameof(settingControl03), Text = valvivo.flanguage.FLang.Refresh };
            settingControl03.Click += OnRefreshSupportTreeMenu;
            settingControl04 = new ToolStripMenuItem { Name = nameof(settingControl04), Text = valvivo.flanguage.FLang.SelectAll };
            settingControl04.Click += OnSelectAllDotsMenu;
            settingControl05 = new ToolStripMenuItem { Name = nameof(settingControl05), Text = valvivo.flanguage.FLang.DeSelectAll };
            settingControl05.Click += OnClearSelectionMenu;
            settingControl06 = new ToolStripMenuItem { Name = nameof(settingControl06), Text = valvivo.flanguage.FLang.Undo };
            settingControl06.Click += OnUndoLastSupportMenu;
            settingControl07 = new ToolStripMenuItem { Name = nameof(settingControl07), Text = valvivo.flanguage.FLang.Redo };
            settingControl07.Click += OnRedoLastSupportMenu;
            settingControl08 = new ToolStripMenuItem { Name = nameof(settingControl08), Text = nameof(settingControl08) };
            settingControl08.Click += OnShowSupportPreviewMenu;
            settingControl09 = new ToolStripMenuItem { Name = nameof(settingControl09), Text = nameof(settingControl09) };
            settingControl09.Click += OnHideSupportPreviewMenu;
            settingControl10 = new ToolStripMenuItem { Name = nameof(settingControl10), Text = nameof(settingControl10) };
            settingControl10.Click += OnSaveSupportProjectMenu;
            settingControl11 = new ToolStripMenuItem { Name = nameof(settingControl11) };
            settingControl12 = new ToolStripMenuItem { Name = nameof(settingControl12) };
            settingControl13 = new ToolStripMenuItem { Name = nameof(settingControl13) };
            settingControl14 = new ToolStripMenuItem { Name = nameof(settingControl14) };
            settingControl15 = new ToolStripMenuItem { Name = nameof(settingControl15) };
            settingControl16 = new ToolStripMenuItem { Name = nameof(settingControl16) };
            settingControl17 = new ToolStripMenuItem { Name = nameof(settingControl17) };
            settingControl18 = new ToolStripMenuItem { Name = nameof(settingControl18) };
            settingControl19 = new ToolStripMenuItem { Name = nameof(settingControl19) };
            settingControl20 = new ToolStripMenuItem { Name = nameof(settingControl20) };
            settingControl21 = new ToolStripMenuItem { Name = nameof(settingControl21) };
            settingControl22 = new ToolStripMenuItem { Name = nameof(settingControl22) };
            settingControl23 = new ToolStripMenuItem { Name = nameof(settingControl23) };
            settingControl24 = new ToolStripMenuItem { Name = nameof(settingControl24) };
            settingControl25 = new ToolStripMenuItem { Name = nameof(settingControl25) };
            settingControl26 = new ToolStripMenuItem { Name = nameof(settingControl26) };
            settingControl27 = new ToolStripMenuItem { Name = nameof(settingControl27) };
            settingControl28 = new ToolStripMenuItem { Name = nameof(settingControl28) };
            settingControl29 = new ToolStripMenuItem { Name = nameof(settingControl29) };
            settingControl30 = new ToolStripMenuItem { Name = nameof(settingControl30) };
            settingControl31 = new ToolStripMenuItem { Name = nameof(settingControl31) };
            settingControl32 = new ToolStripMenuItem { Name = nameof(settingControl32) };
            settingControl33 = new ToolStripMenuItem { Name = nameof(settingControl33) };
            settingControl34 = new ToolStripMenuItem { Name = nameof(settingControl34) };
            settingControl35 = new ToolStripMenuItem { Name = nameof(settingControl35) };
            settingControl36 = new ToolStripMenuItem { Name = nameof(settingControl36) };
            settingControl37 = new ToolStripMenuItem { Name = nameof(settingControl37) };
            settingControl38 = new ToolStripMenuItem { Name = nameof(settingControl38) };
            settingControl39 = new ToolStripMenuItem { Name = nameof(settingControl39) };
            settingControl40 = new ToolStripMenuItem { Name = nameof(settingControl40) };
            settingControl41 = new ToolStripMenuItem { Name = nameof(settingControl41) };
            settingControl42 = new ToolStripMenuItem { Name = nameof(settingControl42) };
            settingControl43 = new ToolStripMenuItem { Name = nameof(settingControl43) };

            var viewMenu = new ToolStripMenuItem { Name = "viewMenu", Text = valvivo.flanguage.FLang.View };
            viewMenu.DropDownItems.AddRange(new ToolStripItem[]
            {
                FrontViewMenuItem, BackViewMenuItem, SideViewMenuItem, RightViewMenuItem, PerspectiveMenuItem,
                TopViewMenuItem, BottomViewMenuItem, LeftViewMenuItem, GridMenuItem, new ToolStripSeparator(),
                ShowGridMenuItem, WireframeOverlayMenuItem, SmoothShadingMenuItem, FlatShadingMenuItem
            });
            var toolsMenu = new ToolStripMenuItem { Name = "toolsMenu", Text = valvivo.flanguage.FLang.MeshTools };
            // The uiElement and settingControl entries that nothing gives an action are made (the edition
            // code shows and hides them) but stand in no menu.
            toolsMenu.DropDownItems.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem(valvivo.flanguage.FLang.MoveToHeightAbovePlatform, null, (s, e) => SliceModel())
            });
            var supportMenu = new ToolStripMenuItem { Name = "supportMenu", Text = valvivo.flanguage.FLang.Supports };
            supportMenu.DropDownItems.AddRange(new ToolStripItem[]
            {
                settingControl01, settingControl02, settingControl03, settingControl04, settingControl05,
                settingControl06, settingControl07, settingControl08, settingControl09, settingControl10
            });
            mainMenu.Items.AddRange(new ToolStripItem[] { fileMenu, viewMenu, toolsMenu, supportMenu });
            MainMenuStrip = mainMenu;

            // The toolItem buttons that nothing gives an action get their pictures (MainForm.InitializeComponent) but stand in no strip.
            mainToolStrip.Items.AddRange(new ToolStripItem[]
            {
                newButton, openButton, saveButton, exportMeshButton, new ToolStripSeparator(),
                FrontViewButton, BackViewButton, SideViewButton, RightViewButton, PerspectiveButton, TopViewButton,
                BottomViewButton, GridButton, ViewModeDropDown,
                new ToolStripSeparator(), machineComboBox, profileComboBox, exportButton, cancelExportButton,
                new ToolStripSeparator(),
                toolItem28, toolItem29, toolItem30, toolItem31, toolItem32, toolItem33, toolItem34, toolItem35,
                toolItem36, toolItem37, toolItem38, toolItem39
            });

            // Hidden until a load or an export shows it.
            progressBar = new ToolStripProgressBar { Name = nameof(progressBar), Visible = false };
            statusBar.Items.Add(progressBar);
            statusText = new ToolStripStatusLabel { Name = nameof(statusText) };
            statusBar.Items.Add(statusText);

            objectActionItem1 = new ToolStripMenuItem { Name = nameof(objectActionItem1) };
            objectActionItem2 = new ToolStripMenuItem { Name = nameof(objectActionItem2) };
            objectActionItem3 = new ToolStripMenuItem { Name = nameof(objectActionItem3) };
            objectContextMenu = new ContextMenuStrip(components) { Name = nameof(objectContextMenu) };
            objectContextMenu.Items.AddRange(new ToolStripItem[] { objectActionItem1, objectActionItem2, objectActionItem3 });

            // The support panel, on the page that GenerateSupports brings forward.
            structureTypeCombo = new ComboBox { Name = nameof(structureTypeCombo) };
            samplingCombo = new ComboBox { Name = nameof(samplingCombo) };
            placementCombo = new ComboBox { Name = nameof(placementCombo) };
            cbSupportSet = new ComboBox { Name = nameof(cbSupportSet), DropDownStyle = ComboBoxStyle.DropDownList };
            cbSupportSet.Items.AddRange(SupportSetNames());
            detailPanel = new Panel { Name = nameof(detailPanel) };
            summaryPanel = new Panel { Name = nameof(summaryPanel) };
            stepPanel = new Panel { Name = nameof(stepPanel) };
            rateIndicator = new CheckBox { Name = nameof(rateIndicator) };
            stepIndicator = new CheckBox { Name = nameof(stepIndicator) };
            totalIndicator = new CheckBox { Name = nameof(totalIndicator) };
            statusLabel = new Label { Name = nameof(statusLabel) };
            titleLabel = new Label { Name = nameof(titleLabel) };
            renderView = new Panel { Name = nameof(renderView) };
            runButton = new Button { Name = nameof(runButton) };
            runButton.Click += OnRunClick;
            actionButton = new Button { Name = nameof(actionButton) };
            supportListView = new ListView { Name = nameof(supportListView) };
            pointListView = new ListView { Name = nameof(pointListView) };
            resultLabel = new Label { Name = nameof(resultLabel) };
            thresholdInput = new NumericUpDown { Name = nameof(thresholdInput) };
            thresholdInput.ValueChanged += ApplyThresholdToFeatures;
            TabPage supportPage = NewPage(2229);
            Stack(supportPage, titleLabel, structureTypeCombo, samplingCombo, placementCombo, cbSupportSet, thresholdInput,
                rateIndicator, stepIndicator, totalIndicator, statusLabel, detailPanel, summaryPanel, stepPanel, renderView,
                supportListView, pointListView, resultLabel, runButton, actionButton);

            // The image boxes and their button, on the page whose controls ConfigureControls switches.
            StatusBox = new PictureBox { Name = nameof(StatusBox) };
            BannerBox = new PictureBox { Name = nameof(BannerBox) };
            IconBox = new PictureBox { Name = nameof(IconBox) };
            ThumbnailBox = new PictureBox { Name = nameof(ThumbnailBox) };
            FooterImage = new PictureBox { Name = nameof(FooterImage) };
            SidebarImage = new PictureBox { Name = nameof(SidebarImage) };
            HeaderImage = new PictureBox { Name = nameof(HeaderImage) };
            PreviewBox = new PictureBox { Name = nameof(PreviewBox) };
            LegendBox = new PictureBox { Name = nameof(LegendBox) };
            ActionButton = new Button { Name = nameof(ActionButton) };
            TabPage imagePage = NewPage(2072);
            embeddedControl = new PreviewPanel2(new UserControl(), string.Empty, imagePage) { Name = nameof(embeddedControl) };
            Stack(imagePage, HeaderImage, BannerBox, IconBox, ThumbnailBox, PreviewBox, LegendBox, StatusBox, SidebarImage,
                FooterImage, ActionButton, embeddedControl);

            toolItem05 = new PictureBox { Name = nameof(toolItem05) };
            toolItem06 = new PictureBox { Name = nameof(toolItem06) };
            toolItem07 = new PictureBox { Name = nameof(toolItem07) };
            toolItem08 = new PictureBox { Name = nameof(toolItem08) };
            toolItem09 = new PictureBox { Name = nameof(toolItem09) };
            toolItem10 = new PictureBox { Name = nameof(toolItem10) };
            toolItem11 = new PictureBox { Name = nameof(toolItem11) };
            toolItem12 = new PictureBox { Name = nameof(toolItem12) };
            toolItem13 = new PictureBox { Name = nameof(toolItem13) };
            toolItem14 = new PictureBox { Name = nameof(toolItem14) };
            toolItem15 = new PictureBox { Name = nameof(toolItem15) };
            toolItem16 = new PictureBox { Name = nameof(toolItem16) };
            toolItem17 = new PictureBox { Name = nameof(toolItem17) };
            toolItem18 = new PictureBox { Name = nameof(toolItem18) };
            toolItem19 = new PictureBox { Name = nameof(toolItem19) };
            toolItem20 = new PictureBox { Name = nameof(toolItem20) };
            toolItem21 = new PictureBox { Name = nameof(toolItem21) };
            uiElement71 = new Panel { Name = nameof(uiElement71) };
            uiElement72 = new Panel { Name = nameof(uiElement72) };
            TabPage iconPage = NewPage(5805);
            Stack(iconPage,
                toolItem05, toolItem06, toolItem07, toolItem08, toolItem09, toolItem10, toolItem11,
                toolItem12, toolItem13, toolItem14, toolItem15, toolItem16, toolItem17, toolItem18,
                toolItem19, toolItem20, toolItem21,
                uiElement71, uiElement72);

            selectionInfo = new SplitContainer { Name = nameof(selectionInfo), Dock = DockStyle.Fill };
            TabPage selectionPage = NewPage(3060);
            selectionPage.Controls.Add(selectionInfo);
            objectPropertiesHost = new SplitContainer { Name = nameof(objectPropertiesHost), Dock = DockStyle.Fill };
            TabPage objectPage = NewPage(1589);
            objectPage.Controls.Add(objectPropertiesHost);
            MainTabs.TabPages.AddRange(new[] { selectionPage, supportPage, imagePage, iconPage, objectPage });

            glControl.Dock = DockStyle.Fill;
            MainTabs.Dock = DockStyle.Right;
            MainTabs.Width = 320;
            Controls.Add(glControl);
            Controls.Add(MainTabs);
            Controls.Add(mainToolStrip);
            Controls.Add(mainMenu);
            Controls.Add(statusBar);
            Name = nameof(MainForm);
            Load += OnFormLoad;
            FormClosing += HandleFormClosing;
            FormClosed += HandleFormClosed;
            ClientSize = new Size(1280, 800);
        }

        /// <summary>
        /// Ends the set-up that InitializeControls began, once InitializeComponent (MainForm.InitializeComponent) has put
        /// the pictures on: the layout, suspended until then, runs once.
        /// </summary>
        private void FinishInitialization()
        {
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Shows a settings editor over the window; when it is left with OK, what it saved is written to the
        /// user's settings file and the machine and profile boxes are filled again, as at the start, with the same selection.
        /// </summary>
        private void ShowEditor(Form editor)
        {
            using (editor)
            {
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    Config.Save();
                    Guid selectedPrintProfileId = selectedprintprofile.Id;
                    PopulateMachineComboBox(machineComboBox, selectedmachine.Id, null);
                    PopulatePrintProfileComboBox(profileComboBox, selectedPrintProfileId);
                }
            }
        }

        /// <summary>A tab page named by the key that the code finds it with.</summary>
        private static TabPage NewPage(int key)
        {
            return new TabPage { Name = ResourceKeys.GetString(key), AutoScroll = true, UseVisualStyleBackColor = true };
        }

        /// <summary>Places the controls on the page one below the other.</summary>
        private static void Stack(Control page, params Control[] controls)
        {
            int top = 3;
            foreach (Control control in controls)
            {
                control.Location = new Point(3, top);
                top += control.Height + 3;
                page.Controls.Add(control);
            }
        }
    }
}
