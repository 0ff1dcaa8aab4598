/*
 * Main window for a store of accounts: a tree of groups and entries with a panel showing the
 * selected entry's user name, password, command, free text, a two-column list and SSO fields, plus
 * an applications tab and a settings tab that lists store files. Almost all data work goes to
 * Module1 through native pointers held in fields such as m_pGUIProp, m_pAPMSafeCred and
 * m_pLSOwner. The form keeps the controls and tracks which tree node is loaded in m_pLastNode, and
 * DoSaveToReg writes that node back before the selection, tab or store changes. Startup runs
 * Shown, then OnShowApp, then tmrStartUp, then OnStartUpTimer, then DoChangeKeySafeFile, which
 * opens the current store into the tree. Mouse and key events funnel into OnLSAction, which marks
 * unsaved activity for tmrSaveCache and restarts the idle countdown that tmrAutoClose uses to
 * close the window; closing goes through OnCloseApp and tmrClose, and Dispose wipes and frees the
 * native buffers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Collections;
using System.Resources;

using Microsoft.Win32.SafeHandles;

using SELVONOR;

#pragma warning disable

using HANDLE = System.Int64;
using BOOL = System.Boolean;
using BYTE = System.Byte;
using SBYTE = System.SByte;
using INT = System.Int32;
using UINT = System.UInt32;
using LONG = System.Int64;
using DWORD = System.UInt32;


namespace SELVONOR
{
    public unsafe partial class GUIDlgSafe : Form
    {


        /// <summary>
        /// Started by OnShowApp; its first tick stops it and runs OnStartUpTimer, so the store is
        /// opened only after the Shown handler has returned and the window is on screen.
        /// </summary>
        public System.Windows.Forms.Timer tmrStartUp;
        /// <summary>
        /// Fires 500 ms after OnCloseApp starts it; the tick stops it and calls Close only if
        /// m_bCanClose is still true, so clearing that flag within the delay cancels the close.
        /// </summary>
        System.Windows.Forms.Timer tmrClose;

        Panel pnlMain;
        /// <summary>
        /// Holds three pages in this order: accounts, applications, settings. OnTabControlSelected
        /// keeps the drop-down menu's page shortcuts in step with the selected page.
        /// </summary>
        TabControl tabControl;
        TabPage tabAccounts;
        Panel pnlAccounts;
        TabPage tabApplications;
        TabPage tabSettings;
        ProgressBar progressBar;

        System.ComponentModel.IContainer components;


        /// <summary>
        /// Last row selected in lvSSOApplications; edtSSOApplication_Leave writes the edited name
        /// back into it. It is reset to null when selected rows are removed or another store is
        /// opened.
        /// </summary>
        public ListViewItem m_lvLastSSOSelItem;


        /// <summary>
        /// Search hits from CallFindRecursive, allocated with 101 slots in OnShowApp. Slots are
        /// filled from index 0 without duplicates and the rest stay null; btnSearch_Click treats
        /// the first null slot as the end of the list.
        /// </summary>
        public TreeNode[] m_pFoundNodes;
        /// <summary>
        /// A value of -1 means there are no hits. During a search it is the index of the last
        /// filled slot; afterwards it is the index of the hit currently shown.
        /// </summary>
        public int m_iCurFoundNode;
        /// <summary>
        /// Tree node whose data is currently shown in the edit fields. DoSaveToReg writes the
        /// fields back into this node, so it may only be replaced after the old node has been
        /// saved.
        /// </summary>
        public TreeNode m_pLastNode;
        /// <summary>
        /// Node picked with Copy or Cut in the tree's context menu. Paste is enabled only while
        /// this node still belongs to tvBezeichnung, and m_bCut decides between move and copy.
        /// </summary>
        public TreeNode m_pClibboardNode;

        Panel pnlSafeAccounts;

    
        /// <summary>
        /// Tree of groups and entries with editable labels. Selecting a node saves the previously
        /// loaded node and then loads the new one, and tvBezeichnung_AfterLabelEdit rejects blank
        /// names.
        /// </summary>
        TreeView tvBezeichnung;


        Panel pnlSettings;
        

        Panel pnlSafeEntry;
        

        ToolTip toolTip;
        ToolStripSeparator toolStripSeparator10;
        ToolStrip toolStripAccounts;
        ToolStrip toolStripApplications;

        System.Windows.Forms.Timer tmrInsertUSB;



        Panel pnlCredentials;



        /// <summary>
        /// Ticks once a second after a successful startup and counts m_dwTimeCounter down. When the
        /// counter is at zero it closes the window; a timeout of 0 disables the countdown.
        /// </summary>
        System.Windows.Forms.Timer tmrAutoClose;


        /// <summary>
        /// Search box. Typing resets the search state, and Enter or the search button either runs a
        /// search or steps to the next hit. Each new search text is inserted at the top of its
        /// drop-down list.
        /// </summary>
        ComboBox cmbSearch;
        ToolStripButton tbNeueGruppe;
        ToolStripButton tbNeuerEintrag;
        ToolStripButton tbEintragLoeschen;
        ToolStripSeparator toolStripSeparator3;
        ToolStripButton tbEintragDrucken;
        ToolStripButton tbKeyGenerator;
 

        /// <summary>
        /// Sub-item of lvCred under the last press point, captured in lvCred_MouseMove as the text
        /// source for a drag out of the list.
        /// </summary>
        public ListViewItem.ListViewSubItem m_CurrentSB;
        /// <summary>
        /// Sub-item being edited through the overlay box textBoxtabLV. textBoxtabLV_Leave copies
        /// the box text into it unless Escape cancelled the edit.
        /// </summary>
        public ListViewItem.ListViewSubItem m_CurrentEdit;
        /// <summary>
        /// Column index of the sub-item under the last press in lvCred. It is reset to 0 on every
        /// mouse move over the list, and F2, Enter and label edit use it to choose which column to
        /// edit.
        /// </summary>
        public INT m_iSubIndex;

        /// <summary>
        /// Font used by PrintPageStrReader. It must be set before a print job starts, because the
        /// page handler measures the line height with it.
        /// </summary>
        public Font m_pPrintFont;
        /// <summary>
        /// Text source while a print job runs. PrintPageStrReader pulls lines from it across pages,
        /// and tbEintragDrucken_Click disposes it and sets it back to null afterwards.
        /// </summary>
        public System.IO.StringReader m_pStrReader;


        ToolStripButton tbSSOAutolearning;

        

        ToolStripButton tbSSOAddNewApp;
        ToolStripButton tbSSORmvNewApp;

        ToolStrip toolStripSettings;

        ToolStripButton tbKeySafePlugInActive;
        ToolStripButton tbKeySafePlugInInactive;
        ToolStripSeparator toolStripSeparator23;
        ToolStripComboBox toolStripComboBoxKeySafeEnc;

        ToolStripButton tbKeySafeAdd;
        ToolStripButton tbKeySafeImport;       
        ToolStripButton tbKeySafeRemove;
        ToolStripButton tbKeySafeModify;
        ToolStripSeparator toolStripSeparator25;
        ToolStripButton tbKeySafePassChange;
        ToolStripButton tbKeySafeCertMgr;
        ToolStripSeparator toolStripSeparator24;
        ToolStripButton tbKeySafeDefault;
        ToolStripButton tbKeySafeOpen;
        ToolStripSeparator toolStripSeparator26;
        ToolStripComboBox toolStripComboBoxTimeOut;
        ListView lvKeySafe;

        ImageList illvKeySafe;
        ImageList iltvSafeAccounts;
        ToolStripButton tbEintragExport;
        ToolStripSeparator toolStripSeparator4;
        ContextMenuStrip contextMenuStripBezeichnung;
        ToolStripMenuItem toolStripMenuItemCopy;
        ToolStripMenuItem toolStripMenuItemCut;
        ToolStripMenuItem toolStripMenuItemPaste;
        ToolStripMenuItem toolStripMenuItemDel;
        ToolStripMenuItem toolStripMenuItemRename;
        ToolStripSeparator toolStripSeparator5;
        ToolStripSeparator toolStripSeparator6;
        ToolStripMenuItem toolStripMenuItemPrint;
        ToolStripMenuItem toolStripMenuItemExport;
        Splitter splitter1;
        Panel panelSafeSep;
        TabControl tabCredentials;
        TabPage tabText;
        RichTextBox reTemp;
        RichTextBox richTextCred;
        TabPage tabLV;
        TextBox textBoxtabLV;
        ListView lvCred;
        TabPage tabSSOInfo;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        

        TextBox edtSSOInfoTab;
        TextBox edtSSOInfoCaption;
        TextBox edtSSOInfoApplication;
        Label lblSSOInfoTab;
        ComboBox cmbSSOInfoAlgorithm;
        Label lblSSOInfoAlgorithm;
        CheckBox chkSSOInfoPassword;
        CheckBox chkSSOInfoSendOK;
        CheckBox chkSSOInfoSendPass;
        CheckBox chkSSOInfoSendUser;
        RadioButton rbSSOInfoDisable;
        RadioButton rbSSOInfoNonExact;
        RadioButton rbSSOInfoExact;
        Label lblSSOInfoCompare;
        Button btnSSOInfoRenew;
        Label lblSSOInfoCaption;
        Label lblSSOInfoApplication;
        ListView lvSSOApplications;
        Panel pnlApplications;
        ComboBox cmbSSOAlgorithm;
        Label lblSSOAlgorithm;
        TextBox edtSSOTab;
        Label lblSSOTab;
        CheckBox chkSSOPassword;
        CheckBox chkSSOSendOK;
        CheckBox chkSSOSendPass;
        CheckBox chkSSOSendUser;
        RadioButton rbSSONonExact;
        RadioButton rbSSOExact;
        Label lblSSOCompare;
        TextBox edtSSOCaption;
        Label lblSSOCaption;
        TextBox edtSSOApplication;
        Label lblSSOApplication;
        Button btnExecute;
        Button btnPasswortSichtbar;
        TextBox edtExecute;
        Label lblExecute;
        TextBox edtPassword;
        Label lblPassword;
        TextBox edtBenutzername;
        Label lblBenutzername;
        ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Every 10 seconds after startup, calls DoWriteSafeCache, which writes only if OnLSAction
        /// has marked activity since the last save.
        /// </summary>
        System.Windows.Forms.Timer tmrSaveCache;
        Button btnSearch;
        ToolStripButton tbExtendedSettings;
        /// <summary>
        /// One-shot timer: its tick disables it, refreshes the window through DoLSUpdate and
        /// re-enables input.
        /// </summary>
        System.Windows.Forms.Timer tmrLSUpdate;
        ToolStripButton tbBackupSafe;
        ToolStripButton tbRestoreSafe;
        ContextMenuStrip contextMenuStripRichText;
        ToolStripMenuItem toolStripMenuItemRichTextCut;
        ToolStripMenuItem toolStripMenuItemRichTextCopy;
        ToolStripMenuItem toolStripMenuItemRichTextPaste;
        /// <summary>
        /// Shown while the minimize button has hidden the window. A left click brings the window
        /// back through DoShowNormal.
        /// </summary>
        NotifyIcon notifyIcon;
        ContextMenuStrip contextMenuStripType;
        ToolStripLabel toolStripTextBoxInfo;
        ToolStrip toolStripTop;
        ToolStripDropDownButton toolStripDropDownMenu;
        ToolStripMenuItem btnFacebook;
        ToolStripMenuItem btnTwitter;
        ToolStripLabel lblTitle;
        ToolStripSeparator tbSepFunc2;
        ToolStripSeparator tbAdminSep1;
   
        ToolStripSeparator tbsepChkUpdate;
        ToolStripSeparator tbsepFunc;
        ToolStripMenuItem toolStripButtonAccounts;
        ToolStripMenuItem toolStripButtonApplications;
        ToolStripMenuItem toolStripButtonSettings;
        ToolStripMenuItem btnNews;
        ToolStripButton btnClose;
        ToolStripButton btnMaximize;
        ToolStripButton btnMinimize;
        ToolStripSeparator tsSepSystem;
        ToolStripButton tbbtnRunAsAdmin;
        ToolStripMenuItem tbbtnHelp;
        ToolStripMenuItem tbbtnSupport;
        ToolStripMenuItem tbbtnAbout;
        ToolStripMenuItem tbbtnChkUpdate;
        ToolStripButton tbbtnUpdate;
        ToolStripButton toolStripButtonUSBStick;
        ToolStripButton toolStripButtonTopmost;
        ToolStripMenuItem tbbtnDSGVO;
        Button btnCpyUserName;
        Button btnCpyPassword;
        /// <summary>
        /// Counts m_dwClipboardTimer down once a second after a copy. At zero it restores the field
        /// colours and empties the clipboard.
        /// </summary>
        System.Windows.Forms.Timer tmrClibboard;
        ToolStripButton tbbtnRunAsUser;
        /// <summary>
        /// One-shot timer: its tick puts the current store's file name back into the status label.
        /// </summary>
        System.Windows.Forms.Timer tmrMessage;
        ToolStripButton tbbtnReg;

        public bool m_bMinimizedAllow;


        public bool m_bLeftPressed;
        public int m_MouseX;
        public int m_MouseY;
        /// <summary>
        /// Client coordinates of the last press or release over the credential fields or lvCred.
        /// DoDragText measures pointer movement from this point against the system drag size.
        /// </summary>
        public int m_xDown;
        public int m_yDown;
        /// <summary>
        /// True between a press and its release on those controls. It is cleared as soon as a drag
        /// starts, so one press produces at most one drag.
        /// </summary>
        public bool m_bMouseDown;
        public TLSUpdateData*   m_pLSUpdateData;



        /// <summary>
        /// True while the last search found something. The search button then steps through
        /// m_pFoundNodes instead of searching again, and cmbSearch stays enabled even while other
        /// input is disabled.
        /// </summary>
        public bool m_bOnFindNode;
        /// <summary>
        /// Set when the SSO info tab is entered and cleared when another node is loaded. While it
        /// is true, DoSaveToReg also writes the SSO info controls back into m_pLastNode.
        /// </summary>
        public bool m_bSaveSSOInfo;
        /// <summary>
        /// Set by Escape in textBoxtabLV so that textBoxtabLV_Leave discards the typed text. Leave
        /// resets it to false.
        /// </summary>
        public bool m_bCancelEdit;

        /// <summary>
        /// True when startup failed to open the store. FormClosing copies it into the flag that
        /// m_pbAbort points to.
        /// </summary>
        public bool m_bGlobalAbort;
        /// <summary>
        /// Gate that tmrClose checks before calling Close. OnCloseApp and a failed startup set it;
        /// the minimize button clears it, together with m_bCanCloseScnd.
        /// </summary>
        public bool m_bCanClose;
        public bool m_bCanCloseScnd;

        /// <summary>
        /// Optional pointer to a flag outside this form. When it is not null, FormClosing stores
        /// m_bGlobalAbort there.
        /// </summary>
        public bool*   m_pbAbort;
        /// <summary>
        /// True after DoShowNormal has restored the window, and false after the minimize button has
        /// hidden it.
        /// </summary>
        public bool m_bOnShowFromTray;
        public bool m_bOnShowAccounts;
        public TLSFile*   m_pLSFile;


        /// <summary>
        /// Native null-terminated string handed to APMSafeSetKey at startup. ReleaseResources
        /// overwrites it with zeros up to its length before freeing it.
        /// </summary>
        public sbyte*  m_pCachePass;


        /// <summary>
        /// Passed to XLS_IsRegOK in DoLSUpdate and to the page lookup in OnReg.
        /// </summary>
        public sbyte*  m_pProductID;
        /// <summary>
        /// Passed to the add, delete and show-entry calls and to APMSafeOpen.
        /// </summary>
        public sbyte*  m_pUsrNam;
        public sbyte*  m_pCaption;
        public HWND__* m_hWndOldAltGauge;
        public HWND__* m_hWndParent;
        public TLSUserConfig*   m_pLSUserConfig;
        public TLSErrHandler*   m_pLSErrHandler;
        public TLSOwner*   m_pLSOwner;
        public TLSSkin*   m_pLSSkin;



        public bool m_bRegAccessHig;
        public bool m_bRegAccessAdm;
        public UINT m_dwAccessID;
        /// <summary>
        /// Idle timeout in seconds, where 0 means no auto-close. It is set from the timeout list;
        /// for example, list index 2 gives 10 × 60 = 600.
        /// </summary>
        public DWORD m_dwTimeOut;
        /// <summary>
        /// Seconds left before the window closes itself. OnLSAction resets it to m_dwTimeOut on any
        /// activity, and tmrAutoClose counts it down.
        /// </summary>
        public UINT m_dwTimeCounter;
        /// <summary>
        /// Ticks of tmrClibboard left before the clipboard is emptied. A copy sets it to 10; the
        /// clear happens on the tick after it reaches 0, which is the eleventh tick.
        /// </summary>
        public DWORD m_dwClipboardTimer;
        /// <summary>
        /// Native state block handed to most Module1 calls. ReleaseResources frees it with the size
        /// 6616 given there.
        /// </summary>
        public TGUIProp*   m_pGUIProp;

        /// <summary>
        /// Native credential block for the open store. ReleaseResources zeroes 800 bytes of it
        /// before freeing it.
        /// </summary>
        public TAPMSafeCred*   m_pAPMSafeCred;

        /// <summary>
        /// Starting background colours of the user name and password boxes, captured in OnShowApp
        /// so the green highlight shown after a copy can be undone.
        /// </summary>
        public Color m_BackColorUser;
        public Color m_BackColorPass;
        public TZenritorDyn*   m_pZenritorDyn;


        public TfrmDlgProgress*   m_pFrmDlgProgress;
        public TLSDragSrc*   m_pLSDragSrc;
        /// <summary>
        /// Whether a paste of m_pClibboardNode is a move. After a successful move the remembered
        /// node is cleared so it cannot be pasted again.
        /// </summary>
        public bool m_bCut;
        /// <summary>
        /// Dirty flag. OnLSAction sets it and DoSaveToReg clears it; tmrSaveCache writes only while
        /// it is set.
        /// </summary>
        public bool m_bCacheAction;
        /// <summary>
        /// Sort direction for the next column click. It is shared by lvCred and lvKeySafe and
        /// flipped after each sort, so clicks on either list alternate the direction for both.
        /// </summary>
        public bool m_bOrderMode;

        /// <summary>
        /// Guards window dragging by the top strip. A left press on the strip or the title label
        /// sets it, and losing activation clears it.
        /// </summary>
        public bool m_bLocPointValid;
        /// <summary>
        /// Press point inside the strip; each move shifts the window by the pointer's offset from
        /// this point.
        /// </summary>
        public Point m_LocPoint;


        public FormBorderStyle m_FormBorderStyle;


        /// <summary>
        /// Window text captured in OnShowApp.
        /// </summary>
        public string m_CaptionText;


        /// <summary>
        /// Builds the control tree: the three tab pages, the split accounts view with its entry
        /// tabs, the settings list, the top title strip, the context menus and the timers. Texts,
        /// sizes, positions and images come from the form's resource file through ApplyResources.
        /// Most inputs send MouseDown and KeyDown to OnLSMouseDown and OnLSKeyDown, so any
        /// interaction counts as activity for the idle timeout. The form has no control box; the
        /// top strip provides close, maximize, minimize and dragging. Layout is suspended while the
        /// tree is built and resumed at the end.
        /// </summary>
        void InitializeComponent()
        {
            ToolStripItem[] staticChildrenMnuItms1 = null;
            ToolStripItem[] staticChildrenMnuItms2 = null;
            ToolStripItem[] staticChildrenMnuItms3 = null;
            ToolStripItem[] staticChildrenMnuItms4 = null;
            ToolStripItem[] staticChildrenMnuItms5 = null;
            ToolStripItem[] staticChildrenMnuItms6 = null;
            ToolStripItem[] staticChildrenMnuItms7 = null;
            ColumnHeader[] __ColumnHeader1 = null;

            staticChildrenMnuItms1 = null;
            staticChildrenMnuItms3 = null;
            staticChildrenMnuItms4 = null;
            staticChildrenMnuItms5 = null;
            staticChildrenMnuItms6 = null;
            staticChildrenMnuItms7 = null;

            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgSafe));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabAccounts = new System.Windows.Forms.TabPage();
            this.toolStripAccounts = new System.Windows.Forms.ToolStrip();
            this.tbNeueGruppe = new System.Windows.Forms.ToolStripButton();
            this.tbNeuerEintrag = new System.Windows.Forms.ToolStripButton();
            this.tbEintragLoeschen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbEintragDrucken = new System.Windows.Forms.ToolStripButton();
            this.tbEintragExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbKeyGenerator = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBackupSafe = new System.Windows.Forms.ToolStripButton();
            this.tbRestoreSafe = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxInfo = new System.Windows.Forms.ToolStripLabel();
            this.pnlAccounts = new System.Windows.Forms.Panel();
            this.panelSafeSep = new System.Windows.Forms.Panel();
            this.pnlSafeEntry = new System.Windows.Forms.Panel();
            this.tabCredentials = new System.Windows.Forms.TabControl();
            this.tabText = new System.Windows.Forms.TabPage();
            this.reTemp = new System.Windows.Forms.RichTextBox();
            this.richTextCred = new System.Windows.Forms.RichTextBox();
            this.contextMenuStripRichText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRichTextCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRichTextCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRichTextPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tabLV = new System.Windows.Forms.TabPage();
            this.textBoxtabLV = new System.Windows.Forms.TextBox();
            this.lvCred = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabSSOInfo = new System.Windows.Forms.TabPage();
            this.edtSSOInfoTab = new System.Windows.Forms.TextBox();
            this.edtSSOInfoCaption = new System.Windows.Forms.TextBox();
            this.edtSSOInfoApplication = new System.Windows.Forms.TextBox();
            this.lblSSOInfoTab = new System.Windows.Forms.Label();
            this.cmbSSOInfoAlgorithm = new System.Windows.Forms.ComboBox();
            this.lblSSOInfoAlgorithm = new System.Windows.Forms.Label();
            this.chkSSOInfoPassword = new System.Windows.Forms.CheckBox();
            this.chkSSOInfoSendOK = new System.Windows.Forms.CheckBox();
            this.chkSSOInfoSendPass = new System.Windows.Forms.CheckBox();
            this.chkSSOInfoSendUser = new System.Windows.Forms.CheckBox();
            this.rbSSOInfoDisable = new System.Windows.Forms.RadioButton();
            this.rbSSOInfoNonExact = new System.Windows.Forms.RadioButton();
            this.rbSSOInfoExact = new System.Windows.Forms.RadioButton();
            this.lblSSOInfoCompare = new System.Windows.Forms.Label();
            this.btnSSOInfoRenew = new System.Windows.Forms.Button();
            this.lblSSOInfoCaption = new System.Windows.Forms.Label();
            this.lblSSOInfoApplication = new System.Windows.Forms.Label();
            this.pnlCredentials = new System.Windows.Forms.Panel();
            this.btnCpyUserName = new System.Windows.Forms.Button();
            this.btnCpyPassword = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnPasswortSichtbar = new System.Windows.Forms.Button();
            this.edtExecute = new System.Windows.Forms.TextBox();
            this.lblExecute = new System.Windows.Forms.Label();
            this.edtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.edtBenutzername = new System.Windows.Forms.TextBox();
            this.lblBenutzername = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlSafeAccounts = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.tvBezeichnung = new System.Windows.Forms.TreeView();
            this.contextMenuStripBezeichnung = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.iltvSafeAccounts = new System.Windows.Forms.ImageList(this.components);
            this.tabApplications = new System.Windows.Forms.TabPage();
            this.toolStripApplications = new System.Windows.Forms.ToolStrip();
            this.tbSSOAutolearning = new System.Windows.Forms.ToolStripButton();
            this.tbSSOAddNewApp = new System.Windows.Forms.ToolStripButton();
            this.tbSSORmvNewApp = new System.Windows.Forms.ToolStripButton();
            this.pnlApplications = new System.Windows.Forms.Panel();
            this.cmbSSOAlgorithm = new System.Windows.Forms.ComboBox();
            this.lblSSOAlgorithm = new System.Windows.Forms.Label();
            this.edtSSOTab = new System.Windows.Forms.TextBox();
            this.lblSSOTab = new System.Windows.Forms.Label();
            this.chkSSOPassword = new System.Windows.Forms.CheckBox();
            this.chkSSOSendOK = new System.Windows.Forms.CheckBox();
            this.chkSSOSendPass = new System.Windows.Forms.CheckBox();
            this.chkSSOSendUser = new System.Windows.Forms.CheckBox();
            this.rbSSONonExact = new System.Windows.Forms.RadioButton();
            this.rbSSOExact = new System.Windows.Forms.RadioButton();
            this.lblSSOCompare = new System.Windows.Forms.Label();
            this.edtSSOCaption = new System.Windows.Forms.TextBox();
            this.lblSSOCaption = new System.Windows.Forms.Label();
            this.edtSSOApplication = new System.Windows.Forms.TextBox();
            this.lblSSOApplication = new System.Windows.Forms.Label();
            this.lvSSOApplications = new System.Windows.Forms.ListView();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.toolStripSettings = new System.Windows.Forms.ToolStrip();
            this.tbKeySafePlugInActive = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafePlugInInactive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxKeySafeEnc = new System.Windows.Forms.ToolStripComboBox();
            this.tbKeySafeAdd = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeImport = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeRemove = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.tbKeySafePassChange = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeCertMgr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.tbKeySafeDefault = new System.Windows.Forms.ToolStripButton();
            this.tbKeySafeOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxTimeOut = new System.Windows.Forms.ToolStripComboBox();
            this.tbExtendedSettings = new System.Windows.Forms.ToolStripButton();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.lvKeySafe = new System.Windows.Forms.ListView();
            this.illvKeySafe = new System.Windows.Forms.ImageList(this.components);
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.tmrInsertUSB = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoClose = new System.Windows.Forms.Timer(this.components);
            this.tmrSaveCache = new System.Windows.Forms.Timer(this.components);
            this.tmrLSUpdate = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNews = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnDSGVO = new System.Windows.Forms.ToolStripMenuItem();
            this.tbsepChkUpdate = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnChkUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tbsepFunc = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonApplications = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnMaximize = new System.Windows.Forms.ToolStripButton();
            this.btnMinimize = new System.Windows.Forms.ToolStripButton();
            this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnRunAsUser = new System.Windows.Forms.ToolStripButton();
            this.tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
            this.tbbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.tbbtnReg = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.tbSepFunc2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonUSBStick = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTopmost = new System.Windows.Forms.ToolStripButton();
            this.tmrClibboard = new System.Windows.Forms.Timer(this.components);
            this.tmrMessage = new System.Windows.Forms.Timer(this.components);
        
            this.pnlMain.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabAccounts.SuspendLayout();
            this.toolStripAccounts.SuspendLayout();
            this.pnlAccounts.SuspendLayout();
            this.panelSafeSep.SuspendLayout();
            this.pnlSafeEntry.SuspendLayout();
            this.tabCredentials.SuspendLayout();
            this.tabText.SuspendLayout();
            this.contextMenuStripRichText.SuspendLayout();
            this.tabLV.SuspendLayout();
            this.tabSSOInfo.SuspendLayout();
            this.pnlCredentials.SuspendLayout();
            this.pnlSafeAccounts.SuspendLayout();
            this.contextMenuStripBezeichnung.SuspendLayout();
            this.tabApplications.SuspendLayout();
            this.toolStripApplications.SuspendLayout();
            this.pnlApplications.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.toolStripSettings.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.toolStripTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Name = "pnlMain";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabAccounts);            
            this.tabControl.Controls.Add(this.tabApplications);
            this.tabControl.Controls.Add(this.tabSettings);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            this.tabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tabControl.TabIndexChanged += new System.EventHandler(this.tabControl_TabIndexChanged);
            this.tabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Deselecting);
            this.tabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // tabAccounts
            // 
            this.tabAccounts.BackColor = System.Drawing.SystemColors.Control;
            this.tabAccounts.Controls.Add(this.toolStripAccounts);
            this.tabAccounts.Controls.Add(this.pnlAccounts);
            resources.ApplyResources(this.tabAccounts, "tabAccounts");
            this.tabAccounts.Name = "tabAccounts";
            // 
            // toolStripAccounts
            // 
            this.toolStripAccounts.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStripAccounts, "toolStripAccounts");
            this.toolStripAccounts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAccounts.ImageScalingSize = new System.Drawing.Size(32, 32);
            staticChildrenMnuItms1 = new ToolStripItem[12];
            staticChildrenMnuItms1[0] = this.tbNeueGruppe;
            staticChildrenMnuItms1[1] = this.tbNeuerEintrag;
            staticChildrenMnuItms1[2] = this.tbEintragLoeschen;
            staticChildrenMnuItms1[3] = this.toolStripSeparator3;
            staticChildrenMnuItms1[4] = this.tbEintragDrucken;
            staticChildrenMnuItms1[5] = this.tbEintragExport;
            staticChildrenMnuItms1[6] = this.toolStripSeparator4;
            staticChildrenMnuItms1[7] = this.tbKeyGenerator;
            staticChildrenMnuItms1[8] = this.toolStripSeparator7;
            staticChildrenMnuItms1[9] = this.tbBackupSafe;
            staticChildrenMnuItms1[10] = this.tbRestoreSafe;
            staticChildrenMnuItms1[11] = this.toolStripTextBoxInfo;
            this.toolStripAccounts.Items.AddRange(staticChildrenMnuItms1);
            this.toolStripAccounts.Name = "toolStripAccounts";
            this.toolStripAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.toolStripAccounts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // tbNeueGruppe
            // 
            this.tbNeueGruppe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbNeueGruppe, "tbNeueGruppe");
            this.tbNeueGruppe.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbNeueGruppe.Name = "tbNeueGruppe";
            this.tbNeueGruppe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbNeueGruppe.Click += new System.EventHandler(this.tbNeueGruppe_Click);
            // 
            // tbNeuerEintrag
            // 
            this.tbNeuerEintrag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbNeuerEintrag, "tbNeuerEintrag");
            this.tbNeuerEintrag.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbNeuerEintrag.Name = "tbNeuerEintrag";
            this.tbNeuerEintrag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbNeuerEintrag.Click += new System.EventHandler(this.tbNeuerEintrag_Click);
            // 
            // tbEintragLoeschen
            // 
            this.tbEintragLoeschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbEintragLoeschen, "tbEintragLoeschen");
            this.tbEintragLoeschen.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbEintragLoeschen.Name = "tbEintragLoeschen";
            this.tbEintragLoeschen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbEintragLoeschen.Click += new System.EventHandler(this.tbEintragLoeschen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tbEintragDrucken
            // 
            this.tbEintragDrucken.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbEintragDrucken, "tbEintragDrucken");
            this.tbEintragDrucken.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbEintragDrucken.Name = "tbEintragDrucken";
            this.tbEintragDrucken.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbEintragDrucken.Click += new System.EventHandler(this.tbEintragDrucken_Click);
            // 
            // tbEintragExport
            // 
            this.tbEintragExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbEintragExport, "tbEintragExport");
            this.tbEintragExport.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbEintragExport.Name = "tbEintragExport";
            this.tbEintragExport.Click += new System.EventHandler(this.tbEintragExport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tbKeyGenerator
            // 
            this.tbKeyGenerator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeyGenerator, "tbKeyGenerator");
            this.tbKeyGenerator.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeyGenerator.Name = "tbKeyGenerator";
            this.tbKeyGenerator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeyGenerator.Click += new System.EventHandler(this.tbKeyGenerator_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tbBackupSafe
            // 
            this.tbBackupSafe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbBackupSafe, "tbBackupSafe");
            this.tbBackupSafe.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbBackupSafe.Name = "tbBackupSafe";
            this.tbBackupSafe.Click += new System.EventHandler(this.tbBackupSafe_Click);
            // 
            // tbRestoreSafe
            // 
            this.tbRestoreSafe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbRestoreSafe, "tbRestoreSafe");
            this.tbRestoreSafe.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbRestoreSafe.Name = "tbRestoreSafe";
            this.tbRestoreSafe.Click += new System.EventHandler(this.tbRestoreSafe_Click);
            // 
            // toolStripTextBoxInfo
            // 
            this.toolStripTextBoxInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripTextBoxInfo, "toolStripTextBoxInfo");
            this.toolStripTextBoxInfo.Name = "toolStripTextBoxInfo";
            // 
            // pnlAccounts
            // 
            resources.ApplyResources(this.pnlAccounts, "pnlAccounts");
            this.pnlAccounts.Controls.Add(this.panelSafeSep);
            this.pnlAccounts.Controls.Add(this.splitter1);
            this.pnlAccounts.Controls.Add(this.pnlSafeAccounts);
            this.pnlAccounts.Name = "pnlAccounts";
            // 
            // panelSafeSep
            // 
            this.panelSafeSep.Controls.Add(this.pnlSafeEntry);
            resources.ApplyResources(this.panelSafeSep, "panelSafeSep");
            this.panelSafeSep.Name = "panelSafeSep";
            // 
            // pnlSafeEntry
            // 
            this.pnlSafeEntry.BackColor = System.Drawing.Color.Transparent;
            this.pnlSafeEntry.Controls.Add(this.tabCredentials);
            this.pnlSafeEntry.Controls.Add(this.pnlCredentials);
            resources.ApplyResources(this.pnlSafeEntry, "pnlSafeEntry");
            this.pnlSafeEntry.Name = "pnlSafeEntry";
            // 
            // tabCredentials
            // 
            resources.ApplyResources(this.tabCredentials, "tabCredentials");
            this.tabCredentials.Controls.Add(this.tabText);
            this.tabCredentials.Controls.Add(this.tabLV);
            this.tabCredentials.Controls.Add(this.tabSSOInfo);
            this.tabCredentials.Name = "tabCredentials";
            this.tabCredentials.SelectedIndex = 0;
            this.tabCredentials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tabCredentials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // tabText
            // 
            this.tabText.Controls.Add(this.reTemp);
            this.tabText.Controls.Add(this.richTextCred);
            resources.ApplyResources(this.tabText, "tabText");
            this.tabText.Name = "tabText";
            this.tabText.UseVisualStyleBackColor = true;
            // 
            // reTemp
            // 
            resources.ApplyResources(this.reTemp, "reTemp");
            this.reTemp.Name = "reTemp";
            // 
            // richTextCred
            // 
            this.richTextCred.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextCred.ContextMenuStrip = this.contextMenuStripRichText;
            resources.ApplyResources(this.richTextCred, "richTextCred");
            this.richTextCred.Name = "richTextCred";
            this.richTextCred.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.richTextCred.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
            this.richTextCred.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextCred_LinkClicked);
            this.richTextCred.MouseMove += new System.Windows.Forms.MouseEventHandler(this.richTextCred_MouseMove);
            this.richTextCred.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
            // 
            // contextMenuStripRichText
            // 
            this.contextMenuStripRichText.ImageScalingSize = new System.Drawing.Size(22, 22);
            staticChildrenMnuItms2 = new ToolStripItem[3];
            staticChildrenMnuItms2[0] = this.toolStripMenuItemRichTextCut;
            staticChildrenMnuItms2[1] = this.toolStripMenuItemRichTextCopy;
            staticChildrenMnuItms2[2] = this.toolStripMenuItemRichTextPaste;
            this.contextMenuStripRichText.Items.AddRange(staticChildrenMnuItms2);
            this.contextMenuStripRichText.Name = "contextMenuStripRichText";
            resources.ApplyResources(this.contextMenuStripRichText, "contextMenuStripRichText");
            this.contextMenuStripRichText.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripRichText_ItemClicked);
            this.contextMenuStripRichText.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripRichText_Opening);
            // 
            // toolStripMenuItemRichTextCut
            // 
            this.toolStripMenuItemRichTextCut.Name = "toolStripMenuItemRichTextCut";
            resources.ApplyResources(this.toolStripMenuItemRichTextCut, "toolStripMenuItemRichTextCut");
            // 
            // toolStripMenuItemRichTextCopy
            // 
            this.toolStripMenuItemRichTextCopy.Name = "toolStripMenuItemRichTextCopy";
            resources.ApplyResources(this.toolStripMenuItemRichTextCopy, "toolStripMenuItemRichTextCopy");
            // 
            // toolStripMenuItemRichTextPaste
            // 
            this.toolStripMenuItemRichTextPaste.Name = "toolStripMenuItemRichTextPaste";
            resources.ApplyResources(this.toolStripMenuItemRichTextPaste, "toolStripMenuItemRichTextPaste");
            // 
            // tabLV
            // 
            this.tabLV.Controls.Add(this.textBoxtabLV);
            this.tabLV.Controls.Add(this.lvCred);
            resources.ApplyResources(this.tabLV, "tabLV");
            this.tabLV.Name = "tabLV";
            this.tabLV.UseVisualStyleBackColor = true;
            // 
            // textBoxtabLV
            // 
            resources.ApplyResources(this.textBoxtabLV, "textBoxtabLV");
            this.textBoxtabLV.Name = "textBoxtabLV";
            this.textBoxtabLV.Leave += new System.EventHandler(this.textBoxtabLV_Leave);
            this.textBoxtabLV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxtabLV_KeyPress);
            // 
            // lvCred
            // 
            this.lvCred.BorderStyle = System.Windows.Forms.BorderStyle.None;
            __ColumnHeader1 = new ColumnHeader[2];
            __ColumnHeader1[0] = this.columnHeader1;
            __ColumnHeader1[1] = this.columnHeader2;
            this.lvCred.Columns.AddRange(__ColumnHeader1);
            resources.ApplyResources(this.lvCred, "lvCred");
            this.lvCred.GridLines = true;
            this.lvCred.LabelEdit = true;
            this.lvCred.MultiSelect = false;
            this.lvCred.Name = "lvCred";
            this.lvCred.UseCompatibleStateImageBehavior = false;
            this.lvCred.View = System.Windows.Forms.View.Details;
            this.lvCred.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvCred_MouseDoubleClick);
            this.lvCred.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
            this.lvCred.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCred_ColumnClick);
            this.lvCred.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvCred_MouseMove);
            this.lvCred.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
            this.lvCred.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCred_ItemSelectionChanged);
            this.lvCred.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvCred_KeyPress);
            this.lvCred.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvCred_BeforeLabelEdit);
            this.lvCred.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCred_KeyDown);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // tabSSOInfo
            // 
            resources.ApplyResources(this.tabSSOInfo, "tabSSOInfo");
            this.tabSSOInfo.Controls.Add(this.edtSSOInfoTab);
            this.tabSSOInfo.Controls.Add(this.edtSSOInfoCaption);
            this.tabSSOInfo.Controls.Add(this.edtSSOInfoApplication);
            this.tabSSOInfo.Controls.Add(this.lblSSOInfoTab);
            this.tabSSOInfo.Controls.Add(this.cmbSSOInfoAlgorithm);
            this.tabSSOInfo.Controls.Add(this.lblSSOInfoAlgorithm);
            this.tabSSOInfo.Controls.Add(this.chkSSOInfoPassword);
            this.tabSSOInfo.Controls.Add(this.chkSSOInfoSendOK);
            this.tabSSOInfo.Controls.Add(this.chkSSOInfoSendPass);
            this.tabSSOInfo.Controls.Add(this.chkSSOInfoSendUser);
            this.tabSSOInfo.Controls.Add(this.rbSSOInfoDisable);
            this.tabSSOInfo.Controls.Add(this.rbSSOInfoNonExact);
            this.tabSSOInfo.Controls.Add(this.rbSSOInfoExact);
            this.tabSSOInfo.Controls.Add(this.lblSSOInfoCompare);
            this.tabSSOInfo.Controls.Add(this.btnSSOInfoRenew);
            this.tabSSOInfo.Controls.Add(this.lblSSOInfoCaption);
            this.tabSSOInfo.Controls.Add(this.lblSSOInfoApplication);
            this.tabSSOInfo.Name = "tabSSOInfo";
            this.tabSSOInfo.UseVisualStyleBackColor = true;
            this.tabSSOInfo.Enter += new System.EventHandler(this.tabSSOInfo_Enter);
            // 
            // edtSSOInfoTab
            // 
            resources.ApplyResources(this.edtSSOInfoTab, "edtSSOInfoTab");
            this.edtSSOInfoTab.Name = "edtSSOInfoTab";
            this.edtSSOInfoTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtSSOInfoTab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // edtSSOInfoCaption
            // 
            resources.ApplyResources(this.edtSSOInfoCaption, "edtSSOInfoCaption");
            this.edtSSOInfoCaption.Name = "edtSSOInfoCaption";
            this.edtSSOInfoCaption.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtSSOInfoCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // edtSSOInfoApplication
            // 
            resources.ApplyResources(this.edtSSOInfoApplication, "edtSSOInfoApplication");
            this.edtSSOInfoApplication.Name = "edtSSOInfoApplication";
            this.edtSSOInfoApplication.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtSSOInfoApplication.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // lblSSOInfoTab
            // 
            resources.ApplyResources(this.lblSSOInfoTab, "lblSSOInfoTab");
            this.lblSSOInfoTab.Name = "lblSSOInfoTab";
            // 
            // cmbSSOInfoAlgorithm
            // 
            this.cmbSSOInfoAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSOInfoAlgorithm.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSSOInfoAlgorithm, "cmbSSOInfoAlgorithm");
            this.cmbSSOInfoAlgorithm.Name = "cmbSSOInfoAlgorithm";
            this.cmbSSOInfoAlgorithm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.cmbSSOInfoAlgorithm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // lblSSOInfoAlgorithm
            // 
            resources.ApplyResources(this.lblSSOInfoAlgorithm, "lblSSOInfoAlgorithm");
            this.lblSSOInfoAlgorithm.Name = "lblSSOInfoAlgorithm";
            // 
            // chkSSOInfoPassword
            // 
            resources.ApplyResources(this.chkSSOInfoPassword, "chkSSOInfoPassword");
            this.chkSSOInfoPassword.Checked = true;
            this.chkSSOInfoPassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSOInfoPassword.Name = "chkSSOInfoPassword";
            this.chkSSOInfoPassword.UseVisualStyleBackColor = true;
            this.chkSSOInfoPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.chkSSOInfoPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // chkSSOInfoSendOK
            // 
            resources.ApplyResources(this.chkSSOInfoSendOK, "chkSSOInfoSendOK");
            this.chkSSOInfoSendOK.Checked = true;
            this.chkSSOInfoSendOK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSOInfoSendOK.Name = "chkSSOInfoSendOK";
            this.chkSSOInfoSendOK.UseVisualStyleBackColor = true;
            this.chkSSOInfoSendOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.chkSSOInfoSendOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // chkSSOInfoSendPass
            // 
            resources.ApplyResources(this.chkSSOInfoSendPass, "chkSSOInfoSendPass");
            this.chkSSOInfoSendPass.Checked = true;
            this.chkSSOInfoSendPass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSOInfoSendPass.Name = "chkSSOInfoSendPass";
            this.chkSSOInfoSendPass.UseVisualStyleBackColor = true;
            this.chkSSOInfoSendPass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.chkSSOInfoSendPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // chkSSOInfoSendUser
            // 
            resources.ApplyResources(this.chkSSOInfoSendUser, "chkSSOInfoSendUser");
            this.chkSSOInfoSendUser.Name = "chkSSOInfoSendUser";
            this.chkSSOInfoSendUser.UseVisualStyleBackColor = true;
            this.chkSSOInfoSendUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.chkSSOInfoSendUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // rbSSOInfoDisable
            // 
            resources.ApplyResources(this.rbSSOInfoDisable, "rbSSOInfoDisable");
            this.rbSSOInfoDisable.Name = "rbSSOInfoDisable";
            this.rbSSOInfoDisable.UseVisualStyleBackColor = true;
            this.rbSSOInfoDisable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.rbSSOInfoDisable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // rbSSOInfoNonExact
            // 
            resources.ApplyResources(this.rbSSOInfoNonExact, "rbSSOInfoNonExact");
            this.rbSSOInfoNonExact.Name = "rbSSOInfoNonExact";
            this.rbSSOInfoNonExact.UseVisualStyleBackColor = true;
            this.rbSSOInfoNonExact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.rbSSOInfoNonExact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // rbSSOInfoExact
            // 
            resources.ApplyResources(this.rbSSOInfoExact, "rbSSOInfoExact");
            this.rbSSOInfoExact.Checked = true;
            this.rbSSOInfoExact.Name = "rbSSOInfoExact";
            this.rbSSOInfoExact.TabStop = true;
            this.rbSSOInfoExact.UseVisualStyleBackColor = true;
            this.rbSSOInfoExact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.rbSSOInfoExact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // lblSSOInfoCompare
            // 
            resources.ApplyResources(this.lblSSOInfoCompare, "lblSSOInfoCompare");
            this.lblSSOInfoCompare.Name = "lblSSOInfoCompare";
            // 
            // btnSSOInfoRenew
            // 
            resources.ApplyResources(this.btnSSOInfoRenew, "btnSSOInfoRenew");
            this.btnSSOInfoRenew.Name = "btnSSOInfoRenew";
            this.btnSSOInfoRenew.UseVisualStyleBackColor = true;
            this.btnSSOInfoRenew.Click += new System.EventHandler(this.btnSSOInfoRenew_Click);
            this.btnSSOInfoRenew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.btnSSOInfoRenew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // lblSSOInfoCaption
            // 
            resources.ApplyResources(this.lblSSOInfoCaption, "lblSSOInfoCaption");
            this.lblSSOInfoCaption.Name = "lblSSOInfoCaption";
            // 
            // lblSSOInfoApplication
            // 
            resources.ApplyResources(this.lblSSOInfoApplication, "lblSSOInfoApplication");
            this.lblSSOInfoApplication.Name = "lblSSOInfoApplication";
            // 
            // pnlCredentials
            // 
            resources.ApplyResources(this.pnlCredentials, "pnlCredentials");
            this.pnlCredentials.BackColor = System.Drawing.SystemColors.Control;
            this.pnlCredentials.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCredentials.Controls.Add(this.btnCpyUserName);
            this.pnlCredentials.Controls.Add(this.btnCpyPassword);
            this.pnlCredentials.Controls.Add(this.btnExecute);
            this.pnlCredentials.Controls.Add(this.btnPasswortSichtbar);
            this.pnlCredentials.Controls.Add(this.edtExecute);
            this.pnlCredentials.Controls.Add(this.lblExecute);
            this.pnlCredentials.Controls.Add(this.edtPassword);
            this.pnlCredentials.Controls.Add(this.lblPassword);
            this.pnlCredentials.Controls.Add(this.edtBenutzername);
            this.pnlCredentials.Controls.Add(this.lblBenutzername);
            this.pnlCredentials.Name = "pnlCredentials";
            this.pnlCredentials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // btnCpyUserName
            // 
            resources.ApplyResources(this.btnCpyUserName, "btnCpyUserName");
            this.btnCpyUserName.Name = "btnCpyUserName";
            this.btnCpyUserName.UseVisualStyleBackColor = true;
            this.btnCpyUserName.Click += new System.EventHandler(this.btnCpyUserName_Click);
            // 
            // btnCpyPassword
            // 
            resources.ApplyResources(this.btnCpyPassword, "btnCpyPassword");
            this.btnCpyPassword.Name = "btnCpyPassword";
            this.btnCpyPassword.UseVisualStyleBackColor = true;
            this.btnCpyPassword.Click += new System.EventHandler(this.btnCpyPassword_Click);
            // 
            // btnExecute
            // 
            resources.ApplyResources(this.btnExecute, "btnExecute");
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            this.btnExecute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.btnExecute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // btnPasswortSichtbar
            // 
            resources.ApplyResources(this.btnPasswortSichtbar, "btnPasswortSichtbar");
            this.btnPasswortSichtbar.Name = "btnPasswortSichtbar";
            this.btnPasswortSichtbar.UseVisualStyleBackColor = true;
            this.btnPasswortSichtbar.Click += new System.EventHandler(this.btnPasswortSichtbar_Click);
            this.btnPasswortSichtbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.btnPasswortSichtbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // edtExecute
            // 
            resources.ApplyResources(this.edtExecute, "edtExecute");
            this.edtExecute.Name = "edtExecute";
            this.edtExecute.MouseMove += new System.Windows.Forms.MouseEventHandler(this.edtExecute_MouseMove);
            this.edtExecute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtExecute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
            this.edtExecute.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
            // 
            // lblExecute
            // 
            resources.ApplyResources(this.lblExecute, "lblExecute");
            this.lblExecute.Name = "lblExecute";
            // 
            // edtPassword
            // 
            resources.ApplyResources(this.edtPassword, "edtPassword");
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.MouseMove += new System.Windows.Forms.MouseEventHandler(this.edtPassword_MouseMove);
            this.edtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
            this.edtPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // edtBenutzername
            // 
            resources.ApplyResources(this.edtBenutzername, "edtBenutzername");
            this.edtBenutzername.Name = "edtBenutzername";
            this.edtBenutzername.MouseMove += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseMove);
            this.edtBenutzername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtBenutzername.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
            this.edtBenutzername.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
            // 
            // lblBenutzername
            // 
            resources.ApplyResources(this.lblBenutzername, "lblBenutzername");
            this.lblBenutzername.Name = "lblBenutzername";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // pnlSafeAccounts
            // 
            this.pnlSafeAccounts.Controls.Add(this.btnSearch);
            this.pnlSafeAccounts.Controls.Add(this.cmbSearch);
            this.pnlSafeAccounts.Controls.Add(this.tvBezeichnung);
            resources.ApplyResources(this.pnlSafeAccounts, "pnlSafeAccounts");
            this.pnlSafeAccounts.Name = "pnlSafeAccounts";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbSearch
            // 
            resources.ApplyResources(this.cmbSearch, "cmbSearch");
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.cmbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSearch_KeyPress);
            this.cmbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSearch_KeyDown);
            this.cmbSearch.TextUpdate += new System.EventHandler(this.cmbSearch_TextUpdate);
            // 
            // tvBezeichnung
            // 
            resources.ApplyResources(this.tvBezeichnung, "tvBezeichnung");
            this.tvBezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvBezeichnung.ContextMenuStrip = this.contextMenuStripBezeichnung;
            this.tvBezeichnung.FullRowSelect = true;
            this.tvBezeichnung.HideSelection = false;
            this.tvBezeichnung.ItemHeight = 36;
            this.tvBezeichnung.LabelEdit = true;
            this.tvBezeichnung.Name = "tvBezeichnung";
            this.tvBezeichnung.ShowRootLines = false;
            this.tvBezeichnung.StateImageList = this.iltvSafeAccounts;
            this.tvBezeichnung.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvBezeichnung_AfterLabelEdit);
            this.tvBezeichnung.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBezeichnung_AfterSelect);
            this.tvBezeichnung.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvBezeichnung_MouseDown);
            this.tvBezeichnung.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvBezeichnung_NodeMouseClick);
            this.tvBezeichnung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvBezeichnung_KeyDown);
            // 
            // contextMenuStripBezeichnung
            // 
            this.contextMenuStripBezeichnung.ImageScalingSize = new System.Drawing.Size(22, 22);
            staticChildrenMnuItms3 = new ToolStripItem[9];
            staticChildrenMnuItms3[0] = this.toolStripMenuItemCopy;
            staticChildrenMnuItms3[1] = this.toolStripMenuItemCut;
            staticChildrenMnuItms3[2] = this.toolStripMenuItemPaste;
            staticChildrenMnuItms3[3] = this.toolStripSeparator5;
            staticChildrenMnuItms3[4] = this.toolStripMenuItemDel;
            staticChildrenMnuItms3[5] = this.toolStripMenuItemRename;
            staticChildrenMnuItms3[6] = this.toolStripSeparator6;
            staticChildrenMnuItms3[7] = this.toolStripMenuItemPrint;
            staticChildrenMnuItms3[8] = this.toolStripMenuItemExport;
            this.contextMenuStripBezeichnung.Items.AddRange(staticChildrenMnuItms3);
            this.contextMenuStripBezeichnung.Name = "contextMenuStripCryptBox";
            resources.ApplyResources(this.contextMenuStripBezeichnung, "contextMenuStripBezeichnung");
            this.contextMenuStripBezeichnung.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuBezeichnung_ItemClicked);
            this.contextMenuStripBezeichnung.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuBezeichnung_Opening);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            resources.ApplyResources(this.toolStripMenuItemCopy, "toolStripMenuItemCopy");
            // 
            // toolStripMenuItemCut
            // 
            this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
            resources.ApplyResources(this.toolStripMenuItemCut, "toolStripMenuItemCut");
            // 
            // toolStripMenuItemPaste
            // 
            this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
            resources.ApplyResources(this.toolStripMenuItemPaste, "toolStripMenuItemPaste");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripMenuItemDel
            // 
            this.toolStripMenuItemDel.Name = "toolStripMenuItemDel";
            resources.ApplyResources(this.toolStripMenuItemDel, "toolStripMenuItemDel");
            // 
            // toolStripMenuItemRename
            // 
            this.toolStripMenuItemRename.Name = "toolStripMenuItemRename";
            resources.ApplyResources(this.toolStripMenuItemRename, "toolStripMenuItemRename");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripMenuItemPrint
            // 
            this.toolStripMenuItemPrint.Name = "toolStripMenuItemPrint";
            resources.ApplyResources(this.toolStripMenuItemPrint, "toolStripMenuItemPrint");
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            resources.ApplyResources(this.toolStripMenuItemExport, "toolStripMenuItemExport");
            // 
            // iltvSafeAccounts
            // 
            this.iltvSafeAccounts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltvSafeAccounts.ImageStream")));
            this.iltvSafeAccounts.TransparentColor = System.Drawing.Color.Transparent;
            this.iltvSafeAccounts.Images.SetKeyName(0, "Ordner.png");
            this.iltvSafeAccounts.Images.SetKeyName(1, "Jobs.png");
            // 
            // tabApplications
            // 
            this.tabApplications.Controls.Add(this.toolStripApplications);
            this.tabApplications.Controls.Add(this.pnlApplications);
            resources.ApplyResources(this.tabApplications, "tabApplications");
            this.tabApplications.Name = "tabApplications";
            this.tabApplications.UseVisualStyleBackColor = true;
            // 
            // toolStripApplications
            // 
            this.toolStripApplications.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStripApplications, "toolStripApplications");
            this.toolStripApplications.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripApplications.ImageScalingSize = new System.Drawing.Size(32, 32);
            staticChildrenMnuItms4 = new ToolStripItem[3];
            staticChildrenMnuItms4[0] = this.tbSSOAutolearning;
            staticChildrenMnuItms4[1] = this.tbSSOAddNewApp;
            staticChildrenMnuItms4[2] = this.tbSSORmvNewApp;
            this.toolStripApplications.Items.AddRange(staticChildrenMnuItms4);
            this.toolStripApplications.Name = "toolStripApplications";
            this.toolStripApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.toolStripApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // tbSSOAutolearning
            // 
            this.tbSSOAutolearning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbSSOAutolearning, "tbSSOAutolearning");
            this.tbSSOAutolearning.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbSSOAutolearning.Name = "tbSSOAutolearning";
            this.tbSSOAutolearning.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbSSOAutolearning.Click += new System.EventHandler(this.tbSSOAutolearning_Click);
            // 
            // tbSSOAddNewApp
            // 
            this.tbSSOAddNewApp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbSSOAddNewApp, "tbSSOAddNewApp");
            this.tbSSOAddNewApp.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbSSOAddNewApp.Name = "tbSSOAddNewApp";
            this.tbSSOAddNewApp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbSSOAddNewApp.Click += new System.EventHandler(this.tbSSOAddNewApp_Click);
            // 
            // tbSSORmvNewApp
            // 
            this.tbSSORmvNewApp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbSSORmvNewApp, "tbSSORmvNewApp");
            this.tbSSORmvNewApp.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbSSORmvNewApp.Name = "tbSSORmvNewApp";
            this.tbSSORmvNewApp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbSSORmvNewApp.Click += new System.EventHandler(this.tbSSORmvNewApp_Click);
            // 
            // pnlApplications
            // 
            resources.ApplyResources(this.pnlApplications, "pnlApplications");
            this.pnlApplications.Controls.Add(this.cmbSSOAlgorithm);
            this.pnlApplications.Controls.Add(this.lblSSOAlgorithm);
            this.pnlApplications.Controls.Add(this.edtSSOTab);
            this.pnlApplications.Controls.Add(this.lblSSOTab);
            this.pnlApplications.Controls.Add(this.chkSSOPassword);
            this.pnlApplications.Controls.Add(this.chkSSOSendOK);
            this.pnlApplications.Controls.Add(this.chkSSOSendPass);
            this.pnlApplications.Controls.Add(this.chkSSOSendUser);
            this.pnlApplications.Controls.Add(this.rbSSONonExact);
            this.pnlApplications.Controls.Add(this.rbSSOExact);
            this.pnlApplications.Controls.Add(this.lblSSOCompare);
            this.pnlApplications.Controls.Add(this.edtSSOCaption);
            this.pnlApplications.Controls.Add(this.lblSSOCaption);
            this.pnlApplications.Controls.Add(this.edtSSOApplication);
            this.pnlApplications.Controls.Add(this.lblSSOApplication);
            this.pnlApplications.Controls.Add(this.lvSSOApplications);
            this.pnlApplications.Name = "pnlApplications";
            this.pnlApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // cmbSSOAlgorithm
            // 
            resources.ApplyResources(this.cmbSSOAlgorithm, "cmbSSOAlgorithm");
            this.cmbSSOAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSOAlgorithm.FormattingEnabled = true;
            this.cmbSSOAlgorithm.Name = "cmbSSOAlgorithm";
            this.cmbSSOAlgorithm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.cmbSSOAlgorithm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // lblSSOAlgorithm
            // 
            resources.ApplyResources(this.lblSSOAlgorithm, "lblSSOAlgorithm");
            this.lblSSOAlgorithm.Name = "lblSSOAlgorithm";
            // 
            // edtSSOTab
            // 
            resources.ApplyResources(this.edtSSOTab, "edtSSOTab");
            this.edtSSOTab.Name = "edtSSOTab";
            this.edtSSOTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtSSOTab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // lblSSOTab
            // 
            resources.ApplyResources(this.lblSSOTab, "lblSSOTab");
            this.lblSSOTab.Name = "lblSSOTab";
            // 
            // chkSSOPassword
            // 
            resources.ApplyResources(this.chkSSOPassword, "chkSSOPassword");
            this.chkSSOPassword.Checked = true;
            this.chkSSOPassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSOPassword.Name = "chkSSOPassword";
            this.chkSSOPassword.UseVisualStyleBackColor = true;
            this.chkSSOPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.chkSSOPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // chkSSOSendOK
            // 
            resources.ApplyResources(this.chkSSOSendOK, "chkSSOSendOK");
            this.chkSSOSendOK.Checked = true;
            this.chkSSOSendOK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSOSendOK.Name = "chkSSOSendOK";
            this.chkSSOSendOK.UseVisualStyleBackColor = true;
            this.chkSSOSendOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.chkSSOSendOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // chkSSOSendPass
            // 
            resources.ApplyResources(this.chkSSOSendPass, "chkSSOSendPass");
            this.chkSSOSendPass.Checked = true;
            this.chkSSOSendPass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSOSendPass.Name = "chkSSOSendPass";
            this.chkSSOSendPass.UseVisualStyleBackColor = true;
            this.chkSSOSendPass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.chkSSOSendPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // chkSSOSendUser
            // 
            resources.ApplyResources(this.chkSSOSendUser, "chkSSOSendUser");
            this.chkSSOSendUser.Name = "chkSSOSendUser";
            this.chkSSOSendUser.UseVisualStyleBackColor = true;
            this.chkSSOSendUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.chkSSOSendUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // rbSSONonExact
            // 
            resources.ApplyResources(this.rbSSONonExact, "rbSSONonExact");
            this.rbSSONonExact.Name = "rbSSONonExact";
            this.rbSSONonExact.UseVisualStyleBackColor = true;
            this.rbSSONonExact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.rbSSONonExact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // rbSSOExact
            // 
            resources.ApplyResources(this.rbSSOExact, "rbSSOExact");
            this.rbSSOExact.Checked = true;
            this.rbSSOExact.Name = "rbSSOExact";
            this.rbSSOExact.TabStop = true;
            this.rbSSOExact.UseVisualStyleBackColor = true;
            this.rbSSOExact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.rbSSOExact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            // 
            // lblSSOCompare
            // 
            resources.ApplyResources(this.lblSSOCompare, "lblSSOCompare");
            this.lblSSOCompare.Name = "lblSSOCompare";
            // 
            // edtSSOCaption
            // 
            resources.ApplyResources(this.edtSSOCaption, "edtSSOCaption");
            this.edtSSOCaption.Name = "edtSSOCaption";
            this.edtSSOCaption.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtSSOCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // lblSSOCaption
            // 
            resources.ApplyResources(this.lblSSOCaption, "lblSSOCaption");
            this.lblSSOCaption.Name = "lblSSOCaption";
            // 
            // edtSSOApplication
            // 
            resources.ApplyResources(this.edtSSOApplication, "edtSSOApplication");
            this.edtSSOApplication.Name = "edtSSOApplication";
            this.edtSSOApplication.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.edtSSOApplication.Leave += new System.EventHandler(this.edtSSOApplication_Leave);
            this.edtSSOApplication.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // lblSSOApplication
            // 
            resources.ApplyResources(this.lblSSOApplication, "lblSSOApplication");
            this.lblSSOApplication.Name = "lblSSOApplication";
            // 
            // lvSSOApplications
            // 
            resources.ApplyResources(this.lvSSOApplications, "lvSSOApplications");
            this.lvSSOApplications.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvSSOApplications.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvSSOApplications.MultiSelect = false;
            this.lvSSOApplications.Name = "lvSSOApplications";
            this.lvSSOApplications.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSSOApplications.UseCompatibleStateImageBehavior = false;
            this.lvSSOApplications.View = System.Windows.Forms.View.Details;
            this.lvSSOApplications.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvSSOApplications_ItemChecked);
            this.lvSSOApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.lvSSOApplications.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSSOApplications_ItemSelectionChanged);
            this.lvSSOApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSSOApplications_KeyDown);
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.toolStripSettings);
            this.tabSettings.Controls.Add(this.pnlSettings);
            resources.ApplyResources(this.tabSettings, "tabSettings");
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // toolStripSettings
            // 
            this.toolStripSettings.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStripSettings, "toolStripSettings");
            this.toolStripSettings.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSettings.ImageScalingSize = new System.Drawing.Size(32, 32);
            staticChildrenMnuItms5 = new ToolStripItem[17];
            staticChildrenMnuItms5[0] = this.tbKeySafePlugInActive;
            staticChildrenMnuItms5[1] = this.tbKeySafePlugInInactive;
            staticChildrenMnuItms5[2] = this.toolStripSeparator23;
            staticChildrenMnuItms5[3] = this.toolStripComboBoxKeySafeEnc;
            staticChildrenMnuItms5[4] = this.tbKeySafeAdd;
            staticChildrenMnuItms5[5] = this.tbKeySafeImport;
            staticChildrenMnuItms5[6] = this.tbKeySafeRemove;
            staticChildrenMnuItms5[7] = this.tbKeySafeModify;
            staticChildrenMnuItms5[8] = this.toolStripSeparator25;
            staticChildrenMnuItms5[9] = this.tbKeySafePassChange;
            staticChildrenMnuItms5[10] = this.tbKeySafeCertMgr;
            staticChildrenMnuItms5[11] = this.toolStripSeparator24;
            staticChildrenMnuItms5[12] = this.tbKeySafeDefault;
            staticChildrenMnuItms5[13] = this.tbKeySafeOpen;
            staticChildrenMnuItms5[14] = this.toolStripSeparator26;
            staticChildrenMnuItms5[15] = this.toolStripComboBoxTimeOut;
            staticChildrenMnuItms5[16] = this.tbExtendedSettings;
            this.toolStripSettings.Items.AddRange(staticChildrenMnuItms5);
            this.toolStripSettings.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripSettings.Name = "toolStripSettings";
            this.toolStripSettings.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.toolStripSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // tbKeySafePlugInActive
            // 
            this.tbKeySafePlugInActive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafePlugInActive, "tbKeySafePlugInActive");
            this.tbKeySafePlugInActive.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafePlugInActive.Name = "tbKeySafePlugInActive";
            this.tbKeySafePlugInActive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafePlugInActive.Click += new System.EventHandler(this.tbKeySafePlugInActive_Click);
            // 
            // tbKeySafePlugInInactive
            // 
            this.tbKeySafePlugInInactive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafePlugInInactive, "tbKeySafePlugInInactive");
            this.tbKeySafePlugInInactive.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafePlugInInactive.Name = "tbKeySafePlugInInactive";
            this.tbKeySafePlugInInactive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafePlugInInactive.Click += new System.EventHandler(this.tbKeySafePlugInActive_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // toolStripComboBoxKeySafeEnc
            // 
            this.toolStripComboBoxKeySafeEnc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripComboBoxKeySafeEnc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.toolStripComboBoxKeySafeEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxKeySafeEnc.DropDownWidth = 300;
            resources.ApplyResources(this.toolStripComboBoxKeySafeEnc, "toolStripComboBoxKeySafeEnc");
            this.toolStripComboBoxKeySafeEnc.Name = "toolStripComboBoxKeySafeEnc";
            this.toolStripComboBoxKeySafeEnc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.toolStripComboBoxKeySafeEnc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // tbKeySafeAdd
            // 
            this.tbKeySafeAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafeAdd, "tbKeySafeAdd");
            this.tbKeySafeAdd.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafeAdd.Name = "tbKeySafeAdd";
            this.tbKeySafeAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafeAdd.Click += new System.EventHandler(this.tbKeySafeAdd_Click);
            // 
            // tbKeySafeImport
            // 
            this.tbKeySafeImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafeImport, "tbKeySafeImport");
            this.tbKeySafeImport.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafeImport.Name = "tbKeySafeImport";
            this.tbKeySafeImport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafeImport.Click += new System.EventHandler(this.tbKeySafeImport_Click);
            // 
            // tbKeySafeRemove
            // 
            this.tbKeySafeRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafeRemove, "tbKeySafeRemove");
            this.tbKeySafeRemove.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafeRemove.Name = "tbKeySafeRemove";
            this.tbKeySafeRemove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafeRemove.Click += new System.EventHandler(this.tbKeySafeRemove_Click);
            // 
            // tbKeySafeModify
            // 
            this.tbKeySafeModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafeModify, "tbKeySafeModify");
            this.tbKeySafeModify.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafeModify.Name = "tbKeySafeModify";
            this.tbKeySafeModify.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafeModify.Click += new System.EventHandler(this.tbKeySafeModify_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            // 
            // tbKeySafePassChange
            // 
            this.tbKeySafePassChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafePassChange, "tbKeySafePassChange");
            this.tbKeySafePassChange.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafePassChange.Name = "tbKeySafePassChange";
            this.tbKeySafePassChange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafePassChange.Click += new System.EventHandler(this.tbKeySafePassChange_Click);
            // 
            // tbKeySafeCertMgr
            // 
            this.tbKeySafeCertMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafeCertMgr, "tbKeySafeCertMgr");
            this.tbKeySafeCertMgr.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafeCertMgr.Name = "tbKeySafeCertMgr";
            this.tbKeySafeCertMgr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafeCertMgr.Click += new System.EventHandler(this.tbKeySafeCertMgr_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // tbKeySafeDefault
            // 
            this.tbKeySafeDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafeDefault, "tbKeySafeDefault");
            this.tbKeySafeDefault.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafeDefault.Name = "tbKeySafeDefault";
            this.tbKeySafeDefault.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafeDefault.Click += new System.EventHandler(this.tbKeySafeDefault_Click);
            // 
            // tbKeySafeOpen
            // 
            this.tbKeySafeOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbKeySafeOpen, "tbKeySafeOpen");
            this.tbKeySafeOpen.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbKeySafeOpen.Name = "tbKeySafeOpen";
            this.tbKeySafeOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbKeySafeOpen.Click += new System.EventHandler(this.tbKeySafeOpen_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
            // 
            // toolStripComboBoxTimeOut
            // 
            this.toolStripComboBoxTimeOut.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripComboBoxTimeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxTimeOut.Name = "toolStripComboBoxTimeOut";
            resources.ApplyResources(this.toolStripComboBoxTimeOut, "toolStripComboBoxTimeOut");
            this.toolStripComboBoxTimeOut.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxTimeOut_SelectedIndexChanged);
            this.toolStripComboBoxTimeOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.toolStripComboBoxTimeOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // tbExtendedSettings
            // 
            this.tbExtendedSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbExtendedSettings, "tbExtendedSettings");
            this.tbExtendedSettings.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbExtendedSettings.Name = "tbExtendedSettings";
            this.tbExtendedSettings.Click += new System.EventHandler(this.tbExtendedSettings_Click);
            // 
            // pnlSettings
            // 
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.Controls.Add(this.lvKeySafe);
            this.pnlSettings.Name = "pnlSettings";
            // 
            // lvKeySafe
            // 
            this.lvKeySafe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lvKeySafe, "lvKeySafe");
            this.lvKeySafe.LargeImageList = this.illvKeySafe;
            this.lvKeySafe.Name = "lvKeySafe";
            this.lvKeySafe.SmallImageList = this.illvKeySafe;
            this.lvKeySafe.UseCompatibleStateImageBehavior = false;
            this.lvKeySafe.View = System.Windows.Forms.View.Details;
            this.lvKeySafe.DoubleClick += new System.EventHandler(this.lvKeySafe_DoubleClick);
            this.lvKeySafe.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvKeySafe_ColumnClick);
            this.lvKeySafe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.lvKeySafe.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvKeySafe_ItemSelectionChanged);
            this.lvKeySafe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvKeySafe_KeyDown);
            // 
            // illvKeySafe
            // 
            this.illvKeySafe.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("illvKeySafe.ImageStream")));
            this.illvKeySafe.TransparentColor = System.Drawing.Color.Transparent;
            this.illvKeySafe.Images.SetKeyName(0, "User_scharf.png");
            this.illvKeySafe.Images.SetKeyName(1, "User-gruen_scharf.png");
            this.illvKeySafe.Images.SetKeyName(2, "User-rot_scharf.png");
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // tmrStartUp
            // 
            this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 500;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // tmrInsertUSB
            // 
            this.tmrInsertUSB.Interval = 1000;
            this.tmrInsertUSB.Tick += new System.EventHandler(this.tmrInsertUSB_Tick);
            // 
            // tmrAutoClose
            // 
            this.tmrAutoClose.Interval = 1000;
            this.tmrAutoClose.Tick += new System.EventHandler(this.tmrAutoClose_Tick);
            // 
            // tmrSaveCache
            // 
            this.tmrSaveCache.Interval = 10000;
            this.tmrSaveCache.Tick += new System.EventHandler(this.tmrSaveCache_Tick);
            // 
            // tmrLSUpdate
            // 
            this.tmrLSUpdate.Tick += new System.EventHandler(this.tmrLSUpdate_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            this.notifyIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDown);
            // 
            // contextMenuStripType
            // 
            this.contextMenuStripType.DropShadowEnabled = false;
            this.contextMenuStripType.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripType.Name = "contextMenuStripType";
            this.contextMenuStripType.ShowCheckMargin = true;
            this.contextMenuStripType.ShowItemToolTips = false;
            resources.ApplyResources(this.contextMenuStripType, "contextMenuStripType");            
            // 
            // toolStripTop
            // 
            resources.ApplyResources(this.toolStripTop, "toolStripTop");
            this.toolStripTop.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTop.ImageScalingSize = new System.Drawing.Size(32, 32);
            staticChildrenMnuItms6 = new ToolStripItem[13];
            staticChildrenMnuItms6[0] = this.toolStripDropDownMenu;
            staticChildrenMnuItms6[1] = this.btnClose;
            staticChildrenMnuItms6[2] = this.btnMaximize;
            staticChildrenMnuItms6[3] = this.btnMinimize;
            staticChildrenMnuItms6[4] = this.tsSepSystem;
            staticChildrenMnuItms6[5] = this.tbbtnRunAsUser;
            staticChildrenMnuItms6[6] = this.tbbtnRunAsAdmin;
            staticChildrenMnuItms6[7] = this.tbbtnUpdate;
            staticChildrenMnuItms6[8] = this.tbbtnReg;
            staticChildrenMnuItms6[9] = this.lblTitle;
            staticChildrenMnuItms6[10] = this.tbSepFunc2;
            staticChildrenMnuItms6[11] = this.toolStripButtonUSBStick;
            staticChildrenMnuItms6[12] = this.toolStripButtonTopmost;
            this.toolStripTop.Items.AddRange(staticChildrenMnuItms6);
            this.toolStripTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStripTop_MouseDoubleClick);
            this.toolStripTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
            this.toolStripTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
            // 
            // toolStripDropDownMenu
            // 
            this.toolStripDropDownMenu.BackColor = System.Drawing.Color.Transparent;
            this.toolStripDropDownMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            staticChildrenMnuItms7 = new ToolStripItem[14];
            staticChildrenMnuItms7[0] = this.btnFacebook;
            staticChildrenMnuItms7[1] = this.btnTwitter;
            staticChildrenMnuItms7[2] = this.btnNews;
            staticChildrenMnuItms7[3] = this.toolStripSeparator10;
            staticChildrenMnuItms7[4] = this.tbbtnHelp;
            staticChildrenMnuItms7[5] = this.tbbtnSupport;
            staticChildrenMnuItms7[6] = this.tbbtnAbout;
            staticChildrenMnuItms7[7] = this.tbbtnDSGVO;
            staticChildrenMnuItms7[8] = this.tbsepChkUpdate;
            staticChildrenMnuItms7[9] = this.tbbtnChkUpdate;
            staticChildrenMnuItms7[10] = this.tbsepFunc;
            staticChildrenMnuItms7[11] = this.toolStripButtonAccounts;
            staticChildrenMnuItms7[12] = this.toolStripButtonApplications;
            staticChildrenMnuItms7[13] = this.toolStripButtonSettings;
            this.toolStripDropDownMenu.DropDownItems.AddRange(staticChildrenMnuItms7);
            resources.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
            this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            this.toolStripDropDownMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            // 
            // btnFacebook
            // 
            resources.ApplyResources(this.btnFacebook, "btnFacebook");
            this.btnFacebook.Name = "btnFacebook";
            this.btnFacebook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.btnFacebook.Click += new System.EventHandler(this.btnFacebook_Click);
            // 
            // btnTwitter
            // 
            resources.ApplyResources(this.btnTwitter, "btnTwitter");
            this.btnTwitter.Name = "btnTwitter";
            this.btnTwitter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
            // 
            // btnNews
            // 
            resources.ApplyResources(this.btnNews, "btnNews");
            this.btnNews.Name = "btnNews";
            this.btnNews.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.btnNews.Click += new System.EventHandler(this.btnNews_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tbbtnHelp
            // 
            resources.ApplyResources(this.tbbtnHelp, "tbbtnHelp");
            this.tbbtnHelp.Name = "tbbtnHelp";
            this.tbbtnHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbbtnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // tbbtnSupport
            // 
            resources.ApplyResources(this.tbbtnSupport, "tbbtnSupport");
            this.tbbtnSupport.Name = "tbbtnSupport";
            this.tbbtnSupport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbbtnSupport.Click += new System.EventHandler(this.tbbtnSupport_Click);
            // 
            // tbbtnAbout
            // 
            resources.ApplyResources(this.tbbtnAbout, "tbbtnAbout");
            this.tbbtnAbout.Name = "tbbtnAbout";
            this.tbbtnAbout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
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
            this.tbbtnChkUpdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.tbbtnChkUpdate.Click += new System.EventHandler(this.btnChkUpdate_Click);
            // 
            // tbsepFunc
            // 
            this.tbsepFunc.Name = "tbsepFunc";
            resources.ApplyResources(this.tbsepFunc, "tbsepFunc");
            // 
            // toolStripButtonAccounts
            // 
            resources.ApplyResources(this.toolStripButtonAccounts, "toolStripButtonAccounts");
            this.toolStripButtonAccounts.Name = "toolStripButtonAccounts";
            this.toolStripButtonAccounts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.toolStripButtonAccounts.Click += new System.EventHandler(this.toolStripButtonAccounts_Click);
            // 
            // toolStripButtonApplications
            // 
            resources.ApplyResources(this.toolStripButtonApplications, "toolStripButtonApplications");
            this.toolStripButtonApplications.Name = "toolStripButtonApplications";
            this.toolStripButtonApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.toolStripButtonApplications.Click += new System.EventHandler(this.toolStripButtonApplications_Click);
            // 
            // toolStripButtonSettings
            // 
            resources.ApplyResources(this.toolStripButtonSettings, "toolStripButtonSettings");
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.toolStripButtonSettings.Click += new System.EventHandler(this.toolStripButtonSettings_Click);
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
            // tbbtnRunAsUser
            // 
            this.tbbtnRunAsUser.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbbtnRunAsUser.BackColor = System.Drawing.Color.Transparent;
            this.tbbtnRunAsUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbbtnRunAsUser, "tbbtnRunAsUser");
            this.tbbtnRunAsUser.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.tbbtnRunAsUser.Name = "tbbtnRunAsUser";
            this.tbbtnRunAsUser.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tbbtnRunAsUser.Click += new System.EventHandler(this.tbbtnRunAsUser_Click);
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
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
            // 
            // tbSepFunc2
            // 
            this.tbSepFunc2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tbSepFunc2, "tbSepFunc2");
            this.tbSepFunc2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbSepFunc2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbSepFunc2.Name = "tbSepFunc2";
            // 
            // toolStripButtonUSBStick
            // 
            this.toolStripButtonUSBStick.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonUSBStick.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonUSBStick, "toolStripButtonUSBStick");
            this.toolStripButtonUSBStick.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.toolStripButtonUSBStick.Name = "toolStripButtonUSBStick";
            this.toolStripButtonUSBStick.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.toolStripButtonUSBStick.Click += new System.EventHandler(this.toolStripButtonUSBStick_Click);
            // 
            // toolStripButtonTopmost
            // 
            this.toolStripButtonTopmost.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonTopmost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonTopmost, "toolStripButtonTopmost");
            this.toolStripButtonTopmost.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.toolStripButtonTopmost.Name = "toolStripButtonTopmost";
            this.toolStripButtonTopmost.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.toolStripButtonTopmost.Click += new System.EventHandler(this.toolStripButtonTopmost_Click);
            // 
            // tmrClibboard
            // 
            this.tmrClibboard.Interval = 1000;
            this.tmrClibboard.Tick += new System.EventHandler(this.tmrClibboard_Tick);
            // 
            // tmrMessage
            // 
            this.tmrMessage.Interval = 1000;
            this.tmrMessage.Tick += new System.EventHandler(this.tmrMessage_Tick);
            // 
            // GUIDlgSafe
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ControlBox = false;
            this.Controls.Add(this.toolStripTop);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "GUIDlgSafe";
            this.Deactivate += new System.EventHandler(this.GUIDlgSafe_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgSafe_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgSafe_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GUIDlgSafe_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgSafe_FormClosing);
            this.Resize += new System.EventHandler(this.GUIDlgSafe_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
            this.pnlMain.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabAccounts.ResumeLayout(false);
            this.tabAccounts.PerformLayout();
            this.toolStripAccounts.ResumeLayout(false);
            this.toolStripAccounts.PerformLayout();
            this.pnlAccounts.ResumeLayout(false);
            this.panelSafeSep.ResumeLayout(false);
            this.pnlSafeEntry.ResumeLayout(false);
            this.tabCredentials.ResumeLayout(false);
            this.tabText.ResumeLayout(false);
            this.contextMenuStripRichText.ResumeLayout(false);
            this.tabLV.ResumeLayout(false);
            this.tabLV.PerformLayout();
            this.tabSSOInfo.ResumeLayout(false);
            this.tabSSOInfo.PerformLayout();
            this.pnlCredentials.ResumeLayout(false);
            this.pnlCredentials.PerformLayout();
            this.pnlSafeAccounts.ResumeLayout(false);
            this.contextMenuStripBezeichnung.ResumeLayout(false);
            this.tabApplications.ResumeLayout(false);
            this.tabApplications.PerformLayout();
            this.toolStripApplications.ResumeLayout(false);
            this.toolStripApplications.PerformLayout();
            this.pnlApplications.ResumeLayout(false);
            this.pnlApplications.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.toolStripSettings.ResumeLayout(false);
            this.toolStripSettings.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.ResumeLayout(false);
        }



        /// <summary>
        /// OnMsgApp sees each window message first; only messages it does not claim go on to the
        /// default form handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (!OnMsgApp(m))
            {
                base.WndProc(ref m);
            }
        }


        /// <summary>
        /// Builds the controls and reports a failure as false instead of throwing. The
        /// HandleProcessCorruptedStateExceptions attribute lets the catch also receive
        /// corrupted-state exceptions such as access violations on .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public bool LSInitializeComponent()
        {
            bool bRes = true;
            try
            {
                InitializeComponent();
            }
            catch (Exception Exp)
            {
                bRes = false;
            }
            return (bRes);
        }




        /// <summary>
        /// Passes the link text from XLS_TXT_FACEBOOKLINK to XLS_Open, waits 100 ms and returns
        /// XLS_Open's result.
        /// </summary>
        public unsafe bool OnFacebook()
        {
            bool bRes = true;


            bRes = Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
            Module1.XLS_Sleep(100);


            return (bRes);
        }






        /// <summary>
        /// Same as OnFacebook, using the text from XLS_TXT_TWITTERLINK.
        /// </summary>
        public unsafe bool OnTwitter()
        {
            bool bRes = true;


            bRes = Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
            Module1.XLS_Sleep(100);


            return (bRes);
        }


        /// <summary>
        /// Calls XLS_AboutEx with the text from XLS_TXT_BZN_SAFE and returns its result.
        /// </summary>
        public unsafe bool OnAbout()
        {
            bool bRes = true;

            bRes = Module1.XLS_AboutEx(m_pLSOwner, null, Module1.XLS_TXT_BZN_SAFE(m_pLSOwner), false);


            return (bRes);
        }


        /// <summary>
        /// Calls ShowHelp with the value 21 and always returns true, whatever ShowHelp does.
        /// </summary>
        public unsafe bool OnHelp()
        {
            bool bRes = false;

            Module1.ShowHelp(m_pLSOwner, null, 21, false);
            bRes = true;

            return (bRes);
        }


        /// <summary>
        /// Clears the error handler state, saves the loaded entry only while the window is visible,
        /// then refreshes through DoLSUpdate. This also runs on every tab Selecting event.
        /// </summary>
        public unsafe bool OnUpdate()
        {
            bool bRes = true;

            Module1.ClearLSError(m_pLSErrHandler);
            if (this.Visible == true)
            {
                DoSaveToReg();
            }          
            bRes = DoLSUpdate();

            return (bRes);

        }

        /// <summary>
        /// Selects the accounts page. If it is already selected, SelectTab raises no Selected
        /// event, so OnTabControlSelected is called directly to refresh the menu shortcuts.
        /// </summary>
        public bool OnTabAccounts()
        {
            if (tabControl.SelectedTab == tabAccounts)
            {
                OnTabControlSelected();
            }
            else
            {
                tabControl.SelectTab(tabAccounts);
            }
            bool bRes = true;
            return (bRes);
        }
        /// <summary>
        /// Same pattern as OnTabAccounts, for the applications page.
        /// </summary>
        public bool OnTabApplications()
        {
            if (tabControl.SelectedTab == tabApplications)
            {
                OnTabControlSelected();
            }
            else
            {                
                tabControl.SelectTab(tabApplications);
            }
            bool bRes = true;
            return (bRes);
        }
        /// <summary>
        /// Same pattern as OnTabAccounts, for the settings page.
        /// </summary>
        public bool OnTabSettings()
        {
            if (tabControl.SelectedTab == tabSettings)
            {
                OnTabControlSelected();
            }
            else
            {
                tabControl.SelectTab(tabSettings);
            }
            bool bRes = true;
            return (bRes);
        }


        /// <summary>
        /// Shows only the menu items that lead to other pages. From accounts, the applications
        /// shortcut appears when FLS_IS_SAFESSO is true and the settings shortcut appears
        /// otherwise. From applications only settings is offered, and from settings only accounts.
        /// </summary>
        public unsafe bool OnTabControlSelected()
        {
            bool bRes = true;
            if (tabControl.SelectedTab == tabAccounts)
            {
                this.toolStripButtonAccounts.Visible = false;
                this.toolStripButtonApplications.Visible = Module1.FLS_IS_SAFESSO(m_pLSOwner);
                this.toolStripButtonSettings.Visible = !this.toolStripButtonApplications.Visible;                
            }
            else if (tabControl.SelectedTab == tabApplications)
            {
                this.toolStripButtonAccounts.Visible = false;
                this.toolStripButtonApplications.Visible = false;
                this.toolStripButtonSettings.Visible = true;                
            }
            else if (tabControl.SelectedTab == tabSettings)
            {
                this.toolStripButtonAccounts.Visible = true;
                this.toolStripButtonApplications.Visible = false;
                this.toolStripButtonSettings.Visible = false;
            }

            return (bRes);
        }


        /// <summary>
        /// Runs on any user activity. It marks activity for the periodic save and restarts the idle
        /// countdown: with m_dwTimeOut 600 and 42 seconds left, the counter goes back to 600. With
        /// a timeout of 0 the counter is left alone.
        /// </summary>
        public bool OnLSAction()
        {
            if (m_bCacheAction == false)
            {
                m_bCacheAction = true;
            }


            if ((m_dwTimeOut != 0) &&
                (m_dwTimeCounter != m_dwTimeOut))
            {
                m_dwTimeCounter = m_dwTimeOut;
            }

            bool bRes = true;
            return (bRes);
        }


        
        /// <summary>
        /// Disables or re-enables every input area around a long operation, then calls
        /// Module1.ProcessMessages. The search box stays enabled while a search is active, so
        /// stepping through hits still works.
        /// </summary>
        public unsafe bool DoSetInputGUI(bool bEnabled)
        {
            bool bRes = true;            

            tvBezeichnung.Enabled = bEnabled;
            toolStripTop.Enabled = bEnabled;
            toolStripAccounts.Enabled = bEnabled;
            // Enabled either when input is enabled or when a search is active.
            cmbSearch.Enabled = bEnabled == true || m_bOnFindNode == true;
            tabCredentials.Enabled = bEnabled;
            pnlCredentials.Enabled = bEnabled;
            toolStripApplications.Enabled = bEnabled;
            pnlApplications.Enabled = bEnabled;
            toolStripSettings.Enabled = bEnabled;
            lvKeySafe.Enabled = bEnabled;


            if (bEnabled)
            {
                tvBezeichnung.BackColor = SystemColors.Window;
                lvKeySafe.BackColor = SystemColors.Window;
            }
            else
            {
                tvBezeichnung.BackColor = SystemColors.ButtonFace;
                lvKeySafe.BackColor = SystemColors.Window;
            }


            Module1.ProcessMessages(0, 0, 0);


            return (bRes);
        }


        /// <summary>
        /// Fills m_pFoundNodes with up to 101 nodes whose text contains pText, walking each root
        /// through SetFindRecursive. The hits are left in the fields, and callers read them there
        /// rather than from the return value. A parent is added after the matches found in its own
        /// subtree, so hits within a branch come children first. m_iCurFoundNode ends at 0 if
        /// anything matched and -1 otherwise.
        /// </summary>
        public unsafe TreeNode CallFindRecursive(TreeView treeView, sbyte* pText, bool*   pbExist)
        {
            INT iCounterI;
            TreeNode pFoundNode = null;
            bool bExist;
            System.Collections.IEnumerator myEnumerator;
            TreeNode curNode;
            TreeNodeCollection nodes = null;

            myEnumerator = null;
            curNode = null;
            pFoundNode = null;


            // Reset before each search so hits from a previous text never survive.
            m_iCurFoundNode = -1;
            Array.Clear(m_pFoundNodes, 0, m_pFoundNodes.Length);
            nodes = treeView.Nodes;
            myEnumerator = nodes.GetEnumerator();

            while (myEnumerator.MoveNext())
            {
                curNode = (TreeNode)myEnumerator.Current;

                // RECURSION IS *IN* THIS CALLEE
                pFoundNode = SetFindRecursive(curNode, pText, pbExist);

                if (pFoundNode != null)
                {
                    // Index 100 is the last slot of the 101-element array, so adding stops once
                    // that slot has been filled.
                    if (m_iCurFoundNode < 100)
                    {
                        bExist = false;
                        // Duplicate check over the whole array; slots past the last hit are null
                        // and never equal a node.
                        for (iCounterI = 0; (iCounterI < m_pFoundNodes.Length) && (bExist == false); iCounterI++)
                        {
                            if (m_pFoundNodes[iCounterI] == pFoundNode)
                            {
                                bExist = true;
                            }
                        }
                        if (bExist == false)
                        {
                            m_iCurFoundNode = m_iCurFoundNode + 1;
                            m_pFoundNodes[m_iCurFoundNode] = pFoundNode;
                        }
                    }
                }
            } // while (myEnumerator.MoveNext())
            // Points at the first hit so btnSearch_Click shows it; later clicks advance from
            // there.
            if (m_iCurFoundNode != -1)
            {
                m_iCurFoundNode = 0;
            }
            return (null);
        }


        /// <summary>
        /// Post-order walk of one subtree. Matching descendants are appended to m_pFoundNodes here,
        /// and the node itself is returned for the caller to append when it matches, or null
        /// otherwise. An empty search text matches nothing. *pbExist is set to true on any match
        /// and is never set back to false.
        /// </summary>
        public unsafe TreeNode SetFindRecursive(TreeNode treeNode, sbyte* pText, bool*   pbExist)
        {
            INT iCounterI;
            bool bExist;
            TreeNode pFoundNode = null;
            string strText = new string(pText);

            // Culture-aware, case-insensitive substring test: searching "mail" matches a node
            // named "WebMail Login".
            if ((strText.Length > 0) && (treeNode.Text.IndexOf(strText, StringComparison.CurrentCultureIgnoreCase) >= 0))
            {
                pFoundNode = treeNode;
                if (pbExist != null)
                {
                    *pbExist = true;
                }
            }
            foreach (TreeNode curNode in treeNode.Nodes)
            {
                TreeNode pChildNode = SetFindRecursive(curNode, pText, pbExist);
                if ((pChildNode != null) && (m_iCurFoundNode < 100))
                {
                    bExist = false;
                    // Checks only slots up to the current last hit; this gives the same answer as
                    // a full scan because later slots are null.
                    for (iCounterI = 0; (iCounterI <= m_iCurFoundNode) && (bExist == false); iCounterI++)
                    {
                        if (m_pFoundNodes[iCounterI] == pChildNode)
                        {
                            bExist = true;
                        }
                    }
                    if (bExist == false)
                    {
                        m_iCurFoundNode = m_iCurFoundNode + 1;
                        m_pFoundNodes[m_iCurFoundNode] = pChildNode;
                    }
                }
            }
            return (pFoundNode);
        }


        /// <summary>
        /// PrintPage handler that prints as many lines from m_pStrReader as fit in the margin area,
        /// then requests another page while lines remain. With a margin height of 900 and a font
        /// height of 18 that is 50 lines, drawn at top, top+18, up to top+882. ReadLine is called
        /// only after the line count check passes, so no line is read and lost at a page boundary.
        /// </summary>
        public void PrintPageStrReader(System.Object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            string strText = null;
            float LinesPerPage = 0;
            float yPos;
            int Count;
            float leftMargin;
            float topMargin;

            LinesPerPage = 0;
            yPos = 0;
            Count = 0;

            if ((ev != null) &&
                (m_pStrReader != null))
            {
                // Figure out the number of lines per page.
                leftMargin = ev.MarginBounds.Left;
                topMargin = ev.MarginBounds.Top;
                strText = null;
                LinesPerPage = (float)(ev.MarginBounds.Height / m_pPrintFont.GetHeight(ev.Graphics));

                // Print each line of the file.
                while ((Count < LinesPerPage) && ((strText = m_pStrReader.ReadLine()) != null))
                {
                    yPos = topMargin + (Count * m_pPrintFont.GetHeight(ev.Graphics));
                    ev.Graphics.DrawString(strText, m_pPrintFont, Brushes.Black, leftMargin, yPos, new StringFormat());                                        
                    Count = Count + 1;
                }

                // If more lines exist, print another page.
                if (strText != null)
                {
                    // strText still holds the last printed line when the loop stopped on a full
                    // page, and is null when the reader ran out.
                    ev.HasMorePages = true;
                }
                else
                {
                    ev.HasMorePages = false;
                }
            }
        }

        /// <summary>
        /// Saves the loaded entry, then opens the store selected in the GUI state into the tree
        /// through APMSafeOpen. On success all per-entry, search-edit and node clipboard state is
        /// reset and the fields are cleared, because the old nodes no longer belong to the new
        /// tree. On failure m_pLastNode is restored so the old entry is still saved later. Returns
        /// the open result, or DoLSUpdate's result after a successful open.
        /// </summary>
        public unsafe bool DoChangeKeySafeFile()
        {
            bool bRes = true;
            TreeNode pOldNode = m_pLastNode;

            DoSaveToReg();

            OnLSAction();
            // Cleared before the open, so if the tree selection changes while it is refilled,
            // tvBezeichnung_AfterSelect finds no loaded node to write the current fields into.
            m_pLastNode = null;
            bRes = Module1.APMSafeOpen(m_pGUIProp, m_pUsrNam, m_pAPMSafeCred, tvBezeichnung);
            if (bRes == true)
            {
                m_lvLastSSOSelItem = null;
                m_pLastNode = null;
                m_pClibboardNode = null;
                m_CurrentSB = null;
                m_CurrentEdit = null;
                m_iSubIndex = 0;
                m_bOnFindNode = false;
                m_bSaveSSOInfo = false;
                m_bCancelEdit = false;
                m_bGlobalAbort = false;


                DoClearFields();
            }
            else
            {
                m_pLastNode = pOldNode;
            }
            if (bRes)
            {
                bRes = DoLSUpdate();
            }

            return (bRes);
        }

        /// <summary>
        /// MouseDown handler shared by most controls; it only registers activity. OnLSKeyDown below
        /// does the same for keys.
        /// </summary>
        public void OnLSMouseDown(object sender, MouseEventArgs e)
        {
            OnLSAction();
        }
        public void OnLSKeyDown(object sender, KeyEventArgs e)
        {
            OnLSAction();
        }


        /// <summary>
        /// Starts editing one column of an lvCred row by simulating a left double click at that
        /// sub-item's top-left corner. lvCred_MouseDoubleClick then places and fills the overlay
        /// box.
        /// </summary>
        public void BeginEditListItem(ListViewItem iTm, INT SubItemIndex)
        {
            MouseEventArgs __e = null;
            Point pt;
            pt = iTm.SubItems[SubItemIndex].Bounds.Location;
            __e = new MouseEventArgs(MouseButtons.Left, 2, pt.X, pt.Y, 0);
            lvCred_MouseDoubleClick(lvCred, __e);
        }
        

        /// <summary>
        /// Empties every control that shows an entry, including reTemp, which serves as the text
        /// source for printing and export. It is used before another node is loaded and after adds
        /// and store changes.
        /// </summary>
        public unsafe bool DoClearFields()
        {
            bool bRes = true;

            reTemp.Clear();
            reTemp.Text = "";
            richTextCred.Clear();
            richTextCred.Text = "";
            lvCred.Items.Clear();
            edtSSOInfoApplication.Text = "";
            edtSSOInfoCaption.Text = "";
            edtSSOInfoTab.Text = "";
            edtBenutzername.Text = "";
            edtPassword.Text = "";
            edtExecute.Text = "";

            return (bRes);
        }

        private void tmrStartUp_Tick(object sender, EventArgs e)
        {
            OnStartUpTimer();
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            tmrClose.Stop();
            m_bMinimizedAllow = true;
            if (m_bCanClose == true)
            {
                this.Close();
            }
        }

        private void GUIDlgSafe_Shown(object sender, EventArgs e)
        {
            OnShowApp();
        }

        /// <summary>
        /// Close button path: minimizes a normal or maximized window first, then starts the delayed
        /// close through OnCloseApp.
        /// </summary>
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            if ((this.WindowState == FormWindowState.Normal) || (this.WindowState == FormWindowState.Maximized))
            {
                this.WindowState = FormWindowState.Minimized;
            }    
            OnCloseApp();
        }

        private void GUIDlgSafe_FormClosed(object sender, FormClosedEventArgs e)
        {
            OnClosedApp();
        }

        private void linkHomepage_Click(object sender, EventArgs e)
        {
            OnHomepage();
        }

        private void btnFacebook_Click(object sender, EventArgs e)
        {
            OnFacebook();
        }


        private void btnTwitter_Click(object sender, EventArgs e)
        {
            OnTwitter();
        }


        private void btnReg_Click(object sender, EventArgs e)
        {
            OnReg();

        }


        private void btnAbout_Click(object sender, EventArgs e)
        {
            OnAbout();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OnHelp();
        }

        /// <summary>
        /// Calls PrepareUpdate on the GUI state, then does the same save and refresh as a tab
        /// change.
        /// </summary>
        private unsafe void btnUpdate_Click(object sender, EventArgs e)
        {
            Module1.PrepareUpdate(m_pGUIProp);
            OnUpdate();
        }

        private void toolStripButtonAccounts_Click(object sender, EventArgs e)
        {
            OnTabAccounts();
        }

        private void toolStripButtonApplications_Click(object sender, EventArgs e)
        {
            OnTabApplications();
        }
        private void toolStripButtonSettings_Click(object sender, EventArgs e)
        {
            OnTabSettings();
        }

        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            OnTabControlSelected();

        }


        /// <summary>
        /// A real click passes true as the first flag to GUIPropCheckForUpdate; a call with a null
        /// sender passes false.
        /// </summary>
        private unsafe void btnChkUpdate_Click(object sender, EventArgs e)
        {
            if (sender != null)
            {
                Module1.GUIPropCheckForUpdate(m_pGUIProp, true, false);
            }
            else
            {
                Module1.GUIPropCheckForUpdate(m_pGUIProp, false, false);
            }
               
            
        }



        private void toolStripButtonUSBStick_Click(object sender, EventArgs e)
        {
            OnUSBInstall();
        }

        /// <summary>
        /// Deselecting has already saved the entry by this point; OnUpdate saves again while the
        /// window is visible and refreshes the buttons for the new page.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            OnUpdate();
        }

        private void tabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            DoSaveToReg();
        }

        private void tabControl_TabIndexChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Makes the store selected in lvKeySafe current and, if that works, reopens the tree from
        /// it. The button is disabled meanwhile so a second click cannot start another switch.
        /// </summary>
        private unsafe void tbKeySafeDefault_Click(object sender, EventArgs e)
        {
            tbKeySafeDefault.Enabled = false;
            if (Module1.APMSafeSetCurrentKeySafe(m_pGUIProp, lvKeySafe))
            {
                DoChangeKeySafeFile();
            }
            tbKeySafeDefault.Enabled = true;
        }
        
        /// <summary>
        /// Same as tbKeySafeDefault_Click, but all input is disabled during the switch and a
        /// successful open moves to the accounts page.
        /// </summary>
        private unsafe void tbKeySafeOpen_Click(object sender, EventArgs e)
        {
            lvKeySafe.Enabled = false;
            tbKeySafeOpen.Enabled = false;
            DoSetInputGUI(false);

            if (Module1.APMSafeSetCurrentKeySafe(m_pGUIProp, lvKeySafe))
            {
                if (DoChangeKeySafeFile())
                {
                    toolStripButtonAccounts_Click(sender, e);
                }               
            }
            DoSetInputGUI(true);
            tbKeySafeOpen.Enabled = true;
            lvKeySafe.Enabled = true;

        }


        private void lvKeySafe_DoubleClick(object sender, EventArgs e)
        {
            // A double click opens the store. e is passed as null, which tbKeySafeOpen_Click only
            // forwards when it calls the accounts shortcut handler.
            tbKeySafeOpen_Click(sender, null);
        }

        /// <summary>
        /// Key values are Windows virtual-key codes: 13 is Enter, 27 is Escape and 46 is Delete.
        /// Enter runs Modify, which opens the store; Escape closes the window; Delete removes the
        /// selected store. Each of these keys is marked handled even when its button is disabled.
        /// </summary>
        private void lvKeySafe_KeyDown(object sender, KeyEventArgs e)
        {
            OnLSKeyDown(sender, e);
            if ((e != null) && (e.KeyValue == 13))
            {
                if (tbKeySafeModify.Enabled == true)
                {
                    tbKeySafeModify_Click(sender, null);
                }
                e.Handled = true;
            }
            else if ((e != null) && (e.KeyValue == 27))
            {
                this.Close();
                e.Handled = true;
            }
            else if ((e != null) && (e.KeyValue == 46))
            {
                if (tbKeySafeRemove.Enabled == true)
                {
                    tbKeySafeRemove_Click(sender, null);
                }
                e.Handled = true;
            }
        }




        /// <summary>
        /// Enter is swallowed, Escape closes the window, and Delete removes the selected
        /// application rows if the remove button is enabled.
        /// </summary>
        private void lvSSOApplications_KeyDown(object sender, KeyEventArgs e)
        {
            OnLSKeyDown(sender, e);
            if ((e != null) && (e.KeyValue == 13))
            {
                e.Handled = true;
            }
            else if ((e != null) && (e.KeyValue == 27))
            {
                this.Close();
                e.Handled = true;
            }
            else if ((e != null) && (e.KeyValue == 46))
            {
                if (tbSSORmvNewApp.Enabled == true)
                {
                    tbSSORmvNewApp_Click(sender, null);
                }
                e.Handled = true;
            }
        }


        /// <summary>
        /// Enter is swallowed, Escape closes the window, and Delete deletes the selected node
        /// through the toolbar handler if its button is enabled.
        /// </summary>
        private void tvBezeichnung_KeyDown(object sender, KeyEventArgs e)
        {
            OnLSKeyDown(sender, e);
            if ((e != null) && (e.KeyValue == 13))
            {
                e.Handled = true;
            }
            else if ((e != null) && (e.KeyValue == 27))
            {
                this.Close();
                e.Handled = true;
            }
            else if ((e != null) && (e.KeyValue == 46))
            {
                if (tbEintragLoeschen.Enabled == true)
                {
                    tbEintragLoeschen_Click(sender, e);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Places textBoxtabLV over the clicked cell of lvCred and loads the cell's text, for
        /// in-place editing of either column. The box is positioned in the parent's coordinates: a
        /// cell at (120, 40) in a list at (0, 30) puts the box at (122, 70), with the width of that
        /// column.
        /// </summary>
        private void lvCred_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = null;
            if (e != null)
            {
                item = lvCred.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    m_CurrentEdit = item.GetSubItemAt(e.X, e.Y);
                    bool bSubIndexOk = true;
                    INT iSubIndex;
                    iSubIndex = item.SubItems.IndexOf(m_CurrentEdit);
                    // Only sub-items 0 and 1 correspond to columns; a miss gives -1 and is ignored
                    // like any other index.
                    if ((iSubIndex < 0) || (iSubIndex > 1))
                    {
                        bSubIndexOk = false;
                    }
                    if (bSubIndexOk == true)
                    {
                        INT iWidth;
                        INT iLeft;
                        iLeft = m_CurrentEdit.Bounds.Left + 2;
                        iWidth = lvCred.Columns[iSubIndex].Width;

                        textBoxtabLV.SetBounds(iLeft + lvCred.Left, m_CurrentEdit.Bounds.Top + lvCred.Top, iWidth, m_CurrentEdit.Bounds.Height);
                        textBoxtabLV.Text = m_CurrentEdit.Text;
                        textBoxtabLV.Show();
                        textBoxtabLV.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Enter accepts and Escape cancels the in-place edit, and both hide the box.
        /// textBoxtabLV_Leave reads m_bCancelEdit to decide whether to apply or drop the text.
        /// </summary>
        private void textBoxtabLV_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iKeyValue;
            if (e != null)
            {
                iKeyValue = (int)e.KeyChar;
                switch (iKeyValue)
                {
                    case 13:
                        m_bCancelEdit = false;
                        e.Handled = true;
                        textBoxtabLV.Hide();
                        break;
                    case 27:
                        m_bCancelEdit = true;
                        e.Handled = true;
                        textBoxtabLV.Hide();
                        break;
                    default:
                        break;
                }
                lvCred_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Ends the in-place edit. It copies the text into m_CurrentEdit unless Escape cancelled,
        /// resets the cancel flag and gives focus back to the list.
        /// </summary>
        private void textBoxtabLV_Leave(object sender, EventArgs e)
        {
            textBoxtabLV.Hide();
            if (m_bCancelEdit == true)
            {
                m_bCancelEdit = false;
            }
            else
            {
                if (m_CurrentEdit != null)
                {
                    m_CurrentEdit.Text = textBoxtabLV.Text;
                }
            }
            lvCred.Focus();

        }


        private void lvCred_KeyDown(object sender, KeyEventArgs e)
        {
            lvCredKeyEvent(sender, e);
        }

        /// <summary>
        /// While the button is held, finds the sub-item under the original press point rather than
        /// the current pointer position. DoDragText then starts a drag of that cell's text once the
        /// pointer has moved far enough.
        /// </summary>
        private void lvCred_MouseMove(object sender, MouseEventArgs e)
        {
            ListViewItem item = null;
            m_iSubIndex = 0;
   
            if ((e != null) && (m_bMouseDown == true))
            {
                INT X, Y;
                X = m_xDown;
                Y = m_yDown;
                item = lvCred.GetItemAt(m_xDown, m_yDown);
                if (item != null)
                {
                    m_CurrentSB = item.GetSubItemAt(X, Y);
                    if (m_CurrentSB != null)
                    {
                        m_iSubIndex = item.SubItems.IndexOf(m_CurrentSB);
                    }
                    if (e != null)
                    {
                        DoDragText(null, null, lvCred, e, X, Y);
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the list's built-in label editor, which edits only the item text, and opens the
        /// overlay editor on the remembered column instead.
        /// </summary>
        private void lvCred_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            if ((e != null) && (lvCred.SelectedItems != null) && (lvCred.SelectedItems.Count > 0))
            {

                e.CancelEdit = true;
                BeginEditListItem(lvCred.SelectedItems[0], m_iSubIndex);
            }
        }



        private void lvCred_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e != null)
            {
                if (e.Item != null)
                {
                }
            }
        }


        private void lvCred_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool bCancel = true;
            if (e != null)
            {
                bCancel = false;
            }
        }

        /// <summary>
        /// Loads the selected node's SSO info into the tab's controls through APMSafeShowSSOInfo
        /// and sets m_bSaveSSOInfo, so later saves include those controls.
        /// </summary>
        private unsafe void tabSSOInfo_Enter(object sender, EventArgs e)
        {
            m_bSaveSSOInfo = true;
            if (tvBezeichnung.SelectedNode != null)
            {
                Module1.APMSafeShowSSOInfo(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung, tvBezeichnung.SelectedNode, m_bSaveSSOInfo,
                               chkSSOInfoSendUser, chkSSOInfoSendPass, chkSSOInfoSendOK, chkSSOInfoPassword, rbSSOInfoExact, rbSSOInfoNonExact, rbSSOInfoDisable,
                               cmbSSOInfoAlgorithm, edtSSOInfoTab, edtSSOInfoApplication, edtSSOInfoCaption);
            }
               
        }


        /// <summary>
        /// Saves, then asks APMSafeAddItem to add an item with kind 1; the entry button passes 2.
        /// The fields are cleared only when a node comes back.
        /// </summary>
        private unsafe void tbNeueGruppe_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            if (Module1.APMSafeAddItem(m_pGUIProp, m_pAPMSafeCred, m_pUsrNam, tvBezeichnung, null, 1, 0, false, true) != null)
            {
                DoClearFields();
            }
            DoSetInputGUI(true);
        }


        /// <summary>
        /// Same as tbNeueGruppe_Click, but with kind 2.
        /// </summary>
        private unsafe void tbNeuerEintrag_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            if (Module1.APMSafeAddItem(m_pGUIProp, m_pAPMSafeCred, m_pUsrNam, tvBezeichnung, null, 2, 0, false, true) != null)
            {
                DoClearFields();
            }
            DoSetInputGUI(true);
        }

        /// <summary>
        /// Deletes the selected node and saves the store if that worked. When the tree is left
        /// empty, DoLSUpdate runs so the entry buttons are disabled for lack of a selection.
        /// </summary>
        private unsafe void tbEintragLoeschen_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            if (Module1.APMSafeDeleteItem(m_pGUIProp, m_pAPMSafeCred, m_pUsrNam, tvBezeichnung, tvBezeichnung.SelectedNode, true, true))
            {
                DoSaveToReg();
            }
            DoSetInputGUI(true);
            if (tvBezeichnung.Nodes.Count == 0)
            {
                DoLSUpdate();
            }
        }


        /// <summary>
        /// Calls APMSafeShowEntry with a null node and false, and on success prints reTemp's text
        /// line by line through PrintPageStrReader. Exceptions from Print are swallowed. The
        /// document and reader are disposed either way, and m_pStrReader is set back to null.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private unsafe void tbEintragDrucken_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument pd = null;
            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            if (Module1.APMSafeShowEntry(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung, m_pUsrNam, null, edtBenutzername, lblBenutzername, edtPassword, lblPassword, edtExecute, lblExecute, richTextCred, reTemp, lvCred, false, 0) == true)
            {
                pd = new System.Drawing.Printing.PrintDocument();
                m_pStrReader = new System.IO.StringReader(reTemp.Text);
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPageStrReader);
                try
                {
                    pd.Print();                    
                }
                catch (Exception Exp)
                {

                }
                if (pd != null)
                {
                    pd.Dispose();
                }
                pd = null;
                if (m_pStrReader != null)
                {
                    m_pStrReader.Dispose();
                }
                m_pStrReader = null;
            }
            DoSetInputGUI(true);
        }

        /// <summary>
        /// Reads the password box's Enabled state before input is disabled, because a control
        /// inside a disabled panel reports itself as disabled.
        /// </summary>
        private unsafe void tbKeyGenerator_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            OnLSAction();
            bool bEnabled;
            bEnabled = edtPassword.Enabled;
            DoSetInputGUI(false);
            Module1.APMSafeGeneratePassword(m_pGUIProp, edtPassword, bEnabled);
            DoSetInputGUI(true);
        }

        /// <summary>
        /// Toggles masking: '\0' shows the password and '*' masks it, and any other mask character
        /// switches to plain text. The tooltip is set to the Module1 text for the action the next
        /// click will perform.
        /// </summary>
        private unsafe void btnPasswortSichtbar_Click(object sender, EventArgs e)
        {
            string Txt1 = null;

            OnLSAction();
            Txt1 = null;
            switch (edtPassword.PasswordChar)
            {
                case '\0':
                    edtPassword.PasswordChar = '*';
                    Txt1 = new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
                    toolTip.SetToolTip(btnPasswortSichtbar, Txt1);
                    break;
                case '*':
                    edtPassword.PasswordChar = '\0';
                    Txt1 = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                    toolTip.SetToolTip(btnPasswortSichtbar, Txt1);
                    break;
                default:
                    edtPassword.PasswordChar = '\0';
                    Txt1 = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                    toolTip.SetToolTip(btnPasswortSichtbar, Txt1);
                    break;
            }
        }

        /// <summary>
        /// Saves, then hands the command box to APMSafeExecute; the button stays disabled until
        /// that call returns.
        /// </summary>
        private unsafe void btnExecute_Click(object sender, EventArgs e)
        {
            btnExecute.Enabled = false;
            DoSaveToReg();
            OnLSAction();
            Module1.APMSafeExecute(m_pGUIProp, tvBezeichnung, edtExecute);

            btnExecute.Enabled = true;
        }

        /// <summary>
        /// Press handler shared by the credential boxes, the rich text box and lvCred. It records
        /// activity and the press point and arms dragging.
        /// </summary>
        private void edtBenutzername_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                OnLSMouseDown(sender, e);
                m_xDown = e.X;
                m_yDown = e.Y;
                m_bMouseDown = true;
            }
        }

        /// <summary>
        /// Release handler for the same controls; it records the point and disarms dragging.
        /// </summary>
        private void edtBenutzername_MouseUp(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                m_xDown = e.X;
                m_yDown = e.Y;
                m_bMouseDown = false;
            }
        }


        /// <summary>
        /// Each text control's move handler passes only itself to DoDragText, which picks the text
        /// to drag from that control.
        /// </summary>
        private void edtBenutzername_MouseMove(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                DoDragText(edtBenutzername, null, null, e, 0, 0);
            }
        }

        private void edtPassword_MouseMove(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                DoDragText(edtPassword, null, null, e, 0, 0);
            }
        }
        private void edtExecute_MouseMove(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                DoDragText(edtExecute, null, null, e, 0, 0);
            }
        }

        private void richTextCred_MouseMove(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                DoDragText(null, richTextCred, null, e, 0, 0);
            }
        }


        /// <summary>
        /// Toggles always-on-top and shows the new state as the button's checked state.
        /// </summary>
        private void toolStripButtonTopmost_Click(object sender, EventArgs e)
        {
            toolStripButtonTopmost.Enabled = false;
            if (this.TopMost == true)
            {
                this.TopMost = false;
            }
            else
            {
                this.TopMost = true;
            }
            toolStripButtonTopmost.Checked = this.TopMost;
            toolStripButtonTopmost.Enabled = true;
        }

        private void tvBezeichnung_MouseDown(object sender, MouseEventArgs e)
        {
            OnLSMouseDown(sender, e);
        }

        /// <summary>
        /// A right click selects the node so the context menu acts on it. Any other click toggles
        /// expansion and re-runs tvBezeichnung_AfterSelect, which returns at once when that node is
        /// already loaded.
        /// </summary>
        private void tvBezeichnung_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if ((e != null) && (e.Node != null) && (e.Button == MouseButtons.Right))
            {
                tvBezeichnung.SelectedNode = e.Node;
            }
            else if ((e != null) && (e.Node != null))
            {
                if (e.Node.IsExpanded)
                {
                    e.Node.Collapse();
                }
                else
                {
                    e.Node.Expand();
                }
                tvBezeichnung_AfterSelect(sender, null);
            }
        }

        /// <summary>
        /// Enter runs the search. SuppressKeyPress keeps the key from reaching the combo box, and
        /// cmbSearch_KeyPress swallows the carriage return as well.
        /// </summary>
        private void cmbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            OnLSKeyDown(sender, e);            
            if ((e != null) && (e.KeyValue == 13))
            {
                btnSearch_Click(sender, null);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {            
            if ((e != null) && (e.KeyChar == '\r'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves only if there was activity since the last save; setting Enabled keeps the timer
        /// running.
        /// </summary>
        private void tmrSaveCache_Tick(object sender, EventArgs e)
        {
            DoWriteSafeCache();
            tmrSaveCache.Enabled = true;
        }

        /// <summary>
        /// Copies the link text into a native ANSI string for XLS_Open, waits 100 ms and then frees
        /// the copy.
        /// </summary>
        private unsafe void richTextCred_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if (e != null)
            {
                if (e.LinkText != null)
                {
                    sbyte* pText1 = (sbyte*)Marshal.StringToHGlobalAnsi(e.LinkText.ToString());
                    if (pText1 != null)
                    {
                        Module1.XLS_Open(m_pLSOwner, pText1, false);
                        Module1.XLS_Sleep(100);
                    }
                    Marshal.FreeHGlobal((IntPtr)pText1);
                    pText1 = null;
                }
            }
        }


        /// <summary>
        /// Shows ShowExtendedSettings with all input disabled and runs a refresh afterwards only
        /// when it reports a change.
        /// </summary>
        private unsafe void tbExtendedSettings_Click(object sender, EventArgs e)
        {
            bool bChanged = false;

            tbExtendedSettings.Enabled = false;

       
            DoSaveToReg();            
            OnLSAction();
            DoSetInputGUI(false);
            bChanged = Module1.ShowExtendedSettings(m_pLSOwner, null, 11200, 8192, 0, false, true);
            tbExtendedSettings.Enabled = true;
            DoSetInputGUI(true);

            if (bChanged)
            {
                DoLSUpdate();
            }

        }

        private void tmrLSUpdate_Tick(object sender, EventArgs e)
        {
            tmrLSUpdate.Enabled = false;
            DoLSUpdate();
            DoSetInputGUI(true);
        }

        /// <summary>
        /// Closes the menu first, then compares the clicked item's visible text with the three menu
        /// items and runs Cut, Copy or Paste on richTextCred.
        /// </summary>
        private void contextMenuStripRichText_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            contextMenuStripRichText.Close();
            Module1.XLS_Sleep(100);
            if ((e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == toolStripMenuItemRichTextCut.Text))
            {
                richTextCred.Cut();
            }
            else if ((e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == toolStripMenuItemRichTextCopy.Text))
            {
                richTextCred.Copy();
                          
            }
            else if ((e != null) && (e.ClickedItem != null) && (e.ClickedItem.Text == toolStripMenuItemRichTextPaste.Text))
            {
                richTextCred.Paste();
            }            
        }

        /// <summary>
        /// Cut and Copy need selected text in richTextCred, and Paste needs text on the clipboard.
        /// </summary>
        private void contextMenuStripRichText_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isEmpty3;

            _ = richTextCred.SelectedText;
            isEmpty3 = string.IsNullOrEmpty(richTextCred.SelectedText);           
            toolStripMenuItemRichTextCut.Enabled = (isEmpty3 == false);
            toolStripMenuItemRichTextCopy.Enabled = (isEmpty3 == false);

            _ = richTextCred.SelectedText;
            isEmpty3 = string.IsNullOrEmpty(System.Windows.Forms.Clipboard.GetText());
            toolStripMenuItemRichTextPaste.Enabled = (isEmpty3 == false);
        }

        /// <summary>
        /// Passes the text returned by XLS_MAIL_Support to XLS_Open.
        /// </summary>
        private unsafe void tbbtnSupport_Click(object sender, EventArgs e)
        {
            sbyte *pText1 = Module1.XLS_MAIL_Support(m_pLSOwner, null);

            Module1.XLS_Open(m_pLSOwner, pText1, false);
        }


        /// <summary>
        /// Minimize button path: cancels any pending delayed close, hides the window and shows the
        /// notify icon. It does nothing if the window is already minimized.
        /// </summary>
        private void toolStripButtonClose2_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                m_bCanClose = false;
                m_bCanCloseScnd = m_bCanClose;
                m_bOnShowFromTray = false;
                this.Hide();
                notifyIcon.Visible = true;
                this.WindowState = FormWindowState.Minimized;                
            }
        }

        /// <summary>
        /// Sorts by the clicked column through ListViewItemComparer with the current m_bOrderMode,
        /// then flips the flag so repeated clicks alternate. Nothing happens while the form is
        /// hidden or the list is empty.
        /// </summary>
        private void lvCred_ColumnClick(object sender, ColumnClickEventArgs e)
        {                        
            if ((this.Visible == true) && (lvCred != null) && (lvCred.Items != null) && (lvCred.Items.Count > 0))
            {
                lvCred.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
                if (m_bOrderMode)
                {
                    m_bOrderMode = false;
                }
                else
                {
                    m_bOrderMode = true;
                }
            }
        }       

        /// <summary>
        /// Same toggle as lvCred_ColumnClick, sharing the same m_bOrderMode.
        /// </summary>
        private void lvKeySafe_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if ((this.Visible == true) && (lvKeySafe != null) && (lvKeySafe.Items != null) && (lvKeySafe.Items.Count > 0))
            {
                lvKeySafe.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
                if (m_bOrderMode)
                {
                    m_bOrderMode = false;
                }
                else
                {
                    m_bOrderMode = true;
                }
            }
        }


        private unsafe void btnNews_Click(object sender, EventArgs e)
        {

            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner), false);
            Module1.XLS_Sleep(100);
        }



        /// <summary>
        /// Starts a window drag from the title strip or title label by remembering the press point.
        /// </summary>
        private void toolStrip_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e != null) && (e.Button == MouseButtons.Left))
            {
                m_LocPoint = e.Location;
                m_bLocPointValid = true;
            }
        }

        /// <summary>
        /// Moves the form by the pointer's offset from the press point. A press at (200, 10)
        /// followed by a move to (230, 4) moves the window 30 right and 6 up. The strip moves with
        /// the window, so each event measures a fresh offset.
        /// </summary>
        private void toolStrip_MouseMove(object sender, MouseEventArgs e)
        {
            if ((m_bLocPointValid == true) && 
                (e != null) && 
                (e.Button == MouseButtons.Left))
            {
                this.Left = this.Left + (e.Location.X - m_LocPoint.X);
                this.Top = this.Top + (e.Location.Y - m_LocPoint.Y);
            }
        }


        /// <summary>
        /// Hides the window to the notify icon instead of using a normal minimize.
        /// </summary>
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            toolStripButtonClose2_Click(sender, e);
        }

        /// <summary>
        /// Starts the delayed close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {            
            toolStripButtonClose_Click(sender, e);
        }


        /// <summary>
        /// Double-clicking the title strip toggles maximize, as does double-clicking the title
        /// label.
        /// </summary>
        private void toolStripTop_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnMaximize_Click(sender, e);
        }


        private void lblTitle_DoubleClick(object sender, EventArgs e)
        {
            btnMaximize_Click(sender, e);
        }

        /// <summary>
        /// Losing activation ends a window drag, so a later move with the button held does not jump
        /// the window.
        /// </summary>
        private void GUIDlgSafe_Deactivate(object sender, EventArgs e)
        {
            m_bLocPointValid = false;
        }

        /// <summary>
        /// Copies the whole user name, highlights its box green and restores the password box
        /// colour.
        /// </summary>
        private void btnCpyUserName_Click(object sender, EventArgs e)
        {
            OnLSAction();
            edtBenutzername.SelectAll();
            edtBenutzername.Copy();

            edtBenutzername.BackColor = Color.LightGreen;
            edtPassword.BackColor = m_BackColorPass;
            tmrClibboard.Enabled = false;
            m_dwClipboardTimer = 10;
        }

        /// <summary>
        /// Removes the mask just for the copy and then restores the saved mask, because a text box
        /// with a PasswordChar set does not copy its text. It then starts the clipboard countdown
        /// at 10 ticks.
        /// </summary>
        private void btnCpyPassword_Click(object sender, EventArgs e)
        {
            char cPassChar;
            string Txt1 = null;

            OnLSAction();
            cPassChar = edtPassword.PasswordChar;
            Txt1 = null;
            if (edtPassword.PasswordChar == '*')
            {
                edtPassword.PasswordChar = '\0';
            }
            else
            {
                edtPassword.PasswordChar = '\0';
            }
            edtPassword.SelectAll();
            edtPassword.Copy();

            edtPassword.BackColor = Color.LightGreen;
            edtBenutzername.BackColor = m_BackColorUser;
            m_dwClipboardTimer = 10;

            tmrClibboard.Enabled = true;
            edtPassword.PasswordChar = cPassChar;
        }

        /// <summary>
        /// Counts down once per second, calling SendTrayStatus with 1 on each tick. At zero it
        /// restores both colours, calls SendTrayStatus with 2, resets the counter to 10 and empties
        /// the clipboard through Module1's Open, Empty and CloseClipboard, using the password box's
        /// window handle. Starting from 10, that is ten counting ticks and the clear on the
        /// eleventh.
        /// </summary>
        private unsafe void tmrClibboard_Tick(object sender, EventArgs e)
        {
            tmrClibboard.Enabled = false;

            if (m_dwClipboardTimer > 0)
            {
                m_dwClipboardTimer--;
                Module1.SendTrayStatus(m_pLSOwner, 1, 8002, 0);
                tmrClibboard.Enabled = true;
            }
            else
            {
                edtBenutzername.BackColor = m_BackColorUser;
                edtPassword.BackColor = m_BackColorPass;
                Module1.SendTrayStatus(m_pLSOwner, 2, 8002, 0);
                m_dwClipboardTimer = 10;
                IntPtr pHandle = edtPassword.Handle;
                Module1.OpenClipboard((HWND__*)pHandle.ToPointer());
                Module1.EmptyClipboard();
                Module1.CloseClipboard();    
            }
        }


        /// <summary>
        /// Application-wide message filter, created once in OnShowApp and removed and disposed in
        /// OnClosedApp.
        /// </summary>
        public LSMessageFilter m_LSMessageFilter;


        /// <summary>
        /// Claims message number 2035 and answers it by restoring the window; every other message
        /// goes on to the default handler.
        /// </summary>
        public unsafe bool OnMsgApp(Message m)
        {
            bool bRes = false;
            if (m.Msg == 2035)
            {
                DoShowNormal();
                bRes = true;
            }
            return (bRes);
        }


        /// <summary>
        /// Brings the window back from hidden or minimized, hides the notify icon, activates the
        /// window and counts the restore as activity.
        /// </summary>
        public bool DoShowNormal()
        {
            bool bRes = true;

            this.Show();
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            notifyIcon.Visible = false;
            m_bOnShowFromTray = true;
            this.Activate();
            OnLSAction();

            return (bRes);
        }


        /// <summary>
        /// Runs on Shown. It allocates the 101-slot hit array, records the starting field colours
        /// and caption, installs the message filter once, disables input and starts tmrStartUp,
        /// whose tick opens the store.
        /// </summary>
        public unsafe bool OnShowApp()
        {
            bool bRes = true;

            m_pFoundNodes = new TreeNode[101];
            m_iCurFoundNode = -1;
            m_BackColorUser = edtBenutzername.BackColor;
            m_BackColorPass = edtPassword.BackColor;
            m_CaptionText = this.Text;
            lblTitle.Text = this.Text;
            if (m_LSMessageFilter == null)
            {
                m_LSMessageFilter = new LSMessageFilter(m_pLSOwner, this);
                Application.AddMessageFilter(m_LSMessageFilter);
            }
            DoSetInputGUI(false);
            tmrStartUp.Start();

            return (bRes);
        }


        /// <summary>
        /// Hands the cached key to the credential block, then opens the store. On success input is
        /// enabled and the save and idle timers start. On failure m_bGlobalAbort is set, the close
        /// gate is opened and the window closes, so FormClosing passes the abort on through
        /// m_pbAbort.
        /// </summary>
        public unsafe bool OnStartUpTimer()
        {
            bool bRes = true;

            tmrStartUp.Stop();
            Module1.APMSafeSetKey(m_pAPMSafeCred, m_pCachePass);
            bRes = DoChangeKeySafeFile();
            if (bRes)
            {
                m_bGlobalAbort = false;
                DoSetInputGUI(true);
                tmrSaveCache.Start();
                tmrAutoClose.Start();
            }
            else
            {
                m_bGlobalAbort = true;
                m_bCanClose = true;
                this.Close();
            }

            return (bRes);
        }


        /// <summary>
        /// Refreshes the parts of the window that depend on state: title, file name, registration
        /// button, the entry buttons (which need a tree selection), the store list and its buttons
        /// (which need a list selection), the plug-in button pair and the menu shortcuts. The
        /// timeout list is filled only once, and its order must match the minute table in
        /// toolStripComboBoxTimeOut_SelectedIndexChanged.
        /// </summary>
        public unsafe bool DoLSUpdate()
        {
            bool bRes = true;
            bool bSelected;

            lblTitle.Text = this.Text;
            toolStripTextBoxInfo.Text = System.IO.Path.GetFileName(Module1.SafeCurrent);
            tbbtnReg.Visible = !Module1.XLS_IsRegOK(m_pLSOwner, m_pProductID, true);
            bSelected = tvBezeichnung.SelectedNode != null;
            tbEintragLoeschen.Enabled = bSelected;
            tbEintragDrucken.Enabled = bSelected;
            tbEintragExport.Enabled = bSelected;
            Module1.APMSafeListKeySafes(m_pGUIProp, lvKeySafe);
            bSelected = lvKeySafe.SelectedItems.Count > 0;
            tbKeySafeOpen.Enabled = bSelected;
            tbKeySafeDefault.Enabled = bSelected;
            tbKeySafeModify.Enabled = bSelected;
            tbKeySafeRemove.Enabled = bSelected;
            // Keeps exactly one of the two plug-in buttons available.
            tbKeySafePlugInInactive.Available = !tbKeySafePlugInActive.Available;
            if (toolStripComboBoxTimeOut.Items.Count == 0)
            {
                // Selecting index 0 raises SelectedIndexChanged, which sets the timeout to 0,
                // meaning no auto-close.
                toolStripComboBoxTimeOut.Items.AddRange(new object[] { "-", "5 min", "10 min", "15 min", "30 min", "60 min" });
                toolStripComboBoxTimeOut.SelectedIndex = 0;
            }
            OnTabControlSelected();

            return (bRes);
        }


        /// <summary>
        /// Writes the shown fields back into m_pLastNode, plus the SSO info controls if they were
        /// loaded, then writes the whole tree through APMSafeWrite and clears the dirty flag. The
        /// node is written only while it still belongs to tvBezeichnung, so a removed node is
        /// skipped; the tree write happens in every case. Returns the entry write's result, or true
        /// when no node was written.
        /// </summary>
        public unsafe bool DoSaveToReg()
        {
            bool bRes = true;

            if ((m_pLastNode != null) && (m_pLastNode.TreeView == tvBezeichnung))
            {
                bRes = Module1.APMSafeShowEntry(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung, m_pUsrNam, m_pLastNode, edtBenutzername, lblBenutzername, edtPassword, lblPassword, edtExecute, lblExecute, richTextCred, reTemp, lvCred, true, 0);
                if (m_bSaveSSOInfo == true)
                {
                    Module1.APMSafeShowSSOInfo(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung, m_pLastNode, true,
                                   chkSSOInfoSendUser, chkSSOInfoSendPass, chkSSOInfoSendOK, chkSSOInfoPassword, rbSSOInfoExact, rbSSOInfoNonExact, rbSSOInfoDisable,
                                   cmbSSOInfoAlgorithm, edtSSOInfoTab, edtSSOInfoApplication, edtSSOInfoCaption);
                }
            }
            Module1.APMSafeWrite(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung);
            m_bCacheAction = false;

            return (bRes);
        }


        /// <summary>
        /// Saves only when m_bCacheAction shows activity since the last save; otherwise it returns
        /// true without writing.
        /// </summary>
        public bool DoWriteSafeCache()
        {
            bool bRes = true;

            if (m_bCacheAction == true)
            {
                bRes = DoSaveToReg();
            }

            return (bRes);
        }


        /// <summary>
        /// Starts a copy drag once the held left button has moved further than the system drag size
        /// from the press point on either axis. A text box gives its selection, or its whole text
        /// when nothing is selected; the rich text box gives only its selection; the list gives the
        /// remembered cell. With a 4×4 drag size, moving from (10, 10) to (15, 11) starts a drag
        /// and moving to (13, 13) does not. m_bMouseDown is cleared first because DoDragDrop does
        /// not return until the drop ends.
        /// </summary>
        public bool DoDragText(TextBox edtText, RichTextBox richText, ListView listView, MouseEventArgs e, INT X, INT Y)
        {
            bool bRes = false;
            string strText = null;
            Control ctrl = null;

            if ((m_bMouseDown == true) && (e.Button == MouseButtons.Left) &&
                ((Math.Abs(e.X - m_xDown) > SystemInformation.DragSize.Width) || (Math.Abs(e.Y - m_yDown) > SystemInformation.DragSize.Height)))
            {
                if (edtText != null)
                {
                    ctrl = edtText;
                    strText = edtText.SelectionLength > 0 ? edtText.SelectedText : edtText.Text;
                }
                else if (richText != null)
                {
                    ctrl = richText;
                    strText = richText.SelectedText;
                }
                else if ((listView != null) && (m_CurrentSB != null))
                {
                    ctrl = listView;
                    strText = m_CurrentSB.Text;
                }
                if (!string.IsNullOrEmpty(strText))
                {
                    m_bMouseDown = false;
                    ctrl.DoDragDrop(strText, DragDropEffects.Copy);
                    bRes = true;
                }
            }
            return (bRes);
        }


        /// <summary>
        /// Saves and opens the close gate; the form actually closes on tmrClose's tick 500 ms
        /// later.
        /// </summary>
        public bool OnCloseApp()
        {
            bool bRes = true;

            DoSaveToReg();
            m_bCanClose = true;
            m_bCanCloseScnd = true;
            tmrClose.Start();

            return (bRes);
        }


        /// <summary>
        /// Stops the periodic timers, hides the notify icon and removes the message filter. A
        /// second call does no more, because the filter field is null after the first.
        /// </summary>
        public bool OnClosedApp()
        {
            bool bRes = true;

            tmrSaveCache.Stop();
            tmrAutoClose.Stop();
            tmrClibboard.Stop();
            notifyIcon.Visible = false;
            if (m_LSMessageFilter != null)
            {
                Application.RemoveMessageFilter(m_LSMessageFilter);
                m_LSMessageFilter.Dispose();
            }
            m_LSMessageFilter = null;

            return (bRes);
        }


        /// <summary>
        /// Passes the homepage link text to XLS_Open, waits 100 ms and returns XLS_Open's result.
        /// </summary>
        public unsafe bool OnHomepage()
        {
            bool bRes = Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_HOMEPAGELINK(m_pLSOwner), false);
            Module1.XLS_Sleep(100);
            return (bRes);
        }


        /// <summary>
        /// Passes the page text built from the product id to XLS_Open, waits 100 ms and returns
        /// XLS_Open's result.
        /// </summary>
        public unsafe bool OnReg()
        {
            bool bRes = Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, m_pProductID), false);
            Module1.XLS_Sleep(100);
            return (bRes);
        }


        /// <summary>
        /// Saves, then runs XLS_USBInstall with all input disabled and returns its result.
        /// </summary>
        public unsafe bool OnUSBInstall()
        {
            bool bRes;

            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            bRes = Module1.XLS_USBInstall(m_pLSOwner);
            DoSetInputGUI(true);

            return (bRes);
        }


        private unsafe void GUIDlgSafe_Activated(object sender, EventArgs e)
        {
            lblTitle.Text = this.Text;
            OnLSAction();
        }


        /// <summary>
        /// Makes a last save, then reports through m_pbAbort whether startup failed.
        /// </summary>
        private unsafe void GUIDlgSafe_FormClosing(object sender, FormClosingEventArgs e)
        {
            DoSaveToReg();
            if (m_pbAbort != null)
            {
                *m_pbAbort = m_bGlobalAbort;
            }
        }


        /// <summary>
        /// Any resize other than minimizing counts as activity.
        /// </summary>
        private void GUIDlgSafe_Resize(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                OnLSAction();
            }
        }


        private void btnMaximize_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }


        /// <summary>
        /// Saves, calls XLS_RunAs with true and starts the delayed close if it reports success.
        /// </summary>
        private unsafe void btnAdminCall_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            if (Module1.XLS_RunAs(m_pLSOwner, true))
            {
                OnCloseApp();
            }
        }


        /// <summary>
        /// Same as the admin button, but calls XLS_RunAs with false.
        /// </summary>
        private unsafe void tbbtnRunAsUser_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            if (Module1.XLS_RunAs(m_pLSOwner, false))
            {
                OnCloseApp();
            }
        }


        /// <summary>
        /// Passes the link text from XLS_TXT_DSGVOLINK to XLS_Open and waits 100 ms.
        /// </summary>
        private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(m_pLSOwner), false);
            Module1.XLS_Sleep(100);
        }


        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e != null) && (e.Button == MouseButtons.Left))
            {
                DoShowNormal();
            }
        }


        private void notifyIcon_MouseDown(object sender, MouseEventArgs e)
        {
            OnLSAction();
        }


        /// <summary>
        /// With a timeout set, each tick subtracts one second, and a tick that finds the counter at
        /// 0 stops the timer and closes the window. With 300 seconds the close comes on the 301st
        /// tick after the last activity.
        /// </summary>
        private void tmrAutoClose_Tick(object sender, EventArgs e)
        {
            if (m_dwTimeOut != 0)
            {
                if (m_dwTimeCounter > 0)
                {
                    m_dwTimeCounter--;
                }
                else
                {
                    tmrAutoClose.Stop();
                    OnCloseApp();
                }
            }
        }


        private void tmrInsertUSB_Tick(object sender, EventArgs e)
        {
            tmrInsertUSB.Stop();
        }


        private void tmrMessage_Tick(object sender, EventArgs e)
        {
            tmrMessage.Stop();
            toolStripTextBoxInfo.Text = System.IO.Path.GetFileName(Module1.SafeCurrent);
        }


        /// <summary>
        /// Maps the list index to seconds through the minute table: index 3 gives 15 × 60 = 900,
        /// and index 0 ("-") or -1 gives 0. The countdown restarts from the new value.
        /// </summary>
        private void toolStripComboBoxTimeOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            INT[] iMinutes = { 0, 5, 10, 15, 30, 60 };
            INT iIndex = toolStripComboBoxTimeOut.SelectedIndex;

            m_dwTimeOut = (iIndex > 0 && iIndex < iMinutes.Length) ? (DWORD)(iMinutes[iIndex] * 60) : 0;
            m_dwTimeCounter = m_dwTimeOut;
        }


        /// <summary>
        /// Moves the edit fields to the newly selected node: the previous node is saved, the fields
        /// are cleared, and the new node is loaded. The SSO info flag is reset so controls still
        /// holding the old node's SSO values are not saved into the new node. Returns at once when
        /// the selection is already the loaded node.
        /// </summary>
        private unsafe void tvBezeichnung_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvBezeichnung.SelectedNode == m_pLastNode)
            {
                return;
            }
            DoSaveToReg();
            OnLSAction();
            DoClearFields();
            m_pLastNode = tvBezeichnung.SelectedNode;
            if (m_pLastNode != null)
            {
                Module1.APMSafeShowEntry(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung, m_pUsrNam, m_pLastNode, edtBenutzername, lblBenutzername, edtPassword, lblPassword, edtExecute, lblExecute, richTextCred, reTemp, lvCred, false, 0);
                m_bSaveSSOInfo = false;
            }
            tbEintragLoeschen.Enabled = m_pLastNode != null;
            tbEintragDrucken.Enabled = m_pLastNode != null;
            tbEintragExport.Enabled = m_pLastNode != null;
        }


        /// <summary>
        /// A null label means the edit was cancelled, and a blank or whitespace-only label is
        /// rejected. Otherwise the text is applied and counts as activity, so the next periodic
        /// save writes it.
        /// </summary>
        private void tvBezeichnung_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if ((e != null) && (e.Label != null))
            {
                if (e.Label.Trim().Length == 0)
                {
                    e.CancelEdit = true;
                }
                else
                {
                    e.Node.Text = e.Label;
                    OnLSAction();
                }
            }
        }


        /// <summary>
        /// With an active search, steps to the next hit and wraps to the first when the next slot
        /// is past the array or empty: hits in slots 0 to 2 go 0, 1, 2, 0. Otherwise it searches
        /// the tree for the box text, inserts a new text at the top of the history and records
        /// whether anything matched. The current hit is then selected and scrolled into view. With
        /// no active search and empty text, nothing changes.
        /// </summary>
        private unsafe void btnSearch_Click(object sender, EventArgs e)
        {
            bool bExist = false;
            OnLSAction();
            if ((m_bOnFindNode == true) && (m_iCurFoundNode != -1))
            {
                m_iCurFoundNode = m_iCurFoundNode + 1;
                if ((m_iCurFoundNode >= m_pFoundNodes.Length) || (m_pFoundNodes[m_iCurFoundNode] == null))
                {
                    m_iCurFoundNode = 0;
                }
            }
            else if (cmbSearch.Text.Length > 0)
            {
                // The search runs on a native ANSI copy of the text, which is freed right after
                // the search.
                sbyte* pText1 = (sbyte*)Marshal.StringToHGlobalAnsi(cmbSearch.Text);
                CallFindRecursive(tvBezeichnung, pText1, &bExist);
                Marshal.FreeHGlobal((IntPtr)pText1);
                if (!cmbSearch.Items.Contains(cmbSearch.Text))
                {
                    cmbSearch.Items.Insert(0, cmbSearch.Text);
                }
                m_bOnFindNode = (m_iCurFoundNode != -1);
            }
            if (m_iCurFoundNode != -1)
            {
                tvBezeichnung.SelectedNode = m_pFoundNodes[m_iCurFoundNode];
                tvBezeichnung.SelectedNode.EnsureVisible();
            }
        }


        /// <summary>
        /// Any edit to the search text drops the previous hits, so the next click searches again.
        /// </summary>
        private void cmbSearch_TextUpdate(object sender, EventArgs e)
        {
            m_bOnFindNode = false;
            m_iCurFoundNode = -1;
        }


        /// <summary>
        /// The node actions need a selected node; Paste needs a copied or cut node that is still in
        /// this tree.
        /// </summary>
        private void contextMenuBezeichnung_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool bSelected = tvBezeichnung.SelectedNode != null;

            toolStripMenuItemCopy.Enabled = bSelected;
            toolStripMenuItemCut.Enabled = bSelected;
            toolStripMenuItemDel.Enabled = bSelected;
            toolStripMenuItemRename.Enabled = bSelected;
            toolStripMenuItemPrint.Enabled = bSelected;
            toolStripMenuItemExport.Enabled = bSelected;
            toolStripMenuItemPaste.Enabled = (m_pClibboardNode != null) && (m_pClibboardNode.TreeView == tvBezeichnung);
        }


        /// <summary>
        /// Dispatches on the clicked item's visible text. Copy and Cut only remember the node.
        /// Paste saves, calls APMSafePaste with the remembered node, the selected node and the cut
        /// flag, and saves again on success, clearing a cut node so it cannot be pasted twice.
        /// Delete, Print and Export reuse the toolbar handlers.
        /// </summary>
        private unsafe void contextMenuBezeichnung_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            contextMenuStripBezeichnung.Close();
            if ((e == null) || (e.ClickedItem == null))
            {
                return;
            }
            if (e.ClickedItem.Text == toolStripMenuItemCopy.Text)
            {
                m_pClibboardNode = tvBezeichnung.SelectedNode;
                m_bCut = false;
            }
            else if (e.ClickedItem.Text == toolStripMenuItemCut.Text)
            {
                m_pClibboardNode = tvBezeichnung.SelectedNode;
                m_bCut = true;
            }
            else if (e.ClickedItem.Text == toolStripMenuItemPaste.Text)
            {
                DoSaveToReg();
                OnLSAction();
                if (Module1.APMSafePaste(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung, m_pClibboardNode, tvBezeichnung.SelectedNode, m_bCut) != null)
                {
                    if (m_bCut == true)
                    {
                        m_pClibboardNode = null;
                        m_bCut = false;
                    }
                    DoSaveToReg();
                }
            }
            else if (e.ClickedItem.Text == toolStripMenuItemDel.Text)
            {
                tbEintragLoeschen_Click(sender, null);
            }
            else if (e.ClickedItem.Text == toolStripMenuItemRename.Text)
            {
                if (tvBezeichnung.SelectedNode != null)
                {
                    tvBezeichnung.SelectedNode.BeginEdit();
                }
            }
            else if (e.ClickedItem.Text == toolStripMenuItemPrint.Text)
            {
                tbEintragDrucken_Click(sender, null);
            }
            else if (e.ClickedItem.Text == toolStripMenuItemExport.Text)
            {
                tbEintragExport_Click(sender, null);
            }
        }


        /// <summary>
        /// Enter or F2 opens the overlay editor on the selected row, in the column remembered in
        /// m_iSubIndex.
        /// </summary>
        private void lvCredKeyEvent(object sender, KeyEventArgs e)
        {
            OnLSKeyDown(sender, e);
            if ((e != null) && ((e.KeyValue == 13) || (e.KeyCode == Keys.F2)))
            {
                if ((lvCred.SelectedItems != null) && (lvCred.SelectedItems.Count > 0))
                {
                    BeginEditListItem(lvCred.SelectedItems[0], m_iSubIndex);
                }
                e.Handled = true;
            }
        }


        /// <summary>
        /// Renders the entry into reTemp as for printing, then writes that text to a file the user
        /// picks, proposing the node's name plus ".txt".
        /// </summary>
        private unsafe void tbEintragExport_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            if (Module1.APMSafeShowEntry(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung, m_pUsrNam, null, edtBenutzername, lblBenutzername, edtPassword, lblPassword, edtExecute, lblExecute, richTextCred, reTemp, lvCred, false, 0) == true)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Text (*.txt)|*.txt|*.*|*.*";
                    dlg.FileName = tvBezeichnung.SelectedNode.Text + ".txt";
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        File.WriteAllText(dlg.FileName, reTemp.Text);
                    }
                }
            }
            DoSetInputGUI(true);
        }


        /// <summary>
        /// Proposes the current store file's name with the date digits in yyyyMMdd form and a
        /// leading underscore inserted before the extension, so "Work.lss" gets "_" and eight
        /// digits before ".lss". The chosen path is passed to APMSafeBackup.
        /// </summary>
        private unsafe void tbBackupSafe_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.FileName = Path.GetFileNameWithoutExtension(Module1.SafeCurrent) + DateTime.Now.ToString("_yyyyMMdd") + Path.GetExtension(Module1.SafeCurrent);
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Module1.APMSafeBackup(m_pGUIProp, m_pAPMSafeCred, dlg.FileName);
                }
            }
            DoSetInputGUI(true);
        }


        /// <summary>
        /// After a successful restore, the loaded node is dropped before the store is reopened, so
        /// the shown fields are not written back into any node.
        /// </summary>
        private unsafe void tbRestoreSafe_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if ((dlg.ShowDialog(this) == DialogResult.OK) && Module1.APMSafeRestore(m_pGUIProp, m_pAPMSafeCred, dlg.FileName))
                {
                    m_pLastNode = null;
                    DoChangeKeySafeFile();
                }
            }
            DoSetInputGUI(true);
        }


        /// <summary>
        /// The store buttons that need a selection follow lvKeySafe's selection.
        /// </summary>
        private void lvKeySafe_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            bool bSelected = lvKeySafe.SelectedItems.Count > 0;
            tbKeySafeOpen.Enabled = bSelected;
            tbKeySafeDefault.Enabled = bSelected;
            tbKeySafeModify.Enabled = bSelected;
            tbKeySafeRemove.Enabled = bSelected;
        }


        /// <summary>
        /// Asks for a store path, allowing an existing file without an overwrite prompt and
        /// defaulting the extension to "lss", and adds that path to the store list.
        /// </summary>
        private unsafe void tbKeySafeAdd_Click(object sender, EventArgs e)
        {
            OnLSAction();
            DoSetInputGUI(false);
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.OverwritePrompt = false;
                dlg.DefaultExt = "lss";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Module1.APMSafeAddKeySafe(m_pGUIProp, lvKeySafe, dlg.FileName);
                }
            }
            DoSetInputGUI(true);
        }


        /// <summary>
        /// Same as tbKeySafeAdd_Click, but picks an existing file through an open dialog.
        /// </summary>
        private unsafe void tbKeySafeImport_Click(object sender, EventArgs e)
        {
            OnLSAction();
            DoSetInputGUI(false);
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Module1.APMSafeAddKeySafe(m_pGUIProp, lvKeySafe, dlg.FileName);
                }
            }
            DoSetInputGUI(true);
        }


        /// <summary>
        /// Removes the selected store from the list and then updates the buttons; e is passed as
        /// null, which the selection handler does not read.
        /// </summary>
        private unsafe void tbKeySafeRemove_Click(object sender, EventArgs e)
        {
            OnLSAction();
            Module1.APMSafeRemoveKeySafe(m_pGUIProp, lvKeySafe);
            lvKeySafe_ItemSelectionChanged(sender, null);
        }


        /// <summary>
        /// Modify does the same as Open.
        /// </summary>
        private void tbKeySafeModify_Click(object sender, EventArgs e)
        {
            tbKeySafeOpen_Click(sender, e);
        }


        private unsafe void tbKeySafePassChange_Click(object sender, EventArgs e)
        {
            DoSaveToReg();
            OnLSAction();
            DoSetInputGUI(false);
            Module1.APMSafeChangeKey(m_pGUIProp, m_pAPMSafeCred, lvKeySafe);
            DoSetInputGUI(true);
        }


        private unsafe void tbKeySafeCertMgr_Click(object sender, EventArgs e)
        {
            OnLSAction();
            DoSetInputGUI(false);
            Module1.APMSafeCertMgr(m_pGUIProp, m_pLSOwner);
            DoSetInputGUI(true);
        }


        /// <summary>
        /// Shared by both plug-in buttons: clicking the active one makes the inactive one available
        /// and the other way round, so exactly one is shown.
        /// </summary>
        private void tbKeySafePlugInActive_Click(object sender, EventArgs e)
        {
            OnLSAction();
            tbKeySafePlugInActive.Available = (sender != tbKeySafePlugInActive);
            tbKeySafePlugInInactive.Available = !tbKeySafePlugInActive.Available;
        }


        /// <summary>
        /// Calls APMSafeShowSSOInfo for the selected node with true, then saves the entry and the
        /// tree.
        /// </summary>
        private unsafe void btnSSOInfoRenew_Click(object sender, EventArgs e)
        {
            OnLSAction();
            if (tvBezeichnung.SelectedNode != null)
            {
                Module1.APMSafeShowSSOInfo(m_pGUIProp, m_pAPMSafeCred, tvBezeichnung, tvBezeichnung.SelectedNode, true,
                               chkSSOInfoSendUser, chkSSOInfoSendPass, chkSSOInfoSendOK, chkSSOInfoPassword, rbSSOInfoExact, rbSSOInfoNonExact, rbSSOInfoDisable,
                               cmbSSOInfoAlgorithm, edtSSOInfoTab, edtSSOInfoApplication, edtSSOInfoCaption);
                DoSaveToReg();
            }
        }


        /// <summary>
        /// Writes the edited name back into the last selected application row and counts the change
        /// as activity.
        /// </summary>
        private void edtSSOApplication_Leave(object sender, EventArgs e)
        {
            if (m_lvLastSSOSelItem != null)
            {
                m_lvLastSSOSelItem.Text = edtSSOApplication.Text;
                OnLSAction();
            }
        }


        private void lvSSOApplications_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            OnLSAction();
        }


        /// <summary>
        /// Loads the selected row's name, and its second column as the caption if present, into the
        /// edit boxes. Removal is enabled while any row is selected.
        /// </summary>
        private void lvSSOApplications_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if ((e != null) && (e.IsSelected))
            {
                m_lvLastSSOSelItem = e.Item;
                edtSSOApplication.Text = e.Item.Text;
                edtSSOCaption.Text = e.Item.SubItems.Count > 1 ? e.Item.SubItems[1].Text : "";
            }
            tbSSORmvNewApp.Enabled = lvSSOApplications.SelectedItems.Count > 0;
        }


        private void tbSSOAutolearning_Click(object sender, EventArgs e)
        {
            OnLSAction();
            tbSSOAutolearning.Checked = !tbSSOAutolearning.Checked;
        }


        /// <summary>
        /// Adds a checked and selected row holding the name and caption; an empty name is ignored.
        /// </summary>
        private void tbSSOAddNewApp_Click(object sender, EventArgs e)
        {
            OnLSAction();
            if (edtSSOApplication.Text.Length > 0)
            {
                ListViewItem item = lvSSOApplications.Items.Add(edtSSOApplication.Text);
                item.SubItems.Add(edtSSOCaption.Text);
                item.Checked = true;
                item.Selected = true;
            }
        }


        /// <summary>
        /// Removes every selected row, always taking index 0 because the selection shrinks with
        /// each removal.
        /// </summary>
        private void tbSSORmvNewApp_Click(object sender, EventArgs e)
        {
            OnLSAction();
            while (lvSSOApplications.SelectedItems.Count > 0)
            {
                lvSSOApplications.SelectedItems[0].Remove();
            }
            m_lvLastSSOSelItem = null;
        }


        /// <summary>
        /// Tears down in order: message filter and timers first, then each native buffer, setting
        /// every pointer to null after it is freed. The cached key and the credential block are
        /// overwritten with zeros before they are freed. The image list is detached from the tree
        /// before the component container that owns it is disposed.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            OnClosedApp();
            if (m_pCachePass != null)
            {
                Module1.memset(m_pCachePass, 0, Module1.strlen(m_pCachePass));
                Module1.FreeString(m_pCachePass);
            }
            m_pCachePass = null;
            if (m_pProductID != null)
            {
                Module1.FreeString(m_pProductID);
            }
            m_pProductID = null;
            if (m_pUsrNam != null)
            {
                Module1.FreeString(m_pUsrNam);
            }
            m_pUsrNam = null;
            if (m_pCaption != null)
            {
                Module1.FreeString(m_pCaption);
            }
            m_pCaption = null;
            if (m_pAPMSafeCred != null)
            {
                Module1.memset(m_pAPMSafeCred, 0, 800);
                Module1.delete(m_pAPMSafeCred, 800);
            }
            m_pAPMSafeCred = null;
            if (m_pGUIProp != null)
            {
                Module1.delete(m_pGUIProp, 6616);
            }
            m_pGUIProp = null;
            if (m_pLSOwner != null)
            {
                Module1.ReleaseOwner(m_pLSOwner);
            }
            m_pLSOwner = null;
            if (m_pLSFile != null)
            {
                Module1.FreeFile(m_pLSFile);
            }
            m_pLSFile = null;
            if (m_pLSUserConfig != null)
            {
                Module1.delete(m_pLSUserConfig, 732);
            }
            m_pLSUserConfig = null;
            if (m_pLSSkin != null)
            {
                Module1.delete(m_pLSSkin, 200);
            }
            m_pLSSkin = null;
            tvBezeichnung.StateImageList = null;
            if (components != null)
            {
                components.Dispose();
            }
        }


        /// <summary>
        /// Releases native data only when called with true; a call with false goes straight to the
        /// base. base.Dispose(true) still runs if ReleaseResources throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    ReleaseResources();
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
