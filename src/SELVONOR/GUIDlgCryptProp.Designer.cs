using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using CG.Animation;

namespace SELVONOR
{
	public partial class GUIDlgCryptProp : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lblSSOApplication;
        private System.Windows.Forms.TextBox edtSSOApplication;
        private System.Windows.Forms.TextBox edtSSOCaption;
        private System.Windows.Forms.Label lblSSOCaption;
        private System.Windows.Forms.Label lblSSOCompare;
        private System.Windows.Forms.RadioButton rbSSOExact;
        private System.Windows.Forms.RadioButton rbSSONonExact;
        private System.Windows.Forms.CheckBox chkSSOSendUser;
        private System.Windows.Forms.CheckBox chkSSOSendPass;
        private System.Windows.Forms.CheckBox chkSSOSendOK;
        private System.Windows.Forms.CheckBox chkSSOPassword;
        private System.Windows.Forms.Label lblSSOTab;
        private System.Windows.Forms.TextBox edtSSOTab;
        private System.Windows.Forms.Label lblSSOAlgorithm;
        private System.Windows.Forms.ComboBox cmbSSOAlgorithm;
        private System.Windows.Forms.ToolStripButton tbSSOAutolearning;
        private ToolStripComboBox toolStripComboBoxSSOEnc;
        private ToolStripButton tbSSOAppAdd;
        private ToolStripButton tbSSOAppRmv;
        private ToolStripSeparator toolStripSeparator15;
        private ListView lvSSOApplications;
        private System.Windows.Forms.Button btntabSSOReset;
        private System.Windows.Forms.ToolStrip toolStripSSO1;
        private ToolStripButton tbSSOPlugInActive;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton tbSSOReset;
        private System.Windows.Forms.TabPage tabSSO3;
        private System.Windows.Forms.TabPage tabSSO4;
        private System.Windows.Forms.PictureBox pbSSOInactive;
        private System.Windows.Forms.RichTextBox reSSOAdd;
        private System.Windows.Forms.RichTextBox reSSOPlugIn;
        private System.Windows.Forms.PictureBox pbSSOActive;
        private System.Windows.Forms.TabPage tabSSO;
        private System.Windows.Forms.TabPage tabSSO1;
        private System.Windows.Forms.TabPage tabSSO2;
        private System.Windows.Forms.ToolStrip toolStripLogon2;
        private TreeView tvLogonSettings;
        private System.Windows.Forms.ImageList iltvLogonSettings;
        private System.Windows.Forms.TreeView tvLogonStatus;
        private System.Windows.Forms.ImageList iltvLogonStatus;
        private ToolStripButton tbLogonPlugInActive2;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tbLogonTestCard2;
        private ToolStripButton tbLogonCert;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripComboBox toolStripComboBoxLogonReader;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripComboBox toolStripComboBoxLogonCSP;
        private System.Windows.Forms.Label lblLogonAccountUser;
        private System.Windows.Forms.TextBox edtLogonAccountUser;
        private System.Windows.Forms.TextBox edtLogonAccountPass;
        private System.Windows.Forms.Label lblLogonAccountPass;
        private System.Windows.Forms.TextBox edtLogonAccountDomain;
        private System.Windows.Forms.Label lblLogonAccountDomain;
        private System.Windows.Forms.Button btnLogonAccountPass;
        private System.Windows.Forms.TextBox edtLogonAccountAlias;
        private System.Windows.Forms.Label lblLogonAccountAlias;
        private System.Windows.Forms.TextBox edtLogonAccountEncAlg;
        private System.Windows.Forms.Label lblLogonAccountEncAlg;
        private System.Windows.Forms.TextBox edtLogonAccountEncFile;
        private System.Windows.Forms.Label lblLogonAccountEncFile;
        private TreeView tvLogonAccounts;
        private Panel pnlLogonAccountProp;
        private ImageList iltvLogonAccounts;
        private ToolStrip toolStripLogon1;
        private ToolStripButton tbLogonPlugInActive;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tbLogonAddAccount;
        private ToolStripButton tbLogonRmvAccount;
        private ToolStripButton tbLogonRmvCard;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripComboBox toolStripComboBoxLogonEnc;
        private ToolStripButton tbLogonTestCard;
        private ToolStripButton tbLogonSecID;
        private Panel pnlInfoHeader;
        private Panel pnlLeft;
        private Panel pnlMain;
        private TreeView tvProp;
        private TabControl tabSettings;
        private TabPage tabOLE;
        private RichTextBox reExplorerPlugIn;
        private PictureBox pbOLEActive;
        private TabPage tabOLE1;
        private ImageList iltvProp;
        private PictureBox pbOLEInactive;
        private ToolTip toolTip;
        private ImageList iltvOleSettings;
        private TabPage tabManager;
        private PictureBox pbManagerActive;
        private PictureBox pbManagerInactive;
        private RichTextBox reManagerPlugIn;
        private TabPage tabSharedDrive;
        private PictureBox pbSharedDriveActive;
        private PictureBox pbSharedDriveInactive;
        private RichTextBox reSharedDrivePlugIn;
        private RichTextBox reSharedDriveAdd;
        private TabPage tabSharedDrive1;
        private TabPage tabCryptDrive;
        private ToolStrip toolStripOLE;
        private ToolStripButton tbExplorerPlugInActive;
        private TreeView tvOleSettings;
        private ImageList ilSharedDrive;
        private ListView lvSharedDrive;
        private ToolStrip toolStripSharedDrive;
        private ToolStripButton tbSharedDrivePlugInActive;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbSharedDriveAdd;
        private ToolStripButton tbSharedDriveImport;
        private ToolStripButton tbSharedDriveRemove;
        private ToolStripButton tbSharedDriveModify;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbSharedDrivePassChange;
        private ToolStripButton tbSharedDriveReset;
        private ToolStripButton tbSharedDriveRestore;
        private ToolStripButton tbSharedDriveCertMgr;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripComboBox toolStripComboBoxOLEEnc;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripComboBox toolStripComboBoxSharedDriveEnc;
        private ToolStripProgressBar toolStripProgressBarSharedDrive;
        private ToolStripComboBox toolStripComboBoxSharedDriveTimeOut;
        private TabPage tabCryptDrive1;
        private PictureBox pbCryptDriveActive;
        private RichTextBox reCryptDriveAdd;
        private PictureBox pbCryptDriveInactive;
        private RichTextBox reCryptDrivePlugIn;
        private ToolStrip toolStripCryptDrive;
        private ToolStripButton tbCryptDrivePlugInActive;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tbCryptDriveAdd;
        private ToolStripButton tbCryptDriveImport;
        private ToolStripButton tbCryptDriveRemove;
        private ToolStripButton tbCryptDriveModify;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tbCryptDrivePassChange;
        private ToolStripButton tbCryptDriveCertMgr;
        private ToolStripButton tbCryptDriveCheck;
        private ToolStripButton tbCryptDriveShortCut;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripComboBox toolStripComboBoxCryptDriveEnc;
        private ToolStripProgressBar toolStripProgressBarCryptDrive;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tbCryptDriveOpen;
        private ToolStripButton tbCryptDriveClose;
        private ListView lvCryptDrive;
        private ImageList ilCryptDrive;
        private TabPage tabLogon;
        private TabPage tabLogon1;
        private TabPage tabLogon2;
        private PictureBox pbLogonActive;
        private RichTextBox reLogonAdd;
        private RichTextBox reLogonPlugIn;
        private PictureBox pbLogonInactive;
        private Panel pnlSSOAccounts;
        private TreeView tvSSOAccounts;
        private Panel pnlSSOProp;
        private ToolStrip toolStripSSO2;
        private ToolStripButton tbSSONewUser;
        private ToolStripButton tbSSOCpyUser;
        private ToolStripButton tbSSORmvUser;
        private ToolStripButton tbSSONewApplication;
        private ToolStripButton tbSSORmvApplication;
        private System.Windows.Forms.Label lblSSOUser;
        private System.Windows.Forms.TextBox edtSSOUser;
        private System.Windows.Forms.TextBox edtSSOKeyNumber;
        private System.Windows.Forms.Label lblSSOKeyNumber;
        private System.Windows.Forms.TextBox edtSSOCreate;
        private System.Windows.Forms.Label lblSSOCreate;
        private System.Windows.Forms.TextBox edtSSOAny;
        private System.Windows.Forms.Label lblSSOAny;
        private Panel pnlSSOLogonData;
        private System.Windows.Forms.TextBox edtSSOAny2;
        private System.Windows.Forms.Label lblSSOAny2;
        private System.Windows.Forms.Button btnSSOOpenOnLogon;
        private System.Windows.Forms.Label lblSSOAppStatus;
        private System.Windows.Forms.RadioButton rbSSOUserInActive;
        private System.Windows.Forms.RadioButton rbSSOUserActive;
        private System.Windows.Forms.RadioButton rbSSOUserLocked;
        private System.Windows.Forms.TextBox edtSSOLogonUser;
        private System.Windows.Forms.Label lblSSOLogonUser;
        private System.Windows.Forms.TextBox edtSSOLogonPass;
        private System.Windows.Forms.Label lblSSOLogonPass;
        private System.Windows.Forms.Button btnSSOPasswortSichtbar;
        private System.Windows.Forms.TextBox edtSSOLogonRunAppSrv;
        private System.Windows.Forms.Label lblSSOLogonRunAppSrv;
        private ToolStrip toolStripSSO3;
        private ToolStripButton tbSSOCardAddUser;
        private ToolStripButton tbSSOCardCpyUser;
        private ToolStripButton tbSSOCardRmvUser;
        private ToolStripButton tbSSOCardAddApp;
        private ToolStripButton tbSSOCardRmvApp;
        private Panel pnlSSOCards;
        private TreeView tvSSOCards;
        private Panel pnlSSO3Status;
        private RadioButton rbSSOCardLocked;
        private RadioButton rbSSOCardInActive;
        private RadioButton rbSSOCardActive;
        private System.Windows.Forms.Label lblSSOCardStatus;
        private System.Windows.Forms.Panel pnlSSOAdminCard;
        private System.Windows.Forms.TextBox edtSSOAdminCardNumber;
        private System.Windows.Forms.Label lblSSOAdminCardNumber;
        private System.Windows.Forms.TextBox edtSSOCardNumber;
        private System.Windows.Forms.Label lblSSOCardNumber;
        private System.Windows.Forms.ImageList iltvSSOCards;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton tbSSOCardRmvCard;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton tbSSOCardChgCard;
        private Button btnSSOCardDefineAdmCard;
        private TreeView tvSSOProp;
        private ToolStrip toolStripSSO4;
        private Panel pnlSSOProp4;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton tbSSOPlugInActive4;
        private ToolStripComboBox toolStripComboBoxSSOReader;
        private System.Windows.Forms.Label lblSSOKeyFile;
        private System.Windows.Forms.Label lblSSOConfigFile;
        private System.Windows.Forms.TextBox edtSSOConfigFile;
        private System.Windows.Forms.TextBox edtSSOKeyFile;
        private Button btnSSOConfigFile;
        private Button btnSSOKeyFile;
        private Button btnRmvSSOKeyFile;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton tbSSOReset4;
        private TabPage tabCryptMail;
        private TabPage tabCryptMail1;
        private PictureBox pbCryptMailInactive;
        private PictureBox pbCryptMailActive;
        private RichTextBox reCryptMailMapi;
        private RichTextBox reCryptMailPlugIn;
        private ToolStrip toolStripCryptMail;
        private ToolStripButton tbCryptMailPlugInActive;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripComboBox toolStripComboBoxCryptMailEnc;
        private ToolStripButton tbCryptMailMapi;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton tbCryptMailReset;
        private TreeView tvCryptMailProp;
        private RichTextBox reCryptMailText;
        private ImageList iltvCryptMailProp;
        private TabPage tabKeySafe;
        private TabPage tabKeySafe1;
        private PictureBox pbKeySafeInactive;
        private PictureBox pbKeySafeActive;
        private RichTextBox reKeySafeOpen;
        private RichTextBox reKeySafePlugIn;
        private ToolStrip toolStripKeySafe;
        private ToolStripButton tbKeySafePlugInActive;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripComboBox toolStripComboBoxKeySafeEnc;
        private ToolStripButton tbKeySafeOpen;
        private ToolStripButton tbKeySafeDefault;
        private ToolStripSeparator toolStripSeparator24;
        private ListView lvKeySafe;
        private ImageList ilKeySafe;
        private ToolStripButton tbKeySafeAdd;
        private ToolStripButton tbKeySafeImport;
        private ToolStripButton tbKeySafeRemove;
        private ToolStripButton tbKeySafeModify;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripButton tbKeySafePassChange;
        private ToolStripButton tbKeySafeCertMgr;
        private ToolStripSeparator toolStripSeparator26;
        private TabPage tabKeyMgmt;
        private RichTextBox reKeyMgmtBackup;
        private PictureBox pbHybridActive;
        private RichTextBox reKeyMgmtSystem;
        private PictureBox pbSymmActive;
        private TabPage tabKeyMgmt1;
        private TabPage tabKeyMgmt2;
        private ToolStrip toolStripKeyMgmt1;
        private ToolStripButton tbKeyMgmtSymmSystem;
        private ToolStripButton tbKeyMgmtSecureID;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripComboBox toolStripComboBoxSymmReader;
        private ToolStripSeparator toolStripSeparator29;
        private TreeView tvSymmProp;
        private ImageList iltvSymmProp;
        private Panel pnlSymmSystem;
        private RadioButton rbSymmKeyPassword;
        private Label lblSymmPass;
        private Label lblSymmKeyBoth;
        private RadioButton rbSymmKeyBoth;
        private Label lblSymmCard;
        private RadioButton rbSymmKeySmartcard;
        private ToolStrip toolStripKeyMgmt2;
        private ToolStripButton tbKeyMgmt2CertMgr;
        private ToolStripButton tbKeyMgmt2CertMgrAsSystem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripButton tbKeyMgmt2CSPTest;
        private Panel pnlCSP;
        private System.Windows.Forms.Label lblEncRSAOIDs;
        private System.Windows.Forms.ComboBox cmbEncRSAOIDs;
        private System.Windows.Forms.ComboBox cmbSigRSAOIDs;
        private System.Windows.Forms.Label lblSigRSAOIDs;
        private Panel pnlSmallPKI;
        private ToolStripButton tbSmallPKI;
        private ToolStripTextBox tbTextBoxSmallPKI;
        private ToolStripSeparator toolStripSeparator30;
        private ListView lvAllPKIStores;
        private ListView lvSelPKIStores;
        private Button btnAddPKIStore;
        private Button btnRmvPKIStore;
        private ImageList ilPKI;
        private Button btnFilePKIStore;
        private TextBox edtFilePKIStore;
        private Label lblFilePKIStore;
        private TabPage tabAdmin;
        private TabPage tabAdmin1;
        private PictureBox pbAdminInactive;
        private PictureBox pbAdminActive;
        private RichTextBox reAdminUpdate;
        private RichTextBox reAdminMode;
        private ToolStrip toolStripAdmin1;
        private ToolStripButton tbAdminModeActive;
        private ToolStripButton tbAdminUpdate;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripButton tbStartService;
        private ToolStripButton tbStopService;
        private ToolStripButton tbRestartService;
        private Panel pnlAdminProp;
        private Label lblRegAdmin;
        private Label lblRegAdminServer;
        private TextBox edtRegAdminServer;
        private Panel pnlUSBInstall;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripButton tbUSBInstall;
        private System.Windows.Forms.Timer tmrInsertUSB;
        private Label lblUSBAvaible;
        private CGAnimation amInsertUSB;
        private TabPage tabAllgemein;
        private RichTextBox reExportXML;
        private RichTextBox reImportXML;
        private TabPage tabAllgemein1;
        private Panel pnlCT32;
        private Panel pnlWipeLevel;
        private ToolStrip toolStripAllgemein1;
        private ToolStripButton tbExportSettings;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripButton tbImportSettings;
        private PictureBox pbExportXML;
        private PictureBox pbImportXML;
        private ToolStripButton tbExplorerPlugInInactive;
        private ToolStripButton tbSharedDrivePlugInInactive;
        private ToolStripButton tbCryptDrivePlugInInactive;
        private ToolStripButton tbLogonPlugInInactive;
        private ToolStripButton tbLogonPlugInInactive2;
        private ToolStripButton tbSSOPlugInInactive;
        private ToolStripButton tbSSOPlugInInactive4;
        private ToolStripButton tbCryptMailPlugInInactive;
        private ToolStripButton tbKeySafePlugInInactive;
        private ToolStripButton tbAdminModeInactive;
        private Label lblLevelInfo;
        private Label lblHigh;
        private TrackBar tbRmvLevel;
        private Label lblLow;
        private Label lblSchredderlevel;
        private ToolStripButton tbResetMessages;
        private RichTextBox reAllgemeinWipeLevel;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripButton tbSearchCT32;
        private ToolStripButton tbResetCT32;
        private Label lblCT32DLLInfo;
        private Button btnSelectCT32DLL;
        private Label lblCT32DLL;
        private Splitter splitterLeftMain;
        private ImageList iltvSSOAccounts;
        private TabPage tsExecuteAsAdmin;
        private ToolStrip toolStrip;
        private ToolStripDropDownButton toolStripDropDownMenu;
        private ToolStripMenuItem btnFacebook;
        private ToolStripMenuItem btnTwitter;
        private ToolStripMenuItem btnNews;
        private ToolStripSeparator toolStripSeparator38;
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
        private ToolStripButton btnShop;
        private Button btntabKeyMgmtSymm;
        private Button btntabKeyMgmtHybrid;
        private Panel pnlAdminPath;
        private TextBox edtAdminAccountPath;
        private Label lblAdminAccountPath;
        private Button btnAdminAccountPath;
        private Button btnAdminPrivatePath;
        private TextBox edtAdminPrivatePath;
        private Label lblAdminUserPath;
        private ToolStripButton tbLogonInitCard;
        private ToolStripButton tbKeyMgmtInitCard;
        private ToolStripMenuItem tbbtnDSGVO;
        private CheckBox chkAdminPropOnlyForAdmins;
        private Panel pnlAdminPropForAdminsOnly;
        private System.Windows.Forms.Timer tmrOperationUpdate;
        private ToolStripMenuItem tbbtnDonate;
        private System.ComponentModel.IContainer components;

        public ListViewItem m_lvLastSSOSelItem;
        public Color m_ptvPropBackColor;
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;
        public uint m_dwShowOptions;
        public uint m_dwExpandOption;
        public uint m_dwExecOption;
        public unsafe TGUIProp* m_pGUIProp;
        public bool m_bOnReadTab;
        public bool m_bOnStartUp;
        public bool m_bRegAccessHig;
        public bool m_bRegAccessAdm;
        public uint m_dwAccessID;
        public bool m_bAutoClose;

        public bool m_bGlobalAbort;
        public bool m_bOrderMode;

        public bool m_ClassInitReady;
        public unsafe TLSFile* m_pLSFile;
        public unsafe sbyte* m_pProductID;        
        public unsafe sbyte* m_pUsrNam;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSSkin* m_pLSSkin;
        public unsafe TLSOwner* m_pLSOwner;
        public bool m_bIsSSOAdminCard;
        public bool m_bIsSSOEnvValid;
        public bool m_bIsSSOConfigFileValid;
        public bool m_bIsSSOEnvWriteProtected;
        public bool m_bCompanyOK;
        public bool m_bStartSSO;
        public bool m_bStartSafeSSO;

        public bool m_btabOLETabVisible;
        public bool m_btabOLETabVisible1;
        public bool m_btabManagerTabVisible;
        public bool m_btabCryptZIPTabVisible;
        public bool m_btabSharedDriveTabVisible;
        public bool m_btabSharedDriveTabVisible1;
        public bool m_btabSharedDriveTabVisible2;
        public bool m_btabCryptDriveTabVisible;
        public bool m_btabCryptDriveTabVisible1;
        public bool m_btabCryptDriveTabVisible2;
        public bool m_btabLogonTabVisible;
        public bool m_btabLogon0TabVisible;
        public bool m_btabLogon1TabVisible;
        public bool m_btabLogon2TabVisible;
        public bool m_btabSSO1TabVisible;
        public bool m_btabSSO2TabVisible;
        public bool m_btabSSO3TabVisible;
        public bool m_btabSSO4TabVisible;
        public bool m_btabSSO5TabVisible;
        public bool m_btabCryptMailTabVisible;
        public bool m_btabCryptMailTabVisible1;
        public bool m_btabKeyMgmtTabVisible;
        public bool m_btabAdminTabVisible;
        public bool m_btabAdminTabVisible1;
        public bool m_btabUSBInstallTabVisible;
        public bool m_btabProtokolleTabVisible;
        public bool m_btabAllgemeinTabVisible;
        public bool m_btabAllgemeinTabVisible1;
        public bool m_btabHybridTabVisible;
        public bool m_btabSymmTabVisible;
        public bool m_btabPKITabVisible;
        public bool m_btabCT32DLLTabVisible;
        public bool m_btabCT32DLLTabVisible1;
        public bool m_btabCT32DLLTabVisible2;
        public bool m_btabSchredderTabVisible;
        public bool m_btabKeySafeTabVisible;
        public bool m_btabKeySafeTabVisible1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgCryptProp));
            this.lblSSOApplication = new System.Windows.Forms.Label();
            this.edtSSOApplication = new System.Windows.Forms.TextBox();
            this.edtSSOCaption = new System.Windows.Forms.TextBox();
            this.lblSSOCaption = new System.Windows.Forms.Label();
            this.lblSSOCompare = new System.Windows.Forms.Label();
            this.rbSSOExact = new System.Windows.Forms.RadioButton();
            this.rbSSONonExact = new System.Windows.Forms.RadioButton();
            this.chkSSOSendUser = new System.Windows.Forms.CheckBox();
            this.chkSSOSendPass = new System.Windows.Forms.CheckBox();
            this.chkSSOSendOK = new System.Windows.Forms.CheckBox();
            this.chkSSOPassword = new System.Windows.Forms.CheckBox();
            this.lblSSOTab = new System.Windows.Forms.Label();
            this.edtSSOTab = new System.Windows.Forms.TextBox();
            this.lblSSOAlgorithm = new System.Windows.Forms.Label();
            this.cmbSSOAlgorithm = new System.Windows.Forms.ComboBox();
            this.tbSSOAutolearning = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxSSOEnc = new System.Windows.Forms.ToolStripComboBox();
            this.tbSSOAppAdd = new System.Windows.Forms.ToolStripButton();
            this.tbSSOAppRmv = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.lvSSOApplications = new System.Windows.Forms.ListView();
            this.btntabSSOReset = new System.Windows.Forms.Button();
            this.toolStripSSO1 = new System.Windows.Forms.ToolStrip();
            this.tbSSOPlugInActive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSSOReset = new System.Windows.Forms.ToolStripButton();
            this.tabSSO3 = new System.Windows.Forms.TabPage();
            this.tabSSO4 = new System.Windows.Forms.TabPage();
            this.pbSSOInactive = new System.Windows.Forms.PictureBox();
            this.reSSOAdd = new System.Windows.Forms.RichTextBox();
            this.reSSOPlugIn = new System.Windows.Forms.RichTextBox();
            this.pbSSOActive = new System.Windows.Forms.PictureBox();
            this.tabSSO = new System.Windows.Forms.TabPage();
            this.tabSSO1 = new System.Windows.Forms.TabPage();
            this.tabSSO2 = new System.Windows.Forms.TabPage();
            this.toolStripLogon2 = new System.Windows.Forms.ToolStrip();
            this.tvLogonSettings = new System.Windows.Forms.TreeView();
            this.iltvLogonSettings = new System.Windows.Forms.ImageList(this.components);
            this.tvLogonStatus = new System.Windows.Forms.TreeView();
            this.iltvLogonStatus = new System.Windows.Forms.ImageList(this.components);
            this.tbLogonPlugInActive2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tbLogonTestCard2 = new System.Windows.Forms.ToolStripButton();
            this.tbLogonCert = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxLogonReader = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxLogonCSP = new System.Windows.Forms.ToolStripComboBox();
            this.lblLogonAccountUser = new System.Windows.Forms.Label();
            this.edtLogonAccountUser = new System.Windows.Forms.TextBox();
            this.edtLogonAccountPass = new System.Windows.Forms.TextBox();
            this.lblLogonAccountPass = new System.Windows.Forms.Label();
            this.edtLogonAccountDomain = new System.Windows.Forms.TextBox();
            this.lblLogonAccountDomain = new System.Windows.Forms.Label();
            this.btnLogonAccountPass = new System.Windows.Forms.Button();
            this.edtLogonAccountAlias = new System.Windows.Forms.TextBox();
            this.lblLogonAccountAlias = new System.Windows.Forms.Label();
            this.edtLogonAccountEncAlg = new System.Windows.Forms.TextBox();
            this.lblLogonAccountEncAlg = new System.Windows.Forms.Label();
            this.edtLogonAccountEncFile = new System.Windows.Forms.TextBox();
            this.lblLogonAccountEncFile = new System.Windows.Forms.Label();
            this.tvLogonAccounts = new System.Windows.Forms.TreeView();
            this.pnlLogonAccountProp = new System.Windows.Forms.Panel();
            this.iltvLogonAccounts = new System.Windows.Forms.ImageList(this.components);
            this.toolStripLogon1 = new System.Windows.Forms.ToolStrip();
            this.tbLogonPlugInActive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tbLogonAddAccount = new System.Windows.Forms.ToolStripButton();
            this.tbLogonRmvAccount = new System.Windows.Forms.ToolStripButton();
            this.tbLogonRmvCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxLogonEnc = new System.Windows.Forms.ToolStripComboBox();
            this.tbLogonTestCard = new System.Windows.Forms.ToolStripButton();
            this.tbLogonSecID = new System.Windows.Forms.ToolStripButton();
            this.pnlInfoHeader = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tvProp = new System.Windows.Forms.TreeView();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabOLE = new System.Windows.Forms.TabPage();
            this.reExplorerPlugIn = new System.Windows.Forms.RichTextBox();
            this.pbOLEActive = new System.Windows.Forms.PictureBox();
            this.tabOLE1 = new System.Windows.Forms.TabPage();
            this.iltvProp = new System.Windows.Forms.ImageList(this.components);
            this.pbOLEInactive = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.iltvOleSettings = new System.Windows.Forms.ImageList(this.components);
            this.tabManager = new System.Windows.Forms.TabPage();
            this.pbManagerActive = new System.Windows.Forms.PictureBox();
            this.pbManagerInactive = new System.Windows.Forms.PictureBox();
            this.reManagerPlugIn = new System.Windows.Forms.RichTextBox();
            this.tabSharedDrive = new System.Windows.Forms.TabPage();
            this.pbSharedDriveActive = new System.Windows.Forms.PictureBox();
            this.pbSharedDriveInactive = new System.Windows.Forms.PictureBox();
            this.reSharedDrivePlugIn = new System.Windows.Forms.RichTextBox();
            this.reSharedDriveAdd = new System.Windows.Forms.RichTextBox();
            this.tabSharedDrive1 = new System.Windows.Forms.TabPage();
            this.tabCryptDrive = new System.Windows.Forms.TabPage();
            this.toolStripOLE = new System.Windows.Forms.ToolStrip();
            this.tbExplorerPlugInActive = new System.Windows.Forms.ToolStripButton();
            this.tvOleSettings = new System.Windows.Forms.TreeView();
            this.ilSharedDrive = new System.Windows.Forms.ImageList(this.components);
            this.lvSharedDrive = new System.Windows.Forms.ListView();
            this.toolStripSharedDrive = new System.Windows.Forms.ToolStrip();
            this.tbSharedDrivePlugInActive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSharedDriveAdd = new System.Windows.Forms.ToolStripButton();
            this.tbSharedDriveImport = new System.Windows.Forms.ToolStripButton();
            this.tbSharedDriveRemove = new System.Windows.Forms.ToolStripButton();
            this.tbSharedDriveModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSharedDrivePassChange = new System.Windows.Forms.ToolStripButton();
            this.tbSharedDriveReset = new System.Windows.Forms.ToolStripButton();
            this.tbSharedDriveRestore = new System.Windows.Forms.ToolStripButton();
            this.tbSharedDriveCertMgr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxOLEEnc = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxSharedDriveEnc = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripProgressBarSharedDrive = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripComboBoxSharedDriveTimeOut = new System.Windows.Forms.ToolStripComboBox();
            this.tabCryptDrive1 = new System.Windows.Forms.TabPage();
            this.pbCryptDriveActive = new System.Windows.Forms.PictureBox();
            this.reCryptDriveAdd = new System.Windows.Forms.RichTextBox();
            this.pbCryptDriveInactive = new System.Windows.Forms.PictureBox();
            this.reCryptDrivePlugIn = new System.Windows.Forms.RichTextBox();
            this.toolStripCryptDrive = new System.Windows.Forms.ToolStrip();
            this.tbCryptDrivePlugInActive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbCryptDriveAdd = new System.Windows.Forms.ToolStripButton();
            this.tbCryptDriveImport = new System.Windows.Forms.ToolStripButton();
            this.tbCryptDriveRemove = new System.Windows.Forms.ToolStripButton();
            this.tbCryptDriveModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tbCryptDrivePassChange = new System.Windows.Forms.ToolStripButton();
            this.tbCryptDriveCertMgr = new System.Windows.Forms.ToolStripButton();
            this.tbCryptDriveCheck = new System.Windows.Forms.ToolStripButton();
            this.tbCryptDriveShortCut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxCryptDriveEnc = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripProgressBarCryptDrive = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tbCryptDriveOpen = new System.Windows.Forms.ToolStripButton();
            this.tbCryptDriveClose = new System.Windows.Forms.ToolStripButton();
            this.lvCryptDrive = new System.Windows.Forms.ListView();
            this.ilCryptDrive = new System.Windows.Forms.ImageList(this.components);
            this.tabLogon = new System.Windows.Forms.TabPage();
            this.tabLogon1 = new System.Windows.Forms.TabPage();
            this.tabLogon2 = new System.Windows.Forms.TabPage();
            this.pbLogonActive = new System.Windows.Forms.PictureBox();
            this.reLogonAdd = new System.Windows.Forms.RichTextBox();
            this.reLogonPlugIn = new System.Windows.Forms.RichTextBox();
            this.pbLogonInactive = new System.Windows.Forms.PictureBox();
            this.pnlSSOAccounts = new System.Windows.Forms.Panel();
            this.tvSSOAccounts = new System.Windows.Forms.TreeView();
            this.pnlSSOProp = new System.Windows.Forms.Panel();
            this.toolStripSSO2 = new System.Windows.Forms.ToolStrip();
            this.tbSSONewUser = new System.Windows.Forms.ToolStripButton();
            this.tbSSOCpyUser = new System.Windows.Forms.ToolStripButton();
            this.tbSSORmvUser = new System.Windows.Forms.ToolStripButton();
            this.tbSSONewApplication = new System.Windows.Forms.ToolStripButton();
            this.tbSSORmvApplication = new System.Windows.Forms.ToolStripButton();
            this.lblSSOUser = new System.Windows.Forms.Label();
            this.edtSSOUser = new System.Windows.Forms.TextBox();
            this.edtSSOKeyNumber = new System.Windows.Forms.TextBox();
            this.lblSSOKeyNumber = new System.Windows.Forms.Label();
            this.edtSSOCreate = new System.Windows.Forms.TextBox();
            this.lblSSOCreate = new System.Windows.Forms.Label();
            this.edtSSOAny = new System.Windows.Forms.TextBox();
            this.lblSSOAny = new System.Windows.Forms.Label();
            this.pnlSSOLogonData = new System.Windows.Forms.Panel();
            this.edtSSOAny2 = new System.Windows.Forms.TextBox();
            this.lblSSOAny2 = new System.Windows.Forms.Label();
            this.btnSSOOpenOnLogon = new System.Windows.Forms.Button();
            this.lblSSOAppStatus = new System.Windows.Forms.Label();
            this.rbSSOUserInActive = new System.Windows.Forms.RadioButton();
            this.rbSSOUserActive = new System.Windows.Forms.RadioButton();
            this.rbSSOUserLocked = new System.Windows.Forms.RadioButton();
            this.edtSSOLogonUser = new System.Windows.Forms.TextBox();
            this.lblSSOLogonUser = new System.Windows.Forms.Label();
            this.edtSSOLogonPass = new System.Windows.Forms.TextBox();
            this.lblSSOLogonPass = new System.Windows.Forms.Label();
            this.btnSSOPasswortSichtbar = new System.Windows.Forms.Button();
            this.edtSSOLogonRunAppSrv = new System.Windows.Forms.TextBox();
            this.lblSSOLogonRunAppSrv = new System.Windows.Forms.Label();
            this.toolStripSSO3 = new System.Windows.Forms.ToolStrip();
            this.tbSSOCardAddUser = new System.Windows.Forms.ToolStripButton();
            this.tbSSOCardCpyUser = new System.Windows.Forms.ToolStripButton();
            this.tbSSOCardRmvUser = new System.Windows.Forms.ToolStripButton();
            this.tbSSOCardAddApp = new System.Windows.Forms.ToolStripButton();
            this.tbSSOCardRmvApp = new System.Windows.Forms.ToolStripButton();
            this.pnlSSOCards = new System.Windows.Forms.Panel();
            this.tvSSOCards = new System.Windows.Forms.TreeView();
            this.pnlSSO3Status = new System.Windows.Forms.Panel();
            this.rbSSOCardLocked = new System.Windows.Forms.RadioButton();
            this.rbSSOCardInActive = new System.Windows.Forms.RadioButton();
            this.rbSSOCardActive = new System.Windows.Forms.RadioButton();
            this.lblSSOCardStatus = new System.Windows.Forms.Label();
            this.pnlSSOAdminCard = new System.Windows.Forms.Panel();
            this.edtSSOAdminCardNumber = new System.Windows.Forms.TextBox();
            this.lblSSOAdminCardNumber = new System.Windows.Forms.Label();
            this.edtSSOCardNumber = new System.Windows.Forms.TextBox();
            this.lblSSOCardNumber = new System.Windows.Forms.Label();
            this.iltvSSOCards = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSSOCardRmvCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSSOCardChgCard = new System.Windows.Forms.ToolStripButton();
            this.btnSSOCardDefineAdmCard = new System.Windows.Forms.Button();
            this.tvSSOProp = new System.Windows.Forms.TreeView();
            this.toolStripSSO4 = new System.Windows.Forms.ToolStrip();
            this.pnlSSOProp4 = new System.Windows.Forms.Panel();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSSOPlugInActive4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxSSOReader = new System.Windows.Forms.ToolStripComboBox();
            this.lblSSOKeyFile = new System.Windows.Forms.Label();
            this.lblSSOConfigFile = new System.Windows.Forms.Label();
            this.edtSSOConfigFile = new System.Windows.Forms.TextBox();
            this.edtSSOKeyFile = new System.Windows.Forms.TextBox();
            this.btnSSOConfigFile = new System.Windows.Forms.Button();
            this.btnSSOKeyFile = new System.Windows.Forms.Button();
            this.btnRmvSSOKeyFile = new System.Windows.Forms.Button();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSSOReset4 = new System.Windows.Forms.ToolStripButton();
            this.tabCryptMail = new System.Windows.Forms.TabPage();
            this.tabCryptMail1 = new System.Windows.Forms.TabPage();
            this.pbCryptMailInactive = new System.Windows.Forms.PictureBox();
            this.pbCryptMailActive = new System.Windows.Forms.PictureBox();
            this.reCryptMailMapi = new System.Windows.Forms.RichTextBox();
            this.reCryptMailPlugIn = new System.Windows.Forms.RichTextBox();
            this.toolStripCryptMail = new System.Windows.Forms.ToolStrip();
            this.tbCryptMailPlugInActive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxCryptMailEnc = new System.Windows.Forms.ToolStripComboBox();
            this.tbCryptMailMapi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tbCryptMailReset = new System.Windows.Forms.ToolStripButton();
            this.tvCryptMailProp = new System.Windows.Forms.TreeView();
            this.reCryptMailText = new System.Windows.Forms.RichTextBox();
            this.iltvCryptMailProp = new System.Windows.Forms.ImageList(this.components);
            this.tabKeySafe = new System.Windows.Forms.TabPage();
            this.tabKeySafe1 = new System.Windows.Forms.TabPage();
            this.pbKeySafeInactive = new System.Windows.Forms.PictureBox();
            this.pbKeySafeActive = new System.Windows.Forms.PictureBox();
            this.reKeySafeOpen = new System.Windows.Forms.RichTextBox();
            this.reKeySafePlugIn = new System.Windows.Forms.RichTextBox();
            this.toolStripKeySafe = new System.Windows.Forms.ToolStrip();
            this.tbKeySafePlugInActive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxKeySafeEnc = new System.Windows.Forms.ToolStripComboBox();
            this.tbKeySafeOpen = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeDefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.lvKeySafe = new System.Windows.Forms.ListView();
            this.ilKeySafe = new System.Windows.Forms.ImageList(this.components);
            this.tbKeySafeAdd = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeImport = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeRemove = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.tbKeySafePassChange = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeCertMgr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.tabKeyMgmt = new System.Windows.Forms.TabPage();
            this.reKeyMgmtBackup = new System.Windows.Forms.RichTextBox();
            this.pbHybridActive = new System.Windows.Forms.PictureBox();
            this.reKeyMgmtSystem = new System.Windows.Forms.RichTextBox();
            this.pbSymmActive = new System.Windows.Forms.PictureBox();
            this.tabKeyMgmt1 = new System.Windows.Forms.TabPage();
            this.tabKeyMgmt2 = new System.Windows.Forms.TabPage();
            this.toolStripKeyMgmt1 = new System.Windows.Forms.ToolStrip();
            this.tbKeyMgmtSymmSystem = new System.Windows.Forms.ToolStripButton();
            this.tbKeyMgmtSecureID = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxSymmReader = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.tvSymmProp = new System.Windows.Forms.TreeView();
            this.iltvSymmProp = new System.Windows.Forms.ImageList(this.components);
            this.pnlSymmSystem = new System.Windows.Forms.Panel();
            this.rbSymmKeyPassword = new System.Windows.Forms.RadioButton();
            this.lblSymmPass = new System.Windows.Forms.Label();
            this.lblSymmKeyBoth = new System.Windows.Forms.Label();
            this.rbSymmKeyBoth = new System.Windows.Forms.RadioButton();
            this.lblSymmCard = new System.Windows.Forms.Label();
            this.rbSymmKeySmartcard = new System.Windows.Forms.RadioButton();
            this.toolStripKeyMgmt2 = new System.Windows.Forms.ToolStrip();
            this.tbKeyMgmt2CertMgr = new System.Windows.Forms.ToolStripButton();
            this.tbKeyMgmt2CertMgrAsSystem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.tbKeyMgmt2CSPTest = new System.Windows.Forms.ToolStripButton();
            this.pnlCSP = new System.Windows.Forms.Panel();
            this.lblEncRSAOIDs = new System.Windows.Forms.Label();
            this.cmbEncRSAOIDs = new System.Windows.Forms.ComboBox();
            this.cmbSigRSAOIDs = new System.Windows.Forms.ComboBox();
            this.lblSigRSAOIDs = new System.Windows.Forms.Label();
            this.pnlSmallPKI = new System.Windows.Forms.Panel();
            this.tbSmallPKI = new System.Windows.Forms.ToolStripButton();
            this.tbTextBoxSmallPKI = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.lvAllPKIStores = new System.Windows.Forms.ListView();
            this.lvSelPKIStores = new System.Windows.Forms.ListView();
            this.btnAddPKIStore = new System.Windows.Forms.Button();
            this.btnRmvPKIStore = new System.Windows.Forms.Button();
            this.ilPKI = new System.Windows.Forms.ImageList(this.components);
            this.btnFilePKIStore = new System.Windows.Forms.Button();
            this.edtFilePKIStore = new System.Windows.Forms.TextBox();
            this.lblFilePKIStore = new System.Windows.Forms.Label();
            this.tabAdmin = new System.Windows.Forms.TabPage();
            this.tabAdmin1 = new System.Windows.Forms.TabPage();
            this.pbAdminInactive = new System.Windows.Forms.PictureBox();
            this.pbAdminActive = new System.Windows.Forms.PictureBox();
            this.reAdminUpdate = new System.Windows.Forms.RichTextBox();
            this.reAdminMode = new System.Windows.Forms.RichTextBox();
            this.toolStripAdmin1 = new System.Windows.Forms.ToolStrip();
            this.tbAdminModeActive = new System.Windows.Forms.ToolStripButton();
            this.tbAdminUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.tbStartService = new System.Windows.Forms.ToolStripButton();
            this.tbStopService = new System.Windows.Forms.ToolStripButton();
            this.tbRestartService = new System.Windows.Forms.ToolStripButton();
            this.pnlAdminProp = new System.Windows.Forms.Panel();
            this.lblRegAdmin = new System.Windows.Forms.Label();
            this.lblRegAdminServer = new System.Windows.Forms.Label();
            this.edtRegAdminServer = new System.Windows.Forms.TextBox();
            this.pnlUSBInstall = new System.Windows.Forms.Panel();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.tbUSBInstall = new System.Windows.Forms.ToolStripButton();
            this.tmrInsertUSB = new System.Windows.Forms.Timer(this.components);
            this.lblUSBAvaible = new System.Windows.Forms.Label();
            this.amInsertUSB = new CGAnimation();
            this.tabAllgemein = new System.Windows.Forms.TabPage();
            this.reExportXML = new System.Windows.Forms.RichTextBox();
            this.reImportXML = new System.Windows.Forms.RichTextBox();
            this.tabAllgemein1 = new System.Windows.Forms.TabPage();
            this.pnlCT32 = new System.Windows.Forms.Panel();
            this.pnlWipeLevel = new System.Windows.Forms.Panel();
            this.toolStripAllgemein1 = new System.Windows.Forms.ToolStrip();
            this.tbExportSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.tbImportSettings = new System.Windows.Forms.ToolStripButton();
            this.pbExportXML = new System.Windows.Forms.PictureBox();
            this.pbImportXML = new System.Windows.Forms.PictureBox();
            this.tbExplorerPlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.tbSharedDrivePlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.tbCryptDrivePlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.tbLogonPlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.tbLogonPlugInInactive2 = new System.Windows.Forms.ToolStripButton();
            this.tbSSOPlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.tbSSOPlugInInactive4 = new System.Windows.Forms.ToolStripButton();
            this.tbCryptMailPlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafePlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.tbAdminModeInactive = new System.Windows.Forms.ToolStripButton();
            this.lblLevelInfo = new System.Windows.Forms.Label();
            this.lblHigh = new System.Windows.Forms.Label();
            this.tbRmvLevel = new System.Windows.Forms.TrackBar();
            this.lblLow = new System.Windows.Forms.Label();
            this.lblSchredderlevel = new System.Windows.Forms.Label();
            this.tbResetMessages = new System.Windows.Forms.ToolStripButton();
            this.reAllgemeinWipeLevel = new System.Windows.Forms.RichTextBox();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSearchCT32 = new System.Windows.Forms.ToolStripButton();
            this.tbResetCT32 = new System.Windows.Forms.ToolStripButton();
            this.lblCT32DLLInfo = new System.Windows.Forms.Label();
            this.btnSelectCT32DLL = new System.Windows.Forms.Button();
            this.lblCT32DLL = new System.Windows.Forms.Label();
            this.splitterLeftMain = new System.Windows.Forms.Splitter();
            this.iltvSSOAccounts = new System.Windows.Forms.ImageList(this.components);
            this.tsExecuteAsAdmin = new System.Windows.Forms.TabPage();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNews = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tbsepChkUpdate = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnChkUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnMaximize = new System.Windows.Forms.ToolStripButton();
            this.btnMinimize = new System.Windows.Forms.ToolStripButton();
            this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
            this.tbbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.tbbtnReg = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.tbSepFunc2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShop = new System.Windows.Forms.ToolStripButton();
            this.btntabKeyMgmtSymm = new System.Windows.Forms.Button();
            this.btntabKeyMgmtHybrid = new System.Windows.Forms.Button();
            this.pnlAdminPath = new System.Windows.Forms.Panel();
            this.edtAdminAccountPath = new System.Windows.Forms.TextBox();
            this.lblAdminAccountPath = new System.Windows.Forms.Label();
            this.btnAdminAccountPath = new System.Windows.Forms.Button();
            this.btnAdminPrivatePath = new System.Windows.Forms.Button();
            this.edtAdminPrivatePath = new System.Windows.Forms.TextBox();
            this.lblAdminUserPath = new System.Windows.Forms.Label();
            this.tbLogonInitCard = new System.Windows.Forms.ToolStripButton();
            this.tbKeyMgmtInitCard = new System.Windows.Forms.ToolStripButton();
            this.tbbtnDSGVO = new System.Windows.Forms.ToolStripMenuItem();
            this.chkAdminPropOnlyForAdmins = new System.Windows.Forms.CheckBox();
            this.pnlAdminPropForAdminsOnly = new System.Windows.Forms.Panel();
            this.tmrOperationUpdate = new System.Windows.Forms.Timer(this.components);
            this.tbbtnDonate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSSO1.SuspendLayout();
            this.tabSSO3.SuspendLayout();
            this.tabSSO4.SuspendLayout();
            this.tabSSO.SuspendLayout();
            this.tabSSO1.SuspendLayout();
            this.tabSSO2.SuspendLayout();
            this.toolStripLogon2.SuspendLayout();
            this.pnlLogonAccountProp.SuspendLayout();
            this.toolStripLogon1.SuspendLayout();
            this.pnlInfoHeader.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabOLE.SuspendLayout();
            this.tabOLE1.SuspendLayout();
            this.tabManager.SuspendLayout();
            this.tabSharedDrive.SuspendLayout();
            this.tabSharedDrive1.SuspendLayout();
            this.tabCryptDrive.SuspendLayout();
            this.toolStripOLE.SuspendLayout();
            this.toolStripSharedDrive.SuspendLayout();
            this.tabCryptDrive1.SuspendLayout();
            this.toolStripCryptDrive.SuspendLayout();
            this.tabLogon.SuspendLayout();
            this.tabLogon1.SuspendLayout();
            this.tabLogon2.SuspendLayout();
            this.pnlSSOAccounts.SuspendLayout();
            this.pnlSSOProp.SuspendLayout();
            this.toolStripSSO2.SuspendLayout();
            this.pnlSSOLogonData.SuspendLayout();
            this.toolStripSSO3.SuspendLayout();
            this.pnlSSOCards.SuspendLayout();
            this.pnlSSO3Status.SuspendLayout();
            this.pnlSSOAdminCard.SuspendLayout();
            this.toolStripSSO4.SuspendLayout();
            this.pnlSSOProp4.SuspendLayout();
            this.tabCryptMail.SuspendLayout();
            this.tabCryptMail1.SuspendLayout();
            this.toolStripCryptMail.SuspendLayout();
            this.tabKeySafe.SuspendLayout();
            this.tabKeySafe1.SuspendLayout();
            this.toolStripKeySafe.SuspendLayout();
            this.tabKeyMgmt.SuspendLayout();
            this.tabKeyMgmt1.SuspendLayout();
            this.tabKeyMgmt2.SuspendLayout();
            this.toolStripKeyMgmt1.SuspendLayout();
            this.pnlSymmSystem.SuspendLayout();
            this.toolStripKeyMgmt2.SuspendLayout();
            this.pnlCSP.SuspendLayout();
            this.pnlSmallPKI.SuspendLayout();
            this.tabAdmin.SuspendLayout();
            this.tabAdmin1.SuspendLayout();
            this.toolStripAdmin1.SuspendLayout();
            this.pnlAdminProp.SuspendLayout();
            this.pnlUSBInstall.SuspendLayout();
            this.tabAllgemein.SuspendLayout();
            this.tabAllgemein1.SuspendLayout();
            this.pnlCT32.SuspendLayout();
            this.pnlWipeLevel.SuspendLayout();
            this.toolStripAllgemein1.SuspendLayout();
            this.tsExecuteAsAdmin.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlAdminPath.SuspendLayout();
            this.pnlAdminPropForAdminsOnly.SuspendLayout();
            this.SuspendLayout();
            // lblSSOApplication
            resources.ApplyResources(this.lblSSOApplication, "lblSSOApplication");
            this.lblSSOApplication.Name = "lblSSOApplication";
            // edtSSOApplication
            resources.ApplyResources(this.edtSSOApplication, "edtSSOApplication");
            this.edtSSOApplication.Name = "edtSSOApplication";
            // edtSSOCaption
            resources.ApplyResources(this.edtSSOCaption, "edtSSOCaption");
            this.edtSSOCaption.Name = "edtSSOCaption";
            // lblSSOCaption
            resources.ApplyResources(this.lblSSOCaption, "lblSSOCaption");
            this.lblSSOCaption.Name = "lblSSOCaption";
            // lblSSOCompare
            resources.ApplyResources(this.lblSSOCompare, "lblSSOCompare");
            this.lblSSOCompare.Name = "lblSSOCompare";
            // rbSSOExact
            resources.ApplyResources(this.rbSSOExact, "rbSSOExact");
            this.rbSSOExact.Name = "rbSSOExact";
            // rbSSONonExact
            resources.ApplyResources(this.rbSSONonExact, "rbSSONonExact");
            this.rbSSONonExact.Name = "rbSSONonExact";
            // chkSSOSendUser
            resources.ApplyResources(this.chkSSOSendUser, "chkSSOSendUser");
            this.chkSSOSendUser.Name = "chkSSOSendUser";
            // chkSSOSendPass
            resources.ApplyResources(this.chkSSOSendPass, "chkSSOSendPass");
            this.chkSSOSendPass.Name = "chkSSOSendPass";
            // chkSSOSendOK
            resources.ApplyResources(this.chkSSOSendOK, "chkSSOSendOK");
            this.chkSSOSendOK.Name = "chkSSOSendOK";
            // chkSSOPassword
            resources.ApplyResources(this.chkSSOPassword, "chkSSOPassword");
            this.chkSSOPassword.Name = "chkSSOPassword";
            // lblSSOTab
            resources.ApplyResources(this.lblSSOTab, "lblSSOTab");
            this.lblSSOTab.Name = "lblSSOTab";
            // edtSSOTab
            resources.ApplyResources(this.edtSSOTab, "edtSSOTab");
            this.edtSSOTab.Name = "edtSSOTab";
            // lblSSOAlgorithm
            resources.ApplyResources(this.lblSSOAlgorithm, "lblSSOAlgorithm");
            this.lblSSOAlgorithm.Name = "lblSSOAlgorithm";
            // cmbSSOAlgorithm
            this.cmbSSOAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSOAlgorithm.Items.AddRange(new object[] {
                        "sha256RSA",
                        "sha384RSA",
                        "sha512RSA",
                        "sha1RSA"});
            resources.ApplyResources(this.cmbSSOAlgorithm, "cmbSSOAlgorithm");
            this.cmbSSOAlgorithm.Name = "cmbSSOAlgorithm";
            // tbSSOAutolearning
            resources.ApplyResources(this.tbSSOAutolearning, "tbSSOAutolearning");
            this.tbSSOAutolearning.Name = "tbSSOAutolearning";
            // toolStripComboBoxSSOEnc
            this.toolStripComboBoxSSOEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxSSOEnc.Items.AddRange(new object[] {
                        "AES-256",
                        "Blowfish-448",
                        "Twofish-256",
                        "3DES-168"});
            resources.ApplyResources(this.toolStripComboBoxSSOEnc, "toolStripComboBoxSSOEnc");
            this.toolStripComboBoxSSOEnc.Name = "toolStripComboBoxSSOEnc";
            this.toolStripComboBoxSSOEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSSOEnc_SelectedIndexChanged);
            // tbSSOAppAdd
            resources.ApplyResources(this.tbSSOAppAdd, "tbSSOAppAdd");
            this.tbSSOAppAdd.Name = "tbSSOAppAdd";
            // tbSSOAppRmv
            resources.ApplyResources(this.tbSSOAppRmv, "tbSSOAppRmv");
            this.tbSSOAppRmv.Name = "tbSSOAppRmv";
            this.tbSSOAppRmv.Click += new System.EventHandler(this.tbSSOAppRmv_Click);
            // toolStripSeparator15
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // lvSSOApplications
            this.lvSSOApplications.FullRowSelect = true;
            this.lvSSOApplications.View = System.Windows.Forms.View.Details;
            this.lvSSOApplications.Columns.Add("Name", 240);
            this.lvSSOApplications.Columns.Add("Info", 300);
            resources.ApplyResources(this.lvSSOApplications, "lvSSOApplications");
            this.lvSSOApplications.Name = "lvSSOApplications";
            this.lvSSOApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSSOApplications_KeyDown);
            // btntabSSOReset
            resources.ApplyResources(this.btntabSSOReset, "btntabSSOReset");
            this.btntabSSOReset.Name = "btntabSSOReset";
            this.btntabSSOReset.Click += new System.EventHandler(this.tbSSOReset_Click);
            // toolStripSSO1
            this.toolStripSSO1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSSO1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbSSOPlugInActive,
                        this.tbSSOPlugInInactive,
                        this.toolStripSeparator14,
                        this.tbSSOReset,
                        this.tbSSOAutolearning,
                        this.toolStripSeparator15,
                        this.tbSSOAppAdd,
                        this.tbSSOAppRmv,
                        this.toolStripComboBoxSSOEnc});
            this.toolStripSSO1.Visible = false;
            resources.ApplyResources(this.toolStripSSO1, "toolStripSSO1");
            this.toolStripSSO1.Name = "toolStripSSO1";
            // tbSSOPlugInActive
            resources.ApplyResources(this.tbSSOPlugInActive, "tbSSOPlugInActive");
            this.tbSSOPlugInActive.Name = "tbSSOPlugInActive";
            // toolStripSeparator14
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // tbSSOReset
            resources.ApplyResources(this.tbSSOReset, "tbSSOReset");
            this.tbSSOReset.Name = "tbSSOReset";
            this.tbSSOReset.Click += new System.EventHandler(this.tbSSOReset_Click);
            // tabSSO3
            this.tabSSO3.Controls.Add(this.pnlSSO3Status);
            this.tabSSO3.Controls.Add(this.pnlSSOAdminCard);
            this.tabSSO3.Controls.Add(this.pnlSSOCards);
            this.tabSSO3.Controls.Add(this.toolStripSSO3);
            this.tabSSO3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabSSO3, "tabSSO3");
            this.tabSSO3.Name = "tabSSO3";
            // tabSSO4
            this.tabSSO4.Controls.Add(this.pnlSSOProp4);
            this.tabSSO4.Controls.Add(this.tvSSOProp);
            this.tabSSO4.Controls.Add(this.toolStripSSO4);
            this.tabSSO4.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabSSO4, "tabSSO4");
            this.tabSSO4.Name = "tabSSO4";
            // pbSSOInactive
            resources.ApplyResources(this.pbSSOInactive, "pbSSOInactive");
            this.pbSSOInactive.Name = "pbSSOInactive";
            // reSSOAdd
            this.reSSOAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reSSOAdd.ReadOnly = true;
            this.reSSOAdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reSSOAdd, "reSSOAdd");
            this.reSSOAdd.Name = "reSSOAdd";
            this.reSSOAdd.Click += new System.EventHandler(this.btntabSSOAccounts_Click);
            this.reSSOAdd.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reSSOAdd.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // reSSOPlugIn
            this.reSSOPlugIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reSSOPlugIn.ReadOnly = true;
            this.reSSOPlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reSSOPlugIn, "reSSOPlugIn");
            this.reSSOPlugIn.Name = "reSSOPlugIn";
            this.reSSOPlugIn.Click += new System.EventHandler(this.btntabSSOExtended_Click);
            this.reSSOPlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reSSOPlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // pbSSOActive
            resources.ApplyResources(this.pbSSOActive, "pbSSOActive");
            this.pbSSOActive.Name = "pbSSOActive";
            // tabSSO
            this.tabSSO.Controls.Add(this.pbSSOActive);
            this.tabSSO.Controls.Add(this.pbSSOInactive);
            this.tabSSO.Controls.Add(this.reSSOPlugIn);
            this.tabSSO.Controls.Add(this.reSSOAdd);
            this.tabSSO.Controls.Add(this.btntabSSOReset);
            this.tabSSO.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabSSO, "tabSSO");
            this.tabSSO.Name = "tabSSO";
            // tabSSO1
            this.tabSSO1.Controls.Add(this.pnlSSOProp);
            this.tabSSO1.Controls.Add(this.lvSSOApplications);
            this.tabSSO1.Controls.Add(this.toolStripSSO1);
            this.tabSSO1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabSSO1, "tabSSO1");
            this.tabSSO1.Name = "tabSSO1";
            // tabSSO2
            this.tabSSO2.Controls.Add(this.pnlSSOLogonData);
            this.tabSSO2.Controls.Add(this.pnlSSOAccounts);
            this.tabSSO2.Controls.Add(this.toolStripSSO2);
            this.tabSSO2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabSSO2, "tabSSO2");
            this.tabSSO2.Name = "tabSSO2";
            // toolStripLogon2
            this.toolStripLogon2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLogon2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbLogonPlugInActive2,
                        this.tbLogonPlugInInactive2,
                        this.toolStripSeparator10,
                        this.tbLogonTestCard2,
                        this.tbLogonCert,
                        this.toolStripSeparator12,
                        this.toolStripComboBoxLogonReader,
                        this.toolStripSeparator13,
                        this.toolStripComboBoxLogonCSP});
            this.toolStripLogon2.Visible = false;
            resources.ApplyResources(this.toolStripLogon2, "toolStripLogon2");
            this.toolStripLogon2.Name = "toolStripLogon2";
            // tvLogonSettings
            resources.ApplyResources(this.tvLogonSettings, "tvLogonSettings");
            this.tvLogonSettings.Name = "tvLogonSettings";
            // iltvLogonSettings
            this.iltvLogonSettings.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvLogonSettings.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvLogonSettings.TransparentColor = System.Drawing.Color.Transparent;
            // tvLogonStatus
            resources.ApplyResources(this.tvLogonStatus, "tvLogonStatus");
            this.tvLogonStatus.Name = "tvLogonStatus";
            // iltvLogonStatus
            this.iltvLogonStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvLogonStatus.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvLogonStatus.TransparentColor = System.Drawing.Color.Transparent;
            // tbLogonPlugInActive2
            resources.ApplyResources(this.tbLogonPlugInActive2, "tbLogonPlugInActive2");
            this.tbLogonPlugInActive2.Name = "tbLogonPlugInActive2";
            // toolStripSeparator10
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // tbLogonTestCard2
            resources.ApplyResources(this.tbLogonTestCard2, "tbLogonTestCard2");
            this.tbLogonTestCard2.Name = "tbLogonTestCard2";
            // tbLogonCert
            resources.ApplyResources(this.tbLogonCert, "tbLogonCert");
            this.tbLogonCert.Name = "tbLogonCert";
            // toolStripSeparator12
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // toolStripComboBoxLogonReader
            this.toolStripComboBoxLogonReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.toolStripComboBoxLogonReader, "toolStripComboBoxLogonReader");
            this.toolStripComboBoxLogonReader.Name = "toolStripComboBoxLogonReader";
            this.toolStripComboBoxLogonReader.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxLogonReader_SelectedIndexChanged);
            // toolStripSeparator13
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // toolStripComboBoxLogonCSP
            this.toolStripComboBoxLogonCSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.toolStripComboBoxLogonCSP, "toolStripComboBoxLogonCSP");
            this.toolStripComboBoxLogonCSP.Name = "toolStripComboBoxLogonCSP";
            // lblLogonAccountUser
            resources.ApplyResources(this.lblLogonAccountUser, "lblLogonAccountUser");
            this.lblLogonAccountUser.Name = "lblLogonAccountUser";
            // edtLogonAccountUser
            resources.ApplyResources(this.edtLogonAccountUser, "edtLogonAccountUser");
            this.edtLogonAccountUser.Name = "edtLogonAccountUser";
            // edtLogonAccountPass
            this.edtLogonAccountPass.PasswordChar = '*';
            resources.ApplyResources(this.edtLogonAccountPass, "edtLogonAccountPass");
            this.edtLogonAccountPass.Name = "edtLogonAccountPass";
            // lblLogonAccountPass
            resources.ApplyResources(this.lblLogonAccountPass, "lblLogonAccountPass");
            this.lblLogonAccountPass.Name = "lblLogonAccountPass";
            // edtLogonAccountDomain
            resources.ApplyResources(this.edtLogonAccountDomain, "edtLogonAccountDomain");
            this.edtLogonAccountDomain.Name = "edtLogonAccountDomain";
            // lblLogonAccountDomain
            resources.ApplyResources(this.lblLogonAccountDomain, "lblLogonAccountDomain");
            this.lblLogonAccountDomain.Name = "lblLogonAccountDomain";
            // btnLogonAccountPass
            resources.ApplyResources(this.btnLogonAccountPass, "btnLogonAccountPass");
            this.btnLogonAccountPass.Name = "btnLogonAccountPass";
            // edtLogonAccountAlias
            resources.ApplyResources(this.edtLogonAccountAlias, "edtLogonAccountAlias");
            this.edtLogonAccountAlias.Name = "edtLogonAccountAlias";
            // lblLogonAccountAlias
            resources.ApplyResources(this.lblLogonAccountAlias, "lblLogonAccountAlias");
            this.lblLogonAccountAlias.Name = "lblLogonAccountAlias";
            // edtLogonAccountEncAlg
            resources.ApplyResources(this.edtLogonAccountEncAlg, "edtLogonAccountEncAlg");
            this.edtLogonAccountEncAlg.Name = "edtLogonAccountEncAlg";
            // lblLogonAccountEncAlg
            resources.ApplyResources(this.lblLogonAccountEncAlg, "lblLogonAccountEncAlg");
            this.lblLogonAccountEncAlg.Name = "lblLogonAccountEncAlg";
            // edtLogonAccountEncFile
            resources.ApplyResources(this.edtLogonAccountEncFile, "edtLogonAccountEncFile");
            this.edtLogonAccountEncFile.Name = "edtLogonAccountEncFile";
            // lblLogonAccountEncFile
            resources.ApplyResources(this.lblLogonAccountEncFile, "lblLogonAccountEncFile");
            this.lblLogonAccountEncFile.Name = "lblLogonAccountEncFile";
            // tvLogonAccounts
            resources.ApplyResources(this.tvLogonAccounts, "tvLogonAccounts");
            this.tvLogonAccounts.Name = "tvLogonAccounts";
            this.tvLogonAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvLogonAccounts_KeyDown);
            // pnlLogonAccountProp
            this.pnlLogonAccountProp.Controls.Add(this.lblLogonAccountUser);
            this.pnlLogonAccountProp.Controls.Add(this.edtLogonAccountUser);
            this.pnlLogonAccountProp.Controls.Add(this.lblLogonAccountPass);
            this.pnlLogonAccountProp.Controls.Add(this.edtLogonAccountPass);
            this.pnlLogonAccountProp.Controls.Add(this.btnLogonAccountPass);
            this.pnlLogonAccountProp.Controls.Add(this.lblLogonAccountDomain);
            this.pnlLogonAccountProp.Controls.Add(this.edtLogonAccountDomain);
            this.pnlLogonAccountProp.Controls.Add(this.lblLogonAccountAlias);
            this.pnlLogonAccountProp.Controls.Add(this.edtLogonAccountAlias);
            this.pnlLogonAccountProp.Controls.Add(this.lblLogonAccountEncAlg);
            this.pnlLogonAccountProp.Controls.Add(this.edtLogonAccountEncAlg);
            this.pnlLogonAccountProp.Controls.Add(this.lblLogonAccountEncFile);
            this.pnlLogonAccountProp.Controls.Add(this.edtLogonAccountEncFile);
            resources.ApplyResources(this.pnlLogonAccountProp, "pnlLogonAccountProp");
            this.pnlLogonAccountProp.Name = "pnlLogonAccountProp";
            // iltvLogonAccounts
            this.iltvLogonAccounts.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvLogonAccounts.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvLogonAccounts.TransparentColor = System.Drawing.Color.Transparent;
            // toolStripLogon1
            this.toolStripLogon1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLogon1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbLogonPlugInActive,
                        this.tbLogonPlugInInactive,
                        this.toolStripSeparator9,
                        this.tbLogonAddAccount,
                        this.tbLogonRmvAccount,
                        this.tbLogonRmvCard,
                        this.toolStripSeparator11,
                        this.toolStripComboBoxLogonEnc,
                        this.tbLogonTestCard,
                        this.tbLogonSecID,
                        this.tbLogonInitCard});
            this.toolStripLogon1.Visible = false;
            resources.ApplyResources(this.toolStripLogon1, "toolStripLogon1");
            this.toolStripLogon1.Name = "toolStripLogon1";
            // tbLogonPlugInActive
            resources.ApplyResources(this.tbLogonPlugInActive, "tbLogonPlugInActive");
            this.tbLogonPlugInActive.Name = "tbLogonPlugInActive";
            // toolStripSeparator9
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // tbLogonAddAccount
            resources.ApplyResources(this.tbLogonAddAccount, "tbLogonAddAccount");
            this.tbLogonAddAccount.Name = "tbLogonAddAccount";
            // tbLogonRmvAccount
            resources.ApplyResources(this.tbLogonRmvAccount, "tbLogonRmvAccount");
            this.tbLogonRmvAccount.Name = "tbLogonRmvAccount";
            this.tbLogonRmvAccount.Click += new System.EventHandler(this.tbLogonRmvAccount_Click);
            // tbLogonRmvCard
            resources.ApplyResources(this.tbLogonRmvCard, "tbLogonRmvCard");
            this.tbLogonRmvCard.Name = "tbLogonRmvCard";
            // toolStripSeparator11
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // toolStripComboBoxLogonEnc
            this.toolStripComboBoxLogonEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxLogonEnc.Items.AddRange(new object[] {
                        "AES-256",
                        "Blowfish-448",
                        "Twofish-256",
                        "3DES-168"});
            resources.ApplyResources(this.toolStripComboBoxLogonEnc, "toolStripComboBoxLogonEnc");
            this.toolStripComboBoxLogonEnc.Name = "toolStripComboBoxLogonEnc";
            this.toolStripComboBoxLogonEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxLogonEnc_SelectedIndexChanged);
            // tbLogonTestCard
            resources.ApplyResources(this.tbLogonTestCard, "tbLogonTestCard");
            this.tbLogonTestCard.Name = "tbLogonTestCard";
            // tbLogonSecID
            resources.ApplyResources(this.tbLogonSecID, "tbLogonSecID");
            this.tbLogonSecID.Name = "tbLogonSecID";
            // pnlInfoHeader
            this.pnlInfoHeader.Controls.Add(this.toolStrip);
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            // pnlLeft
            this.pnlLeft.Controls.Add(this.tvProp);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // pnlMain
            this.pnlMain.Controls.Add(this.tabSettings);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // tvProp
            this.tvProp.HideSelection = false;
            this.tvProp.ImageList = this.iltvProp;
            resources.ApplyResources(this.tvProp, "tvProp");
            this.tvProp.Name = "tvProp";
            this.tvProp.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvProp_AfterSelect);
            this.tvProp.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvProp_BeforeSelect);
            this.tvProp.EnabledChanged += new System.EventHandler(this.tvProp_EnabledChanged);
            // tabSettings
            this.tabSettings.Controls.Add(this.tabOLE);
            this.tabSettings.Controls.Add(this.tabOLE1);
            this.tabSettings.Controls.Add(this.tabManager);
            this.tabSettings.Controls.Add(this.tabSharedDrive);
            this.tabSettings.Controls.Add(this.tabSharedDrive1);
            this.tabSettings.Controls.Add(this.tabCryptDrive);
            this.tabSettings.Controls.Add(this.tabCryptDrive1);
            this.tabSettings.Controls.Add(this.tabLogon);
            this.tabSettings.Controls.Add(this.tabLogon1);
            this.tabSettings.Controls.Add(this.tabLogon2);
            this.tabSettings.Controls.Add(this.tabSSO);
            this.tabSettings.Controls.Add(this.tabSSO1);
            this.tabSettings.Controls.Add(this.tabSSO2);
            this.tabSettings.Controls.Add(this.tabSSO3);
            this.tabSettings.Controls.Add(this.tabSSO4);
            this.tabSettings.Controls.Add(this.tabCryptMail);
            this.tabSettings.Controls.Add(this.tabCryptMail1);
            this.tabSettings.Controls.Add(this.tabKeySafe);
            this.tabSettings.Controls.Add(this.tabKeySafe1);
            this.tabSettings.Controls.Add(this.tabKeyMgmt);
            this.tabSettings.Controls.Add(this.tabKeyMgmt1);
            this.tabSettings.Controls.Add(this.tabKeyMgmt2);
            this.tabSettings.Controls.Add(this.tabAdmin);
            this.tabSettings.Controls.Add(this.tabAdmin1);
            this.tabSettings.Controls.Add(this.tabAllgemein);
            this.tabSettings.Controls.Add(this.tabAllgemein1);
            this.tabSettings.Controls.Add(this.tsExecuteAsAdmin);
            this.tabSettings.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabSettings.ItemSize = new System.Drawing.Size(0, 1);
            this.tabSettings.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSettings_Selecting);
            // tabOLE
            this.tabOLE.Controls.Add(this.pbOLEActive);
            this.tabOLE.Controls.Add(this.pbOLEInactive);
            this.tabOLE.Controls.Add(this.reExplorerPlugIn);
            this.tabOLE.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabOLE, "tabOLE");
            this.tabOLE.Name = "tabOLE";
            // reExplorerPlugIn
            this.reExplorerPlugIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reExplorerPlugIn.ReadOnly = true;
            this.reExplorerPlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reExplorerPlugIn, "reExplorerPlugIn");
            this.reExplorerPlugIn.Name = "reExplorerPlugIn";
            this.reExplorerPlugIn.Click += new System.EventHandler(this.btntabOLEExtended_Click);
            this.reExplorerPlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reExplorerPlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // pbOLEActive
            resources.ApplyResources(this.pbOLEActive, "pbOLEActive");
            this.pbOLEActive.Name = "pbOLEActive";
            // tabOLE1
            this.tabOLE1.Controls.Add(this.tvOleSettings);
            this.tabOLE1.Controls.Add(this.toolStripOLE);
            this.tabOLE1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabOLE1, "tabOLE1");
            this.tabOLE1.Name = "tabOLE1";
            // iltvProp
            this.iltvProp.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvProp.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvProp.TransparentColor = System.Drawing.Color.Transparent;
            // pbOLEInactive
            resources.ApplyResources(this.pbOLEInactive, "pbOLEInactive");
            this.pbOLEInactive.Name = "pbOLEInactive";
            // iltvOleSettings
            this.iltvOleSettings.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvOleSettings.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvOleSettings.TransparentColor = System.Drawing.Color.Transparent;
            // tabManager
            this.tabManager.Controls.Add(this.pbManagerActive);
            this.tabManager.Controls.Add(this.pbManagerInactive);
            this.tabManager.Controls.Add(this.reManagerPlugIn);
            this.tabManager.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabManager, "tabManager");
            this.tabManager.Name = "tabManager";
            // pbManagerActive
            resources.ApplyResources(this.pbManagerActive, "pbManagerActive");
            this.pbManagerActive.Name = "pbManagerActive";
            // pbManagerInactive
            resources.ApplyResources(this.pbManagerInactive, "pbManagerInactive");
            this.pbManagerInactive.Name = "pbManagerInactive";
            // reManagerPlugIn
            this.reManagerPlugIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reManagerPlugIn.ReadOnly = true;
            this.reManagerPlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reManagerPlugIn, "reManagerPlugIn");
            this.reManagerPlugIn.Name = "reManagerPlugIn";
            this.reManagerPlugIn.Click += new System.EventHandler(this.reManagerPlugIn_Click);
            this.reManagerPlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reManagerPlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // tabSharedDrive
            this.tabSharedDrive.Controls.Add(this.pbSharedDriveActive);
            this.tabSharedDrive.Controls.Add(this.pbSharedDriveInactive);
            this.tabSharedDrive.Controls.Add(this.reSharedDrivePlugIn);
            this.tabSharedDrive.Controls.Add(this.reSharedDriveAdd);
            this.tabSharedDrive.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabSharedDrive, "tabSharedDrive");
            this.tabSharedDrive.Name = "tabSharedDrive";
            // pbSharedDriveActive
            resources.ApplyResources(this.pbSharedDriveActive, "pbSharedDriveActive");
            this.pbSharedDriveActive.Name = "pbSharedDriveActive";
            // pbSharedDriveInactive
            resources.ApplyResources(this.pbSharedDriveInactive, "pbSharedDriveInactive");
            this.pbSharedDriveInactive.Name = "pbSharedDriveInactive";
            // reSharedDrivePlugIn
            this.reSharedDrivePlugIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reSharedDrivePlugIn.ReadOnly = true;
            this.reSharedDrivePlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reSharedDrivePlugIn, "reSharedDrivePlugIn");
            this.reSharedDrivePlugIn.Name = "reSharedDrivePlugIn";
            this.reSharedDrivePlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reSharedDrivePlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // reSharedDriveAdd
            this.reSharedDriveAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reSharedDriveAdd.ReadOnly = true;
            this.reSharedDriveAdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reSharedDriveAdd, "reSharedDriveAdd");
            this.reSharedDriveAdd.Name = "reSharedDriveAdd";
            this.reSharedDriveAdd.Click += new System.EventHandler(this.btntabSharedDriveExtended_Click);
            this.reSharedDriveAdd.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reSharedDriveAdd.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // tabSharedDrive1
            this.tabSharedDrive1.Controls.Add(this.lvSharedDrive);
            this.tabSharedDrive1.Controls.Add(this.toolStripSharedDrive);
            this.tabSharedDrive1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabSharedDrive1, "tabSharedDrive1");
            this.tabSharedDrive1.Name = "tabSharedDrive1";
            // tabCryptDrive
            this.tabCryptDrive.Controls.Add(this.pbCryptDriveActive);
            this.tabCryptDrive.Controls.Add(this.pbCryptDriveInactive);
            this.tabCryptDrive.Controls.Add(this.reCryptDrivePlugIn);
            this.tabCryptDrive.Controls.Add(this.reCryptDriveAdd);
            this.tabCryptDrive.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabCryptDrive, "tabCryptDrive");
            this.tabCryptDrive.Name = "tabCryptDrive";
            // toolStripOLE
            this.toolStripOLE.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOLE.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbExplorerPlugInActive,
                        this.tbExplorerPlugInInactive,
                        this.toolStripSeparator3,
                        this.toolStripComboBoxOLEEnc});
            this.toolStripOLE.Visible = false;
            resources.ApplyResources(this.toolStripOLE, "toolStripOLE");
            this.toolStripOLE.Name = "toolStripOLE";
            // tbExplorerPlugInActive
            resources.ApplyResources(this.tbExplorerPlugInActive, "tbExplorerPlugInActive");
            this.tbExplorerPlugInActive.Name = "tbExplorerPlugInActive";
            // tvOleSettings
            resources.ApplyResources(this.tvOleSettings, "tvOleSettings");
            this.tvOleSettings.Name = "tvOleSettings";
            // ilSharedDrive
            this.ilSharedDrive.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilSharedDrive.ImageSize = new System.Drawing.Size(16, 16);
            this.ilSharedDrive.TransparentColor = System.Drawing.Color.Transparent;
            // lvSharedDrive
            this.lvSharedDrive.FullRowSelect = true;
            this.lvSharedDrive.View = System.Windows.Forms.View.Details;
            this.lvSharedDrive.Columns.Add("Name", 240);
            this.lvSharedDrive.Columns.Add("Info", 300);
            resources.ApplyResources(this.lvSharedDrive, "lvSharedDrive");
            this.lvSharedDrive.Name = "lvSharedDrive";
            this.lvSharedDrive.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvSharedDrive_ColumnClick);
            this.lvSharedDrive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSharedDrive_KeyDown);
            // toolStripSharedDrive
            this.toolStripSharedDrive.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSharedDrive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbSharedDrivePlugInActive,
                        this.tbSharedDrivePlugInInactive,
                        this.toolStripSeparator1,
                        this.tbSharedDriveAdd,
                        this.tbSharedDriveImport,
                        this.tbSharedDriveRemove,
                        this.tbSharedDriveModify,
                        this.toolStripSeparator2,
                        this.tbSharedDrivePassChange,
                        this.tbSharedDriveReset,
                        this.tbSharedDriveRestore,
                        this.tbSharedDriveCertMgr,
                        this.toolStripSeparator4,
                        this.toolStripComboBoxSharedDriveEnc,
                        this.toolStripComboBoxSharedDriveTimeOut,
                        this.toolStripProgressBarSharedDrive});
            this.toolStripSharedDrive.Visible = false;
            resources.ApplyResources(this.toolStripSharedDrive, "toolStripSharedDrive");
            this.toolStripSharedDrive.Name = "toolStripSharedDrive";
            // tbSharedDrivePlugInActive
            resources.ApplyResources(this.tbSharedDrivePlugInActive, "tbSharedDrivePlugInActive");
            this.tbSharedDrivePlugInActive.Name = "tbSharedDrivePlugInActive";
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // tbSharedDriveAdd
            resources.ApplyResources(this.tbSharedDriveAdd, "tbSharedDriveAdd");
            this.tbSharedDriveAdd.Name = "tbSharedDriveAdd";
            // tbSharedDriveImport
            resources.ApplyResources(this.tbSharedDriveImport, "tbSharedDriveImport");
            this.tbSharedDriveImport.Name = "tbSharedDriveImport";
            // tbSharedDriveRemove
            resources.ApplyResources(this.tbSharedDriveRemove, "tbSharedDriveRemove");
            this.tbSharedDriveRemove.Name = "tbSharedDriveRemove";
            this.tbSharedDriveRemove.Click += new System.EventHandler(this.tbSharedDriveRemove_Click);
            // tbSharedDriveModify
            resources.ApplyResources(this.tbSharedDriveModify, "tbSharedDriveModify");
            this.tbSharedDriveModify.Name = "tbSharedDriveModify";
            this.tbSharedDriveModify.Click += new System.EventHandler(this.tbSharedDriveModify_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // tbSharedDrivePassChange
            resources.ApplyResources(this.tbSharedDrivePassChange, "tbSharedDrivePassChange");
            this.tbSharedDrivePassChange.Name = "tbSharedDrivePassChange";
            // tbSharedDriveReset
            resources.ApplyResources(this.tbSharedDriveReset, "tbSharedDriveReset");
            this.tbSharedDriveReset.Name = "tbSharedDriveReset";
            // tbSharedDriveRestore
            resources.ApplyResources(this.tbSharedDriveRestore, "tbSharedDriveRestore");
            this.tbSharedDriveRestore.Name = "tbSharedDriveRestore";
            // tbSharedDriveCertMgr
            resources.ApplyResources(this.tbSharedDriveCertMgr, "tbSharedDriveCertMgr");
            this.tbSharedDriveCertMgr.Name = "tbSharedDriveCertMgr";
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // toolStripComboBoxOLEEnc
            this.toolStripComboBoxOLEEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxOLEEnc.Items.AddRange(new object[] {
                        "AES-256",
                        "Blowfish-448",
                        "Twofish-256",
                        "3DES-168"});
            resources.ApplyResources(this.toolStripComboBoxOLEEnc, "toolStripComboBoxOLEEnc");
            this.toolStripComboBoxOLEEnc.Name = "toolStripComboBoxOLEEnc";
            this.toolStripComboBoxOLEEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxOLEEnc_SelectedIndexChanged);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // toolStripComboBoxSharedDriveEnc
            this.toolStripComboBoxSharedDriveEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxSharedDriveEnc.Items.AddRange(new object[] {
                        "AES-256",
                        "Blowfish-448",
                        "Twofish-256",
                        "3DES-168"});
            resources.ApplyResources(this.toolStripComboBoxSharedDriveEnc, "toolStripComboBoxSharedDriveEnc");
            this.toolStripComboBoxSharedDriveEnc.Name = "toolStripComboBoxSharedDriveEnc";
            this.toolStripComboBoxSharedDriveEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSharedDriveEnc_SelectedIndexChanged);
            // toolStripProgressBarSharedDrive
            resources.ApplyResources(this.toolStripProgressBarSharedDrive, "toolStripProgressBarSharedDrive");
            this.toolStripProgressBarSharedDrive.Name = "toolStripProgressBarSharedDrive";
            // toolStripComboBoxSharedDriveTimeOut
            this.toolStripComboBoxSharedDriveTimeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxSharedDriveTimeOut.Items.AddRange(new object[] {
                        "5 min",
                        "15 min",
                        "60 min",
                        "-"});
            resources.ApplyResources(this.toolStripComboBoxSharedDriveTimeOut, "toolStripComboBoxSharedDriveTimeOut");
            this.toolStripComboBoxSharedDriveTimeOut.Name = "toolStripComboBoxSharedDriveTimeOut";
            // tabCryptDrive1
            this.tabCryptDrive1.Controls.Add(this.lvCryptDrive);
            this.tabCryptDrive1.Controls.Add(this.toolStripCryptDrive);
            this.tabCryptDrive1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabCryptDrive1, "tabCryptDrive1");
            this.tabCryptDrive1.Name = "tabCryptDrive1";
            // pbCryptDriveActive
            resources.ApplyResources(this.pbCryptDriveActive, "pbCryptDriveActive");
            this.pbCryptDriveActive.Name = "pbCryptDriveActive";
            // reCryptDriveAdd
            this.reCryptDriveAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reCryptDriveAdd.ReadOnly = true;
            this.reCryptDriveAdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reCryptDriveAdd, "reCryptDriveAdd");
            this.reCryptDriveAdd.Name = "reCryptDriveAdd";
            this.reCryptDriveAdd.Click += new System.EventHandler(this.btntabCryptDriveExtended_Click);
            this.reCryptDriveAdd.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reCryptDriveAdd.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // pbCryptDriveInactive
            resources.ApplyResources(this.pbCryptDriveInactive, "pbCryptDriveInactive");
            this.pbCryptDriveInactive.Name = "pbCryptDriveInactive";
            // reCryptDrivePlugIn
            this.reCryptDrivePlugIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reCryptDrivePlugIn.ReadOnly = true;
            this.reCryptDrivePlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reCryptDrivePlugIn, "reCryptDrivePlugIn");
            this.reCryptDrivePlugIn.Name = "reCryptDrivePlugIn";
            this.reCryptDrivePlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reCryptDrivePlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // toolStripCryptDrive
            this.toolStripCryptDrive.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCryptDrive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbCryptDrivePlugInActive,
                        this.tbCryptDrivePlugInInactive,
                        this.toolStripSeparator5,
                        this.tbCryptDriveAdd,
                        this.tbCryptDriveImport,
                        this.tbCryptDriveRemove,
                        this.tbCryptDriveModify,
                        this.toolStripSeparator6,
                        this.tbCryptDrivePassChange,
                        this.tbCryptDriveCertMgr,
                        this.tbCryptDriveCheck,
                        this.tbCryptDriveShortCut,
                        this.toolStripSeparator8,
                        this.tbCryptDriveOpen,
                        this.tbCryptDriveClose,
                        this.toolStripSeparator7,
                        this.toolStripComboBoxCryptDriveEnc,
                        this.toolStripProgressBarCryptDrive});
            this.toolStripCryptDrive.Visible = false;
            resources.ApplyResources(this.toolStripCryptDrive, "toolStripCryptDrive");
            this.toolStripCryptDrive.Name = "toolStripCryptDrive";
            // tbCryptDrivePlugInActive
            resources.ApplyResources(this.tbCryptDrivePlugInActive, "tbCryptDrivePlugInActive");
            this.tbCryptDrivePlugInActive.Name = "tbCryptDrivePlugInActive";
            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // tbCryptDriveAdd
            resources.ApplyResources(this.tbCryptDriveAdd, "tbCryptDriveAdd");
            this.tbCryptDriveAdd.Name = "tbCryptDriveAdd";
            // tbCryptDriveImport
            resources.ApplyResources(this.tbCryptDriveImport, "tbCryptDriveImport");
            this.tbCryptDriveImport.Name = "tbCryptDriveImport";
            // tbCryptDriveRemove
            resources.ApplyResources(this.tbCryptDriveRemove, "tbCryptDriveRemove");
            this.tbCryptDriveRemove.Name = "tbCryptDriveRemove";
            this.tbCryptDriveRemove.Click += new System.EventHandler(this.tbCryptDriveRemove_Click);
            // tbCryptDriveModify
            resources.ApplyResources(this.tbCryptDriveModify, "tbCryptDriveModify");
            this.tbCryptDriveModify.Name = "tbCryptDriveModify";
            this.tbCryptDriveModify.Click += new System.EventHandler(this.tbCryptDriveModify_Click);
            // toolStripSeparator6
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // tbCryptDrivePassChange
            resources.ApplyResources(this.tbCryptDrivePassChange, "tbCryptDrivePassChange");
            this.tbCryptDrivePassChange.Name = "tbCryptDrivePassChange";
            // tbCryptDriveCertMgr
            resources.ApplyResources(this.tbCryptDriveCertMgr, "tbCryptDriveCertMgr");
            this.tbCryptDriveCertMgr.Name = "tbCryptDriveCertMgr";
            // tbCryptDriveCheck
            resources.ApplyResources(this.tbCryptDriveCheck, "tbCryptDriveCheck");
            this.tbCryptDriveCheck.Name = "tbCryptDriveCheck";
            this.tbCryptDriveCheck.Click += new System.EventHandler(this.tbCryptDriveCheck_Click);
            // tbCryptDriveShortCut
            resources.ApplyResources(this.tbCryptDriveShortCut, "tbCryptDriveShortCut");
            this.tbCryptDriveShortCut.Name = "tbCryptDriveShortCut";
            this.tbCryptDriveShortCut.Click += new System.EventHandler(this.tbCryptDriveShortCut_Click);
            // toolStripSeparator7
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // toolStripComboBoxCryptDriveEnc
            this.toolStripComboBoxCryptDriveEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxCryptDriveEnc.Items.AddRange(new object[] {
                        "AES-256",
                        "Blowfish-448",
                        "Twofish-256",
                        "3DES-168"});
            resources.ApplyResources(this.toolStripComboBoxCryptDriveEnc, "toolStripComboBoxCryptDriveEnc");
            this.toolStripComboBoxCryptDriveEnc.Name = "toolStripComboBoxCryptDriveEnc";
            this.toolStripComboBoxCryptDriveEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxCryptDriveEnc_SelectedIndexChanged);
            // toolStripProgressBarCryptDrive
            resources.ApplyResources(this.toolStripProgressBarCryptDrive, "toolStripProgressBarCryptDrive");
            this.toolStripProgressBarCryptDrive.Name = "toolStripProgressBarCryptDrive";
            // toolStripSeparator8
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // tbCryptDriveOpen
            resources.ApplyResources(this.tbCryptDriveOpen, "tbCryptDriveOpen");
            this.tbCryptDriveOpen.Name = "tbCryptDriveOpen";
            this.tbCryptDriveOpen.Click += new System.EventHandler(this.tbCryptDriveOpen_Click);
            // tbCryptDriveClose
            resources.ApplyResources(this.tbCryptDriveClose, "tbCryptDriveClose");
            this.tbCryptDriveClose.Name = "tbCryptDriveClose";
            this.tbCryptDriveClose.Click += new System.EventHandler(this.tbCryptDriveClose_Click);
            // lvCryptDrive
            this.lvCryptDrive.FullRowSelect = true;
            this.lvCryptDrive.View = System.Windows.Forms.View.Details;
            this.lvCryptDrive.Columns.Add("Name", 240);
            this.lvCryptDrive.Columns.Add("Info", 300);
            resources.ApplyResources(this.lvCryptDrive, "lvCryptDrive");
            this.lvCryptDrive.Name = "lvCryptDrive";
            this.lvCryptDrive.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCryptDrive_ColumnClick);
            this.lvCryptDrive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCryptDrive_KeyDown);
            // ilCryptDrive
            this.ilCryptDrive.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilCryptDrive.ImageSize = new System.Drawing.Size(16, 16);
            this.ilCryptDrive.TransparentColor = System.Drawing.Color.Transparent;
            // tabLogon
            this.tabLogon.Controls.Add(this.pbLogonActive);
            this.tabLogon.Controls.Add(this.pbLogonInactive);
            this.tabLogon.Controls.Add(this.reLogonPlugIn);
            this.tabLogon.Controls.Add(this.reLogonAdd);
            this.tabLogon.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabLogon, "tabLogon");
            this.tabLogon.Name = "tabLogon";
            // tabLogon1
            this.tabLogon1.Controls.Add(this.pnlLogonAccountProp);
            this.tabLogon1.Controls.Add(this.tvLogonAccounts);
            this.tabLogon1.Controls.Add(this.toolStripLogon1);
            this.tabLogon1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabLogon1, "tabLogon1");
            this.tabLogon1.Name = "tabLogon1";
            // tabLogon2
            this.tabLogon2.Controls.Add(this.tvLogonStatus);
            this.tabLogon2.Controls.Add(this.tvLogonSettings);
            this.tabLogon2.Controls.Add(this.toolStripLogon2);
            this.tabLogon2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabLogon2, "tabLogon2");
            this.tabLogon2.Name = "tabLogon2";
            // pbLogonActive
            resources.ApplyResources(this.pbLogonActive, "pbLogonActive");
            this.pbLogonActive.Name = "pbLogonActive";
            // reLogonAdd
            this.reLogonAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reLogonAdd.ReadOnly = true;
            this.reLogonAdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reLogonAdd, "reLogonAdd");
            this.reLogonAdd.Name = "reLogonAdd";
            this.reLogonAdd.Click += new System.EventHandler(this.btntabLogonAccounts_Click);
            this.reLogonAdd.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reLogonAdd.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // reLogonPlugIn
            this.reLogonPlugIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reLogonPlugIn.ReadOnly = true;
            this.reLogonPlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reLogonPlugIn, "reLogonPlugIn");
            this.reLogonPlugIn.Name = "reLogonPlugIn";
            this.reLogonPlugIn.Click += new System.EventHandler(this.btntabLogonExtended_Click);
            this.reLogonPlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reLogonPlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // pbLogonInactive
            resources.ApplyResources(this.pbLogonInactive, "pbLogonInactive");
            this.pbLogonInactive.Name = "pbLogonInactive";
            // pnlSSOAccounts
            this.pnlSSOAccounts.Controls.Add(this.tvSSOAccounts);
            resources.ApplyResources(this.pnlSSOAccounts, "pnlSSOAccounts");
            this.pnlSSOAccounts.Name = "pnlSSOAccounts";
            // tvSSOAccounts
            resources.ApplyResources(this.tvSSOAccounts, "tvSSOAccounts");
            this.tvSSOAccounts.Name = "tvSSOAccounts";
            this.tvSSOAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvSSOAccounts_KeyDown);
            // pnlSSOProp
            this.pnlSSOProp.Controls.Add(this.lblSSOApplication);
            this.pnlSSOProp.Controls.Add(this.edtSSOApplication);
            this.pnlSSOProp.Controls.Add(this.lblSSOCaption);
            this.pnlSSOProp.Controls.Add(this.edtSSOCaption);
            this.pnlSSOProp.Controls.Add(this.lblSSOCompare);
            this.pnlSSOProp.Controls.Add(this.rbSSOExact);
            this.pnlSSOProp.Controls.Add(this.rbSSONonExact);
            this.pnlSSOProp.Controls.Add(this.chkSSOSendUser);
            this.pnlSSOProp.Controls.Add(this.chkSSOSendPass);
            this.pnlSSOProp.Controls.Add(this.chkSSOSendOK);
            this.pnlSSOProp.Controls.Add(this.chkSSOPassword);
            this.pnlSSOProp.Controls.Add(this.lblSSOTab);
            this.pnlSSOProp.Controls.Add(this.edtSSOTab);
            this.pnlSSOProp.Controls.Add(this.lblSSOAlgorithm);
            this.pnlSSOProp.Controls.Add(this.cmbSSOAlgorithm);
            resources.ApplyResources(this.pnlSSOProp, "pnlSSOProp");
            this.pnlSSOProp.Name = "pnlSSOProp";
            // toolStripSSO2
            this.toolStripSSO2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSSO2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbSSONewUser,
                        this.tbSSOCpyUser,
                        this.tbSSORmvUser,
                        this.toolStripSeparator16,
                        this.tbSSONewApplication,
                        this.tbSSORmvApplication});
            this.toolStripSSO2.Visible = false;
            resources.ApplyResources(this.toolStripSSO2, "toolStripSSO2");
            this.toolStripSSO2.Name = "toolStripSSO2";
            // tbSSONewUser
            resources.ApplyResources(this.tbSSONewUser, "tbSSONewUser");
            this.tbSSONewUser.Name = "tbSSONewUser";
            // tbSSOCpyUser
            resources.ApplyResources(this.tbSSOCpyUser, "tbSSOCpyUser");
            this.tbSSOCpyUser.Name = "tbSSOCpyUser";
            // tbSSORmvUser
            resources.ApplyResources(this.tbSSORmvUser, "tbSSORmvUser");
            this.tbSSORmvUser.Name = "tbSSORmvUser";
            this.tbSSORmvUser.Click += new System.EventHandler(this.tbSSORmvUser_Click);
            // tbSSONewApplication
            resources.ApplyResources(this.tbSSONewApplication, "tbSSONewApplication");
            this.tbSSONewApplication.Name = "tbSSONewApplication";
            // tbSSORmvApplication
            resources.ApplyResources(this.tbSSORmvApplication, "tbSSORmvApplication");
            this.tbSSORmvApplication.Name = "tbSSORmvApplication";
            this.tbSSORmvApplication.Click += new System.EventHandler(this.tbSSORmvApplication_Click);
            // lblSSOUser
            resources.ApplyResources(this.lblSSOUser, "lblSSOUser");
            this.lblSSOUser.Name = "lblSSOUser";
            // edtSSOUser
            resources.ApplyResources(this.edtSSOUser, "edtSSOUser");
            this.edtSSOUser.Name = "edtSSOUser";
            // edtSSOKeyNumber
            resources.ApplyResources(this.edtSSOKeyNumber, "edtSSOKeyNumber");
            this.edtSSOKeyNumber.Name = "edtSSOKeyNumber";
            // lblSSOKeyNumber
            resources.ApplyResources(this.lblSSOKeyNumber, "lblSSOKeyNumber");
            this.lblSSOKeyNumber.Name = "lblSSOKeyNumber";
            // edtSSOCreate
            resources.ApplyResources(this.edtSSOCreate, "edtSSOCreate");
            this.edtSSOCreate.Name = "edtSSOCreate";
            // lblSSOCreate
            resources.ApplyResources(this.lblSSOCreate, "lblSSOCreate");
            this.lblSSOCreate.Name = "lblSSOCreate";
            // edtSSOAny
            resources.ApplyResources(this.edtSSOAny, "edtSSOAny");
            this.edtSSOAny.Name = "edtSSOAny";
            // lblSSOAny
            resources.ApplyResources(this.lblSSOAny, "lblSSOAny");
            this.lblSSOAny.Name = "lblSSOAny";
            // pnlSSOLogonData
            this.pnlSSOLogonData.Controls.Add(this.lblSSOUser);
            this.pnlSSOLogonData.Controls.Add(this.edtSSOUser);
            this.pnlSSOLogonData.Controls.Add(this.lblSSOKeyNumber);
            this.pnlSSOLogonData.Controls.Add(this.edtSSOKeyNumber);
            this.pnlSSOLogonData.Controls.Add(this.lblSSOCreate);
            this.pnlSSOLogonData.Controls.Add(this.edtSSOCreate);
            this.pnlSSOLogonData.Controls.Add(this.lblSSOAny);
            this.pnlSSOLogonData.Controls.Add(this.edtSSOAny);
            this.pnlSSOLogonData.Controls.Add(this.lblSSOAny2);
            this.pnlSSOLogonData.Controls.Add(this.edtSSOAny2);
            this.pnlSSOLogonData.Controls.Add(this.btnSSOOpenOnLogon);
            this.pnlSSOLogonData.Controls.Add(this.lblSSOAppStatus);
            this.pnlSSOLogonData.Controls.Add(this.rbSSOUserActive);
            this.pnlSSOLogonData.Controls.Add(this.rbSSOUserInActive);
            this.pnlSSOLogonData.Controls.Add(this.rbSSOUserLocked);
            this.pnlSSOLogonData.Controls.Add(this.lblSSOLogonUser);
            this.pnlSSOLogonData.Controls.Add(this.edtSSOLogonUser);
            this.pnlSSOLogonData.Controls.Add(this.lblSSOLogonPass);
            this.pnlSSOLogonData.Controls.Add(this.edtSSOLogonPass);
            this.pnlSSOLogonData.Controls.Add(this.btnSSOPasswortSichtbar);
            this.pnlSSOLogonData.Controls.Add(this.lblSSOLogonRunAppSrv);
            this.pnlSSOLogonData.Controls.Add(this.edtSSOLogonRunAppSrv);
            resources.ApplyResources(this.pnlSSOLogonData, "pnlSSOLogonData");
            this.pnlSSOLogonData.Name = "pnlSSOLogonData";
            // edtSSOAny2
            resources.ApplyResources(this.edtSSOAny2, "edtSSOAny2");
            this.edtSSOAny2.Name = "edtSSOAny2";
            // lblSSOAny2
            resources.ApplyResources(this.lblSSOAny2, "lblSSOAny2");
            this.lblSSOAny2.Name = "lblSSOAny2";
            // btnSSOOpenOnLogon
            resources.ApplyResources(this.btnSSOOpenOnLogon, "btnSSOOpenOnLogon");
            this.btnSSOOpenOnLogon.Name = "btnSSOOpenOnLogon";
            // lblSSOAppStatus
            resources.ApplyResources(this.lblSSOAppStatus, "lblSSOAppStatus");
            this.lblSSOAppStatus.Name = "lblSSOAppStatus";
            // rbSSOUserInActive
            resources.ApplyResources(this.rbSSOUserInActive, "rbSSOUserInActive");
            this.rbSSOUserInActive.Name = "rbSSOUserInActive";
            this.rbSSOUserInActive.CheckedChanged += new System.EventHandler(this.rbSSOUserInActive_CheckedChanged);
            // rbSSOUserActive
            resources.ApplyResources(this.rbSSOUserActive, "rbSSOUserActive");
            this.rbSSOUserActive.Name = "rbSSOUserActive";
            this.rbSSOUserActive.CheckedChanged += new System.EventHandler(this.rbSSOUserActive_CheckedChanged);
            // rbSSOUserLocked
            resources.ApplyResources(this.rbSSOUserLocked, "rbSSOUserLocked");
            this.rbSSOUserLocked.Name = "rbSSOUserLocked";
            this.rbSSOUserLocked.CheckedChanged += new System.EventHandler(this.rbSSOUserLocked_CheckedChanged);
            // edtSSOLogonUser
            resources.ApplyResources(this.edtSSOLogonUser, "edtSSOLogonUser");
            this.edtSSOLogonUser.Name = "edtSSOLogonUser";
            // lblSSOLogonUser
            resources.ApplyResources(this.lblSSOLogonUser, "lblSSOLogonUser");
            this.lblSSOLogonUser.Name = "lblSSOLogonUser";
            // edtSSOLogonPass
            this.edtSSOLogonPass.PasswordChar = '*';
            resources.ApplyResources(this.edtSSOLogonPass, "edtSSOLogonPass");
            this.edtSSOLogonPass.Name = "edtSSOLogonPass";
            // lblSSOLogonPass
            resources.ApplyResources(this.lblSSOLogonPass, "lblSSOLogonPass");
            this.lblSSOLogonPass.Name = "lblSSOLogonPass";
            // btnSSOPasswortSichtbar
            resources.ApplyResources(this.btnSSOPasswortSichtbar, "btnSSOPasswortSichtbar");
            this.btnSSOPasswortSichtbar.Name = "btnSSOPasswortSichtbar";
            this.btnSSOPasswortSichtbar.Click += new System.EventHandler(this.btnSSOPasswortSichtbar_Click);
            // edtSSOLogonRunAppSrv
            resources.ApplyResources(this.edtSSOLogonRunAppSrv, "edtSSOLogonRunAppSrv");
            this.edtSSOLogonRunAppSrv.Name = "edtSSOLogonRunAppSrv";
            // lblSSOLogonRunAppSrv
            resources.ApplyResources(this.lblSSOLogonRunAppSrv, "lblSSOLogonRunAppSrv");
            this.lblSSOLogonRunAppSrv.Name = "lblSSOLogonRunAppSrv";
            // toolStripSSO3
            this.toolStripSSO3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSSO3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbSSOCardChgCard,
                        this.tbSSOCardRmvCard,
                        this.toolStripSeparator17,
                        this.tbSSOCardAddUser,
                        this.tbSSOCardCpyUser,
                        this.tbSSOCardRmvUser,
                        this.toolStripSeparator18,
                        this.tbSSOCardAddApp,
                        this.tbSSOCardRmvApp});
            this.toolStripSSO3.Visible = false;
            resources.ApplyResources(this.toolStripSSO3, "toolStripSSO3");
            this.toolStripSSO3.Name = "toolStripSSO3";
            // tbSSOCardAddUser
            resources.ApplyResources(this.tbSSOCardAddUser, "tbSSOCardAddUser");
            this.tbSSOCardAddUser.Name = "tbSSOCardAddUser";
            this.tbSSOCardAddUser.Click += new System.EventHandler(this.tbSSOCardAddUser_Click);
            // tbSSOCardCpyUser
            resources.ApplyResources(this.tbSSOCardCpyUser, "tbSSOCardCpyUser");
            this.tbSSOCardCpyUser.Name = "tbSSOCardCpyUser";
            this.tbSSOCardCpyUser.Click += new System.EventHandler(this.tbSSOCardCpyUser_Click);
            // tbSSOCardRmvUser
            resources.ApplyResources(this.tbSSOCardRmvUser, "tbSSOCardRmvUser");
            this.tbSSOCardRmvUser.Name = "tbSSOCardRmvUser";
            this.tbSSOCardRmvUser.Click += new System.EventHandler(this.tbSSOCardRmvUser_Click);
            // tbSSOCardAddApp
            resources.ApplyResources(this.tbSSOCardAddApp, "tbSSOCardAddApp");
            this.tbSSOCardAddApp.Name = "tbSSOCardAddApp";
            this.tbSSOCardAddApp.Click += new System.EventHandler(this.tbSSOCardAddApp_Click);
            // tbSSOCardRmvApp
            resources.ApplyResources(this.tbSSOCardRmvApp, "tbSSOCardRmvApp");
            this.tbSSOCardRmvApp.Name = "tbSSOCardRmvApp";
            this.tbSSOCardRmvApp.Click += new System.EventHandler(this.tbSSOCardRmvApp_Click);
            // pnlSSOCards
            this.pnlSSOCards.Controls.Add(this.tvSSOCards);
            resources.ApplyResources(this.pnlSSOCards, "pnlSSOCards");
            this.pnlSSOCards.Name = "pnlSSOCards";
            // tvSSOCards
            resources.ApplyResources(this.tvSSOCards, "tvSSOCards");
            this.tvSSOCards.Name = "tvSSOCards";
            this.tvSSOCards.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvSSOCards_KeyDown);
            // pnlSSO3Status
            this.pnlSSO3Status.Controls.Add(this.lblSSOCardStatus);
            this.pnlSSO3Status.Controls.Add(this.rbSSOCardActive);
            this.pnlSSO3Status.Controls.Add(this.rbSSOCardInActive);
            this.pnlSSO3Status.Controls.Add(this.rbSSOCardLocked);
            this.pnlSSO3Status.Controls.Add(this.lblSSOCardNumber);
            this.pnlSSO3Status.Controls.Add(this.edtSSOCardNumber);
            resources.ApplyResources(this.pnlSSO3Status, "pnlSSO3Status");
            this.pnlSSO3Status.Name = "pnlSSO3Status";
            // rbSSOCardLocked
            resources.ApplyResources(this.rbSSOCardLocked, "rbSSOCardLocked");
            this.rbSSOCardLocked.Name = "rbSSOCardLocked";
            this.rbSSOCardLocked.CheckedChanged += new System.EventHandler(this.rbSSOCardLocked_CheckedChanged);
            // rbSSOCardInActive
            resources.ApplyResources(this.rbSSOCardInActive, "rbSSOCardInActive");
            this.rbSSOCardInActive.Name = "rbSSOCardInActive";
            this.rbSSOCardInActive.CheckedChanged += new System.EventHandler(this.rbSSOCardInActive_CheckedChanged);
            // rbSSOCardActive
            resources.ApplyResources(this.rbSSOCardActive, "rbSSOCardActive");
            this.rbSSOCardActive.Name = "rbSSOCardActive";
            this.rbSSOCardActive.CheckedChanged += new System.EventHandler(this.rbSSOCardActive_CheckedChanged);
            // lblSSOCardStatus
            resources.ApplyResources(this.lblSSOCardStatus, "lblSSOCardStatus");
            this.lblSSOCardStatus.Name = "lblSSOCardStatus";
            // pnlSSOAdminCard
            this.pnlSSOAdminCard.Controls.Add(this.lblSSOAdminCardNumber);
            this.pnlSSOAdminCard.Controls.Add(this.edtSSOAdminCardNumber);
            this.pnlSSOAdminCard.Controls.Add(this.btnSSOCardDefineAdmCard);
            resources.ApplyResources(this.pnlSSOAdminCard, "pnlSSOAdminCard");
            this.pnlSSOAdminCard.Name = "pnlSSOAdminCard";
            // edtSSOAdminCardNumber
            resources.ApplyResources(this.edtSSOAdminCardNumber, "edtSSOAdminCardNumber");
            this.edtSSOAdminCardNumber.Name = "edtSSOAdminCardNumber";
            // lblSSOAdminCardNumber
            resources.ApplyResources(this.lblSSOAdminCardNumber, "lblSSOAdminCardNumber");
            this.lblSSOAdminCardNumber.Name = "lblSSOAdminCardNumber";
            // edtSSOCardNumber
            resources.ApplyResources(this.edtSSOCardNumber, "edtSSOCardNumber");
            this.edtSSOCardNumber.Name = "edtSSOCardNumber";
            // lblSSOCardNumber
            resources.ApplyResources(this.lblSSOCardNumber, "lblSSOCardNumber");
            this.lblSSOCardNumber.Name = "lblSSOCardNumber";
            // iltvSSOCards
            this.iltvSSOCards.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvSSOCards.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvSSOCards.TransparentColor = System.Drawing.Color.Transparent;
            // toolStripSeparator18
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // tbSSOCardRmvCard
            resources.ApplyResources(this.tbSSOCardRmvCard, "tbSSOCardRmvCard");
            this.tbSSOCardRmvCard.Name = "tbSSOCardRmvCard";
            this.tbSSOCardRmvCard.Click += new System.EventHandler(this.tbSSOCardRmvCard_Click);
            // toolStripSeparator16
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // toolStripSeparator17
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // tbSSOCardChgCard
            resources.ApplyResources(this.tbSSOCardChgCard, "tbSSOCardChgCard");
            this.tbSSOCardChgCard.Name = "tbSSOCardChgCard";
            this.tbSSOCardChgCard.Click += new System.EventHandler(this.tbSSOCardChgCard_Click);
            // btnSSOCardDefineAdmCard
            resources.ApplyResources(this.btnSSOCardDefineAdmCard, "btnSSOCardDefineAdmCard");
            this.btnSSOCardDefineAdmCard.Name = "btnSSOCardDefineAdmCard";
            this.btnSSOCardDefineAdmCard.Click += new System.EventHandler(this.btnSSOCardDefineAdmCard_Click);
            // tvSSOProp
            resources.ApplyResources(this.tvSSOProp, "tvSSOProp");
            this.tvSSOProp.Name = "tvSSOProp";
            // toolStripSSO4
            this.toolStripSSO4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSSO4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbSSOPlugInActive4,
                        this.tbSSOPlugInInactive4,
                        this.toolStripSeparator19,
                        this.toolStripComboBoxSSOReader,
                        this.toolStripSeparator20,
                        this.tbSSOReset4});
            this.toolStripSSO4.Visible = false;
            resources.ApplyResources(this.toolStripSSO4, "toolStripSSO4");
            this.toolStripSSO4.Name = "toolStripSSO4";
            // pnlSSOProp4
            this.pnlSSOProp4.Controls.Add(this.lblSSOConfigFile);
            this.pnlSSOProp4.Controls.Add(this.edtSSOConfigFile);
            this.pnlSSOProp4.Controls.Add(this.btnSSOConfigFile);
            this.pnlSSOProp4.Controls.Add(this.lblSSOKeyFile);
            this.pnlSSOProp4.Controls.Add(this.edtSSOKeyFile);
            this.pnlSSOProp4.Controls.Add(this.btnSSOKeyFile);
            this.pnlSSOProp4.Controls.Add(this.btnRmvSSOKeyFile);
            resources.ApplyResources(this.pnlSSOProp4, "pnlSSOProp4");
            this.pnlSSOProp4.Name = "pnlSSOProp4";
            // toolStripSeparator19
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // tbSSOPlugInActive4
            resources.ApplyResources(this.tbSSOPlugInActive4, "tbSSOPlugInActive4");
            this.tbSSOPlugInActive4.Name = "tbSSOPlugInActive4";
            // toolStripComboBoxSSOReader
            this.toolStripComboBoxSSOReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.toolStripComboBoxSSOReader, "toolStripComboBoxSSOReader");
            this.toolStripComboBoxSSOReader.Name = "toolStripComboBoxSSOReader";
            this.toolStripComboBoxSSOReader.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSSOReader_SelectedIndexChanged);
            // lblSSOKeyFile
            resources.ApplyResources(this.lblSSOKeyFile, "lblSSOKeyFile");
            this.lblSSOKeyFile.Name = "lblSSOKeyFile";
            // lblSSOConfigFile
            resources.ApplyResources(this.lblSSOConfigFile, "lblSSOConfigFile");
            this.lblSSOConfigFile.Name = "lblSSOConfigFile";
            // edtSSOConfigFile
            resources.ApplyResources(this.edtSSOConfigFile, "edtSSOConfigFile");
            this.edtSSOConfigFile.Name = "edtSSOConfigFile";
            // edtSSOKeyFile
            resources.ApplyResources(this.edtSSOKeyFile, "edtSSOKeyFile");
            this.edtSSOKeyFile.Name = "edtSSOKeyFile";
            // btnSSOConfigFile
            resources.ApplyResources(this.btnSSOConfigFile, "btnSSOConfigFile");
            this.btnSSOConfigFile.Name = "btnSSOConfigFile";
            // btnSSOKeyFile
            resources.ApplyResources(this.btnSSOKeyFile, "btnSSOKeyFile");
            this.btnSSOKeyFile.Name = "btnSSOKeyFile";
            // btnRmvSSOKeyFile
            resources.ApplyResources(this.btnRmvSSOKeyFile, "btnRmvSSOKeyFile");
            this.btnRmvSSOKeyFile.Name = "btnRmvSSOKeyFile";
            // toolStripSeparator20
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // tbSSOReset4
            resources.ApplyResources(this.tbSSOReset4, "tbSSOReset4");
            this.tbSSOReset4.Name = "tbSSOReset4";
            this.tbSSOReset4.Click += new System.EventHandler(this.tbSSOReset_Click);
            // tabCryptMail
            this.tabCryptMail.Controls.Add(this.pbCryptMailActive);
            this.tabCryptMail.Controls.Add(this.pbCryptMailInactive);
            this.tabCryptMail.Controls.Add(this.reCryptMailPlugIn);
            this.tabCryptMail.Controls.Add(this.reCryptMailMapi);
            this.tabCryptMail.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabCryptMail, "tabCryptMail");
            this.tabCryptMail.Name = "tabCryptMail";
            // tabCryptMail1
            this.tabCryptMail1.Controls.Add(this.reCryptMailText);
            this.tabCryptMail1.Controls.Add(this.tvCryptMailProp);
            this.tabCryptMail1.Controls.Add(this.toolStripCryptMail);
            this.tabCryptMail1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabCryptMail1, "tabCryptMail1");
            this.tabCryptMail1.Name = "tabCryptMail1";
            // pbCryptMailInactive
            resources.ApplyResources(this.pbCryptMailInactive, "pbCryptMailInactive");
            this.pbCryptMailInactive.Name = "pbCryptMailInactive";
            // pbCryptMailActive
            resources.ApplyResources(this.pbCryptMailActive, "pbCryptMailActive");
            this.pbCryptMailActive.Name = "pbCryptMailActive";
            // reCryptMailMapi
            this.reCryptMailMapi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reCryptMailMapi.ReadOnly = true;
            this.reCryptMailMapi.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reCryptMailMapi, "reCryptMailMapi");
            this.reCryptMailMapi.Name = "reCryptMailMapi";
            this.reCryptMailMapi.Click += new System.EventHandler(this.tbCryptMailMapi_Click);
            this.reCryptMailMapi.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reCryptMailMapi.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // reCryptMailPlugIn
            this.reCryptMailPlugIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reCryptMailPlugIn.ReadOnly = true;
            this.reCryptMailPlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reCryptMailPlugIn, "reCryptMailPlugIn");
            this.reCryptMailPlugIn.Name = "reCryptMailPlugIn";
            this.reCryptMailPlugIn.Click += new System.EventHandler(this.btntabCryptMailExtended_Click);
            this.reCryptMailPlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reCryptMailPlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // toolStripCryptMail
            this.toolStripCryptMail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCryptMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbCryptMailPlugInActive,
                        this.tbCryptMailPlugInInactive,
                        this.toolStripSeparator21,
                        this.toolStripComboBoxCryptMailEnc,
                        this.tbCryptMailMapi,
                        this.toolStripSeparator22,
                        this.tbCryptMailReset});
            this.toolStripCryptMail.Visible = false;
            resources.ApplyResources(this.toolStripCryptMail, "toolStripCryptMail");
            this.toolStripCryptMail.Name = "toolStripCryptMail";
            // tbCryptMailPlugInActive
            resources.ApplyResources(this.tbCryptMailPlugInActive, "tbCryptMailPlugInActive");
            this.tbCryptMailPlugInActive.Name = "tbCryptMailPlugInActive";
            // toolStripSeparator21
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // toolStripComboBoxCryptMailEnc
            this.toolStripComboBoxCryptMailEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxCryptMailEnc.Items.AddRange(new object[] {
                        "AES-256",
                        "Blowfish-448",
                        "Twofish-256",
                        "3DES-168"});
            resources.ApplyResources(this.toolStripComboBoxCryptMailEnc, "toolStripComboBoxCryptMailEnc");
            this.toolStripComboBoxCryptMailEnc.Name = "toolStripComboBoxCryptMailEnc";
            this.toolStripComboBoxCryptMailEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxCryptMailEnc_SelectedIndexChanged);
            // tbCryptMailMapi
            resources.ApplyResources(this.tbCryptMailMapi, "tbCryptMailMapi");
            this.tbCryptMailMapi.Name = "tbCryptMailMapi";
            this.tbCryptMailMapi.Click += new System.EventHandler(this.tbCryptMailMapi_Click);
            // toolStripSeparator22
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // tbCryptMailReset
            resources.ApplyResources(this.tbCryptMailReset, "tbCryptMailReset");
            this.tbCryptMailReset.Name = "tbCryptMailReset";
            this.tbCryptMailReset.Click += new System.EventHandler(this.tbCryptMailReset_Click);
            // tvCryptMailProp
            resources.ApplyResources(this.tvCryptMailProp, "tvCryptMailProp");
            this.tvCryptMailProp.Name = "tvCryptMailProp";
            // reCryptMailText
            resources.ApplyResources(this.reCryptMailText, "reCryptMailText");
            this.reCryptMailText.Name = "reCryptMailText";
            this.reCryptMailText.Leave += new System.EventHandler(this.reCryptMailText_Leave);
            // iltvCryptMailProp
            this.iltvCryptMailProp.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvCryptMailProp.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvCryptMailProp.TransparentColor = System.Drawing.Color.Transparent;
            // tabKeySafe
            this.tabKeySafe.Controls.Add(this.pbKeySafeActive);
            this.tabKeySafe.Controls.Add(this.pbKeySafeInactive);
            this.tabKeySafe.Controls.Add(this.reKeySafePlugIn);
            this.tabKeySafe.Controls.Add(this.reKeySafeOpen);
            this.tabKeySafe.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabKeySafe, "tabKeySafe");
            this.tabKeySafe.Name = "tabKeySafe";
            // tabKeySafe1
            this.tabKeySafe1.Controls.Add(this.lvKeySafe);
            this.tabKeySafe1.Controls.Add(this.toolStripKeySafe);
            this.tabKeySafe1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabKeySafe1, "tabKeySafe1");
            this.tabKeySafe1.Name = "tabKeySafe1";
            // pbKeySafeInactive
            resources.ApplyResources(this.pbKeySafeInactive, "pbKeySafeInactive");
            this.pbKeySafeInactive.Name = "pbKeySafeInactive";
            // pbKeySafeActive
            resources.ApplyResources(this.pbKeySafeActive, "pbKeySafeActive");
            this.pbKeySafeActive.Name = "pbKeySafeActive";
            // reKeySafeOpen
            this.reKeySafeOpen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reKeySafeOpen.ReadOnly = true;
            this.reKeySafeOpen.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reKeySafeOpen, "reKeySafeOpen");
            this.reKeySafeOpen.Name = "reKeySafeOpen";
            this.reKeySafeOpen.Click += new System.EventHandler(this.btntabKeySafeExtended_Click);
            this.reKeySafeOpen.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reKeySafeOpen.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // reKeySafePlugIn
            this.reKeySafePlugIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reKeySafePlugIn.ReadOnly = true;
            this.reKeySafePlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reKeySafePlugIn, "reKeySafePlugIn");
            this.reKeySafePlugIn.Name = "reKeySafePlugIn";
            this.reKeySafePlugIn.Click += new System.EventHandler(this.tbKeySafeOpen_Click);
            this.reKeySafePlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reKeySafePlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // toolStripKeySafe
            this.toolStripKeySafe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripKeySafe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbKeySafePlugInActive,
                        this.tbKeySafePlugInInactive,
                        this.toolStripSeparator23,
                        this.toolStripComboBoxKeySafeEnc,
                        this.tbKeySafeOpen,
                        this.tbKeySafeDefault,
                        this.toolStripSeparator24,
                        this.tbKeySafeAdd,
                        this.tbKeySafeImport,
                        this.tbKeySafeRemove,
                        this.tbKeySafeModify,
                        this.toolStripSeparator25,
                        this.tbKeySafePassChange,
                        this.tbKeySafeCertMgr,
                        this.toolStripSeparator26});
            this.toolStripKeySafe.Visible = false;
            resources.ApplyResources(this.toolStripKeySafe, "toolStripKeySafe");
            this.toolStripKeySafe.Name = "toolStripKeySafe";
            // tbKeySafePlugInActive
            resources.ApplyResources(this.tbKeySafePlugInActive, "tbKeySafePlugInActive");
            this.tbKeySafePlugInActive.Name = "tbKeySafePlugInActive";
            // toolStripSeparator23
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // toolStripComboBoxKeySafeEnc
            this.toolStripComboBoxKeySafeEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxKeySafeEnc.Items.AddRange(new object[] {
                        "AES-256",
                        "Blowfish-448",
                        "Twofish-256",
                        "3DES-168"});
            resources.ApplyResources(this.toolStripComboBoxKeySafeEnc, "toolStripComboBoxKeySafeEnc");
            this.toolStripComboBoxKeySafeEnc.Name = "toolStripComboBoxKeySafeEnc";
            this.toolStripComboBoxKeySafeEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxKeySafeEnc_SelectedIndexChanged);
            // tbKeySafeOpen
            resources.ApplyResources(this.tbKeySafeOpen, "tbKeySafeOpen");
            this.tbKeySafeOpen.Name = "tbKeySafeOpen";
            this.tbKeySafeOpen.Click += new System.EventHandler(this.tbKeySafeOpen_Click);
            // tbKeySafeDefault
            resources.ApplyResources(this.tbKeySafeDefault, "tbKeySafeDefault");
            this.tbKeySafeDefault.Name = "tbKeySafeDefault";
            this.tbKeySafeDefault.Click += new System.EventHandler(this.tbKeySafeDefault_Click);
            // toolStripSeparator24
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            // lvKeySafe
            this.lvKeySafe.FullRowSelect = true;
            this.lvKeySafe.View = System.Windows.Forms.View.Details;
            this.lvKeySafe.Columns.Add("Name", 240);
            this.lvKeySafe.Columns.Add("Info", 300);
            resources.ApplyResources(this.lvKeySafe, "lvKeySafe");
            this.lvKeySafe.Name = "lvKeySafe";
            this.lvKeySafe.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvKeySafe_ColumnClick);
            this.lvKeySafe.DoubleClick += new System.EventHandler(this.lvKeySafe_DoubleClick);
            this.lvKeySafe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvKeySafe_KeyDown);
            // ilKeySafe
            this.ilKeySafe.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilKeySafe.ImageSize = new System.Drawing.Size(16, 16);
            this.ilKeySafe.TransparentColor = System.Drawing.Color.Transparent;
            // tbKeySafeAdd
            resources.ApplyResources(this.tbKeySafeAdd, "tbKeySafeAdd");
            this.tbKeySafeAdd.Name = "tbKeySafeAdd";
            // tbKeySafeImport
            resources.ApplyResources(this.tbKeySafeImport, "tbKeySafeImport");
            this.tbKeySafeImport.Name = "tbKeySafeImport";
            // tbKeySafeRemove
            resources.ApplyResources(this.tbKeySafeRemove, "tbKeySafeRemove");
            this.tbKeySafeRemove.Name = "tbKeySafeRemove";
            this.tbKeySafeRemove.Click += new System.EventHandler(this.tbKeySafeRemove_Click);
            // tbKeySafeModify
            resources.ApplyResources(this.tbKeySafeModify, "tbKeySafeModify");
            this.tbKeySafeModify.Name = "tbKeySafeModify";
            this.tbKeySafeModify.Click += new System.EventHandler(this.tbKeySafeModify_Click);
            // toolStripSeparator25
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            // tbKeySafePassChange
            resources.ApplyResources(this.tbKeySafePassChange, "tbKeySafePassChange");
            this.tbKeySafePassChange.Name = "tbKeySafePassChange";
            // tbKeySafeCertMgr
            resources.ApplyResources(this.tbKeySafeCertMgr, "tbKeySafeCertMgr");
            this.tbKeySafeCertMgr.Name = "tbKeySafeCertMgr";
            // toolStripSeparator26
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            // tabKeyMgmt
            this.tabKeyMgmt.Controls.Add(this.pbSymmActive);
            this.tabKeyMgmt.Controls.Add(this.reKeyMgmtSystem);
            this.tabKeyMgmt.Controls.Add(this.btntabKeyMgmtSymm);
            this.tabKeyMgmt.Controls.Add(this.pbHybridActive);
            this.tabKeyMgmt.Controls.Add(this.reKeyMgmtBackup);
            this.tabKeyMgmt.Controls.Add(this.btntabKeyMgmtHybrid);
            this.tabKeyMgmt.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabKeyMgmt, "tabKeyMgmt");
            this.tabKeyMgmt.Name = "tabKeyMgmt";
            // reKeyMgmtBackup
            this.reKeyMgmtBackup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reKeyMgmtBackup.ReadOnly = true;
            this.reKeyMgmtBackup.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reKeyMgmtBackup, "reKeyMgmtBackup");
            this.reKeyMgmtBackup.Name = "reKeyMgmtBackup";
            this.reKeyMgmtBackup.Click += new System.EventHandler(this.reKeyMgmtBackup_Click);
            this.reKeyMgmtBackup.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reKeyMgmtBackup.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // pbHybridActive
            resources.ApplyResources(this.pbHybridActive, "pbHybridActive");
            this.pbHybridActive.Name = "pbHybridActive";
            // reKeyMgmtSystem
            this.reKeyMgmtSystem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reKeyMgmtSystem.ReadOnly = true;
            this.reKeyMgmtSystem.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reKeyMgmtSystem, "reKeyMgmtSystem");
            this.reKeyMgmtSystem.Name = "reKeyMgmtSystem";
            this.reKeyMgmtSystem.Click += new System.EventHandler(this.btntabKeyMgmtSymm_Click);
            this.reKeyMgmtSystem.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reKeyMgmtSystem.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // pbSymmActive
            resources.ApplyResources(this.pbSymmActive, "pbSymmActive");
            this.pbSymmActive.Name = "pbSymmActive";
            // tabKeyMgmt1
            this.tabKeyMgmt1.Controls.Add(this.pnlSymmSystem);
            this.tabKeyMgmt1.Controls.Add(this.tvSymmProp);
            this.tabKeyMgmt1.Controls.Add(this.toolStripKeyMgmt1);
            this.tabKeyMgmt1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabKeyMgmt1, "tabKeyMgmt1");
            this.tabKeyMgmt1.Name = "tabKeyMgmt1";
            // tabKeyMgmt2
            this.tabKeyMgmt2.Controls.Add(this.pnlSmallPKI);
            this.tabKeyMgmt2.Controls.Add(this.pnlCSP);
            this.tabKeyMgmt2.Controls.Add(this.toolStripKeyMgmt2);
            this.tabKeyMgmt2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabKeyMgmt2, "tabKeyMgmt2");
            this.tabKeyMgmt2.Name = "tabKeyMgmt2";
            // toolStripKeyMgmt1
            this.toolStripKeyMgmt1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripKeyMgmt1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbKeyMgmtSymmSystem,
                        this.tbKeyMgmtSecureID,
                        this.tbKeyMgmtInitCard,
                        this.toolStripSeparator28,
                        this.toolStripComboBoxSymmReader,
                        this.toolStripSeparator29});
            this.toolStripKeyMgmt1.Visible = false;
            resources.ApplyResources(this.toolStripKeyMgmt1, "toolStripKeyMgmt1");
            this.toolStripKeyMgmt1.Name = "toolStripKeyMgmt1";
            // tbKeyMgmtSymmSystem
            resources.ApplyResources(this.tbKeyMgmtSymmSystem, "tbKeyMgmtSymmSystem");
            this.tbKeyMgmtSymmSystem.Name = "tbKeyMgmtSymmSystem";
            // tbKeyMgmtSecureID
            resources.ApplyResources(this.tbKeyMgmtSecureID, "tbKeyMgmtSecureID");
            this.tbKeyMgmtSecureID.Name = "tbKeyMgmtSecureID";
            this.tbKeyMgmtSecureID.Click += new System.EventHandler(this.tbKeyMgmtSecureID_Click);
            // toolStripSeparator28
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // toolStripComboBoxSymmReader
            this.toolStripComboBoxSymmReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.toolStripComboBoxSymmReader, "toolStripComboBoxSymmReader");
            this.toolStripComboBoxSymmReader.Name = "toolStripComboBoxSymmReader";
            this.toolStripComboBoxSymmReader.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSymmReader_SelectedIndexChanged);
            // toolStripSeparator29
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            // tvSymmProp
            resources.ApplyResources(this.tvSymmProp, "tvSymmProp");
            this.tvSymmProp.Name = "tvSymmProp";
            // iltvSymmProp
            this.iltvSymmProp.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvSymmProp.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvSymmProp.TransparentColor = System.Drawing.Color.Transparent;
            // pnlSymmSystem
            this.pnlSymmSystem.Controls.Add(this.rbSymmKeyPassword);
            this.pnlSymmSystem.Controls.Add(this.lblSymmPass);
            this.pnlSymmSystem.Controls.Add(this.rbSymmKeySmartcard);
            this.pnlSymmSystem.Controls.Add(this.lblSymmCard);
            this.pnlSymmSystem.Controls.Add(this.rbSymmKeyBoth);
            this.pnlSymmSystem.Controls.Add(this.lblSymmKeyBoth);
            resources.ApplyResources(this.pnlSymmSystem, "pnlSymmSystem");
            this.pnlSymmSystem.Name = "pnlSymmSystem";
            // rbSymmKeyPassword
            resources.ApplyResources(this.rbSymmKeyPassword, "rbSymmKeyPassword");
            this.rbSymmKeyPassword.Name = "rbSymmKeyPassword";
            this.rbSymmKeyPassword.CheckedChanged += new System.EventHandler(this.rbSymmKeyPassword_CheckedChanged);
            // lblSymmPass
            resources.ApplyResources(this.lblSymmPass, "lblSymmPass");
            this.lblSymmPass.Name = "lblSymmPass";
            // lblSymmKeyBoth
            resources.ApplyResources(this.lblSymmKeyBoth, "lblSymmKeyBoth");
            this.lblSymmKeyBoth.Name = "lblSymmKeyBoth";
            // rbSymmKeyBoth
            resources.ApplyResources(this.rbSymmKeyBoth, "rbSymmKeyBoth");
            this.rbSymmKeyBoth.Name = "rbSymmKeyBoth";
            this.rbSymmKeyBoth.CheckedChanged += new System.EventHandler(this.rbSymmKeyBoth_CheckedChanged);
            // lblSymmCard
            resources.ApplyResources(this.lblSymmCard, "lblSymmCard");
            this.lblSymmCard.Name = "lblSymmCard";
            // rbSymmKeySmartcard
            resources.ApplyResources(this.rbSymmKeySmartcard, "rbSymmKeySmartcard");
            this.rbSymmKeySmartcard.Name = "rbSymmKeySmartcard";
            this.rbSymmKeySmartcard.CheckedChanged += new System.EventHandler(this.rbSymmKeySmartcard_CheckedChanged);
            // toolStripKeyMgmt2
            this.toolStripKeyMgmt2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripKeyMgmt2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbKeyMgmt2CertMgr,
                        this.tbKeyMgmt2CertMgrAsSystem,
                        this.toolStripSeparator27,
                        this.tbKeyMgmt2CSPTest,
                        this.toolStripSeparator30,
                        this.tbSmallPKI,
                        this.tbTextBoxSmallPKI});
            this.toolStripKeyMgmt2.Visible = false;
            resources.ApplyResources(this.toolStripKeyMgmt2, "toolStripKeyMgmt2");
            this.toolStripKeyMgmt2.Name = "toolStripKeyMgmt2";
            // tbKeyMgmt2CertMgr
            resources.ApplyResources(this.tbKeyMgmt2CertMgr, "tbKeyMgmt2CertMgr");
            this.tbKeyMgmt2CertMgr.Name = "tbKeyMgmt2CertMgr";
            // tbKeyMgmt2CertMgrAsSystem
            resources.ApplyResources(this.tbKeyMgmt2CertMgrAsSystem, "tbKeyMgmt2CertMgrAsSystem");
            this.tbKeyMgmt2CertMgrAsSystem.Name = "tbKeyMgmt2CertMgrAsSystem";
            this.tbKeyMgmt2CertMgrAsSystem.Click += new System.EventHandler(this.tbKeyMgmt2CertMgrAsSystem_Click);
            // toolStripSeparator27
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // tbKeyMgmt2CSPTest
            resources.ApplyResources(this.tbKeyMgmt2CSPTest, "tbKeyMgmt2CSPTest");
            this.tbKeyMgmt2CSPTest.Name = "tbKeyMgmt2CSPTest";
            this.tbKeyMgmt2CSPTest.Click += new System.EventHandler(this.tbKeyMgmt2CSPTest_Click);
            // pnlCSP
            this.pnlCSP.Controls.Add(this.lblEncRSAOIDs);
            this.pnlCSP.Controls.Add(this.cmbEncRSAOIDs);
            this.pnlCSP.Controls.Add(this.lblSigRSAOIDs);
            this.pnlCSP.Controls.Add(this.cmbSigRSAOIDs);
            resources.ApplyResources(this.pnlCSP, "pnlCSP");
            this.pnlCSP.Name = "pnlCSP";
            // lblEncRSAOIDs
            resources.ApplyResources(this.lblEncRSAOIDs, "lblEncRSAOIDs");
            this.lblEncRSAOIDs.Name = "lblEncRSAOIDs";
            // cmbEncRSAOIDs
            this.cmbEncRSAOIDs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncRSAOIDs.Items.AddRange(new object[] {
                        "sha256RSA",
                        "sha384RSA",
                        "sha512RSA",
                        "sha1RSA"});
            resources.ApplyResources(this.cmbEncRSAOIDs, "cmbEncRSAOIDs");
            this.cmbEncRSAOIDs.Name = "cmbEncRSAOIDs";
            // cmbSigRSAOIDs
            this.cmbSigRSAOIDs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSigRSAOIDs.Items.AddRange(new object[] {
                        "sha256RSA",
                        "sha384RSA",
                        "sha512RSA",
                        "sha1RSA"});
            resources.ApplyResources(this.cmbSigRSAOIDs, "cmbSigRSAOIDs");
            this.cmbSigRSAOIDs.Name = "cmbSigRSAOIDs";
            // lblSigRSAOIDs
            resources.ApplyResources(this.lblSigRSAOIDs, "lblSigRSAOIDs");
            this.lblSigRSAOIDs.Name = "lblSigRSAOIDs";
            // pnlSmallPKI
            this.pnlSmallPKI.Controls.Add(this.lvAllPKIStores);
            this.pnlSmallPKI.Controls.Add(this.btnAddPKIStore);
            this.pnlSmallPKI.Controls.Add(this.btnRmvPKIStore);
            this.pnlSmallPKI.Controls.Add(this.lvSelPKIStores);
            this.pnlSmallPKI.Controls.Add(this.lblFilePKIStore);
            this.pnlSmallPKI.Controls.Add(this.edtFilePKIStore);
            this.pnlSmallPKI.Controls.Add(this.btnFilePKIStore);
            resources.ApplyResources(this.pnlSmallPKI, "pnlSmallPKI");
            this.pnlSmallPKI.Name = "pnlSmallPKI";
            // tbSmallPKI
            resources.ApplyResources(this.tbSmallPKI, "tbSmallPKI");
            this.tbSmallPKI.Name = "tbSmallPKI";
            // tbTextBoxSmallPKI
            resources.ApplyResources(this.tbTextBoxSmallPKI, "tbTextBoxSmallPKI");
            this.tbTextBoxSmallPKI.Name = "tbTextBoxSmallPKI";
            // toolStripSeparator30
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            // lvAllPKIStores
            this.lvAllPKIStores.FullRowSelect = true;
            this.lvAllPKIStores.View = System.Windows.Forms.View.Details;
            this.lvAllPKIStores.Columns.Add("Name", 240);
            this.lvAllPKIStores.Columns.Add("Info", 300);
            resources.ApplyResources(this.lvAllPKIStores, "lvAllPKIStores");
            this.lvAllPKIStores.Name = "lvAllPKIStores";
            this.lvAllPKIStores.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvAllPKIStores_ItemSelectionChanged);
            this.lvAllPKIStores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllPKIStores_KeyDown);
            // lvSelPKIStores
            this.lvSelPKIStores.FullRowSelect = true;
            this.lvSelPKIStores.View = System.Windows.Forms.View.Details;
            this.lvSelPKIStores.Columns.Add("Name", 240);
            this.lvSelPKIStores.Columns.Add("Info", 300);
            resources.ApplyResources(this.lvSelPKIStores, "lvSelPKIStores");
            this.lvSelPKIStores.Name = "lvSelPKIStores";
            this.lvSelPKIStores.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSelPKIStores_ItemSelectionChanged);
            this.lvSelPKIStores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSelPKIStores_KeyDown);
            // btnAddPKIStore
            resources.ApplyResources(this.btnAddPKIStore, "btnAddPKIStore");
            this.btnAddPKIStore.Name = "btnAddPKIStore";
            this.btnAddPKIStore.Click += new System.EventHandler(this.btnAddPKIStore_Click);
            // btnRmvPKIStore
            resources.ApplyResources(this.btnRmvPKIStore, "btnRmvPKIStore");
            this.btnRmvPKIStore.Name = "btnRmvPKIStore";
            this.btnRmvPKIStore.Click += new System.EventHandler(this.btnRmvPKIStore_Click);
            // ilPKI
            this.ilPKI.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilPKI.ImageSize = new System.Drawing.Size(16, 16);
            this.ilPKI.TransparentColor = System.Drawing.Color.Transparent;
            // btnFilePKIStore
            resources.ApplyResources(this.btnFilePKIStore, "btnFilePKIStore");
            this.btnFilePKIStore.Name = "btnFilePKIStore";
            // edtFilePKIStore
            resources.ApplyResources(this.edtFilePKIStore, "edtFilePKIStore");
            this.edtFilePKIStore.Name = "edtFilePKIStore";
            // lblFilePKIStore
            resources.ApplyResources(this.lblFilePKIStore, "lblFilePKIStore");
            this.lblFilePKIStore.Name = "lblFilePKIStore";
            // tabAdmin
            this.tabAdmin.Controls.Add(this.pbAdminActive);
            this.tabAdmin.Controls.Add(this.pbAdminInactive);
            this.tabAdmin.Controls.Add(this.reAdminMode);
            this.tabAdmin.Controls.Add(this.reAdminUpdate);
            this.tabAdmin.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabAdmin, "tabAdmin");
            this.tabAdmin.Name = "tabAdmin";
            // tabAdmin1
            this.tabAdmin1.Controls.Add(this.pnlUSBInstall);
            this.tabAdmin1.Controls.Add(this.pnlAdminPropForAdminsOnly);
            this.tabAdmin1.Controls.Add(this.pnlAdminPath);
            this.tabAdmin1.Controls.Add(this.pnlAdminProp);
            this.tabAdmin1.Controls.Add(this.toolStripAdmin1);
            this.tabAdmin1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabAdmin1, "tabAdmin1");
            this.tabAdmin1.Name = "tabAdmin1";
            // pbAdminInactive
            resources.ApplyResources(this.pbAdminInactive, "pbAdminInactive");
            this.pbAdminInactive.Name = "pbAdminInactive";
            // pbAdminActive
            resources.ApplyResources(this.pbAdminActive, "pbAdminActive");
            this.pbAdminActive.Name = "pbAdminActive";
            // reAdminUpdate
            this.reAdminUpdate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reAdminUpdate.ReadOnly = true;
            this.reAdminUpdate.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reAdminUpdate, "reAdminUpdate");
            this.reAdminUpdate.Name = "reAdminUpdate";
            this.reAdminUpdate.Click += new System.EventHandler(this.btntabAdminExtended_Click);
            this.reAdminUpdate.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reAdminUpdate.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // reAdminMode
            this.reAdminMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reAdminMode.ReadOnly = true;
            this.reAdminMode.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reAdminMode, "reAdminMode");
            this.reAdminMode.Name = "reAdminMode";
            this.reAdminMode.Click += new System.EventHandler(this.btntabAdminExtended_Click);
            this.reAdminMode.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reAdminMode.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // toolStripAdmin1
            this.toolStripAdmin1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAdmin1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbAdminModeActive,
                        this.tbAdminModeInactive,
                        this.tbAdminUpdate,
                        this.toolStripSeparator31,
                        this.tbStartService,
                        this.tbStopService,
                        this.tbRestartService,
                        this.toolStripSeparator32,
                        this.tbUSBInstall,
                        this.toolStripSeparator33});
            this.toolStripAdmin1.Visible = false;
            resources.ApplyResources(this.toolStripAdmin1, "toolStripAdmin1");
            this.toolStripAdmin1.Name = "toolStripAdmin1";
            // tbAdminModeActive
            resources.ApplyResources(this.tbAdminModeActive, "tbAdminModeActive");
            this.tbAdminModeActive.Name = "tbAdminModeActive";
            // tbAdminUpdate
            resources.ApplyResources(this.tbAdminUpdate, "tbAdminUpdate");
            this.tbAdminUpdate.Name = "tbAdminUpdate";
            // toolStripSeparator31
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            // toolStripSeparator32
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            // tbStartService
            resources.ApplyResources(this.tbStartService, "tbStartService");
            this.tbStartService.Name = "tbStartService";
            this.tbStartService.Click += new System.EventHandler(this.tbStartService_Click);
            // tbStopService
            resources.ApplyResources(this.tbStopService, "tbStopService");
            this.tbStopService.Name = "tbStopService";
            this.tbStopService.Click += new System.EventHandler(this.tbStopService_Click);
            // tbRestartService
            resources.ApplyResources(this.tbRestartService, "tbRestartService");
            this.tbRestartService.Name = "tbRestartService";
            this.tbRestartService.Click += new System.EventHandler(this.tbReStartService_Click);
            // pnlAdminProp
            this.pnlAdminProp.Controls.Add(this.lblRegAdmin);
            this.pnlAdminProp.Controls.Add(this.lblRegAdminServer);
            this.pnlAdminProp.Controls.Add(this.edtRegAdminServer);
            resources.ApplyResources(this.pnlAdminProp, "pnlAdminProp");
            this.pnlAdminProp.Name = "pnlAdminProp";
            // lblRegAdmin
            resources.ApplyResources(this.lblRegAdmin, "lblRegAdmin");
            this.lblRegAdmin.Name = "lblRegAdmin";
            // lblRegAdminServer
            resources.ApplyResources(this.lblRegAdminServer, "lblRegAdminServer");
            this.lblRegAdminServer.Name = "lblRegAdminServer";
            // edtRegAdminServer
            resources.ApplyResources(this.edtRegAdminServer, "edtRegAdminServer");
            this.edtRegAdminServer.Name = "edtRegAdminServer";
            // pnlUSBInstall
            this.pnlUSBInstall.Controls.Add(this.amInsertUSB);
            this.pnlUSBInstall.Controls.Add(this.lblUSBAvaible);
            resources.ApplyResources(this.pnlUSBInstall, "pnlUSBInstall");
            this.pnlUSBInstall.Name = "pnlUSBInstall";
            // toolStripSeparator33
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            // tbUSBInstall
            resources.ApplyResources(this.tbUSBInstall, "tbUSBInstall");
            this.tbUSBInstall.Name = "tbUSBInstall";
            this.tbUSBInstall.Click += new System.EventHandler(this.tbUSBInstall_Click);
            // lblUSBAvaible
            resources.ApplyResources(this.lblUSBAvaible, "lblUSBAvaible");
            this.lblUSBAvaible.Name = "lblUSBAvaible";
            this.lblUSBAvaible.Click += new System.EventHandler(this.lblUSBAvaible_Click);
            // amInsertUSB
            resources.ApplyResources(this.amInsertUSB, "amInsertUSB");
            this.amInsertUSB.Name = "amInsertUSB";
            // tabAllgemein
            this.tabAllgemein.Controls.Add(this.pbExportXML);
            this.tabAllgemein.Controls.Add(this.reExportXML);
            this.tabAllgemein.Controls.Add(this.pbImportXML);
            this.tabAllgemein.Controls.Add(this.reImportXML);
            this.tabAllgemein.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabAllgemein, "tabAllgemein");
            this.tabAllgemein.Name = "tabAllgemein";
            // reExportXML
            this.reExportXML.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reExportXML.ReadOnly = true;
            this.reExportXML.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reExportXML, "reExportXML");
            this.reExportXML.Name = "reExportXML";
            this.reExportXML.Click += new System.EventHandler(this.btntabAllgmeinExtended_Click);
            this.reExportXML.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reExportXML.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // reImportXML
            this.reImportXML.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reImportXML.ReadOnly = true;
            this.reImportXML.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reImportXML, "reImportXML");
            this.reImportXML.Name = "reImportXML";
            this.reImportXML.Click += new System.EventHandler(this.btntabAllgmeinExtended_Click);
            this.reImportXML.MouseHover += new System.EventHandler(this.re_MouseHover);
            this.reImportXML.MouseLeave += new System.EventHandler(this.re_MouseLeave);
            // tabAllgemein1
            this.tabAllgemein1.Controls.Add(this.pnlCT32);
            this.tabAllgemein1.Controls.Add(this.pnlWipeLevel);
            this.tabAllgemein1.Controls.Add(this.toolStripAllgemein1);
            this.tabAllgemein1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabAllgemein1, "tabAllgemein1");
            this.tabAllgemein1.Name = "tabAllgemein1";
            // pnlCT32
            this.pnlCT32.Controls.Add(this.lblCT32DLLInfo);
            this.pnlCT32.Controls.Add(this.lblCT32DLL);
            this.pnlCT32.Controls.Add(this.btnSelectCT32DLL);
            resources.ApplyResources(this.pnlCT32, "pnlCT32");
            this.pnlCT32.Name = "pnlCT32";
            // pnlWipeLevel
            this.pnlWipeLevel.Controls.Add(this.lblSchredderlevel);
            this.pnlWipeLevel.Controls.Add(this.lblLow);
            this.pnlWipeLevel.Controls.Add(this.tbRmvLevel);
            this.pnlWipeLevel.Controls.Add(this.lblHigh);
            this.pnlWipeLevel.Controls.Add(this.lblLevelInfo);
            this.pnlWipeLevel.Controls.Add(this.reAllgemeinWipeLevel);
            resources.ApplyResources(this.pnlWipeLevel, "pnlWipeLevel");
            this.pnlWipeLevel.Name = "pnlWipeLevel";
            // toolStripAllgemein1
            this.toolStripAllgemein1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAllgemein1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tbExportSettings,
                        this.toolStripSeparator35,
                        this.tbImportSettings,
                        this.toolStripSeparator34,
                        this.tbResetMessages,
                        this.tbSearchCT32,
                        this.tbResetCT32});
            this.toolStripAllgemein1.Visible = false;
            resources.ApplyResources(this.toolStripAllgemein1, "toolStripAllgemein1");
            this.toolStripAllgemein1.Name = "toolStripAllgemein1";
            // tbExportSettings
            resources.ApplyResources(this.tbExportSettings, "tbExportSettings");
            this.tbExportSettings.Name = "tbExportSettings";
            this.tbExportSettings.Click += new System.EventHandler(this.tbExportSettings_Click);
            // toolStripSeparator35
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            // tbImportSettings
            resources.ApplyResources(this.tbImportSettings, "tbImportSettings");
            this.tbImportSettings.Name = "tbImportSettings";
            this.tbImportSettings.Click += new System.EventHandler(this.tbImportSettings_Click);
            // pbExportXML
            resources.ApplyResources(this.pbExportXML, "pbExportXML");
            this.pbExportXML.Name = "pbExportXML";
            // pbImportXML
            resources.ApplyResources(this.pbImportXML, "pbImportXML");
            this.pbImportXML.Name = "pbImportXML";
            // tbExplorerPlugInInactive
            resources.ApplyResources(this.tbExplorerPlugInInactive, "tbExplorerPlugInInactive");
            this.tbExplorerPlugInInactive.Name = "tbExplorerPlugInInactive";
            // tbSharedDrivePlugInInactive
            resources.ApplyResources(this.tbSharedDrivePlugInInactive, "tbSharedDrivePlugInInactive");
            this.tbSharedDrivePlugInInactive.Name = "tbSharedDrivePlugInInactive";
            // tbCryptDrivePlugInInactive
            resources.ApplyResources(this.tbCryptDrivePlugInInactive, "tbCryptDrivePlugInInactive");
            this.tbCryptDrivePlugInInactive.Name = "tbCryptDrivePlugInInactive";
            // tbLogonPlugInInactive
            resources.ApplyResources(this.tbLogonPlugInInactive, "tbLogonPlugInInactive");
            this.tbLogonPlugInInactive.Name = "tbLogonPlugInInactive";
            // tbLogonPlugInInactive2
            resources.ApplyResources(this.tbLogonPlugInInactive2, "tbLogonPlugInInactive2");
            this.tbLogonPlugInInactive2.Name = "tbLogonPlugInInactive2";
            // tbSSOPlugInInactive
            resources.ApplyResources(this.tbSSOPlugInInactive, "tbSSOPlugInInactive");
            this.tbSSOPlugInInactive.Name = "tbSSOPlugInInactive";
            // tbSSOPlugInInactive4
            resources.ApplyResources(this.tbSSOPlugInInactive4, "tbSSOPlugInInactive4");
            this.tbSSOPlugInInactive4.Name = "tbSSOPlugInInactive4";
            // tbCryptMailPlugInInactive
            resources.ApplyResources(this.tbCryptMailPlugInInactive, "tbCryptMailPlugInInactive");
            this.tbCryptMailPlugInInactive.Name = "tbCryptMailPlugInInactive";
            // tbKeySafePlugInInactive
            resources.ApplyResources(this.tbKeySafePlugInInactive, "tbKeySafePlugInInactive");
            this.tbKeySafePlugInInactive.Name = "tbKeySafePlugInInactive";
            // tbAdminModeInactive
            resources.ApplyResources(this.tbAdminModeInactive, "tbAdminModeInactive");
            this.tbAdminModeInactive.Name = "tbAdminModeInactive";
            // lblLevelInfo
            resources.ApplyResources(this.lblLevelInfo, "lblLevelInfo");
            this.lblLevelInfo.Name = "lblLevelInfo";
            // lblHigh
            resources.ApplyResources(this.lblHigh, "lblHigh");
            this.lblHigh.Name = "lblHigh";
            // tbRmvLevel
            this.tbRmvLevel.Maximum = 5;
            resources.ApplyResources(this.tbRmvLevel, "tbRmvLevel");
            this.tbRmvLevel.Name = "tbRmvLevel";
            this.tbRmvLevel.ValueChanged += new System.EventHandler(this.tbRmvLevel_ValueChanged);
            // lblLow
            resources.ApplyResources(this.lblLow, "lblLow");
            this.lblLow.Name = "lblLow";
            // lblSchredderlevel
            resources.ApplyResources(this.lblSchredderlevel, "lblSchredderlevel");
            this.lblSchredderlevel.Name = "lblSchredderlevel";
            // tbResetMessages
            resources.ApplyResources(this.tbResetMessages, "tbResetMessages");
            this.tbResetMessages.Name = "tbResetMessages";
            this.tbResetMessages.Click += new System.EventHandler(this.tbResetMessages_Click);
            // reAllgemeinWipeLevel
            this.reAllgemeinWipeLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reAllgemeinWipeLevel.ReadOnly = true;
            this.reAllgemeinWipeLevel.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.reAllgemeinWipeLevel, "reAllgemeinWipeLevel");
            this.reAllgemeinWipeLevel.Name = "reAllgemeinWipeLevel";
            // toolStripSeparator34
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            // tbSearchCT32
            resources.ApplyResources(this.tbSearchCT32, "tbSearchCT32");
            this.tbSearchCT32.Name = "tbSearchCT32";
            this.tbSearchCT32.Click += new System.EventHandler(this.tbSearchCT32_Click);
            // tbResetCT32
            resources.ApplyResources(this.tbResetCT32, "tbResetCT32");
            this.tbResetCT32.Name = "tbResetCT32";
            this.tbResetCT32.Click += new System.EventHandler(this.tbResetCT32_Click);
            // lblCT32DLLInfo
            resources.ApplyResources(this.lblCT32DLLInfo, "lblCT32DLLInfo");
            this.lblCT32DLLInfo.Name = "lblCT32DLLInfo";
            // btnSelectCT32DLL
            resources.ApplyResources(this.btnSelectCT32DLL, "btnSelectCT32DLL");
            this.btnSelectCT32DLL.Name = "btnSelectCT32DLL";
            this.btnSelectCT32DLL.Click += new System.EventHandler(this.btnSelectCT32DLL_Click);
            // lblCT32DLL
            resources.ApplyResources(this.lblCT32DLL, "lblCT32DLL");
            this.lblCT32DLL.Name = "lblCT32DLL";
            // splitterLeftMain
            resources.ApplyResources(this.splitterLeftMain, "splitterLeftMain");
            this.splitterLeftMain.Name = "splitterLeftMain";
            // iltvSSOAccounts
            this.iltvSSOAccounts.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iltvSSOAccounts.ImageSize = new System.Drawing.Size(16, 16);
            this.iltvSSOAccounts.TransparentColor = System.Drawing.Color.Transparent;
            // tsExecuteAsAdmin
            this.tsExecuteAsAdmin.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tsExecuteAsAdmin, "tsExecuteAsAdmin");
            this.tsExecuteAsAdmin.Name = "tsExecuteAsAdmin";
            // toolStrip
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripDropDownMenu,
                        this.lblTitle,
                        this.btnClose,
                        this.btnMaximize,
                        this.btnMinimize,
                        this.tsSepSystem,
                        this.tbbtnRunAsAdmin,
                        this.tbbtnUpdate,
                        this.tbbtnReg,
                        this.tbSepFunc2,
                        this.btnShop});
            this.toolStrip.BackColor = System.Drawing.Color.Indigo;
            this.toolStrip.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.toolStrip.Visible = false;
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDoubleClick);
            this.toolStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
            this.toolStrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
            // toolStripDropDownMenu
            this.toolStripDropDownMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.btnFacebook,
                        this.btnTwitter,
                        this.btnNews,
                        this.toolStripSeparator38,
                        this.tbbtnHelp,
                        this.tbbtnSupport,
                        this.tbbtnAbout,
                        this.tbbtnDSGVO,
                        this.tbbtnDonate,
                        this.tbsepChkUpdate,
                        this.tbbtnChkUpdate});
            resources.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
            this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            // btnFacebook
            resources.ApplyResources(this.btnFacebook, "btnFacebook");
            this.btnFacebook.Name = "btnFacebook";
            this.btnFacebook.Click += new System.EventHandler(this.btnFacebook_Click);
            // btnTwitter
            resources.ApplyResources(this.btnTwitter, "btnTwitter");
            this.btnTwitter.Name = "btnTwitter";
            this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
            // btnNews
            resources.ApplyResources(this.btnNews, "btnNews");
            this.btnNews.Name = "btnNews";
            this.btnNews.Click += new System.EventHandler(this.btnNews_Click);
            // toolStripSeparator38
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            // tbbtnHelp
            resources.ApplyResources(this.tbbtnHelp, "tbbtnHelp");
            this.tbbtnHelp.Name = "tbbtnHelp";
            this.tbbtnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // tbbtnSupport
            resources.ApplyResources(this.tbbtnSupport, "tbbtnSupport");
            this.tbbtnSupport.Name = "tbbtnSupport";
            this.tbbtnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // tbbtnAbout
            resources.ApplyResources(this.tbbtnAbout, "tbbtnAbout");
            this.tbbtnAbout.Name = "tbbtnAbout";
            this.tbbtnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // tbsepChkUpdate
            this.tbsepChkUpdate.Name = "tbsepChkUpdate";
            // tbbtnChkUpdate
            resources.ApplyResources(this.tbbtnChkUpdate, "tbbtnChkUpdate");
            this.tbbtnChkUpdate.Name = "tbbtnChkUpdate";
            // btnClose
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.Font = new System.Drawing.Font("Webdings", 9F);
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // btnMaximize
            this.btnMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMaximize.Font = new System.Drawing.Font("Webdings", 9F);
            resources.ApplyResources(this.btnMaximize, "btnMaximize");
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
            // btnMinimize
            this.btnMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMinimize.Font = new System.Drawing.Font("Webdings", 9F);
            resources.ApplyResources(this.btnMinimize, "btnMinimize");
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // tsSepSystem
            this.tsSepSystem.Name = "tsSepSystem";
            // tbbtnRunAsAdmin
            resources.ApplyResources(this.tbbtnRunAsAdmin, "tbbtnRunAsAdmin");
            this.tbbtnRunAsAdmin.Name = "tbbtnRunAsAdmin";
            // tbbtnUpdate
            resources.ApplyResources(this.tbbtnUpdate, "tbbtnUpdate");
            this.tbbtnUpdate.Name = "tbbtnUpdate";
            this.tbbtnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // tbbtnReg
            resources.ApplyResources(this.tbbtnReg, "tbbtnReg");
            this.tbbtnReg.Name = "tbbtnReg";
            // lblTitle
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
            // tbSepFunc2
            this.tbSepFunc2.Name = "tbSepFunc2";
            // btnShop
            resources.ApplyResources(this.btnShop, "btnShop");
            this.btnShop.Name = "btnShop";
            this.btnShop.Click += new System.EventHandler(this.btnShop_Click);
            // btntabKeyMgmtSymm
            resources.ApplyResources(this.btntabKeyMgmtSymm, "btntabKeyMgmtSymm");
            this.btntabKeyMgmtSymm.Name = "btntabKeyMgmtSymm";
            this.btntabKeyMgmtSymm.Click += new System.EventHandler(this.btntabKeyMgmtSymm_Click);
            // btntabKeyMgmtHybrid
            resources.ApplyResources(this.btntabKeyMgmtHybrid, "btntabKeyMgmtHybrid");
            this.btntabKeyMgmtHybrid.Name = "btntabKeyMgmtHybrid";
            this.btntabKeyMgmtHybrid.Click += new System.EventHandler(this.btntabKeyMgmtHybrid_Click);
            // pnlAdminPath
            this.pnlAdminPath.Controls.Add(this.lblAdminAccountPath);
            this.pnlAdminPath.Controls.Add(this.edtAdminAccountPath);
            this.pnlAdminPath.Controls.Add(this.btnAdminAccountPath);
            this.pnlAdminPath.Controls.Add(this.lblAdminUserPath);
            this.pnlAdminPath.Controls.Add(this.edtAdminPrivatePath);
            this.pnlAdminPath.Controls.Add(this.btnAdminPrivatePath);
            resources.ApplyResources(this.pnlAdminPath, "pnlAdminPath");
            this.pnlAdminPath.Name = "pnlAdminPath";
            // edtAdminAccountPath
            resources.ApplyResources(this.edtAdminAccountPath, "edtAdminAccountPath");
            this.edtAdminAccountPath.Name = "edtAdminAccountPath";
            // lblAdminAccountPath
            resources.ApplyResources(this.lblAdminAccountPath, "lblAdminAccountPath");
            this.lblAdminAccountPath.Name = "lblAdminAccountPath";
            // btnAdminAccountPath
            resources.ApplyResources(this.btnAdminAccountPath, "btnAdminAccountPath");
            this.btnAdminAccountPath.Name = "btnAdminAccountPath";
            // btnAdminPrivatePath
            resources.ApplyResources(this.btnAdminPrivatePath, "btnAdminPrivatePath");
            this.btnAdminPrivatePath.Name = "btnAdminPrivatePath";
            // edtAdminPrivatePath
            resources.ApplyResources(this.edtAdminPrivatePath, "edtAdminPrivatePath");
            this.edtAdminPrivatePath.Name = "edtAdminPrivatePath";
            // lblAdminUserPath
            resources.ApplyResources(this.lblAdminUserPath, "lblAdminUserPath");
            this.lblAdminUserPath.Name = "lblAdminUserPath";
            // tbLogonInitCard
            resources.ApplyResources(this.tbLogonInitCard, "tbLogonInitCard");
            this.tbLogonInitCard.Name = "tbLogonInitCard";
            // tbKeyMgmtInitCard
            resources.ApplyResources(this.tbKeyMgmtInitCard, "tbKeyMgmtInitCard");
            this.tbKeyMgmtInitCard.Name = "tbKeyMgmtInitCard";
            // tbbtnDSGVO
            resources.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
            this.tbbtnDSGVO.Name = "tbbtnDSGVO";
            // chkAdminPropOnlyForAdmins
            resources.ApplyResources(this.chkAdminPropOnlyForAdmins, "chkAdminPropOnlyForAdmins");
            this.chkAdminPropOnlyForAdmins.Name = "chkAdminPropOnlyForAdmins";
            // pnlAdminPropForAdminsOnly
            this.pnlAdminPropForAdminsOnly.Controls.Add(this.chkAdminPropOnlyForAdmins);
            resources.ApplyResources(this.pnlAdminPropForAdminsOnly, "pnlAdminPropForAdminsOnly");
            this.pnlAdminPropForAdminsOnly.Name = "pnlAdminPropForAdminsOnly";
            this.tmrOperationUpdate.Interval = 1000;
            // tbbtnDonate
            resources.ApplyResources(this.tbbtnDonate, "tbbtnDonate");
            this.tbbtnDonate.Name = "tbbtnDonate";
            this.tbbtnDonate.Click += new System.EventHandler(this.tbbtnDonate_Click);
            // 
            // GUIDlgCryptProp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.splitterLeftMain);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlInfoHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "GUIDlgCryptProp";
            this.Load += new System.EventHandler(this.GUIDlgCryptProp_Load);
            this.Shown += new System.EventHandler(this.GUIDlgCryptProp_Shown);
            this.Deactivate += new System.EventHandler(this.GUIDlgCryptProp_Deactivate);
            this.pnlAdminPropForAdminsOnly.ResumeLayout(false);
            this.pnlAdminPropForAdminsOnly.PerformLayout();
            this.pnlAdminPath.ResumeLayout(false);
            this.pnlAdminPath.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tsExecuteAsAdmin.ResumeLayout(false);
            this.tsExecuteAsAdmin.PerformLayout();
            this.toolStripAllgemein1.ResumeLayout(false);
            this.toolStripAllgemein1.PerformLayout();
            this.pnlWipeLevel.ResumeLayout(false);
            this.pnlWipeLevel.PerformLayout();
            this.pnlCT32.ResumeLayout(false);
            this.pnlCT32.PerformLayout();
            this.tabAllgemein1.ResumeLayout(false);
            this.tabAllgemein1.PerformLayout();
            this.tabAllgemein.ResumeLayout(false);
            this.tabAllgemein.PerformLayout();
            this.pnlUSBInstall.ResumeLayout(false);
            this.pnlUSBInstall.PerformLayout();
            this.pnlAdminProp.ResumeLayout(false);
            this.pnlAdminProp.PerformLayout();
            this.toolStripAdmin1.ResumeLayout(false);
            this.toolStripAdmin1.PerformLayout();
            this.tabAdmin1.ResumeLayout(false);
            this.tabAdmin1.PerformLayout();
            this.tabAdmin.ResumeLayout(false);
            this.tabAdmin.PerformLayout();
            this.pnlSmallPKI.ResumeLayout(false);
            this.pnlSmallPKI.PerformLayout();
            this.pnlCSP.ResumeLayout(false);
            this.pnlCSP.PerformLayout();
            this.toolStripKeyMgmt2.ResumeLayout(false);
            this.toolStripKeyMgmt2.PerformLayout();
            this.pnlSymmSystem.ResumeLayout(false);
            this.pnlSymmSystem.PerformLayout();
            this.toolStripKeyMgmt1.ResumeLayout(false);
            this.toolStripKeyMgmt1.PerformLayout();
            this.tabKeyMgmt2.ResumeLayout(false);
            this.tabKeyMgmt2.PerformLayout();
            this.tabKeyMgmt1.ResumeLayout(false);
            this.tabKeyMgmt1.PerformLayout();
            this.tabKeyMgmt.ResumeLayout(false);
            this.tabKeyMgmt.PerformLayout();
            this.toolStripKeySafe.ResumeLayout(false);
            this.toolStripKeySafe.PerformLayout();
            this.tabKeySafe1.ResumeLayout(false);
            this.tabKeySafe1.PerformLayout();
            this.tabKeySafe.ResumeLayout(false);
            this.tabKeySafe.PerformLayout();
            this.toolStripCryptMail.ResumeLayout(false);
            this.toolStripCryptMail.PerformLayout();
            this.tabCryptMail1.ResumeLayout(false);
            this.tabCryptMail1.PerformLayout();
            this.tabCryptMail.ResumeLayout(false);
            this.tabCryptMail.PerformLayout();
            this.pnlSSOProp4.ResumeLayout(false);
            this.pnlSSOProp4.PerformLayout();
            this.toolStripSSO4.ResumeLayout(false);
            this.toolStripSSO4.PerformLayout();
            this.pnlSSOAdminCard.ResumeLayout(false);
            this.pnlSSOAdminCard.PerformLayout();
            this.pnlSSO3Status.ResumeLayout(false);
            this.pnlSSO3Status.PerformLayout();
            this.pnlSSOCards.ResumeLayout(false);
            this.pnlSSOCards.PerformLayout();
            this.toolStripSSO3.ResumeLayout(false);
            this.toolStripSSO3.PerformLayout();
            this.pnlSSOLogonData.ResumeLayout(false);
            this.pnlSSOLogonData.PerformLayout();
            this.toolStripSSO2.ResumeLayout(false);
            this.toolStripSSO2.PerformLayout();
            this.pnlSSOProp.ResumeLayout(false);
            this.pnlSSOProp.PerformLayout();
            this.pnlSSOAccounts.ResumeLayout(false);
            this.pnlSSOAccounts.PerformLayout();
            this.tabLogon2.ResumeLayout(false);
            this.tabLogon2.PerformLayout();
            this.tabLogon1.ResumeLayout(false);
            this.tabLogon1.PerformLayout();
            this.tabLogon.ResumeLayout(false);
            this.tabLogon.PerformLayout();
            this.toolStripCryptDrive.ResumeLayout(false);
            this.toolStripCryptDrive.PerformLayout();
            this.tabCryptDrive1.ResumeLayout(false);
            this.tabCryptDrive1.PerformLayout();
            this.toolStripSharedDrive.ResumeLayout(false);
            this.toolStripSharedDrive.PerformLayout();
            this.toolStripOLE.ResumeLayout(false);
            this.toolStripOLE.PerformLayout();
            this.tabCryptDrive.ResumeLayout(false);
            this.tabCryptDrive.PerformLayout();
            this.tabSharedDrive1.ResumeLayout(false);
            this.tabSharedDrive1.PerformLayout();
            this.tabSharedDrive.ResumeLayout(false);
            this.tabSharedDrive.PerformLayout();
            this.tabManager.ResumeLayout(false);
            this.tabManager.PerformLayout();
            this.tabOLE1.ResumeLayout(false);
            this.tabOLE1.PerformLayout();
            this.tabOLE.ResumeLayout(false);
            this.tabOLE.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.pnlInfoHeader.ResumeLayout(false);
            this.pnlInfoHeader.PerformLayout();
            this.toolStripLogon1.ResumeLayout(false);
            this.toolStripLogon1.PerformLayout();
            this.pnlLogonAccountProp.ResumeLayout(false);
            this.pnlLogonAccountProp.PerformLayout();
            this.toolStripLogon2.ResumeLayout(false);
            this.toolStripLogon2.PerformLayout();
            this.tabSSO2.ResumeLayout(false);
            this.tabSSO2.PerformLayout();
            this.tabSSO1.ResumeLayout(false);
            this.tabSSO1.PerformLayout();
            this.tabSSO.ResumeLayout(false);
            this.tabSSO.PerformLayout();
            this.tabSSO4.ResumeLayout(false);
            this.tabSSO4.PerformLayout();
            this.tabSSO3.ResumeLayout(false);
            this.tabSSO3.PerformLayout();
            this.toolStripSSO1.ResumeLayout(false);
            this.toolStripSSO1.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
