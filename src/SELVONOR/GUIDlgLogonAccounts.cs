/*
 * Shows a dialog that lists logon accounts from a caller-supplied unmanaged array as children of
 * one root node in a tree, lets the user pick one, and creates or removes accounts through
 * caller-supplied delegates. When the form is shown, DoStartUp styles the window, builds the tree
 * with DoListAccounts and starts a one-second countdown that presses OK when it reaches zero; most
 * user actions stop that countdown through DoCancelOutTimer. OK writes the chosen account's index
 * to *m_piSelIndex and closes. Cancel, Escape, the tool-strip close button or a failed card check
 * each set m_bGlobalAbort and close. The FormClosing handler turns that flag into m_bRetVal and
 * *m_pbAbort and copies the chosen time-out to *m_pdwTimeOut. Dispose frees the unmanaged strings,
 * owner, config and skin the form holds.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace SELVONOR
{
    public partial class GUIDlgLogonAccounts : System.Windows.Forms.Form
    {
        #region Fields

        /// <summary>
        /// Node last taken from tvLogon.SelectedNode; the select, logon and remove paths refresh it
        /// before use, so it can be stale between events.
        /// </summary>
        public TreeNode m_pSelNode;
        /// <summary>
        /// Parent of every account node; its Tag is null, so searches never match it, and selecting
        /// it disables OK and Delete.
        /// </summary>
        public TreeNode m_pRootNode;
        public TreeNode m_pChild;

        /// <summary>
        /// Account ID used by DoListAccounts to preselect a node; it is freed and zeroed whenever
        /// the account array is replaced, so selection then falls back to *m_piSelIndex.
        /// </summary>
        public unsafe sbyte* m_AccountID;
        public unsafe sbyte* m_pKeyFile;
        public unsafe sbyte* m_pAccountID;
        /// <summary>
        /// Caller-owned int: it seeds the initial selection, receives the chosen account's index on
        /// logon, and is set to -1 after a removal.
        /// </summary>
        public unsafe int* m_piSelIndex;

        /// <summary>
        /// Seconds left in the auto-logon countdown, decremented once per tmrTimeOut tick.
        /// </summary>
        public uint m_dwTimeOut;
        /// <summary>
        /// Caller-owned value that receives the time-out chosen in cmbTimeOut when the form closes.
        /// </summary>
        public unsafe uint* m_pdwTimeOut;
        /// <summary>
        /// Opaque pointer passed unchanged to every delegate call, together with m_pNetUserData.
        /// </summary>
        public unsafe void* m_pUserData;
        public TNETOnNewAccount m_pNetOnNewAccount;
        public TNETOnRmvAccount m_pNetOnRmvAccount;
        public TNETIsCardInsert m_pNetIsCardInsert;
        public Object m_pNetUserData;

        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        /// <summary>
        /// True only while DoStartUp runs, so selection changes made while building the tree do not
        /// stop the countdown.
        /// </summary>
        public bool m_bOnStartUp;
        /// <summary>
        /// Set in FormClosing to the opposite of m_bGlobalAbort: true after a logon, false after a
        /// cancel.
        /// </summary>
        public bool m_bRetVal;

        /// <summary>
        /// Caller-owned flag that receives m_bGlobalAbort on close; it is skipped when null.
        /// </summary>
        public unsafe bool* m_pbAbort;

        public unsafe sbyte* m_pUserName;
        public unsafe sbyte* m_pPassword;
        public unsafe sbyte* m_pDomain;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public unsafe TLSSkin* m_pLSSkin;
        /// <summary>
        /// Set during start-up; when true the Create button stays hidden.
        /// </summary>
        public bool m_bIsSyncClient;
        /// <summary>
        /// Together with m_bWriteProtected, this decides whether Delete is offered for a selected
        /// account.
        /// </summary>
        public bool m_bIsUserWithAdminrightsActive;
        public bool m_bAdminCallVisible;
        public bool m_bNewLogonDesign;
        public bool m_bWin10StyleActive;
        public bool m_bWriteProtected;
        /// <summary>
        /// Set by DoCancel and cleared by DoLogon before closing; FormClosing reads it to report
        /// the outcome.
        /// </summary>
        public bool m_bGlobalAbort;

        /// <summary>
        /// Unmanaged array of m_dwLSPostLogon accounts; the create and remove delegates can replace
        /// both, after which the tree is rebuilt from them.
        /// </summary>
        unsafe public TLSPostLogon* m_pLSPostLogon;
        public uint m_dwLSPostLogon;

        /// <summary>
        /// Marks m_LocPoint as a live drag start; Deactivate clears it so a press from before focus
        /// was lost cannot move the form.
        /// </summary>
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;

        #endregion Fields
        #region Methods

        private System.Windows.Forms.Timer tmrTimeOut;
        private System.Windows.Forms.Timer tmrCardInsert;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ComboBox cmbTimeOut;
        private System.Windows.Forms.CheckBox chkbShowNext;
        private System.Windows.Forms.TreeView tvLogon;
        private System.Windows.Forms.ImageList ilLogonAccounts;
        private System.Windows.Forms.Label lTimer;
        private ToolStrip toolStripTools;
        private ToolStripButton btnClose;
        private ToolStripButton btnMaximize;
        private ToolStripButton btnMinimize;
        private ToolStripLabel lblTitle;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Frees each unmanaged member the form holds and zeroes it, so a second call skips what
        /// has already been released, then disposes the designer components.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            if ((IntPtr)m_pProductID != IntPtr.Zero)
            {
                Module1.FreeString((void*)m_pProductID);
                m_pProductID = (sbyte*)(IntPtr)0;
            }

            if ((IntPtr)m_pUsrNam != IntPtr.Zero)
            {
                Module1.FreeString((void*)m_pUsrNam);
                m_pUsrNam = (sbyte*)(IntPtr)0;
            }

            if ((IntPtr)m_AccountID != IntPtr.Zero)
            {
                Module1.FreeString((void*)m_AccountID);
                m_AccountID = (sbyte*)(IntPtr)0;
            }

            if ((IntPtr)m_pLSOwner != IntPtr.Zero)
            {
                Module1.ReleaseOwner(m_pLSOwner);
                m_pLSOwner = (TLSOwner*)(IntPtr)0;
            }
            if ((IntPtr)m_pLSUserConfig != IntPtr.Zero)
            {
                // The config and skin blocks are released through Module1.delete with their byte
                // sizes rather than FreeString.
                Module1.delete(m_pLSUserConfig, 732uL);
                m_pLSUserConfig = (TLSUserConfig*)(IntPtr)0;
            }

            if ((IntPtr)m_pLSSkin != IntPtr.Zero)
            {
                Module1.delete(m_pLSSkin, 200uL);
                m_pLSSkin = (TLSSkin*)(IntPtr)0;
            }


            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Builds the controls: both timers tick every 1000 ms, texts and layout come from the
        /// form's resources, and the tree shares ilLogonAccounts for normal and state images. The
        /// window has no system control box; the tool strip's close, maximize and minimize buttons
        /// and its drag handlers take the place of the caption bar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources;

            System.Windows.Forms.ToolStripItem[] toolStripItems0;


            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(SELVONOR.GUIDlgLogonAccounts));
            this.tmrTimeOut = new System.Windows.Forms.Timer(this.components);
            this.tmrCardInsert = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmbTimeOut = new System.Windows.Forms.ComboBox();
            this.chkbShowNext = new System.Windows.Forms.CheckBox();
            this.lTimer = new System.Windows.Forms.Label();
            this.tvLogon = new System.Windows.Forms.TreeView();
            this.ilLogonAccounts = new System.Windows.Forms.ImageList(this.components);
            this.toolStripTools = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnMaximize = new System.Windows.Forms.ToolStripButton();
            this.btnMinimize = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTools.SuspendLayout();
            this.SuspendLayout();
            this.tmrTimeOut.Interval = 1000;
            this.tmrTimeOut.Tick += new System.EventHandler(tmrTimeOut_Tick);
            this.tmrCardInsert.Interval = 1000;
            this.tmrCardInsert.Tick += new System.EventHandler(tmrCardInsert_Tick);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(btnOk_Click);
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(btnCreate_Click);
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(btnDelete_Click);
            resources.ApplyResources(this.cmbTimeOut, "cmbTimeOut");
            this.cmbTimeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeOut.FormattingEnabled = true;
            this.cmbTimeOut.Name = "cmbTimeOut";
            this.cmbTimeOut.Click += new System.EventHandler(cmbTimeOut_Click);
            resources.ApplyResources(this.chkbShowNext, "chkbShowNext");
            this.chkbShowNext.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.chkbShowNext.Name = "chkbShowNext";
            this.chkbShowNext.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.lTimer, "lTimer");
            this.lTimer.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lTimer.Name = "lTimer";
            resources.ApplyResources(this.tvLogon, "tvLogon");
            this.tvLogon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvLogon.FullRowSelect = true;
            this.tvLogon.HideSelection = false;
            this.tvLogon.ImageList = this.ilLogonAccounts;
            this.tvLogon.ItemHeight = 40;
            this.tvLogon.Name = "tvLogon";
            this.tvLogon.StateImageList = this.ilLogonAccounts;
            this.tvLogon.DoubleClick += new System.EventHandler(tvLogon_DoubleClick);
            this.tvLogon.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tvLogon_AfterSelect);
            this.tvLogon.KeyDown += new System.Windows.Forms.KeyEventHandler(tvLogon_KeyDown);
            this.tvLogon.Click += new System.EventHandler(tvLogon_Click);
            this.ilLogonAccounts.ImageStream = ((System.Windows.Forms.ImageListStreamer)resources.GetObject("ilLogonAccounts.ImageStream"));
            this.ilLogonAccounts.TransparentColor = System.Drawing.Color.Transparent;
            this.ilLogonAccounts.Images.SetKeyName(0, "Prozessor_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(1, "CD_DVD_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(2, "Prozessor_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(3, "Speicher_Memory_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(4, "Zertifikatifikatsmanager_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(5, "USB-Stick_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(6, "RFID_Funkchipkarte_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(7, "Bluetooth_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(8, "Logging_faild_scharf2.png");
            this.ilLogonAccounts.Images.SetKeyName(9, "EC_Chipkarte.png");
            this.ilLogonAccounts.Images.SetKeyName(10, "User-gruen_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(11, "User_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(12, "User-grau_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(13, "User-rot_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(14, "Zertifikatifikatsmanager_scharf.png");
            this.ilLogonAccounts.Images.SetKeyName(15, "Zertifikatifikatsmanager_scharf.png");
            resources.ApplyResources(this.toolStripTools, "toolStripTools");
            this.toolStripTools.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripTools.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTools.ImageScalingSize = new System.Drawing.Size(32, 32);
            toolStripItems0 = new System.Windows.Forms.ToolStripItem[] { this.btnClose, this.btnMaximize, this.btnMinimize, this.lblTitle };
            this.toolStripTools.Items.AddRange(toolStripItems0);
            this.toolStripTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(toolStripTools_MouseDoubleClick);
            this.toolStripTools.MouseDown += new System.Windows.Forms.MouseEventHandler(toolStripTools_MouseDown);
            this.toolStripTools.MouseMove += new System.Windows.Forms.MouseEventHandler(toolStripTools_MouseMove);
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(btnClose_Click);
            this.btnMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMaximize.AutoToolTip = false;
            this.btnMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMaximize, "btnMaximize");
            this.btnMaximize.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Click += new System.EventHandler(btnMaximize_Click);
            this.btnMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMinimize.AutoToolTip = false;
            this.btnMinimize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMinimize, "btnMinimize");
            this.btnMinimize.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Click += new System.EventHandler(btnMinimize_Click);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(toolStripTools_MouseMove);
            this.lblTitle.DoubleClick += new System.EventHandler(lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(toolStripTools_MouseDown);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ControlBox = false;
            this.Controls.Add(this.toolStripTools);
            this.Controls.Add(this.tvLogon);
            this.Controls.Add(this.lTimer);
            this.Controls.Add(this.chkbShowNext);
            this.Controls.Add(this.cmbTimeOut);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgLogonAccounts";
            this.ShowInTaskbar = false;
            this.Deactivate += new System.EventHandler(GUIDlgLogonAccounts_Deactivate);
            this.Shown += new System.EventHandler(GUIDlgLogonAccounts_Shown);
            this.Activated += new System.EventHandler(GUIDlgLogonAccounts_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(GUIDlgLogonAccounts_FormClosing);
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Runs InitializeComponent and reports any exception as false instead of letting it
        /// escape; the attribute also lets this catch see corrupted-state exceptions such as access
        /// violations.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool LSInitializeComponent()
        {
            bool bRet = true;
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
        /// True only when FLS_ISLIGHT_LOGON holds for the owner and IsSyncServerReachable returns
        /// false; DoStartUp uses the result to hide Create.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsSyncClient()
        {
            // The reachability check runs only when the first test is true, because &&
            // short-circuits.
            bool bRes = Module1.FLS_ISLIGHT_LOGON(m_pLSOwner) && !Module1.IsSyncServerReachable(m_pLSOwner, (sbyte*)0);



            return bRes;
        }


        /// <summary>
        /// When the new design is requested and available, recolors the dialog from desktop pixels.
        /// It copies the shell window's pixels at the form's scaled bounds into a memory bitmap,
        /// takes pixel (10,10) as the form and tool-strip background, then copies the area under
        /// btnCreate to derive a shared button background and a lightened text color. When
        /// m_bNewLogonDesign is false, or the new design is unavailable, nothing changes.
        /// </summary>
        public unsafe void SetWindows10Style(HWND__* hwnd)
        {
            double dScale;
            HWND__* hDesktopWnd;
            HDC__* hDstDC = null;
            HDC__* hSrcDC = null;
            HBITMAP__* hCaptureBitmap = null;
            HBITMAP__* hCaptureBitmap1 = null;
            uint intArgb;
            int x, y, width, height;
            System.Drawing.Size cs;

            if (!m_bNewLogonDesign)
            {
            }
            else
            {
                // Returns before any window or color change when the owner does not report the new
                // window design.
                if ((!(Module1.IsNewWindowDesign(m_pLSOwner))))
                {
                    return;
                }


                cs = this.Size;
                width = cs.Width;
                cs = this.Size;
                height = cs.Height;
                x = this.Location.X;
                y = this.Location.Y;
                hDesktopWnd = Module1.GetShellWindow();
                dScale = Module1.GetWindowScale(hwnd);
                // A scale below 1 for this window is replaced by the scale obtained with a null
                // window handle.
                if (dScale < 1)
                {
                    dScale = Module1.GetWindowScale((HWND__*)0);
                }
                // Form bounds are in logical units while the desktop DC works in device pixels;
                // for example, a 400x300 form at (100,50) with scale 1.5 is captured as 600x450
                // from (150,75).
                width = (int)(width * dScale);
                height = (int)(height * dScale);
                x = (int)(x * dScale);
                y = (int)(y * dScale);
                hSrcDC = Module1.GetDC(hDesktopWnd);
                hDstDC = default(HDC__*);
                if (hSrcDC != null)
                {
                    hDstDC = Module1.CreateCompatibleDC(hSrcDC);
                }
                hCaptureBitmap = default(HBITMAP__*);
                if (hSrcDC != null)
                {
                    hCaptureBitmap = Module1.CreateCompatibleBitmap(hSrcDC, width, height);
                }
                // Any failed DC or bitmap allocation returns before the style is applied, leaving
                // the form as designed.
                if (((hSrcDC == null) || (hDstDC == null) || (hCaptureBitmap == null)))
                {
                    return;
                }


                if (!m_bWin10StyleActive)
                {
                    m_bWin10StyleActive = true;
                }

                // A fixed single border with empty caption text and no caption buttons leaves the
                // tool strip as the only title bar.
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                this.Text = "";

                if (this.ControlBox)
                {
                    this.ControlBox = false;
                }
                this.MaximizeBox = false;
                this.MinimizeBox = false;

                // The bitmap must be selected into the memory DC before BitBlt can copy desktop
                // pixels into it.
                Module1.SelectObject(hDstDC, (void*)hCaptureBitmap);
                Module1.BitBlt(hDstDC, 0, 0, width, height, hSrcDC, x, y, 13369376u);
                intArgb = Module1.GetPixel(hDstDC, 10, 10);               // COLORREF GetPixel([in] HDC hdc, [in] int x, [in] int y);

                // FromWin32 reads the COLORREF's low three bytes as red, green and blue, giving an
                // opaque Color.
                System.Drawing.Color dwColor = System.Drawing.ColorTranslator.FromWin32((int)intArgb);
                this.BackColor = dwColor;
                toolStripTools.BackColor = dwColor;

                btnCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                System.Drawing.Color dwColor1 = System.Drawing.Color.Transparent;
                btnCreate.FlatAppearance.CheckedBackColor = dwColor1;
                btnCreate.FlatAppearance.BorderSize = 1;
                System.Drawing.Size cSize = btnCreate.Size;
                // A second bitmap, sized to btnCreate, samples the desktop at the button's
                // on-screen offset (form origin plus button location).
                hCaptureBitmap1 = Module1.CreateCompatibleBitmap(hSrcDC, cSize.Width, cSize.Height);
                Module1.SelectObject(hDstDC, (void*)hCaptureBitmap1);

                System.Drawing.Point p1 = btnCreate.Location;
                Module1.BitBlt(hDstDC, 0, 0, cSize.Width, cSize.Height, hSrcDC, x + p1.X, y + p1.Y, 13369376u);

                intArgb = Module1.GetPixel(hDstDC, 10, 10);               // COLORREF GetPixel([in] HDC hdc, [in] int x, [in] int y);
                // The text color is a lightened copy of the sampled button background, so text and
                // background come from the same sample.
                uint intArgb1 = Module1.LightenColor(intArgb, 186);

                System.Drawing.Color dwColor2 = System.Drawing.ColorTranslator.FromWin32((int)intArgb);
                System.Drawing.Color dwColor3 = System.Drawing.ColorTranslator.FromWin32((int)intArgb1);

                btnCreate.BackColor = dwColor2;
                btnCreate.ForeColor = dwColor3;
                // The button-sized bitmap is deleted as soon as its pixel has been read.
                if ((IntPtr)hCaptureBitmap1 != IntPtr.Zero)
                {
                    Module1.DeleteObject((void*)hCaptureBitmap1);
                    hCaptureBitmap1 = (HBITMAP__*)0L;
                }

                btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                System.Drawing.Color dwColor4 = System.Drawing.Color.Transparent;
                btnDelete.FlatAppearance.CheckedBackColor = dwColor4;
                btnDelete.FlatAppearance.BorderSize = 1;
                // Delete, OK and Cancel reuse the colors sampled under btnCreate rather than
                // sampling their own areas.
                btnDelete.BackColor = dwColor2;
                btnDelete.ForeColor = dwColor3;

                btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                System.Drawing.Color dwColor5 = System.Drawing.Color.Transparent;
                btnOk.FlatAppearance.CheckedBackColor = dwColor5;
                btnOk.FlatAppearance.BorderSize = 1;
                btnOk.BackColor = dwColor2;
                btnOk.ForeColor = dwColor3;

                btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                System.Drawing.Color dwColor6 = System.Drawing.Color.Transparent;
                btnCancel.FlatAppearance.CheckedBackColor = dwColor6;
                btnCancel.FlatAppearance.BorderSize = 1;
                btnCancel.BackColor = dwColor2;
                btnCancel.ForeColor = dwColor3;

                lblTitle.ForeColor = dwColor3;
                chkbShowNext.ForeColor = dwColor3;
                lTimer.ForeColor = dwColor3;
                cmbTimeOut.ForeColor = dwColor3;

                lblTitle.BackColor = dwColor2;
                cmbTimeOut.BackColor = dwColor2;


                btnCreate.ForeColor = dwColor3;
                btnDelete.ForeColor = dwColor3;
                btnOk.ForeColor = dwColor3;
                btnCancel.ForeColor = dwColor3;


                // The form-sized bitmap and memory DC are deleted, and the desktop DC is released,
                // only after all colors have been read.
                if ((IntPtr)hCaptureBitmap != IntPtr.Zero)
                {
                    Module1.DeleteObject((void*)hCaptureBitmap);
                    hCaptureBitmap = (HBITMAP__*)0L;
                }
                if ((IntPtr)hDstDC != IntPtr.Zero)
                {
                    Module1.DeleteDC(hDstDC);
                    hDstDC = (HDC__*)0L;
                }

                if ((IntPtr)hSrcDC != IntPtr.Zero)
                {
                    Module1.ReleaseDC((HWND__*)0, hSrcDC);
                    hSrcDC = (HDC__*)0L;
                }
            }
        }

        /// <summary>
        /// Stops the countdown and hides its label, except while DoStartUp is building the tree;
        /// always returns true.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool DoCancelOutTimer()
        {
            bool bRetVal = true;


            if (!m_bOnStartUp)
            {
                this.tmrTimeOut.Enabled = false;
                this.lTimer.Visible = false;
            }


            return bRetVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool DoCancel()     // Cancel Button
        {
            bool bRetVal = bRetVal = true;

            this.m_bGlobalAbort = true;
            this.Close();


            return bRetVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool DoLogon()     // Ok Button
        {
            TAPPItem pAPPItem = null;
            bool bRetVal;
            TLSPostLogon* pLSPostLogon;

            bRetVal = true;
            // Cleared first so FormClosing, which runs inside Close, reports a logon rather than
            // an abort.
            this.m_bGlobalAbort = false;

            this.m_pSelNode = this.tvLogon.SelectedNode;


            if (m_pSelNode != null)
            {
                if ((this.m_pSelNode != this.m_pRootNode))
                {

                    pAPPItem = (TAPPItem)this.m_pSelNode.Tag;
                    if ((pAPPItem != null))
                    {

                        if (pAPPItem.bValid)
                        {

                            pLSPostLogon = pAPPItem.pLSPostLogon;
                            // The index is written only for a valid item that points into the
                            // account array; the form still closes when the write is skipped.
                            if ((IntPtr)pLSPostLogon != IntPtr.Zero)
                            {
                                *(int*)this.m_piSelIndex = pAPPItem.iIndex;
                            }
                        }
                    }

                    this.Close();
                }
            }

            // After a successful Close the selected node is neither null nor the root, so this
            // branch runs only when no account was chosen.
            if ((this.m_pSelNode == null || this.m_pSelNode == this.m_pRootNode))
            {
                this.btnDelete.Enabled = false;
                this.btnDelete.Visible = this.btnDelete.Enabled;
                this.btnOk.Enabled = false;

                this.DoListAccounts();
            }


            return bRetVal;
        }


        /// <summary>
        /// Searches every top-level node depth-first for a valid item whose iIndex equals
        /// iThisIndex and returns the first match, or null. For example, index 2 finds the third
        /// account under the root; -1 finds nothing.
        /// </summary>
        unsafe public System.Windows.Forms.TreeNode DoGetTreeNodeByIndex(int iThisIndex)
        {
            System.Windows.Forms.TreeNode pTNode;
            System.Collections.IEnumerator enumerator;
            System.Windows.Forms.TreeNodeCollection TN = null;


            enumerator = null;
            TreeNode tn1 = null;
            pTNode = null;

            TN = tvLogon.Nodes;

            enumerator = TN.GetEnumerator();
            while (enumerator.MoveNext())
            {
                tn1 = (TreeNode)enumerator.Current;
                pTNode = SetFindRecursive(tn1, (sbyte*)(IntPtr)0, iThisIndex, (sbyte*)(IntPtr)0);
                if (pTNode != null)
                {

                    break;
                }
            }

            return pTNode;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool DoClearAccounts()     // Clear 
        {
            System.Collections.IEnumerator enumerator;
            System.Windows.Forms.TreeNodeCollection TN = null;
            TreeNode tn2 = null;
            TreeNode pTNode = null;
            bool bRetVal;


            TN = tvLogon.Nodes;

            enumerator = TN.GetEnumerator();
            while (enumerator.MoveNext())
            {
                tn2 = (TreeNode)enumerator.Current;
                pTNode = SetFindRecursive(tn2, (sbyte*)(IntPtr)0, 0, (sbyte*)(IntPtr)0);
            }

            tvLogon.Nodes.Clear();
            bRetVal = true;

            return bRetVal;
        }

        /// <summary>
        /// Depth-first, parent-before-children search from treeNode. Only nodes whose Tag is a
        /// valid TAPPItem can match, and the test is chosen by precedence: the text when pFindText
        /// is non-null, otherwise the item's account ID when pFindAccountID is non-null, otherwise
        /// the index.
        /// </summary>
        unsafe public TreeNode SetFindRecursive(TreeNode treeNode, sbyte* pFindText, int iFindIndex, sbyte* pFindAccountID)
        {
            TAPPItem pAPPItem = null;
            TreeNode pFound = null;
            System.Collections.IEnumerator enumerator;
            bool bResult = false;

            if (treeNode != null)
            {
                pAPPItem = treeNode.Tag as TAPPItem;
                if (pAPPItem != null && pAPPItem.bValid)
                {
                    if ((IntPtr)pFindText != IntPtr.Zero)
                    {
                        // The sbyte* string constructor reads up to the terminating zero and
                        // decodes the bytes with the system's default ANSI code page.
                        bResult = treeNode.Text == new string(pFindText);
                    }
                    else if ((IntPtr)pFindAccountID != IntPtr.Zero)
                    {
                        // An item without an account-array entry never matches by account ID.
                        bResult = (IntPtr)pAPPItem.pLSPostLogon != IntPtr.Zero && new string(pAPPItem.pLSPostLogon->szAccountID) == new string(pFindAccountID);
                    }
                    else
                    {
                        bResult = pAPPItem.iIndex == iFindIndex;
                    }
                }
                if (bResult)
                {
                    return treeNode;
                }

                // Children are searched even when the node itself is not an item, which is how a
                // search from the root reaches the accounts.
                enumerator = treeNode.Nodes.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    pFound = SetFindRecursive((TreeNode)enumerator.Current, pFindText, iFindIndex, pFindAccountID);
                    if (pFound != null)
                    {
                        return pFound;
                    }
                }
            }

            return null;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool DoListAccounts()     // the accounts of the key file
        {
            TAPPItem pAPPItem = null;
            TLSPostLogon* pLSPostLogon;
            string sName;
            uint i;

            this.DoClearAccounts();

            this.m_pRootNode = this.tvLogon.Nodes.Add(this.Text);
            this.m_pRootNode.ImageIndex = 10;
            this.m_pRootNode.SelectedImageIndex = 10;

            // A null array yields a root with no children even when the count is nonzero.
            for (i = 0; i < this.m_dwLSPostLogon && (IntPtr)this.m_pLSPostLogon != IntPtr.Zero; i++)
            {
                pLSPostLogon = &this.m_pLSPostLogon[i];
                pAPPItem = new TAPPItem();
                pAPPItem.bValid = true;
                pAPPItem.iIndex = (int)i;
                pAPPItem.pLSPostLogon = pLSPostLogon;

                sName = new string(pLSPostLogon->szUserName);
                if (pLSPostLogon->szDomain[0] != 0)
                {
                    sName = new string(pLSPostLogon->szDomain) + "\\" + sName;
                }
                this.m_pChild = this.m_pRootNode.Nodes.Add(sName);
                this.m_pChild.Tag = pAPPItem;
                this.m_pChild.ImageIndex = 11;
                this.m_pChild.SelectedImageIndex = 11;
            }
            this.m_pRootNode.Expand();

            this.m_pSelNode = null;
            if ((IntPtr)this.m_AccountID != IntPtr.Zero)
            {
                this.m_pSelNode = this.SetFindRecursive(this.m_pRootNode, (sbyte*)(IntPtr)0, 0, this.m_AccountID);
            }
            // The index fallback is tried only when no ID match was found and the caller supplied
            // an index pointer.
            if (this.m_pSelNode == null && (IntPtr)this.m_piSelIndex != IntPtr.Zero)
            {
                this.m_pSelNode = this.DoGetTreeNodeByIndex(*this.m_piSelIndex);
            }
            this.tvLogon.SelectedNode = this.m_pSelNode != null ? this.m_pSelNode : this.m_pRootNode;

            return true;
        }

        /// <summary>
        /// Runs once, when the form is first shown. Order matters: the title is copied before
        /// SetWindows10Style clears Text, the tree is built before the countdown is armed because
        /// AfterSelect sets btnOk.Enabled, and m_bOnStartUp keeps those selection events from
        /// stopping the countdown.
        /// </summary>
        unsafe public void DoStartUp()
        {
            int iIndex;

            this.m_bOnStartUp = true;
            this.lblTitle.Text = this.Text;
            this.SetWindows10Style((HWND__*)this.Handle.ToPointer());
            this.m_bIsSyncClient = this.IsSyncClient();
            // Create is offered only when a create delegate exists, the key file is writable and
            // this is not a sync client.
            this.btnCreate.Visible = this.m_pNetOnNewAccount != null && !this.m_bWriteProtected && !this.m_bIsSyncClient;

            this.DoListAccounts();

            // Time-out in seconds, after which the selected account logs on
            this.cmbTimeOut.Items.Clear();
            this.cmbTimeOut.Items.AddRange(new object[] { "0", "5", "10", "15", "30", "60" });
            // A time-out that is not among the fixed choices is appended and selected; for
            // example, 20 appears as a seventh entry.
            iIndex = this.cmbTimeOut.Items.IndexOf(this.m_dwTimeOut.ToString());
            if (iIndex < 0)
            {
                iIndex = this.cmbTimeOut.Items.Add(this.m_dwTimeOut.ToString());
            }
            this.cmbTimeOut.SelectedIndex = iIndex;
            this.lTimer.Text = this.m_dwTimeOut.ToString();
            // The countdown starts only for a positive time-out and only when the initial
            // selection enabled OK, meaning an account rather than the root was preselected.
            this.lTimer.Visible = this.m_dwTimeOut > 0 && this.btnOk.Enabled;
            this.tmrTimeOut.Enabled = this.lTimer.Visible;

            // Without a card-check delegate the card timer stays off.
            this.tmrCardInsert.Enabled = this.m_pNetIsCardInsert != null;
            this.tvLogon.Focus();
            this.m_bOnStartUp = false;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool OnNewAccount()     // Create Button
        {
            bool bRetVal = false;
            TLSPostLogon* pLSPostLogon = this.m_pLSPostLogon;
            uint dwLSPostLogon = this.m_dwLSPostLogon;

            this.DoCancelOutTimer();
            if (this.m_pNetOnNewAccount != null)
            {
                bRetVal = this.m_pNetOnNewAccount(this.m_pNetUserData, this.m_pUserData, this.m_pKeyFile, &pLSPostLogon, &dwLSPostLogon);
                if (bRetVal)
                {
                    this.m_pLSPostLogon = pLSPostLogon;
                    this.m_dwLSPostLogon = dwLSPostLogon;
                    // Clearing the account ID keeps DoListAccounts from reselecting the old
                    // account, so the explicit selection below decides.
                    Module1.FreeString((void*)this.m_AccountID);
                    this.m_AccountID = (sbyte*)(IntPtr)0;
                    this.DoListAccounts();
                    this.m_pSelNode = this.DoGetTreeNodeByIndex((int)dwLSPostLogon - 1);
                    if (this.m_pSelNode != null)
                    {
                        this.tvLogon.SelectedNode = this.m_pSelNode;
                    }
                }
            }

            return bRetVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool OnRmvAccount()     // Delete Button
        {
            bool bRetVal = false;
            TAPPItem pAPPItem = null;
            TLSPostLogon* pLSPostLogon = this.m_pLSPostLogon;
            uint dwLSPostLogon = this.m_dwLSPostLogon;

            this.DoCancelOutTimer();
            this.m_pSelNode = this.tvLogon.SelectedNode;
            if (this.m_pSelNode != null && this.m_pSelNode != this.m_pRootNode && this.m_pNetOnRmvAccount != null)
            {
                pAPPItem = this.m_pSelNode.Tag as TAPPItem;
                if (pAPPItem != null && pAPPItem.bValid)
                {
                    bRetVal = this.m_pNetOnRmvAccount(this.m_pNetUserData, this.m_pUserData, this.m_pKeyFile, pAPPItem.iIndex, &pLSPostLogon, &dwLSPostLogon);
                    if (bRetVal)
                    {
                        this.m_pLSPostLogon = pLSPostLogon;
                        this.m_dwLSPostLogon = dwLSPostLogon;
                        Module1.FreeString((void*)this.m_AccountID);
                        this.m_AccountID = (sbyte*)(IntPtr)0;
                        // Index -1 matches no item, so the rebuilt tree selects the root and OK
                        // and Delete end up disabled.
                        if ((IntPtr)this.m_piSelIndex != IntPtr.Zero)
                        {
                            *this.m_piSelIndex = -1;
                        }
                        this.DoListAccounts();
                    }
                }
            }

            return bRetVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        unsafe public bool IsCardInsert()
        {
            return this.m_pNetIsCardInsert == null || this.m_pNetIsCardInsert(this.m_pNetUserData, this.m_pUserData);
        }

        #region onEvent
        private unsafe void GUIDlgLogonAccounts_Activated(object sender, System.EventArgs e)
        {
            this.lblTitle.Text = this.Text;
        }

        /// <summary>
        /// Stops both timers so neither can tick during or after closing, then reports the outcome
        /// to the caller's pointers.
        /// </summary>
        private unsafe void GUIDlgLogonAccounts_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.tmrTimeOut.Enabled = false;
            this.tmrCardInsert.Enabled = false;

            // The combo holds strings such as "15", which are parsed back to a number of seconds.
            if ((IntPtr)this.m_pdwTimeOut != IntPtr.Zero && this.cmbTimeOut.SelectedItem != null)
            {
                *this.m_pdwTimeOut = uint.Parse((string)this.cmbTimeOut.SelectedItem);
            }
            this.m_bRetVal = !this.m_bGlobalAbort;
            if ((IntPtr)this.m_pbAbort != IntPtr.Zero)
            {
                *this.m_pbAbort = this.m_bGlobalAbort;
            }
        }

        /// <summary>
        /// Counts down one second per tick, stopping at zero without wrapping the unsigned value.
        /// With a time-out of 5, the label reads 4, 3, 2, 1, 0, and on the fifth tick OK is pressed
        /// if it is enabled.
        /// </summary>
        private void tmrTimeOut_Tick(object sender, System.EventArgs e)
        {
            if (this.m_dwTimeOut > 0)
            {
                this.m_dwTimeOut--;
            }
            this.lTimer.Text = this.m_dwTimeOut.ToString();
            if (this.m_dwTimeOut == 0)
            {
                this.tmrTimeOut.Enabled = false;
                if (this.btnOk.Enabled)
                {
                    this.btnOk_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Toggles between maximized and normal; the button caption is set from the resulting
        /// state.
        /// </summary>
        private void btnMaximize_Click(object sender, System.EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            this.btnMaximize.Text = this.WindowState == FormWindowState.Maximized ? "2" : "1";
        }


        private void tvLogon_Click(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// A double-click acts like OK only when OK is enabled, that is, when an account node is
        /// selected.
        /// </summary>
        private void tvLogon_DoubleClick(object sender, System.EventArgs e)     // Ok Button
        {
            bool bBoolVal = true;

            if (this.btnOk.Enabled == bBoolVal)
            {
                this.DoCancelOutTimer();
                this.DoLogon();
            }
        }


        /// <summary>
        /// Disabling the button while the delegate runs keeps a second click from starting another
        /// create.
        /// </summary>
        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            this.btnCreate.Enabled = false;
            this.OnNewAccount();

            this.btnCreate.Enabled = true;
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.btnDelete.Enabled = false;
            this.OnRmvAccount();
            // Delete is then enabled to match OK, which AfterSelect has set from the rebuilt
            // tree's selection.
            this.btnDelete.Enabled = this.btnOk.Enabled;
        }

        /// <summary>
        /// Disabling OK during DoLogon keeps the countdown or a key press from re-entering it; if
        /// the form stays open, OK is enabled again here.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)     // Ok Button
        {
            this.btnOk.Enabled = false;

            this.DoCancelOutTimer();
            this.DoLogon();

            this.btnOk.Enabled = true;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)     // Cancel Button
        {
            this.btnCancel.Enabled = false;

            this.DoCancel();

            this.btnCancel.Enabled = true;
        }


        /// <summary>
        /// Opening the time-out list counts as user interaction and stops the countdown.
        /// </summary>
        private void cmbTimeOut_Click(object sender, System.EventArgs e)
        {
            DoCancelOutTimer();
        }


        /// <summary>
        /// Polled every second; a failed card check cancels the dialog just as the Cancel button
        /// does.
        /// </summary>
        private void tmrCardInsert_Tick(object sender, System.EventArgs e)
        {
            if (!this.IsCardInsert())
            {
                this.btnCancel_Click(sender, (System.EventArgs)null);
            }
        }

        private void GUIDlgLogonAccounts_Shown(object sender, System.EventArgs e)
        {
            DoStartUp();
        }

        /// <summary>
        /// Every selection change updates OK and Delete and stops the countdown, except during
        /// start-up. The root disables both; an account enables OK, and enables Delete only when
        /// the key file is writable and admin rights are active.
        /// </summary>
        private void tvLogon_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            this.m_pSelNode = this.tvLogon.SelectedNode;

            if ((this.m_pSelNode != null))
            {
                if ((this.m_pSelNode == this.m_pRootNode))
                {
                    this.btnDelete.Enabled = false;
                    this.btnDelete.Visible = this.btnDelete.Enabled;
                    this.btnOk.Enabled = false;
                }
                else
                {
                    this.btnDelete.Enabled = (!(this.m_bWriteProtected)) && this.m_bIsUserWithAdminrightsActive;
                    this.btnDelete.Visible = this.btnDelete.Enabled;
                    this.btnOk.Enabled = true;
                }
            }

            this.DoCancelOutTimer();
        }

        /// <summary>
        /// The three handled key codes trigger OK, Cancel and Delete, and each runs only when its
        /// button is enabled. These keys are marked handled even when the button is disabled, so
        /// the tree does not process them.
        /// </summary>
        private void tvLogon_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                if (this.btnOk.Enabled)
                {
                    this.btnOk_Click(sender, (System.EventArgs)null);
                }

                e.Handled = true;
            }
            else
            {
                if (e.KeyValue == 27)
                {
                    if (this.btnCancel.Enabled)
                    {
                        this.btnCancel_Click(sender, (System.EventArgs)null);
                    }

                    e.Handled = true;
                }
                else
                {
                    if (e.KeyValue == 46)
                    {
                        if (this.btnDelete.Enabled)
                        {
                            this.btnDelete_Click(sender, (System.EventArgs)null);
                        }

                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// A left press on the tool strip or title records the starting point for dragging the
        /// form.
        /// </summary>
        private void toolStripTools_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e != null && e.Button == MouseButtons.Left)
            {
                m_LocPoint = e.Location;
                m_bLocPointValid = true;
            }
        }

        /// <summary>
        /// Each left-button move shifts the form by the pointer's offset from the recorded point,
        /// which keeps that point under the pointer; for example, a pointer 7 pixels right of it
        /// moves the form 7 pixels right.
        /// </summary>
        private void toolStripTools_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_bLocPointValid)
            {
                if (e != null && e.Button == MouseButtons.Left)
                {
                    this.Left = this.Left + (e.Location.X - m_LocPoint.X);
                    this.Top = this.Top + (e.Location.Y - m_LocPoint.Y);
                }
            }
        }

        private void btnMinimize_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The tool-strip close button goes through the Cancel path, so closing this way reports an
        /// abort.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        private void toolStripTools_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btnMaximize_Click(sender, e);
        }

        private void lblTitle_DoubleClick(object sender, System.EventArgs e)
        {
            btnMaximize_Click(sender, e);
        }

        private void GUIDlgLogonAccounts_Deactivate(object sender, System.EventArgs e)
        {
            m_bLocPointValid = false;
        }

        #endregion onEvent

        #region Dispose
        /// <summary>
        /// A disposing call releases the unmanaged members first; the finally ensures base disposal
        /// runs even when a release throws. A finalizer call skips ReleaseResources and disposes
        /// only the base.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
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
            {
                base.Dispose(false);
            }
        }

        #endregion Dispose
        #endregion Methods
    }

    /// <summary>An account of the list: its entry in the caller's array and its index there.</summary>
    public class TAPPItem
    {
        /// <summary>
        /// Only items with this flag set can be found by SetFindRecursive or used for logon or
        /// removal; DoListAccounts sets it on every item it creates.
        /// </summary>
        public bool bValid;
        /// <summary>
        /// Zero-based position in m_pLSPostLogon; it is written to *m_piSelIndex on logon and
        /// passed to the remove delegate.
        /// </summary>
        public int iIndex;
        /// <summary>
        /// Points into the account array as it was when the tree was built; each rebuild after a
        /// create or remove gives new items pointing into the new array.
        /// </summary>
        public unsafe TLSPostLogon* pLSPostLogon;
    }

    /// <summary>Creates an account in the key file; hands back the caller's account array, renewed.</summary>
    public unsafe delegate bool TNETOnNewAccount(Object pNetUserData, void* pUserData, sbyte* pKeyFile, TLSPostLogon** ppLSPostLogon, uint* pdwLSPostLogon);
    /// <summary>Removes the account of the index from the key file; hands back the caller's account array, renewed.</summary>
    public unsafe delegate bool TNETOnRmvAccount(Object pNetUserData, void* pUserData, sbyte* pKeyFile, int iIndex, TLSPostLogon** ppLSPostLogon, uint* pdwLSPostLogon);
    /// <summary>Whether the card that logs on is still in its reader.</summary>
    public unsafe delegate bool TNETIsCardInsert(Object pNetUserData, void* pUserData);
}
