/*
 * A Windows Forms dialog that searches a set of start folders for files matching a name pattern
 * and optional content text. It lists the results and lets the user open, delete or drag the files
 * it found. A background thread calls Module1.XLS_FindFiles once per start folder, filling the
 * native list m_FIDList. On the UI thread, tmrOnFind and a final BeginInvoke call DoUpdateInfo,
 * which copies new list entries into lvFiles. The thread and the UI share m_bAmSearch and
 * m_bGlobalAbort: Cancel or closing sets the abort flag, and tmrAbort polls until the search has
 * ended before closing. DoStartUp runs on Shown and reads the public fields, so they are set
 * before the form is shown; ReleaseResources frees the native memory on Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Runtime.InteropServices;

namespace SELVONOR {
    public unsafe partial class GUIDlgFindFile : Form {

        /// <summary>
        /// Owns the timers, the tool tip and the image list; ReleaseResources disposes it last.
        /// </summary>
        private IContainer components;
        private Button btnSearch;
        private Button btnCancel;
        private Panel pnlInfoHeader;
        private Label lblHeadInfo;
        /// <summary>
        /// Polls for new results while the form is open; DoStartUp enables it and FormClosing
        /// disables it.
        /// </summary>
        private Timer tmrOnFind;
        private ListView lvFiles;
        private Label lblFindFilesAndFolder;
        private ImageList imageListIcon;
        private ProgressBar progressBar;
        private TextBox edtSearchFiles;
        private Label lblContentText;
        private TextBox edtSearchText;
        private Label lblInhalt;
        private Label lblInhalta;
        private Label lblGroessea;
        private Label lblGroesse;
        private Label lblStatusInfo;
        /// <summary>
        /// Ticks every 1000 ms after an abort request and closes the form once the worker thread
        /// has cleared m_bAmSearch.
        /// </summary>
        private Timer tmrAbort;
        private ToolTip toolTip;
        private ToolStrip toolStripTools;
        private ToolStripDropDownButton toolStripDropDownMenu;
        private ToolStripMenuItem btnFacebook;
        private ToolStripMenuItem btnTwitter;
        private ToolStripMenuItem btnNews;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tbbtnHelp;
        private ToolStripMenuItem tbbtnSupport;
        private ToolStripMenuItem tbbtnAbout;
        private ToolStripSeparator tbsepChkUpdate;
        private ToolStripMenuItem tbbtnChkUpdate;
        private ToolStripButton btnClose;
        private ToolStripButton btnMaximize;
        private ToolStripButton btnMinimize;
        private ToolStripSeparator tsSepSystem;
        private ToolStripButton tbbtnRunAsAdmin;
        private ToolStripButton tbbtnUpdate;
        private ToolStripButton btnReg;
        private ToolStripMenuItem tbbtnDSGVO;
        private ToolStripLabel lblTitle;
        /// <summary>
        /// Array of m_dwStartFolders entries whose szFileName is one folder to search; freed in
        /// ReleaseResources.
        /// </summary>
        public tag_TLSLngFil* m_pStartFolders;
        public UInt32 m_dwStartFolders;
        public sbyte* m_pDisplayName;
        public sbyte* m_pKey;
        public sbyte* m_pImageName;
        public UInt32 m_dwSymmMethode;
        public UInt32 m_dwSymmKeySize;
        public bool m_bUseRestCrypt;
        public void* m_pvpidl;
        public bool m_bFolder;
        public void* m_pvShellFolder;
        public UInt32 m_dwMainThreadID;
        /// <summary>
        /// True from the moment btnSearch_Click starts the worker thread until that thread's
        /// finally block runs; it blocks a second search, deleting and closing.
        /// </summary>
        public bool m_bAmSearch;
        /// <summary>
        /// Set with m_bAmSearch but cleared only by DoUpdateInfo, so the end-of-search UI reset
        /// happens exactly once per search.
        /// </summary>
        public bool m_bBusy;
        public bool m_bShowSchredder;
        public bool m_bShowZip;
        public bool m_bShowSymmCrypt;
        public bool m_bShowHybridCrypt;
        public bool m_bShowSymmCryptAssi;
        public bool m_bShowHybridCryptAssi;
        public bool m_bShowVer;
        public bool m_bShowSig;
        public bool m_bShowDec;
        public bool m_bShowEnc;
        public bool m_bShowSME;
        public bool m_bShowSMEFor;
        public bool m_bHybrid;
        public bool m_bStartUpTimer;
        public bool m_bFreeOLE;
        public bool m_bOleInit;
        public bool m_bValidKey;
        public bool m_bSecureAVIValid;
        public bool m_bViewerSort;
        public bool m_bOnAction;
        public bool m_bDDrive;
        public bool m_bVisible;
        public TLSStringList* m_pSearchList;
        public Int32 m_ColumnToSort;
        /// <summary>
        /// Press point in list-view coordinates; DoDragFiles measures the drag distance from it.
        /// </summary>
        public Int32 m_xDown;
        public Int32 m_yDown;
        public bool m_bMouseDown;
        public bool m_bReEncrypt;
        public bool m_bEndUpdate;
        public bool m_bReadOnly;
        /// <summary>
        /// Native list of found items that XLS_FindFiles fills; lvFiles mirrors its entries in
        /// order, and each row's TFindItem points into it.
        /// </summary>
        public TLSList* m_FIDList;
        public TLSFindFile* m_pLSFindFile;
        public TLSDragFind* m_pLSDragFind;
        public sbyte* m_pBuffer1;
        public sbyte* m_pBuffer2;
        public sbyte* m_pTmpDir;
        public sbyte* m_pExtDirectory;
        public sbyte* m_pIntDirectory;
        public sbyte* m_pDecInfFile;
        public sbyte* m_pEncInfFile;
        public sbyte* m_pDrivePfad;
        /// <summary>
        /// Name pattern of the last search, reallocated on each search; "*.*" when the box is
        /// empty.
        /// </summary>
        public sbyte* m_pSearchFor;
        /// <summary>
        /// Content text of the last search, or null when none was entered.
        /// </summary>
        public sbyte* m_pSearchText;
        public UInt32 m_dwAbortTimeOut;
        public UInt32 m_dwRemoveLevel;
        /// <summary>
        /// Sum of the counts XLS_FindFiles returned; it grows only when a folder's call finishes.
        /// </summary>
        public UInt32 m_dwFilesFound;
        public UInt64 m_ui64SizeFound;
        public void* m_CryptHandle;
        public bool m_ClassInitReady;
        public bool m_bOnLSUpdate;
        public bool m_bRegAccessHig;
        public bool m_bRegAccessAdm;
        public bool m_bExplorerPlugIn;
        public UInt32 m_dwAccessID;
        public TXmlAPI* m_pXmlAPI;
        public TLSTools* m_pLSTools;
        public TShellAPI* m_pShellAPI;
        public TZenritorTools* m_pZenritorTools;
        public TLSUpdateData* m_pLSUpdateData;
        /// <summary>
        /// Abort request, pinned and passed by pointer to XLS_FindFiles so a running search can see
        /// it change.
        /// </summary>
        public bool m_bGlobalAbort;
        /// <summary>
        /// Caller-supplied flag: cleared on Shown, then set to m_bGlobalAbort when the form closes.
        /// </summary>
        public bool* m_pbAbort;
        public TLSFile* m_pLSFile;
        public sbyte* m_pProductID;
        public sbyte* m_pUsrNam;
        public HWND__* m_hWndParent;
        public TLSUserConfig* m_pLSUserConfig;
        public TLSErrHandler* m_pLSErrHandler;
        public TLSOwner* m_pLSOwner;
        public TLSSkin* m_pLSSkin;
        /// <summary>
        /// Sort direction handed to the next column sort; it flips after each sort.
        /// </summary>
        public bool m_bOrderMode;
        public TZenritorDyn* m_pZenritorDyn;
        public TfrmDlgProgress* m_pFrmDlgProgress;
        /// <summary>
        /// True only between a left press on the title strip and deactivation; it gates window
        /// dragging.
        /// </summary>
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;


        /// <summary>
        /// Builds every control, applies the localized resources and wires the event handlers, with
        /// layout suspended until all are added.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = null;
            ToolStripItem[] arrayTop = null;
            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgFindFile));
            ToolStripItem[] arrayButtom = null;
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlInfoHeader = new System.Windows.Forms.Panel();
            this.toolStripTools = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNews = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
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
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblHeadInfo = new System.Windows.Forms.Label();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.imageListIcon = new System.Windows.Forms.ImageList(this.components);
            this.lblFindFilesAndFolder = new System.Windows.Forms.Label();
            this.edtSearchFiles = new System.Windows.Forms.TextBox();
            this.lblContentText = new System.Windows.Forms.Label();
            this.edtSearchText = new System.Windows.Forms.TextBox();
            this.lblInhalt = new System.Windows.Forms.Label();
            this.lblInhalta = new System.Windows.Forms.Label();
            this.lblGroessea = new System.Windows.Forms.Label();
            this.lblGroesse = new System.Windows.Forms.Label();
            this.lblStatusInfo = new System.Windows.Forms.Label();
            this.tmrOnFind = new System.Windows.Forms.Timer(this.components);
            this.tmrAbort = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlInfoHeader.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlInfoHeader
            // 
            this.pnlInfoHeader.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStripTools);
            this.pnlInfoHeader.Controls.Add(this.progressBar);
            this.pnlInfoHeader.Controls.Add(this.lblHeadInfo);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            // 
            // toolStripTools
            // 
            resources.ApplyResources(this.toolStripTools, "toolStripTools");
            this.toolStripTools.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripTools.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTools.ImageScalingSize = new System.Drawing.Size(32, 32);
            arrayTop = new ToolStripItem[] {
            this.toolStripDropDownMenu,
            this.btnClose,
            this.btnMaximize,
            this.btnMinimize,
            this.tsSepSystem,
            this.tbbtnRunAsAdmin,
            this.tbbtnUpdate,
            this.btnReg,
            this.lblTitle};
            this.toolStripTools.Items.AddRange(arrayTop);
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
            arrayButtom = new ToolStripItem[] {
            this.btnFacebook,
            this.btnTwitter,
            this.btnNews,
            this.toolStripSeparator5,
            this.tbbtnHelp,
            this.tbbtnSupport,
            this.tbbtnAbout,
            this.tbbtnDSGVO,
            this.tbsepChkUpdate,
            this.tbbtnChkUpdate};
            this.toolStripDropDownMenu.DropDownItems.AddRange(arrayButtom);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tbbtnHelp
            // 
            resources.ApplyResources(this.tbbtnHelp, "tbbtnHelp");
            this.tbbtnHelp.Name = "tbbtnHelp";
            // 
            // tbbtnSupport
            // 
            resources.ApplyResources(this.tbbtnSupport, "tbbtnSupport");
            this.tbbtnSupport.Name = "tbbtnSupport";
            this.tbbtnSupport.Click += new System.EventHandler(this.tbbtnSupport_Click);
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
            this.tsSepSystem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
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
            this.btnReg.Click += new System.EventHandler(this.tbbtnReg_Click);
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
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.MarqueeAnimationSpeed = 25;
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // lblHeadInfo
            // 
            resources.ApplyResources(this.lblHeadInfo, "lblHeadInfo");
            this.lblHeadInfo.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblHeadInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblHeadInfo.Name = "lblHeadInfo";
            // 
            // lvFiles
            // 
            resources.ApplyResources(this.lvFiles, "lvFiles");
            this.lvFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvFiles.LargeImageList = this.imageListIcon;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.SmallImageList = this.imageListIcon;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.DoubleClick += new System.EventHandler(this.lvFiles_DoubleClick);
            this.lvFiles.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvFiles_MouseUp);
            this.lvFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvFiles_ColumnClick);
            this.lvFiles.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvFiles_MouseMove);
            this.lvFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvFiles_MouseDown);
            this.lvFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvFiles_KeyDown);
            // 
            // imageListIcon
            // 
            this.imageListIcon.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageListIcon, "imageListIcon");
            this.imageListIcon.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblFindFilesAndFolder
            // 
            resources.ApplyResources(this.lblFindFilesAndFolder, "lblFindFilesAndFolder");
            this.lblFindFilesAndFolder.Name = "lblFindFilesAndFolder";
            // 
            // edtSearchFiles
            // 
            resources.ApplyResources(this.edtSearchFiles, "edtSearchFiles");
            this.edtSearchFiles.Name = "edtSearchFiles";
            this.edtSearchFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtSearchFiles_KeyDown);
            this.edtSearchFiles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSearchFiles_KeyPress);
            // 
            // lblContentText
            // 
            resources.ApplyResources(this.lblContentText, "lblContentText");
            this.lblContentText.Name = "lblContentText";
            // 
            // edtSearchText
            // 
            resources.ApplyResources(this.edtSearchText, "edtSearchText");
            this.edtSearchText.Name = "edtSearchText";
            this.edtSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSearchText_KeyPress);
            // 
            // lblInhalt
            // 
            resources.ApplyResources(this.lblInhalt, "lblInhalt");
            this.lblInhalt.Name = "lblInhalt";
            // 
            // lblInhalta
            // 
            resources.ApplyResources(this.lblInhalta, "lblInhalta");
            this.lblInhalta.Name = "lblInhalta";
            // 
            // lblGroessea
            // 
            resources.ApplyResources(this.lblGroessea, "lblGroessea");
            this.lblGroessea.Name = "lblGroessea";
            // 
            // lblGroesse
            // 
            resources.ApplyResources(this.lblGroesse, "lblGroesse");
            this.lblGroesse.Name = "lblGroesse";
            // 
            // lblStatusInfo
            // 
            this.lblStatusInfo.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.lblStatusInfo, "lblStatusInfo");
            this.lblStatusInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblStatusInfo.Name = "lblStatusInfo";
            // 
            // tmrOnFind
            // 
            this.tmrOnFind.Tick += new System.EventHandler(this.tmrOnFind_Tick);
            // 
            // tmrAbort
            // 
            this.tmrAbort.Interval = 1000;
            this.tmrAbort.Tick += new System.EventHandler(this.tmrAbort_Tick);
            // 
            // GUIDlgFindFile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.lblStatusInfo);
            this.Controls.Add(this.lblGroessea);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblGroesse);
            this.Controls.Add(this.lblInhalta);
            this.Controls.Add(this.lblInhalt);
            this.Controls.Add(this.edtSearchText);
            this.Controls.Add(this.lblContentText);
            this.Controls.Add(this.edtSearchFiles);
            this.Controls.Add(this.lblFindFilesAndFolder);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "GUIDlgFindFile";
            this.Deactivate += new System.EventHandler(this.GUIDlgFindFile_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgFindFile_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgFindFile_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgFindFile_FormClosing);
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns the list entry at Index, or null when Index is past the end; e.g. with 3
        /// entries, Index 3 yields null.
        /// </summary>
        public PAPMFindItem* GetFindItem(UInt32 Index) {
            PAPMFindItem* result;
            if (Index < Module1.List_GetCount(m_FIDList)) {
                result = (PAPMFindItem*)Module1.List_GetItem(m_FIDList, Index);
            }
            else {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Runs InitializeComponent and reports any exception, even a corrupted-state one, as false
        /// instead of letting it escape.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LSInitializeComponent() {
            bool bSuccess = true;
            try {
                InitializeComponent();
            }
            catch when (true) {
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// OnMsgApp sees each message first; a message it handles never reaches the default
        /// handler.
        /// </summary>
        protected override void WndProc(ref Message m) {
            if (OnMsgApp(m) == false) {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Resets the caller's abort flag, then briefly makes the window topmost so that it comes
        /// to the front before the startup work.
        /// </summary>
        private void GUIDlgFindFile_Shown(object sender, EventArgs e) {
            if (m_pbAbort != null) {
                *m_pbAbort = false;
            }
            if (this.Visible) {
                this.TopMost = true;
                Module1.XLS_Sleep(50);
                this.TopMost = false;
            }
            DoStartUp();
            edtSearchFiles.Focus();
            m_bStartUpTimer = false;
        }

        /// <summary>
        /// The timer is off while updating so a slow update cannot overlap the next tick; nothing
        /// happens until at least one folder's search has returned hits.
        /// </summary>
        private void tmrOnFind_Tick(object sender, EventArgs e) {
            tmrOnFind.Enabled = false;
            if (m_dwFilesFound > 0) {
                DoUpdateInfo();
            }
            tmrOnFind.Enabled = true;
        }
        private void lvFiles_DoubleClick(object sender, EventArgs e) {
            DoOpenFile(null);
        }
        /// <summary>
        /// Key 13 (Enter) starts a search and 27 (Escape) cancels, each only if its button is
        /// enabled.
        /// </summary>
        private void edtSearchFiles_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13) {
                if (btnSearch.Enabled) {
                    btnSearch_Click(sender, (EventArgs)null);
                }
                e.Handled = true;
            }
            else if (e.KeyValue == 27) {
                if (btnCancel.Enabled) {
                    btnCancel_Click(sender, (EventArgs)null);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter opens the selected file, Escape cancels, 46 (Delete) deletes the selection and 116
        /// (F5) searches again.
        /// </summary>
        private void lvFiles_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13) {
                DoOpenFile(null);
                e.Handled = true;
            }
            else if (e.KeyValue == 27) {
                if (btnCancel.Enabled) {
                    btnCancel_Click(sender, (EventArgs)null);
                }
                e.Handled = true;
            }
            else if (e.KeyValue == 46) {
                DoDeleteFile();
                e.Handled = true;
            }
            else if (e.KeyValue == 116) {
                if (btnSearch.Enabled) {
                    btnSearch_Click(sender, (EventArgs)null);
                }
                e.Handled = true;
            }
        }
        private void lvFiles_MouseMove(object sender, MouseEventArgs e) {
            DoDragFiles(e);
        }

        /// <summary>
        /// Records where a possible drag began.
        /// </summary>
        private void lvFiles_MouseDown(object sender, MouseEventArgs e) {
            m_xDown = e.X;
            m_yDown = e.Y;
            m_bMouseDown = true;
        }
        private void lvFiles_MouseUp(object sender, MouseEventArgs e) {
            m_xDown = e.X;
            m_yDown = e.Y;
            m_bMouseDown = false;
        }
        private void btnAbout_Click(object sender, EventArgs e) {
            Module1.XLS_AboutEx(m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), false);
        }
        /// <summary>
        /// Runs the search again; since btnSearch_Click returns as soon as the thread starts, the
        /// admin button is disabled only for that call.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e) {
            tbbtnRunAsAdmin.Enabled = false;
            btnSearch_Click(sender, e);
            tbbtnRunAsAdmin.Enabled = true;
        }
        /// <summary>
        /// Runs registration, then refreshes which toolbar items show; tbbtnChkUpdate ends hidden
        /// whether or not an owner is set.
        /// </summary>
        private void tbbtnReg_Click(object sender, EventArgs e) {
            Module1.XLS_APIRegister(m_pLSOwner, null, true);
            tbbtnRunAsAdmin.Visible = !m_bRegAccessAdm && Module1.XLS_RegisterNeeded(m_pLSOwner);
            btnReg.Visible = !Module1.XLS_IsRegOK(m_pLSOwner, m_pProductID, true);
            if (m_pLSOwner != null) {
                tbbtnChkUpdate.Visible = false;
            }
            else {
                tbbtnChkUpdate.Visible = false;
            }
            tbbtnAbout.Visible = true;
            tbbtnHelp.Visible = false;
            tbbtnUpdate.Visible = true;
        }

        private void tbbtnSupport_Click(object sender, EventArgs e) {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
        }

        private void btnFacebook_Click(object sender, EventArgs e) {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
        }

        private void btnTwitter_Click(object sender, EventArgs e) {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
        }

        /// <summary>
        /// Swallows Enter's character after KeyDown has already acted on the key.
        /// </summary>
        private void edtSearchFiles_KeyPress(object sender, KeyPressEventArgs e) {
            if (e != null) {
                if (e.KeyChar == '\r') {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enter in the content box moves focus to the name box instead of searching.
        /// </summary>
        private void edtSearchText_KeyPress(object sender, KeyPressEventArgs e) {
            if (e != null) {
                if (e.KeyChar == '\r') {
                    e.Handled = true;
                    edtSearchFiles.Focus();
                }
            }
        }
        /// <summary>
        /// Sorts only a visible, non-empty list, handing the clicked column and the current
        /// direction to a new comparer, then flips the direction so the next click sorts the other
        /// way.
        /// </summary>
        private void lvFiles_ColumnClick(object sender, ColumnClickEventArgs e) {
            if (this.Visible == true && lvFiles != null && lvFiles.Items != null && lvFiles.Items.Count > 0) {
              lvFiles.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
                if (m_bOrderMode) {
                    m_bOrderMode = false;
                }
                else {
                    m_bOrderMode = true;
                }
            }
        }

        private void btnNews_Click(object sender, EventArgs e) {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner), false);
            Module1.XLS_Sleep(100);
        }

        /// <summary>
        /// Remembers where the left button went down on the title strip, so the window can be moved
        /// by it.
        /// </summary>
        private void toolStripTools_MouseDown(object sender, MouseEventArgs e) {
            if (e != null && e.Button == MouseButtons.Left) {
                Point LocPoint = e.Location;
                m_LocPoint = LocPoint;
                m_bLocPointValid = true;
            }
        }

        /// <summary>
        /// Moves the form by the mouse offset from the press point; e.g. a press at (10,5) and a
        /// move to (15,7) shift it 5 right and 2 down.
        /// </summary>
        private void toolStripTools_MouseMove(object sender, MouseEventArgs e) {
            if (m_bLocPointValid && e != null && e.Button == MouseButtons.Left) {
                this.Left += e.Location.X - m_LocPoint.X;
                this.Top += e.Location.Y - m_LocPoint.Y;
            }
        }

        private void btnMinimize_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Goes through Cancel so that a running search is stopped before closing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            btnCancel_Click(sender, e);
        }

        private void toolStripTools_MouseDoubleClick(object sender, MouseEventArgs e) {
            btnMaximize_Click(sender, e);
        }

        private void lblTitle_DoubleClick(object sender, EventArgs e) {
            btnMaximize_Click(sender, e);
        }

        /// <summary>
        /// Clears the rows first, because their TFindItem objects point into m_FIDList, then frees
        /// the list. Each pointer is nulled after it is freed, so a second call skips it.
        /// </summary>
        private void ReleaseResources() {
            DoClearFiles();
            if (m_FIDList != null) {
                Module1.XLS_ListFree(m_FIDList);
            }
            m_FIDList = null;
            if (m_pStartFolders != null) {
                Module1.free(m_pStartFolders);
            }
            m_pStartFolders = null;
            if (m_pSearchFor != null) {
                Module1.FreeString(m_pSearchFor);
            }
            m_pSearchFor = null;
            if (m_pSearchText != null) {
                Module1.FreeString(m_pSearchText);
            }
            m_pSearchText = null;
            if (m_pProductID != null) {
                Module1.FreeString(m_pProductID);
            }
            m_pProductID = null;
            if (m_pUsrNam != null) {
                Module1.FreeString(m_pUsrNam);
            }
            m_pUsrNam = null;
            if (m_pLSOwner != null) {
                Module1.ReleaseOwner(m_pLSOwner);
            }
            m_pLSOwner = null;
            if (m_pLSFile != null) {
                Module1.FreeFile(m_pLSFile);
            }
            m_pLSFile = null;
            if (m_pLSUserConfig != null) {
                Module1.delete(m_pLSUserConfig, 732ul);
            }
            m_pLSUserConfig = null;
            if (m_pLSSkin != null) {
                Module1.delete(m_pLSSkin, 200ul);
            }
            m_pLSSkin = null;
            if (components != null) {
                components.Dispose();
            }
        }

        /// <summary>
        /// Returns true when it has handled the message itself, so WndProc skips the default
        /// handling.
        /// </summary>
        private bool OnMsgApp(Message m) {
            // WM_SYSCOMMAND with SC_CLOSE (Alt+F4): close as the Cancel button does, stopping a search first.
            if (m.Msg == 0x0112 && ((long)m.WParam & 0xFFF0) == 0xF060) {
                btnCancel_Click(this, EventArgs.Empty);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates the result list and resets the counters. Columns are added only when none exist,
        /// so a repeated start does not duplicate them. The start folders are joined with "; ",
        /// e.g. two folders A and B give "A; B", and the tool tip shows the full text.
        /// </summary>
        private void DoStartUp() {
            m_FIDList = Module1.XLS_ListCreate();
            m_bAmSearch = false;
            m_bBusy = false;
            m_dwFilesFound = 0;
            m_ui64SizeFound = 0;
            if (lvFiles.Columns.Count == 0) {
                lvFiles.Columns.Add("Name", 180);
                lvFiles.Columns.Add("Folder", 240);
                lvFiles.Columns.Add("Size", 90, HorizontalAlignment.Right);
                lvFiles.Columns.Add("Modified", 130);
            }
            edtSearchFiles.Text = (m_pSearchFor != null) ? new string(m_pSearchFor) : "*.*";
            edtSearchText.Text = (m_pSearchText != null) ? new string(m_pSearchText) : "";
            string folders = "";
            for (uint i = 0; i < m_dwStartFolders && m_pStartFolders != null; i++) {
                folders += (folders.Length > 0 ? "; " : "") + new string(m_pStartFolders[i].szFileName);
            }
            lblHeadInfo.Text = folders;
            toolTip.SetToolTip(lblHeadInfo, folders);
            progressBar.Visible = false;
            btnReg.Visible = !Module1.XLS_IsRegOK(m_pLSOwner, m_pProductID, true);
            tbbtnRunAsAdmin.Visible = !m_bRegAccessAdm && Module1.XLS_RegisterNeeded(m_pLSOwner);
            lblGroessea.Text = "0";
            lblInhalta.Text = "0";
            lblStatusInfo.Text = "";
            tmrOnFind.Enabled = true;
        }

        /// <summary>
        /// The control box is off, so the custom title label mirrors the form caption.
        /// </summary>
        private void GUIDlgFindFile_Activated(object sender, EventArgs e) {
            lblTitle.Text = this.Text;
        }

        private void GUIDlgFindFile_FormClosing(object sender, FormClosingEventArgs e) {
            if (m_bAmSearch) {
                // A search still runs: stop it and close once it has stopped.
                m_bGlobalAbort = true;
                e.Cancel = true;
                tmrAbort.Enabled = true;
                return;
            }
            // Reached only when no search is running: stops both timers and tells the caller
            // whether a search was aborted.
            tmrOnFind.Enabled = false;
            tmrAbort.Enabled = false;
            if (m_pbAbort != null) {
                *m_pbAbort = m_bGlobalAbort;
            }
        }

        /// <summary>
        /// While searching, Cancel only requests the abort and disables itself so it cannot repeat;
        /// tmrAbort closes the form later.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            if (m_bAmSearch) {
                m_bGlobalAbort = true;
                btnCancel.Enabled = false;
                tmrAbort.Enabled = true;
                return;
            }
            Close();
        }

        /// <summary>
        /// Does nothing until the worker has finished; then it shows the last results and closes,
        /// and the repeated FormClosing now passes.
        /// </summary>
        private void tmrAbort_Tick(object sender, EventArgs e) {
            if (!m_bAmSearch) {
                tmrAbort.Enabled = false;
                DoUpdateInfo();
                Close();
            }
        }

        /// <summary>
        /// Ignored while a search runs or after the list has been freed. Old results are cleared,
        /// an empty pattern becomes "*.*" and empty content text becomes null.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e) {
            if (m_bAmSearch || m_FIDList == null) {
                return;
            }
            DoClearFiles();
            if (m_pSearchFor != null) {
                Module1.FreeString(m_pSearchFor);
            }
            m_pSearchFor = Module1.NewString(edtSearchFiles.Text.Trim().Length > 0 ? edtSearchFiles.Text.Trim() : "*.*");
            if (m_pSearchText != null) {
                Module1.FreeString(m_pSearchText);
            }
            m_pSearchText = (edtSearchText.Text.Length > 0) ? Module1.NewString(edtSearchText.Text) : null;
            m_bGlobalAbort = false;
            m_bAmSearch = true;
            m_bBusy = true;
            btnSearch.Enabled = false;
            progressBar.Visible = true;
            lblStatusInfo.Text = "Searching...";
            System.Threading.Thread search = new System.Threading.Thread(() => {
                try {
                    // Pins m_bGlobalAbort so its address stays valid while the native search reads
                    // it; folders not yet started are skipped once it is set.
                    fixed (bool* pbAbort = &m_bGlobalAbort) {
                        for (uint i = 0; i < m_dwStartFolders && !m_bGlobalAbort; i++) {
                            m_dwFilesFound += Module1.XLS_FindFiles(m_pLSOwner, m_pStartFolders[i].szFileName, m_pSearchFor, m_pSearchText, m_FIDList, pbAbort);
                        }
                    }
                }
                finally {
                    // Runs even if a search call throws, so the UI is always released;
                    // DoUpdateInfo is sent to the UI thread only while a window handle exists.
                    m_bAmSearch = false;
                    if (IsHandleCreated) {
                        BeginInvoke(new MethodInvoker(DoUpdateInfo));
                    }
                }
            });
            search.IsBackground = true;
            search.Start();
        }

        // Shows what the search has found so far, and its totals; once the search has ended, frees the buttons.
        private void DoUpdateInfo() {
            if (m_FIDList == null) {
                return;
            }
            uint count = Module1.List_GetCount(m_FIDList);
            // Adds only the entries past the rows already shown; e.g. with 5 entries and 3 rows,
            // entries 3 and 4 are added and their sizes summed.
            if (count > (uint)lvFiles.Items.Count) {
                lvFiles.BeginUpdate();
                for (uint i = (uint)lvFiles.Items.Count; i < count; i++) {
                    TAPMFindItem* found = (TAPMFindItem*)GetFindItem(i);
                    if (found == null) {
                        continue;
                    }
                    string path = new string(found->szFileName);
                    TFindItem item = new TFindItem();
                    item.bValid = true;
                    item.pName = Module1.NewString(path);
                    item.pFindItem = (PAPMFindItem*)found;
                    ListViewItem lvItem = new ListViewItem(System.IO.Path.GetFileName(path));
                    lvItem.SubItems.Add(System.IO.Path.GetDirectoryName(path));
                    lvItem.SubItems.Add(found->ui64FileSize.ToString("N0"));
                    lvItem.SubItems.Add(DateTime.FromFileTime(found->i64LastWriteTime).ToString("g"));
                    lvItem.Tag = item;
                    lvFiles.Items.Add(lvItem);
                    m_ui64SizeFound += found->ui64FileSize;
                }
                lvFiles.EndUpdate();
            }
            lblInhalta.Text = lvFiles.Items.Count.ToString("N0");
            lblGroessea.Text = m_ui64SizeFound.ToString("N0") + " Bytes";
            // Only the first update after the search has ended re-enables the buttons and reports
            // the result.
            if (!m_bAmSearch && m_bBusy) {
                m_bBusy = false;
                progressBar.Visible = false;
                btnSearch.Enabled = true;
                btnCancel.Enabled = true;
                lblStatusInfo.Text = string.Format(m_bGlobalAbort ? "Search stopped: {0} files found" : "{0} files found", lvFiles.Items.Count);
            }
        }

        /// <summary>
        /// Disposes each row's TFindItem before dropping the rows, then empties the native list and
        /// zeroes both totals.
        /// </summary>
        private void DoClearFiles() {
            if (lvFiles != null) {
                foreach (ListViewItem lvItem in lvFiles.Items) {
                    if (lvItem.Tag is TFindItem item) {
                        item.Dispose();
                    }
                }
                lvFiles.Items.Clear();
            }
            if (m_FIDList != null) {
                Module1.XLS_ListClear(m_FIDList);
            }
            m_dwFilesFound = 0;
            m_ui64SizeFound = 0;
        }

        /// <summary>
        /// An explicit path wins; otherwise the first selected row is used. Returns false when
        /// neither gives a path, and the temporary native string is freed after the open call.
        /// </summary>
        private bool DoOpenFile(sbyte* pFile) {
            string path = null;
            if (pFile != null) {
                path = new string(pFile);
            }
            else if (lvFiles.SelectedItems.Count > 0 && lvFiles.SelectedItems[0].Tag is TFindItem item) {
                path = new string(item.pName);
            }
            if (path == null) {
                return false;
            }
            sbyte* link = Module1.NewString(path);
            bool bOpened = Module1.XLS_Open(m_pLSOwner, link, false);
            Module1.FreeString(link);
            lblStatusInfo.Text = (bOpened ? "Opened: " : "Could not open: ") + path;
            return bOpened;
        }

        /// <summary>
        /// Refused while searching, because the worker is still adding to m_FIDList. A row whose
        /// file cannot be deleted stays; for each deleted one, its list entry, size and row are
        /// removed and counted.
        /// </summary>
        private void DoDeleteFile() {
            if (m_bAmSearch) {
                return;
            }
            int deleted = 0;
            foreach (ListViewItem lvItem in lvFiles.SelectedItems) {
                TFindItem item = lvItem.Tag as TFindItem;
                if (item == null || !Module1.XLS_DeleteFile(m_pLSOwner, item.pName)) {
                    continue;
                }
                Module1.XLS_ListRemove(m_FIDList, item.pFindItem);
                m_ui64SizeFound -= ((TAPMFindItem*)item.pFindItem)->ui64FileSize;
                m_dwFilesFound--;
                lvFiles.Items.Remove(lvItem);
                item.Dispose();
                deleted++;
            }
            lblInhalta.Text = lvFiles.Items.Count.ToString("N0");
            lblGroessea.Text = m_ui64SizeFound.ToString("N0") + " Bytes";
            lblStatusInfo.Text = string.Format("{0} files deleted", deleted);
        }

        /// <summary>
        /// Starts a copy drag of the selected files only after the mouse has left the system drag
        /// rectangle around the press point; e.g. with a 4x4 size, a move from (100,50) to (102,53)
        /// does nothing and one to (105,50) starts it. Clearing m_bMouseDown keeps it to one drag
        /// per press.
        /// </summary>
        private void DoDragFiles(MouseEventArgs e) {
            if (!m_bMouseDown || e.Button != MouseButtons.Left || lvFiles.SelectedItems.Count == 0) {
                return;
            }
            if (Math.Abs(e.X - m_xDown) < SystemInformation.DragSize.Width && Math.Abs(e.Y - m_yDown) < SystemInformation.DragSize.Height) {
                return;
            }
            m_bMouseDown = false;
            System.Collections.Specialized.StringCollection files = new System.Collections.Specialized.StringCollection();
            foreach (ListViewItem lvItem in lvFiles.SelectedItems) {
                if (lvItem.Tag is TFindItem item) {
                    files.Add(new string(item.pName));
                }
            }
            DataObject data = new DataObject();
            data.SetFileDropList(files);
            lvFiles.DoDragDrop(data, DragDropEffects.Copy);
        }

        /// <summary>
        /// Toggles between maximized and normal; double-clicking the title strip or label calls it
        /// too.
        /// </summary>
        private void btnMaximize_Click(object sender, EventArgs e) {
            WindowState = (WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void btnAdminCall_Click(object sender, EventArgs e) {
            // Registration with administrator rights: the same as the register button.
            tbbtnReg_Click(sender, e);
        }

        private void tbbtnDSGVO_Click(object sender, EventArgs e) {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(m_pLSOwner), false);
        }

        /// <summary>
        /// Stops title-strip moves once the window loses focus, so a stale press point is not
        /// reused.
        /// </summary>
        private void GUIDlgFindFile_Deactivate(object sender, EventArgs e) {
            m_bLocPointValid = false;
        }
        /// <summary>
        /// Releases the native resources before the base disposal, and the finally block makes sure
        /// the base disposal still runs if releasing throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    ReleaseResources();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

}
