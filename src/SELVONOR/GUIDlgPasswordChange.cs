/*
 * Lets the user type a new password twice, shows its strength on a bar, and on OK writes the ANSI
 * text into a native buffer owned by the caller. The caller sets the public fields before showing
 * the form (buffer and size, owner, flags, registry location) and reads m_LSEvent, m_bRetVal and
 * m_bGlobalAbort after it closes. FormClosing checks the entries, copies the password and blanks
 * both boxes. In scrambler mode two 50 ms timers pass random codes to Module1.ScrambleKey for the
 * focused box, and eight picture buttons post fixed message sequences into it, pausing the
 * scrambler while they do. Start-up runs Load, Shown and then a one-shot timer that may recolour
 * the window from the screen behind it; Dispose frees the native strings and objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace SELVONOR
{
    public unsafe partial class GUIDlgPasswordChange : Form
    {
        #region Attributes
        private System.Windows.Forms.Label lblQualiProzent;
        private System.Windows.Forms.TextBox edtPassword2;
        private System.Windows.Forms.ProgressBar pbQuali;
        private System.Windows.Forms.Timer tmrScrambler2;
        private System.Windows.Forms.PictureBox imgPass8;
        private System.Windows.Forms.Panel pnlInfoHeader;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlInput;
        private System.Windows.Forms.PictureBox imgPass5;
        private System.Windows.Forms.PictureBox imgPass6;
        private System.Windows.Forms.PictureBox imgPass7;
        private System.Windows.Forms.PictureBox imgPass2;
        private System.Windows.Forms.PictureBox imgPass3;
        private System.Windows.Forms.PictureBox imgPass4;
        private System.Windows.Forms.PictureBox imgPass1;
        private System.Windows.Forms.Button btnChangeSymmSystem;
        /// <summary>
        /// Both scrambler timers tick every 50 ms. Each tick turns its own timer off and turns it
        /// back on only if m_bRestartTimer1 or m_bRestartTimer2 is still true.
        /// </summary>
        private System.Windows.Forms.Timer tmrScrambler1;
        private System.Windows.Forms.Panel pnlInfoButton;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.CheckBox chkUseScrambler;
        private System.Windows.Forms.Panel pnlUnten;
        private System.Windows.Forms.Label stPassword;
        private System.Windows.Forms.Panel pnlText;
        private System.Windows.Forms.Button btnExtKeybd;
        private System.Windows.Forms.TextBox edtPassword1;
        private System.Windows.Forms.Button btnPasswortSichtbar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripLabel lblTitle;
        /// <summary>
        /// One-shot timer: Shown enables it and its first tick disables it, so the styling and
        /// focus in tmrStartUp_Tick run once, after the form is on screen.
        /// </summary>
        private System.Windows.Forms.Timer tmrStartUp;
        private System.Windows.Forms.ToolStrip toolStripNewCredPass;
        /// <summary>
        /// Load fills this with the two algorithm names. Because Sorted is true the list is in
        /// alphabetical order, and Load falls back to index 0 when the stored name is not in the
        /// list.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPass;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Native strings freed in ReleaseResources; nothing else in this form reads them.
        /// </summary>
        public sbyte* m_pszScramblePass1 = null;
        public sbyte* m_pszScramblePass2 = null;
        /// <summary>
        /// Shared by both scrambler timers. The count steps through 0..5 and wraps, and a scramble
        /// is tried only on the tick where the count equals m_dwScrambleCode.
        /// </summary>
        public uint m_dwScrambleCount = 0;
        public uint m_dwScrambleCode = 0;
        public uint m_dwPassScramble = 50;
        /// <summary>
        /// KeyDown in the first box sets this and every KeyUp there clears it, so KeyUp acts only
        /// on a key whose KeyDown the same box also received.
        /// </summary>
        public bool m_bValidKey1 = false;
        public bool m_bValidKey2 = false;
        /// <summary>
        /// True means the next KeyDown or picture click may start the box's timer. Starting the
        /// timer sets it false, and Leave sets it true again.
        /// </summary>
        public bool m_bStartScrambler1 = true;
        public bool m_bStartScrambler2 = true;
        /// <summary>
        /// Read at the end of each tick to decide whether the timer turns itself back on. Leave
        /// clears it, and so does a text that has grown too long for scrambling.
        /// </summary>
        public bool m_bRestartTimer1 = true;
        public bool m_bRestartTimer2 = true;
        /// <summary>
        /// Holds the result of the last ScrambleKey call for the box. The Leave handler runs
        /// pending messages until it is false, and a KeyUp of any key other than Enter clears it.
        /// </summary>
        public bool m_bMemScbler1 = false;
        public bool m_bMemScbler2 = false;
        /// <summary>
        /// Scrambler mode. It makes '#' the password character instead of '*', shows pnlInput and
        /// gates the timers. The picture handlers clear it for as long as they post messages.
        /// </summary>
        public bool m_bScrambler = false;
        public bool m_bChkUseScramblerOK = false;
        /// <summary>
        /// A tick scrambles only when this and m_bScrambler are both true; chkUseScrambler_Click
        /// sets the two together.
        /// </summary>
        public bool m_bScramblerActiv = false;
        /// <summary>
        /// When true, Load hides the scrambler check box.
        /// </summary>
        public bool m_bNoScrambler = false;
        /// <summary>
        /// Guards the first Activated event, so focus is moved to the first box once and not on
        /// every reactivation.
        /// </summary>
        public bool m_bStartUpTimer = false;
        public bool m_b4EyeSystem = false;
        /// <summary>
        /// SetWindows10Style does anything only when this is true and Module1.IsNewWindowDesign
        /// also returns true.
        /// </summary>
        public bool m_bNewLogonDesign = false;
        public bool m_bWin10StyleActive = false;

        /// <summary>
        /// Caller-owned buffer of m_dwPasswordSize bytes. FormClosing writes the new password into
        /// it as a zero-terminated ANSI string of at most size minus one characters.
        /// ReleaseResources does not free it.
        /// </summary>
        public sbyte* m_pPassword = null;
        public sbyte* m_pProductID = null;
        public sbyte* m_pUsrNam = null;
        /// <summary>
        /// Zero leaves the text boxes at their default MaxLength and skips the copy in FormClosing.
        /// </summary>
        public uint m_dwPasswordSize = 0;
        public TLSSkin* m_pLSSkin = null;
        /// <summary>
        /// How the dialog is being closed. OK, Cancel and the symmetric-system button set it before
        /// calling Close (the header close button and key 27 go through Cancel). FormClosing resets
        /// it to TLSELOSEFOCUS when it refuses an OK.
        /// </summary>
        public tag_TLSEvent m_LSEvent = tag_TLSEvent.TLSELOSEFOCUS;
        public HWND__* m_hWndParent = null;
        public TLSUserConfig* m_pLSUserConfig = null;
        public TLSErrHandler* m_pLSErrHandler = null;
        public TLSOwner* m_pLSOwner = null;
        public bool m_bReinitWithScrambler = false;
        /// <summary>
        /// Results for the caller after closing: m_bRetVal is true only for an accepted OK,
        /// m_bGlobalAbort only for Cancel, and m_bLoopAgain records that the last OK was refused.
        /// </summary>
        public bool m_bRetVal = false;
        public bool m_bLoopAgain = false;
        public bool m_bGlobalAbort = false;
        /// <summary>
        /// Registry subkey under HKEY_CURRENT_USER, and the value name, for the chosen algorithm.
        /// The combo box strip is shown only when both are set.
        /// </summary>
        public sbyte* m_pEncAlgRegKey = null;
        public sbyte* m_pEncAlgRegNam = null;
        /// <summary>
        /// Drag state for moving the window by its header. The press point is kept in m_LocPoint,
        /// and Deactivate clears the flag.
        /// </summary>
        public bool m_bLocPointValid = false;
        public Point m_LocPoint;
        /// <summary>
        /// Load copies the form's border style here before SetWindows10Style can switch it to
        /// FixedSingle.
        /// </summary>
        public FormBorderStyle m_FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
    #endregion

    #region Methods 
    /// <summary>
    /// Builds the control tree and wires the events; sizes, positions and texts come from the
    /// form's resources through ApplyResources. The header panel, the top tool strip and its title
    /// label share the same MouseDown and MouseMove handlers, so any of them drags the window.
    /// pbQuali starts at 50 but Load recomputes it, and tmrStartUp keeps the default Timer
    /// interval.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgPasswordChange));
      this.imgPass8 = new System.Windows.Forms.PictureBox();
      this.pnlInfoHeader = new System.Windows.Forms.Panel();
      this.toolStrip = new System.Windows.Forms.ToolStrip();
      this.btnClose = new System.Windows.Forms.ToolStripButton();
      this.lblTitle = new System.Windows.Forms.ToolStripLabel();
      this.pbQuali = new System.Windows.Forms.ProgressBar();
      this.lblInfo = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Button();
      this.pnlInput = new System.Windows.Forms.Panel();
      this.imgPass5 = new System.Windows.Forms.PictureBox();
      this.imgPass6 = new System.Windows.Forms.PictureBox();
      this.imgPass7 = new System.Windows.Forms.PictureBox();
      this.imgPass2 = new System.Windows.Forms.PictureBox();
      this.imgPass3 = new System.Windows.Forms.PictureBox();
      this.imgPass4 = new System.Windows.Forms.PictureBox();
      this.imgPass1 = new System.Windows.Forms.PictureBox();
      this.btnChangeSymmSystem = new System.Windows.Forms.Button();
      this.tmrScrambler1 = new System.Windows.Forms.Timer(this.components);
      this.pnlInfoButton = new System.Windows.Forms.Panel();
      this.btnOk = new System.Windows.Forms.Button();
      this.chkUseScrambler = new System.Windows.Forms.CheckBox();
      this.pnlUnten = new System.Windows.Forms.Panel();
      this.toolStripNewCredPass = new System.Windows.Forms.ToolStrip();
      this.toolStripComboBoxPass = new System.Windows.Forms.ToolStripComboBox();
      this.stPassword = new System.Windows.Forms.Label();
      this.pnlText = new System.Windows.Forms.Panel();
      this.lblQualiProzent = new System.Windows.Forms.Label();
      this.edtPassword2 = new System.Windows.Forms.TextBox();
      this.btnExtKeybd = new System.Windows.Forms.Button();
      this.edtPassword1 = new System.Windows.Forms.TextBox();
      this.btnPasswortSichtbar = new System.Windows.Forms.Button();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.tmrScrambler2 = new System.Windows.Forms.Timer(this.components);
      this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.imgPass8)).BeginInit();
      this.pnlInfoHeader.SuspendLayout();
      this.toolStrip.SuspendLayout();
      this.pnlInput.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass1)).BeginInit();
      this.pnlInfoButton.SuspendLayout();
      this.pnlUnten.SuspendLayout();
      this.toolStripNewCredPass.SuspendLayout();
      this.pnlText.SuspendLayout();
      this.SuspendLayout();
      // 
      // imgPass8
      // 
      this.imgPass8.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.imgPass8, "imgPass8");
      this.imgPass8.Name = "imgPass8";
      this.imgPass8.TabStop = false;
      this.imgPass8.Click += new System.EventHandler(this.imgPass8_Click);
      // 
      // pnlInfoHeader
      // 
      this.pnlInfoHeader.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
      this.pnlInfoHeader.Controls.Add(this.toolStrip);
      this.pnlInfoHeader.Controls.Add(this.pbQuali);
      this.pnlInfoHeader.Controls.Add(this.lblInfo);
      this.pnlInfoHeader.Name = "pnlInfoHeader";
      this.pnlInfoHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
      this.pnlInfoHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
      // 
      // toolStrip
      // 
      resources.ApplyResources(this.toolStrip, "toolStrip");
      this.toolStrip.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
      this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.lblTitle});
      this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDoubleClick);
      this.toolStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
      this.toolStrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
      // 
      // btnClose
      // 
      this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btnClose.AutoToolTip = false;
      this.btnClose.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
      resources.ApplyResources(this.btnClose, "btnClose");
      this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
      this.btnClose.Name = "btnClose";
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // lblTitle
      // 
      this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
      this.lblTitle.Name = "lblTitle";
      resources.ApplyResources(this.lblTitle, "lblTitle");
      this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
      this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
      this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
      // 
      // pbQuali
      // 
      resources.ApplyResources(this.pbQuali, "pbQuali");
      this.pbQuali.Name = "pbQuali";
      this.pbQuali.Value = 50;
      // 
      // lblInfo
      // 
      resources.ApplyResources(this.lblInfo, "lblInfo");
      this.lblInfo.BackColor = System.Drawing.Color.Transparent;
      this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
      this.lblInfo.Name = "lblInfo";
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // pnlInput
      // 
      resources.ApplyResources(this.pnlInput, "pnlInput");
      this.pnlInput.Controls.Add(this.imgPass8);
      this.pnlInput.Controls.Add(this.imgPass5);
      this.pnlInput.Controls.Add(this.imgPass6);
      this.pnlInput.Controls.Add(this.imgPass7);
      this.pnlInput.Controls.Add(this.imgPass2);
      this.pnlInput.Controls.Add(this.imgPass3);
      this.pnlInput.Controls.Add(this.imgPass4);
      this.pnlInput.Controls.Add(this.imgPass1);
      this.pnlInput.Name = "pnlInput";
      // 
      // imgPass5
      // 
      this.imgPass5.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.imgPass5, "imgPass5");
      this.imgPass5.Name = "imgPass5";
      this.imgPass5.TabStop = false;
      this.imgPass5.Click += new System.EventHandler(this.imgPass5_Click);
      // 
      // imgPass6
      // 
      this.imgPass6.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.imgPass6, "imgPass6");
      this.imgPass6.Name = "imgPass6";
      this.imgPass6.TabStop = false;
      this.imgPass6.Click += new System.EventHandler(this.imgPass6_Click);
      // 
      // imgPass7
      // 
      this.imgPass7.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.imgPass7, "imgPass7");
      this.imgPass7.Name = "imgPass7";
      this.imgPass7.TabStop = false;
      this.imgPass7.Click += new System.EventHandler(this.imgPass7_Click);
      // 
      // imgPass2
      // 
      this.imgPass2.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.imgPass2, "imgPass2");
      this.imgPass2.Name = "imgPass2";
      this.imgPass2.TabStop = false;
      this.imgPass2.Click += new System.EventHandler(this.imgPass2_Click);
      // 
      // imgPass3
      // 
      this.imgPass3.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.imgPass3, "imgPass3");
      this.imgPass3.Name = "imgPass3";
      this.imgPass3.TabStop = false;
      this.imgPass3.Click += new System.EventHandler(this.imgPass3_Click);
      // 
      // imgPass4
      // 
      this.imgPass4.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.imgPass4, "imgPass4");
      this.imgPass4.Name = "imgPass4";
      this.imgPass4.TabStop = false;
      this.imgPass4.Click += new System.EventHandler(this.imgPass4_Click);
      // 
      // imgPass1
      // 
      this.imgPass1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.imgPass1, "imgPass1");
      this.imgPass1.Name = "imgPass1";
      this.imgPass1.TabStop = false;
      this.imgPass1.Click += new System.EventHandler(this.imgPass1_Click);
      // 
      // btnChangeSymmSystem
      // 
      resources.ApplyResources(this.btnChangeSymmSystem, "btnChangeSymmSystem");
      this.btnChangeSymmSystem.ForeColor = System.Drawing.SystemColors.ControlLight;
      this.btnChangeSymmSystem.Name = "btnChangeSymmSystem";
      this.btnChangeSymmSystem.UseVisualStyleBackColor = true;
      this.btnChangeSymmSystem.Click += new System.EventHandler(this.btnChangeSymmSystem_Click);
      // 
      // tmrScrambler1
      // 
      this.tmrScrambler1.Interval = 50;
      this.tmrScrambler1.Tick += new System.EventHandler(this.tmrScrambler1_Tick);
      // 
      // pnlInfoButton
      // 
      this.pnlInfoButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
      this.pnlInfoButton.Controls.Add(this.btnCancel);
      this.pnlInfoButton.Controls.Add(this.btnChangeSymmSystem);
      this.pnlInfoButton.Controls.Add(this.btnOk);
      this.pnlInfoButton.Name = "pnlInfoButton";
      // 
      // btnOk
      // 
      resources.ApplyResources(this.btnOk, "btnOk");
      this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLight;
      this.btnOk.Name = "btnOk";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // chkUseScrambler
      // 
      resources.ApplyResources(this.chkUseScrambler, "chkUseScrambler");
      this.chkUseScrambler.BackColor = System.Drawing.Color.Transparent;
      this.chkUseScrambler.Name = "chkUseScrambler";
      this.chkUseScrambler.UseVisualStyleBackColor = false;
      this.chkUseScrambler.Click += new System.EventHandler(this.chkUseScrambler_Click);
      // 
      // pnlUnten
      // 
      resources.ApplyResources(this.pnlUnten, "pnlUnten");
      this.pnlUnten.Controls.Add(this.toolStripNewCredPass);
      this.pnlUnten.Controls.Add(this.chkUseScrambler);
      this.pnlUnten.Name = "pnlUnten";
      // 
      // toolStripNewCredPass
      // 
      resources.ApplyResources(this.toolStripNewCredPass, "toolStripNewCredPass");
      this.toolStripNewCredPass.BackColor = System.Drawing.Color.Transparent;
      this.toolStripNewCredPass.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStripNewCredPass.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxPass});
      this.toolStripNewCredPass.Name = "toolStripNewCredPass";
      // 
      // toolStripComboBoxPass
      // 
      this.toolStripComboBoxPass.AutoToolTip = true;
      this.toolStripComboBoxPass.BackColor = System.Drawing.SystemColors.Info;
      this.toolStripComboBoxPass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.toolStripComboBoxPass.DropDownWidth = 300;
      resources.ApplyResources(this.toolStripComboBoxPass, "toolStripComboBoxPass");
      this.toolStripComboBoxPass.Name = "toolStripComboBoxPass";
      this.toolStripComboBoxPass.Sorted = true;
      this.toolStripComboBoxPass.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxPass_SelectedIndexChanged);
      // 
      // stPassword
      // 
      resources.ApplyResources(this.stPassword, "stPassword");
      this.stPassword.Name = "stPassword";
      // 
      // pnlText
      // 
      this.pnlText.BackColor = System.Drawing.SystemColors.Control;
      this.pnlText.Controls.Add(this.lblQualiProzent);
      this.pnlText.Controls.Add(this.edtPassword2);
      this.pnlText.Controls.Add(this.btnExtKeybd);
      this.pnlText.Controls.Add(this.edtPassword1);
      this.pnlText.Controls.Add(this.btnPasswortSichtbar);
      this.pnlText.Controls.Add(this.stPassword);
      this.pnlText.Controls.Add(this.pnlUnten);
      this.pnlText.Controls.Add(this.pnlInput);
      resources.ApplyResources(this.pnlText, "pnlText");
      this.pnlText.Name = "pnlText";
      // 
      // lblQualiProzent
      // 
      resources.ApplyResources(this.lblQualiProzent, "lblQualiProzent");
      this.lblQualiProzent.ForeColor = System.Drawing.Color.Green;
      this.lblQualiProzent.Name = "lblQualiProzent";
      // 
      // edtPassword2
      // 
      this.edtPassword2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.edtPassword2, "edtPassword2");
      this.edtPassword2.Name = "edtPassword2";
      this.edtPassword2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPassword2_KeyDown);
      this.edtPassword2.Leave += new System.EventHandler(this.edtPassword2_Leave);
      this.edtPassword2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtPassword2_KeyUp);
      this.edtPassword2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPassword2_KeyPress);
      // 
      // btnExtKeybd
      // 
      resources.ApplyResources(this.btnExtKeybd, "btnExtKeybd");
      this.btnExtKeybd.BackColor = System.Drawing.Color.Transparent;
      this.btnExtKeybd.Name = "btnExtKeybd";
      this.btnExtKeybd.UseVisualStyleBackColor = false;
      this.btnExtKeybd.Click += new System.EventHandler(this.btnExtKeybd_Click);
      // 
      // edtPassword1
      // 
      this.edtPassword1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.edtPassword1, "edtPassword1");
      this.edtPassword1.Name = "edtPassword1";
      this.edtPassword1.TextChanged += new System.EventHandler(this.edtPassword1_TextChanged);
      this.edtPassword1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPassword1_KeyDown);
      this.edtPassword1.Leave += new System.EventHandler(this.edtPassword1_Leave);
      this.edtPassword1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtPassword1_KeyUp);
      this.edtPassword1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPassword1_KeyPress);
      // 
      // btnPasswortSichtbar
      // 
      resources.ApplyResources(this.btnPasswortSichtbar, "btnPasswortSichtbar");
      this.btnPasswortSichtbar.Name = "btnPasswortSichtbar";
      this.btnPasswortSichtbar.UseVisualStyleBackColor = true;
      this.btnPasswortSichtbar.Click += new System.EventHandler(this.btnPasswortSichtbar_Click);
      // 
      // tmrScrambler2
      // 
      this.tmrScrambler2.Interval = 50;
      this.tmrScrambler2.Tick += new System.EventHandler(this.tmrScrambler2_Tick);
      // 
      // tmrStartUp
      // 
      this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.pnlInfoHeader);
      this.Controls.Add(this.pnlInfoButton);
      this.Controls.Add(this.pnlText);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "GUIDlgPasswordChange";
      this.Deactivate += new System.EventHandler(this.GUIDlgPasswordChange_Deactivate);
      this.Load += new System.EventHandler(this.GUIDlgPasswordChange_Load);
      this.Activated += new System.EventHandler(this.GUIDlgPasswordChange_Activated);
      this.Shown += new System.EventHandler(this.GUIDlgPasswordChange_Shown);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgPasswordChange_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.imgPass8)).EndInit();
      this.pnlInfoHeader.ResumeLayout(false);
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.pnlInput.ResumeLayout(false);
      this.pnlInput.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imgPass1)).EndInit();
      this.pnlInfoButton.ResumeLayout(false);
      this.pnlInfoButton.PerformLayout();
      this.pnlUnten.ResumeLayout(false);
      this.pnlUnten.PerformLayout();
      this.toolStripNewCredPass.ResumeLayout(false);
      this.toolStripNewCredPass.PerformLayout();
      this.pnlText.ResumeLayout(false);
      this.pnlText.PerformLayout();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Recolours the dialog to match the screen behind it. The area under the form is copied from
    /// the shell window's device context into a memory bitmap, and the pixel at (10,10) becomes the
    /// background. A second copy, taken at the Change-system button's offset, gives the button
    /// colour, and a lightened version of it is used for text. Nothing happens unless both design
    /// checks pass and the DC, the memory DC and the bitmap were all obtained.
    /// </summary>
    public void SetWindows10Style(HWND__* hwnd)
    {
      if (m_bNewLogonDesign == true)
      {
        if (Module1.IsNewWindowDesign(m_pLSOwner) == true)
        {

          int nWidth = Width;
          int nHeight = Height;
          int nLeft = Location.X;
          int nTop = Location.Y;

          HWND__* hWnd = Module1.GetShellWindow();

          // The form's size and position are logical values, and multiplying by the scale gives
          // the physical screen area. A scale below 1 for the window is replaced by the scale for
          // no window. Example: 400 x 300 at (100, 50) with a scale of 1.5 becomes 600 x 450 at
          // (150, 75).
          double dProz = Module1.GetWindowScale(hwnd);
          if (dProz < 1)
          {
            dProz = Module1.GetWindowScale(null);
          }

          nWidth = (int)(nWidth * dProz);
          nHeight = (int)(nHeight * dProz);
          nLeft = (int)(nLeft * dProz);
          nTop = (int)(nTop * dProz);

          HDC__* hdc = Module1.GetDC(hWnd);

          HDC__* hScrDC = null;
          if (hdc != null)
          {
            hScrDC = Module1.CreateCompatibleDC(hdc);
          }

          HBITMAP__* hScrBitmap = null;
          if (hdc != null)
          {
            hScrBitmap = Module1.CreateCompatibleBitmap(hdc, nWidth, nHeight);

          }

          // All three GDI objects are needed for the copy; if any of them is missing, the form
          // keeps its designer look.
          if (hdc != null && hScrDC != null && hScrBitmap != null)
          {

            if (m_bWin10StyleActive == false)
            {
              m_bWin10StyleActive = true;
            }

            // Switches to a single border with empty caption text and without control, maximize or
            // minimize boxes.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Text = "";

            if (ControlBox == true)
            {
              ControlBox = false;
            }

            MaximizeBox = false;
            MinimizeBox = false;

            Module1.SelectObject(hScrDC, hScrBitmap);
            Module1.BitBlt(hScrDC, 0, 0, nWidth, nHeight, hdc, nLeft, nTop, 13369376);

            // GetPixel returns a Win32 COLORREF, which ColorTranslator.FromWin32 turns into a
            // Color. This one colour goes to the form, the tool strip and both dark panels.
            uint nColor = Module1.GetPixel(hScrDC, 10, 10);

            Color cl = ColorTranslator.FromWin32((int)nColor);
            this.BackColor = cl;
            toolStrip.BackColor = cl;
            pnlInfoHeader.BackColor = cl;
            pnlInfoButton.BackColor = cl;

            btnChangeSymmSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            btnChangeSymmSystem.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnChangeSymmSystem.FlatAppearance.BorderSize = 1;

            Size szBtnOK = btnChangeSymmSystem.Size;

            // A second bitmap, the size of the Change-system button, receives the screen area at
            // the form's offset plus the button's location. Its pixel at (10,10) becomes the face
            // colour of all three buttons.
            HBITMAP__* hScrBitmapNew = Module1.CreateCompatibleBitmap(hdc, szBtnOK.Width, szBtnOK.Height);

            Module1.SelectObject(hScrDC, hScrBitmapNew);

            Point ptChgSymLocat = btnChangeSymmSystem.Location;
            Module1.BitBlt(hScrDC, 0, 0, szBtnOK.Width, szBtnOK.Height, hdc, nLeft + ptChgSymLocat.X, nTop + ptChgSymLocat.Y, 13369376);

            uint nColorChgSym = Module1.GetPixel(hScrDC, 10, 10);

            // Module1.LightenColor with 186 derives the text colour cl3 from the button colour.
            uint nColorChgSymOp = Module1.LightenColor(nColorChgSym, 186);

            Color cl2 = ColorTranslator.FromWin32((int)nColorChgSym);

            Color cl3 = ColorTranslator.FromWin32((int)nColorChgSymOp);

            btnChangeSymmSystem.BackColor = cl2;
            btnChangeSymmSystem.ForeColor = cl3;

            if (hScrBitmapNew != null)
            {
              Module1.DeleteObject(hScrBitmapNew);
            }
            hScrBitmapNew = null;

            btnClose.BackColor = Color.Transparent;
            btnClose.ForeColor = cl3;

            btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOk.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnOk.FlatAppearance.BorderSize = 1;

            btnOk.BackColor = cl2;
            btnOk.ForeColor = cl3;

            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancel.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnCancel.FlatAppearance.BorderSize = 1;

            btnCancel.BackColor = cl2;
            btnCancel.ForeColor = cl3;

            lblTitle.ForeColor = cl3;
            lblInfo.ForeColor = cl3;
            stPassword.ForeColor = cl3;
            chkUseScrambler.ForeColor = cl3;

            lblTitle.BackColor = cl2;

            btnPasswortSichtbar.ForeColor = cl3;
            btnExtKeybd.ForeColor = cl3;

            btnClose.ForeColor = cl3;

            btnOk.ForeColor = cl3;
            btnCancel.ForeColor = cl3;

            btnChangeSymmSystem.ForeColor = cl3;

            // These four controls sit on pnlText, so their text colour is derived instead by
            // lightening stPassword's own background. This replaces the cl3 set a few lines above.
            Color aa = stPassword.BackColor;

            uint nColorFore = Module1.LightenColor((uint)aa.ToArgb(), 186);

            var dlgclr = ColorTranslator.FromWin32((int)nColorFore);
            stPassword.ForeColor = dlgclr;
            chkUseScrambler.ForeColor = dlgclr;
            btnPasswortSichtbar.ForeColor = dlgclr;
            btnExtKeybd.ForeColor = dlgclr;

            // Release runs in reverse order of creation: bitmap, memory DC, then screen DC. The
            // button's bitmap was already deleted after its pixel was read.
            if (hScrBitmap != null)
            {
              Module1.DeleteObject(hScrBitmap);
            }
            hScrBitmap = null;

            if (hScrDC != null)
            {
              Module1.DeleteDC(hScrDC);
            }
            hScrDC = null;

            if (hdc != null)
            {
              Module1.ReleaseDC(null, hdc);
            }
            hdc = null;

          }

        }
      }
    }

    /// <summary>
    /// Each message goes first to OnMsgApp; default processing runs only when it returns false.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      if (OnMsgApp(m) == false)
        base.WndProc(ref m);
    }

    /// <summary>
    /// Wraps InitializeComponent so that any exception there becomes a false result, including
    /// corrupted-state exceptions that this attribute allows it to catch. The return value is
    /// marshalled as a one-byte bool.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public bool LSInitializeComponent()
    {
      bool bVal = true;
      try
      {
        InitializeComponent();
      }
      catch (Exception)
      {
        bVal = false;
      }

      return bVal;
    }

    /// <summary>
    /// Cycles the password view. A hidden box ('*' or '#') becomes plain text, and a plain box
    /// becomes hidden, with '#' in scrambler mode and '*' otherwise. The tooltip is set to the text
    /// for the next action, the second box copies the first box's character, and focus returns to
    /// the first box.
    /// </summary>
    private void btnPasswortSichtbar_Click(Object sender, EventArgs e)
    {
      String szMessage = null;

      szMessage = null;

      if (edtPassword1.PasswordChar == '\0')
      {

        if (m_bScrambler == true)
        {
          edtPassword1.PasswordChar = '#';
        }
        else
        {
          edtPassword1.PasswordChar = '*';
        }

        szMessage = new String(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
        toolTip.SetToolTip(btnPasswortSichtbar, szMessage);
        szMessage = null;
      }
      else if (edtPassword1.PasswordChar == '*')
      {
        edtPassword1.PasswordChar = '\0';
        szMessage = new String(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
        toolTip.SetToolTip(btnPasswortSichtbar, szMessage);
        szMessage = null;
      }
      else
      {
        edtPassword1.PasswordChar = '\0';

        szMessage = new String(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));

        toolTip.SetToolTip(btnPasswortSichtbar, szMessage);
        szMessage = null;
      }

      edtPassword2.PasswordChar = edtPassword1.PasswordChar;

      edtPassword1.Focus();
    }

    /// <summary>
    /// Enter in the first box, after that box's own KeyDown, stops its scrambler timer and moves
    /// focus to the second box through Module1.SetFocusToWindow. Any other key clears
    /// m_bMemScbler1. m_bValidKey1 is cleared on every KeyUp.
    /// </summary>
    private void edtPassword1_KeyUp(Object sender, KeyEventArgs e)
    {
      if (m_bValidKey1 == true)
      {
        if (e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
        {
          tmrScrambler1.Enabled = false;

          if (sender == edtPassword1)
          {
            Module1.SetFocusToWindow((HWND__*)(edtPassword2.Handle).ToPointer(), (HWND__*)(this.Handle).ToPointer());
          }
          else if (sender == edtPassword2)
          {
            btnOk_Click(sender, e);
          }
        }
        else
        {
          if (m_bMemScbler1 == true)
          {
            m_bMemScbler1 = false;
          }
        }
      }
      m_bValidKey1 = false;
    }

    /// <summary>
    /// Same pattern for the second box, except that Enter stops its timer and submits through
    /// btnOk_Click, so the FormClosing checks apply.
    /// </summary>
    private void edtPassword2_KeyUp(Object sender, KeyEventArgs e)
    {
      if (m_bValidKey2 == true)
      {
        if (e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
        {
          tmrScrambler2.Enabled = false;
          if (sender == edtPassword1)
          {
            Module1.SetFocusToWindow((HWND__*)(edtPassword2.Handle).ToPointer(), (HWND__*)(this.Handle).ToPointer());
          }
          else if (sender == edtPassword2)
          {
            btnOk_Click(sender, e);
          }
        }
        else
        {
          if (m_bMemScbler2 == true)
          {
            m_bMemScbler2 = false;
          }

        }

      }
      m_bValidKey2 = false;
    }


    /// <summary>
    /// Stops scrambling when the first box loses focus: no restart, timer off, and the next KeyDown
    /// may start it again. The loop then runs pending messages every 100 ms until m_bMemScbler1 is
    /// false, and returns at once if the flag is already false. The picture handlers and the check
    /// box call this directly to get the same effect.
    /// </summary>
    private void edtPassword1_Leave(Object sender, EventArgs e)
    {
      m_bRestartTimer1 = false;
      m_bStartScrambler1 = true;

      tmrScrambler1.Enabled = false;

      while (m_bMemScbler1 == true)
      {
        Application.DoEvents();
        Module1.XLS_Sleep(100);
      }
    }

    /// <summary>
    /// Same steps for the second box, with its own timer and flags.
    /// </summary>
    private void edtPassword2_Leave(Object sender, EventArgs e)
    {
      m_bRestartTimer2 = false;
      m_bStartScrambler2 = true;

      tmrScrambler2.Enabled = false;

      while (m_bMemScbler2 == true)
      {
        Application.DoEvents();
        Module1.XLS_Sleep(100);
      }
    }

    /// <summary>
    /// Feeds a fixed sequence into the focused password box by posting three pairs of window
    /// messages to its handle, with 100 ms pauses between them. Focus goes to the first box when
    /// neither box has it; if focus cannot be set, edt stays null and nothing happens.
    /// </summary>
    private void imgPass1_Click(Object sender, EventArgs e)
    {
      TextBox edt = null;
      bool bScrambler = false;

      bScrambler = m_bScrambler;

      edt = null;

      if (edtPassword1.Focused == false && edtPassword2.Focused == false)
      {
        edtPassword1.Focus();
      }

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (edt != null)
      {

        // All eight pictures are disabled during the sequence, so a second click cannot mix its
        // messages with this one.
        imgPass1.Enabled = false;
        imgPass2.Enabled = false;
        imgPass3.Enabled = false;
        imgPass4.Enabled = false;
        imgPass5.Enabled = false;
        imgPass6.Enabled = false;
        imgPass7.Enabled = false;
        imgPass8.Enabled = false;

        // Scrambler mode is off while the messages are posted, and the saved value is restored
        // afterwards. The box's Leave handler first stops its timer and waits for a pending
        // scramble to finish before anything is posted.
        m_bScrambler = false;

        if (edtPassword1.Focused == true)
        {
          edtPassword1_Leave(sender, e);
        }

        if (edtPassword2.Focused == true)
        {
          edtPassword2_Leave(sender, e);
        }

        // PostMessageW queues the messages for the box and does not wait for the box to handle
        // them.
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 72uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 106uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 33uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 32uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 57uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 42uL, 0);

        Module1.XLS_Sleep(100);

        // Leave set m_bStartScrambler1 or m_bStartScrambler2 back to true. So when scrambler mode
        // was on and the box still has focus, its timer is restarted here, just as a KeyDown would
        // do.
        m_bScrambler = bScrambler;

        if (m_bScrambler == true && edtPassword1.Focused == true && m_bStartScrambler1 == true)
        {
          if (tmrScrambler1.Enabled == false)
          {
            m_bRestartTimer1 = true;
            m_bStartScrambler1 = false;

            tmrScrambler1.Enabled = m_bScrambler;
          }
        }

        if (m_bScrambler == true && edtPassword2.Focused == true && m_bStartScrambler2 == true)
        {
          if (tmrScrambler2.Enabled == false)
          {
            m_bRestartTimer2 = true;
            m_bStartScrambler2 = false;

            tmrScrambler2.Enabled = m_bScrambler;
          }
        }

        Module1.XLS_Sleep(100);

        // The pictures are re-enabled only after a final 100 ms pause, so a click blocks the form
        // for about 400 ms plus the wait in Leave.
        imgPass1.Enabled = true;
        imgPass2.Enabled = true;
        imgPass3.Enabled = true;
        imgPass4.Enabled = true;
        imgPass5.Enabled = true;
        imgPass6.Enabled = true;
        imgPass7.Enabled = true;
        imgPass8.Enabled = true;
      }

    }

    /// <summary>
    /// Same steps as imgPass1_Click; only the posted codes differ.
    /// </summary>
    private void imgPass2_Click(Object sender, EventArgs e)
    {
      TextBox edt = null;
      bool bScrambler = false;

      bScrambler = m_bScrambler;

      edt = null;

      if (edtPassword1.Focused == false && edtPassword2.Focused == false)
      {
        edtPassword1.Focus();
      }

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (edt != null)
      {

        imgPass1.Enabled = false;
        imgPass2.Enabled = false;
        imgPass3.Enabled = false;
        imgPass4.Enabled = false;
        imgPass5.Enabled = false;
        imgPass6.Enabled = false;
        imgPass7.Enabled = false;
        imgPass8.Enabled = false;

        m_bScrambler = false;

        if (edtPassword1.Focused == true)
        {
          edtPassword1_Leave(sender, e);
        }

        if (edtPassword2.Focused == true)
        {
          edtPassword2_Leave(sender, e);
        }

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 98uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 73uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 64uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 114uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 41uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 43uL, 0);

        Module1.XLS_Sleep(100);

        m_bScrambler = bScrambler;

        if (m_bScrambler == true && edtPassword1.Focused == true && m_bStartScrambler1 == true)
        {
          if (tmrScrambler1.Enabled == false)
          {
            m_bRestartTimer1 = true;
            m_bStartScrambler1 = false;

            tmrScrambler1.Enabled = m_bScrambler;
          }
        }

        if (m_bScrambler == true && edtPassword2.Focused == true && m_bStartScrambler2 == true)
        {
          if (tmrScrambler2.Enabled == false)
          {
            m_bRestartTimer2 = true;
            m_bStartScrambler2 = false;

            tmrScrambler2.Enabled = m_bScrambler;
          }
        }

        Module1.XLS_Sleep(100);

        imgPass1.Enabled = true;
        imgPass2.Enabled = true;
        imgPass3.Enabled = true;
        imgPass4.Enabled = true;
        imgPass5.Enabled = true;
        imgPass6.Enabled = true;
        imgPass7.Enabled = true;
        imgPass8.Enabled = true;
      }

    }

    /// <summary>
    /// Same steps as imgPass1_Click, with its own three code pairs.
    /// </summary>
    private void imgPass3_Click(Object sender, EventArgs e)
    {
      TextBox edt = null;
      bool bScrambler = false;

      bScrambler = m_bScrambler;

      edt = null;

      if (edtPassword1.Focused == false && edtPassword2.Focused == false)
      {
        edtPassword1.Focus();
      }

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (edt != null)
      {

        imgPass1.Enabled = false;
        imgPass2.Enabled = false;
        imgPass3.Enabled = false;
        imgPass4.Enabled = false;
        imgPass5.Enabled = false;
        imgPass6.Enabled = false;
        imgPass7.Enabled = false;
        imgPass8.Enabled = false;

        m_bScrambler = false;

        if (edtPassword1.Focused == true)
        {
          edtPassword1_Leave(sender, e);
        }

        if (edtPassword2.Focused == true)
        {
          edtPassword2_Leave(sender, e);
        }

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 104uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 110uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 100uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 40uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 45uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 36uL, 0);

        Module1.XLS_Sleep(100);

        m_bScrambler = bScrambler;

        if (m_bScrambler == true && edtPassword1.Focused == true && m_bStartScrambler1 == true)
        {
          if (tmrScrambler1.Enabled == false)
          {
            m_bRestartTimer1 = true;
            m_bStartScrambler1 = false;

            tmrScrambler1.Enabled = m_bScrambler;
          }
        }

        if (m_bScrambler == true && edtPassword2.Focused == true && m_bStartScrambler2 == true)
        {
          if (tmrScrambler2.Enabled == false)
          {
            m_bRestartTimer2 = true;
            m_bStartScrambler2 = false;

            tmrScrambler2.Enabled = m_bScrambler;
          }
        }

        Module1.XLS_Sleep(100);

        imgPass1.Enabled = true;
        imgPass2.Enabled = true;
        imgPass3.Enabled = true;
        imgPass4.Enabled = true;
        imgPass5.Enabled = true;
        imgPass6.Enabled = true;
        imgPass7.Enabled = true;
        imgPass8.Enabled = true;
      }

    }

    /// <summary>
    /// Same steps as imgPass1_Click, with its own three code pairs.
    /// </summary>
    private void imgPass4_Click(Object sender, EventArgs e)
    {
      TextBox edt = null;
      bool bScrambler = false;

      bScrambler = m_bScrambler;

      edt = null;

      if (edtPassword1.Focused == false && edtPassword2.Focused == false)
      {
        edtPassword1.Focus();
      }

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (edt != null)
      {

        imgPass1.Enabled = false;
        imgPass2.Enabled = false;
        imgPass3.Enabled = false;
        imgPass4.Enabled = false;
        imgPass5.Enabled = false;
        imgPass6.Enabled = false;
        imgPass7.Enabled = false;
        imgPass8.Enabled = false;

        m_bScrambler = false;

        if (edtPassword1.Focused == true)
        {
          edtPassword1_Leave(sender, e);
        }

        if (edtPassword2.Focused == true)
        {
          edtPassword2_Leave(sender, e);
        }


        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 87uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 100uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 61uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 51uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 60uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 52uL, 0);

        Module1.XLS_Sleep(100);

        m_bScrambler = bScrambler;

        if (m_bScrambler == true && edtPassword1.Focused == true && m_bStartScrambler1 == true)
        {
          if (tmrScrambler1.Enabled == false)
          {
            m_bRestartTimer1 = true;
            m_bStartScrambler1 = false;

            tmrScrambler1.Enabled = m_bScrambler;
          }
        }

        if (m_bScrambler == true && edtPassword2.Focused == true && m_bStartScrambler2 == true)
        {
          if (tmrScrambler2.Enabled == false)
          {
            m_bRestartTimer2 = true;
            m_bStartScrambler2 = false;

            tmrScrambler2.Enabled = m_bScrambler;
          }
        }

        Module1.XLS_Sleep(100);

        imgPass1.Enabled = true;
        imgPass2.Enabled = true;
        imgPass3.Enabled = true;
        imgPass4.Enabled = true;
        imgPass5.Enabled = true;
        imgPass6.Enabled = true;
        imgPass7.Enabled = true;
        imgPass8.Enabled = true;

      }
    }

    /// <summary>
    /// Same steps as imgPass1_Click, with its own three code pairs.
    /// </summary>
    private void imgPass5_Click(Object sender, EventArgs e)
    {
      TextBox edt = null;
      bool bScrambler = false;

      bScrambler = m_bScrambler;

      edt = null;

      if (edtPassword1.Focused == false && edtPassword2.Focused == false)
      {
        edtPassword1.Focus();
      }

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (edt != null)
      {

        imgPass1.Enabled = false;
        imgPass2.Enabled = false;
        imgPass3.Enabled = false;
        imgPass4.Enabled = false;
        imgPass5.Enabled = false;
        imgPass6.Enabled = false;
        imgPass7.Enabled = false;
        imgPass8.Enabled = false;

        m_bScrambler = false;

        if (edtPassword1.Focused == true)
        {
          edtPassword1_Leave(sender, e);
        }

        if (edtPassword2.Focused == true)
        {
          edtPassword2_Leave(sender, e);
        }

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 120uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 103uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 33uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 97uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 124uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 121uL, 0);

        Module1.XLS_Sleep(100);

        m_bScrambler = bScrambler;

        if (m_bScrambler == true && edtPassword1.Focused == true && m_bStartScrambler1 == true)
        {
          if (tmrScrambler1.Enabled == false)
          {
            m_bRestartTimer1 = true;
            m_bStartScrambler1 = false;

            tmrScrambler1.Enabled = m_bScrambler;
          }
        }

        if (m_bScrambler == true && edtPassword2.Focused == true && m_bStartScrambler2 == true)
        {
          if (tmrScrambler2.Enabled == false)
          {
            m_bRestartTimer2 = true;
            m_bStartScrambler2 = false;

            tmrScrambler2.Enabled = m_bScrambler;
          }
        }

        Module1.XLS_Sleep(100);

        imgPass1.Enabled = true;
        imgPass2.Enabled = true;
        imgPass3.Enabled = true;
        imgPass4.Enabled = true;
        imgPass5.Enabled = true;
        imgPass6.Enabled = true;
        imgPass7.Enabled = true;
        imgPass8.Enabled = true;

      }

    }

    /// <summary>
    /// Same steps as imgPass1_Click, with its own three code pairs.
    /// </summary>
    private void imgPass6_Click(Object sender, EventArgs e)
    {
      TextBox edt = null;
      bool bScrambler = false;

      bScrambler = m_bScrambler;

      edt = null;

      if (edtPassword1.Focused == false && edtPassword2.Focused == false)
      {
        edtPassword1.Focus();
      }

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (edt != null)
      {

        imgPass1.Enabled = false;
        imgPass2.Enabled = false;
        imgPass3.Enabled = false;
        imgPass4.Enabled = false;
        imgPass5.Enabled = false;
        imgPass6.Enabled = false;
        imgPass7.Enabled = false;
        imgPass8.Enabled = false;

        m_bScrambler = false;

        if (edtPassword1.Focused == true)
        {
          edtPassword1_Leave(sender, e);
        }

        if (edtPassword2.Focused == true)
        {
          edtPassword2_Leave(sender, e);
        }

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 58uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 107uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 59uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 97uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 49uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 118uL, 0);

        Module1.XLS_Sleep(100);

        m_bScrambler = bScrambler;

        if (m_bScrambler == true && edtPassword1.Focused == true && m_bStartScrambler1 == true)
        {
          if (tmrScrambler1.Enabled == false)
          {
            m_bRestartTimer1 = true;
            m_bStartScrambler1 = false;

            tmrScrambler1.Enabled = m_bScrambler;
          }
        }

        if (m_bScrambler == true && edtPassword2.Focused == true && m_bStartScrambler2 == true)
        {
          if (tmrScrambler2.Enabled == false)
          {
            m_bRestartTimer2 = true;
            m_bStartScrambler2 = false;

            tmrScrambler2.Enabled = m_bScrambler;
          }
        }

        Module1.XLS_Sleep(100);

        imgPass1.Enabled = true;
        imgPass2.Enabled = true;
        imgPass3.Enabled = true;
        imgPass4.Enabled = true;
        imgPass5.Enabled = true;
        imgPass6.Enabled = true;
        imgPass7.Enabled = true;
        imgPass8.Enabled = true;

      }

    }

    /// <summary>
    /// Same steps as imgPass1_Click, with its own three code pairs.
    /// </summary>
    private void imgPass7_Click(Object sender, EventArgs e)
    {
      TextBox edt = null;
      bool bScrambler = false;

      bScrambler = m_bScrambler;

      edt = null;

      if (edtPassword1.Focused == false && edtPassword2.Focused == false)
      {
        edtPassword1.Focus();
      }

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (edt != null)
      {

        imgPass1.Enabled = false;
        imgPass2.Enabled = false;
        imgPass3.Enabled = false;
        imgPass4.Enabled = false;
        imgPass5.Enabled = false;
        imgPass6.Enabled = false;
        imgPass7.Enabled = false;
        imgPass8.Enabled = false;

        m_bScrambler = false;

        if (edtPassword1.Focused == true)
        {
          edtPassword1_Leave(sender, e);
        }

        if (edtPassword2.Focused == true)
        {
          edtPassword2_Leave(sender, e);
        }

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 73uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 90uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 63uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 97uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 96uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 110uL, 0);

        Module1.XLS_Sleep(100);

        m_bScrambler = bScrambler;

        if (m_bScrambler == true && edtPassword1.Focused == true && m_bStartScrambler1 == true)
        {
          if (tmrScrambler1.Enabled == false)
          {
            m_bRestartTimer1 = true;
            m_bStartScrambler1 = false;

            tmrScrambler1.Enabled = m_bScrambler;
          }
        }

        if (m_bScrambler == true && edtPassword2.Focused == true && m_bStartScrambler2 == true)
        {
          if (tmrScrambler2.Enabled == false)
          {
            m_bRestartTimer2 = true;
            m_bStartScrambler2 = false;

            tmrScrambler2.Enabled = m_bScrambler;
          }
        }

        Module1.XLS_Sleep(100);

        imgPass1.Enabled = true;
        imgPass2.Enabled = true;
        imgPass3.Enabled = true;
        imgPass4.Enabled = true;
        imgPass5.Enabled = true;
        imgPass6.Enabled = true;
        imgPass7.Enabled = true;
        imgPass8.Enabled = true;

      }

    }

    /// <summary>
    /// Same steps as imgPass1_Click, with its own three code pairs; the first message of the second
    /// pair carries a 64-bit literal as its wParam.
    /// </summary>
    private void imgPass8_Click(Object sender, EventArgs e)
    {
      TextBox edt = null;
      bool bScrambler = false;

      bScrambler = m_bScrambler;

      edt = null;

      if (edtPassword1.Focused == false && edtPassword2.Focused == false)
      {
        edtPassword1.Focus();
      }

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (edt != null)
      {

        imgPass1.Enabled = false;
        imgPass2.Enabled = false;
        imgPass3.Enabled = false;
        imgPass4.Enabled = false;
        imgPass5.Enabled = false;
        imgPass6.Enabled = false;
        imgPass7.Enabled = false;
        imgPass8.Enabled = false;

        m_bScrambler = false;

        if (edtPassword1.Focused == true)
        {
          edtPassword1_Leave(sender, e);
        }

        if (edtPassword2.Focused == true)
        {
          edtPassword2_Leave(sender, e);
        }

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 67uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 114uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 256u, 18446744073709551527uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 32uL, 0);

        Module1.XLS_Sleep(100);

        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(),  256u, 40uL, 0);
        Module1.PostMessageW((HWND__*)edt.Handle.ToPointer(), 257u, 80uL, 0);

        Module1.XLS_Sleep(100);


        m_bScrambler = bScrambler;

        if (m_bScrambler == true && edtPassword1.Focused == true && m_bStartScrambler1 == true)
        {
          if (tmrScrambler1.Enabled == false)
          {
            m_bRestartTimer1 = true;
            m_bStartScrambler1 = false;

            tmrScrambler1.Enabled = m_bScrambler;
          }
        }

        if (m_bScrambler == true && edtPassword2.Focused == true && m_bStartScrambler2 == true)
        {
          if (tmrScrambler2.Enabled == false)
          {
            m_bRestartTimer2 = true;
            m_bStartScrambler2 = false;

            tmrScrambler2.Enabled = m_bScrambler;
          }
        }

        Module1.XLS_Sleep(100);

        imgPass1.Enabled = true;
        imgPass2.Enabled = true;
        imgPass3.Enabled = true;
        imgPass4.Enabled = true;
        imgPass5.Enabled = true;
        imgPass6.Enabled = true;
        imgPass7.Enabled = true;
        imgPass8.Enabled = true;

      }
    }

    /// <summary>
    /// Frees every native string and object the form holds and sets each pointer to null, so a
    /// second call frees nothing twice; Dispose calls this. m_pPassword and the window and
    /// error-handler pointers are left alone.
    /// </summary>
    private void ReleaseResources()
    {
      if (m_pszScramblePass1 != null)
        Module1.FreeString(m_pszScramblePass1);
      m_pszScramblePass1 = null;
      if (m_pszScramblePass2 != null)
        Module1.FreeString(m_pszScramblePass2);
      m_pszScramblePass2 = null;
      if (m_pProductID != null)
        Module1.FreeString(m_pProductID);
      m_pProductID = null;
      if (m_pUsrNam != null)
        Module1.FreeString(m_pUsrNam);
      m_pUsrNam = null;
      if (m_pEncAlgRegKey != null)
        Module1.FreeString(m_pEncAlgRegKey);
      m_pEncAlgRegKey = null;
      if (m_pEncAlgRegNam != null)
        Module1.FreeString(m_pEncAlgRegNam);
      m_pEncAlgRegNam = null;
      if (m_pLSOwner != null)
        Module1.ReleaseOwner(m_pLSOwner);
      m_pLSOwner = null;
      if (m_pLSUserConfig != null)
        Module1.delete(m_pLSUserConfig, 732uL);
      m_pLSUserConfig = null;
      if (m_pLSSkin != null)
        Module1.delete(m_pLSSkin, 200uL);
      m_pLSSkin = null;
      if (components != null)
        components.Dispose();
    }

    // No application message of its own to handle: the window procedure goes on.
    private bool OnMsgApp(Message m)
    {
      return false;
    }

    // The encryption algorithm chosen for the new password goes to the registry value the caller names
    private void DoSaveEncAlg(bool bNoEvent)
    {
      // Nothing is written when either registry name or the selection is missing.
      if (m_pEncAlgRegKey == null || m_pEncAlgRegNam == null || toolStripComboBoxPass.SelectedItem == null)
        return;

      // CreateSubKey opens the subkey under HKEY_CURRENT_USER, creating it when it is absent, and
      // the item's display text is stored as a string value.
      using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(new String(m_pEncAlgRegKey)))
      {
        key.SetValue(new String(m_pEncAlgRegNam), toolStripComboBoxPass.SelectedItem.ToString());
      }
    }

    /// <summary>
    /// Applies the caller's settings to the controls before the form is first shown.
    /// </summary>
    private void GUIDlgPasswordChange_Load(Object sender, EventArgs e)
    {
      m_FormBorderStyle = FormBorderStyle;

      // Room for the terminating zero of the caller's buffer
      if (m_dwPasswordSize > 0)
      {
        // Example: a 33-byte buffer allows 32 typed characters in each box.
        edtPassword1.MaxLength = (int)m_dwPasswordSize - 1;
        edtPassword2.MaxLength = (int)m_dwPasswordSize - 1;
      }
      // The password character follows scrambler mode. The check box is hidden when m_bNoScrambler
      // is set, and the picture panel shows only in scrambler mode.
      edtPassword1.PasswordChar = m_bScrambler ? '#' : '*';
      edtPassword2.PasswordChar = edtPassword1.PasswordChar;
      chkUseScrambler.Checked = m_bScrambler;
      chkUseScrambler.Visible = !m_bNoScrambler;
      pnlInput.Visible = m_bScrambler;

      toolStripNewCredPass.Visible = m_pEncAlgRegKey != null && m_pEncAlgRegNam != null;
      if (toolStripNewCredPass.Visible)
      {
        toolStripComboBoxPass.Items.Add("AES-256");
        toolStripComboBoxPass.Items.Add("Blowfish-448");
        // A missing subkey or value, or a stored name that is not one of the two items, selects
        // index 0. Setting SelectedIndex raises SelectedIndexChanged, whose handler writes back
        // only when its visibility conditions hold.
        using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(new String(m_pEncAlgRegKey)))
        {
          Object value = key == null ? null : key.GetValue(new String(m_pEncAlgRegNam));
          int index = value == null ? -1 : toolStripComboBoxPass.Items.IndexOf(value.ToString());
          toolStripComboBoxPass.SelectedIndex = index < 0 ? 0 : index;
        }
      }
      // Brings the quality bar and label in line with the initial text; for an empty box that is 0
      // % in red.
      edtPassword1_TextChanged(sender, e);
    }

    /// <summary>
    /// The one-shot start-up timer starts here, so the styling that reads screen pixels runs only
    /// after the form has been shown. m_bChkUseScramblerOK stays false until that tick.
    /// </summary>
    private void GUIDlgPasswordChange_Shown(Object sender, EventArgs e)
    {
      tmrStartUp.Enabled = true;
      m_bChkUseScramblerOK = false;
    }

    /// <summary>
    /// Runs on every activation: the header title copies the form's Text, and the visibility
    /// tooltip is reset to the show-in-plain-text message.
    /// </summary>
    private void GUIDlgPasswordChange_Activated(Object sender, EventArgs e)
    {
      lblTitle.Text = Text;
      toolTip.SetToolTip(btnPasswortSichtbar, new String(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner)));
      if (m_bStartUpTimer == false)
      {
        m_bStartUpTimer = true;
        edtPassword1.Focus();
      }
    }

    /// <summary>
    /// Disables itself first so it runs only once, then styles the window, focuses the first box
    /// and sets m_bChkUseScramblerOK.
    /// </summary>
    private void tmrStartUp_Tick(Object sender, EventArgs e)
    {
      tmrStartUp.Enabled = false;
      SetWindows10Style((HWND__*)(this.Handle).ToPointer());
      edtPassword1.Focus();
      m_bChkUseScramblerOK = true;
    }

    /// <summary>
    /// Every close path comes here with m_LSEvent already set: OK, Cancel, the header close button,
    /// the system-change button and Enter in the second box.
    /// </summary>
    private void GUIDlgPasswordChange_FormClosing(Object sender, FormClosingEventArgs e)
    {
      if (m_LSEvent == tag_TLSEvent.TLSECHANGEOK)
      {
        // No empty password, and the new password must be typed twice alike
        m_bLoopAgain = edtPassword1.TextLength == 0 || edtPassword1.Text != edtPassword2.Text;
        // Refusing OK cancels the close and resets m_LSEvent, so a later close by another path is
        // not taken as OK. Example: 'abc' and 'abd' clears the second box and focuses it; an empty
        // first box is simply focused.
        if (m_bLoopAgain == true)
        {
          e.Cancel = true;
          m_LSEvent = tag_TLSEvent.TLSELOSEFOCUS;
          if (edtPassword1.TextLength == 0)
          {
            edtPassword1.Focus();
          }
          else
          {
            edtPassword2.Text = "";
            edtPassword2.Focus();
          }
          return;
        }
      }

      // From here the close goes ahead, so all three timers stop.
      tmrScrambler1.Enabled = false;
      tmrScrambler2.Enabled = false;
      tmrStartUp.Enabled = false;

      m_bRetVal = false;
      // Only Cancel counts as a global abort; every other event leaves it false.
      m_bGlobalAbort = m_LSEvent == tag_TLSEvent.TLSECHANGECANCEL;
      if (m_LSEvent == tag_TLSEvent.TLSECHANGEOK)
      {
        m_bRetVal = true;
        if (m_pPassword != null && m_dwPasswordSize > 0)
        {
          // The text is converted to ANSI in a temporary HGlobal block. It is copied byte by byte
          // until size minus one bytes or its terminator is reached, then zero-terminated. Size
          // above zero keeps size minus one from wrapping. Example: with size 8, 'secret12' copies
          // 'secret1' plus the zero.
          sbyte* pPassword = (sbyte*)Marshal.StringToHGlobalAnsi(edtPassword1.Text).ToPointer();
          uint i = 0;
          while (i < m_dwPasswordSize - 1 && pPassword[i] != 0)
          {
            m_pPassword[i] = pPassword[i];
            i++;
          }
          m_pPassword[i] = 0;
          // The temporary copy is overwritten with zeros before it is freed.
          Module1.memset(pPassword, 0, Module1.strlen(pPassword));
          Marshal.FreeHGlobal((System.IntPtr)pPassword);
          pPassword = null;
        }
      }
      // Both boxes are overwritten so the typed text no longer sits in the controls; this also
      // raises TextChanged for the first box.
      edtPassword1.Text = "**************************************************";
      edtPassword2.Text = "**************************************************";
    }

    /// <summary>
    /// Key value 27 ends the dialog as Cancel. Any other key starts the box's timer and marks it
    /// for restart, provided scrambler mode is on and the timer is idle and allowed to start.
    /// m_bValidKey1 is set first so that the matching KeyUp is honoured.
    /// </summary>
    private void edtPassword1_KeyDown(Object sender, KeyEventArgs e)
    {
      m_bValidKey1 = true;
      if (e != null && e.KeyValue == 27)
      {
        btnCancel_Click(sender, null);
      }
      else if (m_bScrambler == true && m_bStartScrambler1 == true && tmrScrambler1.Enabled == false)
      {
        m_bRestartTimer1 = true;
        m_bStartScrambler1 = false;
        tmrScrambler1.Enabled = m_bScrambler;
      }
    }

    /// <summary>
    /// Same for the second box, with its own timer and flags.
    /// </summary>
    private void edtPassword2_KeyDown(Object sender, KeyEventArgs e)
    {
      m_bValidKey2 = true;
      if (e != null && e.KeyValue == 27)
      {
        btnCancel_Click(sender, null);
      }
      else if (m_bScrambler == true && m_bStartScrambler2 == true && tmrScrambler2.Enabled == false)
      {
        m_bRestartTimer2 = true;
        m_bStartScrambler2 = false;
        tmrScrambler2.Enabled = m_bScrambler;
      }
    }

    // The quality of the new password: its length and the kinds of characters in it
    private void edtPassword1_TextChanged(Object sender, EventArgs e)
    {
      // The score is 5 points per character plus 10 for each class present (lower case, upper
      // case, digit, anything else). It is 0 when the text is empty and at most 100. Example:
      // 'Abc12!' gives 30 + 40 = 70 in green; 'abc' gives 15 + 10 = 25 in red.
      String szPassword = edtPassword1.Text;
      int nQuali = szPassword.Length * 5;
      bool bLower = false, bUpper = false, bDigit = false, bOther = false;

      foreach (char c in szPassword)
      {
        if (Char.IsLower(c)) bLower = true;
        else if (Char.IsUpper(c)) bUpper = true;
        else if (Char.IsDigit(c)) bDigit = true;
        else bOther = true;
      }
      nQuali += (bLower ? 10 : 0) + (bUpper ? 10 : 0) + (bDigit ? 10 : 0) + (bOther ? 10 : 0);
      if (szPassword.Length == 0) nQuali = 0;
      // The cap keeps the value at 100 or below; for example, 20 lower-case letters give 100 + 10
      // = 110, shown as 100.
      if (nQuali > 100) nQuali = 100;

      pbQuali.Value = nQuali;
      lblQualiProzent.Text = nQuali.ToString() + " %";
      // Below 50 the percentage is shown in red, and from 50 up in green.
      lblQualiProzent.ForeColor = nQuali < 50 ? System.Drawing.Color.Red : System.Drawing.Color.Green;
    }

    /// <summary>
    /// Takes scrambler mode from the check box and shows or hides the picture panel to match.
    /// </summary>
    private void chkUseScrambler_Click(Object sender, EventArgs e)
    {
      m_bScrambler = chkUseScrambler.Checked;
      m_bScramblerActiv = m_bScrambler;
      pnlInput.Visible = m_bScrambler;
      // A box shown in plain text stays plain; a hidden box switches between '#' and '*' with the
      // mode.
      if (edtPassword1.PasswordChar != '\0')
      {
        edtPassword1.PasswordChar = m_bScrambler ? '#' : '*';
        edtPassword2.PasswordChar = edtPassword1.PasswordChar;
      }
      // Turning the mode off runs both Leave handlers, which stop the timers and wait for any
      // pending scramble to finish.
      if (m_bScrambler == false)
      {
        edtPassword1_Leave(sender, e);
        edtPassword2_Leave(sender, e);
      }
      edtPassword1.Focus();
    }

    // The other symmetric system (smart card) is wanted: close without a password and without aborting
    private void btnChangeSymmSystem_Click(Object sender, EventArgs e)
    {
      // Because m_LSEvent is not TLSECHANGEOK, FormClosing skips the two-box check and returns
      // m_bRetVal false.
      m_LSEvent = tag_TLSEvent.LSEVENT_NONE;
      Close();
    }

    // The on-screen keyboard of Windows
    private void btnExtKeybd_Click(Object sender, EventArgs e)
    {
      // The program name is passed as a temporary ANSI string, freed right after XLS_Open returns,
      // and focus goes back to the first box.
      sbyte* pOsk = (sbyte*)Marshal.StringToHGlobalAnsi("osk.exe").ToPointer();
      Module1.XLS_Open(m_pLSOwner, pOsk, false);
      Marshal.FreeHGlobal((System.IntPtr)pOsk);
      edtPassword1.Focus();
    }

    /// <summary>
    /// OK only records the event; FormClosing runs the match and non-empty checks and may cancel
    /// the close.
    /// </summary>
    private void btnOk_Click(Object sender, EventArgs e)
    {
      m_LSEvent = tag_TLSEvent.TLSECHANGEOK;
      Close();
    }

    /// <summary>
    /// Also reached from key value 27 in either box and from the header's close button.
    /// </summary>
    private void btnCancel_Click(Object sender, EventArgs e)
    {
      m_LSEvent = tag_TLSEvent.TLSECHANGECANCEL;
      Close();
    }

    /// <summary>
    /// One scrambler step for the focused box. The shared count runs through 0..5. On the tick
    /// where it equals m_dwScrambleCode, a new code is drawn from FLS_GetRandom(128), and if it
    /// falls in 48..57, 65..90 or 96..111 it is passed to Module1.ScrambleKey. Afterwards the count
    /// resets to 0 and the next target is drawn from FLS_GetRandom(5).
    /// </summary>
    private void tmrScrambler1_Tick(Object sender, EventArgs e)
    {
      TextBox edt = null;

      edt = null;

      // The timer stays off while the step runs and is turned back on at the end only if
      // m_bRestartTimer1 is still true.
      tmrScrambler1.Enabled = false;

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (m_bScrambler == true && m_bScramblerActiv == true)
      {

        if (m_dwScrambleCount == m_dwScrambleCode)
        {

          if (edt != null)
          {

            m_dwScrambleCode = (UInt32)(Module1.FLS_GetRandom(128));

            if ((m_dwScrambleCode >= 48 && m_dwScrambleCode <= 57) || (m_dwScrambleCode >= 65 && m_dwScrambleCode <= 90) || (m_dwScrambleCode >= 0x60 && m_dwScrambleCode <= 0x6F))
            {

              // The box text is converted to ANSI only so strlen can measure it; the temporary
              // block is freed right after.
              sbyte* pPassword = (sbyte*)Marshal.StringToHGlobalAnsi(edt.Text).ToPointer();

              // Scrambling happens only while the text is shorter than a quarter of MaxLength and
              // this form is the active window. Example: with MaxLength 64 it runs up to 15 bytes;
              // at 16 the restart flag drops and the timer stops after this tick.
              if (m_bScrambler == true && pPassword != null && Module1.strlen(pPassword) < (uint)edt.MaxLength / 4)
              {
                if (Module1.GetActiveWindow() == (HWND__*)(this.Handle).ToPointer())
                {
                  m_bMemScbler1 = Module1.ScrambleKey((HWND__*)(edt.Handle).ToPointer(), (UInt16)m_dwScrambleCode, true);
                }
              }
              else
              {

                if (m_bRestartTimer1 == true)
                {
                  m_bRestartTimer1 = false;
                }

              }

              Marshal.FreeHGlobal((System.IntPtr)pPassword);
              pPassword = null;

            }

            // Whether or not the code was used, the count restarts at 0 and the next target is a
            // new random draw, so the gap between attempts varies.
            m_dwScrambleCount = 0;
            m_dwScrambleCode = (UInt32)(Module1.FLS_GetRandom(5));

          }

        }

      }

      // Example: count 2 and code 2 match, and the new code is 70, which lies in 65..90 and is
      // sent. Then the count becomes 0 and the code 3, and this step raises the count to 1, so the
      // next match comes three ticks (150 ms) later.
      if (m_dwScrambleCount < 5)
      {
        m_dwScrambleCount = m_dwScrambleCount + 1;
      }
      else
      {
        m_dwScrambleCount = 0;
      }

      tmrScrambler1.Enabled = m_bRestartTimer1;
    }

    /// <summary>
    /// Same step for the second box, with the same count and code but its own restart flag and
    /// m_bMemScbler2. When both timers run, they advance the shared count together.
    /// </summary>
    private void tmrScrambler2_Tick(Object sender, EventArgs e)
    {
      TextBox edt = null;
      edt = null;

      tmrScrambler2.Enabled = false;

      if (edtPassword1.Focused == true)
      {
        edt = edtPassword1;
      }

      if (edtPassword2.Focused == true)
      {
        edt = edtPassword2;
      }

      if (m_bScrambler == true && m_bScramblerActiv == true)
      {

        if (m_dwScrambleCount == m_dwScrambleCode)
        {

          if (edt != null)
          {

            m_dwScrambleCode = (UInt32)(Module1.FLS_GetRandom(128));

            if ((m_dwScrambleCode >= 48 && m_dwScrambleCode <= 57) || (m_dwScrambleCode >= 65 && m_dwScrambleCode <= 90) || (m_dwScrambleCode >= 0x60 && m_dwScrambleCode <= 0x6F))
            {

              sbyte* pPassword = (sbyte*)Marshal.StringToHGlobalAnsi(edt.Text).ToPointer();

              if (m_bScrambler == true && pPassword != null && Module1.strlen(pPassword) < (uint)edt.MaxLength / 4)
              {
                if (Module1.GetActiveWindow() == (HWND__*)(this.Handle).ToPointer())
                {
                  m_bMemScbler2 = Module1.ScrambleKey((HWND__*)(edt.Handle).ToPointer(), (UInt16)m_dwScrambleCode, true);
                }
              }
              else
              {

                if (m_bRestartTimer2 == true)
                {
                  m_bRestartTimer2 = false;
                }

              }

              Marshal.FreeHGlobal((System.IntPtr)pPassword);
              pPassword = null;

            }

            m_dwScrambleCount = 0;
            m_dwScrambleCode = (UInt32)(Module1.FLS_GetRandom(5));

          }

        }

      }

      if (m_dwScrambleCount < 5)
      {
        m_dwScrambleCount = m_dwScrambleCount + 1;
      }
      else
      {
        m_dwScrambleCount = 0;
      }

      tmrScrambler2.Enabled = m_bRestartTimer2;

    }

    /// <summary>
    /// Character 13 from Enter is marked handled so the box takes no action on it; KeyUp handles
    /// Enter instead.
    /// </summary>
    private void edtPassword1_KeyPress(Object sender, KeyPressEventArgs e)
    {
      if (e != null)
      {
        if (e.KeyChar == 13)
        {
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Same for the second box.
    /// </summary>
    private void edtPassword2_KeyPress(Object sender, KeyPressEventArgs e)
    {
      if (e != null)
      {
        if (e.KeyChar == 13)
        {
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// A left-button press on the header panel, the tool strip or the title label records the
    /// cursor position relative to that control as the drag anchor.
    /// </summary>
    private void pnlInfoHeader_MouseDown(Object sender, MouseEventArgs e)
    {
      if (e != null)
      {
        if (e.Button == System.Windows.Forms.MouseButtons.Left)
        {
          m_LocPoint = e.Location;
          m_bLocPointValid = true;
        }
      }
    }

    /// <summary>
    /// While the left button is held, the form moves by the cursor's offset from the anchor.
    /// Example: with the anchor at (20, 5), a move to (30, 8) shifts the form 10 right and 3 down.
    /// Because the control moves with the form, the cursor is near the anchor again for the next
    /// event.
    /// </summary>
    private void pnlInfoHeader_MouseMove(Object sender, MouseEventArgs e)
    {
      if (m_bLocPointValid == true)
      {
        if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
        {
          Left = Left + (e.Location.X - m_LocPoint.X);
          Top = Top + (e.Location.Y - m_LocPoint.Y);
        }
      }
    }
  
    /// <summary>
    /// The header's close button counts as Cancel, so the caller sees m_bGlobalAbort set.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      this.btnCancel_Click(sender, e);
    }

    /// <summary>
    /// Wired in InitializeComponent but takes no action.
    /// </summary>
    private void toolStrip_MouseDoubleClick(object sender, MouseEventArgs e)
    {
    }

    /// <summary>
    /// Wired in InitializeComponent but takes no action.
    /// </summary>
    private void lblTitle_DoubleClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Losing activation ends a drag, so a later mouse move does not move the window.
    /// </summary>
    private void GUIDlgPasswordChange_Deactivate(object sender, EventArgs e)
    {
      m_bLocPointValid = false;
    }

    /// <summary>
    /// Saves the choice only while the form and the strip are visible and the dialog has not been
    /// cancelled.
    /// </summary>
    private void toolStripComboBoxPass_SelectedIndexChanged(object sender, EventArgs e)
    {

      if (this.m_bGlobalAbort == false && this.Visible == true && this.toolStripComboBoxPass.Visible == true)
      {
        DoSaveEncAlg(false);
      }

    }

    /// <summary>
    /// On explicit disposal the native resources are released first, and the finally block still
    /// runs base disposal if that throws. On the finalizer path only the base class runs, so the
    /// native pointers are not freed there.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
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

  #endregion
  }
}
