using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Resources;
using System.Windows.Forms.VisualStyles;

namespace SELVONOR
{
    /// <summary>
    /// Hauptdialog der Anwendung
    /// </summary>
    public partial class GUIDlgSchredder : Form
    {
        #region Komponenten des Formulars

        private Panel pnlMain;
        private TabControl tabWipe;
        private ImageList iltvFunc;
        private TreeView tvFunc;
        private Panel pnlLeft;
        private Panel pnlInfoHeader;
        private ToolTip toolTip;
        private ProgressBar pbAll;
        private ImageList ilDupeFiles;
        private ImageList ilWipeFiles;
        private ToolStrip toolStripOverview;
        private ToolStripButton tbExplorerPlugInActive;
        private ToolStripButton tbExtendedSettings;
        private ToolStripSeparator toolStripSeparator3;
        private TabPage tsComplete;
        private TabPage tsOverview;
        private TabPage tsFiles;
        private TabPage tsWipeDrives;
        private TabPage tsWipeTemp;
        private TabPage tsWipeInternet;
        private TabPage tsWipeBackground;
        private TabPage tsProgress;
        private TabPage tsWipeFiles;
        private TabPage tsDupeFiles;
        private TabPage tsWipeFreeSpace;
        private TabPage tsDestroyDrive;
        private TabPage tsScanDrive;
        private TabPage tsTempFiles;
        private TabPage tsTempDirs;
        private ToolStripButton tbExplorerPlugInInactive;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbUSBInstall;
        private System.Windows.Forms.Timer tmrInsertUSB;
        private Panel pnlOverview;
        private Button btnPlayComplete;
        private Panel pnlStatus;
        private Button btnPauseProgress;
        private Button btnCancelProgress;
        private ProgressBar pbCur;
        private Label lblStatusInfo;
        private CheckBox chkShutdown;
        private ToolStripButton tbStartBackground;
        private System.Windows.Forms.Timer tmrWipeBackground;
        private Panel pnlWipeFiles;
        private ToolStrip toolStripWipeFiles;
        private ToolStripButton tbWipeFiles;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tbAddWipeFile;
        private ToolStripButton tbRemoveWipeFile;
        private ToolStripButton tbResetFileList;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbOpenWipeFile;
        private ToolStripButton tbFindTempFiles;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tbWindowsTrash;
        private Panel pnlWipeFilesLevel;
        private RichTextBox reAllgemeinWipeFilesLevel;
        private Label lblWipeFilesLevelInfo;
        private Label lblWipeFilesHigh;
        private TrackBar tbWipeFilesRmvLevel;
        private Label lblWipeFilesLow;
        private Label lblWipeFilesSchredderlevel;
        private ListView lvWipeFiles;
        private ToolStrip toolStripDupeFiles;
        private ToolStripButton tbDupeFiles;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tbAddDupeFile;
        private ToolStripButton tbResetDupeList;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tbOpenDupeFile;
        private Panel pnlDupeFiles;
        private ListView lvDupeFiles;
        private Button btnStartProgress;
        private CheckBox chkCloseSchredder;
        private ToolStripButton tbWipeFilesFast;
        private ToolStripButton tbDupeFilesFast;
        private ToolStripButton tbFindDupeFiles;
        private ToolStripSeparator toolStripSeparator8;
        private CheckBox chkDupeFastMode;
        private Panel pnlWipeDrivesLevel;
        private RichTextBox reAllgemeinWipeDrivesLevel;
        private Label lblWipeDrivesLevelInfo;
        private Label lblWipeDrivesHigh;
        private TrackBar tbWipeDrivesRmvLevel;
        private Label lblWipeDrivesLow;
        private Label lblWipeDrivesSchredderlevel;
        private Panel pnlWipeFreeSpace;
        private CheckBox chkResetPageFile;
        private Panel pnlWipeFreeSpaceLeft;
        private Splitter splitterWipeFreeSpace;
        private Panel pnlWipeFreeSpaceRight;
        private ListView lvWipeDrives;
        private ListView lvDriveOption;
        private ToolStrip toolStripWipeFreeSpace;
        private ToolStripButton tbWipeFreeSpace;
        private ToolStripButton tbWipeFreeSpaceFast;
        private ToolStripSeparator toolStripSeparator9;
        private ImageList ilWipeDrives;
        private Panel pnlDestroyDrive;
        private Panel pnlDestroyDriveLeft;
        private Splitter splitterDestroyDrives;
        private Panel pnlDestroyDriveRight;
        private ListView lvDestroyDrives;
        private ToolStrip toolStripDestroyDrives;
        private ToolStripButton toolStripWipeDestroyDrives;
        private ToolStripButton toolStripWipeDestroyDrivesFast;
        private ToolStripSeparator toolStripSeparator10;
        private RichTextBox richTextBoxDestroyDrive;
        private Panel pnlScanDrives;
        private Panel pnlScanDrivesRight;
        private ListView lvScanDriveResult;
        private Splitter splitterScanDrives;
        private Panel pnlScanDrivesLeft;
        private ListView lvScanDrives;
        private ImageList ilScanDriveResult;
        private ToolStrip toolStripScanDrives;
        private ToolStripButton tbScanDrives;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton tbScanOpenFile;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton tbScanSaveFile;
        private Panel pnlWipeTempLevel;
        private RichTextBox reAllgemeinWipeTempLevel;
        private Label lblWipeTempLevelInfo;
        private Label lblWipeTempHigh;
        private TrackBar tbWipeTempRmvLevel;
        private Label lblWipeTempLow;
        private Label lblWipeTempSchredderlevel;
        private ToolStripButton tbWipeTempFiles;
        private ToolStripButton tbWipeTempFilesFast;
        private ToolStripSeparator toolStripSeparator13;
        private Panel pnlTempFiles;
        private ToolStrip toolStripTempFiles;
        private Panel pnlTempFilesMain;
        private Panel pnlTempFilesTop;
        private TextBox edtTempFilesExtension;
        private ComboBox cmpTempFilesPath;
        private ListView lvTempExtensions;
        private TreeView tvTmpFolder;
        private ToolStripButton tbTempFilesAddExtension;
        private ToolStripButton tbTempFilesRmvExtension;
        private ToolStripButton tbTempFilesDefaultExtension;
        private ToolStripSeparator toolStripSeparator14;
        private ImageList ilTempExtensions;
        private ImageList iltvTmpFolder;
        private ImageList ilWipeMainIcon;
        private Panel pnlTempDirs;
        private ListView lvTempDirs;
        private ToolStrip toolStripTempDirs;
        private ToolStripButton tbWipeTempDirs;
        private ToolStripButton tbWipeTempDirsFast;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton tbTempDirsAdd;
        private ToolStripButton tbTempDirsRmv;
        private ToolStripButton tbTempDirsDefault;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStrip toolStripWipeInternet;
        private ToolStripButton tbWipeInternet;
        private ToolStripButton tbWipeInternetFast;
        private ToolStripSeparator toolStripSeparator17;
        private Panel pnlWipeInternet;
        private TreeView tvWipeInternet;
        private ImageList ilWipeInternet;
        private TabPage tsInternet;
        private Panel pnlInternetLevel;
        private RichTextBox reAllgemeinInternetLevel;
        private Label lblInternetLevelInfo;
        private Label lblInternetHigh;
        private TrackBar tbInternetRmvLevel;
        private Label lblInternetLow;
        private Label lblInternetSchredderlevel;
        private Panel pnlWipeBackground;
        private ToolStrip toolStripWipeBackground;
        private ToolStripButton toolStripWipeBackgroundStart;
        private ToolStripButton toolStripWipeBackgroundStop;
        private ToolStripSeparator toolStripSeparator18;
        private PictureBox imgBackGroundInfo;
        private Label lblInfoWipeBackground;
        private PictureBox imgBackGroundTempFiles;
        private PictureBox imgBackGroundInternet;
        private PictureBox imgBackGroundWindows;
        private PictureBox imgBackGroundDrives;
        private PictureBox imgBackGroundRecycleBin;
        private Label lblAll1;
        private Label lblAll2;
        private Label lblAll3;
        private Label lblAll4;
        private Label lblAll5;
        private ComboBox cmbBackGroundTemp;
        private ComboBox cmbBackGroundInternet;
        private ComboBox cmbBackGroundRBin;
        private ComboBox cmbBackGroundDrive;
        private ComboBox cmbBackGroundHistory;
        private Label lblBackGroundTempFiles;
        private Label lblBackGroundInternet;
        private Label lblBackGroundWindowshistory;
        private Label lblBackGroundRBin;
        private Label lblBackGroundDrives;
        private CheckBox chkIgnoreOpenBrowser;
        private ToolStripButton toolStripWipeBackgroundDefault;
        private Panel pnlComplete;
        private Panel pnlProgress1;
        private ToolStrip toolStripWipeComplete;
        private ToolStripButton tbWipeComplete;
        private ToolStripButton tbWipeCompleteFast;
        private ToolStripSeparator toolStripSeparator19;
        private ListView lvCompleteOption;
        private ImageList illvProgress;
        private PictureBox pbProgressBack;
        private ToolStripButton tbAddWipeDir;
        private ToolStripButton tbAddDupeDir;
        private ToolStripButton tbTempFilesWipeLevel;
        private ToolStripButton tbFileWipeLevel;
        private ToolStripButton tbDupeFileLevel;
        private ToolStripButton tbWipeFreeSpaceLevel;
        private ToolStripButton toolStripWipeDestroyDrivesLevel;
        private ToolStripButton tbTempDirsWipeLevel;
        private ToolStripButton tbWipeInternetLevel;
        private Panel pnlOverviewComplete;
        private ToolStripButton tbTempDirsCheckAll;
        private ToolStripButton tbTempDirsUnCheckAll;
        private Button btnPlayCompleteFast;
        private LinkLabel lblMainComplete;
        private Panel pnlOverviewFiles;
        private LinkLabel lblMainWipeFiles;
        private Button btnPlayWipeFilesFast;
        private LinkLabel lblMainWipeFreeSpace;
        private Button btnPlayWipeFreeSpace;
        private Button btnPlayWipeFreeSpaceFast;
        private Button btnPlayWipeFiles;
        private LinkLabel lblMainDupeFiles;
        private Button btnPlayDupeFilesFast;
        private Button btnPlayDupeFiles;
        private Panel pnlOverviewDrives;
        private LinkLabel lblMainDestroyDrive;
        private Button btnPlayDestroyDriveFast;
        private Button btnPlayDestroyDrive;
        private LinkLabel lblMainScanDrives;
        private Button btnPlayScanDrive;
        private Panel pnlOverviewTemp;
        private LinkLabel lblMainTempDirs;
        private Button btnPlayWipeTempDirsFast;
        private Button btnPlayWipeTempDirs;
        private LinkLabel lblMainTempFiles;
        private Button btnPlayWipeTempFilesFast;
        private Button btnPlayWipeTempFiles;
        private Panel pnlOverviewBackground;
        private LinkLabel lblMainBackground;
        private Button btnStopWipeBackground;
        private Button btnPlayWipeBackground;
        private Panel pnlOverviewInternet;
        private LinkLabel lblMainInternet;
        private Button btnPlayWipeInternetFast;
        private Button btnPlayWipeInternet;
        private PictureBox pbComplete;
        private PictureBox pbWipeFiles;
        private PictureBox pbTempDirs;
        private PictureBox pbTempFiles;
        private PictureBox pbScanDrives;
        private PictureBox pbDestroyDrives;
        private PictureBox pbWipeFreeSpace;
        private PictureBox pbDupeFiles;
        private PictureBox pbBackground;
        private PictureBox pbInternet;
        private Panel pnlSubFiles;
        private PictureBox pbSubDupeFiles;
        private PictureBox pbSubWipeFiles;
        private LinkLabel lblSubDupeFiles;
        private Button btnSubDupeFilesFast;
        private Button btnSubDupeFiles;
        private LinkLabel lblSubWipeFiles;
        private Button btnSubWipeFilesFast;
        private Button btnSubWipeFiles;
        private Button btnLimitBackground;
        private Button btnLimitInternet;
        private Button btnLimitTemp;
        private Button btnLimitDrive;
        private Button btnLimitFiles;
        private Button btnLimitComplete;
        private Panel pnlSubDrives;
        private PictureBox pbSubScanDrives;
        private PictureBox pbSubDestroyDrives;
        private PictureBox pbSubWipeFreeSpace;
        private Button btnSubScanDrive;
        private LinkLabel lblSubDestroyDrive;
        private Button btnSubDestroyDriveFast;
        private Button btnSubDestroyDrive;
        private LinkLabel lblSubScanDrives;
        private LinkLabel lblSubWipeFreeSpace;
        private Button btnSubWipeFreeSpaceFast;
        private Button btnSubWipeFreeSpace;
        private Panel pnlSubTemp;
        private PictureBox pbSubTempDirs;
        private PictureBox pbSubTempFiles;
        private LinkLabel lblSubTempDirs;
        private Button btnSubWipeTempDirsFast;
        private Button btnSubWipeTempDirs;
        private LinkLabel lblSubTempFiles;
        private Button btnSubWipeTempFilesFast;
        private Button btnSubWipeTempFiles;
        private Panel pnlSubInternet;
        private PictureBox pbSubInternet;
        private LinkLabel lblSubInternet;
        private Button btnSubWipeInternetFast;
        private Button btnSubWipeInternet;
        private Label lblAllgemeinWipeFilesLevel;
        private Label lblAllgemeinWipeDrivesLevel;
        private Label lblAllgemeinWipeTempLevel;
        private Label lblAllgemeinInternetLevel;
        private TabPage tsFreeBAT;
        private ToolStrip toolStripWipeFreeBAT;
        private ToolStripButton tbWipeFreeBAT;
        private ToolStripButton tbWipeFreeBATFast;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton tbAddFreeBATFile;
        private ToolStripButton tbAddFreeBATFolder;
        private ToolStripButton tbRmvFreeBAT;
        private ToolStripButton tbResetFreeBAT;
        private Panel pnlFreeBAT;
        private ListView lvFreeBAT;
        private ToolStripButton tbFreeBATWipeLevel;
        private PictureBox pbFreeBAT;
        private LinkLabel lblMainFreeBAT;
        private Button btnPlayWipeFreeBATFast;
        private Button btnPlayWipeFreeBAT;
        private PictureBox pbSubFreeBAT;
        private LinkLabel lblSubFreeBAT;
        private Button btnSubWipeFreeBATFast;
        private Button btnSubWipeFreeBAT;
        private ImageList ilFreeBAT;
        private ToolStripButton tbOpenFreeBAT;
        private TabPage tsExecuteAsAdmin;
        private ToolStripButton tbChkDupeFiles;
        private ToolStrip toolStripTools;
        private ToolStripDropDownButton toolStripDropDownMenu;
        private ToolStripMenuItem btnFacebook;
        private ToolStripMenuItem btnTwitter;
        private ToolStripMenuItem btnNews;
        private ToolStripSeparator toolStripSeparator21;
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
        private ToolStripLabel lblTitle;
        private ToolStripSeparator tbSepFunc2;
        private ToolStripButton btnShop;
        private ToolStripButton btnWipe;
        private ToolStripMenuItem tbbtnDSGVO;
        private System.Windows.Forms.Timer tmrProgress;
        private TreeView tvProgress2;
        private TreeView tvProgress1;

        #endregion

        #region Variablen für das Fenster und den Dialog

        /// <summary>
        /// Zuletzt gewählter Funktionsknoten
        /// </summary>
        public TreeNode m_pLastFuncNode = null;

        /// <summary>
        /// Letztes Item in der Explorerview
        /// </summary>
        public ListViewItem m_pLastListItem = null;

        /// <summary>
        /// Environmentstruktur
        /// </summary>
        public unsafe TWipeInfoEnv * m_pWipeInfoEnv = null; /* Environmentstruktur für abarbeiten */

        /// <summary>
        /// Logstruktur für Protokoll
        /// </summary>
        public unsafe TLSLog * m_pShredderLog = null;

        /// <summary>
        /// Update
        /// </summary>
        public unsafe TLSUpdateData * m_pLSUpdateData = null; /* Struktur für die Onlineupdates */

        /// <summary>
        /// Struktur für die Zenritor DYN
        /// </summary>
        public unsafe TZenritorDyn *m_pZenritorDyn = null;

        /// <summary>
        /// Fortschrittsanzeigestruktur
        /// </summary>
        public unsafe TfrmDlgProgress *m_pFrmDlgProgress = null; /* Fortschrittsstruktur */

        /// <summary>
        /// Log Infostring
        /// </summary>
        public unsafe sbyte* m_psbInfoWipeFile = null;          /* Die Informatione zur aktuellen Datei im Log*/

        /// <summary>
        /// Kurzinformation zu aktuellen Datei
        /// </summary>
        public unsafe sbyte* m_pShortFileName = null;           /* Kurze Info zur Datei */

        /// <summary>
        /// Kurzinformation zu ausgeführten Datei
        /// </summary>
        public unsafe sbyte* m_pOutputStatus = null;            /* Statusausgabe */

        /// <summary>
        /// aktuelle Datei
        /// </summary>
        public unsafe ulong m_dwCurFile;                          /* Aktuelle Datei */

        /// <summary>
        /// Maximal Anzahl Dateien
        /// </summary>
        public unsafe ulong m_dwMaxFile;                          /* Maximale Dateien */

        /// <summary>
        /// Anzeigeundterdrückungszähler Infofenster
        /// </summary>
        public unsafe uint m_dwShowInfoCount;                     /* Um Anzeige zeit zu verlängern oder Infofenster zu unterdrücken */

        /// <summary>
        /// Handle des alten Fortschrittsbalken
        /// </summary>
        public unsafe HWND__* m_hWndOldAltGauge = null;

        #endregion

        #region Variablen für die GUI verwaltung

        /// <summary>
        /// Arbeitsdateien zum Löschen sortiert
        /// </summary>
        public unsafe TLSStringList* m_pWorkFileList = null;      /* Ein temporäre Liste beim Dubletten löschen um die Zeit zu senken, wenn erwünscht */

        /// <summary>
        /// Arbeitsdateien Dupletten sortiert
        /// </summary>
        public unsafe TLSStringList* m_pWorkDupeList = null;      /* Ein temporäre Liste beim Dubletten löschen um die Zeit zu senken, wenn erwünscht */

        /// <summary>
        /// backupliste wer noch sichtbar ist
        /// </summary>
        public unsafe TLSStringList* m_pWipeFileList = null;       /* Eine temporäre Liste damit die Originaltabelle zum Löschen unbehelligt ist */

        /// <summary>
        /// backupliste wer noch sichtbar ist duplette
        /// </summary>
        public unsafe TLSStringList* m_pDupeFileList = null;       /* Eine temporäre Liste damit die Originaltabelle zum Löschen unbehelligt ist */

        /// <summary>
        /// Liste zu löschender Extensions
        /// </summary>
        public unsafe TLSStringList* m_pExtensionList = null;      /* Eine Liste von zulässigen dateierweiterungen die gelöscht werden müssen */

        /// <summary>
        /// Welche werden wieder entfernt.
        /// </summary>
        public unsafe TLSStringList* m_pRemoveFileList = null;      /* Anzuzeigende Dateien die nicht zwingend gelöscht werden müssen */

        /// <summary>
        /// Durch Drag an
        /// </summary>
        public unsafe TLSStringList* m_pDropFileList = null;

        /// <summary>
        /// Fortschrittsnachrichten
        /// </summary>
        public unsafe TLSStringList* m_pProgressList = null;

        /// <summary>
        /// Liste mit Datenstruktur zu eingefügten temporären Dateien
        /// </summary>
        public unsafe TLSList* m_FIDFileList = null;

        /// <summary>
        /// Liste mit Dataenstruktur zu Dupletten
        /// </summary>
        public unsafe TLSList* m_FIDDupeList = null;

        /// <summary>
        /// Beliebige Löschung von Dateien und Freiflächen
        /// </summary>
        public unsafe TLSWipe* m_pLSWipe = null;

        /// <summary>
        /// Dateiliste sortieren neu aufbauen
        /// </summary>
        public bool m_bUpdateFileList; /* Dateiliste wird aktualiesiert auf dem linken Bereich mit Icons */

        /// <summary>
        /// Dupletten neu sortieren
        /// </summary>
        public bool m_bUpdateDupeList;/* Liste der Dubletten wird sortiert */

        /// <summary>
        /// Läuft gerade ein Wipe
        /// </summary>
        public bool m_bWipeBusy; /* Es läuft ein Wipe */

        /// <summary>
        /// Dragstruktur für Onlinecloud
        /// </summary>
        public unsafe TLSDragWipe * m_pLSDragWipeFile = null; /*Cloud*/

        /// <summary>
        /// Drag für Dupeltten
        /// </summary>
        public unsafe TLSDragWipe * m_pLSDragDupeFile = null;  /* Cloud */

        /// <summary>
        /// Shellobjekt
        /// </summary>
        public unsafe TLSBrowser * m_pLSBrowser = null; /* Browseransicht */

        /// <summary>
        /// 0 nicht, 1 alle, 2 keine
        /// </summary>
        public uint m_dwDupeFileSelStat; /* Hilfe im Duplettenmenue */

        /// <summary>
        /// ab hier wird gelöscht
        /// </summary>
        public uint m_dwSecureLevel; /* Gesichertheitslevel ggf. dubletten auf unlöschbar schalten */

        /// <summary>
        /// Speichert den Zustand der OnlineCloudliste
        /// </summary>
        public bool m_bReadOnlyDupeList; /*cloud*/


        /// <summary>
        /// Speichert den Zustand der Dateilisten
        /// </summary>
        public bool m_bReadOnlyFileList;/* cloud*/

        /// <summary>
        /// Dialoghinweis Temporärer ordner im Dokumentenordner
        /// </summary>
        public bool m_bShowWipeWarningTempDIR;  /* Zeige die Warnung oder nicht */

        /// <summary>
        /// Dialoghinweis beim Hinzufügen einer Datei zur Batchliste
        /// </summary>
        public bool m_bShowWipeWarningFreeBATFile;

        /// <summary>
        /// Dialoghinweis beim Hinzufügen eines Ordners zur Batchliste
        /// </summary>
        public bool m_bShowWipeWarningFreeBATFolder;

        /// <summary>
        /// Dialoghinweis beim Öffnen einer Batchliste
        /// </summary>
        public bool m_bShowWipeWarningFreeBATOpen;

        /// <summary>
        /// Zwischenpuffer standardwert Gesamtansicht
        /// </summary>
        public bool m_btsOverviewVisible;

        /// <summary>
        /// Zwischenpuffer standardwert Dateiansicht
        /// </summary>
        public bool m_bCompleteVisible;

        /// <summary>
        /// Zwischenpuffer Dateien säubern Dateiansicht
        /// </summary>
        public bool m_btsWipeFileVisible;

        /// <summary>
        /// Zwischenpuffer Laufwerke löschen Dateiansicht
        /// </summary>
        public bool m_btsWipeDrivesVisible;

        /// <summary>
        /// Zwischenpuffer temporäre Dateien landen Dateiansicht
        /// </summary>
        public bool m_btsWipeTempVisible;

        /// <summary>
        /// Zwischenpuffer Freies Zerstören mit Batchdateien Dateiansicht
        /// </summary>
        public bool m_btsFreeBATVisible;

        /// <summary>
        /// Zwischenpuffer Internetspuren und Anohänge Dateiansicht
        /// </summary>
        public bool m_btsWipeInternetVisible;

        /// <summary>
        /// Zwistenpuffer Windows Spureneliminieren Dateiansicht
        /// </summary>
        public bool m_btsWipeBackgroundVisible;

        /// <summary>
        /// Zwischenpufferwert Ladeansicht
        /// </summary>
        public bool m_btsLoadVisible;
        #endregion

        #region Zeiger auf die Strukturklassen


        /// <summary>
        /// Zeiger auf die GUIpropertystruktur
        /// </summary>
        public unsafe TGUIProp * m_pGUIProp = null; /* GUIStruktur */

        /// <summary>
        /// Klasse für Fileoperationen
        /// </summary>
        public unsafe TLSFile * m_pLSFile = null;

        /// <summary>
        /// Hilfsstrukturklasse für Win-API und dem Anzeigeumfeld
        /// </summary>
        public unsafe TLSTools * m_pLSTools = null;

        /// <summary>
        /// Shellauftragklasse
        /// </summary>
        public unsafe TShellAPI * m_pShellAPI = null;

        /// <summary>
        /// Seriennummer
        /// </summary>
        public unsafe sbyte * m_pProductID = null;

        /// <summary>
        /// Registriertername
        /// </summary>
        public unsafe sbyte * m_pUsrNam = null;

        /// <summary>
        /// Handle des übergeordneten Fensters
        /// </summary>
        public unsafe HWND__* m_hWndParent = null;

        /// <summary>
        /// allgemeine Usereinstellungen
        /// </summary>
        public unsafe TLSUserConfig * m_pLSUserConfig = null; /* Zeiger auf den Userconfigurationsklasse */

        /// <summary>
        /// EvenLogklasse
        /// </summary>
        public unsafe TLSErrHandler* m_pLSErrHandler = null;

        /// <summary>
        /// Präsentationsklasse
        /// </summary>
        public unsafe TLSOwner * m_pLSOwner = null;

        /// <summary>
        /// Maskenerstellungsklasse
        /// </summary>
        public unsafe TLSSkin * m_pLSSkin = null;
        #endregion

        #region gemeinsame Variablen des Hauptdialogs

        /// <summary>
        /// Verwendete Dateiliste
        /// </summary>
        public unsafe tag_TLSLngFil* m_pSelFiles = null;

        /// <summary>
        /// Anzahl
        /// </summary>
        public uint m_dwSelFiles;

        /// <summary>
        /// Gewählter Löschlevel
        /// </summary>
        public int m_iWipeLevel; /* Auswahl des Wipe Levels */

        /// <summary>
        /// Laufwerke
        /// </summary>
        public unsafe sbyte* m_pDrives = null;

        /// <summary>
        /// Eventuelle Handle auf die Batchverwendung für MessageBox
        /// </summary>
        public unsafe void * m_hWipeBusy = null; /* Free BAT Shedder Fenster Handle */

        /// <summary>
        /// Anzeigen der Buttons
        /// </summary>
        public bool m_bBtnWipeVisible; /* Zeige die Wipe Buttons nicht */

        /// <summary>
        /// Abbruchschalter des Kompletten -  Löschen
        /// </summary>
        public unsafe bool * m_pbGlobalAbort = null;

        /// <summary>
        /// Abbruchwert
        /// </summary>
        public bool m_bGlobalAbort; /* Wird vom Dialog übernommen zum Abbruch */

        /// <summary>
        /// Stilleausführung
        /// </summary>
        public bool m_bSilent; /* Silentmode dangerous not in shedderguioption */

        /// <summary>
        /// USB-Version der Anwendung
        /// </summary>
        public bool m_bUSBVersion; /* USB Version */

        /// <summary>
        /// Zugriffsrecht des Benutzers
        /// </summary>
        public uint m_dwAccessID; /* 0, kein spezifisches Recht, 1 eingeschränkte Rechte, 2 Administratorrechte*/

        /// <summary>
        /// Hohe Rechte Schalter für UserAccesslevel
        /// </summary>

        public bool m_bRegAccessHig;

        /// <summary>
        /// Adminrechtschalter für UserAccesslevel
        /// </summary>
        public bool m_bRegAccessAdm;

        /// <summary>
        /// Ausführung beim Betriebssystemstart
        /// </summary>
        public bool m_bOnStartUp; /* Shedder beim Starten ausgeführt verändert die Logausgaben */

        /// <summary>
        /// Zeigeoptionen
        /// </summary>
        public uint m_dwOption; /* anzeige Option */

        /// <summary>
        /// Mausanzeige X-Wert
        /// </summary>
        public int m_iMouseX;

        /// <summary>
        /// Mausanzeige Y-Wert
        /// </summary>
        public int m_iMouseY;

        /// <summary>
        /// Aufbau der Windows
        /// </summary>
        public bool m_bOrderMode; /* Anordnung der Windows unterschiedlich je nachdem was gemacht wird */

        /// <summary>
        /// Schalter wenn das Fenster das erste mal angezeigt wird zum Initialisieren
        /// </summary>
        public bool m_bFirstInit;

        /// <summary>
        /// Titeltext
        /// </summary>
        public string m_lblTitle;

        /// <summary>
        /// Aktuelle Lage und Größe des Formulars
        /// </summary>
        public bool m_bLocPointValid;

        /// <summary>
        /// Position für Nutzer
        /// </summary>
        public Point m_LocPoint; /* Standartlocation für Fenster */

        /// <summary>
        /// Für Maximierung des Dialoges
        /// </summary>
        public FormBorderStyle m_FormBorderStyle;

        /// <summary>
        /// ListviewItem des Progresslogs
        /// </summary>
        public ListView m_lvProgress; /* Fortschritt je nach Abfrage */

        /// <summary>
        /// Treeview des Progresslogs
        /// </summary>
        public TreeView m_tvProgress; /* Fortschritt je nach Abfrage */

        #endregion
    }

}
