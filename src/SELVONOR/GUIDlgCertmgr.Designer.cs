namespace SELVONOR
{
    using System;
    using System.Windows.Forms;
    public partial class GUIDlgCertmgr : Form
    {
        public TreeNode m_pSelCertNode;
        public TreeNode m_pOwnCertNode;
        public TreeNode m_pPupCertNode;
        public TreeNode m_pBackupCertNode;
        public TreeNode m_pDDriveCertNode;
        public TreeNode m_pPDriveCertNode;
        public TreeNode m_pCryptBoxCertNode;
        public TreeNode m_pSafeCertNode;
        public TreeNode m_pRemoteCertNode;
        public TreeNode m_pFileDBCertNode;

        public TreeNode[] m_pOwnCertStoreNode;
        public TreeNode[] m_pPubCertStoreNode;
        public TreeNode[] m_pDriveCertStoreNode;

        public unsafe TLSUpdateData* m_pLSUpdateData;
        public unsafe TZenritorDyn* m_pZenritorDyn;
        public unsafe TfrmDlgProgress* m_pFrmDlgProgress;

        public unsafe TLSCertForCopy* m_pLSCertForCopy;
        public uint m_dwLSCertForCopy;

        public unsafe TLSStore* m_pLSStore;

        public unsafe TLSCryptCert* m_pLSCryptEncCert;
        public uint m_dwLSCryptEncCert;

        public unsafe TLSCryptCert* m_pLSCryptSigCert;
        public uint m_dwLSCryptSigCert;

        public unsafe TLSCryptCert** m_ppLSCryptCert;
        public unsafe uint* m_pdwCryptCert;

        public uint m_dwCertificateMgrOption;

        public unsafe sbyte* m_pSmallPKIServer;
        public int m_ErrVal;
        public unsafe sbyte* m_pErrStr;

        public unsafe sbyte* m_pFileDB;
        public unsafe sbyte* m_pAnyFileDB;
        public unsafe sbyte* m_pFileDBExt;
        public unsafe sbyte* m_pAnyFileDBExt;
        public unsafe TLSStore* m_pLSFileStore;
        public unsafe TLSStore* m_pLSAnyFileStore;

        public bool m_bFileDB;
        public bool m_bAnyFileDB;
        public bool m_bCanClose;
        public bool m_bSystemUser;
        public bool m_bEnabledSmallPKI;
        public bool m_bShowSmallPKI;
        public bool m_bShowPrivateCerts;
        public bool m_bShowPublicCerts;
        public bool m_bAskListLDAP;
        public bool m_bListLDAPCertificate;
        public bool m_bListViewEmpty;
        public bool m_bCheckSperrliste;
        public bool m_bAllDataBase;
        public bool m_ClassInitReady;
        public bool m_bValidKey;
        public bool m_bNoOwnCert;
        public bool m_bShowProgress;
        public bool m_bMouseDown;
        public int  m_xDown;
        public int  m_yDown;
        public unsafe void * m_CryptHandle;
        public unsafe HWND__* m_hWndOldAltGauge;
        public uint m_dwAccessID;
        public bool m_bRegAccessHig;
        public bool m_bRegAccessAdm;
        public unsafe TLSFile* m_pLSFile;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public unsafe TLSSkin* m_pLSSkin;
        public unsafe bool* m_pAbort;
        public bool m_bGlobalAbort ;
        public bool m_bOrderMode;
        public bool m_bLocPointValid;
        public System.Drawing.Point  m_LocPoint;

        public System.Windows.Forms.FormBorderStyle  m_FormBorderStyle;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override  unsafe void Dispose ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            try
            {
                if( A_0 )
                {
                    if( m_pSmallPKIServer != null )
                    {
                        Module1.free ((void *)m_pSmallPKIServer );
                    }
                    m_pSmallPKIServer = (sbyte *)0 ;
                    if( m_pErrStr != null )
                    {
                        Module1.free ((void *)m_pErrStr );
                    }
                    m_pErrStr = (sbyte *)0 ;
                    if( m_pFileDB != null )
                    {
                        Module1.free ((void *)m_pFileDB );
                    }
                    m_pFileDB = (sbyte *)0 ;
                    if( m_pAnyFileDB != null )
                    {
                        Module1.free ((void *)m_pAnyFileDB );
                    }
                    m_pAnyFileDB = (sbyte *)0 ;
                    if( m_pFileDBExt != null )
                    {
                        Module1.free ((void *)m_pFileDBExt );
                    }
                    m_pFileDBExt = (sbyte *)0 ;
                    if( m_pAnyFileDBExt != null )
                    {
                        Module1.free ((void *)m_pAnyFileDBExt );
                    }
                    m_pAnyFileDBExt = (sbyte *)0 ;
                    if( m_pLSCryptEncCert != null )
                    {
                        Module1.free ((void *)m_pLSCryptEncCert );
                    }
                    m_pLSCryptEncCert = (TLSCryptCert *)0 ;
                    if( m_pLSCryptSigCert != null )
                    {
                        Module1.free ((void *)m_pLSCryptSigCert );
                    }
                    m_pLSCryptSigCert = (TLSCryptCert *)0 ;
                    if( m_pLSCertForCopy != null )
                    {
                        Module1.free ((void *)m_pLSCertForCopy );
                    }
                    m_pLSCertForCopy = (TLSCertForCopy *)0 ;
                    if( m_pLSFileStore != null )
                    {
                        Module1.delete ((void *)m_pLSFileStore , (ulong )624 );
                    }
                    m_pLSFileStore = (TLSStore *)0 ;
                    if( m_pLSAnyFileStore != null )
                    {
                        Module1.delete ((void *)m_pLSAnyFileStore , (ulong )624 );
                    }
                    m_pLSAnyFileStore = (TLSStore *)0 ;
                    Module1.FreeWCHandle (m_CryptHandle );
                    m_CryptHandle = (void *)0 ;
                    if( m_pZenritorDyn != null )
                    {
                        Module1.DeleteProgressDlg (m_pZenritorDyn , m_pFrmDlgProgress );
                        m_pFrmDlgProgress = (TfrmDlgProgress *)0 ;
                    }
                    if( m_pZenritorDyn != null )
                    {
                        Module1.DeleteZenritorDyn (m_pZenritorDyn );
                    }
                    m_pZenritorDyn = (TZenritorDyn *)0 ;
                    if( m_pLSUpdateData != null )
                    {
                        Module1.delete ((void *)m_pLSUpdateData , (ulong )2144 );
                    }
                    m_pLSUpdateData = (TLSUpdateData *)0 ;
                    if( m_pProductID != null )
                    {
                        Module1.free ((void *)m_pProductID );
                    }
                    m_pProductID = (sbyte *)0 ;
                    if( m_pUsrNam != null )
                    {
                        Module1.free ((void *)m_pUsrNam );
                    }
                    m_pUsrNam = (sbyte *)0 ;
                    if( m_pLSOwner != null )
                    {
                        Module1.ReleaseOwner (m_pLSOwner );
                    }
                    m_pLSOwner = (TLSOwner *)0 ;
                    if( m_pLSFile != null )
                    {
                        Module1.FreeFile (m_pLSFile );
                    }
                    m_pLSFile = (TLSFile *)0 ;
                    if( m_pLSUserConfig != null )
                    {
                        Module1.delete ((void *)m_pLSUserConfig , (ulong )732 );
                    }
                    m_pLSUserConfig = (TLSUserConfig *)0 ;
                    if( m_pLSSkin != null )
                    {
                        Module1.delete ((void *)m_pLSSkin , (ulong )200 );
                    }
                    m_pLSSkin = (TLSSkin *)0 ;

                    if ( components != null ) {
						components.Dispose ();
					}
				}
            }
            finally
            {
                base.Dispose (A_0);
            }
            return;
        }

      
        public void  InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgCertmgr));
            this.pnlInfoButton = new System.Windows.Forms.Panel();
            this.lblHeadInfo = new System.Windows.Forms.Label();
            this.btnWeiter = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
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
            this.tbsepFunc = new System.Windows.Forms.ToolStripSeparator();
            this.btnImport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChkRevocation = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSend = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnMaximize = new System.Windows.Forms.ToolStripButton();
            this.btnMinimize = new System.Windows.Forms.ToolStripButton();
            this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
            this.tbbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.tbbtnReg = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.tbSepFunc2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnPaste = new System.Windows.Forms.ToolStripButton();
            this.btnCut = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.pbAll = new System.Windows.Forms.ProgressBar();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.splitter = new System.Windows.Forms.Splitter();
            this.pnlLV = new System.Windows.Forms.Panel();
            this.lvCert = new System.Windows.Forms.ListView();
            this.ilCertLV = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuCertLV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsChkRevocation = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlProperties = new System.Windows.Forms.Panel();
            this.pnlCertificate = new System.Windows.Forms.Panel();
            this.lblSigCertificate = new System.Windows.Forms.Label();
            this.lblEncCertificate = new System.Windows.Forms.Label();
            this.btnSigCert = new System.Windows.Forms.Button();
            this.btnEncCert = new System.Windows.Forms.Button();
            this.lblSigCert = new System.Windows.Forms.Label();
            this.lblEncCert = new System.Windows.Forms.Label();
            this.pnlCheckbox = new System.Windows.Forms.Panel();
            this.chkboxSperrliste = new System.Windows.Forms.CheckBox();
            this.chkboxAllDataBase = new System.Windows.Forms.CheckBox();
            this.pnlTV = new System.Windows.Forms.Panel();
            this.tvCert = new System.Windows.Forms.TreeView();
            this.ilCertTV = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlInfoButton.SuspendLayout();
            this.pnlInfoHeader.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlLV.SuspendLayout();
            this.contextMenuCertLV.SuspendLayout();
            this.pnlProperties.SuspendLayout();
            this.pnlCertificate.SuspendLayout();
            this.pnlCheckbox.SuspendLayout();
            this.pnlTV.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfoButton
            // 
            this.pnlInfoButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.lblHeadInfo);
            this.pnlInfoButton.Controls.Add(this.btnWeiter);
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Name = "pnlInfoButton";
            // 
            // lblHeadInfo
            // 
            resources.ApplyResources(this.lblHeadInfo, "lblHeadInfo");
            this.lblHeadInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblHeadInfo.Name = "lblHeadInfo";
            // 
            // btnWeiter
            // 
            resources.ApplyResources(this.btnWeiter, "btnWeiter");
            this.btnWeiter.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnWeiter.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.UseVisualStyleBackColor = false;
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlInfoHeader
            // 
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnlInfoHeader.Controls.Add(this.toolStripTools);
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
            System.Windows.Forms.ToolStripItem[] toolStripToolsItems = new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownMenu,
            this.btnClose,
            this.btnMaximize,
            this.btnMinimize,
            this.tsSepSystem,
            this.tbbtnRunAsAdmin,
            this.tbbtnUpdate,
            this.tbbtnReg,
            this.lblTitle,
            this.tbSepFunc2,
            this.btnDelete,
            this.btnPaste,
            this.btnCut,
            this.btnCopy};
            this.toolStripTools.Items.AddRange(toolStripToolsItems);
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
            System.Windows.Forms.ToolStripItem[] dropDownMenuItems = new System.Windows.Forms.ToolStripItem[] {
            this.btnFacebook,
            this.btnTwitter,
            this.btnNews,
            this.toolStripSeparator5,
            this.tbbtnHelp,
            this.tbbtnSupport,
            this.tbbtnAbout,
            this.tbbtnDSGVO,
            this.tbsepChkUpdate,
            this.tbbtnChkUpdate,
            this.tbsepFunc,
            this.btnImport,
            this.btnExport,
            this.btnCreate,
            this.btnInfo,
            this.btnChkRevocation,
            this.btnSend};
            this.toolStripDropDownMenu.DropDownItems.AddRange(dropDownMenuItems);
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
            // tbsepFunc
            // 
            this.tbsepFunc.Name = "tbsepFunc";
            resources.ApplyResources(this.tbsepFunc, "tbsepFunc");
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCreate
            // 
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnInfo
            // 
            resources.ApplyResources(this.btnInfo, "btnInfo");
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnChkRevocation
            // 
            resources.ApplyResources(this.btnChkRevocation, "btnChkRevocation");
            this.btnChkRevocation.Name = "btnChkRevocation";
            this.btnChkRevocation.Click += new System.EventHandler(this.btnChkRevocation_Click);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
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
            this.tbbtnRunAsAdmin.Click += new System.EventHandler(this.btnRunAsAdmin_Click);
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
            // tbbtnReg
            // 
            this.tbbtnReg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbbtnReg.BackColor = System.Drawing.Color.Transparent;
            this.tbbtnReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbbtnReg, "tbbtnReg");
            this.tbbtnReg.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbbtnReg.Name = "tbbtnReg";
            this.tbbtnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
            // 
            // tbSepFunc2
            // 
            this.tbSepFunc2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tbSepFunc2, "tbSepFunc2");
            this.tbSepFunc2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbSepFunc2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSepFunc2.Name = "tbSepFunc2";
            // 
            // btnDelete
            // 
            this.btnDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnCut
            // 
            this.btnCut.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnCut, "btnCut");
            this.btnCut.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnCut.Name = "btnCut";
            this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // pbAll
            //  
            resources.ApplyResources(this.pbAll, "pbAll");
            this.pbAll.Name = "pbAll";
            this.pbAll.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.splitter);
            this.pnlMain.Controls.Add(this.pnlLV);
            this.pnlMain.Controls.Add(this.pnlProperties);
            this.pnlMain.Controls.Add(this.pnlTV);
            this.pnlMain.Name = "pnlMain";
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            this.splitter.Name = "splitter";
            this.splitter.TabStop = false;
            // 
            // pnlLV
            // 
            this.pnlLV.Controls.Add(this.lvCert);
            resources.ApplyResources(this.pnlLV, "pnlLV");
            this.pnlLV.Name = "pnlLV";
            // 
            // lvCert
            // 
            this.lvCert.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvCert.ContextMenuStrip = this.contextMenuCertLV;
            resources.ApplyResources(this.lvCert, "lvCert");
            this.lvCert.Name = "lvCert";
            this.lvCert.SmallImageList = this.ilCertLV;
            this.lvCert.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvCert.StateImageList = this.ilCertLV;
            this.lvCert.UseCompatibleStateImageBehavior = false;
            this.lvCert.View = System.Windows.Forms.View.Details;
            this.lvCert.DoubleClick += new System.EventHandler(this.lvCert_DoubleClick);
            this.lvCert.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCert_ColumnClick);
            this.lvCert.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCert_ItemSelectionChanged);
            this.lvCert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCert_KeyDown);
            this.lvCert.Click += new System.EventHandler(this.lvCert_Click);
            // 
            // contextMenuCertLV
            // 
            this.contextMenuCertLV.ImageScalingSize = new System.Drawing.Size(22, 22);
            System.Windows.Forms.ToolStripItem[] contextMenuItems = new System.Windows.Forms.ToolStripItem[] {
            this.tsDelete,
            this.tsCopy,
            this.tsCut,
            this.tsPaste,
            this.toolStripMenuItem2,
            this.tsSend,
            this.tsInfo,
            this.tsChkRevocation};
            this.contextMenuCertLV.Items.AddRange(contextMenuItems);
            this.contextMenuCertLV.Name = "contextMenuCertLV";
            resources.ApplyResources(this.contextMenuCertLV, "contextMenuCertLV");
            this.contextMenuCertLV.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuCertLV_ItemClicked);
            this.contextMenuCertLV.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuCertLV_Opening);
            // 
            // tsDelete
            // 
            this.tsDelete.Name = "tsDelete";
            resources.ApplyResources(this.tsDelete, "tsDelete");
            // 
            // tsCopy
            // 
            this.tsCopy.Name = "tsCopy";
            resources.ApplyResources(this.tsCopy, "tsCopy");
            // 
            // tsCut
            // 
            this.tsCut.Name = "tsCut";
            resources.ApplyResources(this.tsCut, "tsCut");
            // 
            // tsPaste
            // 
            this.tsPaste.Name = "tsPaste";
            resources.ApplyResources(this.tsPaste, "tsPaste");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // tsSend
            // 
            this.tsSend.Name = "tsSend";
            resources.ApplyResources(this.tsSend, "tsSend");
            // 
            // tsInfo
            // 
            this.tsInfo.Name = "tsInfo";
            resources.ApplyResources(this.tsInfo, "tsInfo");
            // 
            // tsChkRevocation
            // 
            this.tsChkRevocation.Name = "tsChkRevocation";
            resources.ApplyResources(this.tsChkRevocation, "tsChkRevocation");
            // 
            // ilCertLV
            // 
            this.ilCertLV.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCertLV.ImageStream")));
            this.ilCertLV.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCertLV.Images.SetKeyName(0, "a.png");
            this.ilCertLV.Images.SetKeyName(1, "b.png");
            this.ilCertLV.Images.SetKeyName(2, "c.png");
            this.ilCertLV.Images.SetKeyName(3, "d.png");
            this.ilCertLV.Images.SetKeyName(4, "e.png");
            this.ilCertLV.Images.SetKeyName(5, "f.png");
            this.ilCertLV.Images.SetKeyName(6, "g.png");
            this.ilCertLV.Images.SetKeyName(7, "h.png");
            this.ilCertLV.Images.SetKeyName(8, "i.png");
            this.ilCertLV.Images.SetKeyName(9, "a.bmp");
            this.ilCertLV.Images.SetKeyName(10, "b.bmp");
            this.ilCertLV.Images.SetKeyName(11, "c.bmp");
            this.ilCertLV.Images.SetKeyName(12, "d.bmp");
            this.ilCertLV.Images.SetKeyName(13, "e.bmp");
            this.ilCertLV.Images.SetKeyName(14, "f.bmp");
            this.ilCertLV.Images.SetKeyName(15, "g.bmp");
            this.ilCertLV.Images.SetKeyName(16, "h.bmp");
            this.ilCertLV.Images.SetKeyName(17, "i.bmp");
            // 
            // pnlProperties
            // 
            resources.ApplyResources(this.pnlProperties, "pnlProperties");
            this.pnlProperties.Controls.Add(this.pnlCertificate);
            this.pnlProperties.Controls.Add(this.pnlCheckbox);
            this.pnlProperties.Name = "pnlProperties";
            // 
            // pnlCertificate
            // 
            resources.ApplyResources(this.pnlCertificate, "pnlCertificate");
            this.pnlCertificate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlCertificate.Controls.Add(this.lblSigCertificate);
            this.pnlCertificate.Controls.Add(this.lblEncCertificate);
            this.pnlCertificate.Controls.Add(this.btnSigCert);
            this.pnlCertificate.Controls.Add(this.btnEncCert);
            this.pnlCertificate.Controls.Add(this.lblSigCert);
            this.pnlCertificate.Controls.Add(this.lblEncCert);
            this.pnlCertificate.Name = "pnlCertificate";
            // 
            // lblSigCertificate
            // 
            resources.ApplyResources(this.lblSigCertificate, "lblSigCertificate");
            this.lblSigCertificate.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblSigCertificate.Name = "lblSigCertificate";
            // 
            // lblEncCertificate
            // 
            resources.ApplyResources(this.lblEncCertificate, "lblEncCertificate");
            this.lblEncCertificate.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblEncCertificate.Name = "lblEncCertificate";
            // 
            // btnSigCert
            // 
            this.btnSigCert.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnSigCert, "btnSigCert");
            this.btnSigCert.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnSigCert.Name = "btnSigCert";
            this.btnSigCert.UseVisualStyleBackColor = false;
            this.btnSigCert.Click += new System.EventHandler(this.btnSigCert_Click);
            // 
            // btnEncCert
            // 
            this.btnEncCert.BackColor = System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.btnEncCert, "btnEncCert");
            this.btnEncCert.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnEncCert.Name = "btnEncCert";
            this.btnEncCert.UseVisualStyleBackColor = false;
            this.btnEncCert.Click += new System.EventHandler(this.btnEncCert_Click);
            // 
            // lblSigCert
            // 
            this.lblSigCert.ForeColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.lblSigCert, "lblSigCert");
            this.lblSigCert.Name = "lblSigCert";
            // 
            // lblEncCert
            // 
            this.lblEncCert.ForeColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.lblEncCert, "lblEncCert");
            this.lblEncCert.Name = "lblEncCert";
            // 
            // pnlCheckbox
            // 
            this.pnlCheckbox.Controls.Add(this.chkboxSperrliste);
            this.pnlCheckbox.Controls.Add(this.chkboxAllDataBase);
            resources.ApplyResources(this.pnlCheckbox, "pnlCheckbox");
            this.pnlCheckbox.Name = "pnlCheckbox";
            // 
            // chkboxSperrliste
            // 
            resources.ApplyResources(this.chkboxSperrliste, "chkboxSperrliste");
            this.chkboxSperrliste.Name = "chkboxSperrliste";
            this.chkboxSperrliste.UseVisualStyleBackColor = true;
            this.chkboxSperrliste.CheckedChanged += new System.EventHandler(this.chkboxSperrliste_CheckedChanged);
            // 
            // chkboxAllDataBase
            // 
            resources.ApplyResources(this.chkboxAllDataBase, "chkboxAllDataBase");
            this.chkboxAllDataBase.Name = "chkboxAllDataBase";
            this.chkboxAllDataBase.UseVisualStyleBackColor = true;
            this.chkboxAllDataBase.CheckedChanged += new System.EventHandler(this.chkboxAllDataBase_CheckedChanged);
            // 
            // pnlTV
            // 
            this.pnlTV.Controls.Add(this.tvCert);
            resources.ApplyResources(this.pnlTV, "pnlTV");
            this.pnlTV.Name = "pnlTV";
            // 
            // tvCert
            // 
            this.tvCert.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tvCert, "tvCert");
            this.tvCert.ImageList = this.ilCertTV;
            this.tvCert.ItemHeight = 36;
            this.tvCert.Name = "tvCert";
            this.tvCert.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvCert_BeforeExpand);
            this.tvCert.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCert_AfterSelect);
            this.tvCert.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvCert_AfterExpand);
            // 
            // ilCertTV
            // 
            this.ilCertTV.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCertTV.ImageStream")));
            this.ilCertTV.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCertTV.Images.SetKeyName(0, "a.png");
            this.ilCertTV.Images.SetKeyName(1, "b.png");
            this.ilCertTV.Images.SetKeyName(2, "c.png");
            this.ilCertTV.Images.SetKeyName(3, "d.png");
            this.ilCertTV.Images.SetKeyName(4, "e.png");
            this.ilCertTV.Images.SetKeyName(5, "f.png");
            this.ilCertTV.Images.SetKeyName(6, "g.png");
            this.ilCertTV.Images.SetKeyName(7, "h.png");
            this.ilCertTV.Images.SetKeyName(8, "i.png");
            this.ilCertTV.Images.SetKeyName(9, "j.png");
            this.ilCertTV.Images.SetKeyName(10, "k.png");
            this.ilCertTV.Images.SetKeyName(11, "l.png");
            this.ilCertTV.Images.SetKeyName(12, "m.png");
            this.ilCertTV.Images.SetKeyName(13, "n.png");
            this.ilCertTV.Images.SetKeyName(14, "o.png");
            this.ilCertTV.Images.SetKeyName(15, "p.png");
            this.ilCertTV.Images.SetKeyName(16, "q.png");
            this.ilCertTV.Images.SetKeyName(17, "r.png");
            this.ilCertTV.Images.SetKeyName(18, "s.png");
            this.ilCertTV.Images.SetKeyName(19, "t.png");
            this.ilCertTV.Images.SetKeyName(20, "v.png");
            this.ilCertTV.Images.SetKeyName(21, "w.png");
            this.ilCertTV.Images.SetKeyName(22, "x.png");
            this.ilCertTV.Images.SetKeyName(23, "y.png");
            this.ilCertTV.Images.SetKeyName(24, "z.png");
            this.ilCertTV.Images.SetKeyName(25, "crypt-in-the-box.png");
            this.ilCertTV.Images.SetKeyName(26, "a.bmp");
            this.ilCertTV.Images.SetKeyName(27, "b.bmp");
            this.ilCertTV.Images.SetKeyName(28, "c.bmp");
            this.ilCertTV.Images.SetKeyName(29, "d.bmp");
            this.ilCertTV.Images.SetKeyName(30, "e.bmp");
            this.ilCertTV.Images.SetKeyName(31, "f.bmp");
            this.ilCertTV.Images.SetKeyName(32, "g.bmp");
            this.ilCertTV.Images.SetKeyName(33, "h.bmp");
            this.ilCertTV.Images.SetKeyName(34, "i.bmp");
            this.ilCertTV.Images.SetKeyName(35, "j.bmp");
            this.ilCertTV.Images.SetKeyName(36, "k.bmp");
            this.ilCertTV.Images.SetKeyName(37, "l.bmp");
            this.ilCertTV.Images.SetKeyName(38, "m.bmp");
            this.ilCertTV.Images.SetKeyName(39, "n.bmp");
            this.ilCertTV.Images.SetKeyName(40, "o.bmp");
            this.ilCertTV.Images.SetKeyName(41, "p.bmp");
            this.ilCertTV.Images.SetKeyName(42, "q.bmp");
            this.ilCertTV.Images.SetKeyName(43, "r.bmp");
            this.ilCertTV.Images.SetKeyName(44, "s.bmp");
            this.ilCertTV.Images.SetKeyName(45, "t.bmp");
            this.ilCertTV.Images.SetKeyName(46, "v.bmp");
            this.ilCertTV.Images.SetKeyName(47, "w.bmp");
            this.ilCertTV.Images.SetKeyName(48, "x.bmp");
            this.ilCertTV.Images.SetKeyName(49, "y.bmp");
            this.ilCertTV.Images.SetKeyName(50, "z.bmp");
            // 
            // GUIDlgCertmgr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlInfoButton);
            this.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "GUIDlgCertmgr";
            this.Deactivate += new System.EventHandler(this.GUIDlgCertmgr_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgCertmgr_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgCertmgr_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgCertmgr_FormClosing);
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlLV.ResumeLayout(false);
            this.contextMenuCertLV.ResumeLayout(false);
            this.pnlProperties.ResumeLayout(false);
            this.pnlCertificate.ResumeLayout(false);
            this.pnlCertificate.PerformLayout();
            this.pnlCheckbox.ResumeLayout(false);
            this.pnlCheckbox.PerformLayout();
            this.pnlTV.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private Panel pnlInfoButton;
        private ToolTip toolTip;
        private Panel pnlInfoHeader;
        private Button btnWeiter;
        private Button btnCancel;
        private Panel pnlMain;
        private Panel pnlTV;
        private Splitter splitter;
        private Panel pnlLV;
        private Panel pnlProperties;
        private ListView lvCert;
        private TreeView tvCert;
        private Panel pnlCheckbox;
        private CheckBox chkboxSperrliste;
        private CheckBox chkboxAllDataBase;
        private Panel pnlCertificate;
        private Label lblSigCert;
        private Label lblEncCert;
        private Button btnEncCert;
        private Button btnSigCert;
        private Label lblSigCertificate;
        private Label lblEncCertificate;
        private ProgressBar pbAll;
        private ImageList ilCertTV;
        private ImageList ilCertLV;
        private OpenFileDialog openFileDialog;
        private ContextMenuStrip contextMenuCertLV;
        private ToolStripMenuItem tsDelete;
        private ToolStripMenuItem tsCopy;
        private ToolStripMenuItem tsCut;
        private ToolStripMenuItem tsPaste;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tsSend;
        private ToolStripMenuItem tsInfo;
        private ToolStripMenuItem tsChkRevocation;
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
        private ToolStripButton tbbtnReg;
        private ToolStripLabel lblTitle;
        private ToolStripSeparator tbSepFunc2;
        private ToolStripButton btnCopy;
        private ToolStripButton btnCut;
        private ToolStripButton btnDelete;
        private ToolStripButton btnPaste;
        private ToolStripSeparator tbsepFunc;
        private ToolStripMenuItem btnImport;
        private ToolStripMenuItem btnExport;
        private ToolStripMenuItem btnCreate;
        private ToolStripMenuItem btnInfo;
        private ToolStripMenuItem btnChkRevocation;
        private ToolStripMenuItem btnSend;
        private Label lblHeadInfo;
        private ToolStripMenuItem tbbtnDSGVO;
        private System.ComponentModel.IContainer components = null;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool LSInitializeComponent ()
        {
            bool bSuccess = true;
            try
            {
                InitializeComponent ();
            }
            catch
            {
                bSuccess = false;
            }
            return bSuccess;
        }

        public ListViewItem GetFirstSelcted(ListView pLV)
        {
            ListViewItem pListItem = null;

            if ((((pLV != null) && (pLV.Items.Count > 0)) && (pLV.SelectedItems != null)) && (pLV.SelectedItems.Count > 0))
            {
                System.Collections.IEnumerator pEnum = pLV.SelectedItems.GetEnumerator();
                while (pEnum.MoveNext())
                {
                    pListItem = (ListViewItem)pEnum.Current;
                    if (pListItem != null)
                    {
                        return pListItem;
                    }
                }
            }
            return null;
        }

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool ClearCertLV()
        {
            TAPMLSCertItem pCertItem = null;
            for (int i = 0; i < lvCert.Items.Count; i++)
            {
                if (lvCert.Items[i].Tag != null)
                {
                    pCertItem = (TAPMLSCertItem)lvCert.Items[i].Tag;
                    if (pCertItem != null)
                    {
                        ((System.IDisposable)pCertItem).Dispose();
                    }
                    pCertItem = null;
                }
            }
            lvCert.Items.Clear();
            return true;
        }

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool DoSetFontColorInCertList(ListViewItem pListItem)
        {
            if (pListItem != null)
            {
                switch (pListItem.StateImageIndex - 1)
                {
                    case 0:
                        pListItem.ForeColor = System.Drawing.Color.Red;
                        break;

                    case 6:
                        pListItem.ForeColor = System.Drawing.Color.Green;
                        break;

                    case 7:
                        pListItem.ForeColor = System.Drawing.Color.DarkBlue;
                        break;

                    default:
                        pListItem.ForeColor = System.Drawing.SystemColors.WindowText;
                        break;
                }
            }
            return true;
        }
        protected override void  WndProc(ref System.Windows.Forms.Message m)
        {
            if( !OnMsgApp (m) )
            {
                base.WndProc (ref m );
            }
        }

        private void btnWeiter_Click(object  sender , EventArgs  e )
        {
            DoSaveAndClose();
        }
        private unsafe void btnCancel_Click(object  sender , EventArgs  e  )
        {
            if( (m_dwCertificateMgrOption == 3u || m_dwCertificateMgrOption == 4u) || (m_dwCertificateMgrOption == 2u || m_dwCertificateMgrOption == 5u))
            {
                m_bGlobalAbort = true;
            }
            m_bGlobalAbort = true;
            if( m_pAbort != (void *)0 )
            {
                *m_pAbort = m_bGlobalAbort;
            }
            this.Close ();
        }
        private unsafe void tvCert_AfterSelect(object  sender , TreeViewEventArgs  e )
        {
            if( Visible && (e != null) && (e.Node != null) && (e.Node.Nodes != null) && (e.Node.Nodes.Count == 0))
            {
                DoListCertTV (null , e.Node );
            }
            else
            {
                DoListCert ();
            }
            DoSetButtonsStatus (null );
        }

        private void tvCert_BeforeExpand(object  sender , TreeViewCancelEventArgs  e )
        {
            return;
        }
        private void tvCert_AfterExpand(object  sender , TreeViewEventArgs  e )
        {
            return;
        }
        private unsafe void lvCert_DoubleClick(object  sender , EventArgs  e  )
        {
            if( !m_bSystemUser )
            {
                DoShowCertInfoOrSendPubKey ((uint )1 );
            }
            else
            {
                if( btnWeiter.Enabled )
                {
                    btnWeiter_Click (sender , e );
                }
            }
        }
        private unsafe void lvCert_ItemSelectionChanged(object  sender , ListViewItemSelectionChangedEventArgs  e )
        {
            ListViewItem pListItem = null;
            if( ((e != null) && e.IsSelected ) && (e.Item != null) )
            {
                pListItem = e.Item;
            }
            DoSetButtonsStatus (pListItem );
        }

        private unsafe void lvCert_KeyDown(object  sender , KeyEventArgs  e  )
        {
            if( e.KeyValue == 13 )
            {
                if( btnInfo.Enabled )
                {
                    btnInfo_Click (sender , e );
                }
                e.Handled  = true ;
            }
            else
            {
                if( e.KeyValue == 27 )
                {
                    if( btnCancel.Enabled )
                    {
                        btnCancel_Click (sender , e );
                    }
                    e.Handled  = true ;
                }
                else
                {
                    if( e.KeyValue == 46 )
                    {
                        if( btnDelete.Enabled )
                        {
                            btnDelete_Click (sender , e );
                        }
                        e.Handled  = true ;
                    }
                    else
                    {
                        if( e.KeyValue == 116 )
                        {
                            if( tbbtnUpdate.Enabled )
                            {
                                btnUpdate_Click (sender , e );
                            }
                            e.Handled  = true ;
                        }
                    }
                }
            }
        }
        private unsafe void btnEncCert_Click(object  sender , EventArgs  e  )
        {
            DoSaveOwnCert ((uint )1 );
            DoLSUpdate ((uint )16 );
            DoListCert ();
        }

        private unsafe void btnSigCert_Click(object  sender , EventArgs  e  )
        {
            DoSaveOwnCert ((uint )2 );
            DoLSUpdate ((uint )16 );
            DoListCert ();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            btnImport.Enabled = false;
            DoImportCertificate();
            btnImport.Enabled = true;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            btnExport.Enabled = false;
            DoExportCertificate();
            btnExport.Enabled = true;
        }

        private void btnChkRevocation_Click(object sender, EventArgs e)
        {
            btnChkRevocation.Enabled = false;
            DoCertCRLInfo();
            btnChkRevocation.Enabled = true;
        }

        private void btnCreate_Click(object  sender , EventArgs  e )
        {
            btnCreate.Enabled  = false ;
            DoErstellen ();
            DoListCert ();
            btnCreate.Enabled  = true ;
        }

        private void btnInfo_Click(object  sender , EventArgs  e  )
        {
            btnInfo.Enabled  = false ;
            DoShowCertInfoOrSendPubKey ((uint )1 );
            btnInfo.Enabled  = true ;
        }

        private unsafe void btnCopy_Click(object  sender , EventArgs  e )
        {
            btnCopy.Enabled  = false ;
            DoMoveOrCopyCert (false );
            DoSetButtonsStatus (null );
        }

        private unsafe void btnCut_Click(object  sender , EventArgs  e  )
        {
            btnCut.Enabled  = false ;
            DoMoveOrCopyCert (true );
            DoSetButtonsStatus (null );
        }
        private unsafe void btnPaste_Click(object  sender , EventArgs  e  )
        {
            btnPaste.Enabled  = false ;
            DoPasteCert (null );
            DoSetButtonsStatus (null );
        }
        private void btnDelete_Click(object  sender , EventArgs  e )
        {
            btnDelete.Enabled  = false ;
            DoRmvCertInList ();
            btnDelete.Enabled  = true ;
        }

        private void btnSend_Click(object  sender , EventArgs  e )
        {
            btnSend.Enabled  = false ;
            DoShowCertInfoOrSendPubKey ((uint )2 );
            btnSend.Enabled  = true ;
        }
        private unsafe void btnAbout_Click(object  sender , EventArgs  e  )
        {
            Module1.XLS_AboutEx (m_pLSOwner , null , Module1.XLS_PROGRAM_NAME (m_pLSOwner , null , false ) , false );
        }

        private void btnUpdate_Click(object  sender , EventArgs  e )
        {
            tbbtnUpdate.Enabled  = false ;
            DoLSUpdate ((uint )24 );
            tbbtnUpdate.Enabled  = true ;
        }

        private unsafe void btnFacebook_Click(object  sender , EventArgs  e  )
        {
            Module1.XLS_Open (m_pLSOwner , Module1.XLS_TXT_FACEBOOKLINK (m_pLSOwner ) , false );
        }

        private unsafe void btnTwitter_Click(object  sender , EventArgs  e  )
        {
            Module1.XLS_Open (m_pLSOwner , Module1.XLS_TXT_TWITTERLINK (m_pLSOwner ) , false );
        }

        private void chkboxSperrliste_CheckedChanged(object  sender , EventArgs  e  )
        {
            if( chkboxSperrliste.Checked )
            {
                m_bCheckSperrliste  = true ;
                DoListCert ();
            }
            else
            {
                m_bCheckSperrliste  = false ;
            }
        }
        private void contextMenuCertLV_Opening(object  sender , System.ComponentModel.CancelEventArgs  e )
        {
            tsDelete.Enabled  = btnDelete.Enabled ;
            tsCopy.Enabled  = btnCopy.Enabled ;
            tsCut.Enabled  = btnCut.Enabled ;
            tsPaste.Enabled  = btnPaste.Enabled ;
            tsSend.Enabled  = btnSend.Enabled ;
            tsInfo.Enabled  = btnInfo.Enabled ;
            tsChkRevocation.Enabled  = btnChkRevocation.Enabled ;
        }
        private unsafe void contextMenuCertLV_ItemClicked(object  sender , ToolStripItemClickedEventArgs  e )
        {
            contextMenuCertLV.Close ();
            Module1.XLS_Sleep (100u );
            if( (e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == tsDelete.Text) )
            {
                btnDelete_Click (sender , e );
            }
            else
            {
                if( (e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == tsCopy.Text) )
                {
                    btnCopy_Click (sender , e );
                }
                else
                {
                    if( (e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == tsCut.Text) )
                    {
                        btnCut_Click (sender , e );
                    }
                    else
                    {
                        if( (e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == tsPaste.Text) )
                        {
                            btnPaste_Click (sender , e );
                        }
                        else
                        {
                            if( (e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == tsSend.Text) )
                            {
                                btnSend_Click (sender , e );
                            }
                            else
                            {
                                if( (e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == tsInfo.Text) )
                                {
                                    btnInfo_Click (sender , e );
                                }
                                else
                                {
                                    if( (e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == tsChkRevocation.Text) )
                                    {
                                        btnChkRevocation_Click (sender , e );
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private unsafe void lvCert_Click(object  sender , EventArgs  e  )
        {
            ListViewItem pListItem = null;
            pListItem = GetFirstSelcted (lvCert );
            DoSetButtonsStatus (pListItem );
        }
        private unsafe void tbbtnSupport_Click(object  sender , EventArgs  e  )
        {
            Module1.XLS_Open (m_pLSOwner , Module1.XLS_MAIL_Support (m_pLSOwner , null ) , false );
        }

        private void lvCert_ColumnClick(object  sender , ColumnClickEventArgs  e )
        {
            if( Visible && (lvCert != null) && (lvCert.Items != null) && lvCert.Items.Count > 0 )
            {
                lvCert.ListViewItemSorter  = new ListViewItemComparer (e.Column , m_bOrderMode );
                if( m_bOrderMode )
                {
                    m_bOrderMode  = false ;
                }
                else
                {
                    m_bOrderMode  = true ;
                }
            }
        }

        private unsafe void btnNews_Click(object  sender , EventArgs  e )
        {
            Module1.XLS_Open (m_pLSOwner , Module1.XLS_TXT_NEWSLETTERLINK (m_pLSOwner ) , false );
            Module1.XLS_Sleep (100u );
        }
        private void btnMinimize_Click(object  sender , EventArgs  e  )
        {
            WindowState  = FormWindowState.Minimized ;
        }

        private void btnClose_Click(object  sender , EventArgs  e  )
        {
            btnCancel_Click (sender , e );
        }

        private void toolStripTools_MouseDown(object  sender , MouseEventArgs  e  )
        {
            if( (e != null) && (e.Button == MouseButtons.Left ) )
            {
                m_LocPoint  = e.Location ;
                m_bLocPointValid  = true ;
            }
        }

        private void toolStripTools_MouseMove(object  sender , MouseEventArgs  e )
        {
            if( (m_bLocPointValid && (e != null)) && (e.Button == MouseButtons.Left ) )
            {
                Left = (Left + (e.Location.X - m_LocPoint.X));
                Top = (Top + (e.Location.Y - m_LocPoint.Y));
            }
        }

        private void toolStripTools_MouseDoubleClick(object  sender , MouseEventArgs  e  )
        {
            btnMaximize_Click (this , e );
        }


        private unsafe TLSCryptCert* m_pLSCryptList;
        private uint m_dwLSCryptList;

        // No application message of its own to handle: the window procedure goes on.
        private bool OnMsgApp(Message m)
        {
            return false;
        }

        private unsafe void GUIDlgCertmgr_Shown(object  sender , EventArgs  e )
        {
            if( !Visible || m_ClassInitReady )
            {
                return;
            }
            lblTitle.Text  = Text ;
            tbbtnReg.Visible  = !Module1.FLS_IS_FREEWARE_COMMERCIAL_REGOK (m_pLSOwner , m_pProductID , false );
            if( lvCert.Columns.Count == 0 )
            {
                lvCert.Columns.Add ("Certificate" , 200 );
                lvCert.Columns.Add ("E-mail" , 160 );
                lvCert.Columns.Add ("Serial number" , 110 );
                lvCert.Columns.Add ("Valid to" , 120 );
                lvCert.Columns.Add ("Private key" , 80 );
            }
            tvCert.Nodes.Clear ();
            // the store handed in, then the owner's own store
            if( m_pLSStore != null )
            {
                m_pSelCertNode  = tvCert.Nodes.Add (Module1.CertStoreDir (m_pLSStore ));
                m_pSelCertNode.Tag  = (IntPtr )m_pLSStore ;
            }
            m_pOwnCertNode  = tvCert.Nodes.Add ("Own certificate store");
            m_pOwnCertNode.Tag  = IntPtr.Zero ;
            m_ClassInitReady  = true ;
            tvCert.SelectedNode  = tvCert.Nodes[0];
            DoListCert ();
            DoSetButtonsStatus (null );
        }

        private void GUIDlgCertmgr_Activated(object  sender , EventArgs  e )
        {
            lblTitle.Text  = Text ;
        }

        private unsafe void GUIDlgCertmgr_FormClosing(object  sender , FormClosingEventArgs  e )
        {
            if( m_bGlobalAbort && (m_pAbort != null) )
            {
                *m_pAbort  = true ;
            }
            ClearCertLV ();
            Module1.free (m_pLSCryptList );
            m_pLSCryptList  = null ;
            m_dwLSCryptList  = 0 ;
        }

        /// <summary>The store of a tree node (null: the owner's own store).</summary>
        private unsafe TLSStore* GetNodeStore(TreeNode pNode)
        {
            return (pNode != null && pNode.Tag is IntPtr) ? (TLSStore* )(IntPtr )pNode.Tag : null ;
        }

        /// <summary>The certificate that a list item stands for.</summary>
        private unsafe TLSCryptCert* GetItemCert(ListViewItem pListItem)
        {
            TAPMLSCertItem pCertItem = (pListItem != null) ? pListItem.Tag as TAPMLSCertItem : null ;
            if( (pCertItem == null) || (pCertItem.pLSCertItem == null) || (pCertItem.pLSCertItem->dwIndex >= m_dwLSCryptList) )
            {
                return null;
            }
            return m_pLSCryptList + pCertItem.pLSCertItem->dwIndex ;
        }

        /// <summary>Lists the certificates of the selected store, or of every store when all databases are asked for.</summary>
        private unsafe void DoListCert()
        {
            if( !m_ClassInitReady )
            {
                return;
            }
            if( !m_bAllDataBase )
            {
                DoListCertTV (null , tvCert.SelectedNode );
                return;
            }
            ClearCertLV ();
            Module1.free (m_pLSCryptList );
            m_pLSCryptList  = null ;
            m_dwLSCryptList  = 0 ;
            foreach( TreeNode pNode in tvCert.Nodes )
            {
                DoAddCertsOfStore (GetNodeStore (pNode ));
            }
            m_bListViewEmpty  = lvCert.Items.Count == 0 ;
        }

        /// <summary>Lists the certificates of a store (or, when none is given, of the node's store).</summary>
        private unsafe void DoListCertTV(TLSStore* pLSStore, TreeNode pNode)
        {
            if( (pLSStore == null) && (pNode == null) )
            {
                return;
            }
            m_pSelCertNode  = pNode ;
            ClearCertLV ();
            Module1.free (m_pLSCryptList );
            m_pLSCryptList  = null ;
            m_dwLSCryptList  = 0 ;
            DoAddCertsOfStore (pLSStore != null ? pLSStore : GetNodeStore (pNode ));
            m_bListViewEmpty  = lvCert.Items.Count == 0 ;
        }

        private unsafe void DoAddCertsOfStore(TLSStore* pLSStore)
        {
            TLSCryptCert* pCerts = null;
            uint dwCerts = 0;
            TCertInfoRec* pInfo = null;
            TAPMLSCertItem pCertItem = null;
            ListViewItem pListItem = null;
            Cursor  = Cursors.WaitCursor ;
            if( Module1.XLS_ListCertStore (m_pLSOwner , pLSStore , &pCerts , &dwCerts ) && (dwCerts > 0) )
            {
                TLSCryptCert* pAll = (TLSCryptCert* )Module1.malloc ((ulong )(sizeof(TLSCryptCert ) * (m_dwLSCryptList + dwCerts )));
                for( uint i = 0; i < m_dwLSCryptList ; i++ )
                {
                    pAll[i] = m_pLSCryptList[i];
                }
                for( uint i = 0; i < dwCerts ; i++ )
                {
                    pAll[m_dwLSCryptList + i] = pCerts[i];
                }
                Module1.free (m_pLSCryptList );
                m_pLSCryptList  = pAll ;
                pInfo  = Module1.New<TCertInfoRec> ();
                lvCert.BeginUpdate ();
                for( uint i = 0; i < dwCerts ; i++ )
                {
                    bool bValid = Module1.XLS_GetCertInfo (m_pLSOwner , pCerts + i , pInfo );
                    if( m_bCheckSperrliste && !bValid )
                    {
                        continue;
                    }
                    pListItem  = lvCert.Items.Add (new string (pInfo->szSubject ));
                    pListItem.SubItems.Add (new string (pInfo->szEmail ));
                    pListItem.SubItems.Add (new string (pInfo->szSerial ));
                    pListItem.SubItems.Add (new string (pInfo->szValidTo ));
                    pListItem.SubItems.Add (Module1.XLS_HasPrivateKey (m_pLSOwner , pCerts + i ) ? "Yes" : "No");
                    pListItem.StateImageIndex  = (pInfo->dwStatus != 0) ? 1 : (Module1.XLS_HasPrivateKey (m_pLSOwner , pCerts + i ) ? 7 : 0);
                    DoSetFontColorInCertList (pListItem );
                    pCertItem  = new TAPMLSCertItem ();
                    pCertItem.pLSCertItem  = Module1.New<TLSCertItem> ();
                    pCertItem.pLSCertItem->dwIndex  = m_dwLSCryptList + i ;
                    pCertItem.bValid  = pInfo->dwStatus == 0 ;
                    pListItem.Tag  = pCertItem ;
                }
                lvCert.EndUpdate ();
                Module1.delete (pInfo );
                m_dwLSCryptList  += dwCerts ;
            }
            Module1.free (pCerts );
            Cursor  = Cursors.Default ;
        }

        private unsafe void DoSetButtonsStatus(ListViewItem pListItem)
        {
            if( pListItem == null )
            {
                pListItem  = GetFirstSelcted (lvCert );
            }
            bool bSel = GetItemCert (pListItem ) != null ;
            bool bOwn = bSel && Module1.XLS_HasPrivateKey (m_pLSOwner , GetItemCert (pListItem ));
            btnExport.Enabled  = bSel ;
            btnInfo.Enabled  = bSel ;
            btnChkRevocation.Enabled  = bSel ;
            btnSend.Enabled  = bSel ;
            btnCopy.Enabled  = bSel ;
            btnCut.Enabled  = bSel ;
            btnDelete.Enabled  = bSel ;
            btnPaste.Enabled  = (m_dwLSCertForCopy > 0) && (tvCert.SelectedNode != null) && !m_bAllDataBase ;
            btnEncCert.Enabled  = bOwn ;
            btnSigCert.Enabled  = bOwn ;
            btnWeiter.Enabled  = (m_ppLSCryptCert == null) || bSel ;
        }

        /// <summary>Imports certificate files, picked by the user, into the selected store.</summary>
        private unsafe void DoImportCertificate()
        {
            openFileDialog.Filter  = "X.509 (*.cer;*.crt;*.der;*.pem)|*.cer;*.crt;*.der;*.pem|*.*|*.*";
            openFileDialog.Multiselect  = true ;
            if( openFileDialog.ShowDialog (this ) != DialogResult.OK )
            {
                return;
            }
            bool bOk = true;
            foreach( string file in openFileDialog.FileNames )
            {
                sbyte* pFile = Module1.NewString (file );
                bOk  = Module1.XLS_ImportCertificate (m_pLSOwner , GetNodeStore (tvCert.SelectedNode ), pFile ) && bOk ;
                Module1.FreeString (pFile );
            }
            Module1.ShowActionResult (m_pLSOwner , null , bOk , false , Module1.Text ("A file could not be imported: it holds no certificate."));
            DoListCert ();
        }

        /// <summary>Exports the selected certificate's public part to a file the user names.</summary>
        private unsafe void DoExportCertificate()
        {
            ListViewItem pListItem = GetFirstSelcted (lvCert );
            TLSCryptCert* pCert = GetItemCert (pListItem );
            if( pCert == null )
            {
                return;
            }
            using( SaveFileDialog dlg = new SaveFileDialog () )
            {
                dlg.Filter  = "X.509 (*.cer)|*.cer";
                dlg.FileName  = pListItem.SubItems[2].Text + ".cer";
                if( dlg.ShowDialog (this ) != DialogResult.OK )
                {
                    return;
                }
                sbyte* pFile = Module1.NewString (dlg.FileName );
                Module1.ShowActionResult (m_pLSOwner , null , Module1.XLS_ExportCertificate (m_pLSOwner , pCert , pFile ), false , Module1.Text ("The certificate could not be exported."));
                Module1.FreeString (pFile );
            }
        }

        /// <summary>Keeps the selected certificates for pasting; cut ones are moved on paste.</summary>
        private unsafe void DoMoveOrCopyCert(bool bMove)
        {
            uint dwCount = 0;
            Module1.free (m_pLSCertForCopy );
            m_pLSCertForCopy  = null ;
            m_dwLSCertForCopy  = 0 ;
            if( lvCert.SelectedItems.Count == 0 )
            {
                return;
            }
            m_pLSCertForCopy  = (TLSCertForCopy* )Module1.malloc ((ulong )(sizeof(TLSCertForCopy ) * lvCert.SelectedItems.Count ));
            foreach( ListViewItem pListItem in lvCert.SelectedItems )
            {
                TLSCryptCert* pCert = GetItemCert (pListItem );
                if( pCert != null )
                {
                    m_pLSCertForCopy[dwCount].bMove  = bMove ? 1 : 0 ;
                    m_pLSCertForCopy[dwCount].LSCryptCert  = *pCert ;
                    dwCount++;
                }
            }
            m_dwLSCertForCopy  = dwCount ;
        }

        /// <summary>Pastes the kept certificates into the given store (null: the selected one).</summary>
        private unsafe void DoPasteCert(TLSStore* pLSStore)
        {
            bool bOk = true;
            if( pLSStore == null )
            {
                pLSStore  = GetNodeStore (tvCert.SelectedNode );
            }
            for( uint i = 0; i < m_dwLSCertForCopy ; i++ )
            {
                bOk  = Module1.XLS_CopyCertToStore (m_pLSOwner , &m_pLSCertForCopy[i].LSCryptCert , pLSStore , m_pLSCertForCopy[i].bMove != 0 ) && bOk ;
            }
            if( (m_dwLSCertForCopy > 0) && (m_pLSCertForCopy[0].bMove != 0) )
            {
                // a cut certificate is pasted once
                Module1.free (m_pLSCertForCopy );
                m_pLSCertForCopy  = null ;
                m_dwLSCertForCopy  = 0 ;
            }
            Module1.ShowActionResult (m_pLSOwner , null , bOk , false , Module1.Text ("A certificate could not be pasted: it is missing or already in this store."));
            DoListCert ();
        }

        /// <summary>Removes the selected certificates from their store.</summary>
        private unsafe void DoRmvCertInList()
        {
            bool bOk = true;
            if( lvCert.SelectedItems.Count == 0 )
            {
                return;
            }
            if( !Module1.MsgBoxYesNo (m_pLSOwner , null , Module1.Text ("Remove the selected certificates?"), null , null , null , null , null , null ) )
            {
                return;
            }
            foreach( ListViewItem pListItem in lvCert.SelectedItems )
            {
                TLSCryptCert* pCert = GetItemCert (pListItem );
                bOk  = (pCert != null) && Module1.XLS_RemoveCertificate (m_pLSOwner , pCert ) && bOk ;
            }
            Module1.ShowActionResult (m_pLSOwner , null , bOk , false , Module1.Text ("A certificate could not be removed."));
            DoListCert ();
            DoSetButtonsStatus (null );
        }

        /// <summary>1: shows the selected certificate's details; 2: hands out its public key (exported to a file).</summary>
        private unsafe void DoShowCertInfoOrSendPubKey(uint dwMode)
        {
            TLSCryptCert* pCert = GetItemCert (GetFirstSelcted (lvCert ));
            if( pCert == null )
            {
                return;
            }
            if( dwMode == 1 )
            {
                Module1.XLS_ShowCertInfo (m_pLSOwner , (HWND__* )Handle.ToPointer (), pCert );
            }
            else
            {
                DoExportCertificate ();
            }
        }

        private unsafe void DoCertCRLInfo()
        {
            TLSCryptCert* pCert = GetItemCert (GetFirstSelcted (lvCert ));
            if( pCert != null )
            {
                Module1.STA_DoInputDlgCRLInfo (m_pLSOwner , (HWND__* )Handle.ToPointer (), pCert , 1 , null );
            }
        }

        /// <summary>Creates an own certificate in the owner's store.</summary>
        private unsafe void DoErstellen()
        {
            Module1.STA_DoInputCreateCertificate (m_pLSOwner , (HWND__* )Handle.ToPointer (), m_pUsrNam , null , m_pUsrNam , (uint )Module1.FLS_GetRandom (0x7FFFFFFF ), 1 , 365 );
        }

        /// <summary>Makes the selected own certificate the one for encryption (1) or signing (2).</summary>
        private unsafe void DoSaveOwnCert(uint dwWhich)
        {
            ListViewItem pListItem = GetFirstSelcted (lvCert );
            TLSCryptCert* pCert = GetItemCert (pListItem );
            if( (pCert == null) || !Module1.XLS_HasPrivateKey (m_pLSOwner , pCert ) )
            {
                return;
            }
            TLSCryptCert* pOwn = Module1.New<TLSCryptCert> ();
            *pOwn  = *pCert ;
            if( dwWhich == 1 )
            {
                Module1.free (m_pLSCryptEncCert );
                m_pLSCryptEncCert  = pOwn ;
                m_dwLSCryptEncCert  = 1 ;
                lblEncCert.Text  = pListItem.Text ;
            }
            else
            {
                Module1.free (m_pLSCryptSigCert );
                m_pLSCryptSigCert  = pOwn ;
                m_dwLSCryptSigCert  = 1 ;
                lblSigCert.Text  = pListItem.Text ;
            }
        }

        /// <summary>Updates the view: 16 the list, 8 (with 16) the stores as well.</summary>
        private void DoLSUpdate(uint dwWhat)
        {
            if( (dwWhat & 16u) != 0 )
            {
                DoListCert ();
                DoSetButtonsStatus (null );
            }
        }

        /// <summary>Hands back the selected certificates and closes.</summary>
        private unsafe void DoSaveAndClose()
        {
            uint dwCount = 0;
            if( (m_ppLSCryptCert != null) && (m_pdwCryptCert != null) )
            {
                *m_ppLSCryptCert  = null ;
                *m_pdwCryptCert  = 0 ;
                if( lvCert.SelectedItems.Count > 0 )
                {
                    TLSCryptCert* pSel = (TLSCryptCert* )Module1.malloc ((ulong )(sizeof(TLSCryptCert ) * lvCert.SelectedItems.Count ));
                    foreach( ListViewItem pListItem in lvCert.SelectedItems )
                    {
                        TLSCryptCert* pCert = GetItemCert (pListItem );
                        if( pCert != null )
                        {
                            pSel[dwCount++] = *pCert ;
                        }
                    }
                    *m_ppLSCryptCert  = pSel ;
                    *m_pdwCryptCert  = dwCount ;
                }
            }
            m_bGlobalAbort  = false ;
            if( m_pAbort != null )
            {
                *m_pAbort  = false ;
            }
            m_bCanClose  = true ;
            Close ();
        }

        private void chkboxAllDataBase_CheckedChanged(object  sender , EventArgs  e )
        {
            m_bAllDataBase  = chkboxAllDataBase.Checked ;
            DoListCert ();
            DoSetButtonsStatus (null );
        }

        private void btnMaximize_Click(object  sender , EventArgs  e )
        {
            WindowState  = (WindowState == FormWindowState.Maximized ) ? FormWindowState.Normal : FormWindowState.Maximized ;
        }

        private unsafe void btnReg_Click(object  sender , EventArgs  e )
        {
            Module1.XLS_APIRegister (m_pLSOwner , m_pProductID , true );
            tbbtnReg.Visible  = !Module1.FLS_IS_FREEWARE_COMMERCIAL_REGOK (m_pLSOwner , m_pProductID , false );
        }

        private unsafe void btnRunAsAdmin_Click(object  sender , EventArgs  e )
        {
            if( Module1.XLS_RunAsAdmin (m_pLSOwner , m_hWndParent ) )
            {
                btnCancel_Click (sender , e );
            }
        }

        private unsafe void tbbtnDSGVO_Click(object  sender , EventArgs  e )
        {
            Module1.XLS_Open (m_pLSOwner , Module1.XLS_TXT_DSGVOLINK (m_pLSOwner ), false );
        }
        private void GUIDlgCertmgr_Deactivate(object  sender , EventArgs  e   )
        {
            m_bLocPointValid  = false ;
        }
    }
}
