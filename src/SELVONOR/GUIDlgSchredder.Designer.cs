#pragma warning disable 1591

namespace SELVONOR
{
    public partial class GUIDlgSchredder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgSchredder));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabWipe = new System.Windows.Forms.TabControl();
            this.tsOverview = new System.Windows.Forms.TabPage();
            this.pnlOverview = new System.Windows.Forms.Panel();
            this.pnlOverviewBackground = new System.Windows.Forms.Panel();
            this.btnLimitBackground = new System.Windows.Forms.Button();
            this.pbBackground = new System.Windows.Forms.PictureBox();
            this.lblMainBackground = new System.Windows.Forms.LinkLabel();
            this.btnStopWipeBackground = new System.Windows.Forms.Button();
            this.btnPlayWipeBackground = new System.Windows.Forms.Button();
            this.pnlOverviewInternet = new System.Windows.Forms.Panel();
            this.btnLimitInternet = new System.Windows.Forms.Button();
            this.pbInternet = new System.Windows.Forms.PictureBox();
            this.lblMainInternet = new System.Windows.Forms.LinkLabel();
            this.btnPlayWipeInternetFast = new System.Windows.Forms.Button();
            this.btnPlayWipeInternet = new System.Windows.Forms.Button();
            this.pnlOverviewTemp = new System.Windows.Forms.Panel();
            this.pbFreeBAT = new System.Windows.Forms.PictureBox();
            this.lblMainFreeBAT = new System.Windows.Forms.LinkLabel();
            this.btnPlayWipeFreeBATFast = new System.Windows.Forms.Button();
            this.btnPlayWipeFreeBAT = new System.Windows.Forms.Button();
            this.btnLimitTemp = new System.Windows.Forms.Button();
            this.pbTempDirs = new System.Windows.Forms.PictureBox();
            this.pbTempFiles = new System.Windows.Forms.PictureBox();
            this.lblMainTempDirs = new System.Windows.Forms.LinkLabel();
            this.btnPlayWipeTempDirsFast = new System.Windows.Forms.Button();
            this.btnPlayWipeTempDirs = new System.Windows.Forms.Button();
            this.lblMainTempFiles = new System.Windows.Forms.LinkLabel();
            this.btnPlayWipeTempFilesFast = new System.Windows.Forms.Button();
            this.btnPlayWipeTempFiles = new System.Windows.Forms.Button();
            this.pnlOverviewDrives = new System.Windows.Forms.Panel();
            this.btnLimitDrive = new System.Windows.Forms.Button();
            this.pbScanDrives = new System.Windows.Forms.PictureBox();
            this.pbDestroyDrives = new System.Windows.Forms.PictureBox();
            this.pbWipeFreeSpace = new System.Windows.Forms.PictureBox();
            this.btnPlayScanDrive = new System.Windows.Forms.Button();
            this.lblMainDestroyDrive = new System.Windows.Forms.LinkLabel();
            this.btnPlayDestroyDriveFast = new System.Windows.Forms.Button();
            this.btnPlayDestroyDrive = new System.Windows.Forms.Button();
            this.lblMainScanDrives = new System.Windows.Forms.LinkLabel();
            this.lblMainWipeFreeSpace = new System.Windows.Forms.LinkLabel();
            this.btnPlayWipeFreeSpaceFast = new System.Windows.Forms.Button();
            this.btnPlayWipeFreeSpace = new System.Windows.Forms.Button();
            this.pnlOverviewFiles = new System.Windows.Forms.Panel();
            this.btnLimitFiles = new System.Windows.Forms.Button();
            this.pbDupeFiles = new System.Windows.Forms.PictureBox();
            this.pbWipeFiles = new System.Windows.Forms.PictureBox();
            this.lblMainDupeFiles = new System.Windows.Forms.LinkLabel();
            this.btnPlayDupeFilesFast = new System.Windows.Forms.Button();
            this.btnPlayDupeFiles = new System.Windows.Forms.Button();
            this.lblMainWipeFiles = new System.Windows.Forms.LinkLabel();
            this.btnPlayWipeFilesFast = new System.Windows.Forms.Button();
            this.btnPlayWipeFiles = new System.Windows.Forms.Button();
            this.pnlOverviewComplete = new System.Windows.Forms.Panel();
            this.btnLimitComplete = new System.Windows.Forms.Button();
            this.pbComplete = new System.Windows.Forms.PictureBox();
            this.lblMainComplete = new System.Windows.Forms.LinkLabel();
            this.btnPlayCompleteFast = new System.Windows.Forms.Button();
            this.btnPlayComplete = new System.Windows.Forms.Button();
            this.toolStripOverview = new System.Windows.Forms.ToolStrip();
            this.tbExplorerPlugInActive = new System.Windows.Forms.ToolStripButton();
            this.tbExplorerPlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbStartBackground = new System.Windows.Forms.ToolStripButton();
            this.tbExtendedSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbUSBInstall = new System.Windows.Forms.ToolStripButton();
            this.tsComplete = new System.Windows.Forms.TabPage();
            this.toolStripWipeComplete = new System.Windows.Forms.ToolStrip();
            this.tbWipeComplete = new System.Windows.Forms.ToolStripButton();
            this.tbWipeCompleteFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlComplete = new System.Windows.Forms.Panel();
            this.lvCompleteOption = new System.Windows.Forms.ListView();
            this.iltvFunc = new System.Windows.Forms.ImageList(this.components);
            this.tsFiles = new System.Windows.Forms.TabPage();
            this.pnlSubFiles = new System.Windows.Forms.Panel();
            this.pbSubDupeFiles = new System.Windows.Forms.PictureBox();
            this.pbSubWipeFiles = new System.Windows.Forms.PictureBox();
            this.lblSubDupeFiles = new System.Windows.Forms.LinkLabel();
            this.btnSubDupeFilesFast = new System.Windows.Forms.Button();
            this.btnSubDupeFiles = new System.Windows.Forms.Button();
            this.lblSubWipeFiles = new System.Windows.Forms.LinkLabel();
            this.btnSubWipeFilesFast = new System.Windows.Forms.Button();
            this.btnSubWipeFiles = new System.Windows.Forms.Button();
            this.pnlWipeFilesLevel = new System.Windows.Forms.Panel();
            this.lblAllgemeinWipeFilesLevel = new System.Windows.Forms.Label();
            this.reAllgemeinWipeFilesLevel = new System.Windows.Forms.RichTextBox();
            this.lblWipeFilesLevelInfo = new System.Windows.Forms.Label();
            this.lblWipeFilesHigh = new System.Windows.Forms.Label();
            this.tbWipeFilesRmvLevel = new System.Windows.Forms.TrackBar();
            this.lblWipeFilesLow = new System.Windows.Forms.Label();
            this.lblWipeFilesSchredderlevel = new System.Windows.Forms.Label();
            this.tsWipeFiles = new System.Windows.Forms.TabPage();
            this.pnlWipeFiles = new System.Windows.Forms.Panel();
            this.lvWipeFiles = new System.Windows.Forms.ListView();
            this.ilWipeFiles = new System.Windows.Forms.ImageList(this.components);
            this.toolStripWipeFiles = new System.Windows.Forms.ToolStrip();
            this.tbWipeFiles = new System.Windows.Forms.ToolStripButton();
            this.tbWipeFilesFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbAddWipeFile = new System.Windows.Forms.ToolStripButton();
            this.tbAddWipeDir = new System.Windows.Forms.ToolStripButton();
            this.tbRemoveWipeFile = new System.Windows.Forms.ToolStripButton();
            this.tbResetFileList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbOpenWipeFile = new System.Windows.Forms.ToolStripButton();
            this.tbFindTempFiles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbWindowsTrash = new System.Windows.Forms.ToolStripButton();
            this.tbFileWipeLevel = new System.Windows.Forms.ToolStripButton();
            this.tsDupeFiles = new System.Windows.Forms.TabPage();
            this.pnlDupeFiles = new System.Windows.Forms.Panel();
            this.chkDupeFastMode = new System.Windows.Forms.CheckBox();
            this.lvDupeFiles = new System.Windows.Forms.ListView();
            this.ilDupeFiles = new System.Windows.Forms.ImageList(this.components);
            this.toolStripDupeFiles = new System.Windows.Forms.ToolStrip();
            this.tbDupeFiles = new System.Windows.Forms.ToolStripButton();
            this.tbDupeFilesFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tbAddDupeFile = new System.Windows.Forms.ToolStripButton();
            this.tbAddDupeDir = new System.Windows.Forms.ToolStripButton();
            this.tbResetDupeList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbOpenDupeFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tbFindDupeFiles = new System.Windows.Forms.ToolStripButton();
            this.tbDupeFileLevel = new System.Windows.Forms.ToolStripButton();
            this.tbChkDupeFiles = new System.Windows.Forms.ToolStripButton();
            this.tsWipeDrives = new System.Windows.Forms.TabPage();
            this.pnlSubDrives = new System.Windows.Forms.Panel();
            this.pbSubScanDrives = new System.Windows.Forms.PictureBox();
            this.pbSubDestroyDrives = new System.Windows.Forms.PictureBox();
            this.pbSubWipeFreeSpace = new System.Windows.Forms.PictureBox();
            this.btnSubScanDrive = new System.Windows.Forms.Button();
            this.lblSubDestroyDrive = new System.Windows.Forms.LinkLabel();
            this.btnSubDestroyDriveFast = new System.Windows.Forms.Button();
            this.btnSubDestroyDrive = new System.Windows.Forms.Button();
            this.lblSubScanDrives = new System.Windows.Forms.LinkLabel();
            this.lblSubWipeFreeSpace = new System.Windows.Forms.LinkLabel();
            this.btnSubWipeFreeSpaceFast = new System.Windows.Forms.Button();
            this.btnSubWipeFreeSpace = new System.Windows.Forms.Button();
            this.pnlWipeDrivesLevel = new System.Windows.Forms.Panel();
            this.lblAllgemeinWipeDrivesLevel = new System.Windows.Forms.Label();
            this.reAllgemeinWipeDrivesLevel = new System.Windows.Forms.RichTextBox();
            this.lblWipeDrivesLevelInfo = new System.Windows.Forms.Label();
            this.lblWipeDrivesHigh = new System.Windows.Forms.Label();
            this.tbWipeDrivesRmvLevel = new System.Windows.Forms.TrackBar();
            this.lblWipeDrivesLow = new System.Windows.Forms.Label();
            this.lblWipeDrivesSchredderlevel = new System.Windows.Forms.Label();
            this.tsWipeFreeSpace = new System.Windows.Forms.TabPage();
            this.toolStripWipeFreeSpace = new System.Windows.Forms.ToolStrip();
            this.tbWipeFreeSpace = new System.Windows.Forms.ToolStripButton();
            this.tbWipeFreeSpaceFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tbWipeFreeSpaceLevel = new System.Windows.Forms.ToolStripButton();
            this.pnlWipeFreeSpace = new System.Windows.Forms.Panel();
            this.pnlWipeFreeSpaceRight = new System.Windows.Forms.Panel();
            this.lvDriveOption = new System.Windows.Forms.ListView();
            this.splitterWipeFreeSpace = new System.Windows.Forms.Splitter();
            this.pnlWipeFreeSpaceLeft = new System.Windows.Forms.Panel();
            this.lvWipeDrives = new System.Windows.Forms.ListView();
            this.ilWipeDrives = new System.Windows.Forms.ImageList(this.components);
            this.chkResetPageFile = new System.Windows.Forms.CheckBox();
            this.tsDestroyDrive = new System.Windows.Forms.TabPage();
            this.toolStripDestroyDrives = new System.Windows.Forms.ToolStrip();
            this.toolStripWipeDestroyDrives = new System.Windows.Forms.ToolStripButton();
            this.toolStripWipeDestroyDrivesFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripWipeDestroyDrivesLevel = new System.Windows.Forms.ToolStripButton();
            this.pnlDestroyDrive = new System.Windows.Forms.Panel();
            this.pnlDestroyDriveLeft = new System.Windows.Forms.Panel();
            this.richTextBoxDestroyDrive = new System.Windows.Forms.RichTextBox();
            this.splitterDestroyDrives = new System.Windows.Forms.Splitter();
            this.pnlDestroyDriveRight = new System.Windows.Forms.Panel();
            this.lvDestroyDrives = new System.Windows.Forms.ListView();
            this.tsScanDrive = new System.Windows.Forms.TabPage();
            this.pnlScanDrives = new System.Windows.Forms.Panel();
            this.pnlScanDrivesRight = new System.Windows.Forms.Panel();
            this.lvScanDriveResult = new System.Windows.Forms.ListView();
            this.ilScanDriveResult = new System.Windows.Forms.ImageList(this.components);
            this.splitterScanDrives = new System.Windows.Forms.Splitter();
            this.pnlScanDrivesLeft = new System.Windows.Forms.Panel();
            this.lvScanDrives = new System.Windows.Forms.ListView();
            this.toolStripScanDrives = new System.Windows.Forms.ToolStrip();
            this.tbScanDrives = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tbScanOpenFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tbScanSaveFile = new System.Windows.Forms.ToolStripButton();
            this.tsWipeTemp = new System.Windows.Forms.TabPage();
            this.pnlSubTemp = new System.Windows.Forms.Panel();
            this.pbSubFreeBAT = new System.Windows.Forms.PictureBox();
            this.lblSubFreeBAT = new System.Windows.Forms.LinkLabel();
            this.btnSubWipeFreeBATFast = new System.Windows.Forms.Button();
            this.btnSubWipeFreeBAT = new System.Windows.Forms.Button();
            this.pbSubTempDirs = new System.Windows.Forms.PictureBox();
            this.pbSubTempFiles = new System.Windows.Forms.PictureBox();
            this.lblSubTempDirs = new System.Windows.Forms.LinkLabel();
            this.btnSubWipeTempDirsFast = new System.Windows.Forms.Button();
            this.btnSubWipeTempDirs = new System.Windows.Forms.Button();
            this.lblSubTempFiles = new System.Windows.Forms.LinkLabel();
            this.btnSubWipeTempFilesFast = new System.Windows.Forms.Button();
            this.btnSubWipeTempFiles = new System.Windows.Forms.Button();
            this.pnlWipeTempLevel = new System.Windows.Forms.Panel();
            this.lblAllgemeinWipeTempLevel = new System.Windows.Forms.Label();
            this.reAllgemeinWipeTempLevel = new System.Windows.Forms.RichTextBox();
            this.lblWipeTempLevelInfo = new System.Windows.Forms.Label();
            this.lblWipeTempHigh = new System.Windows.Forms.Label();
            this.tbWipeTempRmvLevel = new System.Windows.Forms.TrackBar();
            this.lblWipeTempLow = new System.Windows.Forms.Label();
            this.lblWipeTempSchredderlevel = new System.Windows.Forms.Label();
            this.tsTempFiles = new System.Windows.Forms.TabPage();
            this.pnlTempFiles = new System.Windows.Forms.Panel();
            this.pnlTempFilesMain = new System.Windows.Forms.Panel();
            this.tvTmpFolder = new System.Windows.Forms.TreeView();
            this.iltvTmpFolder = new System.Windows.Forms.ImageList(this.components);
            this.lvTempExtensions = new System.Windows.Forms.ListView();
            this.ilTempExtensions = new System.Windows.Forms.ImageList(this.components);
            this.pnlTempFilesTop = new System.Windows.Forms.Panel();
            this.cmpTempFilesPath = new System.Windows.Forms.ComboBox();
            this.edtTempFilesExtension = new System.Windows.Forms.TextBox();
            this.toolStripTempFiles = new System.Windows.Forms.ToolStrip();
            this.tbWipeTempFiles = new System.Windows.Forms.ToolStripButton();
            this.tbWipeTempFilesFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tbTempFilesAddExtension = new System.Windows.Forms.ToolStripButton();
            this.tbTempFilesRmvExtension = new System.Windows.Forms.ToolStripButton();
            this.tbTempFilesDefaultExtension = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tbTempFilesWipeLevel = new System.Windows.Forms.ToolStripButton();
            this.tsTempDirs = new System.Windows.Forms.TabPage();
            this.pnlTempDirs = new System.Windows.Forms.Panel();
            this.lvTempDirs = new System.Windows.Forms.ListView();
            this.ilWipeMainIcon = new System.Windows.Forms.ImageList(this.components);
            this.toolStripTempDirs = new System.Windows.Forms.ToolStrip();
            this.tbWipeTempDirs = new System.Windows.Forms.ToolStripButton();
            this.tbWipeTempDirsFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tbTempDirsAdd = new System.Windows.Forms.ToolStripButton();
            this.tbTempDirsRmv = new System.Windows.Forms.ToolStripButton();
            this.tbTempDirsDefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tbTempDirsWipeLevel = new System.Windows.Forms.ToolStripButton();
            this.tbTempDirsCheckAll = new System.Windows.Forms.ToolStripButton();
            this.tbTempDirsUnCheckAll = new System.Windows.Forms.ToolStripButton();
            this.tsFreeBAT = new System.Windows.Forms.TabPage();
            this.pnlFreeBAT = new System.Windows.Forms.Panel();
            this.lvFreeBAT = new System.Windows.Forms.ListView();
            this.ilFreeBAT = new System.Windows.Forms.ImageList(this.components);
            this.toolStripWipeFreeBAT = new System.Windows.Forms.ToolStrip();
            this.tbWipeFreeBAT = new System.Windows.Forms.ToolStripButton();
            this.tbWipeFreeBATFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tbAddFreeBATFile = new System.Windows.Forms.ToolStripButton();
            this.tbAddFreeBATFolder = new System.Windows.Forms.ToolStripButton();
            this.tbRmvFreeBAT = new System.Windows.Forms.ToolStripButton();
            this.tbResetFreeBAT = new System.Windows.Forms.ToolStripButton();
            this.tbFreeBATWipeLevel = new System.Windows.Forms.ToolStripButton();
            this.tbOpenFreeBAT = new System.Windows.Forms.ToolStripButton();
            this.tsInternet = new System.Windows.Forms.TabPage();
            this.pnlSubInternet = new System.Windows.Forms.Panel();
            this.pbSubInternet = new System.Windows.Forms.PictureBox();
            this.lblSubInternet = new System.Windows.Forms.LinkLabel();
            this.btnSubWipeInternetFast = new System.Windows.Forms.Button();
            this.btnSubWipeInternet = new System.Windows.Forms.Button();
            this.pnlInternetLevel = new System.Windows.Forms.Panel();
            this.lblAllgemeinInternetLevel = new System.Windows.Forms.Label();
            this.reAllgemeinInternetLevel = new System.Windows.Forms.RichTextBox();
            this.lblInternetLevelInfo = new System.Windows.Forms.Label();
            this.lblInternetHigh = new System.Windows.Forms.Label();
            this.tbInternetRmvLevel = new System.Windows.Forms.TrackBar();
            this.lblInternetLow = new System.Windows.Forms.Label();
            this.lblInternetSchredderlevel = new System.Windows.Forms.Label();
            this.tsWipeInternet = new System.Windows.Forms.TabPage();
            this.pnlWipeInternet = new System.Windows.Forms.Panel();
            this.tvWipeInternet = new System.Windows.Forms.TreeView();
            this.ilWipeInternet = new System.Windows.Forms.ImageList(this.components);
            this.toolStripWipeInternet = new System.Windows.Forms.ToolStrip();
            this.tbWipeInternet = new System.Windows.Forms.ToolStripButton();
            this.tbWipeInternetFast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tbWipeInternetLevel = new System.Windows.Forms.ToolStripButton();
            this.tsWipeBackground = new System.Windows.Forms.TabPage();
            this.toolStripWipeBackground = new System.Windows.Forms.ToolStrip();
            this.toolStripWipeBackgroundStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripWipeBackgroundStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripWipeBackgroundDefault = new System.Windows.Forms.ToolStripButton();
            this.pnlWipeBackground = new System.Windows.Forms.Panel();
            this.chkIgnoreOpenBrowser = new System.Windows.Forms.CheckBox();
            this.lblBackGroundRBin = new System.Windows.Forms.Label();
            this.lblBackGroundDrives = new System.Windows.Forms.Label();
            this.lblBackGroundWindowshistory = new System.Windows.Forms.Label();
            this.lblBackGroundInternet = new System.Windows.Forms.Label();
            this.lblBackGroundTempFiles = new System.Windows.Forms.Label();
            this.cmbBackGroundRBin = new System.Windows.Forms.ComboBox();
            this.cmbBackGroundDrive = new System.Windows.Forms.ComboBox();
            this.cmbBackGroundHistory = new System.Windows.Forms.ComboBox();
            this.cmbBackGroundInternet = new System.Windows.Forms.ComboBox();
            this.lblAll5 = new System.Windows.Forms.Label();
            this.lblAll4 = new System.Windows.Forms.Label();
            this.lblAll3 = new System.Windows.Forms.Label();
            this.lblAll2 = new System.Windows.Forms.Label();
            this.lblAll1 = new System.Windows.Forms.Label();
            this.cmbBackGroundTemp = new System.Windows.Forms.ComboBox();
            this.imgBackGroundRecycleBin = new System.Windows.Forms.PictureBox();
            this.imgBackGroundDrives = new System.Windows.Forms.PictureBox();
            this.imgBackGroundWindows = new System.Windows.Forms.PictureBox();
            this.imgBackGroundInternet = new System.Windows.Forms.PictureBox();
            this.imgBackGroundTempFiles = new System.Windows.Forms.PictureBox();
            this.lblInfoWipeBackground = new System.Windows.Forms.Label();
            this.imgBackGroundInfo = new System.Windows.Forms.PictureBox();
            this.tsProgress = new System.Windows.Forms.TabPage();
            this.pnlProgress1 = new System.Windows.Forms.Panel();
            this.pbProgressBack = new System.Windows.Forms.PictureBox();
            this.tvProgress2 = new System.Windows.Forms.TreeView();
            this.illvProgress = new System.Windows.Forms.ImageList(this.components);
            this.tvProgress1 = new System.Windows.Forms.TreeView();
            this.tsExecuteAsAdmin = new System.Windows.Forms.TabPage();
            this.tvFunc = new System.Windows.Forms.TreeView();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlInfoHeader = new System.Windows.Forms.Panel();
            this.toolStripTools = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNews = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnDSGVO = new System.Windows.Forms.ToolStripMenuItem();
            this.tbsepChkUpdate = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnChkUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnMaximize = new System.Windows.Forms.ToolStripButton();
            this.btnMinimize = new System.Windows.Forms.ToolStripButton();
            this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
            this.tbbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnReg = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.btnShop = new System.Windows.Forms.ToolStripButton();
            this.tbSepFunc2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnWipe = new System.Windows.Forms.ToolStripButton();
            this.chkCloseSchredder = new System.Windows.Forms.CheckBox();
            this.chkShutdown = new System.Windows.Forms.CheckBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.pbCur = new System.Windows.Forms.ProgressBar();
            this.btnStartProgress = new System.Windows.Forms.Button();
            this.lblStatusInfo = new System.Windows.Forms.Label();
            this.btnPauseProgress = new System.Windows.Forms.Button();
            this.btnCancelProgress = new System.Windows.Forms.Button();
            this.pbAll = new System.Windows.Forms.ProgressBar();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrInsertUSB = new System.Windows.Forms.Timer(this.components);
            this.tmrWipeBackground = new System.Windows.Forms.Timer(this.components);
            this.tmrProgress = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            this.tabWipe.SuspendLayout();
            this.tsOverview.SuspendLayout();
            this.pnlOverview.SuspendLayout();
            this.pnlOverviewBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackground)).BeginInit();
            this.pnlOverviewInternet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInternet)).BeginInit();
            this.pnlOverviewTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFreeBAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTempDirs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTempFiles)).BeginInit();
            this.pnlOverviewDrives.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScanDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDestroyDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWipeFreeSpace)).BeginInit();
            this.pnlOverviewFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDupeFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWipeFiles)).BeginInit();
            this.pnlOverviewComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbComplete)).BeginInit();
            this.toolStripOverview.SuspendLayout();
            this.tsComplete.SuspendLayout();
            this.toolStripWipeComplete.SuspendLayout();
            this.pnlComplete.SuspendLayout();
            this.tsFiles.SuspendLayout();
            this.pnlSubFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubDupeFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubWipeFiles)).BeginInit();
            this.pnlWipeFilesLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWipeFilesRmvLevel)).BeginInit();
            this.tsWipeFiles.SuspendLayout();
            this.pnlWipeFiles.SuspendLayout();
            this.toolStripWipeFiles.SuspendLayout();
            this.tsDupeFiles.SuspendLayout();
            this.pnlDupeFiles.SuspendLayout();
            this.toolStripDupeFiles.SuspendLayout();
            this.tsWipeDrives.SuspendLayout();
            this.pnlSubDrives.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubScanDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubDestroyDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubWipeFreeSpace)).BeginInit();
            this.pnlWipeDrivesLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWipeDrivesRmvLevel)).BeginInit();
            this.tsWipeFreeSpace.SuspendLayout();
            this.toolStripWipeFreeSpace.SuspendLayout();
            this.pnlWipeFreeSpace.SuspendLayout();
            this.pnlWipeFreeSpaceRight.SuspendLayout();
            this.pnlWipeFreeSpaceLeft.SuspendLayout();
            this.tsDestroyDrive.SuspendLayout();
            this.toolStripDestroyDrives.SuspendLayout();
            this.pnlDestroyDrive.SuspendLayout();
            this.pnlDestroyDriveLeft.SuspendLayout();
            this.pnlDestroyDriveRight.SuspendLayout();
            this.tsScanDrive.SuspendLayout();
            this.pnlScanDrives.SuspendLayout();
            this.pnlScanDrivesRight.SuspendLayout();
            this.pnlScanDrivesLeft.SuspendLayout();
            this.toolStripScanDrives.SuspendLayout();
            this.tsWipeTemp.SuspendLayout();
            this.pnlSubTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubFreeBAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubTempDirs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubTempFiles)).BeginInit();
            this.pnlWipeTempLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWipeTempRmvLevel)).BeginInit();
            this.tsTempFiles.SuspendLayout();
            this.pnlTempFiles.SuspendLayout();
            this.pnlTempFilesMain.SuspendLayout();
            this.pnlTempFilesTop.SuspendLayout();
            this.toolStripTempFiles.SuspendLayout();
            this.tsTempDirs.SuspendLayout();
            this.pnlTempDirs.SuspendLayout();
            this.toolStripTempDirs.SuspendLayout();
            this.tsFreeBAT.SuspendLayout();
            this.pnlFreeBAT.SuspendLayout();
            this.toolStripWipeFreeBAT.SuspendLayout();
            this.tsInternet.SuspendLayout();
            this.pnlSubInternet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubInternet)).BeginInit();
            this.pnlInternetLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbInternetRmvLevel)).BeginInit();
            this.tsWipeInternet.SuspendLayout();
            this.pnlWipeInternet.SuspendLayout();
            this.toolStripWipeInternet.SuspendLayout();
            this.tsWipeBackground.SuspendLayout();
            this.toolStripWipeBackground.SuspendLayout();
            this.pnlWipeBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundRecycleBin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundInternet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundTempFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundInfo)).BeginInit();
            this.tsProgress.SuspendLayout();
            this.pnlProgress1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProgressBack)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.pnlInfoHeader.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabWipe);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // tabWipe
            // 
            this.tabWipe.Controls.Add(this.tsOverview);
            this.tabWipe.Controls.Add(this.tsComplete);
            this.tabWipe.Controls.Add(this.tsFiles);
            this.tabWipe.Controls.Add(this.tsWipeFiles);
            this.tabWipe.Controls.Add(this.tsDupeFiles);
            this.tabWipe.Controls.Add(this.tsWipeDrives);
            this.tabWipe.Controls.Add(this.tsWipeFreeSpace);
            this.tabWipe.Controls.Add(this.tsDestroyDrive);
            this.tabWipe.Controls.Add(this.tsScanDrive);
            this.tabWipe.Controls.Add(this.tsWipeTemp);
            this.tabWipe.Controls.Add(this.tsTempFiles);
            this.tabWipe.Controls.Add(this.tsTempDirs);
            this.tabWipe.Controls.Add(this.tsFreeBAT);
            this.tabWipe.Controls.Add(this.tsInternet);
            this.tabWipe.Controls.Add(this.tsWipeInternet);
            this.tabWipe.Controls.Add(this.tsWipeBackground);
            this.tabWipe.Controls.Add(this.tsProgress);
            this.tabWipe.Controls.Add(this.tsExecuteAsAdmin);
            resources.ApplyResources(this.tabWipe, "tabWipe");
            this.tabWipe.HotTrack = true;
            this.tabWipe.Name = "tabWipe";
            this.tabWipe.SelectedIndex = 0;
            // 
            // tsOverview
            // 
            resources.ApplyResources(this.tsOverview, "tsOverview");
            this.tsOverview.BackColor = System.Drawing.SystemColors.Window;
            this.tsOverview.Controls.Add(this.pnlOverview);
            this.tsOverview.Controls.Add(this.toolStripOverview);
            this.tsOverview.Name = "tsOverview";
            this.tsOverview.UseVisualStyleBackColor = true;
            // 
            // pnlOverview
            // 
            resources.ApplyResources(this.pnlOverview, "pnlOverview");
            this.pnlOverview.BackColor = System.Drawing.Color.Transparent;
            this.pnlOverview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOverview.Controls.Add(this.pnlOverviewBackground);
            this.pnlOverview.Controls.Add(this.pnlOverviewInternet);
            this.pnlOverview.Controls.Add(this.pnlOverviewTemp);
            this.pnlOverview.Controls.Add(this.pnlOverviewDrives);
            this.pnlOverview.Controls.Add(this.pnlOverviewFiles);
            this.pnlOverview.Controls.Add(this.pnlOverviewComplete);
            this.pnlOverview.Name = "pnlOverview";
            // 
            // pnlOverviewBackground
            // 
            resources.ApplyResources(this.pnlOverviewBackground, "pnlOverviewBackground");
            this.pnlOverviewBackground.BackColor = System.Drawing.Color.Transparent;
            this.pnlOverviewBackground.Controls.Add(this.btnLimitBackground);
            this.pnlOverviewBackground.Controls.Add(this.pbBackground);
            this.pnlOverviewBackground.Controls.Add(this.lblMainBackground);
            this.pnlOverviewBackground.Controls.Add(this.btnStopWipeBackground);
            this.pnlOverviewBackground.Controls.Add(this.btnPlayWipeBackground);
            this.pnlOverviewBackground.Name = "pnlOverviewBackground";
            // 
            // btnLimitBackground
            // 
            resources.ApplyResources(this.btnLimitBackground, "btnLimitBackground");
            this.btnLimitBackground.Name = "btnLimitBackground";
            this.btnLimitBackground.UseVisualStyleBackColor = true;
            // 
            // pbBackground
            // 
            resources.ApplyResources(this.pbBackground, "pbBackground");
            this.pbBackground.Name = "pbBackground";
            this.pbBackground.TabStop = false;
            this.pbBackground.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbBackground.Click += new System.EventHandler(this.pbBackground_Click);
            this.pbBackground.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblMainBackground
            // 
            resources.ApplyResources(this.lblMainBackground, "lblMainBackground");
            this.lblMainBackground.Name = "lblMainBackground";
            this.lblMainBackground.TabStop = true;
            this.lblMainBackground.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainBackground_LinkClicked);
            // 
            // btnStopWipeBackground
            // 
            resources.ApplyResources(this.btnStopWipeBackground, "btnStopWipeBackground");
            this.btnStopWipeBackground.Name = "btnStopWipeBackground";
            this.btnStopWipeBackground.UseVisualStyleBackColor = true;
            this.btnStopWipeBackground.Click += new System.EventHandler(this.btnStopWipeBackground_Click);
            // 
            // btnPlayWipeBackground
            // 
            resources.ApplyResources(this.btnPlayWipeBackground, "btnPlayWipeBackground");
            this.btnPlayWipeBackground.Name = "btnPlayWipeBackground";
            this.btnPlayWipeBackground.UseVisualStyleBackColor = true;
            this.btnPlayWipeBackground.Click += new System.EventHandler(this.btnPlayWipeBackground_Click);
            // 
            // pnlOverviewInternet
            // 
            resources.ApplyResources(this.pnlOverviewInternet, "pnlOverviewInternet");
            this.pnlOverviewInternet.BackColor = System.Drawing.Color.Transparent;
            this.pnlOverviewInternet.Controls.Add(this.btnLimitInternet);
            this.pnlOverviewInternet.Controls.Add(this.pbInternet);
            this.pnlOverviewInternet.Controls.Add(this.lblMainInternet);
            this.pnlOverviewInternet.Controls.Add(this.btnPlayWipeInternetFast);
            this.pnlOverviewInternet.Controls.Add(this.btnPlayWipeInternet);
            this.pnlOverviewInternet.Name = "pnlOverviewInternet";
            // 
            // btnLimitInternet
            // 
            resources.ApplyResources(this.btnLimitInternet, "btnLimitInternet");
            this.btnLimitInternet.Name = "btnLimitInternet";
            this.btnLimitInternet.UseVisualStyleBackColor = true;
            // 
            // pbInternet
            // 
            resources.ApplyResources(this.pbInternet, "pbInternet");
            this.pbInternet.Name = "pbInternet";
            this.pbInternet.TabStop = false;
            this.pbInternet.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbInternet.Click += new System.EventHandler(this.pbInternet_Click);
            this.pbInternet.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblMainInternet
            // 
            resources.ApplyResources(this.lblMainInternet, "lblMainInternet");
            this.lblMainInternet.Name = "lblMainInternet";
            this.lblMainInternet.TabStop = true;
            this.lblMainInternet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainInternet_LinkClicked);
            // 
            // btnPlayWipeInternetFast
            // 
            resources.ApplyResources(this.btnPlayWipeInternetFast, "btnPlayWipeInternetFast");
            this.btnPlayWipeInternetFast.Name = "btnPlayWipeInternetFast";
            this.btnPlayWipeInternetFast.UseVisualStyleBackColor = true;
            this.btnPlayWipeInternetFast.Click += new System.EventHandler(this.btnPlayWipeInternetFast_Click);
            // 
            // btnPlayWipeInternet
            // 
            resources.ApplyResources(this.btnPlayWipeInternet, "btnPlayWipeInternet");
            this.btnPlayWipeInternet.Name = "btnPlayWipeInternet";
            this.btnPlayWipeInternet.UseVisualStyleBackColor = true;
            this.btnPlayWipeInternet.Click += new System.EventHandler(this.btnPlayWipeInternet_Click);
            // 
            // pnlOverviewTemp
            // 
            resources.ApplyResources(this.pnlOverviewTemp, "pnlOverviewTemp");
            this.pnlOverviewTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlOverviewTemp.Controls.Add(this.pbFreeBAT);
            this.pnlOverviewTemp.Controls.Add(this.lblMainFreeBAT);
            this.pnlOverviewTemp.Controls.Add(this.btnPlayWipeFreeBATFast);
            this.pnlOverviewTemp.Controls.Add(this.btnPlayWipeFreeBAT);
            this.pnlOverviewTemp.Controls.Add(this.btnLimitTemp);
            this.pnlOverviewTemp.Controls.Add(this.pbTempDirs);
            this.pnlOverviewTemp.Controls.Add(this.pbTempFiles);
            this.pnlOverviewTemp.Controls.Add(this.lblMainTempDirs);
            this.pnlOverviewTemp.Controls.Add(this.btnPlayWipeTempDirsFast);
            this.pnlOverviewTemp.Controls.Add(this.btnPlayWipeTempDirs);
            this.pnlOverviewTemp.Controls.Add(this.lblMainTempFiles);
            this.pnlOverviewTemp.Controls.Add(this.btnPlayWipeTempFilesFast);
            this.pnlOverviewTemp.Controls.Add(this.btnPlayWipeTempFiles);
            this.pnlOverviewTemp.Name = "pnlOverviewTemp";
            // 
            // pbFreeBAT
            // 
            resources.ApplyResources(this.pbFreeBAT, "pbFreeBAT");
            this.pbFreeBAT.Name = "pbFreeBAT";
            this.pbFreeBAT.TabStop = false;
            this.pbFreeBAT.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbFreeBAT.Click += new System.EventHandler(this.pbFreeBAT_Click);
            this.pbFreeBAT.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblMainFreeBAT
            // 
            resources.ApplyResources(this.lblMainFreeBAT, "lblMainFreeBAT");
            this.lblMainFreeBAT.Name = "lblMainFreeBAT";
            this.lblMainFreeBAT.TabStop = true;
            this.lblMainFreeBAT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainFreeBAT_LinkClicked);
            // 
            // btnPlayWipeFreeBATFast
            // 
            resources.ApplyResources(this.btnPlayWipeFreeBATFast, "btnPlayWipeFreeBATFast");
            this.btnPlayWipeFreeBATFast.Name = "btnPlayWipeFreeBATFast";
            this.btnPlayWipeFreeBATFast.UseVisualStyleBackColor = true;
            this.btnPlayWipeFreeBATFast.Click += new System.EventHandler(this.btnPlayWipeFreeBATFast_Click);
            // 
            // btnPlayWipeFreeBAT
            // 
            resources.ApplyResources(this.btnPlayWipeFreeBAT, "btnPlayWipeFreeBAT");
            this.btnPlayWipeFreeBAT.Name = "btnPlayWipeFreeBAT";
            this.btnPlayWipeFreeBAT.UseVisualStyleBackColor = true;
            this.btnPlayWipeFreeBAT.Click += new System.EventHandler(this.btnPlayWipeFreeBAT_Click);
            // 
            // btnLimitTemp
            // 
            resources.ApplyResources(this.btnLimitTemp, "btnLimitTemp");
            this.btnLimitTemp.Name = "btnLimitTemp";
            this.btnLimitTemp.UseVisualStyleBackColor = true;
            // 
            // pbTempDirs
            // 
            resources.ApplyResources(this.pbTempDirs, "pbTempDirs");
            this.pbTempDirs.Name = "pbTempDirs";
            this.pbTempDirs.TabStop = false;
            this.pbTempDirs.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbTempDirs.Click += new System.EventHandler(this.pbTempDirs_Click);
            this.pbTempDirs.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // pbTempFiles
            // 
            resources.ApplyResources(this.pbTempFiles, "pbTempFiles");
            this.pbTempFiles.Name = "pbTempFiles";
            this.pbTempFiles.TabStop = false;
            this.pbTempFiles.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbTempFiles.Click += new System.EventHandler(this.pbTempFiles_Click);
            this.pbTempFiles.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblMainTempDirs
            // 
            resources.ApplyResources(this.lblMainTempDirs, "lblMainTempDirs");
            this.lblMainTempDirs.Name = "lblMainTempDirs";
            this.lblMainTempDirs.TabStop = true;
            this.lblMainTempDirs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainTempDirs_LinkClicked);
            // 
            // btnPlayWipeTempDirsFast
            // 
            resources.ApplyResources(this.btnPlayWipeTempDirsFast, "btnPlayWipeTempDirsFast");
            this.btnPlayWipeTempDirsFast.Name = "btnPlayWipeTempDirsFast";
            this.btnPlayWipeTempDirsFast.UseVisualStyleBackColor = true;
            this.btnPlayWipeTempDirsFast.Click += new System.EventHandler(this.btnPlayWipeTempDirsFast_Click);
            // 
            // btnPlayWipeTempDirs
            // 
            resources.ApplyResources(this.btnPlayWipeTempDirs, "btnPlayWipeTempDirs");
            this.btnPlayWipeTempDirs.Name = "btnPlayWipeTempDirs";
            this.btnPlayWipeTempDirs.UseVisualStyleBackColor = true;
            this.btnPlayWipeTempDirs.Click += new System.EventHandler(this.btnPlayWipeTempDirs_Click);
            // 
            // lblMainTempFiles
            // 
            resources.ApplyResources(this.lblMainTempFiles, "lblMainTempFiles");
            this.lblMainTempFiles.Name = "lblMainTempFiles";
            this.lblMainTempFiles.TabStop = true;
            this.lblMainTempFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainTempFiles_LinkClicked);
            // 
            // btnPlayWipeTempFilesFast
            // 
            resources.ApplyResources(this.btnPlayWipeTempFilesFast, "btnPlayWipeTempFilesFast");
            this.btnPlayWipeTempFilesFast.Name = "btnPlayWipeTempFilesFast";
            this.btnPlayWipeTempFilesFast.UseVisualStyleBackColor = true;
            this.btnPlayWipeTempFilesFast.Click += new System.EventHandler(this.btnPlayWipeTempFilesFast_Click);
            // 
            // btnPlayWipeTempFiles
            // 
            resources.ApplyResources(this.btnPlayWipeTempFiles, "btnPlayWipeTempFiles");
            this.btnPlayWipeTempFiles.Name = "btnPlayWipeTempFiles";
            this.btnPlayWipeTempFiles.UseVisualStyleBackColor = true;
            this.btnPlayWipeTempFiles.Click += new System.EventHandler(this.btnPlayWipeTempFiles_Click);
            // 
            // pnlOverviewDrives
            // 
            resources.ApplyResources(this.pnlOverviewDrives, "pnlOverviewDrives");
            this.pnlOverviewDrives.BackColor = System.Drawing.Color.Transparent;
            this.pnlOverviewDrives.Controls.Add(this.btnLimitDrive);
            this.pnlOverviewDrives.Controls.Add(this.pbScanDrives);
            this.pnlOverviewDrives.Controls.Add(this.pbDestroyDrives);
            this.pnlOverviewDrives.Controls.Add(this.pbWipeFreeSpace);
            this.pnlOverviewDrives.Controls.Add(this.btnPlayScanDrive);
            this.pnlOverviewDrives.Controls.Add(this.lblMainDestroyDrive);
            this.pnlOverviewDrives.Controls.Add(this.btnPlayDestroyDriveFast);
            this.pnlOverviewDrives.Controls.Add(this.btnPlayDestroyDrive);
            this.pnlOverviewDrives.Controls.Add(this.lblMainScanDrives);
            this.pnlOverviewDrives.Controls.Add(this.lblMainWipeFreeSpace);
            this.pnlOverviewDrives.Controls.Add(this.btnPlayWipeFreeSpaceFast);
            this.pnlOverviewDrives.Controls.Add(this.btnPlayWipeFreeSpace);
            this.pnlOverviewDrives.Name = "pnlOverviewDrives";
            // 
            // btnLimitDrive
            // 
            resources.ApplyResources(this.btnLimitDrive, "btnLimitDrive");
            this.btnLimitDrive.Name = "btnLimitDrive";
            this.btnLimitDrive.UseVisualStyleBackColor = true;
            // 
            // pbScanDrives
            // 
            resources.ApplyResources(this.pbScanDrives, "pbScanDrives");
            this.pbScanDrives.Name = "pbScanDrives";
            this.pbScanDrives.TabStop = false;
            this.pbScanDrives.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbScanDrives.Click += new System.EventHandler(this.pbScanDrives_Click);
            this.pbScanDrives.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // pbDestroyDrives
            // 
            resources.ApplyResources(this.pbDestroyDrives, "pbDestroyDrives");
            this.pbDestroyDrives.Name = "pbDestroyDrives";
            this.pbDestroyDrives.TabStop = false;
            this.pbDestroyDrives.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbDestroyDrives.Click += new System.EventHandler(this.pbDestroyDrives_Click);
            this.pbDestroyDrives.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // pbWipeFreeSpace
            // 
            resources.ApplyResources(this.pbWipeFreeSpace, "pbWipeFreeSpace");
            this.pbWipeFreeSpace.Name = "pbWipeFreeSpace";
            this.pbWipeFreeSpace.TabStop = false;
            this.pbWipeFreeSpace.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbWipeFreeSpace.Click += new System.EventHandler(this.pbWipeFreeSpace_Click);
            this.pbWipeFreeSpace.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // btnPlayScanDrive
            // 
            resources.ApplyResources(this.btnPlayScanDrive, "btnPlayScanDrive");
            this.btnPlayScanDrive.Name = "btnPlayScanDrive";
            this.btnPlayScanDrive.UseVisualStyleBackColor = true;
            this.btnPlayScanDrive.Click += new System.EventHandler(this.btnPlayScanDrive_Click);
            // 
            // lblMainDestroyDrive
            // 
            resources.ApplyResources(this.lblMainDestroyDrive, "lblMainDestroyDrive");
            this.lblMainDestroyDrive.Name = "lblMainDestroyDrive";
            this.lblMainDestroyDrive.TabStop = true;
            this.lblMainDestroyDrive.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainDestroyDrive_LinkClicked);
            // 
            // btnPlayDestroyDriveFast
            // 
            resources.ApplyResources(this.btnPlayDestroyDriveFast, "btnPlayDestroyDriveFast");
            this.btnPlayDestroyDriveFast.Name = "btnPlayDestroyDriveFast";
            this.btnPlayDestroyDriveFast.UseVisualStyleBackColor = true;
            this.btnPlayDestroyDriveFast.Click += new System.EventHandler(this.btnPlayDestroyDriveFast_Click);
            // 
            // btnPlayDestroyDrive
            // 
            resources.ApplyResources(this.btnPlayDestroyDrive, "btnPlayDestroyDrive");
            this.btnPlayDestroyDrive.Name = "btnPlayDestroyDrive";
            this.btnPlayDestroyDrive.UseVisualStyleBackColor = true;
            this.btnPlayDestroyDrive.Click += new System.EventHandler(this.btnPlayDestroyDrive_Click);
            // 
            // lblMainScanDrives
            // 
            resources.ApplyResources(this.lblMainScanDrives, "lblMainScanDrives");
            this.lblMainScanDrives.Name = "lblMainScanDrives";
            this.lblMainScanDrives.TabStop = true;
            this.lblMainScanDrives.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainScanDrives_LinkClicked);
            // 
            // lblMainWipeFreeSpace
            // 
            resources.ApplyResources(this.lblMainWipeFreeSpace, "lblMainWipeFreeSpace");
            this.lblMainWipeFreeSpace.Name = "lblMainWipeFreeSpace";
            this.lblMainWipeFreeSpace.TabStop = true;
            this.lblMainWipeFreeSpace.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainWipeFreeSpace_LinkClicked);
            // 
            // btnPlayWipeFreeSpaceFast
            // 
            resources.ApplyResources(this.btnPlayWipeFreeSpaceFast, "btnPlayWipeFreeSpaceFast");
            this.btnPlayWipeFreeSpaceFast.Name = "btnPlayWipeFreeSpaceFast";
            this.btnPlayWipeFreeSpaceFast.UseVisualStyleBackColor = true;
            this.btnPlayWipeFreeSpaceFast.Click += new System.EventHandler(this.btnPlayWipeFreeSpaceFast_Click);
            // 
            // btnPlayWipeFreeSpace
            // 
            resources.ApplyResources(this.btnPlayWipeFreeSpace, "btnPlayWipeFreeSpace");
            this.btnPlayWipeFreeSpace.Name = "btnPlayWipeFreeSpace";
            this.btnPlayWipeFreeSpace.UseVisualStyleBackColor = true;
            this.btnPlayWipeFreeSpace.Click += new System.EventHandler(this.btnPlayWipeFreeSpace_Click);
            // 
            // pnlOverviewFiles
            // 
            resources.ApplyResources(this.pnlOverviewFiles, "pnlOverviewFiles");
            this.pnlOverviewFiles.BackColor = System.Drawing.Color.Transparent;
            this.pnlOverviewFiles.Controls.Add(this.btnLimitFiles);
            this.pnlOverviewFiles.Controls.Add(this.pbDupeFiles);
            this.pnlOverviewFiles.Controls.Add(this.pbWipeFiles);
            this.pnlOverviewFiles.Controls.Add(this.lblMainDupeFiles);
            this.pnlOverviewFiles.Controls.Add(this.btnPlayDupeFilesFast);
            this.pnlOverviewFiles.Controls.Add(this.btnPlayDupeFiles);
            this.pnlOverviewFiles.Controls.Add(this.lblMainWipeFiles);
            this.pnlOverviewFiles.Controls.Add(this.btnPlayWipeFilesFast);
            this.pnlOverviewFiles.Controls.Add(this.btnPlayWipeFiles);
            this.pnlOverviewFiles.Name = "pnlOverviewFiles";
            // 
            // btnLimitFiles
            // 
            resources.ApplyResources(this.btnLimitFiles, "btnLimitFiles");
            this.btnLimitFiles.Name = "btnLimitFiles";
            this.btnLimitFiles.UseVisualStyleBackColor = true;
            // 
            // pbDupeFiles
            // 
            resources.ApplyResources(this.pbDupeFiles, "pbDupeFiles");
            this.pbDupeFiles.Name = "pbDupeFiles";
            this.pbDupeFiles.TabStop = false;
            this.pbDupeFiles.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbDupeFiles.Click += new System.EventHandler(this.pbDupeFiles_Click);
            this.pbDupeFiles.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // pbWipeFiles
            // 
            resources.ApplyResources(this.pbWipeFiles, "pbWipeFiles");
            this.pbWipeFiles.Name = "pbWipeFiles";
            this.pbWipeFiles.TabStop = false;
            this.pbWipeFiles.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbWipeFiles.Click += new System.EventHandler(this.pbWipeFiles_Click);
            this.pbWipeFiles.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblMainDupeFiles
            // 
            resources.ApplyResources(this.lblMainDupeFiles, "lblMainDupeFiles");
            this.lblMainDupeFiles.Name = "lblMainDupeFiles";
            this.lblMainDupeFiles.TabStop = true;
            this.lblMainDupeFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainDupeFiles_LinkClicked);
            // 
            // btnPlayDupeFilesFast
            // 
            resources.ApplyResources(this.btnPlayDupeFilesFast, "btnPlayDupeFilesFast");
            this.btnPlayDupeFilesFast.Name = "btnPlayDupeFilesFast";
            this.btnPlayDupeFilesFast.UseVisualStyleBackColor = true;
            this.btnPlayDupeFilesFast.Click += new System.EventHandler(this.btnPlayDupeFilesFast_Click);
            // 
            // btnPlayDupeFiles
            // 
            resources.ApplyResources(this.btnPlayDupeFiles, "btnPlayDupeFiles");
            this.btnPlayDupeFiles.Name = "btnPlayDupeFiles";
            this.btnPlayDupeFiles.UseVisualStyleBackColor = true;
            this.btnPlayDupeFiles.Click += new System.EventHandler(this.btnPlayDupeFiles_Click);
            // 
            // lblMainWipeFiles
            // 
            resources.ApplyResources(this.lblMainWipeFiles, "lblMainWipeFiles");
            this.lblMainWipeFiles.Name = "lblMainWipeFiles";
            this.lblMainWipeFiles.TabStop = true;
            this.lblMainWipeFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainWipeFiles_LinkClicked);
            // 
            // btnPlayWipeFilesFast
            // 
            resources.ApplyResources(this.btnPlayWipeFilesFast, "btnPlayWipeFilesFast");
            this.btnPlayWipeFilesFast.Name = "btnPlayWipeFilesFast";
            this.btnPlayWipeFilesFast.UseVisualStyleBackColor = true;
            this.btnPlayWipeFilesFast.Click += new System.EventHandler(this.btnPlayWipeFilesFast_Click);
            // 
            // btnPlayWipeFiles
            // 
            resources.ApplyResources(this.btnPlayWipeFiles, "btnPlayWipeFiles");
            this.btnPlayWipeFiles.Name = "btnPlayWipeFiles";
            this.btnPlayWipeFiles.UseVisualStyleBackColor = true;
            this.btnPlayWipeFiles.Click += new System.EventHandler(this.btnPlayWipeFiles_Click);
            // 
            // pnlOverviewComplete
            // 
            resources.ApplyResources(this.pnlOverviewComplete, "pnlOverviewComplete");
            this.pnlOverviewComplete.BackColor = System.Drawing.Color.Transparent;
            this.pnlOverviewComplete.Controls.Add(this.btnLimitComplete);
            this.pnlOverviewComplete.Controls.Add(this.pbComplete);
            this.pnlOverviewComplete.Controls.Add(this.lblMainComplete);
            this.pnlOverviewComplete.Controls.Add(this.btnPlayCompleteFast);
            this.pnlOverviewComplete.Controls.Add(this.btnPlayComplete);
            this.pnlOverviewComplete.Name = "pnlOverviewComplete";
            // 
            // btnLimitComplete
            // 
            resources.ApplyResources(this.btnLimitComplete, "btnLimitComplete");
            this.btnLimitComplete.Name = "btnLimitComplete";
            this.btnLimitComplete.UseVisualStyleBackColor = true;
            // 
            // pbComplete
            // 
            resources.ApplyResources(this.pbComplete, "pbComplete");
            this.pbComplete.Name = "pbComplete";
            this.pbComplete.TabStop = false;
            this.pbComplete.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbComplete.Click += new System.EventHandler(this.pbComplete_Click);
            this.pbComplete.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblMainComplete
            // 
            resources.ApplyResources(this.lblMainComplete, "lblMainComplete");
            this.lblMainComplete.Name = "lblMainComplete";
            this.lblMainComplete.TabStop = true;
            this.lblMainComplete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainComplete_LinkClicked);
            // 
            // btnPlayCompleteFast
            // 
            resources.ApplyResources(this.btnPlayCompleteFast, "btnPlayCompleteFast");
            this.btnPlayCompleteFast.Name = "btnPlayCompleteFast";
            this.btnPlayCompleteFast.UseVisualStyleBackColor = true;
            this.btnPlayCompleteFast.Click += new System.EventHandler(this.btnPlayCompleteFast_Click);
            // 
            // btnPlayComplete
            // 
            resources.ApplyResources(this.btnPlayComplete, "btnPlayComplete");
            this.btnPlayComplete.Name = "btnPlayComplete";
            this.btnPlayComplete.UseVisualStyleBackColor = true;
            this.btnPlayComplete.Click += new System.EventHandler(this.btnPlayComplete_Click);
            // 
            // toolStripOverview
            // 
            this.toolStripOverview.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripOverview.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOverview.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripOverview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbExplorerPlugInActive,
            this.tbExplorerPlugInInactive,
            this.toolStripSeparator3,
            this.tbStartBackground,
            this.tbExtendedSettings,
            this.toolStripSeparator1,
            this.tbUSBInstall});
            resources.ApplyResources(this.toolStripOverview, "toolStripOverview");
            this.toolStripOverview.Name = "toolStripOverview";
            this.toolStripOverview.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbExplorerPlugInActive
            // 
            this.tbExplorerPlugInActive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbExplorerPlugInActive, "tbExplorerPlugInActive");
            this.tbExplorerPlugInActive.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbExplorerPlugInActive.Name = "tbExplorerPlugInActive";
            this.tbExplorerPlugInActive.Click += new System.EventHandler(this.tbExplorerPlugInActive_Click);
            // 
            // tbExplorerPlugInInactive
            // 
            this.tbExplorerPlugInInactive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbExplorerPlugInInactive, "tbExplorerPlugInInactive");
            this.tbExplorerPlugInInactive.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbExplorerPlugInInactive.Name = "tbExplorerPlugInInactive";
            this.tbExplorerPlugInInactive.Click += new System.EventHandler(this.tbExplorerPlugInActive_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tbStartBackground
            // 
            this.tbStartBackground.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbStartBackground, "tbStartBackground");
            this.tbStartBackground.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbStartBackground.Name = "tbStartBackground";
            this.tbStartBackground.Click += new System.EventHandler(this.tbStartBackground_Click);
            // 
            // tbExtendedSettings
            // 
            this.tbExtendedSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbExtendedSettings, "tbExtendedSettings");
            this.tbExtendedSettings.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbExtendedSettings.Name = "tbExtendedSettings";
            this.tbExtendedSettings.Click += new System.EventHandler(this.tbExtendedSettings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tbUSBInstall
            // 
            this.tbUSBInstall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbUSBInstall, "tbUSBInstall");
            this.tbUSBInstall.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbUSBInstall.Name = "tbUSBInstall";
            this.tbUSBInstall.Click += new System.EventHandler(this.tbUSBInstall_Click);
            // 
            // tsComplete
            // 
            resources.ApplyResources(this.tsComplete, "tsComplete");
            this.tsComplete.BackColor = System.Drawing.SystemColors.Window;
            this.tsComplete.Controls.Add(this.pnlComplete);
            this.tsComplete.Controls.Add(this.toolStripWipeComplete);
            this.tsComplete.Name = "tsComplete";
            this.tsComplete.UseVisualStyleBackColor = true;
            // 
            // toolStripWipeComplete
            // 
            this.toolStripWipeComplete.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripWipeComplete.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWipeComplete.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripWipeComplete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbWipeComplete,
            this.tbWipeCompleteFast,
            this.toolStripSeparator19});
            resources.ApplyResources(this.toolStripWipeComplete, "toolStripWipeComplete");
            this.toolStripWipeComplete.Name = "toolStripWipeComplete";
            this.toolStripWipeComplete.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbWipeComplete
            // 
            this.tbWipeComplete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeComplete, "tbWipeComplete");
            this.tbWipeComplete.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeComplete.Name = "tbWipeComplete";
            this.tbWipeComplete.Click += new System.EventHandler(this.tbWipeComplete_Click);
            // 
            // tbWipeCompleteFast
            // 
            this.tbWipeCompleteFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeCompleteFast, "tbWipeCompleteFast");
            this.tbWipeCompleteFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeCompleteFast.Name = "tbWipeCompleteFast";
            this.tbWipeCompleteFast.Click += new System.EventHandler(this.tbWipeComplete_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // pnlComplete
            // 
            resources.ApplyResources(this.pnlComplete, "pnlComplete");
            this.pnlComplete.Controls.Add(this.lvCompleteOption);
            this.pnlComplete.Name = "pnlComplete";
            // 
            // lvCompleteOption
            // 
            this.lvCompleteOption.AllowDrop = true;
            resources.ApplyResources(this.lvCompleteOption, "lvCompleteOption");
            this.lvCompleteOption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvCompleteOption.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCompleteOption.LargeImageList = this.iltvFunc;
            this.lvCompleteOption.Name = "lvCompleteOption";
            this.lvCompleteOption.SmallImageList = this.iltvFunc;
            this.lvCompleteOption.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvCompleteOption.UseCompatibleStateImageBehavior = false;
            this.lvCompleteOption.View = System.Windows.Forms.View.Details;
            // 
            // iltvFunc
            // 
            this.iltvFunc.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltvFunc.ImageStream")));
            this.iltvFunc.TransparentColor = System.Drawing.Color.Transparent;
            this.iltvFunc.Images.SetKeyName(0, "Home_64x64.png");
            this.iltvFunc.Images.SetKeyName(1, "Home_64x64.png");
            this.iltvFunc.Images.SetKeyName(2, "Komplett_64x64.png");
            this.iltvFunc.Images.SetKeyName(3, "Datei_File_64x64.png");
            this.iltvFunc.Images.SetKeyName(4, "Datei_loeschen_del_64x64.png");
            this.iltvFunc.Images.SetKeyName(5, "Duplikatfinder_64x64.png");
            this.iltvFunc.Images.SetKeyName(6, "Laufwerk_Drive_64x64.png");
            this.iltvFunc.Images.SetKeyName(7, "Freispeicher_freespace_64x64.png");
            this.iltvFunc.Images.SetKeyName(8, "Laufwerk_loeschen_del_64x64.png");
            this.iltvFunc.Images.SetKeyName(9, "Laufwerke_durchsuchen_scan_64x64.png");
            this.iltvFunc.Images.SetKeyName(10, "Wolke_Temporaer_64x64.png");
            this.iltvFunc.Images.SetKeyName(11, "Temporaere_Dateien_64x64.png");
            this.iltvFunc.Images.SetKeyName(12, "Temporaere_Ordner_64x64.png");
            this.iltvFunc.Images.SetKeyName(13, "Internetspuren_traces_64x64.png");
            this.iltvFunc.Images.SetKeyName(14, "Hintergrund_background_64x64.png");
            this.iltvFunc.Images.SetKeyName(15, "Muelleimer_64x64.png");
            this.iltvFunc.Images.SetKeyName(16, "Protokoll_Log_64x64.png");
            this.iltvFunc.Images.SetKeyName(17, "Protokoll_Log_64x64.png");
            this.iltvFunc.Images.SetKeyName(18, "Computer-PC-Desktop-Client.png");
            this.iltvFunc.Images.SetKeyName(19, "Administrations_Rechte_32x32.png");
            this.iltvFunc.Images.SetKeyName(20, "Home_64x64.png");
            this.iltvFunc.Images.SetKeyName(21, "Home_64x64.png");
            // 
            // tsFiles
            // 
            resources.ApplyResources(this.tsFiles, "tsFiles");
            this.tsFiles.BackColor = System.Drawing.SystemColors.Window;
            this.tsFiles.Controls.Add(this.pnlSubFiles);
            this.tsFiles.Controls.Add(this.pnlWipeFilesLevel);
            this.tsFiles.Name = "tsFiles";
            this.tsFiles.UseVisualStyleBackColor = true;
            // 
            // pnlSubFiles
            // 
            resources.ApplyResources(this.pnlSubFiles, "pnlSubFiles");
            this.pnlSubFiles.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubFiles.Controls.Add(this.pbSubDupeFiles);
            this.pnlSubFiles.Controls.Add(this.pbSubWipeFiles);
            this.pnlSubFiles.Controls.Add(this.lblSubDupeFiles);
            this.pnlSubFiles.Controls.Add(this.btnSubDupeFilesFast);
            this.pnlSubFiles.Controls.Add(this.btnSubDupeFiles);
            this.pnlSubFiles.Controls.Add(this.lblSubWipeFiles);
            this.pnlSubFiles.Controls.Add(this.btnSubWipeFilesFast);
            this.pnlSubFiles.Controls.Add(this.btnSubWipeFiles);
            this.pnlSubFiles.Name = "pnlSubFiles";
            // 
            // pbSubDupeFiles
            // 
            resources.ApplyResources(this.pbSubDupeFiles, "pbSubDupeFiles");
            this.pbSubDupeFiles.Name = "pbSubDupeFiles";
            this.pbSubDupeFiles.TabStop = false;
            this.pbSubDupeFiles.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubDupeFiles.Click += new System.EventHandler(this.pbDupeFiles_Click);
            this.pbSubDupeFiles.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // pbSubWipeFiles
            // 
            resources.ApplyResources(this.pbSubWipeFiles, "pbSubWipeFiles");
            this.pbSubWipeFiles.Name = "pbSubWipeFiles";
            this.pbSubWipeFiles.TabStop = false;
            this.pbSubWipeFiles.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubWipeFiles.Click += new System.EventHandler(this.pbWipeFiles_Click);
            this.pbSubWipeFiles.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblSubDupeFiles
            // 
            resources.ApplyResources(this.lblSubDupeFiles, "lblSubDupeFiles");
            this.lblSubDupeFiles.Name = "lblSubDupeFiles";
            this.lblSubDupeFiles.TabStop = true;
            this.lblSubDupeFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainDupeFiles_LinkClicked);
            // 
            // btnSubDupeFilesFast
            // 
            resources.ApplyResources(this.btnSubDupeFilesFast, "btnSubDupeFilesFast");
            this.btnSubDupeFilesFast.Name = "btnSubDupeFilesFast";
            this.btnSubDupeFilesFast.UseVisualStyleBackColor = true;
            this.btnSubDupeFilesFast.Click += new System.EventHandler(this.btnPlayDupeFilesFast_Click);
            // 
            // btnSubDupeFiles
            // 
            resources.ApplyResources(this.btnSubDupeFiles, "btnSubDupeFiles");
            this.btnSubDupeFiles.Name = "btnSubDupeFiles";
            this.btnSubDupeFiles.UseVisualStyleBackColor = true;
            this.btnSubDupeFiles.Click += new System.EventHandler(this.btnPlayDupeFiles_Click);
            // 
            // lblSubWipeFiles
            // 
            resources.ApplyResources(this.lblSubWipeFiles, "lblSubWipeFiles");
            this.lblSubWipeFiles.Name = "lblSubWipeFiles";
            this.lblSubWipeFiles.TabStop = true;
            this.lblSubWipeFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainWipeFiles_LinkClicked);
            // 
            // btnSubWipeFilesFast
            // 
            resources.ApplyResources(this.btnSubWipeFilesFast, "btnSubWipeFilesFast");
            this.btnSubWipeFilesFast.Name = "btnSubWipeFilesFast";
            this.btnSubWipeFilesFast.UseVisualStyleBackColor = true;
            this.btnSubWipeFilesFast.Click += new System.EventHandler(this.btnPlayWipeFilesFast_Click);
            // 
            // btnSubWipeFiles
            // 
            resources.ApplyResources(this.btnSubWipeFiles, "btnSubWipeFiles");
            this.btnSubWipeFiles.Name = "btnSubWipeFiles";
            this.btnSubWipeFiles.UseVisualStyleBackColor = true;
            this.btnSubWipeFiles.Click += new System.EventHandler(this.btnPlayWipeFiles_Click);
            // 
            // pnlWipeFilesLevel
            // 
            resources.ApplyResources(this.pnlWipeFilesLevel, "pnlWipeFilesLevel");
            this.pnlWipeFilesLevel.BackColor = System.Drawing.Color.Transparent;
            this.pnlWipeFilesLevel.Controls.Add(this.lblAllgemeinWipeFilesLevel);
            this.pnlWipeFilesLevel.Controls.Add(this.reAllgemeinWipeFilesLevel);
            this.pnlWipeFilesLevel.Controls.Add(this.lblWipeFilesLevelInfo);
            this.pnlWipeFilesLevel.Controls.Add(this.lblWipeFilesHigh);
            this.pnlWipeFilesLevel.Controls.Add(this.tbWipeFilesRmvLevel);
            this.pnlWipeFilesLevel.Controls.Add(this.lblWipeFilesLow);
            this.pnlWipeFilesLevel.Controls.Add(this.lblWipeFilesSchredderlevel);
            this.pnlWipeFilesLevel.Name = "pnlWipeFilesLevel";
            // 
            // lblAllgemeinWipeFilesLevel
            // 
            resources.ApplyResources(this.lblAllgemeinWipeFilesLevel, "lblAllgemeinWipeFilesLevel");
            this.lblAllgemeinWipeFilesLevel.Name = "lblAllgemeinWipeFilesLevel";
            // 
            // reAllgemeinWipeFilesLevel
            // 
            resources.ApplyResources(this.reAllgemeinWipeFilesLevel, "reAllgemeinWipeFilesLevel");
            this.reAllgemeinWipeFilesLevel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.reAllgemeinWipeFilesLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reAllgemeinWipeFilesLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reAllgemeinWipeFilesLevel.Name = "reAllgemeinWipeFilesLevel";
            this.reAllgemeinWipeFilesLevel.ReadOnly = true;
            // 
            // lblWipeFilesLevelInfo
            // 
            resources.ApplyResources(this.lblWipeFilesLevelInfo, "lblWipeFilesLevelInfo");
            this.lblWipeFilesLevelInfo.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblWipeFilesLevelInfo.Name = "lblWipeFilesLevelInfo";
            // 
            // lblWipeFilesHigh
            // 
            resources.ApplyResources(this.lblWipeFilesHigh, "lblWipeFilesHigh");
            this.lblWipeFilesHigh.Name = "lblWipeFilesHigh";
            // 
            // tbWipeFilesRmvLevel
            // 
            this.tbWipeFilesRmvLevel.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tbWipeFilesRmvLevel, "tbWipeFilesRmvLevel");
            this.tbWipeFilesRmvLevel.Maximum = 5;
            this.tbWipeFilesRmvLevel.Name = "tbWipeFilesRmvLevel";
            this.tbWipeFilesRmvLevel.ValueChanged += new System.EventHandler(this.tbRmvLevel_ValueChanged);
            // 
            // lblWipeFilesLow
            // 
            resources.ApplyResources(this.lblWipeFilesLow, "lblWipeFilesLow");
            this.lblWipeFilesLow.Name = "lblWipeFilesLow";
            // 
            // lblWipeFilesSchredderlevel
            // 
            resources.ApplyResources(this.lblWipeFilesSchredderlevel, "lblWipeFilesSchredderlevel");
            this.lblWipeFilesSchredderlevel.Name = "lblWipeFilesSchredderlevel";
            // 
            // tsWipeFiles
            // 
            resources.ApplyResources(this.tsWipeFiles, "tsWipeFiles");
            this.tsWipeFiles.BackColor = System.Drawing.SystemColors.Window;
            this.tsWipeFiles.Controls.Add(this.pnlWipeFiles);
            this.tsWipeFiles.Controls.Add(this.toolStripWipeFiles);
            this.tsWipeFiles.Name = "tsWipeFiles";
            this.tsWipeFiles.UseVisualStyleBackColor = true;
            // 
            // pnlWipeFiles
            // 
            resources.ApplyResources(this.pnlWipeFiles, "pnlWipeFiles");
            this.pnlWipeFiles.Controls.Add(this.lvWipeFiles);
            this.pnlWipeFiles.Name = "pnlWipeFiles";
            // 
            // lvWipeFiles
            // 
            this.lvWipeFiles.AllowDrop = true;
            resources.ApplyResources(this.lvWipeFiles, "lvWipeFiles");
            this.lvWipeFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvWipeFiles.LargeImageList = this.ilWipeFiles;
            this.lvWipeFiles.Name = "lvWipeFiles";
            this.lvWipeFiles.SmallImageList = this.ilWipeFiles;
            this.lvWipeFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvWipeFiles.UseCompatibleStateImageBehavior = false;
            this.lvWipeFiles.View = System.Windows.Forms.View.Details;
            this.lvWipeFiles.SelectedIndexChanged += new System.EventHandler(this.lvWipeFiles_SelectedIndexChanged);
            this.lvWipeFiles.DoubleClick += new System.EventHandler(this.lvWipeFiles_DoubleClick);
            this.lvWipeFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvWipeFiles_ColumnClick);
            this.lvWipeFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvWipeFiles_KeyDown);
            // 
            // ilWipeFiles
            // 
            this.ilWipeFiles.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.ilWipeFiles, "ilWipeFiles");
            this.ilWipeFiles.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStripWipeFiles
            // 
            this.toolStripWipeFiles.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripWipeFiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWipeFiles.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripWipeFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbWipeFiles,
            this.tbWipeFilesFast,
            this.toolStripSeparator5,
            this.tbAddWipeFile,
            this.tbAddWipeDir,
            this.tbRemoveWipeFile,
            this.tbResetFileList,
            this.toolStripSeparator2,
            this.tbOpenWipeFile,
            this.tbFindTempFiles,
            this.toolStripSeparator4,
            this.tbWindowsTrash,
            this.tbFileWipeLevel});
            resources.ApplyResources(this.toolStripWipeFiles, "toolStripWipeFiles");
            this.toolStripWipeFiles.Name = "toolStripWipeFiles";
            this.toolStripWipeFiles.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbWipeFiles
            // 
            this.tbWipeFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeFiles, "tbWipeFiles");
            this.tbWipeFiles.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeFiles.Name = "tbWipeFiles";
            this.tbWipeFiles.Click += new System.EventHandler(this.tbWipeFiles_Click);
            // 
            // tbWipeFilesFast
            // 
            this.tbWipeFilesFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeFilesFast, "tbWipeFilesFast");
            this.tbWipeFilesFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeFilesFast.Name = "tbWipeFilesFast";
            this.tbWipeFilesFast.Click += new System.EventHandler(this.tbWipeFiles_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tbAddWipeFile
            // 
            this.tbAddWipeFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbAddWipeFile, "tbAddWipeFile");
            this.tbAddWipeFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbAddWipeFile.Name = "tbAddWipeFile";
            this.tbAddWipeFile.Click += new System.EventHandler(this.tbAddWipeFile_Click);
            // 
            // tbAddWipeDir
            // 
            this.tbAddWipeDir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbAddWipeDir, "tbAddWipeDir");
            this.tbAddWipeDir.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbAddWipeDir.Name = "tbAddWipeDir";
            this.tbAddWipeDir.Click += new System.EventHandler(this.tbAddWipeDir_Click);
            // 
            // tbRemoveWipeFile
            // 
            this.tbRemoveWipeFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbRemoveWipeFile, "tbRemoveWipeFile");
            this.tbRemoveWipeFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbRemoveWipeFile.Name = "tbRemoveWipeFile";
            this.tbRemoveWipeFile.Click += new System.EventHandler(this.tbRemoveWipeFile_Click);
            // 
            // tbResetFileList
            // 
            this.tbResetFileList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbResetFileList, "tbResetFileList");
            this.tbResetFileList.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbResetFileList.Name = "tbResetFileList";
            this.tbResetFileList.Click += new System.EventHandler(this.tbResetFileList_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tbOpenWipeFile
            // 
            this.tbOpenWipeFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbOpenWipeFile, "tbOpenWipeFile");
            this.tbOpenWipeFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbOpenWipeFile.Name = "tbOpenWipeFile";
            this.tbOpenWipeFile.Click += new System.EventHandler(this.tbOpenWipeFile_Click);
            // 
            // tbFindTempFiles
            // 
            this.tbFindTempFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbFindTempFiles, "tbFindTempFiles");
            this.tbFindTempFiles.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbFindTempFiles.Name = "tbFindTempFiles";
            this.tbFindTempFiles.Click += new System.EventHandler(this.tbFindTempFiles_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tbWindowsTrash
            // 
            this.tbWindowsTrash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWindowsTrash, "tbWindowsTrash");
            this.tbWindowsTrash.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWindowsTrash.Name = "tbWindowsTrash";
            this.tbWindowsTrash.Click += new System.EventHandler(this.tbWindowsTrash_Click);
            // 
            // tbFileWipeLevel
            // 
            this.tbFileWipeLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbFileWipeLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbFileWipeLevel, "tbFileWipeLevel");
            this.tbFileWipeLevel.Name = "tbFileWipeLevel";
            this.tbFileWipeLevel.Click += new System.EventHandler(this.tbFileWipeLevel_Click);
            // 
            // tsDupeFiles
            // 
            resources.ApplyResources(this.tsDupeFiles, "tsDupeFiles");
            this.tsDupeFiles.BackColor = System.Drawing.SystemColors.Window;
            this.tsDupeFiles.Controls.Add(this.pnlDupeFiles);
            this.tsDupeFiles.Controls.Add(this.toolStripDupeFiles);
            this.tsDupeFiles.Name = "tsDupeFiles";
            this.tsDupeFiles.UseVisualStyleBackColor = true;
            // 
            // pnlDupeFiles
            // 
            resources.ApplyResources(this.pnlDupeFiles, "pnlDupeFiles");
            this.pnlDupeFiles.BackColor = System.Drawing.SystemColors.Window;
            this.pnlDupeFiles.Controls.Add(this.chkDupeFastMode);
            this.pnlDupeFiles.Controls.Add(this.lvDupeFiles);
            this.pnlDupeFiles.Name = "pnlDupeFiles";
            // 
            // chkDupeFastMode
            // 
            resources.ApplyResources(this.chkDupeFastMode, "chkDupeFastMode");
            this.chkDupeFastMode.Checked = true;
            this.chkDupeFastMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDupeFastMode.Name = "chkDupeFastMode";
            this.chkDupeFastMode.UseVisualStyleBackColor = true;
            // 
            // lvDupeFiles
            // 
            resources.ApplyResources(this.lvDupeFiles, "lvDupeFiles");
            this.lvDupeFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvDupeFiles.CheckBoxes = true;
            this.lvDupeFiles.GridLines = true;
            this.lvDupeFiles.LargeImageList = this.ilDupeFiles;
            this.lvDupeFiles.Name = "lvDupeFiles";
            this.lvDupeFiles.SmallImageList = this.ilDupeFiles;
            this.lvDupeFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvDupeFiles.UseCompatibleStateImageBehavior = false;
            this.lvDupeFiles.View = System.Windows.Forms.View.Details;
            this.lvDupeFiles.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvDupeFiles_ItemChecked);
            this.lvDupeFiles.SelectedIndexChanged += new System.EventHandler(this.lvDupeFiles_SelectedIndexChanged);
            this.lvDupeFiles.DoubleClick += new System.EventHandler(this.lvDupeFiles_DoubleClick);
            this.lvDupeFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDupeFiles_ColumnClick);
            this.lvDupeFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvDupeFiles_KeyDown);
            // 
            // ilDupeFiles
            // 
            this.ilDupeFiles.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.ilDupeFiles, "ilDupeFiles");
            this.ilDupeFiles.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStripDupeFiles
            // 
            this.toolStripDupeFiles.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripDupeFiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDupeFiles.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripDupeFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbDupeFiles,
            this.tbDupeFilesFast,
            this.toolStripSeparator6,
            this.tbAddDupeFile,
            this.tbAddDupeDir,
            this.tbResetDupeList,
            this.toolStripSeparator7,
            this.tbOpenDupeFile,
            this.toolStripSeparator8,
            this.tbFindDupeFiles,
            this.tbDupeFileLevel,
            this.tbChkDupeFiles});
            resources.ApplyResources(this.toolStripDupeFiles, "toolStripDupeFiles");
            this.toolStripDupeFiles.Name = "toolStripDupeFiles";
            this.toolStripDupeFiles.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbDupeFiles
            // 
            this.tbDupeFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbDupeFiles, "tbDupeFiles");
            this.tbDupeFiles.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbDupeFiles.Name = "tbDupeFiles";
            this.tbDupeFiles.Click += new System.EventHandler(this.tbDupeFiles_Click);
            // 
            // tbDupeFilesFast
            // 
            this.tbDupeFilesFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbDupeFilesFast, "tbDupeFilesFast");
            this.tbDupeFilesFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbDupeFilesFast.Name = "tbDupeFilesFast";
            this.tbDupeFilesFast.Click += new System.EventHandler(this.tbDupeFiles_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tbAddDupeFile
            // 
            this.tbAddDupeFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbAddDupeFile, "tbAddDupeFile");
            this.tbAddDupeFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbAddDupeFile.Name = "tbAddDupeFile";
            this.tbAddDupeFile.Click += new System.EventHandler(this.tbAddDupeFile_Click);
            // 
            // tbAddDupeDir
            // 
            this.tbAddDupeDir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbAddDupeDir, "tbAddDupeDir");
            this.tbAddDupeDir.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbAddDupeDir.Name = "tbAddDupeDir";
            this.tbAddDupeDir.Click += new System.EventHandler(this.tbAddDupeDir_Click);
            // 
            // tbResetDupeList
            // 
            this.tbResetDupeList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbResetDupeList, "tbResetDupeList");
            this.tbResetDupeList.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbResetDupeList.Name = "tbResetDupeList";
            this.tbResetDupeList.Click += new System.EventHandler(this.tbResetDupeList_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tbOpenDupeFile
            // 
            this.tbOpenDupeFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbOpenDupeFile, "tbOpenDupeFile");
            this.tbOpenDupeFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbOpenDupeFile.Name = "tbOpenDupeFile";
            this.tbOpenDupeFile.Click += new System.EventHandler(this.tbOpenDupeFile_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tbFindDupeFiles
            // 
            this.tbFindDupeFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbFindDupeFiles, "tbFindDupeFiles");
            this.tbFindDupeFiles.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbFindDupeFiles.Name = "tbFindDupeFiles";
            // 
            // tbDupeFileLevel
            // 
            this.tbDupeFileLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbDupeFileLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbDupeFileLevel, "tbDupeFileLevel");
            this.tbDupeFileLevel.Name = "tbDupeFileLevel";
            this.tbDupeFileLevel.Click += new System.EventHandler(this.tbDupeFileLevel_Click);
            // 
            // tbChkDupeFiles
            // 
            this.tbChkDupeFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbChkDupeFiles, "tbChkDupeFiles");
            this.tbChkDupeFiles.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbChkDupeFiles.Name = "tbChkDupeFiles";
            this.tbChkDupeFiles.Click += new System.EventHandler(this.tbChkDupeFiles_Click);
            // 
            // tsWipeDrives
            // 
            resources.ApplyResources(this.tsWipeDrives, "tsWipeDrives");
            this.tsWipeDrives.BackColor = System.Drawing.SystemColors.Window;
            this.tsWipeDrives.Controls.Add(this.pnlSubDrives);
            this.tsWipeDrives.Controls.Add(this.pnlWipeDrivesLevel);
            this.tsWipeDrives.Name = "tsWipeDrives";
            this.tsWipeDrives.UseVisualStyleBackColor = true;
            // 
            // pnlSubDrives
            // 
            resources.ApplyResources(this.pnlSubDrives, "pnlSubDrives");
            this.pnlSubDrives.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubDrives.Controls.Add(this.pbSubScanDrives);
            this.pnlSubDrives.Controls.Add(this.pbSubDestroyDrives);
            this.pnlSubDrives.Controls.Add(this.pbSubWipeFreeSpace);
            this.pnlSubDrives.Controls.Add(this.btnSubScanDrive);
            this.pnlSubDrives.Controls.Add(this.lblSubDestroyDrive);
            this.pnlSubDrives.Controls.Add(this.btnSubDestroyDriveFast);
            this.pnlSubDrives.Controls.Add(this.btnSubDestroyDrive);
            this.pnlSubDrives.Controls.Add(this.lblSubScanDrives);
            this.pnlSubDrives.Controls.Add(this.lblSubWipeFreeSpace);
            this.pnlSubDrives.Controls.Add(this.btnSubWipeFreeSpaceFast);
            this.pnlSubDrives.Controls.Add(this.btnSubWipeFreeSpace);
            this.pnlSubDrives.Name = "pnlSubDrives";
            // 
            // pbSubScanDrives
            // 
            resources.ApplyResources(this.pbSubScanDrives, "pbSubScanDrives");
            this.pbSubScanDrives.Name = "pbSubScanDrives";
            this.pbSubScanDrives.TabStop = false;
            this.pbSubScanDrives.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubScanDrives.Click += new System.EventHandler(this.pbScanDrives_Click);
            this.pbSubScanDrives.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // pbSubDestroyDrives
            // 
            resources.ApplyResources(this.pbSubDestroyDrives, "pbSubDestroyDrives");
            this.pbSubDestroyDrives.Name = "pbSubDestroyDrives";
            this.pbSubDestroyDrives.TabStop = false;
            this.pbSubDestroyDrives.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubDestroyDrives.Click += new System.EventHandler(this.pbDestroyDrives_Click);
            this.pbSubDestroyDrives.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // pbSubWipeFreeSpace
            // 
            resources.ApplyResources(this.pbSubWipeFreeSpace, "pbSubWipeFreeSpace");
            this.pbSubWipeFreeSpace.Name = "pbSubWipeFreeSpace";
            this.pbSubWipeFreeSpace.TabStop = false;
            this.pbSubWipeFreeSpace.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubWipeFreeSpace.Click += new System.EventHandler(this.pbWipeFreeSpace_Click);
            this.pbSubWipeFreeSpace.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // btnSubScanDrive
            // 
            resources.ApplyResources(this.btnSubScanDrive, "btnSubScanDrive");
            this.btnSubScanDrive.Name = "btnSubScanDrive";
            this.btnSubScanDrive.UseVisualStyleBackColor = true;
            this.btnSubScanDrive.Click += new System.EventHandler(this.btnPlayScanDrive_Click);
            // 
            // lblSubDestroyDrive
            // 
            resources.ApplyResources(this.lblSubDestroyDrive, "lblSubDestroyDrive");
            this.lblSubDestroyDrive.Name = "lblSubDestroyDrive";
            this.lblSubDestroyDrive.TabStop = true;
            this.lblSubDestroyDrive.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainDestroyDrive_LinkClicked);
            // 
            // btnSubDestroyDriveFast
            // 
            resources.ApplyResources(this.btnSubDestroyDriveFast, "btnSubDestroyDriveFast");
            this.btnSubDestroyDriveFast.Name = "btnSubDestroyDriveFast";
            this.btnSubDestroyDriveFast.UseVisualStyleBackColor = true;
            this.btnSubDestroyDriveFast.Click += new System.EventHandler(this.btnPlayDestroyDriveFast_Click);
            // 
            // btnSubDestroyDrive
            // 
            resources.ApplyResources(this.btnSubDestroyDrive, "btnSubDestroyDrive");
            this.btnSubDestroyDrive.Name = "btnSubDestroyDrive";
            this.btnSubDestroyDrive.UseVisualStyleBackColor = true;
            this.btnSubDestroyDrive.Click += new System.EventHandler(this.btnPlayDestroyDrive_Click);
            // 
            // lblSubScanDrives
            // 
            resources.ApplyResources(this.lblSubScanDrives, "lblSubScanDrives");
            this.lblSubScanDrives.Name = "lblSubScanDrives";
            this.lblSubScanDrives.TabStop = true;
            this.lblSubScanDrives.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainScanDrives_LinkClicked);
            // 
            // lblSubWipeFreeSpace
            // 
            resources.ApplyResources(this.lblSubWipeFreeSpace, "lblSubWipeFreeSpace");
            this.lblSubWipeFreeSpace.Name = "lblSubWipeFreeSpace";
            this.lblSubWipeFreeSpace.TabStop = true;
            this.lblSubWipeFreeSpace.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainWipeFreeSpace_LinkClicked);
            // 
            // btnSubWipeFreeSpaceFast
            // 
            resources.ApplyResources(this.btnSubWipeFreeSpaceFast, "btnSubWipeFreeSpaceFast");
            this.btnSubWipeFreeSpaceFast.Name = "btnSubWipeFreeSpaceFast";
            this.btnSubWipeFreeSpaceFast.UseVisualStyleBackColor = true;
            this.btnSubWipeFreeSpaceFast.Click += new System.EventHandler(this.btnPlayWipeFreeSpaceFast_Click);
            // 
            // btnSubWipeFreeSpace
            // 
            resources.ApplyResources(this.btnSubWipeFreeSpace, "btnSubWipeFreeSpace");
            this.btnSubWipeFreeSpace.Name = "btnSubWipeFreeSpace";
            this.btnSubWipeFreeSpace.UseVisualStyleBackColor = true;
            this.btnSubWipeFreeSpace.Click += new System.EventHandler(this.btnPlayWipeFreeSpace_Click);
            // 
            // pnlWipeDrivesLevel
            // 
            resources.ApplyResources(this.pnlWipeDrivesLevel, "pnlWipeDrivesLevel");
            this.pnlWipeDrivesLevel.BackColor = System.Drawing.Color.Transparent;
            this.pnlWipeDrivesLevel.Controls.Add(this.lblAllgemeinWipeDrivesLevel);
            this.pnlWipeDrivesLevel.Controls.Add(this.reAllgemeinWipeDrivesLevel);
            this.pnlWipeDrivesLevel.Controls.Add(this.lblWipeDrivesLevelInfo);
            this.pnlWipeDrivesLevel.Controls.Add(this.lblWipeDrivesHigh);
            this.pnlWipeDrivesLevel.Controls.Add(this.tbWipeDrivesRmvLevel);
            this.pnlWipeDrivesLevel.Controls.Add(this.lblWipeDrivesLow);
            this.pnlWipeDrivesLevel.Controls.Add(this.lblWipeDrivesSchredderlevel);
            this.pnlWipeDrivesLevel.Name = "pnlWipeDrivesLevel";
            // 
            // lblAllgemeinWipeDrivesLevel
            // 
            resources.ApplyResources(this.lblAllgemeinWipeDrivesLevel, "lblAllgemeinWipeDrivesLevel");
            this.lblAllgemeinWipeDrivesLevel.Name = "lblAllgemeinWipeDrivesLevel";
            // 
            // reAllgemeinWipeDrivesLevel
            // 
            resources.ApplyResources(this.reAllgemeinWipeDrivesLevel, "reAllgemeinWipeDrivesLevel");
            this.reAllgemeinWipeDrivesLevel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.reAllgemeinWipeDrivesLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reAllgemeinWipeDrivesLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reAllgemeinWipeDrivesLevel.Name = "reAllgemeinWipeDrivesLevel";
            this.reAllgemeinWipeDrivesLevel.ReadOnly = true;
            // 
            // lblWipeDrivesLevelInfo
            // 
            resources.ApplyResources(this.lblWipeDrivesLevelInfo, "lblWipeDrivesLevelInfo");
            this.lblWipeDrivesLevelInfo.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblWipeDrivesLevelInfo.Name = "lblWipeDrivesLevelInfo";
            // 
            // lblWipeDrivesHigh
            // 
            resources.ApplyResources(this.lblWipeDrivesHigh, "lblWipeDrivesHigh");
            this.lblWipeDrivesHigh.Name = "lblWipeDrivesHigh";
            // 
            // tbWipeDrivesRmvLevel
            // 
            this.tbWipeDrivesRmvLevel.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tbWipeDrivesRmvLevel, "tbWipeDrivesRmvLevel");
            this.tbWipeDrivesRmvLevel.Maximum = 5;
            this.tbWipeDrivesRmvLevel.Name = "tbWipeDrivesRmvLevel";
            this.tbWipeDrivesRmvLevel.ValueChanged += new System.EventHandler(this.tbWipeDrivesRmvLevel_ValueChanged);
            // 
            // lblWipeDrivesLow
            // 
            resources.ApplyResources(this.lblWipeDrivesLow, "lblWipeDrivesLow");
            this.lblWipeDrivesLow.Name = "lblWipeDrivesLow";
            // 
            // lblWipeDrivesSchredderlevel
            // 
            resources.ApplyResources(this.lblWipeDrivesSchredderlevel, "lblWipeDrivesSchredderlevel");
            this.lblWipeDrivesSchredderlevel.Name = "lblWipeDrivesSchredderlevel";
            // 
            // tsWipeFreeSpace
            // 
            resources.ApplyResources(this.tsWipeFreeSpace, "tsWipeFreeSpace");
            this.tsWipeFreeSpace.BackColor = System.Drawing.SystemColors.Window;
            this.tsWipeFreeSpace.Controls.Add(this.pnlWipeFreeSpace);
            this.tsWipeFreeSpace.Controls.Add(this.toolStripWipeFreeSpace);
            this.tsWipeFreeSpace.Name = "tsWipeFreeSpace";
            this.tsWipeFreeSpace.UseVisualStyleBackColor = true;
            // 
            // toolStripWipeFreeSpace
            // 
            this.toolStripWipeFreeSpace.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripWipeFreeSpace.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWipeFreeSpace.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripWipeFreeSpace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbWipeFreeSpace,
            this.tbWipeFreeSpaceFast,
            this.toolStripSeparator9,
            this.tbWipeFreeSpaceLevel});
            resources.ApplyResources(this.toolStripWipeFreeSpace, "toolStripWipeFreeSpace");
            this.toolStripWipeFreeSpace.Name = "toolStripWipeFreeSpace";
            this.toolStripWipeFreeSpace.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbWipeFreeSpace
            // 
            this.tbWipeFreeSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeFreeSpace, "tbWipeFreeSpace");
            this.tbWipeFreeSpace.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeFreeSpace.Name = "tbWipeFreeSpace";
            this.tbWipeFreeSpace.Click += new System.EventHandler(this.tbWipeFreeSpace_Click);
            // 
            // tbWipeFreeSpaceFast
            // 
            this.tbWipeFreeSpaceFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeFreeSpaceFast, "tbWipeFreeSpaceFast");
            this.tbWipeFreeSpaceFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeFreeSpaceFast.Name = "tbWipeFreeSpaceFast";
            this.tbWipeFreeSpaceFast.Click += new System.EventHandler(this.tbWipeFreeSpace_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tbWipeFreeSpaceLevel
            // 
            this.tbWipeFreeSpaceLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbWipeFreeSpaceLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeFreeSpaceLevel, "tbWipeFreeSpaceLevel");
            this.tbWipeFreeSpaceLevel.Name = "tbWipeFreeSpaceLevel";
            this.tbWipeFreeSpaceLevel.Click += new System.EventHandler(this.tbWipeFreeSpaceLevel_Click);
            // 
            // pnlWipeFreeSpace
            // 
            resources.ApplyResources(this.pnlWipeFreeSpace, "pnlWipeFreeSpace");
            this.pnlWipeFreeSpace.BackColor = System.Drawing.SystemColors.Window;
            this.pnlWipeFreeSpace.Controls.Add(this.pnlWipeFreeSpaceRight);
            this.pnlWipeFreeSpace.Controls.Add(this.splitterWipeFreeSpace);
            this.pnlWipeFreeSpace.Controls.Add(this.pnlWipeFreeSpaceLeft);
            this.pnlWipeFreeSpace.Controls.Add(this.chkResetPageFile);
            this.pnlWipeFreeSpace.Name = "pnlWipeFreeSpace";
            // 
            // pnlWipeFreeSpaceRight
            // 
            this.pnlWipeFreeSpaceRight.Controls.Add(this.lvDriveOption);
            resources.ApplyResources(this.pnlWipeFreeSpaceRight, "pnlWipeFreeSpaceRight");
            this.pnlWipeFreeSpaceRight.Name = "pnlWipeFreeSpaceRight";
            // 
            // lvDriveOption
            // 
            resources.ApplyResources(this.lvDriveOption, "lvDriveOption");
            this.lvDriveOption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvDriveOption.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvDriveOption.MultiSelect = false;
            this.lvDriveOption.Name = "lvDriveOption";
            this.lvDriveOption.UseCompatibleStateImageBehavior = false;
            this.lvDriveOption.View = System.Windows.Forms.View.Details;
            // 
            // splitterWipeFreeSpace
            // 
            resources.ApplyResources(this.splitterWipeFreeSpace, "splitterWipeFreeSpace");
            this.splitterWipeFreeSpace.Name = "splitterWipeFreeSpace";
            this.splitterWipeFreeSpace.TabStop = false;
            // 
            // pnlWipeFreeSpaceLeft
            // 
            this.pnlWipeFreeSpaceLeft.Controls.Add(this.lvWipeDrives);
            resources.ApplyResources(this.pnlWipeFreeSpaceLeft, "pnlWipeFreeSpaceLeft");
            this.pnlWipeFreeSpaceLeft.Name = "pnlWipeFreeSpaceLeft";
            // 
            // lvWipeDrives
            // 
            resources.ApplyResources(this.lvWipeDrives, "lvWipeDrives");
            this.lvWipeDrives.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvWipeDrives.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvWipeDrives.LargeImageList = this.ilWipeDrives;
            this.lvWipeDrives.MultiSelect = false;
            this.lvWipeDrives.Name = "lvWipeDrives";
            this.lvWipeDrives.SmallImageList = this.ilWipeDrives;
            this.lvWipeDrives.UseCompatibleStateImageBehavior = false;
            this.lvWipeDrives.View = System.Windows.Forms.View.Details;
            this.lvWipeDrives.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvWipeDrives_ItemChecked);
            // 
            // ilWipeDrives
            // 
            this.ilWipeDrives.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilWipeDrives.ImageStream")));
            this.ilWipeDrives.TransparentColor = System.Drawing.Color.Transparent;
            this.ilWipeDrives.Images.SetKeyName(0, "Laufwerk_Drive2.png");
            this.ilWipeDrives.Images.SetKeyName(1, "Netzwerk_network_verbunden_connect1.png");
            this.ilWipeDrives.Images.SetKeyName(2, "Wechseldatenträger_remouveble_device1.png");
            this.ilWipeDrives.Images.SetKeyName(3, "Systemlaufwerk_windows1.png");
            // 
            // chkResetPageFile
            // 
            resources.ApplyResources(this.chkResetPageFile, "chkResetPageFile");
            this.chkResetPageFile.Checked = true;
            this.chkResetPageFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResetPageFile.Name = "chkResetPageFile";
            this.chkResetPageFile.UseVisualStyleBackColor = true;
            // 
            // tsDestroyDrive
            // 
            resources.ApplyResources(this.tsDestroyDrive, "tsDestroyDrive");
            this.tsDestroyDrive.BackColor = System.Drawing.SystemColors.Window;
            this.tsDestroyDrive.Controls.Add(this.pnlDestroyDrive);
            this.tsDestroyDrive.Controls.Add(this.toolStripDestroyDrives);
            this.tsDestroyDrive.Name = "tsDestroyDrive";
            this.tsDestroyDrive.UseVisualStyleBackColor = true;
            // 
            // toolStripDestroyDrives
            // 
            this.toolStripDestroyDrives.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripDestroyDrives.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDestroyDrives.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripDestroyDrives.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripWipeDestroyDrives,
            this.toolStripWipeDestroyDrivesFast,
            this.toolStripSeparator10,
            this.toolStripWipeDestroyDrivesLevel});
            resources.ApplyResources(this.toolStripDestroyDrives, "toolStripDestroyDrives");
            this.toolStripDestroyDrives.Name = "toolStripDestroyDrives";
            this.toolStripDestroyDrives.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripWipeDestroyDrives
            // 
            this.toolStripWipeDestroyDrives.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripWipeDestroyDrives, "toolStripWipeDestroyDrives");
            this.toolStripWipeDestroyDrives.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.toolStripWipeDestroyDrives.Name = "toolStripWipeDestroyDrives";
            this.toolStripWipeDestroyDrives.Click += new System.EventHandler(this.toolStripWipeDestroyDrives_Click);
            // 
            // toolStripWipeDestroyDrivesFast
            // 
            this.toolStripWipeDestroyDrivesFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripWipeDestroyDrivesFast, "toolStripWipeDestroyDrivesFast");
            this.toolStripWipeDestroyDrivesFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.toolStripWipeDestroyDrivesFast.Name = "toolStripWipeDestroyDrivesFast";
            this.toolStripWipeDestroyDrivesFast.Click += new System.EventHandler(this.toolStripWipeDestroyDrives_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // toolStripWipeDestroyDrivesLevel
            // 
            this.toolStripWipeDestroyDrivesLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripWipeDestroyDrivesLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripWipeDestroyDrivesLevel, "toolStripWipeDestroyDrivesLevel");
            this.toolStripWipeDestroyDrivesLevel.Name = "toolStripWipeDestroyDrivesLevel";
            this.toolStripWipeDestroyDrivesLevel.Click += new System.EventHandler(this.toolStripWipeDestroyDrivesLevel_Click);
            // 
            // pnlDestroyDrive
            // 
            resources.ApplyResources(this.pnlDestroyDrive, "pnlDestroyDrive");
            this.pnlDestroyDrive.BackColor = System.Drawing.SystemColors.Window;
            this.pnlDestroyDrive.Controls.Add(this.pnlDestroyDriveLeft);
            this.pnlDestroyDrive.Controls.Add(this.splitterDestroyDrives);
            this.pnlDestroyDrive.Controls.Add(this.pnlDestroyDriveRight);
            this.pnlDestroyDrive.Name = "pnlDestroyDrive";
            // 
            // pnlDestroyDriveLeft
            // 
            this.pnlDestroyDriveLeft.Controls.Add(this.richTextBoxDestroyDrive);
            resources.ApplyResources(this.pnlDestroyDriveLeft, "pnlDestroyDriveLeft");
            this.pnlDestroyDriveLeft.Name = "pnlDestroyDriveLeft";
            // 
            // richTextBoxDestroyDrive
            // 
            resources.ApplyResources(this.richTextBoxDestroyDrive, "richTextBoxDestroyDrive");
            this.richTextBoxDestroyDrive.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxDestroyDrive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDestroyDrive.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.richTextBoxDestroyDrive.ForeColor = System.Drawing.Color.Red;
            this.richTextBoxDestroyDrive.Name = "richTextBoxDestroyDrive";
            this.richTextBoxDestroyDrive.ReadOnly = true;
            // 
            // splitterDestroyDrives
            // 
            resources.ApplyResources(this.splitterDestroyDrives, "splitterDestroyDrives");
            this.splitterDestroyDrives.Name = "splitterDestroyDrives";
            this.splitterDestroyDrives.TabStop = false;
            // 
            // pnlDestroyDriveRight
            // 
            this.pnlDestroyDriveRight.Controls.Add(this.lvDestroyDrives);
            resources.ApplyResources(this.pnlDestroyDriveRight, "pnlDestroyDriveRight");
            this.pnlDestroyDriveRight.Name = "pnlDestroyDriveRight";
            // 
            // lvDestroyDrives
            // 
            resources.ApplyResources(this.lvDestroyDrives, "lvDestroyDrives");
            this.lvDestroyDrives.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvDestroyDrives.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvDestroyDrives.LargeImageList = this.ilWipeDrives;
            this.lvDestroyDrives.MultiSelect = false;
            this.lvDestroyDrives.Name = "lvDestroyDrives";
            this.lvDestroyDrives.SmallImageList = this.ilWipeDrives;
            this.lvDestroyDrives.UseCompatibleStateImageBehavior = false;
            this.lvDestroyDrives.View = System.Windows.Forms.View.Details;
            this.lvDestroyDrives.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvDestroyDrives_ItemChecked);
            // 
            // tsScanDrive
            // 
            resources.ApplyResources(this.tsScanDrive, "tsScanDrive");
            this.tsScanDrive.BackColor = System.Drawing.SystemColors.Window;
            this.tsScanDrive.Controls.Add(this.pnlScanDrives);
            this.tsScanDrive.Controls.Add(this.toolStripScanDrives);
            this.tsScanDrive.Name = "tsScanDrive";
            this.tsScanDrive.UseVisualStyleBackColor = true;
            // 
            // pnlScanDrives
            // 
            resources.ApplyResources(this.pnlScanDrives, "pnlScanDrives");
            this.pnlScanDrives.BackColor = System.Drawing.SystemColors.Window;
            this.pnlScanDrives.Controls.Add(this.pnlScanDrivesRight);
            this.pnlScanDrives.Controls.Add(this.splitterScanDrives);
            this.pnlScanDrives.Controls.Add(this.pnlScanDrivesLeft);
            this.pnlScanDrives.Name = "pnlScanDrives";
            // 
            // pnlScanDrivesRight
            // 
            this.pnlScanDrivesRight.Controls.Add(this.lvScanDriveResult);
            resources.ApplyResources(this.pnlScanDrivesRight, "pnlScanDrivesRight");
            this.pnlScanDrivesRight.Name = "pnlScanDrivesRight";
            // 
            // lvScanDriveResult
            // 
            resources.ApplyResources(this.lvScanDriveResult, "lvScanDriveResult");
            this.lvScanDriveResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvScanDriveResult.LargeImageList = this.ilScanDriveResult;
            this.lvScanDriveResult.MultiSelect = false;
            this.lvScanDriveResult.Name = "lvScanDriveResult";
            this.lvScanDriveResult.SmallImageList = this.ilScanDriveResult;
            this.lvScanDriveResult.StateImageList = this.ilScanDriveResult;
            this.lvScanDriveResult.UseCompatibleStateImageBehavior = false;
            this.lvScanDriveResult.View = System.Windows.Forms.View.Details;
            this.lvScanDriveResult.DoubleClick += new System.EventHandler(this.lvScanDriveResult_DoubleClick);
            this.lvScanDriveResult.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvScanDriveResult_ColumnClick);
            this.lvScanDriveResult.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvScanDriveResult_ItemSelectionChanged);
            // 
            // ilScanDriveResult
            // 
            this.ilScanDriveResult.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilScanDriveResult.ImageStream")));
            this.ilScanDriveResult.TransparentColor = System.Drawing.Color.Magenta;
            this.ilScanDriveResult.Images.SetKeyName(0, "a.bmp");
            this.ilScanDriveResult.Images.SetKeyName(1, "b.bmp");
            // 
            // splitterScanDrives
            // 
            resources.ApplyResources(this.splitterScanDrives, "splitterScanDrives");
            this.splitterScanDrives.Name = "splitterScanDrives";
            this.splitterScanDrives.TabStop = false;
            // 
            // pnlScanDrivesLeft
            // 
            this.pnlScanDrivesLeft.Controls.Add(this.lvScanDrives);
            resources.ApplyResources(this.pnlScanDrivesLeft, "pnlScanDrivesLeft");
            this.pnlScanDrivesLeft.Name = "pnlScanDrivesLeft";
            // 
            // lvScanDrives
            // 
            resources.ApplyResources(this.lvScanDrives, "lvScanDrives");
            this.lvScanDrives.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvScanDrives.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvScanDrives.LargeImageList = this.ilWipeDrives;
            this.lvScanDrives.MultiSelect = false;
            this.lvScanDrives.Name = "lvScanDrives";
            this.lvScanDrives.SmallImageList = this.ilWipeDrives;
            this.lvScanDrives.UseCompatibleStateImageBehavior = false;
            this.lvScanDrives.View = System.Windows.Forms.View.Details;
            this.lvScanDrives.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvScanDrives_ItemChecked);
            // 
            // toolStripScanDrives
            // 
            this.toolStripScanDrives.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripScanDrives.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripScanDrives.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripScanDrives.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbScanDrives,
            this.toolStripSeparator11,
            this.tbScanOpenFile,
            this.toolStripSeparator12,
            this.tbScanSaveFile});
            resources.ApplyResources(this.toolStripScanDrives, "toolStripScanDrives");
            this.toolStripScanDrives.Name = "toolStripScanDrives";
            this.toolStripScanDrives.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbScanDrives
            // 
            this.tbScanDrives.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbScanDrives, "tbScanDrives");
            this.tbScanDrives.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbScanDrives.Name = "tbScanDrives";
            this.tbScanDrives.Click += new System.EventHandler(this.tbScanDrives_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // tbScanOpenFile
            // 
            this.tbScanOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbScanOpenFile, "tbScanOpenFile");
            this.tbScanOpenFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbScanOpenFile.Name = "tbScanOpenFile";
            this.tbScanOpenFile.Click += new System.EventHandler(this.tbScanOpenFile_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // tbScanSaveFile
            // 
            this.tbScanSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbScanSaveFile, "tbScanSaveFile");
            this.tbScanSaveFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbScanSaveFile.Name = "tbScanSaveFile";
            this.tbScanSaveFile.Click += new System.EventHandler(this.tbScanSaveFile_Click);
            // 
            // tsWipeTemp
            // 
            resources.ApplyResources(this.tsWipeTemp, "tsWipeTemp");
            this.tsWipeTemp.BackColor = System.Drawing.SystemColors.Window;
            this.tsWipeTemp.Controls.Add(this.pnlSubTemp);
            this.tsWipeTemp.Controls.Add(this.pnlWipeTempLevel);
            this.tsWipeTemp.Name = "tsWipeTemp";
            this.tsWipeTemp.UseVisualStyleBackColor = true;
            // 
            // pnlSubTemp
            // 
            resources.ApplyResources(this.pnlSubTemp, "pnlSubTemp");
            this.pnlSubTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubTemp.Controls.Add(this.pbSubFreeBAT);
            this.pnlSubTemp.Controls.Add(this.lblSubFreeBAT);
            this.pnlSubTemp.Controls.Add(this.btnSubWipeFreeBATFast);
            this.pnlSubTemp.Controls.Add(this.btnSubWipeFreeBAT);
            this.pnlSubTemp.Controls.Add(this.pbSubTempDirs);
            this.pnlSubTemp.Controls.Add(this.pbSubTempFiles);
            this.pnlSubTemp.Controls.Add(this.lblSubTempDirs);
            this.pnlSubTemp.Controls.Add(this.btnSubWipeTempDirsFast);
            this.pnlSubTemp.Controls.Add(this.btnSubWipeTempDirs);
            this.pnlSubTemp.Controls.Add(this.lblSubTempFiles);
            this.pnlSubTemp.Controls.Add(this.btnSubWipeTempFilesFast);
            this.pnlSubTemp.Controls.Add(this.btnSubWipeTempFiles);
            this.pnlSubTemp.Name = "pnlSubTemp";
            // 
            // pbSubFreeBAT
            // 
            resources.ApplyResources(this.pbSubFreeBAT, "pbSubFreeBAT");
            this.pbSubFreeBAT.Name = "pbSubFreeBAT";
            this.pbSubFreeBAT.TabStop = false;
            this.pbSubFreeBAT.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubFreeBAT.Click += new System.EventHandler(this.pbFreeBAT_Click);
            this.pbSubFreeBAT.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblSubFreeBAT
            // 
            resources.ApplyResources(this.lblSubFreeBAT, "lblSubFreeBAT");
            this.lblSubFreeBAT.Name = "lblSubFreeBAT";
            this.lblSubFreeBAT.TabStop = true;
            this.lblSubFreeBAT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainFreeBAT_LinkClicked);
            // 
            // btnSubWipeFreeBATFast
            // 
            resources.ApplyResources(this.btnSubWipeFreeBATFast, "btnSubWipeFreeBATFast");
            this.btnSubWipeFreeBATFast.Name = "btnSubWipeFreeBATFast";
            this.btnSubWipeFreeBATFast.UseVisualStyleBackColor = true;
            this.btnSubWipeFreeBATFast.Click += new System.EventHandler(this.btnPlayWipeFreeBATFast_Click);
            // 
            // btnSubWipeFreeBAT
            // 
            resources.ApplyResources(this.btnSubWipeFreeBAT, "btnSubWipeFreeBAT");
            this.btnSubWipeFreeBAT.Name = "btnSubWipeFreeBAT";
            this.btnSubWipeFreeBAT.UseVisualStyleBackColor = true;
            this.btnSubWipeFreeBAT.Click += new System.EventHandler(this.btnPlayWipeFreeBAT_Click);
            // 
            // pbSubTempDirs
            // 
            resources.ApplyResources(this.pbSubTempDirs, "pbSubTempDirs");
            this.pbSubTempDirs.Name = "pbSubTempDirs";
            this.pbSubTempDirs.TabStop = false;
            this.pbSubTempDirs.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubTempDirs.Click += new System.EventHandler(this.pbTempDirs_Click);
            this.pbSubTempDirs.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // pbSubTempFiles
            // 
            resources.ApplyResources(this.pbSubTempFiles, "pbSubTempFiles");
            this.pbSubTempFiles.Name = "pbSubTempFiles";
            this.pbSubTempFiles.TabStop = false;
            this.pbSubTempFiles.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubTempFiles.Click += new System.EventHandler(this.pbTempFiles_Click);
            this.pbSubTempFiles.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblSubTempDirs
            // 
            resources.ApplyResources(this.lblSubTempDirs, "lblSubTempDirs");
            this.lblSubTempDirs.Name = "lblSubTempDirs";
            this.lblSubTempDirs.TabStop = true;
            this.lblSubTempDirs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainTempDirs_LinkClicked);
            // 
            // btnSubWipeTempDirsFast
            // 
            resources.ApplyResources(this.btnSubWipeTempDirsFast, "btnSubWipeTempDirsFast");
            this.btnSubWipeTempDirsFast.Name = "btnSubWipeTempDirsFast";
            this.btnSubWipeTempDirsFast.UseVisualStyleBackColor = true;
            this.btnSubWipeTempDirsFast.Click += new System.EventHandler(this.btnPlayWipeTempDirsFast_Click);
            // 
            // btnSubWipeTempDirs
            // 
            resources.ApplyResources(this.btnSubWipeTempDirs, "btnSubWipeTempDirs");
            this.btnSubWipeTempDirs.Name = "btnSubWipeTempDirs";
            this.btnSubWipeTempDirs.UseVisualStyleBackColor = true;
            this.btnSubWipeTempDirs.Click += new System.EventHandler(this.btnPlayWipeTempDirs_Click);
            // 
            // lblSubTempFiles
            // 
            resources.ApplyResources(this.lblSubTempFiles, "lblSubTempFiles");
            this.lblSubTempFiles.Name = "lblSubTempFiles";
            this.lblSubTempFiles.TabStop = true;
            this.lblSubTempFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainTempFiles_LinkClicked);
            // 
            // btnSubWipeTempFilesFast
            // 
            resources.ApplyResources(this.btnSubWipeTempFilesFast, "btnSubWipeTempFilesFast");
            this.btnSubWipeTempFilesFast.Name = "btnSubWipeTempFilesFast";
            this.btnSubWipeTempFilesFast.UseVisualStyleBackColor = true;
            this.btnSubWipeTempFilesFast.Click += new System.EventHandler(this.btnPlayWipeTempFilesFast_Click);
            // 
            // btnSubWipeTempFiles
            // 
            resources.ApplyResources(this.btnSubWipeTempFiles, "btnSubWipeTempFiles");
            this.btnSubWipeTempFiles.Name = "btnSubWipeTempFiles";
            this.btnSubWipeTempFiles.UseVisualStyleBackColor = true;
            this.btnSubWipeTempFiles.Click += new System.EventHandler(this.btnPlayWipeTempFiles_Click);
            // 
            // pnlWipeTempLevel
            // 
            resources.ApplyResources(this.pnlWipeTempLevel, "pnlWipeTempLevel");
            this.pnlWipeTempLevel.BackColor = System.Drawing.Color.Transparent;
            this.pnlWipeTempLevel.Controls.Add(this.lblAllgemeinWipeTempLevel);
            this.pnlWipeTempLevel.Controls.Add(this.reAllgemeinWipeTempLevel);
            this.pnlWipeTempLevel.Controls.Add(this.lblWipeTempLevelInfo);
            this.pnlWipeTempLevel.Controls.Add(this.lblWipeTempHigh);
            this.pnlWipeTempLevel.Controls.Add(this.tbWipeTempRmvLevel);
            this.pnlWipeTempLevel.Controls.Add(this.lblWipeTempLow);
            this.pnlWipeTempLevel.Controls.Add(this.lblWipeTempSchredderlevel);
            this.pnlWipeTempLevel.Name = "pnlWipeTempLevel";
            // 
            // lblAllgemeinWipeTempLevel
            // 
            resources.ApplyResources(this.lblAllgemeinWipeTempLevel, "lblAllgemeinWipeTempLevel");
            this.lblAllgemeinWipeTempLevel.Name = "lblAllgemeinWipeTempLevel";
            // 
            // reAllgemeinWipeTempLevel
            // 
            resources.ApplyResources(this.reAllgemeinWipeTempLevel, "reAllgemeinWipeTempLevel");
            this.reAllgemeinWipeTempLevel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.reAllgemeinWipeTempLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reAllgemeinWipeTempLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reAllgemeinWipeTempLevel.Name = "reAllgemeinWipeTempLevel";
            this.reAllgemeinWipeTempLevel.ReadOnly = true;
            // 
            // lblWipeTempLevelInfo
            // 
            resources.ApplyResources(this.lblWipeTempLevelInfo, "lblWipeTempLevelInfo");
            this.lblWipeTempLevelInfo.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblWipeTempLevelInfo.Name = "lblWipeTempLevelInfo";
            // 
            // lblWipeTempHigh
            // 
            resources.ApplyResources(this.lblWipeTempHigh, "lblWipeTempHigh");
            this.lblWipeTempHigh.Name = "lblWipeTempHigh";
            // 
            // tbWipeTempRmvLevel
            // 
            this.tbWipeTempRmvLevel.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tbWipeTempRmvLevel, "tbWipeTempRmvLevel");
            this.tbWipeTempRmvLevel.Maximum = 5;
            this.tbWipeTempRmvLevel.Name = "tbWipeTempRmvLevel";
            this.tbWipeTempRmvLevel.ValueChanged += new System.EventHandler(this.tbWipeTempRmvLevel_ValueChanged);
            // 
            // lblWipeTempLow
            // 
            resources.ApplyResources(this.lblWipeTempLow, "lblWipeTempLow");
            this.lblWipeTempLow.Name = "lblWipeTempLow";
            // 
            // lblWipeTempSchredderlevel
            // 
            resources.ApplyResources(this.lblWipeTempSchredderlevel, "lblWipeTempSchredderlevel");
            this.lblWipeTempSchredderlevel.Name = "lblWipeTempSchredderlevel";
            // 
            // tsTempFiles
            // 
            resources.ApplyResources(this.tsTempFiles, "tsTempFiles");
            this.tsTempFiles.BackColor = System.Drawing.SystemColors.Window;
            this.tsTempFiles.Controls.Add(this.pnlTempFiles);
            this.tsTempFiles.Controls.Add(this.toolStripTempFiles);
            this.tsTempFiles.Name = "tsTempFiles";
            this.tsTempFiles.UseVisualStyleBackColor = true;
            // 
            // pnlTempFiles
            // 
            resources.ApplyResources(this.pnlTempFiles, "pnlTempFiles");
            this.pnlTempFiles.Controls.Add(this.pnlTempFilesMain);
            this.pnlTempFiles.Controls.Add(this.pnlTempFilesTop);
            this.pnlTempFiles.Name = "pnlTempFiles";
            // 
            // pnlTempFilesMain
            // 
            this.pnlTempFilesMain.Controls.Add(this.tvTmpFolder);
            this.pnlTempFilesMain.Controls.Add(this.lvTempExtensions);
            resources.ApplyResources(this.pnlTempFilesMain, "pnlTempFilesMain");
            this.pnlTempFilesMain.Name = "pnlTempFilesMain";
            // 
            // tvTmpFolder
            // 
            this.tvTmpFolder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvTmpFolder.CheckBoxes = true;
            resources.ApplyResources(this.tvTmpFolder, "tvTmpFolder");
            this.tvTmpFolder.ImageList = this.iltvTmpFolder;
            this.tvTmpFolder.ItemHeight = 40;
            this.tvTmpFolder.Name = "tvTmpFolder";
            this.tvTmpFolder.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvTmpFolder_AfterCheck);
            this.tvTmpFolder.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvTmpFolder_BeforeExpand);
            this.tvTmpFolder.DoubleClick += new System.EventHandler(this.tvTmpFolder_DoubleClick);
            this.tvTmpFolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvTmpFolder_MouseUp);
            this.tvTmpFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTmpFolder_AfterSelect);
            this.tvTmpFolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvTmpFolder_MouseDown);
            // 
            // iltvTmpFolder
            // 
            this.iltvTmpFolder.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltvTmpFolder.ImageStream")));
            this.iltvTmpFolder.TransparentColor = System.Drawing.Color.Transparent;
            this.iltvTmpFolder.Images.SetKeyName(0, "Ordner_Folder_Verzeichnis_gelb.png");
            this.iltvTmpFolder.Images.SetKeyName(1, "Ordner_Folder_Verzeichnis_gelb.png");
            this.iltvTmpFolder.Images.SetKeyName(2, "Ordner_Folder_Verzeichnis_gelb.png");
            this.iltvTmpFolder.Images.SetKeyName(3, "Ordner_Folder_Verzeichnis_gelb.png");
            this.iltvTmpFolder.Images.SetKeyName(4, "Ordner_Folder_Verzeichnis_gelb.png");
            this.iltvTmpFolder.Images.SetKeyName(5, "Ordner_Folder_Verzeichnis_gelb.png");
            // 
            // lvTempExtensions
            // 
            this.lvTempExtensions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lvTempExtensions, "lvTempExtensions");
            this.lvTempExtensions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTempExtensions.Name = "lvTempExtensions";
            this.lvTempExtensions.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvTempExtensions.StateImageList = this.ilTempExtensions;
            this.lvTempExtensions.UseCompatibleStateImageBehavior = false;
            this.lvTempExtensions.View = System.Windows.Forms.View.Details;
            this.lvTempExtensions.Leave += new System.EventHandler(this.lvTempExtensions_Leave);
            this.lvTempExtensions.Enter += new System.EventHandler(this.lvTempExtensions_Enter);
            this.lvTempExtensions.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvTempExtensions_ItemSelectionChanged);
            this.lvTempExtensions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvTempExtensions_KeyDown);
            // 
            // ilTempExtensions
            // 
            this.ilTempExtensions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTempExtensions.ImageStream")));
            this.ilTempExtensions.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTempExtensions.Images.SetKeyName(0, "Schliessen_Close.png");
            this.ilTempExtensions.Images.SetKeyName(1, "Schliessen_Close.png");
            // 
            // pnlTempFilesTop
            // 
            this.pnlTempFilesTop.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTempFilesTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTempFilesTop.Controls.Add(this.cmpTempFilesPath);
            this.pnlTempFilesTop.Controls.Add(this.edtTempFilesExtension);
            resources.ApplyResources(this.pnlTempFilesTop, "pnlTempFilesTop");
            this.pnlTempFilesTop.Name = "pnlTempFilesTop";
            // 
            // cmpTempFilesPath
            // 
            resources.ApplyResources(this.cmpTempFilesPath, "cmpTempFilesPath");
            this.cmpTempFilesPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpTempFilesPath.FormattingEnabled = true;
            this.cmpTempFilesPath.Name = "cmpTempFilesPath";
            this.cmpTempFilesPath.SelectedIndexChanged += new System.EventHandler(this.cmpTempFilesPath_SelectedIndexChanged);
            // 
            // edtTempFilesExtension
            // 
            resources.ApplyResources(this.edtTempFilesExtension, "edtTempFilesExtension");
            this.edtTempFilesExtension.Name = "edtTempFilesExtension";
            this.edtTempFilesExtension.TextChanged += new System.EventHandler(this.edtTempFilesExtension_TextChanged);
            this.edtTempFilesExtension.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtTempFilesExtension_KeyDown);
            this.edtTempFilesExtension.Leave += new System.EventHandler(this.edtTempFilesExtension_Leave);
            this.edtTempFilesExtension.Enter += new System.EventHandler(this.edtTempFilesExtension_Enter);
            // 
            // toolStripTempFiles
            // 
            this.toolStripTempFiles.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripTempFiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTempFiles.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripTempFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbWipeTempFiles,
            this.tbWipeTempFilesFast,
            this.toolStripSeparator13,
            this.tbTempFilesAddExtension,
            this.tbTempFilesRmvExtension,
            this.tbTempFilesDefaultExtension,
            this.toolStripSeparator14,
            this.tbTempFilesWipeLevel});
            resources.ApplyResources(this.toolStripTempFiles, "toolStripTempFiles");
            this.toolStripTempFiles.Name = "toolStripTempFiles";
            this.toolStripTempFiles.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbWipeTempFiles
            // 
            this.tbWipeTempFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeTempFiles, "tbWipeTempFiles");
            this.tbWipeTempFiles.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeTempFiles.Name = "tbWipeTempFiles";
            this.tbWipeTempFiles.Click += new System.EventHandler(this.tbWipeTempFiles_Click);
            // 
            // tbWipeTempFilesFast
            // 
            this.tbWipeTempFilesFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeTempFilesFast, "tbWipeTempFilesFast");
            this.tbWipeTempFilesFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeTempFilesFast.Name = "tbWipeTempFilesFast";
            this.tbWipeTempFilesFast.Click += new System.EventHandler(this.tbWipeTempFiles_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // tbTempFilesAddExtension
            // 
            this.tbTempFilesAddExtension.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempFilesAddExtension, "tbTempFilesAddExtension");
            this.tbTempFilesAddExtension.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbTempFilesAddExtension.Name = "tbTempFilesAddExtension";
            this.tbTempFilesAddExtension.Click += new System.EventHandler(this.tbTempFilesAddExtension_Click);
            // 
            // tbTempFilesRmvExtension
            // 
            this.tbTempFilesRmvExtension.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempFilesRmvExtension, "tbTempFilesRmvExtension");
            this.tbTempFilesRmvExtension.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbTempFilesRmvExtension.Name = "tbTempFilesRmvExtension";
            this.tbTempFilesRmvExtension.Click += new System.EventHandler(this.tbTempFilesRmvExtension_Click);
            // 
            // tbTempFilesDefaultExtension
            // 
            this.tbTempFilesDefaultExtension.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempFilesDefaultExtension, "tbTempFilesDefaultExtension");
            this.tbTempFilesDefaultExtension.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbTempFilesDefaultExtension.Name = "tbTempFilesDefaultExtension";
            this.tbTempFilesDefaultExtension.Click += new System.EventHandler(this.tbTempFilesDefaultExtension_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // tbTempFilesWipeLevel
            // 
            this.tbTempFilesWipeLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbTempFilesWipeLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempFilesWipeLevel, "tbTempFilesWipeLevel");
            this.tbTempFilesWipeLevel.Name = "tbTempFilesWipeLevel";
            this.tbTempFilesWipeLevel.Click += new System.EventHandler(this.tbTempFilesWipeLevel_Click);
            // 
            // tsTempDirs
            // 
            resources.ApplyResources(this.tsTempDirs, "tsTempDirs");
            this.tsTempDirs.BackColor = System.Drawing.SystemColors.Window;
            this.tsTempDirs.Controls.Add(this.pnlTempDirs);
            this.tsTempDirs.Controls.Add(this.toolStripTempDirs);
            this.tsTempDirs.Name = "tsTempDirs";
            this.tsTempDirs.UseVisualStyleBackColor = true;
            // 
            // pnlTempDirs
            // 
            resources.ApplyResources(this.pnlTempDirs, "pnlTempDirs");
            this.pnlTempDirs.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTempDirs.Controls.Add(this.lvTempDirs);
            this.pnlTempDirs.Name = "pnlTempDirs";
            // 
            // lvTempDirs
            // 
            this.lvTempDirs.AllowDrop = true;
            resources.ApplyResources(this.lvTempDirs, "lvTempDirs");
            this.lvTempDirs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTempDirs.LargeImageList = this.ilWipeMainIcon;
            this.lvTempDirs.Name = "lvTempDirs";
            this.lvTempDirs.SmallImageList = this.ilWipeMainIcon;
            this.lvTempDirs.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvTempDirs.UseCompatibleStateImageBehavior = false;
            this.lvTempDirs.View = System.Windows.Forms.View.Details;
            this.lvTempDirs.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvTempDirs_ItemChecked);
            this.lvTempDirs.DoubleClick += new System.EventHandler(this.lvTempDirs_DoubleClick);
            this.lvTempDirs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvTempDirs_ColumnClick);
            this.lvTempDirs.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvTempDirs_ItemSelectionChanged);
            this.lvTempDirs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvTempDirs_KeyDown);
            // 
            // ilWipeMainIcon
            // 
            this.ilWipeMainIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilWipeMainIcon.ImageStream")));
            this.ilWipeMainIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.ilWipeMainIcon.Images.SetKeyName(0, "Pin.png");
            this.ilWipeMainIcon.Images.SetKeyName(1, "Shredder.png");
            // 
            // toolStripTempDirs
            // 
            this.toolStripTempDirs.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripTempDirs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTempDirs.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripTempDirs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbWipeTempDirs,
            this.tbWipeTempDirsFast,
            this.toolStripSeparator15,
            this.tbTempDirsAdd,
            this.tbTempDirsRmv,
            this.tbTempDirsDefault,
            this.toolStripSeparator16,
            this.tbTempDirsWipeLevel,
            this.tbTempDirsCheckAll,
            this.tbTempDirsUnCheckAll});
            resources.ApplyResources(this.toolStripTempDirs, "toolStripTempDirs");
            this.toolStripTempDirs.Name = "toolStripTempDirs";
            this.toolStripTempDirs.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbWipeTempDirs
            // 
            this.tbWipeTempDirs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeTempDirs, "tbWipeTempDirs");
            this.tbWipeTempDirs.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeTempDirs.Name = "tbWipeTempDirs";
            this.tbWipeTempDirs.Click += new System.EventHandler(this.tbWipeTempDirs_Click);
            // 
            // tbWipeTempDirsFast
            // 
            this.tbWipeTempDirsFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeTempDirsFast, "tbWipeTempDirsFast");
            this.tbWipeTempDirsFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeTempDirsFast.Name = "tbWipeTempDirsFast";
            this.tbWipeTempDirsFast.Click += new System.EventHandler(this.tbWipeTempDirs_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // tbTempDirsAdd
            // 
            this.tbTempDirsAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempDirsAdd, "tbTempDirsAdd");
            this.tbTempDirsAdd.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbTempDirsAdd.Name = "tbTempDirsAdd";
            this.tbTempDirsAdd.Click += new System.EventHandler(this.tbTempDirsAdd_Click);
            // 
            // tbTempDirsRmv
            // 
            this.tbTempDirsRmv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempDirsRmv, "tbTempDirsRmv");
            this.tbTempDirsRmv.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbTempDirsRmv.Name = "tbTempDirsRmv";
            this.tbTempDirsRmv.Click += new System.EventHandler(this.tbTempDirsRmv_Click);
            // 
            // tbTempDirsDefault
            // 
            this.tbTempDirsDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempDirsDefault, "tbTempDirsDefault");
            this.tbTempDirsDefault.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbTempDirsDefault.Name = "tbTempDirsDefault";
            this.tbTempDirsDefault.Click += new System.EventHandler(this.tbTempDirsDefault_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // tbTempDirsWipeLevel
            // 
            this.tbTempDirsWipeLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbTempDirsWipeLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempDirsWipeLevel, "tbTempDirsWipeLevel");
            this.tbTempDirsWipeLevel.Name = "tbTempDirsWipeLevel";
            this.tbTempDirsWipeLevel.Click += new System.EventHandler(this.tbTempDirsWipeLevel_Click);
            // 
            // tbTempDirsCheckAll
            // 
            this.tbTempDirsCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempDirsCheckAll, "tbTempDirsCheckAll");
            this.tbTempDirsCheckAll.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbTempDirsCheckAll.Name = "tbTempDirsCheckAll";
            this.tbTempDirsCheckAll.Click += new System.EventHandler(this.tbTempDirsCheckAll_Click);
            // 
            // tbTempDirsUnCheckAll
            // 
            this.tbTempDirsUnCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbTempDirsUnCheckAll, "tbTempDirsUnCheckAll");
            this.tbTempDirsUnCheckAll.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbTempDirsUnCheckAll.Name = "tbTempDirsUnCheckAll";
            this.tbTempDirsUnCheckAll.Click += new System.EventHandler(this.tbTempDirsUnCheckAll_Click);
            // 
            // tsFreeBAT
            // 
            this.tsFreeBAT.BackColor = System.Drawing.SystemColors.Window;
            this.tsFreeBAT.Controls.Add(this.pnlFreeBAT);
            this.tsFreeBAT.Controls.Add(this.toolStripWipeFreeBAT);
            resources.ApplyResources(this.tsFreeBAT, "tsFreeBAT");
            this.tsFreeBAT.Name = "tsFreeBAT";
            this.tsFreeBAT.UseVisualStyleBackColor = true;
            // 
            // pnlFreeBAT
            // 
            resources.ApplyResources(this.pnlFreeBAT, "pnlFreeBAT");
            this.pnlFreeBAT.BackColor = System.Drawing.SystemColors.Window;
            this.pnlFreeBAT.Controls.Add(this.lvFreeBAT);
            this.pnlFreeBAT.Name = "pnlFreeBAT";
            // 
            // lvFreeBAT
            // 
            resources.ApplyResources(this.lvFreeBAT, "lvFreeBAT");
            this.lvFreeBAT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvFreeBAT.CheckBoxes = true;
            this.lvFreeBAT.GridLines = true;
            this.lvFreeBAT.LargeImageList = this.ilFreeBAT;
            this.lvFreeBAT.Name = "lvFreeBAT";
            this.lvFreeBAT.SmallImageList = this.ilFreeBAT;
            this.lvFreeBAT.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvFreeBAT.UseCompatibleStateImageBehavior = false;
            this.lvFreeBAT.View = System.Windows.Forms.View.Details;
            this.lvFreeBAT.SelectedIndexChanged += new System.EventHandler(this.lvFreeBAT_SelectedIndexChanged);
            this.lvFreeBAT.DoubleClick += new System.EventHandler(this.lvFreeBAT_DoubleClick);
            this.lvFreeBAT.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvFreeBAT_ColumnClick);
            this.lvFreeBAT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvFreeBAT_KeyDown);
            // 
            // ilFreeBAT
            // 
            this.ilFreeBAT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilFreeBAT.ImageStream")));
            this.ilFreeBAT.TransparentColor = System.Drawing.Color.Transparent;
            this.ilFreeBAT.Images.SetKeyName(0, "Komprimieren_Zippen.png");
            this.ilFreeBAT.Images.SetKeyName(1, "Paste_Einfuegen.png");
            this.ilFreeBAT.Images.SetKeyName(2, "allgemein_entfernen5.png");
            // 
            // toolStripWipeFreeBAT
            // 
            this.toolStripWipeFreeBAT.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripWipeFreeBAT.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWipeFreeBAT.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripWipeFreeBAT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbWipeFreeBAT,
            this.tbWipeFreeBATFast,
            this.toolStripSeparator20,
            this.tbAddFreeBATFile,
            this.tbAddFreeBATFolder,
            this.tbRmvFreeBAT,
            this.tbResetFreeBAT,
            this.tbFreeBATWipeLevel,
            this.tbOpenFreeBAT});
            resources.ApplyResources(this.toolStripWipeFreeBAT, "toolStripWipeFreeBAT");
            this.toolStripWipeFreeBAT.Name = "toolStripWipeFreeBAT";
            this.toolStripWipeFreeBAT.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbWipeFreeBAT
            // 
            this.tbWipeFreeBAT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeFreeBAT, "tbWipeFreeBAT");
            this.tbWipeFreeBAT.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeFreeBAT.Name = "tbWipeFreeBAT";
            this.tbWipeFreeBAT.Click += new System.EventHandler(this.tbWipeFreeBAT_Click);
            // 
            // tbWipeFreeBATFast
            // 
            this.tbWipeFreeBATFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeFreeBATFast, "tbWipeFreeBATFast");
            this.tbWipeFreeBATFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeFreeBATFast.Name = "tbWipeFreeBATFast";
            this.tbWipeFreeBATFast.Click += new System.EventHandler(this.tbWipeFreeBATFast_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // tbAddFreeBATFile
            // 
            this.tbAddFreeBATFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbAddFreeBATFile, "tbAddFreeBATFile");
            this.tbAddFreeBATFile.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbAddFreeBATFile.Name = "tbAddFreeBATFile";
            this.tbAddFreeBATFile.Click += new System.EventHandler(this.tbAddFreeBATFile_Click);
            // 
            // tbAddFreeBATFolder
            // 
            this.tbAddFreeBATFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbAddFreeBATFolder, "tbAddFreeBATFolder");
            this.tbAddFreeBATFolder.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbAddFreeBATFolder.Name = "tbAddFreeBATFolder";
            this.tbAddFreeBATFolder.Click += new System.EventHandler(this.tbAddFreeBATFolder_Click);
            // 
            // tbRmvFreeBAT
            // 
            this.tbRmvFreeBAT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbRmvFreeBAT, "tbRmvFreeBAT");
            this.tbRmvFreeBAT.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbRmvFreeBAT.Name = "tbRmvFreeBAT";
            this.tbRmvFreeBAT.Click += new System.EventHandler(this.tbRmvFreeBAT_Click);
            // 
            // tbResetFreeBAT
            // 
            this.tbResetFreeBAT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbResetFreeBAT, "tbResetFreeBAT");
            this.tbResetFreeBAT.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbResetFreeBAT.Name = "tbResetFreeBAT";
            this.tbResetFreeBAT.Click += new System.EventHandler(this.tbResetFreeBAT_Click);
            // 
            // tbFreeBATWipeLevel
            // 
            this.tbFreeBATWipeLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbFreeBATWipeLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbFreeBATWipeLevel, "tbFreeBATWipeLevel");
            this.tbFreeBATWipeLevel.Name = "tbFreeBATWipeLevel";
            this.tbFreeBATWipeLevel.Click += new System.EventHandler(this.tbFreeBATWipeLevel_Click);
            // 
            // tbOpenFreeBAT
            // 
            this.tbOpenFreeBAT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbOpenFreeBAT, "tbOpenFreeBAT");
            this.tbOpenFreeBAT.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbOpenFreeBAT.Name = "tbOpenFreeBAT";
            this.tbOpenFreeBAT.Click += new System.EventHandler(this.tbOpenFreeBAT_Click);
            // 
            // tsInternet
            // 
            resources.ApplyResources(this.tsInternet, "tsInternet");
            this.tsInternet.BackColor = System.Drawing.SystemColors.Window;
            this.tsInternet.Controls.Add(this.pnlSubInternet);
            this.tsInternet.Controls.Add(this.pnlInternetLevel);
            this.tsInternet.Name = "tsInternet";
            this.tsInternet.UseVisualStyleBackColor = true;
            // 
            // pnlSubInternet
            // 
            resources.ApplyResources(this.pnlSubInternet, "pnlSubInternet");
            this.pnlSubInternet.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubInternet.Controls.Add(this.pbSubInternet);
            this.pnlSubInternet.Controls.Add(this.lblSubInternet);
            this.pnlSubInternet.Controls.Add(this.btnSubWipeInternetFast);
            this.pnlSubInternet.Controls.Add(this.btnSubWipeInternet);
            this.pnlSubInternet.Name = "pnlSubInternet";
            // 
            // pbSubInternet
            // 
            resources.ApplyResources(this.pbSubInternet, "pbSubInternet");
            this.pbSubInternet.Name = "pbSubInternet";
            this.pbSubInternet.TabStop = false;
            this.pbSubInternet.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
            this.pbSubInternet.Click += new System.EventHandler(this.pbInternet_Click);
            this.pbSubInternet.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
            // 
            // lblSubInternet
            // 
            resources.ApplyResources(this.lblSubInternet, "lblSubInternet");
            this.lblSubInternet.Name = "lblSubInternet";
            this.lblSubInternet.TabStop = true;
            this.lblSubInternet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainInternet_LinkClicked);
            // 
            // btnSubWipeInternetFast
            // 
            resources.ApplyResources(this.btnSubWipeInternetFast, "btnSubWipeInternetFast");
            this.btnSubWipeInternetFast.Name = "btnSubWipeInternetFast";
            this.btnSubWipeInternetFast.UseVisualStyleBackColor = true;
            this.btnSubWipeInternetFast.Click += new System.EventHandler(this.btnPlayWipeInternetFast_Click);
            // 
            // btnSubWipeInternet
            // 
            resources.ApplyResources(this.btnSubWipeInternet, "btnSubWipeInternet");
            this.btnSubWipeInternet.Name = "btnSubWipeInternet";
            this.btnSubWipeInternet.UseVisualStyleBackColor = true;
            this.btnSubWipeInternet.Click += new System.EventHandler(this.btnPlayWipeInternet_Click);
            // 
            // pnlInternetLevel
            // 
            resources.ApplyResources(this.pnlInternetLevel, "pnlInternetLevel");
            this.pnlInternetLevel.BackColor = System.Drawing.Color.Transparent;
            this.pnlInternetLevel.Controls.Add(this.lblAllgemeinInternetLevel);
            this.pnlInternetLevel.Controls.Add(this.reAllgemeinInternetLevel);
            this.pnlInternetLevel.Controls.Add(this.lblInternetLevelInfo);
            this.pnlInternetLevel.Controls.Add(this.lblInternetHigh);
            this.pnlInternetLevel.Controls.Add(this.tbInternetRmvLevel);
            this.pnlInternetLevel.Controls.Add(this.lblInternetLow);
            this.pnlInternetLevel.Controls.Add(this.lblInternetSchredderlevel);
            this.pnlInternetLevel.Name = "pnlInternetLevel";
            // 
            // lblAllgemeinInternetLevel
            // 
            resources.ApplyResources(this.lblAllgemeinInternetLevel, "lblAllgemeinInternetLevel");
            this.lblAllgemeinInternetLevel.Name = "lblAllgemeinInternetLevel";
            // 
            // reAllgemeinInternetLevel
            // 
            resources.ApplyResources(this.reAllgemeinInternetLevel, "reAllgemeinInternetLevel");
            this.reAllgemeinInternetLevel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.reAllgemeinInternetLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reAllgemeinInternetLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reAllgemeinInternetLevel.Name = "reAllgemeinInternetLevel";
            this.reAllgemeinInternetLevel.ReadOnly = true;
            // 
            // lblInternetLevelInfo
            // 
            resources.ApplyResources(this.lblInternetLevelInfo, "lblInternetLevelInfo");
            this.lblInternetLevelInfo.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblInternetLevelInfo.Name = "lblInternetLevelInfo";
            // 
            // lblInternetHigh
            // 
            resources.ApplyResources(this.lblInternetHigh, "lblInternetHigh");
            this.lblInternetHigh.Name = "lblInternetHigh";
            // 
            // tbInternetRmvLevel
            // 
            this.tbInternetRmvLevel.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tbInternetRmvLevel, "tbInternetRmvLevel");
            this.tbInternetRmvLevel.Maximum = 5;
            this.tbInternetRmvLevel.Name = "tbInternetRmvLevel";
            this.tbInternetRmvLevel.ValueChanged += new System.EventHandler(this.tbInternetRmvLevel_ValueChanged);
            // 
            // lblInternetLow
            // 
            resources.ApplyResources(this.lblInternetLow, "lblInternetLow");
            this.lblInternetLow.Name = "lblInternetLow";
            // 
            // lblInternetSchredderlevel
            // 
            resources.ApplyResources(this.lblInternetSchredderlevel, "lblInternetSchredderlevel");
            this.lblInternetSchredderlevel.Name = "lblInternetSchredderlevel";
            // 
            // tsWipeInternet
            // 
            resources.ApplyResources(this.tsWipeInternet, "tsWipeInternet");
            this.tsWipeInternet.BackColor = System.Drawing.SystemColors.Window;
            this.tsWipeInternet.Controls.Add(this.pnlWipeInternet);
            this.tsWipeInternet.Controls.Add(this.toolStripWipeInternet);
            this.tsWipeInternet.Name = "tsWipeInternet";
            this.tsWipeInternet.UseVisualStyleBackColor = true;
            // 
            // pnlWipeInternet
            // 
            resources.ApplyResources(this.pnlWipeInternet, "pnlWipeInternet");
            this.pnlWipeInternet.Controls.Add(this.tvWipeInternet);
            this.pnlWipeInternet.Name = "pnlWipeInternet";
            // 
            // tvWipeInternet
            // 
            resources.ApplyResources(this.tvWipeInternet, "tvWipeInternet");
            this.tvWipeInternet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvWipeInternet.FullRowSelect = true;
            this.tvWipeInternet.ImageList = this.ilWipeInternet;
            this.tvWipeInternet.ItemHeight = 40;
            this.tvWipeInternet.Name = "tvWipeInternet";
            this.tvWipeInternet.StateImageList = this.ilWipeInternet;
            this.tvWipeInternet.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvWipeInternet_NodeMouseClick);
            // 
            // ilWipeInternet
            // 
            this.ilWipeInternet.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilWipeInternet.ImageStream")));
            this.ilWipeInternet.TransparentColor = System.Drawing.Color.Transparent;
            this.ilWipeInternet.Images.SetKeyName(0, "Kasten_Hacken.png");
            this.ilWipeInternet.Images.SetKeyName(1, "Kasten_Hacken.png");
            this.ilWipeInternet.Images.SetKeyName(2, "Kasten_leer.png");
            this.ilWipeInternet.Images.SetKeyName(3, "Windows-10_xp_24x24.png");
            this.ilWipeInternet.Images.SetKeyName(4, "Internet_Explorer_24x24.png");
            this.ilWipeInternet.Images.SetKeyName(5, "Firefox_24x24.png");
            this.ilWipeInternet.Images.SetKeyName(6, "Netscape_24x24.png");
            this.ilWipeInternet.Images.SetKeyName(7, "Opera_24x24.png");
            this.ilWipeInternet.Images.SetKeyName(8, "Flash-Player_24x24.png");
            this.ilWipeInternet.Images.SetKeyName(9, "Google_Chrome_24x24.png");
            this.ilWipeInternet.Images.SetKeyName(10, "Microsoft_Edge_24x24.png");
            // 
            // toolStripWipeInternet
            // 
            this.toolStripWipeInternet.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripWipeInternet.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWipeInternet.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripWipeInternet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbWipeInternet,
            this.tbWipeInternetFast,
            this.toolStripSeparator17,
            this.tbWipeInternetLevel});
            resources.ApplyResources(this.toolStripWipeInternet, "toolStripWipeInternet");
            this.toolStripWipeInternet.Name = "toolStripWipeInternet";
            this.toolStripWipeInternet.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbWipeInternet
            // 
            this.tbWipeInternet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeInternet, "tbWipeInternet");
            this.tbWipeInternet.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeInternet.Name = "tbWipeInternet";
            this.tbWipeInternet.Click += new System.EventHandler(this.tbWipeInternet_Click);
            // 
            // tbWipeInternetFast
            // 
            this.tbWipeInternetFast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeInternetFast, "tbWipeInternetFast");
            this.tbWipeInternetFast.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbWipeInternetFast.Name = "tbWipeInternetFast";
            this.tbWipeInternetFast.Click += new System.EventHandler(this.tbWipeInternet_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // tbWipeInternetLevel
            // 
            this.tbWipeInternetLevel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbWipeInternetLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbWipeInternetLevel, "tbWipeInternetLevel");
            this.tbWipeInternetLevel.Name = "tbWipeInternetLevel";
            this.tbWipeInternetLevel.Click += new System.EventHandler(this.tbWipeInternetLevel_Click);
            // 
            // tsWipeBackground
            // 
            resources.ApplyResources(this.tsWipeBackground, "tsWipeBackground");
            this.tsWipeBackground.Controls.Add(this.pnlWipeBackground);
            this.tsWipeBackground.Controls.Add(this.toolStripWipeBackground);
            this.tsWipeBackground.Name = "tsWipeBackground";
            this.tsWipeBackground.UseVisualStyleBackColor = true;
            // 
            // toolStripWipeBackground
            // 
            this.toolStripWipeBackground.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripWipeBackground.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWipeBackground.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripWipeBackground.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripWipeBackgroundStart,
            this.toolStripWipeBackgroundStop,
            this.toolStripSeparator18,
            this.toolStripWipeBackgroundDefault});
            resources.ApplyResources(this.toolStripWipeBackground, "toolStripWipeBackground");
            this.toolStripWipeBackground.Name = "toolStripWipeBackground";
            this.toolStripWipeBackground.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripWipeBackgroundStart
            // 
            this.toolStripWipeBackgroundStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripWipeBackgroundStart, "toolStripWipeBackgroundStart");
            this.toolStripWipeBackgroundStart.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.toolStripWipeBackgroundStart.Name = "toolStripWipeBackgroundStart";
            this.toolStripWipeBackgroundStart.Click += new System.EventHandler(this.toolStripWipeBackgroundStart_Click);
            // 
            // toolStripWipeBackgroundStop
            // 
            this.toolStripWipeBackgroundStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripWipeBackgroundStop, "toolStripWipeBackgroundStop");
            this.toolStripWipeBackgroundStop.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.toolStripWipeBackgroundStop.Name = "toolStripWipeBackgroundStop";
            this.toolStripWipeBackgroundStop.Click += new System.EventHandler(this.toolStripWipeBackgroundStart_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // toolStripWipeBackgroundDefault
            // 
            this.toolStripWipeBackgroundDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripWipeBackgroundDefault, "toolStripWipeBackgroundDefault");
            this.toolStripWipeBackgroundDefault.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.toolStripWipeBackgroundDefault.Name = "toolStripWipeBackgroundDefault";
            this.toolStripWipeBackgroundDefault.Click += new System.EventHandler(this.toolStripWipeBackgroundDefault_Click);
            // 
            // pnlWipeBackground
            // 
            resources.ApplyResources(this.pnlWipeBackground, "pnlWipeBackground");
            this.pnlWipeBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWipeBackground.Controls.Add(this.chkIgnoreOpenBrowser);
            this.pnlWipeBackground.Controls.Add(this.lblBackGroundRBin);
            this.pnlWipeBackground.Controls.Add(this.lblBackGroundDrives);
            this.pnlWipeBackground.Controls.Add(this.lblBackGroundWindowshistory);
            this.pnlWipeBackground.Controls.Add(this.lblBackGroundInternet);
            this.pnlWipeBackground.Controls.Add(this.lblBackGroundTempFiles);
            this.pnlWipeBackground.Controls.Add(this.cmbBackGroundRBin);
            this.pnlWipeBackground.Controls.Add(this.cmbBackGroundDrive);
            this.pnlWipeBackground.Controls.Add(this.cmbBackGroundHistory);
            this.pnlWipeBackground.Controls.Add(this.cmbBackGroundInternet);
            this.pnlWipeBackground.Controls.Add(this.lblAll5);
            this.pnlWipeBackground.Controls.Add(this.lblAll4);
            this.pnlWipeBackground.Controls.Add(this.lblAll3);
            this.pnlWipeBackground.Controls.Add(this.lblAll2);
            this.pnlWipeBackground.Controls.Add(this.lblAll1);
            this.pnlWipeBackground.Controls.Add(this.cmbBackGroundTemp);
            this.pnlWipeBackground.Controls.Add(this.imgBackGroundRecycleBin);
            this.pnlWipeBackground.Controls.Add(this.imgBackGroundDrives);
            this.pnlWipeBackground.Controls.Add(this.imgBackGroundWindows);
            this.pnlWipeBackground.Controls.Add(this.imgBackGroundInternet);
            this.pnlWipeBackground.Controls.Add(this.imgBackGroundTempFiles);
            this.pnlWipeBackground.Controls.Add(this.lblInfoWipeBackground);
            this.pnlWipeBackground.Controls.Add(this.imgBackGroundInfo);
            this.pnlWipeBackground.Name = "pnlWipeBackground";
            // 
            // chkIgnoreOpenBrowser
            // 
            resources.ApplyResources(this.chkIgnoreOpenBrowser, "chkIgnoreOpenBrowser");
            this.chkIgnoreOpenBrowser.Checked = true;
            this.chkIgnoreOpenBrowser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnoreOpenBrowser.Name = "chkIgnoreOpenBrowser";
            this.chkIgnoreOpenBrowser.UseVisualStyleBackColor = true;
            // 
            // lblBackGroundRBin
            // 
            resources.ApplyResources(this.lblBackGroundRBin, "lblBackGroundRBin");
            this.lblBackGroundRBin.Name = "lblBackGroundRBin";
            // 
            // lblBackGroundDrives
            // 
            resources.ApplyResources(this.lblBackGroundDrives, "lblBackGroundDrives");
            this.lblBackGroundDrives.Name = "lblBackGroundDrives";
            // 
            // lblBackGroundWindowshistory
            // 
            resources.ApplyResources(this.lblBackGroundWindowshistory, "lblBackGroundWindowshistory");
            this.lblBackGroundWindowshistory.Name = "lblBackGroundWindowshistory";
            // 
            // lblBackGroundInternet
            // 
            resources.ApplyResources(this.lblBackGroundInternet, "lblBackGroundInternet");
            this.lblBackGroundInternet.Name = "lblBackGroundInternet";
            // 
            // lblBackGroundTempFiles
            // 
            resources.ApplyResources(this.lblBackGroundTempFiles, "lblBackGroundTempFiles");
            this.lblBackGroundTempFiles.Name = "lblBackGroundTempFiles";
            // 
            // cmbBackGroundRBin
            // 
            this.cmbBackGroundRBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackGroundRBin.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBackGroundRBin, "cmbBackGroundRBin");
            this.cmbBackGroundRBin.Name = "cmbBackGroundRBin";
            // 
            // cmbBackGroundDrive
            // 
            this.cmbBackGroundDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackGroundDrive.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBackGroundDrive, "cmbBackGroundDrive");
            this.cmbBackGroundDrive.Name = "cmbBackGroundDrive";
            // 
            // cmbBackGroundHistory
            // 
            this.cmbBackGroundHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackGroundHistory.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBackGroundHistory, "cmbBackGroundHistory");
            this.cmbBackGroundHistory.Name = "cmbBackGroundHistory";
            // 
            // cmbBackGroundInternet
            // 
            this.cmbBackGroundInternet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackGroundInternet.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBackGroundInternet, "cmbBackGroundInternet");
            this.cmbBackGroundInternet.Name = "cmbBackGroundInternet";
            // 
            // lblAll5
            // 
            resources.ApplyResources(this.lblAll5, "lblAll5");
            this.lblAll5.Name = "lblAll5";
            // 
            // lblAll4
            // 
            resources.ApplyResources(this.lblAll4, "lblAll4");
            this.lblAll4.Name = "lblAll4";
            // 
            // lblAll3
            // 
            resources.ApplyResources(this.lblAll3, "lblAll3");
            this.lblAll3.Name = "lblAll3";
            // 
            // lblAll2
            // 
            resources.ApplyResources(this.lblAll2, "lblAll2");
            this.lblAll2.Name = "lblAll2";
            // 
            // lblAll1
            // 
            resources.ApplyResources(this.lblAll1, "lblAll1");
            this.lblAll1.Name = "lblAll1";
            // 
            // cmbBackGroundTemp
            // 
            this.cmbBackGroundTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackGroundTemp.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBackGroundTemp, "cmbBackGroundTemp");
            this.cmbBackGroundTemp.Name = "cmbBackGroundTemp";
            // 
            // imgBackGroundRecycleBin
            // 
            resources.ApplyResources(this.imgBackGroundRecycleBin, "imgBackGroundRecycleBin");
            this.imgBackGroundRecycleBin.Name = "imgBackGroundRecycleBin";
            this.imgBackGroundRecycleBin.TabStop = false;
            // 
            // imgBackGroundDrives
            // 
            resources.ApplyResources(this.imgBackGroundDrives, "imgBackGroundDrives");
            this.imgBackGroundDrives.Name = "imgBackGroundDrives";
            this.imgBackGroundDrives.TabStop = false;
            // 
            // imgBackGroundWindows
            // 
            resources.ApplyResources(this.imgBackGroundWindows, "imgBackGroundWindows");
            this.imgBackGroundWindows.Name = "imgBackGroundWindows";
            this.imgBackGroundWindows.TabStop = false;
            // 
            // imgBackGroundInternet
            // 
            resources.ApplyResources(this.imgBackGroundInternet, "imgBackGroundInternet");
            this.imgBackGroundInternet.Name = "imgBackGroundInternet";
            this.imgBackGroundInternet.TabStop = false;
            // 
            // imgBackGroundTempFiles
            // 
            resources.ApplyResources(this.imgBackGroundTempFiles, "imgBackGroundTempFiles");
            this.imgBackGroundTempFiles.Name = "imgBackGroundTempFiles";
            this.imgBackGroundTempFiles.TabStop = false;
            // 
            // lblInfoWipeBackground
            // 
            resources.ApplyResources(this.lblInfoWipeBackground, "lblInfoWipeBackground");
            this.lblInfoWipeBackground.AutoEllipsis = true;
            this.lblInfoWipeBackground.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblInfoWipeBackground.Name = "lblInfoWipeBackground";
            // 
            // imgBackGroundInfo
            // 
            resources.ApplyResources(this.imgBackGroundInfo, "imgBackGroundInfo");
            this.imgBackGroundInfo.Name = "imgBackGroundInfo";
            this.imgBackGroundInfo.TabStop = false;
            // 
            // tsProgress
            // 
            resources.ApplyResources(this.tsProgress, "tsProgress");
            this.tsProgress.Controls.Add(this.pnlProgress1);
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.UseVisualStyleBackColor = true;
            // 
            // pnlProgress1
            // 
            this.pnlProgress1.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProgress1.Controls.Add(this.pbProgressBack);
            this.pnlProgress1.Controls.Add(this.tvProgress2);
            this.pnlProgress1.Controls.Add(this.tvProgress1);
            resources.ApplyResources(this.pnlProgress1, "pnlProgress1");
            this.pnlProgress1.Name = "pnlProgress1";
            // 
            // pbProgressBack
            // 
            resources.ApplyResources(this.pbProgressBack, "pbProgressBack");
            this.pbProgressBack.BackColor = System.Drawing.Color.Transparent;
            this.pbProgressBack.Name = "pbProgressBack";
            this.pbProgressBack.TabStop = false;
            this.pbProgressBack.MouseLeave += new System.EventHandler(this.pbProgressBack_MouseLeave);
            this.pbProgressBack.Click += new System.EventHandler(this.pbProgressBack_Click);
            this.pbProgressBack.MouseHover += new System.EventHandler(this.pbProgressBack_MouseHover);
            // 
            // tvProgress2
            // 
            resources.ApplyResources(this.tvProgress2, "tvProgress2");
            this.tvProgress2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvProgress2.ImageList = this.illvProgress;
            this.tvProgress2.Name = "tvProgress2";
            this.tvProgress2.StateImageList = this.illvProgress;
            // 
            // illvProgress
            // 
            this.illvProgress.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("illvProgress.ImageStream")));
            this.illvProgress.TransparentColor = System.Drawing.Color.Transparent;
            this.illvProgress.Images.SetKeyName(0, "allgemein_next2.png");
            this.illvProgress.Images.SetKeyName(1, "Backupjob_Icon_Working.png");
            this.illvProgress.Images.SetKeyName(2, "Backupjob_Icon_OK.png");
            this.illvProgress.Images.SetKeyName(3, "Backupjob_Icon_Warten.png");
            this.illvProgress.Images.SetKeyName(4, "Backupjob_Icon_offline.png");
            this.illvProgress.Images.SetKeyName(5, "allgemein_beenden5.png");
            this.illvProgress.Images.SetKeyName(6, "Backupjob_Icon_OK.png");
            // 
            // tvProgress1
            // 
            resources.ApplyResources(this.tvProgress1, "tvProgress1");
            this.tvProgress1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvProgress1.ImageList = this.illvProgress;
            this.tvProgress1.Name = "tvProgress1";
            this.tvProgress1.StateImageList = this.illvProgress;
            // 
            // tsExecuteAsAdmin
            // 
            resources.ApplyResources(this.tsExecuteAsAdmin, "tsExecuteAsAdmin");
            this.tsExecuteAsAdmin.Name = "tsExecuteAsAdmin";
            this.tsExecuteAsAdmin.UseVisualStyleBackColor = true;
            // 
            // tvFunc
            // 
            this.tvFunc.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tvFunc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tvFunc, "tvFunc");
            this.tvFunc.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.tvFunc.FullRowSelect = true;
            this.tvFunc.ImageList = this.iltvFunc;
            this.tvFunc.ItemHeight = 40;
            this.tvFunc.Name = "tvFunc";
            this.tvFunc.ShowLines = false;
            this.tvFunc.EnabledChanged += new System.EventHandler(this.tvFunc_EnabledChanged);
            this.tvFunc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFunc_AfterSelect);
            this.tvFunc.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvFunc_BeforeSelect);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tvFunc);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // 
            // pnlInfoHeader
            // 
            this.pnlInfoHeader.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStripTools);
            this.pnlInfoHeader.Controls.Add(this.chkCloseSchredder);
            this.pnlInfoHeader.Controls.Add(this.chkShutdown);
            this.pnlInfoHeader.Controls.Add(this.pnlStatus);
            this.pnlInfoHeader.Controls.Add(this.pbAll);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            // 
            // toolStripTools
            // 
            resources.ApplyResources(this.toolStripTools, "toolStripTools");
            this.toolStripTools.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripTools.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTools.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownMenu,
            this.btnClose,
            this.btnMaximize,
            this.btnMinimize,
            this.tsSepSystem,
            this.tbbtnRunAsAdmin,
            this.tbbtnUpdate,
            this.btnReg,
            this.lblTitle,
            this.btnShop,
            this.tbSepFunc2,
            this.btnWipe});
            this.toolStripTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDoubleClick);
            this.toolStripTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
            this.toolStripTools.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
            // 
            // toolStripDropDownMenu
            // 
            this.toolStripDropDownMenu.BackColor = System.Drawing.Color.Transparent;
            this.toolStripDropDownMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFacebook,
            this.btnTwitter,
            this.btnNews,
            this.toolStripSeparator21,
            this.tbbtnHelp,
            this.tbbtnSupport,
            this.tbbtnAbout,
            this.tbbtnDSGVO,
            this.tbsepChkUpdate,
            this.tbbtnChkUpdate});
            resources.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
            this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            // 
            // btnFacebook
            // 
            resources.ApplyResources(this.btnFacebook, "btnFacebook");
            this.btnFacebook.Name = "btnFacebook";
            this.btnFacebook.Click += new System.EventHandler(this.btnFacebook_Click);
            // 
            // btnTwitter
            // 
            resources.ApplyResources(this.btnTwitter, "btnTwitter");
            this.btnTwitter.Name = "btnTwitter";
            this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
            // 
            // btnNews
            // 
            resources.ApplyResources(this.btnNews, "btnNews");
            this.btnNews.Name = "btnNews";
            this.btnNews.Click += new System.EventHandler(this.btnNews_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // tbbtnHelp
            // 
            resources.ApplyResources(this.tbbtnHelp, "tbbtnHelp");
            this.tbbtnHelp.Name = "tbbtnHelp";
            this.tbbtnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // tbbtnSupport
            // 
            resources.ApplyResources(this.tbbtnSupport, "tbbtnSupport");
            this.tbbtnSupport.Name = "tbbtnSupport";
            this.tbbtnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // 
            // tbbtnAbout
            // 
            resources.ApplyResources(this.tbbtnAbout, "tbbtnAbout");
            this.tbbtnAbout.Name = "tbbtnAbout";
            this.tbbtnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // tbbtnDSGVO
            // 
            resources.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
            this.tbbtnDSGVO.Name = "tbbtnDSGVO";
            this.tbbtnDSGVO.Click += new System.EventHandler(this.tbbtnDSGVO_Click);
            // 
            // tbsepChkUpdate
            // 
            this.tbsepChkUpdate.Name = "tbsepChkUpdate";
            resources.ApplyResources(this.tbsepChkUpdate, "tbsepChkUpdate");
            // 
            // tbbtnChkUpdate
            // 
            resources.ApplyResources(this.tbbtnChkUpdate, "tbbtnChkUpdate");
            this.tbbtnChkUpdate.Name = "tbbtnChkUpdate";
            this.tbbtnChkUpdate.Click += new System.EventHandler(this.tbbtnChkUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMaximize
            // 
            this.btnMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMaximize.AutoToolTip = false;
            this.btnMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMaximize, "btnMaximize");
            this.btnMaximize.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMinimize.AutoToolTip = false;
            this.btnMinimize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMinimize, "btnMinimize");
            this.btnMinimize.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // tsSepSystem
            // 
            this.tsSepSystem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tsSepSystem, "tsSepSystem");
            this.tsSepSystem.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tsSepSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsSepSystem.Name = "tsSepSystem";
            // 
            // tbbtnRunAsAdmin
            // 
            this.tbbtnRunAsAdmin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbbtnRunAsAdmin.BackColor = System.Drawing.Color.Transparent;
            this.tbbtnRunAsAdmin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbbtnRunAsAdmin, "tbbtnRunAsAdmin");
            this.tbbtnRunAsAdmin.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbbtnRunAsAdmin.Name = "tbbtnRunAsAdmin";
            this.tbbtnRunAsAdmin.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tbbtnRunAsAdmin.Click += new System.EventHandler(this.btnAdminCall_Click);
            // 
            // tbbtnUpdate
            // 
            this.tbbtnUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbbtnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.tbbtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbbtnUpdate, "tbbtnUpdate");
            this.tbbtnUpdate.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbbtnUpdate.Name = "tbbtnUpdate";
            this.tbbtnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnReg
            // 
            this.btnReg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnReg.BackColor = System.Drawing.Color.Transparent;
            this.btnReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnReg, "btnReg");
            this.btnReg.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnReg.Name = "btnReg";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
            // 
            // btnShop
            // 
            this.btnShop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnShop.BackColor = System.Drawing.Color.Transparent;
            this.btnShop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnShop, "btnShop");
            this.btnShop.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnShop.Name = "btnShop";
            this.btnShop.Click += new System.EventHandler(this.btnShop_Click);
            // 
            // tbSepFunc2
            // 
            this.tbSepFunc2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tbSepFunc2, "tbSepFunc2");
            this.tbSepFunc2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.tbSepFunc2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSepFunc2.Name = "tbSepFunc2";
            // 
            // btnWipe
            // 
            this.btnWipe.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnWipe.BackColor = System.Drawing.Color.Transparent;
            this.btnWipe.ForeColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.btnWipe, "btnWipe");
            this.btnWipe.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnWipe.Name = "btnWipe";
            this.btnWipe.Click += new System.EventHandler(this.btnWipe_Click);
            // 
            // chkCloseSchredder
            // 
            resources.ApplyResources(this.chkCloseSchredder, "chkCloseSchredder");
            this.chkCloseSchredder.BackColor = System.Drawing.Color.Transparent;
            this.chkCloseSchredder.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.chkCloseSchredder.Name = "chkCloseSchredder";
            this.chkCloseSchredder.UseVisualStyleBackColor = false;
            // 
            // chkShutdown
            // 
            resources.ApplyResources(this.chkShutdown, "chkShutdown");
            this.chkShutdown.BackColor = System.Drawing.Color.Transparent;
            this.chkShutdown.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.chkShutdown.Name = "chkShutdown";
            this.chkShutdown.UseVisualStyleBackColor = false;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatus.Controls.Add(this.pbCur);
            this.pnlStatus.Controls.Add(this.btnStartProgress);
            this.pnlStatus.Controls.Add(this.lblStatusInfo);
            this.pnlStatus.Controls.Add(this.btnPauseProgress);
            this.pnlStatus.Controls.Add(this.btnCancelProgress);
            resources.ApplyResources(this.pnlStatus, "pnlStatus");
            this.pnlStatus.Name = "pnlStatus";
            // 
            // pbCur
            // 
            resources.ApplyResources(this.pbCur, "pbCur");
            this.pbCur.BackColor = System.Drawing.SystemColors.Control;
            this.pbCur.Name = "pbCur";
            this.pbCur.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // btnStartProgress
            // 
            resources.ApplyResources(this.btnStartProgress, "btnStartProgress");
            this.btnStartProgress.Name = "btnStartProgress";
            this.btnStartProgress.UseVisualStyleBackColor = true;
            this.btnStartProgress.MouseLeave += new System.EventHandler(this.btnStartProgress_MouseLeave);
            this.btnStartProgress.Click += new System.EventHandler(this.btnPauseProgress_Click);
            this.btnStartProgress.MouseHover += new System.EventHandler(this.btnStartProgress_MouseHover);
            // 
            // lblStatusInfo
            // 
            resources.ApplyResources(this.lblStatusInfo, "lblStatusInfo");
            this.lblStatusInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblStatusInfo.Name = "lblStatusInfo";
            // 
            // btnPauseProgress
            // 
            resources.ApplyResources(this.btnPauseProgress, "btnPauseProgress");
            this.btnPauseProgress.Name = "btnPauseProgress";
            this.btnPauseProgress.UseVisualStyleBackColor = true;
            this.btnPauseProgress.MouseLeave += new System.EventHandler(this.btnPauseProgress_MouseLeave);
            this.btnPauseProgress.Click += new System.EventHandler(this.btnPauseProgress_Click);
            this.btnPauseProgress.MouseHover += new System.EventHandler(this.btnPauseProgress_MouseHover);
            // 
            // btnCancelProgress
            // 
            resources.ApplyResources(this.btnCancelProgress, "btnCancelProgress");
            this.btnCancelProgress.Name = "btnCancelProgress";
            this.btnCancelProgress.UseVisualStyleBackColor = true;
            this.btnCancelProgress.MouseLeave += new System.EventHandler(this.btnCancelProgress_MouseLeave);
            this.btnCancelProgress.Click += new System.EventHandler(this.btnCancelProgress_Click);
            this.btnCancelProgress.MouseHover += new System.EventHandler(this.btnCancelProgress_MouseHover);
            // 
            // pbAll
            // 
            this.pbAll.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pbAll, "pbAll");
            this.pbAll.Name = "pbAll";
            this.pbAll.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // tmrInsertUSB
            // 
            this.tmrInsertUSB.Tick += new System.EventHandler(this.tmrInsertUSB_Tick);
            // 
            // tmrWipeBackground
            // 
            this.tmrWipeBackground.Interval = 500;
            this.tmrWipeBackground.Tick += new System.EventHandler(this.tmrWipeBackground_Tick);
            // 
            // tmrProgress
            // 
            this.tmrProgress.Interval = 20;
            this.tmrProgress.Tick += new System.EventHandler(this.tmrProgress_Tick);
            // 
            // GUIDlgSchredder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.Name = "GUIDlgSchredder";
            this.Deactivate += new System.EventHandler(this.GUIDlgSchredder_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgSchredder_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgSchredder_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgSchredder_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.tabWipe.ResumeLayout(false);
            this.tsOverview.ResumeLayout(false);
            this.tsOverview.PerformLayout();
            this.pnlOverview.ResumeLayout(false);
            this.pnlOverview.PerformLayout();
            this.pnlOverviewBackground.ResumeLayout(false);
            this.pnlOverviewBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackground)).EndInit();
            this.pnlOverviewInternet.ResumeLayout(false);
            this.pnlOverviewInternet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInternet)).EndInit();
            this.pnlOverviewTemp.ResumeLayout(false);
            this.pnlOverviewTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFreeBAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTempDirs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTempFiles)).EndInit();
            this.pnlOverviewDrives.ResumeLayout(false);
            this.pnlOverviewDrives.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScanDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDestroyDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWipeFreeSpace)).EndInit();
            this.pnlOverviewFiles.ResumeLayout(false);
            this.pnlOverviewFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDupeFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWipeFiles)).EndInit();
            this.pnlOverviewComplete.ResumeLayout(false);
            this.pnlOverviewComplete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbComplete)).EndInit();
            this.toolStripOverview.ResumeLayout(false);
            this.toolStripOverview.PerformLayout();
            this.tsComplete.ResumeLayout(false);
            this.tsComplete.PerformLayout();
            this.toolStripWipeComplete.ResumeLayout(false);
            this.toolStripWipeComplete.PerformLayout();
            this.pnlComplete.ResumeLayout(false);
            this.tsFiles.ResumeLayout(false);
            this.tsFiles.PerformLayout();
            this.pnlSubFiles.ResumeLayout(false);
            this.pnlSubFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubDupeFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubWipeFiles)).EndInit();
            this.pnlWipeFilesLevel.ResumeLayout(false);
            this.pnlWipeFilesLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWipeFilesRmvLevel)).EndInit();
            this.tsWipeFiles.ResumeLayout(false);
            this.tsWipeFiles.PerformLayout();
            this.pnlWipeFiles.ResumeLayout(false);
            this.toolStripWipeFiles.ResumeLayout(false);
            this.toolStripWipeFiles.PerformLayout();
            this.tsDupeFiles.ResumeLayout(false);
            this.tsDupeFiles.PerformLayout();
            this.pnlDupeFiles.ResumeLayout(false);
            this.pnlDupeFiles.PerformLayout();
            this.toolStripDupeFiles.ResumeLayout(false);
            this.toolStripDupeFiles.PerformLayout();
            this.tsWipeDrives.ResumeLayout(false);
            this.tsWipeDrives.PerformLayout();
            this.pnlSubDrives.ResumeLayout(false);
            this.pnlSubDrives.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubScanDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubDestroyDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubWipeFreeSpace)).EndInit();
            this.pnlWipeDrivesLevel.ResumeLayout(false);
            this.pnlWipeDrivesLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWipeDrivesRmvLevel)).EndInit();
            this.tsWipeFreeSpace.ResumeLayout(false);
            this.tsWipeFreeSpace.PerformLayout();
            this.toolStripWipeFreeSpace.ResumeLayout(false);
            this.toolStripWipeFreeSpace.PerformLayout();
            this.pnlWipeFreeSpace.ResumeLayout(false);
            this.pnlWipeFreeSpace.PerformLayout();
            this.pnlWipeFreeSpaceRight.ResumeLayout(false);
            this.pnlWipeFreeSpaceLeft.ResumeLayout(false);
            this.tsDestroyDrive.ResumeLayout(false);
            this.tsDestroyDrive.PerformLayout();
            this.toolStripDestroyDrives.ResumeLayout(false);
            this.toolStripDestroyDrives.PerformLayout();
            this.pnlDestroyDrive.ResumeLayout(false);
            this.pnlDestroyDriveLeft.ResumeLayout(false);
            this.pnlDestroyDriveRight.ResumeLayout(false);
            this.tsScanDrive.ResumeLayout(false);
            this.tsScanDrive.PerformLayout();
            this.pnlScanDrives.ResumeLayout(false);
            this.pnlScanDrivesRight.ResumeLayout(false);
            this.pnlScanDrivesLeft.ResumeLayout(false);
            this.toolStripScanDrives.ResumeLayout(false);
            this.toolStripScanDrives.PerformLayout();
            this.tsWipeTemp.ResumeLayout(false);
            this.tsWipeTemp.PerformLayout();
            this.pnlSubTemp.ResumeLayout(false);
            this.pnlSubTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubFreeBAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubTempDirs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubTempFiles)).EndInit();
            this.pnlWipeTempLevel.ResumeLayout(false);
            this.pnlWipeTempLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWipeTempRmvLevel)).EndInit();
            this.tsTempFiles.ResumeLayout(false);
            this.tsTempFiles.PerformLayout();
            this.pnlTempFiles.ResumeLayout(false);
            this.pnlTempFilesMain.ResumeLayout(false);
            this.pnlTempFilesTop.ResumeLayout(false);
            this.pnlTempFilesTop.PerformLayout();
            this.toolStripTempFiles.ResumeLayout(false);
            this.toolStripTempFiles.PerformLayout();
            this.tsTempDirs.ResumeLayout(false);
            this.tsTempDirs.PerformLayout();
            this.pnlTempDirs.ResumeLayout(false);
            this.toolStripTempDirs.ResumeLayout(false);
            this.toolStripTempDirs.PerformLayout();
            this.tsFreeBAT.ResumeLayout(false);
            this.tsFreeBAT.PerformLayout();
            this.pnlFreeBAT.ResumeLayout(false);
            this.toolStripWipeFreeBAT.ResumeLayout(false);
            this.toolStripWipeFreeBAT.PerformLayout();
            this.tsInternet.ResumeLayout(false);
            this.tsInternet.PerformLayout();
            this.pnlSubInternet.ResumeLayout(false);
            this.pnlSubInternet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSubInternet)).EndInit();
            this.pnlInternetLevel.ResumeLayout(false);
            this.pnlInternetLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbInternetRmvLevel)).EndInit();
            this.tsWipeInternet.ResumeLayout(false);
            this.tsWipeInternet.PerformLayout();
            this.pnlWipeInternet.ResumeLayout(false);
            this.toolStripWipeInternet.ResumeLayout(false);
            this.toolStripWipeInternet.PerformLayout();
            this.tsWipeBackground.ResumeLayout(false);
            this.tsWipeBackground.PerformLayout();
            this.toolStripWipeBackground.ResumeLayout(false);
            this.toolStripWipeBackground.PerformLayout();
            this.pnlWipeBackground.ResumeLayout(false);
            this.pnlWipeBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundRecycleBin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundInternet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundTempFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackGroundInfo)).EndInit();
            this.tsProgress.ResumeLayout(false);
            this.pnlProgress1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbProgressBack)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.pnlInfoHeader.ResumeLayout(false);
            this.pnlInfoHeader.PerformLayout();
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore 1591
