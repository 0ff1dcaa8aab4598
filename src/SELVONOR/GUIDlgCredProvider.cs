/*
 * A Windows Forms dialog in which the user picks one of up to three credential kinds from a list:
 * a password (typed once, or twice when a new one is set), a smart-card token, or certificates.
 * Only the matching tab page is shown beside the list. Load reads caller-set native fields such as
 * the caption, the info text, the password buffer and its size, the credential-type slot, the
 * allowed kinds and the registry location of the cipher choice. On closing with OK, FormClosing
 * writes the chosen kind back through m_pdwCredType and copies the password or SecureID into
 * m_pPassword. The token page runs a BackgroundWorker that reports every 100 ms so the UI thread
 * can refresh its animations, while a timer polls the reader and closes the dialog once a valid
 * card is present; DestroyDialog, called from Dispose, releases the native memory the fields hold.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public partial class GUIDlgCredProvider : Form
	{
		/// <summary>
		/// Scramble timer for edtSymmPassword, ticking every 50 ms. tmrScrambler1 and tmrScrambler2
		/// do the same for the two new-password boxes, and all three share m_dwScrambleCount and
		/// m_dwScrambleCode.
		/// </summary>
		private System.Windows.Forms.Timer tmrScrambler;

		private ToolTip toolTip;
		private Panel pnlInfoHeader;
		private Label lblInfo;
		private Panel pnlInfoButton;

		private Button btnCancel;

		private Button btnOk;

		private Panel pnlMain;

		private Panel pnlDialog;

		private SplitContainer splitContainer;

		/// <summary>
		/// The credential list. Each item's Tag holds the TabPage it stands for, and selecting an
		/// item swaps that page into tabControlCredProv.
		/// </summary>
		private ListView lvCred;

		/// <summary>
		/// Holds at most one page at a time, because lvCred_ItemSelectionChanged clears it before
		/// adding the selected page. Its SelectedTab is therefore what the handlers test to know
		/// the active credential kind.
		/// </summary>
		private TabControl tabControlCredProv;

		private TabPage tsSymmPassword;

		private TabPage tsSymmToken;

		private TabPage tsHybridCert;

		private TabPage tsSymmPasswordChange;

		private Panel pnlSymmPassword;

		private Button btnSymmPasswordExtKeybd;

		private TextBox edtSymmPassword;

		private Button btnSymmPasswortSichtbar;

		private Label stSymmPassword;

		private Panel pnlSymmPasswordInput;

		/// <summary>
		/// Eight clickable images per password panel. Both sets route through imgSymmPass1_Click,
		/// which tells from the sender which image was pressed and which text box receives the
		/// keys.
		/// </summary>
		private PictureBox imgSymmPass8;

		private PictureBox imgSymmPass5;

		private PictureBox imgSymmPass6;

		private PictureBox imgSymmPass7;

		private PictureBox imgSymmPass2;

		private PictureBox imgSymmPass3;

		private PictureBox imgSymmPass4;

		private PictureBox imgSymmPass1;

		private Panel pnlSymmPasswordChange;

		private Label lblQualiProzent;

		private TextBox edtSymmPasswordChange2;

		private Button btnSymmPasswordChangeExtKeybd;

		private TextBox edtSymmPasswordChange1;

		private Button btnSymmPasswortChangeSichtbar;

		private Panel pnlSymmPasswordChangeInput;

		private PictureBox imgSymmPassChange8;

		private PictureBox imgSymmPassChange5;

		private PictureBox imgSymmPassChange6;

		private PictureBox imgSymmPassChange7;

		private PictureBox imgSymmPassChange2;

		private PictureBox imgSymmPassChange3;

		private PictureBox imgSymmPassChange4;

		private PictureBox imgSymmPassChange1;

		/// <summary>
		/// Shows the 0–100 score that edtSymmPasswordChange1_TextChanged computes.
		/// </summary>
		private ProgressBar pbQuali;

		private Panel pnlSymmToken;

		private Label lblStart;

		private Label lblSymmTokenInfo;

		private Button btnSecureID;

		private Panel pnlHybridCert;

		private CheckBox chkSymmPasswordUseScrambler;

		private CheckBox chkSymmPasswordChangeUseScrambler;

		private ImageList imageList;

		private System.Windows.Forms.Timer tmrFocus;

		private System.Windows.Forms.Timer tmrScrambler2;

		private System.Windows.Forms.Timer tmrScrambler1;

		/// <summary>
		/// Runs only the report loop in backgroundWorker_DoWork; all control access happens in
		/// ProgressChanged on the UI thread.
		/// </summary>
		private BackgroundWorker backgroundWorker;

		/// <summary>
		/// A one-shot poll of the card reader that re-arms itself until a card is found or polling
		/// is broken off.
		/// </summary>
		private System.Windows.Forms.Timer tmrStartSymmToken;

		private Panel pnlSubHybridCertMain;

		private Panel pnlSubHybridCert;

		/// <summary>
		/// One row per certificate in m_pLSCryptCert, and each row's Name is its zero-based index
		/// into that array.
		/// </summary>
		private ListView lvCert;

		private ToolStrip toolStripCheckCert;

		private ToolStripButton btnCertMgr;

		private ToolStripButton btnInfo;

		private ImageList ilCert;

		/// <summary>
		/// Its Tick handler is also called directly from DoSaveTabSymmToken and FormClosing to stop
		/// the token worker.
		/// </summary>
		private System.Windows.Forms.Timer tmrStopSymmToken;

		private CG.Animation.CGAnimation cgProgressWait;

		private CG.Animation.CGAnimation cgProgressCard;

		private ToolStrip toolStrip;

		private ToolStripButton btnClose;

		private ToolStripLabel lblTitle;

		private System.Windows.Forms.Timer tmrStartUp;

		private ToolStrip toolStripNewCredPass;

		private ToolStripComboBox toolStripComboBoxPass;

		private ToolStrip toolStripNewCredToken;

		private ToolStripComboBox toolStripComboBoxToken;

		private Label stSymmPasswordChange1;

		private ToolStripComboBox toolStripComboBoxHybrid;

		private IContainer components;

		/// <summary>
		/// The lvCred item whose page is shown. A new selection is compared with it to decide
		/// whether the old page must be saved first.
		/// </summary>
		public ListViewItem m_pLastCredItem;

		/// <summary>
		/// Native copies of the token page's two label texts, made in Load and turned back into
		/// label text on every update. DestroyDialog frees them.
		/// </summary>
		public unsafe sbyte* m_plblInfo;

		public unsafe sbyte* m_plblStart;

		/// <summary>
		/// True while backgroundWorker_DoWork loops; tmrStopSymmToken_Tick spins on it after
		/// cancelling.
		/// </summary>
		public bool m_bUpdateThreadRun;

		/// <summary>
		/// Set to end the worker's report loop, and cleared again before a new run starts.
		/// </summary>
		public bool m_bNotifyCloseThread;

		/// <summary>
		/// Must be true for DoSmartCardStartGUI to start the worker. It is set in Load and after
		/// each stop.
		/// </summary>
		public bool m_bUpdateVIAThread;

		public unsafe TRFIDPortConfig* m_pRFIDPortConfig;

		public uint m_dwPasswordSizeIN;

		public unsafe TLSMemoryCard* m_pMemoryCard;

		public unsafe TLSSCard* m_pLSScard;

		public unsafe void* m_CryptHandle;

		public unsafe sbyte* m_pDefReaderName;

		public unsafe sbyte* m_pDevices;

		public unsafe sbyte* m_pMsgStr;

		public unsafe sbyte* m_psbInfoLogon;

		public unsafe sbyte* m_pSecureID;

		public bool m_bRegAccessHig;

		public bool m_bRegAccessAdm;

		public bool m_bWaitAVIVisible;

		public bool m_bAllowHybrid;

		public bool m_bAllowSymm;

		public bool m_bAllowMemory;

		public bool m_bAllowCDRom;

		public bool m_bAllowRFID;

		public bool m_bAllowBluetooth;

		public bool m_bAllowACOS;

		public bool m_bAllowMifare;

		public bool m_bAllowDesfire;

		public bool m_bSmartCardInit;

		public bool m_bValidECCard;

		public bool m_bValidKVCard;

		public bool m_bValidMEMCard;

		public bool m_bValidRFIDCard;

		public bool m_bSystemUser;

		/// <summary>
		/// Gates whether DoSmartCardUpdateGUI may show the card animation; m_bWaitAviValid does the
		/// same for the wait animation.
		/// </summary>
		public bool m_bLogonAviValid;

		public bool m_bWaitAviValid;

		public bool m_bValidKey;

		/// <summary>
		/// Set by cancel; the token poll stops at its next tick once it is set.
		/// </summary>
		public bool m_bESCPress;

		/// <summary>
		/// Whether the SecureID button is offered. m_bSecureIDValid records that it was used, and
		/// m_pSecureID then supplies the text copied to the caller on OK.
		/// </summary>
		public bool m_bSecureID;

		public bool m_bSecureIDValid;

		public bool m_bInitGauge;

		/// <summary>
		/// True from Load until the first tmrStartUp tick. While it is set, switching credentials
		/// skips DoSaveTabToReg.
		/// </summary>
		public bool m_bFirstCall;

		/// <summary>
		/// Set while pages are loaded or saved, so combo selections made by code are not written to
		/// the registry.
		/// </summary>
		public bool m_bNoEvent;

		public bool m_bOnStartUp;

		/// <summary>
		/// True while tmrStartSymmToken polls. It keeps DoSmartCardUpdateGUI from arming the poll
		/// twice and DoSmartCardStartGUI from starting the worker.
		/// </summary>
		public bool m_bPoolSymmToken;

		/// <summary>
		/// Ends the token poll at its next tick. It is set when the user leaves the token page,
		/// chooses SecureID or closes the dialog.
		/// </summary>
		public bool m_bBreakSymmToken;

		/// <summary>
		/// Set by btnOk_Click when the input is rejected and the dialog stays open.
		/// </summary>
		public bool m_bLoopAgain;

		/// <summary>
		/// Set at the end of Load; until then DoSmartCardStartGUI returns false and starts nothing.
		/// </summary>
		public bool m_ClassInitReady;

		public uint m_dwAccessID;

		public unsafe TLSTools* m_pLSTools;

		public unsafe TLSReg* m_pLSReg;

		public unsafe TLSFile* m_pLSFile;

		public unsafe HWND__* m_hWndOldAltGauge;

		public unsafe sbyte* m_pszScramblePass1;

		public unsafe sbyte* m_pszScramblePass2;

		public unsafe sbyte* m_pszScramblePass;

		/// <summary>
		/// Tick counter shared by the three scramble timers, stepping 1 to 5 and then wrapping to
		/// 0. A scramble attempt is made when it equals m_dwScrambleCode.
		/// </summary>
		public uint m_dwScrambleCount;

		public uint m_dwScrambleCode;

		public uint m_dwPassScramble;

		/// <summary>
		/// m_bStartScrambler lets the next key press start tmrScrambler, and m_bRestartTimer keeps
		/// that timer re-arming after each tick. The variants ending in 1 and 2 serve the two
		/// new-password boxes.
		/// </summary>
		public bool m_bStartScrambler;

		public bool m_bRestartTimer;

		/// <summary>
		/// The result of the last ScrambleKey call for edtSymmPassword. Its KeyUp handler clears
		/// it, and its Leave handler pumps messages until it is clear.
		/// </summary>
		public bool m_bMemScbler;

		/// <summary>
		/// Set on KeyDown, so the matching KeyUp handler acts only on keys whose press reached that
		/// same box.
		/// </summary>
		public bool m_bValidKey1;

		public bool m_bValidKey2;

		public bool m_bStartScrambler1;

		public bool m_bStartScrambler2;

		public bool m_bRestartTimer1;

		public bool m_bRestartTimer2;

		public bool m_bMemScbler1;

		public bool m_bMemScbler2;

		/// <summary>
		/// Turns the scrambler on or off for all three password boxes, and picks '#' over '*' as
		/// the mask character. m_bScramblerActiv must also be set for a timer tick to scramble.
		/// </summary>
		public bool m_bScrambler;

		public bool m_bChkUseScramblerOK;

		public bool m_bScramblerActiv;

		/// <summary>
		/// Hides both scrambler check boxes.
		/// </summary>
		public bool m_bNoScrambler;

		public bool m_bStartUpTimer;

		/// <summary>
		/// The caller's buffer of m_dwPasswordSize bytes. On OK, FormClosing writes the
		/// zero-terminated ANSI password or SecureID into it.
		/// </summary>
		public unsafe sbyte* m_pPassword;

		public unsafe sbyte* m_pProductID;

		public unsafe sbyte* m_pUsrNam;

		/// <summary>
		/// The caller's slot for the credential kind: 1 for password, 2 for token, 3 for
		/// certificate. Load reads it to choose the first item, and it is written whenever a page
		/// is prepared, a cipher is chosen or the dialog closes with OK.
		/// </summary>
		public unsafe uint* m_pdwCredType;

		public unsafe sbyte* m_pImageName;

		public unsafe sbyte* m_pAltInfo;

		public unsafe sbyte* m_pCaption;

		public uint m_dwPasswordSize;

		public unsafe TLSSkin* m_pLSSkin;

		/// <summary>
		/// How the dialog was left. FormClosing turns it into m_bRetVal for OK and m_bGlobalAbort
		/// for cancel.
		/// </summary>
		public tag_TLSEvent m_LSEvent;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSUserConfig* m_pLSUserConfig;

		public unsafe TLSErrHandler* m_pLSErrHandler;

		public unsafe TLSOwner* m_pLSOwner;

		public bool m_bReinitWithScrambler;

		public bool m_bRetVal;

		/// <summary>
		/// Once set, lvCred selections are ignored.
		/// </summary>
		public bool m_bGlobalAbort;

		/// <summary>
		/// Shows the new-password page instead of the plain one, and allows the cipher combos on
		/// the token and certificate pages.
		/// </summary>
		public bool m_bNewPass;

		/// <summary>
		/// Native array of m_dwCryptCert certificates returned by the certificate manager. This
		/// form frees it when it is replaced, when the certificate page is left, and in
		/// DestroyDialog.
		/// </summary>
		public unsafe TLSCryptCert* m_pLSCryptCert;

		public uint m_dwCryptCert;

		/// <summary>
		/// True when lvCert is empty; OK then opens the certificate manager instead of closing.
		/// </summary>
		public bool m_bCertNotExist;

		/// <summary>
		/// The subkey under HKEY_CURRENT_USER and the value name that hold the chosen cipher. If
		/// either is null, the cipher combos stay hidden and nothing is saved.
		/// </summary>
		public unsafe sbyte* m_pEncAlgRegKey;

		public unsafe sbyte* m_pEncAlgRegNam;

		/// <summary>
		/// Drag state for moving the form by its header. m_LocPoint is where the left button went
		/// down, and it stays valid until the form is deactivated.
		/// </summary>
		public bool m_bLocPointValid;

		public Point m_LocPoint;

		public FormBorderStyle m_FormBorderStyle;

		/// <summary>
		/// Builds the control tree and wires the events; texts, sizes and images come from the
		/// form's resources through ApplyResources. The two password panels share handlers: both
		/// image sets go to imgSymmPass*_Click, both show buttons to btnSymmPasswortSichtbar_Click,
		/// and both keyboard buttons to btnSymmPasswordExtKeybd_Click. All three cipher combos go
		/// to toolStripComboBoxPass_SelectedIndexChanged, so these handlers tell the panels apart
		/// by sender or SelectedTab. The three scramble timers tick every 50 ms, and the other
		/// timers keep the default 100 ms.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = null;
			ToolStripItem[] array = null;
			ToolStripItem[] array2 = null;
			ToolStripItem[] array4 = null;
			components = new Container();
			componentResourceManager = new ComponentResourceManager(typeof(GUIDlgCredProvider));
			pnlDialog = new Panel();
			pnlMain = new Panel();
			splitContainer = new SplitContainer();
			lvCred = new ListView();
			imageList = new ImageList(components);
			tabControlCredProv = new TabControl();
			tsSymmPassword = new TabPage();
			pnlSymmPassword = new Panel();
			chkSymmPasswordUseScrambler = new CheckBox();
			btnSymmPasswordExtKeybd = new Button();
			edtSymmPassword = new TextBox();
			btnSymmPasswortSichtbar = new Button();
			stSymmPassword = new Label();
			pnlSymmPasswordInput = new Panel();
			imgSymmPass8 = new PictureBox();
			imgSymmPass5 = new PictureBox();
			imgSymmPass6 = new PictureBox();
			imgSymmPass7 = new PictureBox();
			imgSymmPass2 = new PictureBox();
			imgSymmPass3 = new PictureBox();
			imgSymmPass4 = new PictureBox();
			imgSymmPass1 = new PictureBox();
			tsSymmPasswordChange = new TabPage();
			pnlSymmPasswordChange = new Panel();
			stSymmPasswordChange1 = new Label();
			toolStripNewCredPass = new ToolStrip();
			toolStripComboBoxPass = new ToolStripComboBox();
			chkSymmPasswordChangeUseScrambler = new CheckBox();
			pbQuali = new ProgressBar();
			lblQualiProzent = new Label();
			edtSymmPasswordChange2 = new TextBox();
			btnSymmPasswordChangeExtKeybd = new Button();
			edtSymmPasswordChange1 = new TextBox();
			btnSymmPasswortChangeSichtbar = new Button();
			pnlSymmPasswordChangeInput = new Panel();
			imgSymmPassChange8 = new PictureBox();
			imgSymmPassChange5 = new PictureBox();
			imgSymmPassChange6 = new PictureBox();
			imgSymmPassChange7 = new PictureBox();
			imgSymmPassChange2 = new PictureBox();
			imgSymmPassChange3 = new PictureBox();
			imgSymmPassChange4 = new PictureBox();
			imgSymmPassChange1 = new PictureBox();
			tsSymmToken = new TabPage();
			pnlSymmToken = new Panel();
			toolStripNewCredToken = new ToolStrip();
			toolStripComboBoxToken = new ToolStripComboBox();
			cgProgressWait = new CG.Animation.CGAnimation();
			cgProgressCard = new CG.Animation.CGAnimation();
			lblStart = new Label();
			lblSymmTokenInfo = new Label();
			btnSecureID = new Button();
			tsHybridCert = new TabPage();
			pnlHybridCert = new Panel();
			pnlSubHybridCertMain = new Panel();
			pnlSubHybridCert = new Panel();
			lvCert = new ListView();
			ilCert = new ImageList(components);
			toolStripCheckCert = new ToolStrip();
			btnCertMgr = new ToolStripButton();
			btnInfo = new ToolStripButton();
			toolStripComboBoxHybrid = new ToolStripComboBox();
			pnlInfoButton = new Panel();
			btnCancel = new Button();
			btnOk = new Button();
			pnlInfoHeader = new Panel();
			toolStrip = new ToolStrip();
			btnClose = new ToolStripButton();
			lblTitle = new ToolStripLabel();
			lblInfo = new Label();
			tmrScrambler = new System.Windows.Forms.Timer(components);
			toolTip = new ToolTip(components);
			tmrFocus = new System.Windows.Forms.Timer(components);
			tmrScrambler2 = new System.Windows.Forms.Timer(components);
			tmrScrambler1 = new System.Windows.Forms.Timer(components);
			backgroundWorker = new BackgroundWorker();
			tmrStartSymmToken = new System.Windows.Forms.Timer(components);
			tmrStopSymmToken = new System.Windows.Forms.Timer(components);
			tmrStartUp = new System.Windows.Forms.Timer(components);
			pnlDialog.SuspendLayout();
			pnlMain.SuspendLayout();
			splitContainer.Panel1.SuspendLayout();
			splitContainer.Panel2.SuspendLayout();
			splitContainer.SuspendLayout();
			tabControlCredProv.SuspendLayout();
			tsSymmPassword.SuspendLayout();
			pnlSymmPassword.SuspendLayout();
			pnlSymmPasswordInput.SuspendLayout();
			((ISupportInitialize)imgSymmPass8).BeginInit();
			((ISupportInitialize)imgSymmPass5).BeginInit();
			((ISupportInitialize)imgSymmPass6).BeginInit();
			((ISupportInitialize)imgSymmPass7).BeginInit();
			((ISupportInitialize)imgSymmPass2).BeginInit();
			((ISupportInitialize)imgSymmPass3).BeginInit();
			((ISupportInitialize)imgSymmPass4).BeginInit();
			((ISupportInitialize)imgSymmPass1).BeginInit();
			tsSymmPasswordChange.SuspendLayout();
			pnlSymmPasswordChange.SuspendLayout();
			toolStripNewCredPass.SuspendLayout();
			pnlSymmPasswordChangeInput.SuspendLayout();
			((ISupportInitialize)imgSymmPassChange8).BeginInit();
			((ISupportInitialize)imgSymmPassChange5).BeginInit();
			((ISupportInitialize)imgSymmPassChange6).BeginInit();
			((ISupportInitialize)imgSymmPassChange7).BeginInit();
			((ISupportInitialize)imgSymmPassChange2).BeginInit();
			((ISupportInitialize)imgSymmPassChange3).BeginInit();
			((ISupportInitialize)imgSymmPassChange4).BeginInit();
			((ISupportInitialize)imgSymmPassChange1).BeginInit();
			tsSymmToken.SuspendLayout();
			pnlSymmToken.SuspendLayout();
			toolStripNewCredToken.SuspendLayout();
			tsHybridCert.SuspendLayout();
			pnlHybridCert.SuspendLayout();
			pnlSubHybridCertMain.SuspendLayout();
			pnlSubHybridCert.SuspendLayout();
			toolStripCheckCert.SuspendLayout();
			pnlInfoButton.SuspendLayout();
			pnlInfoHeader.SuspendLayout();
			toolStrip.SuspendLayout();
			SuspendLayout();
			pnlDialog.BackColor = SystemColors.Control;
			pnlDialog.Controls.Add(pnlMain);
			pnlDialog.Controls.Add(pnlInfoButton);
			pnlDialog.Controls.Add(pnlInfoHeader);
			componentResourceManager.ApplyResources(pnlDialog, "pnlDialog");
			pnlDialog.Name = "pnlDialog";
			pnlMain.BackColor = SystemColors.Control;
			pnlMain.Controls.Add(splitContainer);
			componentResourceManager.ApplyResources(pnlMain, "pnlMain");
			pnlMain.Name = "pnlMain";
			componentResourceManager.ApplyResources(splitContainer, "splitContainer");
			splitContainer.Name = "splitContainer";
			splitContainer.Panel1.Controls.Add(lvCred);
			splitContainer.Panel2.Controls.Add(tabControlCredProv);
			lvCred.BorderStyle = BorderStyle.None;
			componentResourceManager.ApplyResources(lvCred, "lvCred");
			lvCred.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			lvCred.Name = "lvCred";
			lvCred.SmallImageList = imageList;
			lvCred.UseCompatibleStateImageBehavior = false;
			lvCred.ItemSelectionChanged += lvCred_ItemSelectionChanged;
			imageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList.ImageStream");
			imageList.TransparentColor = Color.Transparent;
			imageList.Images.SetKeyName(0, "User_scharf.png");
			imageList.Images.SetKeyName(1, "User-gruen_scharf.png");
			imageList.Images.SetKeyName(2, "Chipkarte_scharf.png");
			imageList.Images.SetKeyName(3, "Zertifikatifikatsmanager_scharf.png");
			tabControlCredProv.Controls.Add(tsSymmPassword);
			tabControlCredProv.Controls.Add(tsSymmPasswordChange);
			tabControlCredProv.Controls.Add(tsSymmToken);
			tabControlCredProv.Controls.Add(tsHybridCert);
			componentResourceManager.ApplyResources(tabControlCredProv, "tabControlCredProv");
			tabControlCredProv.HotTrack = true;
			tabControlCredProv.Name = "tabControlCredProv";
			tabControlCredProv.SelectedIndex = 0;
			tabControlCredProv.Selected += tabControlCredProv_Selected;
			componentResourceManager.ApplyResources(tsSymmPassword, "tsSymmPassword");
			tsSymmPassword.BackColor = SystemColors.Control;
			tsSymmPassword.Controls.Add(pnlSymmPassword);
			tsSymmPassword.Name = "tsSymmPassword";
			pnlSymmPassword.BackColor = Color.Transparent;
			pnlSymmPassword.Controls.Add(chkSymmPasswordUseScrambler);
			pnlSymmPassword.Controls.Add(btnSymmPasswordExtKeybd);
			pnlSymmPassword.Controls.Add(edtSymmPassword);
			pnlSymmPassword.Controls.Add(btnSymmPasswortSichtbar);
			pnlSymmPassword.Controls.Add(stSymmPassword);
			pnlSymmPassword.Controls.Add(pnlSymmPasswordInput);
			componentResourceManager.ApplyResources(pnlSymmPassword, "pnlSymmPassword");
			pnlSymmPassword.Name = "pnlSymmPassword";
			componentResourceManager.ApplyResources(chkSymmPasswordUseScrambler, "chkSymmPasswordUseScrambler");
			chkSymmPasswordUseScrambler.BackColor = Color.Transparent;
			chkSymmPasswordUseScrambler.Name = "chkSymmPasswordUseScrambler";
			chkSymmPasswordUseScrambler.UseVisualStyleBackColor = false;
			chkSymmPasswordUseScrambler.Click += chkSymmPasswordUseScrambler_Click;
			componentResourceManager.ApplyResources(btnSymmPasswordExtKeybd, "btnSymmPasswordExtKeybd");
			btnSymmPasswordExtKeybd.BackColor = Color.Transparent;
			btnSymmPasswordExtKeybd.Name = "btnSymmPasswordExtKeybd";
			btnSymmPasswordExtKeybd.UseVisualStyleBackColor = false;
			btnSymmPasswordExtKeybd.Click += btnSymmPasswordExtKeybd_Click;
			edtSymmPassword.BorderStyle = BorderStyle.FixedSingle;
			componentResourceManager.ApplyResources(edtSymmPassword, "edtSymmPassword");
			edtSymmPassword.Name = "edtSymmPassword";
			edtSymmPassword.KeyDown += edtSymmPassword_KeyDown;
			edtSymmPassword.Leave += edtSymmPassword_Leave;
			edtSymmPassword.KeyUp += edtSymmPassword_KeyUp;
			edtSymmPassword.KeyPress += edtSymmPassword_KeyPress;
			componentResourceManager.ApplyResources(btnSymmPasswortSichtbar, "btnSymmPasswortSichtbar");
			btnSymmPasswortSichtbar.Name = "btnSymmPasswortSichtbar";
			btnSymmPasswortSichtbar.UseVisualStyleBackColor = true;
			btnSymmPasswortSichtbar.Click += btnSymmPasswortSichtbar_Click;
			componentResourceManager.ApplyResources(stSymmPassword, "stSymmPassword");
			stSymmPassword.Name = "stSymmPassword";
			componentResourceManager.ApplyResources(pnlSymmPasswordInput, "pnlSymmPasswordInput");
			pnlSymmPasswordInput.Controls.Add(imgSymmPass8);
			pnlSymmPasswordInput.Controls.Add(imgSymmPass5);
			pnlSymmPasswordInput.Controls.Add(imgSymmPass6);
			pnlSymmPasswordInput.Controls.Add(imgSymmPass7);
			pnlSymmPasswordInput.Controls.Add(imgSymmPass2);
			pnlSymmPasswordInput.Controls.Add(imgSymmPass3);
			pnlSymmPasswordInput.Controls.Add(imgSymmPass4);
			pnlSymmPasswordInput.Controls.Add(imgSymmPass1);
			pnlSymmPasswordInput.Name = "pnlSymmPasswordInput";
			imgSymmPass8.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPass8, "imgSymmPass8");
			imgSymmPass8.Name = "imgSymmPass8";
			imgSymmPass8.TabStop = false;
			imgSymmPass8.Click += imgSymmPass8_Click;
			imgSymmPass5.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPass5, "imgSymmPass5");
			imgSymmPass5.Name = "imgSymmPass5";
			imgSymmPass5.TabStop = false;
			imgSymmPass5.Click += imgSymmPass5_Click;
			imgSymmPass6.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPass6, "imgSymmPass6");
			imgSymmPass6.Name = "imgSymmPass6";
			imgSymmPass6.TabStop = false;
			imgSymmPass6.Click += imgSymmPass6_Click;
			imgSymmPass7.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPass7, "imgSymmPass7");
			imgSymmPass7.Name = "imgSymmPass7";
			imgSymmPass7.TabStop = false;
			imgSymmPass7.Click += imgSymmPass7_Click;
			imgSymmPass2.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPass2, "imgSymmPass2");
			imgSymmPass2.Name = "imgSymmPass2";
			imgSymmPass2.TabStop = false;
			imgSymmPass2.Click += imgSymmPass2_Click;
			imgSymmPass3.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPass3, "imgSymmPass3");
			imgSymmPass3.Name = "imgSymmPass3";
			imgSymmPass3.TabStop = false;
			imgSymmPass3.Click += imgSymmPass3_Click;
			imgSymmPass4.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPass4, "imgSymmPass4");
			imgSymmPass4.Name = "imgSymmPass4";
			imgSymmPass4.TabStop = false;
			imgSymmPass4.Click += imgSymmPass4_Click;
			imgSymmPass1.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPass1, "imgSymmPass1");
			imgSymmPass1.Name = "imgSymmPass1";
			imgSymmPass1.TabStop = false;
			imgSymmPass1.Click += imgSymmPass1_Click;
			componentResourceManager.ApplyResources(tsSymmPasswordChange, "tsSymmPasswordChange");
			tsSymmPasswordChange.BackColor = SystemColors.ControlLight;
			tsSymmPasswordChange.Controls.Add(pnlSymmPasswordChange);
			tsSymmPasswordChange.Name = "tsSymmPasswordChange";
			pnlSymmPasswordChange.BackColor = SystemColors.Control;
			pnlSymmPasswordChange.Controls.Add(stSymmPasswordChange1);
			pnlSymmPasswordChange.Controls.Add(toolStripNewCredPass);
			pnlSymmPasswordChange.Controls.Add(chkSymmPasswordChangeUseScrambler);
			pnlSymmPasswordChange.Controls.Add(pbQuali);
			pnlSymmPasswordChange.Controls.Add(lblQualiProzent);
			pnlSymmPasswordChange.Controls.Add(edtSymmPasswordChange2);
			pnlSymmPasswordChange.Controls.Add(btnSymmPasswordChangeExtKeybd);
			pnlSymmPasswordChange.Controls.Add(edtSymmPasswordChange1);
			pnlSymmPasswordChange.Controls.Add(btnSymmPasswortChangeSichtbar);
			pnlSymmPasswordChange.Controls.Add(pnlSymmPasswordChangeInput);
			componentResourceManager.ApplyResources(pnlSymmPasswordChange, "pnlSymmPasswordChange");
			pnlSymmPasswordChange.Name = "pnlSymmPasswordChange";
			componentResourceManager.ApplyResources(stSymmPasswordChange1, "stSymmPasswordChange1");
			stSymmPasswordChange1.Name = "stSymmPasswordChange1";
			componentResourceManager.ApplyResources(toolStripNewCredPass, "toolStripNewCredPass");
			toolStripNewCredPass.BackColor = Color.Transparent;
			toolStripNewCredPass.GripStyle = ToolStripGripStyle.Hidden;
			array = new ToolStripItem[1]
			{
				toolStripComboBoxPass
			};
			toolStripNewCredPass.Items.AddRange(array);
			toolStripNewCredPass.Name = "toolStripNewCredPass";
			toolStripComboBoxPass.AutoToolTip = true;
			((ToolStripControlHost)toolStripComboBoxPass).BackColor = SystemColors.Info;
			toolStripComboBoxPass.DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBoxPass.DropDownWidth = 300;
			componentResourceManager.ApplyResources(toolStripComboBoxPass, "toolStripComboBoxPass");
			toolStripComboBoxPass.Name = "toolStripComboBoxPass";
			toolStripComboBoxPass.Sorted = true;
			toolStripComboBoxPass.SelectedIndexChanged += toolStripComboBoxPass_SelectedIndexChanged;
			componentResourceManager.ApplyResources(chkSymmPasswordChangeUseScrambler, "chkSymmPasswordChangeUseScrambler");
			chkSymmPasswordChangeUseScrambler.BackColor = Color.Transparent;
			chkSymmPasswordChangeUseScrambler.Name = "chkSymmPasswordChangeUseScrambler";
			chkSymmPasswordChangeUseScrambler.UseVisualStyleBackColor = false;
			chkSymmPasswordChangeUseScrambler.Click += chkSymmPasswordChangeUseScrambler_Click;
			componentResourceManager.ApplyResources(pbQuali, "pbQuali");
			pbQuali.Name = "pbQuali";
			pbQuali.Value = 50;
			componentResourceManager.ApplyResources(lblQualiProzent, "lblQualiProzent");
			lblQualiProzent.ForeColor = Color.Green;
			lblQualiProzent.Name = "lblQualiProzent";
			componentResourceManager.ApplyResources(edtSymmPasswordChange2, "edtSymmPasswordChange2");
			edtSymmPasswordChange2.BorderStyle = BorderStyle.FixedSingle;
			edtSymmPasswordChange2.Name = "edtSymmPasswordChange2";
			edtSymmPasswordChange2.KeyDown += edtSymmPasswordChange2_KeyDown;
			edtSymmPasswordChange2.Leave += edtSymmPasswordChange2_Leave;
			edtSymmPasswordChange2.KeyUp += edtSymmPasswordChange2_KeyUp;
			edtSymmPasswordChange2.KeyPress += edtSymmPasswordChange2_KeyPress;
			componentResourceManager.ApplyResources(btnSymmPasswordChangeExtKeybd, "btnSymmPasswordChangeExtKeybd");
			btnSymmPasswordChangeExtKeybd.BackColor = Color.Transparent;
			btnSymmPasswordChangeExtKeybd.Name = "btnSymmPasswordChangeExtKeybd";
			btnSymmPasswordChangeExtKeybd.UseVisualStyleBackColor = false;
			btnSymmPasswordChangeExtKeybd.Click += btnSymmPasswordExtKeybd_Click;
			componentResourceManager.ApplyResources(edtSymmPasswordChange1, "edtSymmPasswordChange1");
			edtSymmPasswordChange1.BorderStyle = BorderStyle.FixedSingle;
			edtSymmPasswordChange1.Name = "edtSymmPasswordChange1";
			edtSymmPasswordChange1.TextChanged += edtSymmPasswordChange1_TextChanged;
			edtSymmPasswordChange1.KeyDown += edtSymmPasswordChange1_KeyDown;
			edtSymmPasswordChange1.Leave += edtSymmPasswordChange1_Leave;
			edtSymmPasswordChange1.KeyUp += edtSymmPasswordChange1_KeyUp;
			edtSymmPasswordChange1.KeyPress += edtSymmPasswordChange1_KeyPress;
			componentResourceManager.ApplyResources(btnSymmPasswortChangeSichtbar, "btnSymmPasswortChangeSichtbar");
			btnSymmPasswortChangeSichtbar.Name = "btnSymmPasswortChangeSichtbar";
			btnSymmPasswortChangeSichtbar.UseVisualStyleBackColor = true;
			btnSymmPasswortChangeSichtbar.Click += btnSymmPasswortSichtbar_Click;
			componentResourceManager.ApplyResources(pnlSymmPasswordChangeInput, "pnlSymmPasswordChangeInput");
			pnlSymmPasswordChangeInput.Controls.Add(imgSymmPassChange8);
			pnlSymmPasswordChangeInput.Controls.Add(imgSymmPassChange5);
			pnlSymmPasswordChangeInput.Controls.Add(imgSymmPassChange6);
			pnlSymmPasswordChangeInput.Controls.Add(imgSymmPassChange7);
			pnlSymmPasswordChangeInput.Controls.Add(imgSymmPassChange2);
			pnlSymmPasswordChangeInput.Controls.Add(imgSymmPassChange3);
			pnlSymmPasswordChangeInput.Controls.Add(imgSymmPassChange4);
			pnlSymmPasswordChangeInput.Controls.Add(imgSymmPassChange1);
			pnlSymmPasswordChangeInput.Name = "pnlSymmPasswordChangeInput";
			imgSymmPassChange8.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPassChange8, "imgSymmPassChange8");
			imgSymmPassChange8.Name = "imgSymmPassChange8";
			imgSymmPassChange8.TabStop = false;
			imgSymmPassChange8.Click += imgSymmPass8_Click;
			imgSymmPassChange5.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPassChange5, "imgSymmPassChange5");
			imgSymmPassChange5.Name = "imgSymmPassChange5";
			imgSymmPassChange5.TabStop = false;
			imgSymmPassChange5.Click += imgSymmPass5_Click;
			imgSymmPassChange6.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPassChange6, "imgSymmPassChange6");
			imgSymmPassChange6.Name = "imgSymmPassChange6";
			imgSymmPassChange6.TabStop = false;
			imgSymmPassChange6.Click += imgSymmPass6_Click;
			imgSymmPassChange7.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPassChange7, "imgSymmPassChange7");
			imgSymmPassChange7.Name = "imgSymmPassChange7";
			imgSymmPassChange7.TabStop = false;
			imgSymmPassChange7.Click += imgSymmPass7_Click;
			imgSymmPassChange2.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPassChange2, "imgSymmPassChange2");
			imgSymmPassChange2.Name = "imgSymmPassChange2";
			imgSymmPassChange2.TabStop = false;
			imgSymmPassChange2.Click += imgSymmPass2_Click;
			imgSymmPassChange3.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPassChange3, "imgSymmPassChange3");
			imgSymmPassChange3.Name = "imgSymmPassChange3";
			imgSymmPassChange3.TabStop = false;
			imgSymmPassChange3.Click += imgSymmPass3_Click;
			imgSymmPassChange4.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPassChange4, "imgSymmPassChange4");
			imgSymmPassChange4.Name = "imgSymmPassChange4";
			imgSymmPassChange4.TabStop = false;
			imgSymmPassChange4.Click += imgSymmPass4_Click;
			imgSymmPassChange1.BackColor = Color.Transparent;
			componentResourceManager.ApplyResources(imgSymmPassChange1, "imgSymmPassChange1");
			imgSymmPassChange1.Name = "imgSymmPassChange1";
			imgSymmPassChange1.TabStop = false;
			imgSymmPassChange1.Click += imgSymmPass1_Click;
			componentResourceManager.ApplyResources(tsSymmToken, "tsSymmToken");
			tsSymmToken.BackColor = SystemColors.ControlLight;
			tsSymmToken.Controls.Add(pnlSymmToken);
			tsSymmToken.Name = "tsSymmToken";
			pnlSymmToken.BackColor = SystemColors.Control;
			pnlSymmToken.Controls.Add(toolStripNewCredToken);
			pnlSymmToken.Controls.Add(cgProgressWait);
			pnlSymmToken.Controls.Add(cgProgressCard);
			pnlSymmToken.Controls.Add(lblStart);
			pnlSymmToken.Controls.Add(lblSymmTokenInfo);
			pnlSymmToken.Controls.Add(btnSecureID);
			componentResourceManager.ApplyResources(pnlSymmToken, "pnlSymmToken");
			pnlSymmToken.Name = "pnlSymmToken";
			componentResourceManager.ApplyResources(toolStripNewCredToken, "toolStripNewCredToken");
			toolStripNewCredToken.BackColor = Color.Transparent;
			toolStripNewCredToken.GripStyle = ToolStripGripStyle.Hidden;
			array = new ToolStripItem[1]
			{
				toolStripComboBoxToken
			};
			toolStripNewCredToken.Items.AddRange(array);
			toolStripNewCredToken.Name = "toolStripNewCredToken";
			toolStripComboBoxToken.AutoToolTip = true;
			((ToolStripControlHost)toolStripComboBoxToken).BackColor = SystemColors.Info;
			toolStripComboBoxToken.DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBoxToken.DropDownWidth = 300;
			componentResourceManager.ApplyResources(toolStripComboBoxToken, "toolStripComboBoxToken");
			toolStripComboBoxToken.Name = "toolStripComboBoxToken";
			toolStripComboBoxToken.Sorted = true;
			toolStripComboBoxToken.SelectedIndexChanged += toolStripComboBoxPass_SelectedIndexChanged;
			componentResourceManager.ApplyResources(cgProgressWait, "cgProgressWait");
			cgProgressWait.AutoPlay = false;
			cgProgressWait.BackColor = SystemColors.ControlLight;
			cgProgressWait.FileName = null;
			cgProgressWait.Name = "cgProgressWait";
			cgProgressWait.TabStop = false;
			componentResourceManager.ApplyResources(cgProgressCard, "cgProgressCard");
			cgProgressCard.AutoPlay = false;
			cgProgressCard.FileName = null;
			cgProgressCard.Name = "cgProgressCard";
			cgProgressCard.TabStop = false;
			componentResourceManager.ApplyResources(lblStart, "lblStart");
			lblStart.BackColor = Color.Transparent;
			lblStart.Name = "lblStart";
			componentResourceManager.ApplyResources(lblSymmTokenInfo, "lblSymmTokenInfo");
			lblSymmTokenInfo.BackColor = Color.Transparent;
			lblSymmTokenInfo.Name = "lblSymmTokenInfo";
			componentResourceManager.ApplyResources(btnSecureID, "btnSecureID");
			btnSecureID.Name = "btnSecureID";
			btnSecureID.UseVisualStyleBackColor = true;
			btnSecureID.Click += btnSecureID_Click;
			componentResourceManager.ApplyResources(tsHybridCert, "tsHybridCert");
			tsHybridCert.BackColor = SystemColors.ControlLight;
			tsHybridCert.Controls.Add(pnlHybridCert);
			tsHybridCert.Name = "tsHybridCert";
			pnlHybridCert.BackColor = Color.Transparent;
			pnlHybridCert.Controls.Add(pnlSubHybridCertMain);
			componentResourceManager.ApplyResources(pnlHybridCert, "pnlHybridCert");
			pnlHybridCert.Name = "pnlHybridCert";
			componentResourceManager.ApplyResources(pnlSubHybridCertMain, "pnlSubHybridCertMain");
			pnlSubHybridCertMain.Controls.Add(pnlSubHybridCert);
			pnlSubHybridCertMain.Name = "pnlSubHybridCertMain";
			componentResourceManager.ApplyResources(pnlSubHybridCert, "pnlSubHybridCert");
			pnlSubHybridCert.Controls.Add(lvCert);
			pnlSubHybridCert.Controls.Add(toolStripCheckCert);
			pnlSubHybridCert.Name = "pnlSubHybridCert";
			componentResourceManager.ApplyResources(lvCert, "lvCert");
			lvCert.BorderStyle = BorderStyle.None;
			lvCert.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			lvCert.Name = "lvCert";
			lvCert.Sorting = SortOrder.Ascending;
			lvCert.StateImageList = ilCert;
			lvCert.UseCompatibleStateImageBehavior = false;
			lvCert.View = View.Details;
			lvCert.DoubleClick += lvCert_DoubleClick;
			lvCert.ItemSelectionChanged += lvCert_ItemSelectionChanged;
			lvCert.KeyDown += lvCert_KeyDown;
			ilCert.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("ilCert.ImageStream");
			ilCert.TransparentColor = Color.Magenta;
			ilCert.Images.SetKeyName(0, "a.bmp");
			ilCert.Images.SetKeyName(1, "b.bmp");
			ilCert.Images.SetKeyName(2, "c.bmp");
			ilCert.Images.SetKeyName(3, "d.bmp");
			ilCert.Images.SetKeyName(4, "e.bmp");
			ilCert.Images.SetKeyName(5, "f.bmp");
			ilCert.Images.SetKeyName(6, "g.bmp");
			toolStripCheckCert.BackColor = Color.Transparent;
			toolStripCheckCert.GripStyle = ToolStripGripStyle.Hidden;
			toolStripCheckCert.ImageScalingSize = new Size(32, 32);
			array2 = new ToolStripItem[3]
			{
				btnCertMgr,
				btnInfo,
				toolStripComboBoxHybrid
			};
			toolStripCheckCert.Items.AddRange(array2);
			componentResourceManager.ApplyResources(toolStripCheckCert, "toolStripCheckCert");
			toolStripCheckCert.Name = "toolStripCheckCert";
			componentResourceManager.ApplyResources(btnCertMgr, "btnCertMgr");
			btnCertMgr.Margin = new Padding(4, 1, 4, 2);
			btnCertMgr.Name = "btnCertMgr";
			btnCertMgr.Click += btnCertMgr_Click;
			componentResourceManager.ApplyResources(btnInfo, "btnInfo");
			btnInfo.Margin = new Padding(4, 1, 4, 2);
			btnInfo.Name = "btnInfo";
			btnInfo.Click += btnInfo_Click;
			toolStripComboBoxHybrid.AutoToolTip = true;
			((ToolStripControlHost)toolStripComboBoxHybrid).BackColor = SystemColors.Info;
			toolStripComboBoxHybrid.DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBoxHybrid.DropDownWidth = 300;
			componentResourceManager.ApplyResources(toolStripComboBoxHybrid, "toolStripComboBoxHybrid");
			toolStripComboBoxHybrid.Name = "toolStripComboBoxHybrid";
			toolStripComboBoxHybrid.Padding = new Padding(10, 0, 0, 0);
			toolStripComboBoxHybrid.Sorted = true;
			toolStripComboBoxHybrid.SelectedIndexChanged += toolStripComboBoxPass_SelectedIndexChanged;
			pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
			componentResourceManager.ApplyResources(pnlInfoButton, "pnlInfoButton");
			pnlInfoButton.Controls.Add(btnCancel);
			pnlInfoButton.Controls.Add(btnOk);
			pnlInfoButton.Name = "pnlInfoButton";
			componentResourceManager.ApplyResources(btnCancel, "btnCancel");
			btnCancel.ForeColor = SystemColors.ControlLight;
			btnCancel.Name = "btnCancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			componentResourceManager.ApplyResources(btnOk, "btnOk");
			btnOk.ForeColor = SystemColors.ControlLight;
			btnOk.Name = "btnOk";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += btnOk_Click;
			pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
			componentResourceManager.ApplyResources(pnlInfoHeader, "pnlInfoHeader");
			pnlInfoHeader.Controls.Add(toolStrip);
			pnlInfoHeader.Controls.Add(lblInfo);
			pnlInfoHeader.Name = "pnlInfoHeader";
			pnlInfoHeader.MouseMove += pnlInfoHeader_MouseMove;
			pnlInfoHeader.MouseDown += pnlInfoHeader_MouseDown;
			componentResourceManager.ApplyResources(toolStrip, "toolStrip");
			toolStrip.BackColor = SystemColors.ControlDarkDark;
			toolStrip.GripMargin = new Padding(0);
			toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip.ImageScalingSize = new Size(32, 32);
			array4 = new ToolStripItem[2]
			{
				btnClose,
				lblTitle
			};
			toolStrip.Items.AddRange(array4);
			toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			toolStrip.Name = "toolStrip";
			toolStrip.MouseDown += pnlInfoHeader_MouseDown;
			toolStrip.MouseMove += pnlInfoHeader_MouseMove;
			btnClose.Alignment = ToolStripItemAlignment.Right;
			btnClose.AutoToolTip = false;
			btnClose.BackColor = SystemColors.ControlDarkDark;
			btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
			componentResourceManager.ApplyResources(btnClose, "btnClose");
			btnClose.ForeColor = SystemColors.ControlLight;
			btnClose.Name = "btnClose";
			btnClose.Click += btnClose_Click;
			lblTitle.ForeColor = SystemColors.ControlLight;
			lblTitle.Name = "lblTitle";
			componentResourceManager.ApplyResources(lblTitle, "lblTitle");
			lblTitle.MouseMove += pnlInfoHeader_MouseMove;
			lblTitle.MouseDown += pnlInfoHeader_MouseDown;
			componentResourceManager.ApplyResources(lblInfo, "lblInfo");
			lblInfo.BackColor = Color.Transparent;
			lblInfo.ForeColor = SystemColors.ControlLight;
			lblInfo.Name = "lblInfo";
			tmrScrambler.Interval = 50;
			tmrScrambler.Tick += tmrScrambler_Tick;
			tmrFocus.Tick += tmrFocus_Tick;
			tmrScrambler2.Interval = 50;
			tmrScrambler2.Tick += tmrScrambler2_Tick;
			tmrScrambler1.Interval = 50;
			tmrScrambler1.Tick += tmrScrambler1_Tick;
			backgroundWorker.WorkerReportsProgress = true;
			backgroundWorker.WorkerSupportsCancellation = true;
			backgroundWorker.DoWork += backgroundWorker_DoWork;
			backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
			backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
			tmrStartSymmToken.Tick += tmrStartSymmToken_Tick;
			tmrStopSymmToken.Tick += tmrStopSymmToken_Tick;
			tmrStartUp.Tick += tmrStartUp_Tick;
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.ButtonFace;
			ControlBox = false;
			Controls.Add(pnlDialog);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Name = "GUIDlgCredProvider";
			Deactivate += GUIDlgCredProvider_Deactivate;
			Load += GUIDlgCredProvider_Load;
			Shown += GUIDlgCredProvider_Shown;
			Activated += GUIDlgCredProvider_Activated;
			FormClosing += GUIDlgCredProvider_FormClosing;
			pnlDialog.ResumeLayout(false);
			pnlMain.ResumeLayout(false);
			splitContainer.Panel1.ResumeLayout(false);
			splitContainer.Panel2.ResumeLayout(false);
			splitContainer.ResumeLayout(false);
			tabControlCredProv.ResumeLayout(false);
			tsSymmPassword.ResumeLayout(false);
			pnlSymmPassword.ResumeLayout(false);
			pnlSymmPassword.PerformLayout();
			pnlSymmPasswordInput.ResumeLayout(false);
			pnlSymmPasswordInput.PerformLayout();
			((ISupportInitialize)imgSymmPass8).EndInit();
			((ISupportInitialize)imgSymmPass5).EndInit();
			((ISupportInitialize)imgSymmPass6).EndInit();
			((ISupportInitialize)imgSymmPass7).EndInit();
			((ISupportInitialize)imgSymmPass2).EndInit();
			((ISupportInitialize)imgSymmPass3).EndInit();
			((ISupportInitialize)imgSymmPass4).EndInit();
			((ISupportInitialize)imgSymmPass1).EndInit();
			tsSymmPasswordChange.ResumeLayout(false);
			pnlSymmPasswordChange.ResumeLayout(false);
			pnlSymmPasswordChange.PerformLayout();
			toolStripNewCredPass.ResumeLayout(false);
			toolStripNewCredPass.PerformLayout();
			pnlSymmPasswordChangeInput.ResumeLayout(false);
			pnlSymmPasswordChangeInput.PerformLayout();
			((ISupportInitialize)imgSymmPassChange8).EndInit();
			((ISupportInitialize)imgSymmPassChange5).EndInit();
			((ISupportInitialize)imgSymmPassChange6).EndInit();
			((ISupportInitialize)imgSymmPassChange7).EndInit();
			((ISupportInitialize)imgSymmPassChange2).EndInit();
			((ISupportInitialize)imgSymmPassChange3).EndInit();
			((ISupportInitialize)imgSymmPassChange4).EndInit();
			((ISupportInitialize)imgSymmPassChange1).EndInit();
			tsSymmToken.ResumeLayout(false);
			pnlSymmToken.ResumeLayout(false);
			pnlSymmToken.PerformLayout();
			toolStripNewCredToken.ResumeLayout(false);
			toolStripNewCredToken.PerformLayout();
			tsHybridCert.ResumeLayout(false);
			pnlHybridCert.ResumeLayout(false);
			pnlSubHybridCertMain.ResumeLayout(false);
			pnlSubHybridCert.ResumeLayout(false);
			pnlSubHybridCert.PerformLayout();
			toolStripCheckCert.ResumeLayout(false);
			toolStripCheckCert.PerformLayout();
			pnlInfoButton.ResumeLayout(false);
			pnlInfoButton.PerformLayout();
			pnlInfoHeader.ResumeLayout(false);
			toolStrip.ResumeLayout(false);
			toolStrip.PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Every message goes to OnMsgApp first, and default processing runs only if it returns
		/// false. Returning true there would swallow the message.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (!OnMsgApp(m))
			{
				base.WndProc(ref m);
			}
		}

		// No application message of its own: the window procedure goes on
		private bool OnMsgApp(Message m)
		{
			return false;
		}

		/// <summary>
		/// Reports failure as false instead of throwing. The attribute also lets the catch receive
		/// corrupted-state exceptions such as access violations, which .NET Framework otherwise
		/// keeps from managed catch blocks.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public bool LSInitializeComponent()
		{
			bool result = true;
			try
			{
				InitializeComponent();
				return result;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the first non-null item in the selection. It returns null for a null list, an
		/// empty list or no selection, and is used for both lvCred and lvCert.
		/// </summary>
		public ListViewItem GetFirstSelcted(ListView pLV)
		{
			checked
			{
				ListViewItem listViewItem = null;
				IEnumerator enumerator = null;
				listViewItem = null;
				if (pLV != null && pLV.Items.Count > 0 && pLV.SelectedItems != null && pLV.SelectedItems.Count > 0)
				{
					enumerator = pLV.SelectedItems.GetEnumerator();
					while (enumerator.MoveNext())
					{
						listViewItem = (ListViewItem)RuntimeHelpers.GetObjectValue(enumerator.Current);
						if (listViewItem != null)
						{
							return listViewItem;
						}
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Finds the item whose Tag is that very TabPage object, compared by reference, or returns
		/// null.
		/// </summary>
		public ListViewItem GetLiestviewFromTab(ListView pLV, TabPage pThisTab)
		{
			checked
			{
				ListViewItem listViewItem = null;
				IEnumerator enumerator = null;
				listViewItem = null;
				if (pLV != null && pLV.Items.Count > 0 && pThisTab != null)
				{
					enumerator = pLV.Items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						listViewItem = (ListViewItem)RuntimeHelpers.GetObjectValue(enumerator.Current);
						if (listViewItem != null && listViewItem.Tag != null && listViewItem.Tag == pThisTab)
						{
							return listViewItem;
						}
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Prepares a page before it is shown: it resets the OK button, writes the kind to
		/// *m_pdwCredType and sets up the page's own controls. It runs with m_bNoEvent set, so
		/// combo selections made here do not reach the registry. It returns false only for a null
		/// page.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DoReadTabFromReg(TabPage pTabPage)
		{
			bool result = true;
			ListViewItem listViewItem = null;
			uint num = 0u;
			result = (pTabPage != null);
			if (result)
			{
				m_bNoEvent = true;
				btnOk.Visible = true;
				// OK becomes visible with its normal text on every page switch; the certificate
				// branch may then turn it into the create button.
				btnOk.Text = new string(Module1.XLS_BTN_OK(m_pLSOwner));
				if (pTabPage == tsSymmPassword)
				{
					*m_pdwCredType = 1;
				}
				else if (pTabPage == tsSymmPasswordChange)
				{
					*m_pdwCredType = 1;
					// The cipher combo appears only if DoReadEncAlg found a registry location.
					toolStripNewCredPass.Visible = DoReadEncAlg(toolStripComboBoxPass);
				}
				else if (pTabPage == tsSymmToken)
				{
					*m_pdwCredType = 2;
					// && short-circuits, so without m_bNewPass DoReadEncAlg is not called and the
					// combo stays hidden.
					toolStripNewCredToken.Visible = m_bNewPass && DoReadEncAlg(toolStripComboBoxToken);
					// Clearing these lets a new poll start and drops an earlier card result.
					// Status 0 falls into the default case of DoSmartCardUpdateGUI and hides the
					// card animation.
					m_bBreakSymmToken = false;
					m_bSmartCardInit = false;
					Module1.g_dwSymmTokenProgressCardStatus = 0u;
				}
				else if (pTabPage == tsHybridCert)
				{
					*m_pdwCredType = 3;
					toolStripComboBoxHybrid.Visible = m_bNewPass && DoReadEncAlg(toolStripComboBoxHybrid);
					// Disposes the old rows' Tags before the list is rebuilt from m_dwCryptCert.
					ClearCheckCertList();
					if (lvCert.Columns.Count == 0)
					{
						// The single column is added once, and later rebuilds keep it.
						lvCert.Columns.Add(tsHybridCert.Text, lvCert.ClientSize.Width - 4);
					}
					// Rows are numbered from 1 for display but named from 0. With m_dwCryptCert 2
					// the rows read "<page text> 1" and "<page text> 2" with names "0" and "1",
					// the index that DoShowCertInfo parses.
					while (num < m_dwCryptCert)
					{
						listViewItem = lvCert.Items.Add(tsHybridCert.Text + " " + (num + 1));
						listViewItem.Name = num.ToString();
						num++;
					}
					m_bCertNotExist = lvCert.Items.Count == 0;
					btnOk.Text = new string(m_bCertNotExist ? Module1.XLS_BTN_ERSTELLEN(m_pLSOwner) : Module1.XLS_BTN_OK(m_pLSOwner));
					// No row is selected after the rebuild, so info stays off until
					// lvCert_ItemSelectionChanged enables it.
					btnInfo.Enabled = false;
				}
				m_bNoEvent = false;
			}
			return result;
		}

		// The encryption algorithms for a new credential, the one saved under the caller's registry value chosen
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DoReadEncAlg(ToolStripComboBox pComboBox)
		{
			object obj = null;
			int num = 0;
			// Without a registry location there is nothing to preselect or save, and the caller
			// hides the combo when this returns false.
			if (m_pEncAlgRegKey == null || m_pEncAlgRegNam == null)
			{
				return false;
			}
			// Items are added once. The combo is Sorted, so "AES-256" lands at index 0.
			if (pComboBox.Items.Count == 0)
			{
				pComboBox.Items.Add("AES-256");
				pComboBox.Items.Add("Blowfish-448");
			}
			using (Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(new string(m_pEncAlgRegKey)))
			{
				// OpenSubKey gives null when the key does not exist, and ?. then leaves obj null.
				obj = registryKey?.GetValue(new string(m_pEncAlgRegNam));
			}
			// The stored text must match exactly; a missing key, a missing value or unknown text
			// gives -1 and falls back to index 0. For example, a stored "Blowfish-448" selects
			// index 1, while a stored "DES" selects "AES-256".
			num = obj == null ? -1 : pComboBox.Items.IndexOf(obj.ToString());
			pComboBox.SelectedIndex = num < 0 ? 0 : num;
			return true;
		}

		/// <summary>
		/// Writes the selected cipher text under HKEY_CURRENT_USER, creating the subkey if needed.
		/// It is skipped when bNoEvent is true, as it is while DoReadTabFromReg fills the combos,
		/// so loading a page never rewrites the stored choice.
		/// </summary>
		public unsafe void DoSaveEncAlg(bool bNoEvent, ToolStripComboBox pComboBox)
		{
			if (!bNoEvent && m_pEncAlgRegKey != null && m_pEncAlgRegNam != null && pComboBox != null && pComboBox.SelectedItem != null)
			{
				using (Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(new string(m_pEncAlgRegKey)))
				{
					registryKey.SetValue(new string(m_pEncAlgRegNam), pComboBox.SelectedItem.ToString());
				}
			}
		}

		/// <summary>
		/// Called when the user leaves a page for another, and does nothing while the form is
		/// hidden. It dispatches by page object to the routine for that page.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool DoSaveTabToReg(TabPage pTabPage)
		{
			bool result = true;
			result = (pTabPage != null);
			if (result && Visible)
			{
				m_bNoEvent = true;
				if (pTabPage == tsSymmPassword)
				{
					DoSaveTabSymmPassword(pTabPage);
				}
				else if (pTabPage == tsSymmPasswordChange)
				{
					DoSaveTabSymmPasswordChange(pTabPage);
				}
				else if (pTabPage == tsSymmToken)
				{
					DoSaveTabSymmToken(pTabPage);
				}
				else if (pTabPage == tsHybridCert)
				{
					DoSaveTabHybridCert(pTabPage);
				}
				m_bNoEvent = false;
			}
			return result;
		}

		/// <summary>
		/// Returns false only for a null page.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DoSaveTabSymmPassword(TabPage pTabPage)
		{
			bool result = true;
			sbyte* ptr = (sbyte*)Module1.malloc(4098uL);
			result = (pTabPage != null);
			if (ptr != null)
			{
				Module1.free(ptr);
			}
			ptr = null;
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DoSaveTabSymmPasswordChange(TabPage pTabPage)
		{
			bool result = true;
			sbyte* ptr = (sbyte*)Module1.malloc(4098uL);
			result = (pTabPage != null);
			if (ptr != null)
			{
				Module1.free(ptr);
			}
			ptr = null;
			return result;
		}

		/// <summary>
		/// Leaving the token page stops the background worker and resets the polling flags through
		/// tmrStopSymmToken_Tick.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool DoSaveTabSymmToken(TabPage pTabPage)
		{
			bool result = true;
			result = (pTabPage != null);
			if (result && pTabPage == tsSymmToken)
			{
				tmrStopSymmToken_Tick(null, null);
			}
			return result;
		}

		/// <summary>
		/// Leaving the certificate page drops the certificates chosen so far. Returning to it
		/// builds an empty list, and OK becomes the create button again.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DoSaveTabHybridCert(TabPage pTabPage)
		{
			bool result = true;
			sbyte* ptr = (sbyte*)Module1.malloc(4098uL);
			result = (pTabPage != null);
			if (result && pTabPage == tsHybridCert)
			{
				if (m_pLSCryptCert != null)
				{
					Module1.free(m_pLSCryptCert);
				}
				m_pLSCryptCert = null;
				m_dwCryptCert = 0u;
				m_bCertNotExist = false;
			}
			if (ptr != null)
			{
				Module1.free(ptr);
			}
			ptr = null;
			return result;
		}

		/// <summary>
		/// Starts the token page's report loop once the form has loaded. It starts nothing while
		/// polling is active, while an earlier loop still runs or while the worker is busy. It
		/// returns m_ClassInitReady, not whether a start happened.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool DoSmartCardStartGUI()
		{
			bool result = true;
			result = m_ClassInitReady;
			m_bGlobalAbort = false;
			if (result && !m_bGlobalAbort && !m_bPoolSymmToken && m_bUpdateVIAThread && !m_bUpdateThreadRun && !backgroundWorker.IsBusy)
			{
				// Must be cleared before RunWorkerAsync, or the loop in DoWork would end at once.
				m_bNotifyCloseThread = false;
				backgroundWorker.RunWorkerAsync();
			}
			return result;
		}

		/// <summary>
		/// Runs on the UI thread for every report from the worker, roughly every 100 ms, and
		/// touches controls only while the token page is shown. It refreshes the buttons and label
		/// texts, picks the animation from g_dwSymmTokenProgressCardStatus, and arms the card poll
		/// the first time. It always returns true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DoSmartCardUpdateGUI()
		{
			string text = null;
			text = null;
			if (RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab) == tsSymmToken)
			{
				btnSecureID.Visible = m_bSecureID;
				btnCancel.Visible = true;
				// OK stays hidden on the token page, because a found card or the SecureID button
				// closes the dialog directly.
				btnOk.Visible = false;
				text = new string(Module1.XLS_BTN_OK(m_pLSOwner));
				btnOk.Text = text;
				text = null;
				text = new string(m_plblInfo);
				lblSymmTokenInfo.Text = text;
				text = null;
				// The same start text goes to both the page label and the header label.
				text = new string(m_plblStart);
				lblStart.Text = text;
				lblInfo.Text = text;
				text = null;
				// The status values pair up: 2 and 8 show the wait animation, playing for 2 and
				// still for 8, and 1 and 4 show the card animation, playing for 1 and still for 4.
				// The poll sets 1 while no card is present and 4 once one is found.
				switch (Module1.g_dwSymmTokenProgressCardStatus)
				{
				case 2u:
					cgProgressCard.Visible = false;
					cgProgressCard.AutoPlay = false;
					if (m_bWaitAviValid)
					{
						cgProgressWait.Visible = true;
						cgProgressWait.AutoPlay = true;
					}
					break;
				case 8u:
					cgProgressCard.Visible = false;
					cgProgressCard.AutoPlay = false;
					if (m_bWaitAviValid)
					{
						cgProgressWait.Visible = true;
						cgProgressWait.AutoPlay = false;
					}
					break;
				case 1u:
					cgProgressWait.Visible = false;
					cgProgressWait.AutoPlay = false;
					if (m_bLogonAviValid)
					{
						cgProgressCard.Visible = true;
						cgProgressCard.AutoPlay = true;
					}
					break;
				case 4u:
					cgProgressWait.Visible = false;
					cgProgressWait.AutoPlay = false;
					if (m_bLogonAviValid)
					{
						cgProgressCard.Visible = true;
						cgProgressCard.AutoPlay = false;
					}
					break;
				default:
					cgProgressCard.Visible = false;
					cgProgressCard.AutoPlay = false;
					cgProgressWait.AutoPlay = false;
					break;
				}
				// Arms the poll once per run; tmrStartSymmToken_Tick clears m_bPoolSymmToken when
				// it stops.
				if (!m_bPoolSymmToken)
				{
					m_bNotifyCloseThread = false;
					m_bPoolSymmToken = true;
					m_bBreakSymmToken = false;
					tmrStartSymmToken.Enabled = true;
				}
			}
			return true;
		}

		/// <summary>
		/// Disposes each row's Tag before the rows go, then empties lvCert and sets OK to create
		/// mode.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ClearCheckCertList()
		{
			string text;
			uint num;
			TAPMLSCheckCertItem tAPMLSCheckCertItem = null;
			text = null;
			num = 0u;
			// Walks the rows by index so each Tag is reached before Clear.
			while (num < (uint)lvCert.Items.Count)
			{
				if (lvCert.Items[(int)num].Tag != null)
				{
					tAPMLSCheckCertItem = (TAPMLSCheckCertItem)lvCert.Items[(int)num].Tag;
					if (tAPMLSCheckCertItem != null)
					{
						IDisposable disposable = tAPMLSCheckCertItem;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					tAPMLSCheckCertItem = null;
				}
				num++;
			}
			lvCert.Items.Clear();
			m_bCertNotExist = true;
			if (m_bCertNotExist)
			{
				text = new string(Module1.XLS_BTN_ERSTELLEN(m_pLSOwner));
				btnOk.Text = text;
				text = null;
			}
			else
			{
				text = new string(Module1.XLS_BTN_OK(m_pLSOwner));
				btnOk.Text = text;
				text = null;
			}
			return true;
		}

		/// <summary>
		/// Copies the caller's texts into the form, sizes the password boxes to the caller's
		/// buffer, applies the scrambler setting, builds lvCred and selects the first credential.
		/// It depends on the native fields it reads having been set beforehand.
		/// </summary>
		private unsafe void GUIDlgCredProvider_Load(object sender, EventArgs e)
		{
			ListViewItem listViewItem = null;
			ListViewItem listViewItem2 = null;
			m_FormBorderStyle = FormBorderStyle;
			m_bFirstCall = true;
			if (m_pCaption != null)
			{
				Text = new string(m_pCaption);
			}
			lblTitle.Text = Text;
			if (m_pAltInfo != null)
			{
				lblInfo.Text = new string(m_pAltInfo);
			}
			// Native copies that DoSmartCardUpdateGUI turns back into label text; DestroyDialog
			// frees them.
			m_plblInfo = Module1.NewString(lblSymmTokenInfo.Text);
			m_plblStart = Module1.NewString(lblStart.Text);
			// Room for the terminating zero of the caller's buffer
			if (m_dwPasswordSize > 1)
			{
				// With m_dwPasswordSize 256, each box takes at most 255 characters. Sizes of 0 or
				// 1 leave the TextBox default.
				edtSymmPassword.MaxLength = (int)(m_dwPasswordSize - 1);
				edtSymmPasswordChange1.MaxLength = (int)(m_dwPasswordSize - 1);
				edtSymmPasswordChange2.MaxLength = (int)(m_dwPasswordSize - 1);
			}
			// '#' marks the scrambler as on. The other handlers test for '\0', which means shown
			// in plain text, and otherwise reapply '#' or '*'.
			edtSymmPassword.PasswordChar = m_bScrambler ? '#' : '*';
			edtSymmPasswordChange1.PasswordChar = edtSymmPassword.PasswordChar;
			edtSymmPasswordChange2.PasswordChar = edtSymmPassword.PasswordChar;
			chkSymmPasswordUseScrambler.Checked = m_bScrambler;
			chkSymmPasswordChangeUseScrambler.Checked = m_bScrambler;
			// This only hides the check boxes; a scrambler already switched on through
			// m_bScrambler stays on.
			chkSymmPasswordUseScrambler.Visible = !m_bNoScrambler;
			chkSymmPasswordChangeUseScrambler.Visible = !m_bNoScrambler;
			pnlSymmPasswordInput.Visible = m_bScrambler;
			pnlSymmPasswordChangeInput.Visible = m_bScrambler;
			// Each box may start its own scramble timer on its first key press.
			m_bStartScrambler = true;
			m_bStartScrambler1 = true;
			m_bStartScrambler2 = true;
			btnOk.Text = new string(Module1.XLS_BTN_OK(m_pLSOwner));
			// Sets the quality display for the still empty box, which is 0 % in red.
			edtSymmPasswordChange1_TextChanged(sender, e);
			// The credentials offered, each with its page: the password (a new one is typed twice), the token, the certificate
			tabControlCredProv.TabPages.Clear();
			lvCred.Items.Clear();
			// The password entry always comes first, using image 1 for the new-password page and
			// image 0 for the plain one. It stays the default selection unless *m_pdwCredType asks
			// for token (2) or certificate (3) and that kind is allowed.
			listViewItem = lvCred.Items.Add(m_bNewPass ? tsSymmPasswordChange.Text : tsSymmPassword.Text, m_bNewPass ? 1 : 0);
			listViewItem.Tag = m_bNewPass ? tsSymmPasswordChange : tsSymmPassword;
			listViewItem2 = listViewItem;
			if (m_bAllowSymm)
			{
				listViewItem = lvCred.Items.Add(tsSymmToken.Text, 2);
				listViewItem.Tag = tsSymmToken;
				if (*m_pdwCredType == 2)
				{
					listViewItem2 = listViewItem;
				}
			}
			if (m_bAllowHybrid)
			{
				listViewItem = lvCred.Items.Add(tsHybridCert.Text, 3);
				listViewItem.Tag = tsHybridCert;
				if (*m_pdwCredType == 3)
				{
					listViewItem2 = listViewItem;
				}
			}
			// Set before the selection below, whose handler arms tmrStartUp, so the later
			// DoSmartCardStartGUI call finds the form ready.
			m_ClassInitReady = true;
			m_bUpdateVIAThread = true;
			// Setting Selected normally raises ItemSelectionChanged, which sets m_pLastCredItem.
			// If it did not, the handler is called by hand so a page is always shown.
			listViewItem2.Selected = true;
			if (m_pLastCredItem == null)
			{
				lvCred_ItemSelectionChanged(lvCred, new ListViewItemSelectionChangedEventArgs(listViewItem2, listViewItem2.Index, true));
			}
		}

		/// <summary>
		/// Runs on every activation and refreshes the header and the show-password tool tips. Only
		/// the first activation arms tmrFocus to place the cursor.
		/// </summary>
		private unsafe void GUIDlgCredProvider_Activated(object sender, EventArgs e)
		{
			string text = null;
			lblTitle.Text = Text;
			text = new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
			toolTip.SetToolTip(btnSymmPasswortSichtbar, text);
			toolTip.SetToolTip(btnSymmPasswortChangeSichtbar, text);
			text = null;
			if (!m_bStartUpTimer)
			{
				m_bStartUpTimer = true;
				tmrFocus.Enabled = true;
			}
		}

		/// <summary>
		/// A one-shot follow-up to Shown and to each credential switch. It ends the first-call
		/// phase, so later switches save the page being left, starts the token worker if the token
		/// page is up, and moves the focus.
		/// </summary>
		private void tmrStartUp_Tick(object sender, EventArgs e)
		{
			tmrStartUp.Enabled = false;
			m_bFirstCall = false;
			m_bChkUseScramblerOK = true;
			if (RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab) == tsSymmToken)
			{
				DoSmartCardStartGUI();
			}
			tmrFocus.Enabled = true;
		}

		/// <summary>
		/// Stops every timer and the token worker, then turns m_LSEvent into the result. On OK it
		/// writes the credential kind and copies the password text, or the SecureID, into the
		/// caller's buffer. The text boxes are overwritten whatever the result.
		/// </summary>
		private unsafe void GUIDlgCredProvider_FormClosing(object sender, FormClosingEventArgs e)
		{
			TextBox textBox = null;
			sbyte* ptr = null;
			uint num = 0u;
			object objectValue = RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab);
			tmrScrambler.Enabled = false;
			tmrScrambler1.Enabled = false;
			tmrScrambler2.Enabled = false;
			tmrStartUp.Enabled = false;
			tmrFocus.Enabled = false;
			tmrStartSymmToken.Enabled = false;
			m_bBreakSymmToken = true;
			if (backgroundWorker.IsBusy)
			{
				tmrStopSymmToken_Tick(sender, e);
			}
			m_bRetVal = m_LSEvent == tag_TLSEvent.LSEVENT_OK;
			m_bGlobalAbort = m_LSEvent == tag_TLSEvent.LSEventCancel;
			if (m_bRetVal)
			{
				if (objectValue == tsSymmPassword)
				{
					*m_pdwCredType = 1;
					textBox = edtSymmPassword;
				}
				else if (objectValue == tsSymmPasswordChange)
				{
					*m_pdwCredType = 1;
					textBox = edtSymmPasswordChange1;
				}
				else if (objectValue == tsSymmToken)
				{
					*m_pdwCredType = 2;
				}
				else if (objectValue == tsHybridCert)
				{
					*m_pdwCredType = 3;
				}
				if (textBox != null)
				{
					// Marshals the text to an ANSI copy in unmanaged memory, the form the caller's
					// sbyte buffer takes.
					ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(textBox.Text);
				}
				else if (m_bSecureIDValid && m_pSecureID != null)
				{
					ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(new string(m_pSecureID));
				}
				// Copies at most m_dwPasswordSize − 1 bytes and always terminates: with a size of
				// 8 and a 10-character password, 7 bytes are copied and m_pPassword[7] is 0. A
				// size of 0 skips the copy, which also keeps m_dwPasswordSize − 1 from wrapping.
				if (ptr != null && m_pPassword != null && m_dwPasswordSize != 0)
				{
					while (num < m_dwPasswordSize - 1 && ptr[num] != 0)
					{
						m_pPassword[num] = ptr[num];
						num++;
					}
					m_pPassword[num] = 0;
				}
				if (ptr != null)
				{
					// The temporary copy is zeroed before it is freed, so the password text does
					// not stay in the freed block.
					Module1.memset(ptr, 0, Module1.strlen(ptr));
					Marshal.FreeHGlobal((IntPtr)ptr);
				}
				ptr = null;
			}
			// Replaces the typed passwords with asterisks before the form goes away.
			edtSymmPassword.Text = "**************************************************";
			edtSymmPasswordChange1.Text = "**************************************************";
			edtSymmPasswordChange2.Text = "**************************************************";
		}

		/// <summary>
		/// tmrStartUp fires once the form is on screen, after its default interval.
		/// </summary>
		private void GUIDlgCredProvider_Shown(object sender, EventArgs e)
		{
			tmrStartUp.Enabled = true;
			m_bChkUseScramblerOK = false;
		}

		/// <summary>
		/// Closes with OK only when the shown page holds a usable credential. Otherwise it sets
		/// m_bLoopAgain, moves the focus and leaves the dialog open. FormClosing reads the result
		/// from the controls.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			object objectValue = RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab);
			m_bLoopAgain = false;
			if (objectValue == tsSymmPassword)
			{
				m_bLoopAgain = edtSymmPassword.TextLength == 0;
				if (m_bLoopAgain)
				{
					edtSymmPassword.Focus();
					return;
				}
			}
			else if (objectValue == tsSymmPasswordChange)
			{
				// The new password: not empty, and typed twice alike; else it is typed again
				m_bLoopAgain = edtSymmPasswordChange1.TextLength == 0 || edtSymmPasswordChange1.Text != edtSymmPasswordChange2.Text;
				if (m_bLoopAgain)
				{
					if (edtSymmPasswordChange1.TextLength == 0)
					{
						edtSymmPasswordChange1.Focus();
					}
					else
					{
						// For example, with "abc" and then "abd", the second box is emptied and
						// focused while the first is kept.
						edtSymmPasswordChange2.Text = "";
						edtSymmPasswordChange2.Focus();
					}
					return;
				}
			}
			else if (objectValue == tsSymmToken)
			{
				// On the token page, OK closes only once a card was found or SecureID was chosen.
				if (!m_bSmartCardInit && !m_bSecureIDValid)
				{
					return;
				}
			}
			else if (objectValue == tsHybridCert)
			{
				// No certificate yet: the button reads "Create" and opens the certificate manager
				if (m_bCertNotExist)
				{
					btnOk.Enabled = false;
					DoCertMgr();
					btnOk.Enabled = true;
					return;
				}
			}
			else
			{
				// With no page shown, there is nothing to accept.
				return;
			}
			m_LSEvent = tag_TLSEvent.LSEVENT_OK;
			Close();
		}

		/// <summary>
		/// The button is disabled first, so a second click or Esc cannot run this again. It asks
		/// the worker to stop and waits at most 10 × 100 ms, then closes with a cancel result, from
		/// which FormClosing sets m_bGlobalAbort.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			btnCancel.Enabled = false;
			m_bESCPress = true;
			m_bNotifyCloseThread = true;
			uint num = 10u;
			while (backgroundWorker.IsBusy && num > 0)
			{
				if (backgroundWorker.IsBusy)
				{
					backgroundWorker.CancelAsync();
				}
				Module1.XLS_Sleep(100u);
				if (num > 0)
				{
					num--;
				}
			}
			if (backgroundWorker.IsBusy)
			{
				backgroundWorker.CancelAsync();
			}
			m_LSEvent = tag_TLSEvent.LSEventCancel;
			Close();
		}

		/// <summary>
		/// Shows the page of the newly selected credential, while deselect events only pause 50 ms.
		/// When the selection moves to another page on the visible form, the token poll is broken
		/// off and, after the first-call phase, the old page is saved. Then the tab control is
		/// emptied, the new page is prepared and added, and tmrStartUp is armed to restart the
		/// token worker and the focus.
		/// </summary>
		private void lvCred_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (e != null && e.IsSelected && !m_bGlobalAbort)
			{
				if (m_pLastCredItem != null && m_pLastCredItem.Tag != null && e != null && e.Item != null && e.Item.Tag != m_pLastCredItem.Tag && Visible)
				{
					m_bBreakSymmToken = true;
					if (!m_bFirstCall)
					{
						DoSaveTabToReg((TabPage)m_pLastCredItem.Tag);
					}
				}
				if (e != null && e.Item != null && e.Item.Tag != null)
				{
					tmrStartUp.Enabled = true;
					tabControlCredProv.TabPages.Clear();
					DoReadTabFromReg((TabPage)e.Item.Tag);
					tabControlCredProv.TabPages.Add((TabPage)e.Item.Tag);
					m_pLastCredItem = e.Item;
				}
			}
			else
			{
				Module1.XLS_Sleep(50u);
			}
		}

		/// <summary>
		/// A one-shot that puts the focus on the password box of the shown page, or on OK for the
		/// token and certificate pages.
		/// </summary>
		private void tmrFocus_Tick(object sender, EventArgs e)
		{
			ListViewItem firstSelcted = null;
			tmrFocus.Enabled = false;
			if (Visible && Enabled)
			{
				firstSelcted = GetFirstSelcted(lvCred);
				if (firstSelcted != null && firstSelcted.Tag != null)
				{
					if (RuntimeHelpers.GetObjectValue((TabPage)firstSelcted.Tag) == tsSymmPassword)
					{
						edtSymmPassword.Focus();
					}
					else if (RuntimeHelpers.GetObjectValue((TabPage)firstSelcted.Tag) == tsSymmPasswordChange)
					{
						edtSymmPasswordChange1.Focus();
					}
					else if (RuntimeHelpers.GetObjectValue((TabPage)firstSelcted.Tag) == tsSymmToken || RuntimeHelpers.GetObjectValue((TabPage)firstSelcted.Tag) == tsHybridCert)
					{
						btnOk.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Toggles the plain-text view of one password panel. A mask character becomes '\0', and
		/// '\0' returns to '#' when the scrambler is on or '*' otherwise, with the tool tip
		/// switching between its show and hide texts. Senders other than the plain page's box or
		/// button count as the new-password panel, whose second box copies the first's setting.
		/// </summary>
		private unsafe void btnSymmPasswortSichtbar_Click(object sender, EventArgs e)
		{
			string text = null;
			text = null;
			if (RuntimeHelpers.GetObjectValue(sender) == edtSymmPassword || RuntimeHelpers.GetObjectValue(sender) == btnSymmPasswortSichtbar)
			{
				switch (edtSymmPassword.PasswordChar)
				{
				case '\0':
					if (m_bScrambler)
					{
						edtSymmPassword.PasswordChar = '#';
					}
					else
					{
						edtSymmPassword.PasswordChar = '*';
					}
					text = new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
					toolTip.SetToolTip(btnSymmPasswortSichtbar, text);
					text = null;
					break;
				case '*':
					edtSymmPassword.PasswordChar = '\0';
					text = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
					toolTip.SetToolTip(btnSymmPasswortSichtbar, text);
					text = null;
					break;
				default:
					edtSymmPassword.PasswordChar = '\0';
					text = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
					toolTip.SetToolTip(btnSymmPasswortSichtbar, text);
					text = null;
					break;
				}
				edtSymmPassword.Focus();
				return;
			}
			switch (edtSymmPasswordChange1.PasswordChar)
			{
			case '\0':
				if (m_bScrambler)
				{
					edtSymmPasswordChange1.PasswordChar = '#';
				}
				else
				{
					edtSymmPasswordChange1.PasswordChar = '*';
				}
				text = new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
				toolTip.SetToolTip(btnSymmPasswortChangeSichtbar, text);
				text = null;
				break;
			case '*':
				edtSymmPasswordChange1.PasswordChar = '\0';
				text = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
				toolTip.SetToolTip(btnSymmPasswortChangeSichtbar, text);
				text = null;
				break;
			default:
				edtSymmPasswordChange1.PasswordChar = '\0';
				text = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
				toolTip.SetToolTip(btnSymmPasswortChangeSichtbar, text);
				text = null;
				break;
			}
			edtSymmPasswordChange2.PasswordChar = edtSymmPasswordChange1.PasswordChar;
			edtSymmPasswordChange1.Focus();
		}

		/// <summary>
		/// Stops the scramble timer and lets the next key press start it again. It then pumps
		/// messages until the KeyUp handler clears m_bMemScbler, the result of the last ScrambleKey
		/// call.
		/// </summary>
		private void edtSymmPassword_Leave(object sender, EventArgs e)
		{
			m_bRestartTimer = false;
			m_bStartScrambler = true;
			tmrScrambler.Enabled = false;
			while (m_bMemScbler)
			{
				Application.DoEvents();
				Module1.XLS_Sleep(100u);
			}
		}

		/// <summary>
		/// Enter (13) accepts and Esc (27) cancels. Any other key starts tmrScrambler once, if the
		/// scrambler is on and the timer is idle.
		/// </summary>
		private void edtSymmPassword_KeyDown(object sender, KeyEventArgs e)
		{
			m_bValidKey = true;
			if (e != null && e.KeyValue == 13)
			{
				tmrScrambler.Enabled = false;
				btnOk_Click(sender, e);
			}
			else if (e != null && e.KeyValue == 27)
			{
				btnCancel_Click(sender, e);
			}
			else if (m_bScrambler && m_bStartScrambler && !tmrScrambler.Enabled)
			{
				m_bRestartTimer = true;
				m_bStartScrambler = false;
				tmrScrambler.Enabled = m_bScrambler;
			}
		}

		/// <summary>
		/// Works like edtSymmPassword_KeyDown, but Enter is left to the KeyUp handler, which moves
		/// to the second box.
		/// </summary>
		private void edtSymmPasswordChange1_KeyDown(object sender, KeyEventArgs e)
		{
			m_bValidKey1 = true;
			if (e != null && e.KeyValue == 27)
			{
				btnCancel_Click(sender, e);
			}
			else if (m_bScrambler && m_bStartScrambler1 && !tmrScrambler1.Enabled)
			{
				m_bRestartTimer1 = true;
				m_bStartScrambler1 = false;
				tmrScrambler1.Enabled = m_bScrambler;
			}
		}

		/// <summary>
		/// Enter is left to edtSymmPasswordChange2_KeyUp, which accepts.
		/// </summary>
		private void edtSymmPasswordChange2_KeyDown(object sender, KeyEventArgs e)
		{
			m_bValidKey2 = true;
			if (e != null && e.KeyValue == 27)
			{
				btnCancel_Click(sender, e);
			}
			else if (m_bScrambler && m_bStartScrambler2 && !tmrScrambler2.Enabled)
			{
				m_bRestartTimer2 = true;
				m_bStartScrambler2 = false;
				tmrScrambler2.Enabled = m_bScrambler;
			}
		}

		// The quality of the new password: its length and the kinds of characters in it
		private void edtSymmPasswordChange1_TextChanged(object sender, EventArgs e)
		{
			string text = edtSymmPasswordChange1.Text;
			// Gives 5 points per character plus 10 for each kind present (lower, upper, digit,
			// other), capped at 100, and a score below 50 shows in red. For example, "Abc1" scores
			// 4×5 + 30 = 50 and shows green, and 12 characters of all four kinds reach 100.
			int num = text.Length * 5;
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			foreach (char c in text)
			{
				if (char.IsLower(c))
				{
					flag = true;
				}
				else if (char.IsUpper(c))
				{
					flag2 = true;
				}
				else if (char.IsDigit(c))
				{
					flag3 = true;
				}
				else
				{
					flag4 = true;
				}
			}
			num += (flag ? 10 : 0) + (flag2 ? 10 : 0) + (flag3 ? 10 : 0) + (flag4 ? 10 : 0);
			if (text.Length == 0)
			{
				num = 0;
			}
			num = Math.Min(num, 100);
			pbQuali.Value = num;
			lblQualiProzent.Text = num + " %";
			lblQualiProzent.ForeColor = num < 50 ? Color.Red : Color.Green;
		}

		/// <summary>
		/// Applies the check box to the shared scrambler state and mirrors it on the other panel's
		/// box. A box in plain view keeps '\0', while a masked one gets the mask for the new state.
		/// Switching off stops the box's scramble timer through its Leave handler.
		/// </summary>
		private void chkSymmPasswordUseScrambler_Click(object sender, EventArgs e)
		{
			m_bScrambler = chkSymmPasswordUseScrambler.Checked;
			m_bScramblerActiv = m_bScrambler;
			chkSymmPasswordChangeUseScrambler.Checked = m_bScrambler;
			pnlSymmPasswordInput.Visible = m_bScrambler;
			if (edtSymmPassword.PasswordChar != '\0')
			{
				edtSymmPassword.PasswordChar = m_bScrambler ? '#' : '*';
			}
			if (!m_bScrambler)
			{
				edtSymmPassword_Leave(sender, e);
			}
			edtSymmPassword.Focus();
		}

		/// <summary>
		/// Does the same as chkSymmPasswordUseScrambler_Click for the new-password panel, stopping
		/// both of its timers when switched off.
		/// </summary>
		private void chkSymmPasswordChangeUseScrambler_Click(object sender, EventArgs e)
		{
			m_bScrambler = chkSymmPasswordChangeUseScrambler.Checked;
			m_bScramblerActiv = m_bScrambler;
			chkSymmPasswordUseScrambler.Checked = m_bScrambler;
			pnlSymmPasswordChangeInput.Visible = m_bScrambler;
			if (edtSymmPasswordChange1.PasswordChar != '\0')
			{
				edtSymmPasswordChange1.PasswordChar = m_bScrambler ? '#' : '*';
				edtSymmPasswordChange2.PasswordChar = edtSymmPasswordChange1.PasswordChar;
			}
			if (!m_bScrambler)
			{
				edtSymmPasswordChange1_Leave(sender, e);
				edtSymmPasswordChange2_Leave(sender, e);
			}
			edtSymmPasswordChange1.Focus();
		}

		// The on-screen keyboard of Windows
		private unsafe void btnSymmPasswordExtKeybd_Click(object sender, EventArgs e)
		{
			// XLS_Open takes an ANSI string, and the unmanaged copy is freed right after the call.
			sbyte* ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi("osk.exe");
			Module1.XLS_Open(m_pLSOwner, ptr, false);
			Marshal.FreeHGlobal((IntPtr)ptr);
			ptr = null;
			// The focus returns to the box of the panel whose button was pressed.
			if (RuntimeHelpers.GetObjectValue(sender) == btnSymmPasswordExtKeybd)
			{
				edtSymmPassword.Focus();
			}
			else
			{
				edtSymmPasswordChange1.Focus();
			}
		}

		/// <summary>
		/// Clears m_bMemScbler on any key release, which ends the wait in edtSymmPassword_Leave.
		/// </summary>
		private void edtSymmPassword_KeyUp(object sender, KeyEventArgs e)
		{
			if (m_bMemScbler)
			{
				m_bMemScbler = false;
			}
		}

		/// <summary>
		/// The shared click handler for all sixteen images. On the new-password panel the target is
		/// the second box if it has the focus, otherwise the first. It disables the panel's images,
		/// switches the scrambler off and stops the box's timer through its Leave handler, then
		/// posts three key-down/key-up pairs for the clicked image with 100 ms pauses. Afterwards
		/// it restores the scrambler, may restart tmrScrambler and re-enables the images.
		/// </summary>
		private unsafe void imgSymmPass1_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			PictureBox pictureBox = null;
			PictureBox pictureBox2 = null;
			PictureBox pictureBox3 = null;
			PictureBox pictureBox4 = null;
			PictureBox pictureBox5 = null;
			PictureBox pictureBox6 = null;
			PictureBox pictureBox7 = null;
			PictureBox pictureBox8 = null;
			bool flag = m_bScrambler;
			textBox = edtSymmPassword;
			pictureBox = imgSymmPass1;
			pictureBox2 = imgSymmPass2;
			pictureBox3 = imgSymmPass3;
			pictureBox4 = imgSymmPass4;
			pictureBox5 = imgSymmPass5;
			pictureBox6 = imgSymmPass6;
			pictureBox7 = imgSymmPass7;
			pictureBox8 = imgSymmPass8;
			if (RuntimeHelpers.GetObjectValue(sender) == imgSymmPassChange1 || RuntimeHelpers.GetObjectValue(sender) == imgSymmPassChange2 || RuntimeHelpers.GetObjectValue(sender) == imgSymmPassChange3 || RuntimeHelpers.GetObjectValue(sender) == imgSymmPassChange4 || RuntimeHelpers.GetObjectValue(sender) == imgSymmPassChange5 || RuntimeHelpers.GetObjectValue(sender) == imgSymmPassChange6 || RuntimeHelpers.GetObjectValue(sender) == imgSymmPassChange7 || RuntimeHelpers.GetObjectValue(sender) == imgSymmPassChange8)
			{
				if (edtSymmPasswordChange2.Focused)
				{
					textBox = edtSymmPasswordChange2;
				}
				else
				{
					textBox = edtSymmPasswordChange1;
				}
				pictureBox = imgSymmPassChange1;
				pictureBox2 = imgSymmPassChange2;
				pictureBox3 = imgSymmPassChange3;
				pictureBox4 = imgSymmPassChange4;
				pictureBox5 = imgSymmPassChange5;
				pictureBox6 = imgSymmPassChange6;
				pictureBox7 = imgSymmPassChange7;
				pictureBox8 = imgSymmPassChange8;
			}
			if (!textBox.Focused)
			{
				textBox.Focus();
			}
			// The images stay disabled while keys are posted, so a second click cannot interleave
			// its sequence.
			pictureBox.Enabled = false;
			pictureBox2.Enabled = false;
			pictureBox3.Enabled = false;
			pictureBox4.Enabled = false;
			pictureBox5.Enabled = false;
			pictureBox6.Enabled = false;
			pictureBox7.Enabled = false;
			pictureBox8.Enabled = false;
			// Kept off during posting so no scramble tick adds keys in between; it is restored
			// from flag afterwards.
			m_bScrambler = false;
			if (RuntimeHelpers.GetObjectValue(textBox) == edtSymmPassword && edtSymmPassword.Focused)
			{
				edtSymmPassword_Leave(sender, e);
			}
			else if (RuntimeHelpers.GetObjectValue(textBox) == edtSymmPasswordChange1 && edtSymmPasswordChange1.Focused)
			{
				edtSymmPasswordChange1_Leave(sender, e);
			}
			else if (RuntimeHelpers.GetObjectValue(textBox) == edtSymmPasswordChange2 && edtSymmPasswordChange2.Focused)
			{
				edtSymmPasswordChange2_Leave(sender, e);
			}
			checked
			{
				// Message 256 is WM_KEYDOWN and 257 is WM_KEYUP. The key values are fixed per
				// image and are posted, not sent, so they queue for the box's window.
				if (RuntimeHelpers.GetObjectValue(sender) == pictureBox)
				{
					IntPtr intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 72L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 106L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 33L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 32L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 57L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 42L, 0L);
					Module1.XLS_Sleep(100u);
				}
				else if (RuntimeHelpers.GetObjectValue(sender) == pictureBox2)
				{
					IntPtr intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 98L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 73L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 64L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 114L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 41L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 43L, 0L);
					Module1.XLS_Sleep(100u);
				}
				else if (RuntimeHelpers.GetObjectValue(sender) == pictureBox3)
				{
					IntPtr intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 104L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 110L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 100L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 40L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 45L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 36L, 0L);
					Module1.XLS_Sleep(100u);
				}
				else if (RuntimeHelpers.GetObjectValue(sender) == pictureBox4)
				{
					IntPtr intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 87L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 100L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 61L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 51L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 60L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 52L, 0L);
					Module1.XLS_Sleep(100u);
				}
				else if (RuntimeHelpers.GetObjectValue(sender) == pictureBox5)
				{
					IntPtr intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 120L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 103L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 33L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 97L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 124L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 121L, 0L);
					Module1.XLS_Sleep(100u);
				}
				else if (RuntimeHelpers.GetObjectValue(sender) == pictureBox6)
				{
					IntPtr intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 58L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 107L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 59L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 97L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 49L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 118L, 0L);
					Module1.XLS_Sleep(100u);
				}
				else if (RuntimeHelpers.GetObjectValue(sender) == pictureBox7)
				{
					IntPtr intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 73L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 90L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 63L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 97L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 96L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 110L, 0L);
					Module1.XLS_Sleep(100u);
				}
				else if (RuntimeHelpers.GetObjectValue(sender) == pictureBox8)
				{
					IntPtr intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 67L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 114L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, -89L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 32L, 0L);
					Module1.XLS_Sleep(100u);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 256u, 40L, 0L);
					intPtr = textBox.Handle;
					Module1.PostMessageW((HWND__*)(void*)intPtr, 257u, 80L, 0L);
					Module1.XLS_Sleep(100u);
				}
				// Restarts edtSymmPassword's scramble timer when the scrambler is back on and the
				// target box still has the focus.
				m_bScrambler = flag;
				if (m_bScrambler && textBox.Focused && m_bStartScrambler && !tmrScrambler.Enabled)
				{
					m_bRestartTimer = true;
					m_bStartScrambler = false;
					tmrScrambler.Enabled = m_bScrambler;
				}
				Module1.XLS_Sleep(100u);
				pictureBox.Enabled = true;
				pictureBox2.Enabled = true;
				pictureBox3.Enabled = true;
				pictureBox4.Enabled = true;
				pictureBox5.Enabled = true;
				pictureBox6.Enabled = true;
				pictureBox7.Enabled = true;
				pictureBox8.Enabled = true;
			}
		}

		/// <summary>
		/// Images 2 to 8 of both panels hand over to imgSymmPass1_Click, which tells them apart by
		/// sender.
		/// </summary>
		private void imgSymmPass2_Click(object sender, EventArgs e)
		{
			imgSymmPass1_Click(sender, e);
		}

		private void imgSymmPass3_Click(object sender, EventArgs e)
		{
			imgSymmPass1_Click(sender, e);
		}

		private void imgSymmPass4_Click(object sender, EventArgs e)
		{
			imgSymmPass1_Click(sender, e);
		}

		private void imgSymmPass5_Click(object sender, EventArgs e)
		{
			imgSymmPass1_Click(sender, e);
		}

		private void imgSymmPass6_Click(object sender, EventArgs e)
		{
			imgSymmPass1_Click(sender, e);
		}

		private void imgSymmPass7_Click(object sender, EventArgs e)
		{
			imgSymmPass1_Click(sender, e);
		}

		private void imgSymmPass8_Click(object sender, EventArgs e)
		{
			imgSymmPass1_Click(sender, e);
		}

		/// <summary>
		/// Does what edtSymmPassword_Leave does, for tmrScrambler1 and m_bMemScbler1.
		/// </summary>
		private void edtSymmPasswordChange1_Leave(object sender, EventArgs e)
		{
			m_bRestartTimer1 = false;
			m_bStartScrambler1 = true;
			tmrScrambler1.Enabled = false;
			while (m_bMemScbler1)
			{
				Application.DoEvents();
				Module1.XLS_Sleep(100u);
			}
		}

		/// <summary>
		/// Acts only if this box's KeyDown set m_bValidKey1. Enter stops the scramble timer and
		/// either moves the focus to the second box or accepts, while any other key clears
		/// m_bMemScbler1. m_bValidKey1 is reset on every exit.
		/// </summary>
		private unsafe void edtSymmPasswordChange1_KeyUp(object sender, KeyEventArgs e)
		{
			if (e != null && m_bValidKey1)
			{
				if (e.KeyValue == 13)
				{
					tmrScrambler1.Enabled = false;
					if (RuntimeHelpers.GetObjectValue(sender) == edtSymmPasswordChange1)
					{
						IntPtr intPtr2 = Handle;
						IntPtr intPtr = edtSymmPasswordChange2.Handle;
						Module1.SetFocusToWindow((HWND__*)(void*)intPtr, (HWND__*)(void*)intPtr2);
					}
					else if (RuntimeHelpers.GetObjectValue(sender) == edtSymmPasswordChange2)
					{
						btnOk_Click(sender, e);
					}
					m_bValidKey1 = false;
					return;
				}
				if (m_bMemScbler1)
				{
					m_bMemScbler1 = false;
				}
			}
			m_bValidKey1 = false;
		}

		private void edtSymmPasswordChange2_Leave(object sender, EventArgs e)
		{
			m_bRestartTimer2 = false;
			m_bStartScrambler2 = true;
			tmrScrambler2.Enabled = false;
			while (m_bMemScbler2)
			{
				Application.DoEvents();
				Module1.XLS_Sleep(100u);
			}
		}

		/// <summary>
		/// Follows the same logic as edtSymmPasswordChange1_KeyUp, using tmrScrambler2,
		/// m_bValidKey2 and m_bMemScbler2. From this box, Enter accepts.
		/// </summary>
		private unsafe void edtSymmPasswordChange2_KeyUp(object sender, KeyEventArgs e)
		{
			if (e != null && m_bValidKey2)
			{
				if (e.KeyValue == 13)
				{
					tmrScrambler2.Enabled = false;
					if (RuntimeHelpers.GetObjectValue(sender) == edtSymmPasswordChange1)
					{
						IntPtr intPtr2 = Handle;
						IntPtr intPtr = edtSymmPasswordChange2.Handle;
						Module1.SetFocusToWindow((HWND__*)(void*)intPtr, (HWND__*)(void*)intPtr2);
					}
					else if (RuntimeHelpers.GetObjectValue(sender) == edtSymmPasswordChange2)
					{
						btnOk_Click(sender, e);
					}
					m_bValidKey2 = false;
					return;
				}
				if (m_bMemScbler2)
				{
					m_bMemScbler2 = false;
				}
			}
			m_bValidKey2 = false;
		}

		/// <summary>
		/// Performs the steps of tmrScrambler_Tick for whichever new-password box has the focus,
		/// the second one taking precedence if both report it. The result goes to m_bMemScbler2,
		/// and m_bRestartTimer2 decides whether the timer re-arms.
		/// </summary>
		private unsafe void tmrScrambler2_Tick(object sender, EventArgs e)
		{
			checked
			{
				TextBox textBox = null;
				textBox = null;
				tmrScrambler2.Enabled = false;
				if (edtSymmPasswordChange1.Focused)
				{
					textBox = edtSymmPasswordChange1;
				}
				if (edtSymmPasswordChange2.Focused)
				{
					textBox = edtSymmPasswordChange2;
				}
				if (m_bScrambler && m_bScramblerActiv && m_dwScrambleCount == m_dwScrambleCode && textBox != null)
				{
					m_dwScrambleCode = unchecked((uint)Module1.FLS_GetRandom(128));
					if ((m_dwScrambleCode >= 48 && m_dwScrambleCode <= 57) || (m_dwScrambleCode >= 65 && m_dwScrambleCode <= 90) || (m_dwScrambleCode >= 96 && m_dwScrambleCode <= 111))
					{
						sbyte* ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(textBox.Text);
						if (m_bScrambler && ptr != null && Module1.strlen(ptr) < unchecked((uint)textBox.MaxLength) / 4u)
						{
							IntPtr intPtr = Handle;
							if ((HWND__*)(void*)Module1.GetActiveWindow() == (HWND__*)(void*)intPtr)
							{
								intPtr = textBox.Handle;
								m_bMemScbler2 = Module1.ScrambleKey((HWND__*)(void*)intPtr, unchecked((ushort)m_dwScrambleCode), true);
							}
						}
						else if (m_bRestartTimer2)
						{
							m_bRestartTimer2 = false;
						}
						Marshal.FreeHGlobal((IntPtr)ptr);
						ptr = null;
					}
					m_dwScrambleCount = 0u;
					m_dwScrambleCode = unchecked((uint)Module1.FLS_GetRandom(5));
				}
				if (m_dwScrambleCount < 5)
				{
					m_dwScrambleCount++;
				}
				else
				{
					m_dwScrambleCount = 0u;
				}
				tmrScrambler2.Enabled = m_bRestartTimer2;
			}
		}

		/// <summary>
		/// Identical to tmrScrambler2_Tick except that it uses m_bMemScbler1 and m_bRestartTimer1.
		/// </summary>
		private unsafe void tmrScrambler1_Tick(object sender, EventArgs e)
		{
			checked
			{
				TextBox textBox = null;
				textBox = null;
				tmrScrambler1.Enabled = false;
				if (edtSymmPasswordChange1.Focused)
				{
					textBox = edtSymmPasswordChange1;
				}
				if (edtSymmPasswordChange2.Focused)
				{
					textBox = edtSymmPasswordChange2;
				}
				if (m_bScrambler && m_bScramblerActiv && m_dwScrambleCount == m_dwScrambleCode && textBox != null)
				{
					m_dwScrambleCode = unchecked((uint)Module1.FLS_GetRandom(128));
					if ((m_dwScrambleCode >= 48 && m_dwScrambleCode <= 57) || (m_dwScrambleCode >= 65 && m_dwScrambleCode <= 90) || (m_dwScrambleCode >= 96 && m_dwScrambleCode <= 111))
					{
						sbyte* ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(textBox.Text);
						if (m_bScrambler && ptr != null && Module1.strlen(ptr) < unchecked((uint)textBox.MaxLength) / 4u)
						{
							IntPtr intPtr = Handle;
							if ((HWND__*)(void*)Module1.GetActiveWindow() == (HWND__*)(void*)intPtr)
							{
								intPtr = textBox.Handle;
								m_bMemScbler1 = Module1.ScrambleKey((HWND__*)(void*)intPtr, unchecked((ushort)m_dwScrambleCode), true);
							}
						}
						else if (m_bRestartTimer1)
						{
							m_bRestartTimer1 = false;
						}
						Marshal.FreeHGlobal((IntPtr)ptr);
						ptr = null;
					}
					m_dwScrambleCount = 0u;
					m_dwScrambleCode = unchecked((uint)Module1.FLS_GetRandom(5));
				}
				if (m_dwScrambleCount < 5)
				{
					m_dwScrambleCount++;
				}
				else
				{
					m_dwScrambleCount = 0u;
				}
				tmrScrambler1.Enabled = m_bRestartTimer1;
			}
		}

		/// <summary>
		/// One 50 ms step of the scrambler for edtSymmPassword. The timer is disabled on entry and
		/// re-enabled at the end only while m_bRestartTimer holds. When the shared counter equals
		/// m_dwScrambleCode, a new code is drawn from FLS_GetRandom(128). Only codes in 48–57,
		/// 65–90 or 96–111 go to ScrambleKey, and only while the form is the active window.
		/// </summary>
		private unsafe void tmrScrambler_Tick(object sender, EventArgs e)
		{
			checked
			{
				tmrScrambler.Enabled = false;
				if (m_bScrambler && m_bScramblerActiv && m_dwScrambleCount == m_dwScrambleCode && edtSymmPassword.Focused)
				{
					m_dwScrambleCode = unchecked((uint)Module1.FLS_GetRandom(128));
					if ((m_dwScrambleCode >= 48 && m_dwScrambleCode <= 57) || (m_dwScrambleCode >= 65 && m_dwScrambleCode <= 90) || (m_dwScrambleCode >= 96 && m_dwScrambleCode <= 111))
					{
						sbyte* ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(edtSymmPassword.Text);
						// Scrambling also needs the text to be shorter than a quarter of
						// MaxLength. With MaxLength 255 it stops at 63 characters, since 63 < 63
						// fails, and m_bRestartTimer is then cleared so the timer stays off.
						if (ptr != null && m_bScrambler && Module1.strlen(ptr) < unchecked((uint)edtSymmPassword.MaxLength) / 4u)
						{
							IntPtr intPtr = Handle;
							if ((HWND__*)(void*)Module1.GetActiveWindow() == (HWND__*)(void*)intPtr)
							{
								intPtr = edtSymmPassword.Handle;
								m_bMemScbler = Module1.ScrambleKey((HWND__*)(void*)intPtr, unchecked((ushort)m_dwScrambleCode), true);
							}
						}
						else if (m_bRestartTimer)
						{
							m_bRestartTimer = false;
						}
						Marshal.FreeHGlobal((IntPtr)ptr);
						ptr = null;
					}
					// The counter is reset and the next trigger is drawn from FLS_GetRandom(5),
					// whether or not a key was sent.
					m_dwScrambleCount = 0u;
					m_dwScrambleCode = unchecked((uint)Module1.FLS_GetRandom(5));
				}
				// The counter steps 1 to 5 and then wraps to 0, so a drawn code between 0 and 5 is
				// matched within six ticks.
				if (m_dwScrambleCount < 5)
				{
					m_dwScrambleCount++;
				}
				else
				{
					m_dwScrambleCount = 0u;
				}
				tmrScrambler.Enabled = m_bRestartTimer;
			}
		}

		/// <summary>
		/// Runs on a pool thread and touches no controls. It reports progress every 100 ms until
		/// m_bNotifyCloseThread is set, leaving the UI work to ProgressChanged. CancelAsync alone
		/// does not end this loop, which is why the stop paths set m_bNotifyCloseThread.
		/// </summary>
		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			m_bUpdateThreadRun = true;
			while (m_bUpdateThreadRun && !m_bNotifyCloseThread)
			{
				backgroundWorker.ReportProgress(0);
				Module1.XLS_Sleep(100u);
			}
			m_bUpdateThreadRun = false;
		}

		private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Raised on the UI thread for each report.
			DoSmartCardUpdateGUI();
		}

		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Marks the loop as ended, however it finished.
			m_bUpdateThreadRun = false;
			m_bNotifyCloseThread = true;
		}

		// Polls for the token while its page is shown: once one is in the reader, it is the credential
		private unsafe void tmrStartSymmToken_Tick(object sender, EventArgs e)
		{
			// A one-shot that is re-armed at the end only while no card is found.
			tmrStartSymmToken.Enabled = false;
			// Polling stops when the page is left, when the dialog is cancelled or when the token
			// page is no longer shown. Clearing m_bPoolSymmToken lets DoSmartCardUpdateGUI arm the
			// poll again later.
			if (m_bBreakSymmToken || m_bGlobalAbort || m_bESCPress || RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab) != tsSymmToken)
			{
				m_bPoolSymmToken = false;
				return;
			}
			// A valid card in the default reader ends the dialog with OK, and FormClosing then
			// records credential type 2.
			if (Module1.SCardIsValidCard(m_pLSScard, m_pDefReaderName, -1, false, true))
			{
				Module1.g_dwSymmTokenProgressCardStatus = 4u;
				m_bSmartCardInit = true;
				m_LSEvent = tag_TLSEvent.LSEVENT_OK;
				Close();
				return;
			}
			Module1.g_dwSymmTokenProgressCardStatus = 1u;
			tmrStartSymmToken.Enabled = true;
		}

		// The SecureID stands for the token
		private unsafe void btnSecureID_Click(object sender, EventArgs e)
		{
			// The button is disabled while it decides. It closes with OK when SecureID is offered
			// and its text exists; otherwise it re-enables the button.
			btnSecureID.Enabled = false;
			m_bSecureIDValid = m_bSecureID && m_pSecureID != null;
			if (m_bSecureIDValid)
			{
				// Stops the token poll before closing.
				m_bBreakSymmToken = true;
				m_LSEvent = tag_TLSEvent.LSEVENT_OK;
				Close();
				return;
			}
			btnSecureID.Enabled = true;
		}

		/// <summary>
		/// Stops the token worker and resets polling so the token page can start afresh. It asks
		/// for cancellation up to ten times, 100 ms apart. If the worker is still busy, it waits on
		/// m_bUpdateThreadRun, which DoWork clears once it sees m_bNotifyCloseThread. The flags are
		/// then reset so DoSmartCardStartGUI may start a new run.
		/// </summary>
		private void tmrStopSymmToken_Tick(object sender, EventArgs e)
		{
			tmrStopSymmToken.Enabled = false;
			m_bNotifyCloseThread = true;
			cgProgressCard.Visible = false;
			cgProgressWait.Visible = false;
			uint num = 10u;
			while (backgroundWorker.IsBusy && num > 0)
			{
				if (backgroundWorker.IsBusy)
				{
					backgroundWorker.CancelAsync();
				}
				Module1.XLS_Sleep(100u);
				if (num > 0)
				{
					num--;
				}
			}
			if (backgroundWorker.IsBusy)
			{
				backgroundWorker.CancelAsync();
				while (m_bUpdateThreadRun)
				{
					Module1.XLS_Sleep(50u);
				}
			}
			m_bUpdateThreadRun = false;
			m_bNotifyCloseThread = false;
			m_bUpdateVIAThread = true;
			m_bPoolSymmToken = false;
		}

		private void lvCert_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// Info is available only while a certificate row is selected.
			if (e != null && e.IsSelected)
			{
				btnInfo.Enabled = true;
			}
			else
			{
				btnInfo.Enabled = false;
			}
		}

		private void lvCert_DoubleClick(object sender, EventArgs e)
		{
			// A double-click shows the certificate's details.
			btnInfo_Click(sender, e);
		}

		// The certificate manager: the certificates chosen there are the hybrid credential's
		public unsafe void DoCertMgr()
		{
			TLSCryptCert* ptr = null;
			uint num = 0u;
			bool flag = true;
			IntPtr intPtr = Handle;
			// The new array replaces the old one only if the manager call succeeded, left flag
			// false and returned at least one certificate; otherwise whatever it returned is
			// freed. Either way the list is rebuilt, so a new set shows its rows and OK leaves
			// create mode.
			if (Module1.STA_DoInputDlgCertificateMgr(m_pLSOwner, (HWND__*)(void*)intPtr, &ptr, &num, null, 0u, &flag, false) && !flag && ptr != null && num != 0)
			{
				if (m_pLSCryptCert != null)
				{
					Module1.free(m_pLSCryptCert);
				}
				m_pLSCryptCert = ptr;
				m_dwCryptCert = num;
			}
			else if (ptr != null)
			{
				Module1.free(ptr);
			}
			ptr = null;
			DoReadTabFromReg(tsHybridCert);
		}

		/// <summary>
		/// The row's name is the index written by DoReadTabFromReg. It is checked against
		/// m_dwCryptCert before m_pLSCryptCert + num addresses that element; for example, the
		/// second row, named "1", shows the second certificate.
		/// </summary>
		public unsafe void DoShowCertInfo()
		{
			ListViewItem firstSelcted = GetFirstSelcted(lvCert);
			uint num = 0u;
			if (firstSelcted != null && m_pLSCryptCert != null && uint.TryParse(firstSelcted.Name, out num) && num < m_dwCryptCert)
			{
				IntPtr intPtr = Handle;
				Module1.XLS_ShowCertInfo(m_pLSOwner, (HWND__*)(void*)intPtr, m_pLSCryptCert + num);
			}
		}

		private void btnCertMgr_Click(object sender, EventArgs e)
		{
			// The button stays disabled while the manager runs, so it cannot be started a second
			// time.
			btnCertMgr.Enabled = false;
			DoCertMgr();
			btnCertMgr.Enabled = true;
		}

		private void btnInfo_Click(object sender, EventArgs e)
		{
			btnInfo.Enabled = false;
			DoShowCertInfo();
			btnInfo.Enabled = true;
		}

		/// <summary>
		/// Enter shows info for the selection and Esc cancels the dialog. Both are marked handled
		/// so the list does not process them further.
		/// </summary>
		private void lvCert_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				if (btnInfo.Enabled)
				{
					btnInfo_Click(sender, e);
				}
				e.Handled = true;
			}
			else if (e.KeyValue == 27)
			{
				if (btnCancel.Enabled)
				{
					btnCancel_Click(sender, e);
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Marks Enter as handled so the text box does not act on the character; Enter is dealt
		/// with in KeyDown or KeyUp.
		/// </summary>
		private void edtSymmPasswordChange1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null && e.KeyChar == '\r')
			{
				e.Handled = true;
			}
		}

		private void edtSymmPasswordChange2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null && e.KeyChar == '\r')
			{
				e.Handled = true;
			}
		}

		private void edtSymmPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null && e.KeyChar == '\r')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The header's close button behaves exactly like Cancel.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			btnCancel_Click(sender, e);
		}

		/// <summary>
		/// Remembers where the left button went down, in the coordinates of the control clicked:
		/// the header panel, the tool strip or the title.
		/// </summary>
		private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == MouseButtons.Left)
			{
				m_LocPoint = e.Location;
				m_bLocPointValid = true;
			}
		}

		/// <summary>
		/// Moves the form by the cursor's offset from the press point. For example, pressed at (10,
		/// 5) and now at (30, 8), Left grows by 20 and Top by 3. Because the form follows the
		/// cursor, the offset stays relative to the same press point.
		/// </summary>
		private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
			{
				checked
				{
					Left += e.Location.X - m_LocPoint.X;
					Top += e.Location.Y - m_LocPoint.Y;
				}
			}
		}

		/// <summary>
		/// Ends a drag when the form loses activation, so a later move without a fresh press does
		/// nothing.
		/// </summary>
		private void GUIDlgCredProvider_Deactivate(object sender, EventArgs e)
		{
			m_bLocPointValid = false;
		}

		/// <summary>
		/// Shared by all three cipher combos. It records the kind for the shown page and saves the
		/// cipher selected in that page's combo. DoSaveEncAlg ignores the call while m_bNoEvent is
		/// set, which is while a page is being prepared.
		/// </summary>
		private unsafe void toolStripComboBoxPass_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((!m_bGlobalAbort && Visible && toolStripComboBoxPass.Visible) || toolStripComboBoxToken.Visible || toolStripComboBoxHybrid.Visible)
			{
				if (RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab) == tsSymmPassword)
				{
					*m_pdwCredType = 1;
				}
				else if (RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab) == tsSymmPasswordChange)
				{
					*m_pdwCredType = 1;
					DoSaveEncAlg(m_bNoEvent, toolStripComboBoxPass);
				}
				else if (RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab) == tsSymmToken)
				{
					*m_pdwCredType = 2;
					DoSaveEncAlg(m_bNoEvent, toolStripComboBoxToken);
				}
				else if (RuntimeHelpers.GetObjectValue(tabControlCredProv.SelectedTab) == tsHybridCert)
				{
					*m_pdwCredType = 3;
					DoSaveEncAlg(m_bNoEvent, toolStripComboBoxHybrid);
				}
			}
		}

		private void tabControlCredProv_Selected(object sender, TabControlEventArgs e)
		{
		}

		/// <summary>
		/// Frees each native string the form holds, the certificate array and the owner reference,
		/// and nulls each pointer so a second call frees nothing twice. It then disposes the
		/// components container, which holds the timers, both image lists and the tool tip.
		/// </summary>
		private unsafe void DestroyDialog()
		{
			if (m_pszScramblePass != null)
			{
				Module1.FreeString(m_pszScramblePass);
			}
			m_pszScramblePass = null;
			if (m_pszScramblePass1 != null)
			{
				Module1.FreeString(m_pszScramblePass1);
			}
			m_pszScramblePass1 = null;
			if (m_pszScramblePass2 != null)
			{
				Module1.FreeString(m_pszScramblePass2);
			}
			m_pszScramblePass2 = null;
			if (m_plblInfo != null)
			{
				Module1.FreeString(m_plblInfo);
			}
			m_plblInfo = null;
			if (m_plblStart != null)
			{
				Module1.FreeString(m_plblStart);
			}
			m_plblStart = null;
			if (m_pImageName != null)
			{
				Module1.FreeString(m_pImageName);
			}
			m_pImageName = null;
			if (m_pAltInfo != null)
			{
				Module1.FreeString(m_pAltInfo);
			}
			m_pAltInfo = null;
			if (m_pCaption != null)
			{
				Module1.FreeString(m_pCaption);
			}
			m_pCaption = null;
			if (m_pEncAlgRegKey != null)
			{
				Module1.FreeString(m_pEncAlgRegKey);
			}
			m_pEncAlgRegKey = null;
			if (m_pEncAlgRegNam != null)
			{
				Module1.FreeString(m_pEncAlgRegNam);
			}
			m_pEncAlgRegNam = null;
			if (m_pSecureID != null)
			{
				Module1.FreeString(m_pSecureID);
			}
			m_pSecureID = null;
			if (m_pLSCryptCert != null)
			{
				Module1.free(m_pLSCryptCert);
			}
			m_pLSCryptCert = null;
			m_dwCryptCert = 0u;
			if (m_pLSOwner != null)
			{
				Module1.ReleaseOwner(m_pLSOwner);
			}
			m_pLSOwner = null;
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// With disposing true, the native cleanup runs first and base.Dispose still runs if it
		/// throws. With disposing false, DestroyDialog is skipped and only the base class is
		/// called.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DestroyDialog();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
