/*
 * Shows a waiting dialog while the card reader is asked for a password, and reports how it was
 * closed. Once the form is shown, each timer tick polls FLS_SCardGetPassword. The first tick also
 * starts a background worker that asks about ten times a second for DoSmartCardUpdateGUI to run on
 * the UI thread. That method copies native label text into the labels and picks an animation from
 * Module1.g_dwProgressCardStatus. On closing, the worker is told to stop, the status is reset to
 * 0, and m_bGlobalAbort is written through m_pbAbort. Dispose frees the native strings and objects
 * the form holds.
 */
namespace SELVONOR
{
    using CG.Animation;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class GUIDlgDoSmartCard : Form
    {
        private System.ComponentModel.IContainer components;
        private CGAnimation cgProgressCard;
        private Label lblStart;
        private Label lblInfo;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Timer tmrStartUp;
        private ToolTip toolTip;
        private CGAnimation cgProgressWait;
        private Panel pnlButton;
        private Button btnSecureID;
        private Button btnChangeSymmSystem;
        private Button btnCancel;
        private ProgressBar progressSep;
        /// <summary>
        /// Native null-terminated texts copied into lblInfo and lblStart on every GUI update. They
        /// must stay valid while the worker runs and are freed in ReleaseResources.
        /// </summary>
        public unsafe sbyte* m_plblInfo;
        public unsafe sbyte* m_plblStart;
        /// <summary>
        /// Handshake between the worker thread and the UI thread. The worker loops while
        /// m_bUpdateThreadRun is set and m_bNotifyCloseThread is clear, and closing waits for
        /// m_bUpdateThreadRun to drop.
        /// </summary>
        public bool m_bUpdateThreadRun;
        public bool m_bNotifyCloseThread;
        public bool m_bUpdateVIAThread;
        public unsafe TRFIDPortConfig* m_pRFIDPortConfig;
        public unsafe sbyte* m_pImageName;
        /// <summary>
        /// Buffer and size passed unchanged to FLS_SCardGetPassword on every timer tick.
        /// </summary>
        public unsafe sbyte* m_pPassword;
        public uint m_dwPasswordSize;
        public uint m_dwPasswordSizeIN;
        public unsafe TLSMemoryCard* m_pMemoryCard;
        public unsafe TLSSCard* m_pLSScard;
        public unsafe void* m_CryptHandle;
        public unsafe sbyte* m_pDefReaderName;
        public unsafe sbyte* m_pDevices;
        public unsafe sbyte* m_pMsgStr;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        public unsafe sbyte* m_psbInfoLogon;
        public unsafe sbyte* m_pSecureID;
        public bool m_bRegAccessHig;
        public bool m_bRegAccessAdm;
        public bool m_bWaitAVIVisible;
        public bool m_bGlobalAbort;
        /// <summary>
        /// Set to true only when the card call succeeds, so the buttons and Cancel leave it false.
        /// </summary>
        public bool m_bRetVal;
        /// <summary>
        /// Caller-supplied location that receives m_bGlobalAbort when the form closes. When it is
        /// null, nothing is written.
        /// </summary>
        public unsafe bool* m_pbAbort;
        public bool m_bAllowHybrid;
        public bool m_bAllowSymm;
        public bool m_bAllowMemory;
        public bool m_bAllowCDRom;
        public bool m_bAllowRFID;
        public bool m_bAllowBluetooth;
        public bool m_bAllowACOSCard;
        public bool m_bAllowMifareCard;
        public bool m_bAllowDesfireCard;
        public bool m_bNew;
        public bool m_bSmartCardInit;
        public bool m_bValidECCard;
        public bool m_bValidKVCard;
        public bool m_bValidMEMCard;
        public bool m_bValidRFIDCard;
        public bool m_bValidACOSCard;
        public bool m_bValidMifareCard;
        public bool m_bValidDesfireCard;
        public bool m_bSystemUser;
        public bool m_bLogonAviValid;
        public bool m_bWaitAviValid;
        public bool m_bValidKey;
        public bool m_bESCPress;
        public bool m_bSecureID;
        public bool m_bSecureIDValid;
        public bool m_bStartUpTimer;
        public bool m_bInitGauge;
        /// <summary>
        /// m_bFirstCall limits the Activated refresh to the first activation, and m_bOnStartUp
        /// limits the worker start to the first tick.
        /// </summary>
        public bool m_bFirstCall;
        public bool m_bOnStartUp;
        public bool m_ClassInitReady;
        public uint m_dwAccessID;
        public unsafe TLSTools* m_pLSTools;
        public unsafe TLSReg* m_pLSReg;
        public unsafe TLSFile* m_pLSFile;
        public unsafe TLSSkin* m_pLSSkin;
        public unsafe HWND__* m_hWndOldAltGauge;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;

        /// <summary>
        /// Drag state: m_LocPoint holds the press point, which is valid from a left press until the
        /// form is deactivated.
        /// </summary>
        public bool m_bLocPointValid;

        public Point m_LocPoint;

        public FormBorderStyle m_FormBorderStyle;

        /// <summary>
        /// The card animation and the start label use the form's own mouse handlers, so the form
        /// can be dragged from them as well.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GUIDlgDoSmartCard));
            this.components = new System.ComponentModel.Container();
            this.cgProgressCard = new CG.Animation.CGAnimation();
            this.lblStart = new Label();
            this.lblInfo = new Label();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cgProgressWait = new CG.Animation.CGAnimation();
            this.progressSep = new System.Windows.Forms.ProgressBar();
            this.pnlButton = new Panel();
            this.btnSecureID = new System.Windows.Forms.Button();
            this.btnChangeSymmSystem = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // cgProgressCard
            // 
            this.cgProgressCard.AutoPlay = false;
            this.cgProgressCard.FileName = null;
            resources.ApplyResources(this.cgProgressCard, "cgProgressCard");
            this.cgProgressCard.Name = "cgProgressCard";
            this.cgProgressCard.TabStop = false;
            this.cgProgressCard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgDoSmartCard_MouseMove);
            this.cgProgressCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgDoSmartCard_MouseDown);
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.lblStart.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblStart.Name = "lblStart";
            this.lblStart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgDoSmartCard_MouseMove);
            this.lblStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgDoSmartCard_MouseDown);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblInfo.Name = "lblInfo";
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
            // cgProgressWait
            // 
            this.cgProgressWait.AutoPlay = false;
            this.cgProgressWait.FileName = null;
            resources.ApplyResources(this.cgProgressWait, "cgProgressWait");
            this.cgProgressWait.Name = "cgProgressWait";
            this.cgProgressWait.TabStop = false;
            // 
            // progressSep
            // 
            resources.ApplyResources(this.progressSep, "progressSep");
            this.progressSep.BackColor = System.Drawing.SystemColors.Control;
            this.progressSep.MarqueeAnimationSpeed = 25;
            this.progressSep.Name = "progressSep";
            this.progressSep.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressSep.Value = 100;
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.SystemColors.Control;
            this.pnlButton.Controls.Add(this.btnSecureID);
            this.pnlButton.Controls.Add(this.btnChangeSymmSystem);
            this.pnlButton.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Name = "pnlButton";
            // 
            // btnSecureID
            // 
            resources.ApplyResources(this.btnSecureID, "btnSecureID");
            this.btnSecureID.Name = "btnSecureID";
            this.btnSecureID.UseVisualStyleBackColor = true;
            this.btnSecureID.Click += new System.EventHandler(this.btnSecureID_Click);
            // 
            // btnChangeSymmSystem
            // 
            resources.ApplyResources(this.btnChangeSymmSystem, "btnChangeSymmSystem");
            this.btnChangeSymmSystem.Name = "btnChangeSymmSystem";
            this.btnChangeSymmSystem.UseVisualStyleBackColor = true;
            this.btnChangeSymmSystem.Click += new System.EventHandler(this.btnChangeSymmSystem_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ControlBox = false;
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.progressSep);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.cgProgressCard);
            this.Controls.Add(this.cgProgressWait);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgDoSmartCard";
            this.Deactivate += new System.EventHandler(this.GUIDlgDoSmartCard_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgDoSmartCard_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgDoSmartCard_Activated);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgDoSmartCard_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgDoSmartCard_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgDoSmartCard_MouseMove);
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Reports failure as false instead of throwing. The attribute lets the catch also see
        /// corrupted-state exceptions on the .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public bool LSInitializeComponent()
        {
            bool flag;
            try
            {
                this.InitializeComponent();
                flag = true;
                return flag;
            }
            catch
            {
            }
            flag = false;
            return flag;
        }

        /// <summary>
        /// A true result from OnMsgApp would keep a message from the base window procedure.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (!this.OnMsgApp(m))
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Runs on the UI thread from Activated and ProgressChanged and always returns true. Status
        /// 1 plays the card animation and 2 plays the wait animation. Status 4 and 8 show the same
        /// animations without playing. Any other value hides the card animation and stops the wait
        /// one. For example, the first timer tick sets 2, so the wait animation plays if
        /// m_bWaitAviValid is set.
        /// </summary>
        public unsafe bool DoSmartCardUpdateGUI()
        {
            string s = null;
            bool result = true;
            s = null;
            this.btnSecureID.Visible = this.m_bSecureID;
            // Enabled only when the SecureID button is enabled, which is checked apart from its
            // visibility, and FLS_IS_SYMM holds for the owner.
            this.btnChangeSymmSystem.Enabled = (this.btnSecureID.Enabled && Module1.FLS_IS_SYMM(this.m_pLSOwner)) ? true : false;
            this.btnChangeSymmSystem.Visible = true;
            this.btnCancel.Visible = true;
            // The native text is copied anew on every call, so a change to the buffer shows on the
            // next update.
            s = new string(this.m_plblInfo);
            this.lblInfo.Text = s;
            s = null;
            s = new string(this.m_plblStart);
            this.lblStart.Text = s;
            s = null;
            uint dwProgressCardStatus = Module1.g_dwProgressCardStatus;
            switch (dwProgressCardStatus)
            {
                case 1U:
                    this.cgProgressWait.Visible = false;
                    this.cgProgressWait.AutoPlay = false;
                    if (this.m_bLogonAviValid)
                    {
                        this.cgProgressCard.Visible = true;
                        this.cgProgressCard.AutoPlay = true;
                    }
                    break;
                case 2U:
                    this.cgProgressCard.Visible = false;
                    this.cgProgressCard.AutoPlay = false;
                    if (this.m_bWaitAviValid)
                    {
                        this.cgProgressWait.Visible = true;
                        this.cgProgressWait.AutoPlay = true;
                    }
                    break;
                case 4U:
                    this.cgProgressWait.Visible = false;
                    this.cgProgressWait.AutoPlay = false;
                    if (this.m_bLogonAviValid)
                    {
                        this.cgProgressCard.Visible = true;
                        this.cgProgressCard.AutoPlay = false;
                    }
                    break;
                case 8U:
                    this.cgProgressCard.Visible = false;
                    this.cgProgressCard.AutoPlay = false;
                    if (this.m_bWaitAviValid)
                    {
                        this.cgProgressWait.Visible = true;
                        this.cgProgressWait.AutoPlay = false;
                    }
                    break;
                default:
                    this.cgProgressCard.Visible = false;
                    this.cgProgressCard.AutoPlay = false;
                    this.cgProgressWait.AutoPlay = false;
                    break;
            }
            // After Cancel has disabled the button, every update keeps the global abort flag set.
            if (!this.btnCancel.Enabled)
            {
                this.m_bGlobalAbort = true;
            }
            return result;
        }

        /// <summary>
        /// Each pointer is released only when it is non-null and is then nulled, so a second call
        /// frees none of them again.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            if (this.m_plblInfo != null) Module1.FreeString(this.m_plblInfo);
            this.m_plblInfo = null;
            if (this.m_plblStart != null) Module1.FreeString(this.m_plblStart);
            this.m_plblStart = null;
            if (this.m_pImageName != null) Module1.FreeString(this.m_pImageName);
            this.m_pImageName = null;
            if (this.m_pProductID != null) Module1.FreeString(this.m_pProductID);
            this.m_pProductID = null;
            if (this.m_pUsrNam != null) Module1.FreeString(this.m_pUsrNam);
            this.m_pUsrNam = null;
            if (this.m_pMsgStr != null) Module1.FreeString(this.m_pMsgStr);
            this.m_pMsgStr = null;
            if (this.m_psbInfoLogon != null) Module1.FreeString(this.m_psbInfoLogon);
            this.m_psbInfoLogon = null;
            if (this.m_pSecureID != null) Module1.FreeString(this.m_pSecureID);
            this.m_pSecureID = null;
            if (this.m_pLSOwner != null) Module1.ReleaseOwner(this.m_pLSOwner);
            this.m_pLSOwner = null;
            if (this.m_pLSFile != null) Module1.FreeFile(this.m_pLSFile);
            this.m_pLSFile = null;
            if (this.m_pLSUserConfig != null) Module1.delete(this.m_pLSUserConfig, 732UL);
            this.m_pLSUserConfig = null;
            if (this.m_pLSSkin != null) Module1.delete(this.m_pLSSkin, 200UL);
            this.m_pLSSkin = null;
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        // No application message of its own to handle: the window procedure goes on.
        private bool OnMsgApp(Message m)
        {
            return false;
        }

        private unsafe void GUIDlgDoSmartCard_Activated(object sender, EventArgs e)
        {
            if (!this.m_bFirstCall)
            {
                this.m_bFirstCall = true;
                this.DoSmartCardUpdateGUI();
            }
        }

        // Starts the GUI updates once, then asks the reader for the card until it answers or the user gives up
        private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
        {
            // The IsBusy check keeps RunWorkerAsync from being called while the worker is still
            // running, which would throw.
            if (!this.m_bOnStartUp)
            {
                this.m_bOnStartUp = true;
                this.m_bNotifyCloseThread = false;
                Module1.g_dwProgressCardStatus = 2U;
                if (!this.backgroundWorker.IsBusy)
                {
                    this.backgroundWorker.RunWorkerAsync();
                }
            }
            // Cancel is checked before polling, so the reader is not asked again once the user has
            // given up.
            if (this.m_bESCPress)
            {
                this.tmrStartUp.Enabled = false;
                this.Close();
                return;
            }
            if (Module1.FLS_SCardGetPassword(this.m_pLSOwner, this.m_pPassword, this.m_dwPasswordSize, this.m_bNew))
            {
                // The timer is stopped before Close, so no tick polls the reader while the form is
                // closing.
                this.tmrStartUp.Enabled = false;
                this.m_bRetVal = true;
                this.Close();
            }
        }

        // The password instead of the card: close without aborting
        private void btnChangeSymmSystem_Click(object sender, EventArgs e)
        {
            this.tmrStartUp.Enabled = false;
            this.m_bRetVal = false;
            this.Close();
        }

        // The SecureID code instead of the card: close without aborting
        private void btnSecureID_Click(object sender, EventArgs e)
        {
            // The flag is set before the shared close path, which leaves m_bRetVal false.
            this.m_bSecureIDValid = true;
            this.btnChangeSymmSystem_Click(sender, e);
        }

        /// <summary>
        /// Stops polling and tells the worker to leave its loop. It then pumps messages for up to
        /// 20 × 50 ms, about one second, so queued progress and completion events can still run.
        /// The abort result then mirrors only Cancel: after a password success or a button close,
        /// m_bESCPress is false, so the caller sees no abort.
        /// </summary>
        private unsafe void GUIDlgDoSmartCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tmrStartUp.Enabled = false;
            this.m_bNotifyCloseThread = true;
            uint num = 20U;
            while (this.m_bUpdateThreadRun && num > 0U)
            {
                Application.DoEvents();
                Module1.XLS_Sleep(50U);
                num--;
            }
            Module1.g_dwProgressCardStatus = 0U;
            this.m_bGlobalAbort = this.m_bESCPress;
            if (this.m_pbAbort != null)
            {
                *this.m_pbAbort = this.m_bGlobalAbort;
            }
        }

        /// <summary>
        /// Polling starts only once the form is visible.
        /// </summary>
        private void GUIDlgDoSmartCard_Shown(object sender, EventArgs e)
        {
            this.tmrStartUp.Enabled = true;
        }

        /// <summary>
        /// Disabling the button makes the next GUI update set m_bGlobalAbort, and m_bESCPress makes
        /// the next tick close the form. The wait below lasts up to 20 × 50 ms and does not pump
        /// messages.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.btnCancel.Enabled = false;
            this.m_bESCPress = true;
            if (this.backgroundWorker.IsBusy)
            {
                this.backgroundWorker.CancelAsync();
                uint num = 20U;
                while (this.m_bUpdateThreadRun && num > 0U)
                {
                    Module1.XLS_Sleep(50U);
                    if (num > 0U)
                    {
                        num--;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread and never touches controls. ReportProgress marshals each update to
        /// the UI thread, with about 100 ms between updates.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.m_bUpdateThreadRun = true;
            while (this.m_bUpdateThreadRun && !this.m_bNotifyCloseThread)
            {
                this.backgroundWorker.ReportProgress(0);
                Module1.XLS_Sleep(100U);
            }
            this.m_bUpdateThreadRun = false;
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.DoSmartCardUpdateGUI();
        }

        /// <summary>
        /// Clears both flags so that a waiting FormClosing loop ends early.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.m_bUpdateThreadRun = false;
            this.m_bNotifyCloseThread = true;
        }

        /// <summary>
        /// The press point is relative to whichever control raised the event.
        /// </summary>
        private void GUIDlgDoSmartCard_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e != null) && (e.Button == MouseButtons.Left))
            {
                Point location = e.Location;
                this.m_LocPoint = location;
                this.m_bLocPointValid = true;
            }
        }

        /// <summary>
        /// The control moves with the form, so each move is measured from the same point. A press
        /// at (10,5) followed by a move to (14,3) shifts the form 4 pixels right and 2 pixels up.
        /// </summary>
        private void GUIDlgDoSmartCard_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_bLocPointValid && (e != null) && (e.Button == MouseButtons.Left))
            {
                this.Left += e.Location.X - this.m_LocPoint.X;
                this.Top += e.Location.Y - this.m_LocPoint.Y;
            }
        }

        /// <summary>
        /// Losing focus ends a drag, so a stray move after reactivation does not jump the form.
        /// </summary>
        private void GUIDlgDoSmartCard_Deactivate(object sender, EventArgs e)
        {
            this.m_bLocPointValid = false;
        }

        /// <summary>
        /// Native memory is released only on the disposing path. The base call in finally still
        /// disposes the form if releasing throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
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
