/*
 * Runs a borderless logon progress dialog that shows status text and animations taken from native
 * strings and global status values, and lets the user cancel, shut down or switch to the SecureID
 * path. Shown enables two timers. The first startup tick styles the window, refreshes the view and
 * starts a background worker whose loop only posts a progress report every 100 ms, so
 * DoLogonUpdateGUI always runs on the UI thread. The Cancel, Esc and Shutdown inputs only set
 * flags: the update and the startup tick turn them into m_bGlobalAbort and a Close. FormClosing
 * then folds those flags into m_bRetVal and *m_pbAbort for the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms; // um Funktionen von System.Windows.Forms auszuführen

// SALAPILibCS
using JKDef;
using LSA_IFC_Lib.LSATAN_Def;


namespace SELVONOR
{
    public partial class GUIDlgCredLogon : Form
    {
        #region Variablen

        /// <summary>
        /// Raster operation code handed to Module1.BitBlt for a plain copy of the source pixels.
        /// </summary>
        private const uint SRCCOPY = 0x00CC0020;
        /// <summary>
        /// Values of Module1.g_dwProgressStatus that DoLogonUpdateGUI matches exactly in its
        /// switch. Although they are powers of two, a combined value such as 3 matches no case and
        /// takes the default branch.
        /// </summary>
        private const uint LOGON_APM_AVI_CARD_WAIT = 1;
        private const uint LOGON_APM_AVI_WAIT = 2;
        private const uint LOGON_APM_AVI_CARD_LOGON = 4;
        private const uint LOGON_APM_AVI_LOGON = 8;

        /// <summary>
        /// Native null-terminated strings that DoLogonUpdateGUI copies into lblInfo and lblStart on
        /// every refresh. ReleaseResources frees them and sets them to null.
        /// </summary>
        public unsafe sbyte* m_plblInfo = null;
        public unsafe sbyte* m_plblStart = null;
        public unsafe bool m_bCreateNewAccount;
        /// <summary>
        /// Set by the worker loop while it runs and cleared when it ends. btnCancel_Click polls it
        /// to wait for the loop to stop.
        /// </summary>
        public unsafe Boolean m_bUpdateThreadRun;
        /// <summary>
        /// Once set, it ends the worker loop. ReleaseResources, FormClosing and RunWorkerCompleted
        /// set it.
        /// </summary>
        public unsafe Boolean m_bNotifyCloseThread;
        public unsafe Boolean m_bUpdateVIAThread;
        /// <summary>
        /// Single exit signal: when it is set, the next tmrStartUp tick stops the timer and closes
        /// the form, and FormClosing then reports the run as aborted.
        /// </summary>
        public unsafe Boolean m_bGlobalAbort;
        /// <summary>
        /// Set by the SecureID button. From then on IsCardInsert reports true even without a valid
        /// card.
        /// </summary>
        public unsafe bool m_bSecureID;
        public unsafe sbyte* m_pPrePassword = null;
        public unsafe Boolean m_bUsePrePassXML;
        public unsafe bool m_bInitGauge;
        /// <summary>
        /// One bit is kept per flag, with no packing.
        /// </summary>
        public unsafe Boolean m_bWaitAVIVisible;
        public unsafe bool m_bRegAccessAdm;
        public unsafe bool m_bRegAccessHig;
        public unsafe uint m_dwAccessID;
        public unsafe tag_TLSLngFil* m_pLSATRs;
        public unsafe uint m_dwATRs;
        public unsafe tag_TLSLogonEvent* m_pLSLogonEvent;
        public unsafe TLSGinaAccount* m_pLSDefAccount;
        public unsafe TRFIDPortConfig* m_pRFIDPortConfig;
        public unsafe TLSReg* m_pLSReg;
        public unsafe void* m_CryptHandle;
        public unsafe TLSSCard* m_pLSScard;
        public unsafe TLSTools* m_pLSTools;
        public unsafe TLSLog* m_pLogonLog = null;
        public unsafe TLSLog* m_pCSVLog = null;
        public unsafe sbyte* m_psbInfoLogon = null;
        public unsafe TLSMemoryCard* m_pMemoryCard = null;
        public unsafe sbyte* m_pSecureID = null;
        public unsafe sbyte* m_pDefWinlogonCredKey = null;
        public unsafe sbyte* m_pDefPass = null;
        public unsafe sbyte* m_pMsgStr = null;
        public unsafe sbyte* m_pRespBuffer = null;
        public unsafe sbyte* m_pDevices = null;
        public unsafe uint m_dwPostLogonTimeOut;
        public unsafe uint m_dwTIMEGETCERTTIMEOUT;
        public unsafe uint m_dwWAITINITLOGON;
        public unsafe uint m_dwWAITREADCERT;
        public unsafe uint m_dwWAITSEARCHCERT;
        /// <summary>
        /// Countdown in tmrScrSaver ticks of about one second, reset to 50. When it reaches 1 or
        /// less, Module1.KeepScreenOn is called.
        /// </summary>
        public unsafe uint m_dwScreenTO;
        public unsafe uint m_dwLogonCertOpt;
        public unsafe uint m_dwSymmMethode;
        public unsafe uint m_dwSymmKeySize;
        public unsafe uint m_dwProvType;
        public unsafe uint m_dwShutdownLeft;
        public unsafe uint m_dwSecureIDLeft;
        public unsafe sbyte* m_pDefaultProv = null;
        public unsafe sbyte* m_pDefReaderName = null;
        /// <summary>
        /// Reader name handed out as is by GetCurrentReaderName. IsCardInsert passes it to the card
        /// check.
        /// </summary>
        public unsafe sbyte* m_pCurReader = null;
        /// <summary>
        /// Guards the one-time startup work in tmrStartUp_Tick and stops Activated from re-enabling
        /// the timer after startup.
        /// </summary>
        public unsafe Boolean m_bOnStartUp;
        /// <summary>
        /// Only with this set and no global abort does FormClosing report success.
        /// </summary>
        public unsafe Boolean m_bUserLoggedOn;
        public unsafe Boolean m_bReinitAccount;
        public unsafe Boolean m_bGenerator;
        public unsafe Boolean m_bDefAccountEnc;
        public unsafe Boolean m_bUseDefPass;
        public unsafe Boolean m_bUseDirectCSP;
        public unsafe Int32 m_iDTVCertType;
        public unsafe Int32 m_iUsedAccountNo;
        public unsafe Boolean m_bAutoChangePass;
        public unsafe Boolean m_bNewLogonDesign;
        public unsafe Boolean m_bUnlockFromAdmin;
        public unsafe Boolean m_bOnCertMgr;
        public unsafe Boolean m_bShowCertMgr;
        public unsafe Boolean m_bClass2Reader;
        public unsafe Boolean m_bUseCertCard;
        public unsafe Boolean m_bUseAnyCard;
        public unsafe Boolean m_bUseKVCard;
        public unsafe Boolean m_bUseMemCard;
        public unsafe Boolean m_bUseCDROM;
        public unsafe Boolean m_bUseRFID;
        public unsafe Boolean m_bUseBluetooth;
        public unsafe Boolean m_bUseACOS;
        public unsafe Boolean m_bUseMifare;
        public unsafe Boolean m_bUseDesfire;
        public unsafe Boolean m_bSmartCardInit;
        public unsafe Boolean m_bValidAnyCard;
        public unsafe Boolean m_bValidKVCard;
        public unsafe Boolean m_bValidMEMCard;
        public unsafe Boolean m_bValidCDROM;
        public unsafe Boolean m_bValidRFID;
        public unsafe Boolean m_bValidBluetooth;
        public unsafe Boolean m_bValidACOS;
        public unsafe Boolean m_bValidMifare;
        public unsafe Boolean m_bValidDesfire;
        public unsafe Boolean m_bValidCertCard;
        public unsafe Boolean m_bCloseWindow;
        public unsafe Boolean m_bSystemUser;
        public unsafe Boolean m_bDontAllowCreate;
        public unsafe Boolean m_bResetMyStore;
        public unsafe Boolean m_bShowSelectCert;
        public unsafe Boolean m_bRevocationCheck;
        public unsafe Boolean m_bExtCheckPVK;
        public unsafe Boolean m_bExtCheckSymm;
        public unsafe Boolean m_bFirstCall;
        public unsafe Boolean m_bTopMostAfterSceenS;
        public unsafe Boolean m_bAllowESCKeyLock;
        /// <summary>
        /// Gates the Cancel button and the Esc key. DoLogonUpdateGUI also needs it before a
        /// disabled Cancel button can become a global abort.
        /// </summary>
        public unsafe Boolean m_bAllowESCKey;
        public unsafe Boolean m_bAllowCertCard;
        public unsafe Boolean m_bAllowCDROM;
        public unsafe Boolean m_bAllowRFID;
        public unsafe Boolean m_bAllowBluetooth;
        public unsafe Boolean m_bAllowMemCard;
        public unsafe Boolean m_bAllowAnyCard;
        public unsafe Boolean m_bAllowACOSCard;
        public unsafe Boolean m_bAllowMifareCard;
        public unsafe Boolean m_bAllowDesfireCard;
        public unsafe Boolean m_bAllowUSBCard;
        public unsafe Boolean m_bAlladinETokenOnly;
        public unsafe Boolean m_bSimulate;
        /// <summary>
        /// Says whether the card or wait animation may be shown at all. DoLogonUpdateGUI never
        /// makes an animation visible while its flag is false.
        /// </summary>
        public unsafe Boolean m_bLogonAviValid;
        public unsafe Boolean m_bWaitAviValid;
        public unsafe Boolean m_bValidKey;
        public unsafe Boolean m_bESCPress;
        /// <summary>
        /// Set by the Shutdown button. Like m_bGlobalAbort, it makes the next startup tick close
        /// the form.
        /// </summary>
        public unsafe Boolean m_bShutdown;
        public unsafe Boolean m_bShowShutdown;
        public unsafe Boolean m_ClassInitReady;
        public unsafe TLSFile* m_pLSFile = null;
        public unsafe sbyte* m_pProductID = null;
        public unsafe sbyte* m_pUsrNam = null;
        /// <summary>
        /// Result read after the dialog closes: true only when a user logged on and nothing
        /// aborted.
        /// </summary>
        public unsafe Boolean m_bRetVal;
        /// <summary>
        /// Optional caller-owned flag. When it is not null, FormClosing writes the inverse of
        /// m_bRetVal through it.
        /// </summary>
        public unsafe bool* m_pbAbort;
        public unsafe Boolean m_bUnlockErrorUser;
        /// <summary>
        /// Set once SetWindows10Style has captured the desktop background. While it is set,
        /// dragging is off, the progress animations are not driven, and the button fonts grow on
        /// hover.
        /// </summary>
        public unsafe Boolean m_bWin10StyleActive;
        /// <summary>
        /// One-shot switch: the first styled pass enlarges the fonts, removes the border and hides
        /// the animations, then clears it so repeated calls do not enlarge the fonts again.
        /// </summary>
        public unsafe Boolean m_bWin10SetStyleFnt;
        public unsafe void* m_pvParam;
        public uint m_dwOption;
        public unsafe HWND__* m_hWndOldAltGauge;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        /// <summary>
        /// Anchor for dragging the window: the client point of the last left-button press, valid
        /// until the form is deactivated.
        /// </summary>
        public unsafe TLSSkin* m_pLSSkin;
        public tag_TLSEvent m_LSEvent = new tag_TLSEvent();
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;

        #endregion

        #region UI-Designer

        /// <summary>
        /// Builds the controls and wires their events. The worker reports progress and accepts
        /// cancellation. tmrStartUp keeps the default 100 ms interval and tmrScrSaver ticks every
        /// 1000 ms. lblStart and cgProgressCard forward their mouse events to the form's drag
        /// handlers. The form is a fixed tool window with no control box and no taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;

            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(SELVONOR.GUIDlgCredLogon));
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.tmrScrSaver = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.cgProgressCard = new CG.Animation.CGAnimation();
            this.cgProgressWait = new CG.Animation.CGAnimation();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.lblProgramName = new System.Windows.Forms.Label();
            this.btnSecureID = new System.Windows.Forms.Button();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pictureBoxLogon = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogonBusiness = new System.Windows.Forms.PictureBox();
            this.progressSep = new System.Windows.Forms.ProgressBar();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogonBusiness)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // tmrStartUp
            // 
            this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
            // 
            // tmrScrSaver
            // 
            this.tmrScrSaver.Interval = 1000;
            this.tmrScrSaver.Tick += new System.EventHandler(this.tmrScrSaver_Tick);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            System.Drawing.Color lblInfoBackColor = System.Drawing.Color.Transparent;
            this.lblInfo.BackColor = lblInfoBackColor;
            System.Drawing.Color lblInfoForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblInfo.ForeColor = lblInfoForeColor;
            this.lblInfo.Name = "lblInfo";
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            System.Drawing.Color lblStartBackColor = System.Drawing.Color.Transparent;
            this.lblStart.BackColor = lblStartBackColor;
            System.Drawing.Color lblStartForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblStart.ForeColor = lblStartForeColor;
            this.lblStart.Name = "lblStart";
            this.lblStart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseMove);
            this.lblStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseDown);
            // 
            // cgProgressCard
            // 
            this.cgProgressCard.AutoPlay = false;
            this.cgProgressCard.FileName = null;
            resources.ApplyResources(this.cgProgressCard, "cgProgressCard");
            this.cgProgressCard.Name = "cgProgressCard";
            this.cgProgressCard.TabStop = false;
            this.cgProgressCard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseMove);
            this.cgProgressCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseDown);
            // 
            // cgProgressWait
            // 
            this.cgProgressWait.AutoPlay = false;
            this.cgProgressWait.FileName = null;
            resources.ApplyResources(this.cgProgressWait, "cgProgressWait");
            this.cgProgressWait.Name = "cgProgressWait";
            this.cgProgressWait.TabStop = false;
            // 
            // pnlButton
            // 
            System.Drawing.Color pnlButtonBackColor = System.Drawing.SystemColors.Control;
            this.pnlButton.BackColor = pnlButtonBackColor;
            this.pnlButton.Controls.Add(this.progressSep);
            this.pnlButton.Controls.Add(this.lblProgramName);
            this.pnlButton.Controls.Add(this.btnSecureID);
            this.pnlButton.Controls.Add(this.btnShutdown);
            this.pnlButton.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Name = "pnlButton";
            // 
            // lblProgramName
            // 
            resources.ApplyResources(this.lblProgramName, "lblProgramName");
            System.Drawing.Color lblProgramNameBackColor = System.Drawing.Color.Transparent;
            this.lblProgramName.BackColor = lblProgramNameBackColor;
            this.lblProgramName.Name = "lblProgramName";
            // 
            // btnSecureID
            // 
            resources.ApplyResources(this.btnSecureID, "btnSecureID");
            this.btnSecureID.Name = "btnSecureID";
            this.btnSecureID.UseVisualStyleBackColor = true;
            this.btnSecureID.MouseLeave += new System.EventHandler(this.btnWin10Style_MouseLeave);
            this.btnSecureID.Click += new System.EventHandler(this.btnSecureID_Click);
            this.btnSecureID.MouseEnter += new System.EventHandler(this.btnWin10Style_MouseEnter);
            // 
            // btnShutdown
            // 
            resources.ApplyResources(this.btnShutdown, "btnShutdown");
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.UseVisualStyleBackColor = true;
            this.btnShutdown.MouseLeave += new System.EventHandler(this.btnWin10Style_MouseLeave);
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            this.btnShutdown.MouseEnter += new System.EventHandler(this.btnWin10Style_MouseEnter);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnWin10Style_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnWin10Style_MouseEnter);
            // 
            // pictureBoxLogon
            // 
            System.Drawing.Color pictureBoxLogonBackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogon.BackColor = pictureBoxLogonBackColor;
            resources.ApplyResources(this.pictureBoxLogon, "pictureBoxLogon");
            this.pictureBoxLogon.Name = "pictureBoxLogon";
            this.pictureBoxLogon.TabStop = false;
            // 
            // pictureBoxLogonBusiness
            // 
            System.Drawing.Color pictureBoxLogonBusinessBackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogonBusiness.BackColor = pictureBoxLogonBusinessBackColor;
            resources.ApplyResources(this.pictureBoxLogonBusiness, "pictureBoxLogonBusiness");
            this.pictureBoxLogonBusiness.Name = "pictureBoxLogonBusiness";
            this.pictureBoxLogonBusiness.TabStop = false;
            // 
            // progressSep
            // 
            System.Drawing.Color progressSepBackColor = System.Drawing.SystemColors.Control;
            this.progressSep.BackColor = progressSepBackColor;
            resources.ApplyResources(this.progressSep, "progressSep");
            this.progressSep.MarqueeAnimationSpeed = 25;
            this.progressSep.Name = "progressSep";
            this.progressSep.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressSep.Value = 100;
            // 
            // GUIDlgCredLogon
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Drawing.Color formBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BackColor = formBackColor;
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxLogonBusiness);
            this.Controls.Add(this.pictureBoxLogon);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.cgProgressCard);
            this.Controls.Add(this.cgProgressWait);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgCredLogon";
            this.ShowInTaskbar = false;
            this.Deactivate += new System.EventHandler(this.GUIDlgCredLogon_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgCredLogon_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgCredLogon_Activated);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseDown);
            this.Move += new System.EventHandler(this.GUIDlgCredLogon_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgCredLogon_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GUIDlgCredLogon_KeyDown);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogonBusiness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Designvariablen (nicht zur Dynamik beitragend)
        /// <summary>
        /// Posts the periodic progress reports that make DoLogonUpdateGUI run on the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// Drives startup and the regular refresh and abort checks, roughly every 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer tmrStartUp;
        /// <summary>
        /// Once a second, watches the screen saver and keeps the screen awake.
        /// </summary>
        private System.Windows.Forms.Timer tmrScrSaver;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblStart;
        /// <summary>
        /// Animation shown while waiting for a card. DoLogonUpdateGUI switches it, and
        /// cgProgressWait, by the global progress status.
        /// </summary>
        private CG.Animation.CGAnimation cgProgressCard;
        private CG.Animation.CGAnimation cgProgressWait;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnSecureID;
        private System.Windows.Forms.Button btnShutdown;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblProgramName;
        private System.Windows.Forms.PictureBox pictureBoxLogon;
        private System.Windows.Forms.PictureBox pictureBoxLogonBusiness;
        private System.Windows.Forms.ProgressBar progressSep;
        /// <summary>
        /// Owns the timers and the tooltip. ReleaseResources disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Methoden

        /// <summary>
        /// Styles the dialog as a pane blended into the desktop. A desktop region the size of the
        /// window, taken at its position, is copied into a bitmap that becomes the form's
        /// background. A pixel sampled from the area behind the Cancel button sets the button and
        /// text colours. On the first styled call the fonts grow by iFontPlus points, for example 9
        /// pt becomes 13 pt, and the border and animations are removed.
        /// </summary>
        public unsafe void SetWindows10Style(HWND__* hwnd)
        {
            System.Drawing.Color fTextColor = System.Drawing.Color.Transparent;
            double dDPIScale = 0.0;
            Int32 iFontPlus = 0;
            Int32 iWidth = 0, iHeight = 0;
            Int32 iWndX = 0, iWndY = 0;
            Boolean bMerge = true;
            HWND__* hDTopWnd = null;
            HDC__* hDTopDC = null;
            HDC__* hSrcDC = null;
            HBITMAP__* hBMPB = null;
            HBITMAP__* hBMPC = null;
            Font fontPCrnt = null;
            Font fontCrnt = null;
            Font fontTemp = null;

            // Both logo boxes start hidden, so without the new design neither is shown.
            pictureBoxLogon.Visible = false;
            pictureBoxLogonBusiness.Visible = false;
            if (!m_bNewLogonDesign)
                return;

            // Everything below, including all GDI handle use, happens only when Module1 reports
            // the new window design.
            if (Module1.IsNewWindowDesign(m_pLSOwner))
            {
                iFontPlus = 4;
                if (m_bWin10SetStyleFnt == true)
                {
                    // Only one logo is shown, chosen by the light-logon check, and only on the
                    // first styled pass.
                    if (Module1.FLS_ISLIGHT_LOGON(m_pLSOwner))
                        pictureBoxLogonBusiness.Visible = true;
                    else
                        pictureBoxLogon.Visible = true;
                }

                Size ptSize = this.Size;
                iWidth = ptSize.Width;
                ptSize = this.Size;
                iHeight = ptSize.Height;

                Point ptLoc = this.Location;
                iWndX = ptLoc.X;
                ptLoc = this.Location;
                iWndY = ptLoc.Y;

                hDTopWnd = Module1.GetShellWindow();

                // Size and position are in form units, but the desktop capture needs device
                // pixels, so both are multiplied by the window's scale. A scale below 1 is
                // replaced by the scale for a null window. For example, at 1.5 a 400x300 window at
                // (100,50) is captured as 600x450 starting at (150,75).
                dDPIScale = Module1.GetWindowScale(hwnd);
                if (dDPIScale < 1.0f)
                    dDPIScale = Module1.GetWindowScale(null);

                iWidth = (Int32)(iWidth * dDPIScale);
                iHeight = (Int32)(iHeight * dDPIScale);

                Int32 iSaveWndX = iWndX;
                Int32 iSaveWndY = iWndY;

                iWndX = (Int32)(iWndX * dDPIScale);
                iWndY = (Int32)(iWndY * dDPIScale);

                // The desktop DC is the source of every copy. The memory DC and the bitmap sized
                // to the window are only made once it exists.
                hDTopDC = Module1.GetDC(hDTopWnd);
                hSrcDC = null;
                if (hDTopDC != null)
                    hSrcDC = Module1.CreateCompatibleDC(hDTopDC);

                hBMPB = null;
                if (hDTopDC != null)
                    hBMPB = Module1.CreateCompatibleBitmap(hDTopDC, iWidth, iHeight);

                // Without all three handles nothing is drawn and the style is not marked active.
                if ((hDTopDC == null) || (hSrcDC == null)
                    || (hBMPB == null))
                {
                    return;
                }

                // From here on the style counts as active, and dragging and the animation
                // switching in DoLogonUpdateGUI are turned off.
                if (m_bWin10StyleActive == false)
                    m_bWin10StyleActive = true;

                if (m_bWin10SetStyleFnt == true)
                {
                    // These changes are made only on the first styled pass: the border goes away
                    // and both animations are stopped and hidden so the captured background shows
                    // through.
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    cgProgressCard.AutoPlay = false;
                    cgProgressWait.AutoPlay = false;
                    cgProgressCard.Visible = false;
                    cgProgressWait.Visible = false;
                    System.Drawing.Color c = System.Drawing.Color.Transparent;
                    pnlButton.BackColor = c;
                }

                // Selects the window-sized bitmap into the memory DC and copies the desktop area
                // behind the window into it.
                Module1.SelectObject(hSrcDC, hBMPB);
                Module1.BitBlt(hSrcDC, 0, 0, iWidth, iHeight, hDTopDC, iWndX, iWndY, SRCCOPY);
                if (bMerge == true)
                {
                    iFontPlus = 4;
                    {
                        IntPtr iptr = (IntPtr)(void*)hBMPB;
                        // Image.FromHbitmap creates a GDI+ image from the bitmap's pixels, so the
                        // handle can be deleted further down while the background image stays.
                        this.BackgroundImage = System.Drawing.Image.FromHbitmap(iptr);
                        btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        System.Drawing.Color t = System.Drawing.Color.Transparent;
                        btnCancel.FlatAppearance.CheckedBackColor = t;
                        btnCancel.FlatAppearance.BorderSize = 1;
                        Size r = btnCancel.Size;
                        Int32 iSBtnWidth = r.Width;
                        Int32 iSBtnHeight = r.Height;
                        // A second, button-sized bitmap takes the desktop area behind Cancel. Its
                        // place is the window origin plus the panel's Y offset plus the button's
                        // location inside the panel.
                        hBMPC = Module1.CreateCompatibleBitmap(hDTopDC, iSBtnWidth, iSBtnHeight);
                        Module1.SelectObject(hSrcDC, hBMPC);
                        Point p = pnlButton.Location;
                        Int32 iPnlLocY = p.Y;
                        Point p2 = btnCancel.Location;
                        Int32 iBtnLocX = p2.X;
                        Int32 iBtnLocY = p2.Y;
                        Size r2 = btnCancel.Size;
                        iSBtnWidth = r2.Width;
                        iSBtnHeight = r2.Height;
                        Module1.BitBlt(hSrcDC, 0, 0, iSBtnWidth, iSBtnHeight, hDTopDC, iWndX + iBtnLocX, iWndY + iPnlLocY + iBtnLocY,
                            SRCCOPY);
                        // The pixel at (10,10) of the Cancel patch stands for the colour behind
                        // the buttons. A lightened version of it, with 186 passed to LightenColor,
                        // becomes the text colour, so the text stands out against that background.
                        UInt32 dwRGBPixel = Module1.GetPixel(hSrcDC, 10, 10);
                        UInt32 dwRGBPixel2 = Module1.LightenColor(dwRGBPixel, 186);
                        System.Drawing.Color fButtonColor = System.Drawing.ColorTranslator.FromWin32((Int32)dwRGBPixel);
                        fTextColor = System.Drawing.ColorTranslator.FromWin32((Int32)dwRGBPixel2);
                        System.Drawing.Color t2 = System.Drawing.Color.Transparent;
                        btnCancel.BackColor = t2;
                        System.Drawing.Color t3 = System.Drawing.Color.Transparent;
                        btnCancel.FlatAppearance.MouseOverBackColor = t3;
                        // The button patch is needed only for the sample, so its bitmap is deleted
                        // straight away.
                        if (hBMPC != null)
                            Module1.DeleteObject(hBMPC);
                        hBMPC = null;
                        // SecureID and Shutdown get the same flat, transparent look as Cancel.
                        // With transparent backgrounds the captured image shows through.
                        btnSecureID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        System.Drawing.Color t4 = System.Drawing.Color.Transparent;
                        btnSecureID.FlatAppearance.CheckedBackColor = t4;
                        btnSecureID.FlatAppearance.BorderSize = 1;
                        System.Drawing.Color t5 = System.Drawing.Color.Transparent;
                        btnSecureID.BackColor = t5;
                        System.Drawing.Color t6 = System.Drawing.Color.Transparent;
                        btnSecureID.FlatAppearance.MouseOverBackColor = t6;
                        btnShutdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        System.Drawing.Color t7 = System.Drawing.Color.Transparent;
                        btnShutdown.FlatAppearance.CheckedBackColor = t7;
                        btnShutdown.FlatAppearance.BorderSize = 1;
                        System.Drawing.Color t8 = System.Drawing.Color.Transparent;
                        btnShutdown.BackColor = t8;
                        System.Drawing.Color t9 = System.Drawing.Color.Transparent;
                        btnShutdown.FlatAppearance.MouseOverBackColor = t9;
                        lblStart.ForeColor = fTextColor;
                        lblInfo.ForeColor = fTextColor;
                        btnCancel.ForeColor = fTextColor;
                        btnSecureID.ForeColor = fTextColor;
                        btnShutdown.ForeColor = fTextColor;
                        progressSep.ForeColor = fTextColor;
                        progressSep.BackColor = fButtonColor;
                        System.Drawing.Color t10 = System.Drawing.Color.Transparent;
                        lblProgramName.BackColor = t10;
                    }
                }
                else
                {
                    // Here the sampled colour becomes a solid background for the form and the
                    // panel instead of an image, and the buttons keep solid colours taken from the
                    // Cancel patch.
                    UInt32 dwRGBPixel = Module1.GetPixel(hSrcDC, 10, 10);
                    System.Drawing.Color fBGColor = System.Drawing.ColorTranslator.FromWin32((Int32)dwRGBPixel);
                    this.BackColor = fBGColor;
                    pnlButton.BackColor = fBGColor;

                    iFontPlus = 0;
                    this.BackColor = fBGColor;
                    pnlButton.BackColor = fBGColor;

                    btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    System.Drawing.Color t11 = System.Drawing.Color.Transparent;
                    btnCancel.FlatAppearance.CheckedBackColor = t11;
                    btnCancel.FlatAppearance.BorderSize = 1;
                    Size r4 = btnCancel.Size;
                    Int32 iSBtnWidth = r4.Width;
                    Int32 iSBtnHeight = r4.Height;
                    hBMPC = Module1.CreateCompatibleBitmap(hDTopDC, iSBtnWidth, iSBtnHeight);
                    Module1.SelectObject(hSrcDC, hBMPC);
                    Point p4 = pnlButton.Location;
                    Int32 iPnlLocY = p4.Y;
                    Point p5 = btnCancel.Location;
                    Int32 iBtnLocX = p5.X;
                    Int32 iBtnLocY = p5.Y;
                    Size r5 = btnCancel.Size;
                    iSBtnWidth = r5.Width;
                    iSBtnHeight = r5.Height;
                    Module1.BitBlt(hSrcDC, 0, 0, iSBtnWidth, iSBtnHeight, hDTopDC, iWndX + iBtnLocX, iWndY + iPnlLocY + iBtnLocY,
                        SRCCOPY);
                    UInt32 dwRGBPixel2 = Module1.GetPixel(hSrcDC, 10, 10);
                    UInt32 dwRGBPixel3 = Module1.LightenColor(dwRGBPixel2, 186);
                    System.Drawing.Color fButtonColor = System.Drawing.ColorTranslator.FromWin32((Int32)dwRGBPixel2);
                    fTextColor = System.Drawing.ColorTranslator.FromWin32((Int32)dwRGBPixel3);
                    btnCancel.BackColor = fButtonColor;
                    btnCancel.ForeColor = fTextColor;
                    if (hBMPC != null)
                        Module1.DeleteObject(hBMPC);
                    hBMPC = null;
                    btnSecureID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    System.Drawing.Color t12 = System.Drawing.Color.Transparent;
                    btnSecureID.FlatAppearance.CheckedBackColor = t12;
                    btnSecureID.FlatAppearance.BorderSize = 1;
                    btnSecureID.BackColor = fButtonColor;
                    btnSecureID.ForeColor = fTextColor;

                    btnShutdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    System.Drawing.Color t13 = System.Drawing.Color.Transparent;
                    btnShutdown.FlatAppearance.CheckedBackColor = t13;
                    btnShutdown.FlatAppearance.BorderSize = 1;
                    btnShutdown.BackColor = fButtonColor;
                    btnShutdown.ForeColor = fTextColor;
                }

                // Clearing the flag first means the font enlargement below happens only once, even
                // if the method is called again.
                if (m_bWin10SetStyleFnt == true)
                {
                    m_bWin10SetStyleFnt = false;
                    if (bMerge == true)
                    {
                        fontTemp = new Font(lblStart.Font.Name, (float)(lblStart.Font.Size + iFontPlus), System.Drawing.FontStyle.Bold);
                        lblStart.Font = fontTemp;
                        fontPCrnt = new Font(lblInfo.Font.Name, 
                            (float)(lblInfo.Font.Size + iFontPlus), System.Drawing.FontStyle.Regular);
                        lblInfo.Font = fontPCrnt;
                        // One enlarged bold font is shared by all three buttons, so the hover
                        // handlers grow and shrink each button from the same starting size.
                        fontCrnt = new Font(btnCancel.Font.Name, (float)(btnCancel.Font.Size + iFontPlus), System.Drawing.FontStyle.Bold);
                        btnCancel.Font = fontCrnt;
                        btnSecureID.Font = fontCrnt;
                        btnShutdown.Font = fontCrnt;
                    }
                }

                // Cleanup follows the creation order in reverse: bitmap, memory DC, then the
                // desktop DC.
                if (hBMPB != null)
                    Module1.DeleteObject(hBMPB);
                hBMPB = null;

                if (hSrcDC != null)
                    Module1.DeleteDC(hSrcDC);
                hSrcDC = null;

                if (hDTopDC != null)
                    Module1.ReleaseDC(null, hDTopDC);
                hDTopDC = null;
            }
        }

        /// <summary>
        /// Lets OnMsgApp claim a message first. Only messages it does not claim reach the default
        /// form processing.
        /// </summary>
        protected override void
            WndProc(ref System.Windows.Forms.Message m)
        {
            Boolean bProcet = OnMsgApp(m);
            if (bProcet == false)
                base.WndProc(ref m);
        }

        /// <summary>
        /// With A_0 true, the native strings and the owner are released before the base dispose.
        /// The finally block runs the base dispose even if the release throws. With A_0 false only
        /// the base dispose runs.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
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
                base.Dispose(false);
        }

        /// <summary>
        /// Builds the controls and reports failure as false instead of an exception. The U1
        /// marshalling returns the result as a one-byte bool.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
            LSInitializeComponent()
        {
            Boolean bRet = true;

            try
            {
                this.InitializeComponent();
            }
            catch
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Card-presence callback that receives the dialog as untyped user data. It returns false
        /// for null data. It returns true when no card object is set. Otherwise it returns true
        /// when the current reader holds a valid card or SecureID has been chosen. An object of
        /// another type makes the cast throw.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool
            IsCardInsert(object pUserData)
        {
            GUIDlgCredLogon pGUIDlgCredLogon = null;
            bool bRet = true;

            pGUIDlgCredLogon = (GUIDlgCredLogon)pUserData;

            if (pGUIDlgCredLogon != null)
                bRet = true;
            else
                bRet = false;

            // bRet stays true when m_pLSScard is null, so a dialog without a card object counts as
            // having a card.
            if ((bRet == true) && (pGUIDlgCredLogon.m_pLSScard != null))
            {
                if ((Module1.SCardIsValidCard(pGUIDlgCredLogon.m_pLSScard, pGUIDlgCredLogon.GetCurrentReaderName(), -1, false, true) != false) || (pGUIDlgCredLogon.m_bSecureID != false))
                    bRet = true;
                else
                    bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Refreshes the view from shared state: button visibility from Module1's globals, the two
        /// texts from native strings, and, unless the desktop style is active, the animations from
        /// the global progress status. It also turns a disabled Cancel button into a global abort.
        /// It always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool
            DoLogonUpdateGUI()
        {
            string sStr = null;
            UInt32 dwFailureType = 0;
            Boolean bRetVal = true;
            sStr = null;

            btnSecureID.Visible = Module1.g_bSecureIDVisible;
            btnShutdown.Visible = Module1.g_bShutdownVisible;

            // The texts are copied again on every call, so writers of m_plblInfo and m_plblStart
            // only need to change the native strings.
            sStr = new string(m_plblInfo);
            lblInfo.Text = sStr;

            sStr = null;
            sStr = new string(m_plblStart);
            lblStart.Text = sStr;

            sStr = null;

            if (m_bWin10StyleActive == false)
            {
                // The progress status is process-wide, not per dialog.
                dwFailureType = (uint)Module1.g_dwProgressStatus; // Global!
                switch (dwFailureType)
                {
                    // Waiting for a card: the wait animation is hidden and, if allowed, the card
                    // animation plays.
                    case LOGON_APM_AVI_CARD_WAIT:
                        cgProgressWait.Visible = false;
                        cgProgressWait.AutoPlay = false;
                        if (m_bLogonAviValid != false)
                        {
                            cgProgressCard.Visible = true;
                            cgProgressCard.AutoPlay = true;
                        }
                        break;
                    case LOGON_APM_AVI_WAIT:
                        cgProgressCard.Visible = false;
                        cgProgressCard.AutoPlay = false;
                        if (m_bWaitAviValid != false)
                        {
                            cgProgressWait.Visible = true;
                            cgProgressWait.AutoPlay = true;
                        }
                        break;
                    // Logon with a card: the card animation is shown but stands still.
                    case LOGON_APM_AVI_CARD_LOGON:
                        cgProgressWait.Visible = false;
                        cgProgressWait.AutoPlay = false;
                        if (m_bLogonAviValid != false)
                        {
                            cgProgressCard.Visible = true;
                            cgProgressCard.AutoPlay = false;
                        }
                        break;
                    case LOGON_APM_AVI_LOGON:
                        cgProgressCard.Visible = false;
                        cgProgressCard.AutoPlay = false;
                        if (m_bWaitAviValid != false)
                        {
                            cgProgressWait.Visible = true;
                            cgProgressWait.AutoPlay = false;
                        }
                        break;
                    // Any other value, including combined bits, hides the card animation and stops
                    // both animations, but leaves the wait animation's visibility as it was.
                    default:
                        cgProgressCard.Visible = false;
                        cgProgressCard.AutoPlay = false;
                        cgProgressWait.AutoPlay = false;
                        break;
                }
            }

            // btnCancel_Click disables Cancel. This check turns that into m_bGlobalAbort, which
            // the next startup tick acts on by closing the form.
            if ((m_bAllowESCKey != false) && (btnCancel.Enabled == false))
                m_bGlobalAbort = true;

            return bRetVal;
        }

        public unsafe
            sbyte* GetCurrentReaderName()
        {
            sbyte* pszReaderName = m_pCurReader;

            return pszReaderName;
        }

        /// <summary>
        /// Sets the close flag first so the worker loop stops, then frees the native strings and
        /// the owner, nulling each so a second call skips it, and finally disposes the component
        /// container.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            m_bNotifyCloseThread = true;
            if (m_plblInfo != null)
            {
                Module1.FreeString(m_plblInfo);
                m_plblInfo = null;
            }
            if (m_plblStart != null)
            {
                Module1.FreeString(m_plblStart);
                m_plblStart = null;
            }
            if (m_pLSOwner != null)
            {
                Module1.ReleaseOwner(m_pLSOwner);
                m_pLSOwner = null;
            }
            if (components != null)
                components.Dispose();
        }

        // Messages of the logon: none of its own here, Windows handles them all
        private Boolean OnMsgApp(System.Windows.Forms.Message m)
        {
            return false;
        }

        // The certificate manager of the card (F10): opens while no logon runs
        private void DoCertificateMgr()
        {
            m_bOnCertMgr = true;
            m_bShowCertMgr = true;
            m_bOnCertMgr = false;
        }

        /// <summary>
        /// Refreshes the program name on each activation and restarts the startup timer only while
        /// startup has not yet run.
        /// </summary>
        private unsafe void GUIDlgCredLogon_Activated(object sender, EventArgs e)
        {
            lblProgramName.Text = new string(Module1.XLS_PROGRAM_NAME(m_pLSOwner, m_pProductID, false));
            if (m_bOnStartUp == false)
                tmrStartUp.Enabled = true;
        }

        // Starts the logon once, then keeps its view up to date (as the worker's reports do) and watches for its end: cancelled (Esc) or shut down
        private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
        {
            if (m_bOnStartUp == false)
            {
                m_bOnStartUp = true;
                SetWindows10Style((HWND__*)Handle.ToPointer());
                DoLogonUpdateGUI();
                if (backgroundWorker.IsBusy == false)
                    backgroundWorker.RunWorkerAsync();
            }
            else
                DoLogonUpdateGUI();

            // The abort check runs after the refresh, so a Cancel click seen in the refresh closes
            // the form in the same tick.
            if ((m_bGlobalAbort != false) || (m_bShutdown != false))
            {
                tmrStartUp.Enabled = false;
                this.Close();
            }
        }

        /// <summary>
        /// The choice is stored in Module1's global as well as here, so later refreshes keep the
        /// button hidden too.
        /// </summary>
        private void btnSecureID_Click(object sender, EventArgs e)
        {
            m_bSecureID = true;
            Module1.g_bSecureIDVisible = false;
            btnSecureID.Visible = Module1.g_bSecureIDVisible;
        }

        /// <summary>
        /// Stops both timers and signals the worker before the result is worked out. For example, a
        /// logged-on user with no abort gives m_bRetVal true and *m_pbAbort false, and any abort
        /// gives m_bRetVal false and *m_pbAbort true.
        /// </summary>
        private unsafe void GUIDlgCredLogon_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrStartUp.Enabled = false;
            tmrScrSaver.Enabled = false;
            m_bNotifyCloseThread = true;
            backgroundWorker.CancelAsync();

            m_bRetVal = (m_bGlobalAbort == false) && m_bUserLoggedOn;
            if (m_pbAbort != null)
                *m_pbAbort = (m_bGlobalAbort != false) || (m_bUserLoggedOn == false);
        }

        /// <summary>
        /// The worker does no logon work. Every 100 ms it posts a report so the refresh runs on the
        /// UI thread. Its loop stops only when either flag changes.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            m_bUpdateThreadRun = true;

            while ((m_bUpdateThreadRun) && (m_bNotifyCloseThread == false))
            {
                backgroundWorker.ReportProgress(0);
                Module1.XLS_Sleep(100);
            }

            m_bUpdateThreadRun = false;
        }

        private void backgroundWorker_ProgressChanged(object sender,
            ProgressChangedEventArgs e)
        {
            this.DoLogonUpdateGUI();
        }

        /// <summary>
        /// Sets both flags after the worker ends, so later loops or waits do not treat it as still
        /// running.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            m_bUpdateThreadRun = false;
            m_bNotifyCloseThread = true;
        }

        /// <summary>
        /// Brings the visible dialog to the top and to the foreground after a 50 ms pause, then
        /// starts both timers.
        /// </summary>
        private unsafe void GUIDlgCredLogon_Shown(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                System.IntPtr iptr;
                HWND__* hwnd;
                TopMost = true;
                Module1.XLS_Sleep(50);
                iptr = this.Handle;
                hwnd = (HWND__*)(iptr.ToPointer());
                Module1.SetForegroundWindow(m_pLSOwner, hwnd, true);
            }

            tmrStartUp.Enabled = true;
            tmrScrSaver.Enabled = true;
        }

        /// <summary>
        /// Disables Cancel, which DoLogonUpdateGUI then turns into a global abort, and requests
        /// cancellation. It then waits up to 20 rounds of 50 ms, about one second, for the worker
        /// flag to clear.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (m_bAllowESCKey == true)
            {
                uint i = 20;
                btnCancel.Enabled = false;
                m_bESCPress = true;
                backgroundWorker.CancelAsync();
                while ((m_bUpdateThreadRun) && (i > 0))
                {
                    Module1.XLS_Sleep(50);
                    if (i > 0)
                        i--;
                }
            }
        }

        /// <summary>
        /// Only sets flags and disables the button. The next startup tick closes the form.
        /// </summary>
        private void btnShutdown_Click(object sender, EventArgs e)
        {
            Module1.g_bSecureIDVisible = false;
            btnSecureID.Visible = Module1.g_bSecureIDVisible;
            btnShutdown.Enabled = false;
            m_bShutdown = true;
            m_bGlobalAbort = true;
            Module1.XLS_Sleep(50);
        }

        /// <summary>
        /// The timer stays off while the handler runs and is turned back on at the end. Outside the
        /// secure desktop, a running screen saver keeps the countdown at 50 and marks the window
        /// for raising. Once the screen saver has ended, the window is raised once, its TopMost
        /// value is restored, and the countdown drops by one per tick. Starting from 50, it reaches
        /// 1 after 49 ticks, about 49 seconds, when KeepScreenOn is called and the count resets.
        /// </summary>
        private unsafe void tmrScrSaver_Tick(object sender, EventArgs e)
        {
            System.IntPtr iptr;
            HWND__* hwnd;
            bool bTopScrnSavValue = TopMost;
            tmrScrSaver.Enabled = false;
            if (Module1.IsSecureDesktop(m_pLSOwner) == false)
            {
                if (Module1.IsScreenSaverRunning(m_pLSOwner) != false)
                {
                    if (m_bTopMostAfterSceenS == false)
                        m_bTopMostAfterSceenS = true;
                    m_dwScreenTO = 50;
                }
                else
                {
                    if (m_bTopMostAfterSceenS == true)
                    {
                        bTopScrnSavValue = TopMost;
                        TopMost = true;
                        Module1.XLS_Sleep(50);
                        iptr = this.Handle;
                        hwnd = (HWND__*)(iptr.ToPointer());
                        Module1.SetForegroundWindow(m_pLSOwner, hwnd, true);
                        m_bTopMostAfterSceenS = false;
                        TopMost = bTopScrnSavValue;
                    }

                    m_dwScreenTO--;
                }

                if (m_dwScreenTO <= 1)
                {
                    m_dwScreenTO = 50;
                    Module1.KeepScreenOn(m_pLSOwner, true, 0);
                }
            }

            m_bFirstCall = false;
            tmrScrSaver.Enabled = true;
        }

        /// <summary>
        /// F10 opens the certificate manager unless it is already open. Return is ignored. Esc
        /// cancels only when allowed, and is marked handled either way.
        /// </summary>
        private void GUIDlgCredLogon_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Visible == true && e != null)
            {
                if (e.KeyValue == (int)Keys.F10)
                {
                    if (m_bOnCertMgr == false)
                        DoCertificateMgr();

                    e.Handled = true;
                }

                if (e.KeyValue == (int)Keys.Return)
                {
                    return;
                }

                if (e.KeyValue == (int)Keys.Escape)
                {
                    if (m_bAllowESCKey == true)
                        this.btnCancel_Click(sender, e);

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Records the press point for dragging. Only the left button starts a drag.
        /// </summary>
        private void GUIDlgCredLogon_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Point pt = e.Location;
                    m_LocPoint = pt;
                    m_bLocPointValid = true;
                }
            }
        }

        /// <summary>
        /// Moves the window by the mouse's offset from the anchor while the left button is held.
        /// This works only without the desktop style, whose captured background belongs to the
        /// original position.
        /// </summary>
        private void GUIDlgCredLogon_MouseMove(object sender, MouseEventArgs e)
        {
            if ((m_bWin10StyleActive == false) && 
                (m_bLocPointValid == true) && (e != null))
            {
                if (e.Button == MouseButtons.Left)
                {
                    this.Left = this.Left + (e.Location.X - m_LocPoint.X);
                    this.Top = this.Top + (e.Location.Y - m_LocPoint.Y);
                }
            }
        }

        /// <summary>
        /// Dropping the anchor keeps a later move from dragging from a stale press point.
        /// </summary>
        private void GUIDlgCredLogon_Deactivate(object sender, EventArgs e)
        {
            m_bLocPointValid = false;
        }

        private void GUIDlgCredLogon_Move(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On hover the button gets a bold font 2 points larger, for example 13 to 15, and the
        /// leave handler takes the 2 points back off. This is done only while the desktop style is
        /// active.
        /// </summary>
        private void btnWin10Style_MouseEnter(object sender, EventArgs e)
        {
            Button b = null;

            b = (Button)sender;
            if ((m_bWin10StyleActive != false) && (b != null))
            {
                var fontBold = new Font(b.Font.Name, 
                    (float)(b.Font.Size + 2), FontStyle.Bold);
                b.Font = fontBold;
            }
        }

        private void btnWin10Style_MouseLeave(object sender, EventArgs e)
        {
            Button b = null;

            b = (Button)sender;
            if ((m_bWin10StyleActive != false) && (b != null))
            {
                var fontBold = new Font(b.Font.Name, (float)(b.Font.Size - 2), FontStyle.Bold);
                b.Font = fontBold;
            }
        }
        #endregion
    }
}
