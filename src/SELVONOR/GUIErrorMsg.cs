/*
 * Shows a message in a read-only rich text box inside a borderless-looking dialog and records the
 * user's choice in m_bGlobalAbort, which holds its result after Close. Native strings and objects
 * are held through unsafe pointer fields; ReleaseResources frees them, and Dispose calls it only
 * on the disposing path. LSInitializeComponent builds the controls and reports failure as false
 * instead of throwing. SetWindows10Style can then recolour the form from pixels copied off the
 * screen. When shown, the form stays topmost until the startup timer's first tick, and the
 * header's mouse handlers share m_LocPoint and m_bLocPointValid to let the user drag the window.
 */
namespace SELVONOR {
using global::System;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Windows.Forms;

    public partial class GUIErrorMsg : Form
    {
        /// <summary>
        /// Native string freed with FreeString in ReleaseResources.
        /// </summary>
        public unsafe sbyte* m_pProductID;

        public unsafe sbyte* m_pUsrNam;

        public bool m_bClibboardMsg;

        /// <summary>
        /// Copied into redtMsg on every activation while non-null; ReleaseResources does not free
        /// it.
        /// </summary>
        public unsafe sbyte* m_pTmpStr;

        public int m_iDiffHeight;

        public bool m_bStartUpTimer;

        public unsafe TLSErrorInf* m_pLSErrorInf;

        public unsafe TLSFile* m_pLSFile;

        public unsafe HWND__* m_hWndParent;

        public unsafe TLSUserConfig* m_pLSUserConfig;

        public unsafe TLSErrHandler* m_pLSErrHandler;

        public unsafe TLSOwner* m_pLSOwner;

        public unsafe TLSSkin* m_pLSSkin;

        /// <summary>
        /// False after Ja; true after Nein, Close or the header close button. Closing by any other
        /// route leaves the earlier value.
        /// </summary>
        public bool m_bGlobalAbort;

        public bool m_bNewLogonDesign;

        public bool m_bWin10StyleActive;

        /// <summary>
        /// Set by a left press on the header and cleared on Deactivate, so a drag only resumes
        /// after a fresh press.
        /// </summary>
        public bool m_bLocPointValid;

        /// <summary>
        /// Press position, relative to whichever header control raised MouseDown.
        /// </summary>
        public System.Drawing.Point m_LocPoint;

        public System.Windows.Forms.FormBorderStyle m_FormBorderStyle;

        /// <summary>
        /// Each pointer is freed only when non-null and is then nulled, so a second call frees
        /// nothing twice. Components are disposed last.
        /// </summary>
        unsafe private void ReleaseResources()
        {
            if (this.m_pProductID != null)
            {
                Module1.FreeString(this.m_pProductID);
            }
            this.m_pProductID = null;
            if (this.m_pUsrNam != null)
            {
                Module1.FreeString(this.m_pUsrNam);
            }
            this.m_pUsrNam = null;
            if (this.m_pLSOwner != null)
            {
                Module1.ReleaseOwner(this.m_pLSOwner);
            }
            this.m_pLSOwner = null;
            if (this.m_pLSFile != null)
            {
                Module1.FreeFile(this.m_pLSFile);
            }
            this.m_pLSFile = null;
            if (this.m_pLSUserConfig != null)
            {
                Module1.delete(this.m_pLSUserConfig, 0x2dcUL);
            }
            this.m_pLSUserConfig = null;
            if (this.m_pLSSkin != null)
            {
                Module1.delete(this.m_pLSSkin, 0xc8UL);
            }
            this.m_pLSSkin = null;
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// The header panel, toolStrip and lblTitle share one MouseDown/MouseMove pair, so the
        /// window can be dragged from any of them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = null;
            this.components = new Container();
            resources = new ComponentResourceManager(typeof(SELVONOR.GUIErrorMsg));
            this.pnlInfoHeader = new Panel();
            this.toolStrip = new ToolStrip();
            this.btnClose2 = new ToolStripButton();
            this.lblTitle = new ToolStripLabel();
            this.lblInfo = new Label();
            this.pnlInfoButton = new Panel();
            this.chkbShowNext = new CheckBox();
            this.btnNein = new Button();
            this.btnClose = new Button();
            this.btnJa = new Button();
            this.btnSave = new Button();
            this.pnlText = new Panel();
            this.memText = new RichTextBox();
            this.redtMsg = new RichTextBox();
            this.imageList = new ImageList(this.components);
            this.saveFileDialog = new SaveFileDialog();
            this.tmrStartup = new Timer(this.components);
            this.pnlInfoHeader.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlInfoButton.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.SuspendLayout();
            this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStrip);
            this.pnlInfoHeader.Controls.Add(this.lblInfo);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = Color.Indigo;
            this.toolStrip.GripMargin = new Padding(0);
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new Size(32, 32);
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.btnClose2, this.lblTitle };
            this.toolStrip.Items.AddRange(toolStripItems);
            this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            this.toolStrip.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.btnClose2.Alignment = ToolStripItemAlignment.Right;
            this.btnClose2.AutoToolTip = false;
            this.btnClose2.BackColor = Color.Transparent;
            this.btnClose2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose2, "btnClose2");
            this.btnClose2.ForeColor = SystemColors.ControlLight;
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Click += new EventHandler(this.btnClose2_Click);
            this.lblTitle.ForeColor = SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = Color.Transparent;
            this.lblInfo.ForeColor = SystemColors.ControlLight;
            this.lblInfo.Name = "lblInfo";
            this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.chkbShowNext);
            this.pnlInfoButton.Controls.Add(this.btnNein);
            this.pnlInfoButton.Controls.Add(this.btnClose);
            this.pnlInfoButton.Controls.Add(this.btnJa);
            this.pnlInfoButton.Controls.Add(this.btnSave);
            this.pnlInfoButton.Name = "pnlInfoButton";
            resources.ApplyResources(this.chkbShowNext, "chkbShowNext");
            this.chkbShowNext.BackColor = Color.Transparent;
            this.chkbShowNext.ForeColor = SystemColors.ControlLight;
            this.chkbShowNext.Name = "chkbShowNext";
            this.chkbShowNext.UseVisualStyleBackColor = false;
            resources.ApplyResources(this.btnNein, "btnNein");
            this.btnNein.ForeColor = SystemColors.ControlLight;
            this.btnNein.Name = "btnNein";
            this.btnNein.UseVisualStyleBackColor = true;
            this.btnNein.Click += new EventHandler(this.btnNein_Click);
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            resources.ApplyResources(this.btnJa, "btnJa");
            this.btnJa.ForeColor = SystemColors.ControlLight;
            this.btnJa.Name = "btnJa";
            this.btnJa.UseVisualStyleBackColor = true;
            this.btnJa.Click += new EventHandler(this.btnJa_Click);
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ForeColor = SystemColors.ControlLight;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            resources.ApplyResources(this.pnlText, "pnlText");
            this.pnlText.BackColor = SystemColors.ButtonFace;
            this.pnlText.Controls.Add(this.memText);
            this.pnlText.Controls.Add(this.redtMsg);
            this.pnlText.Name = "pnlText";
            this.memText.BackColor = Color.DarkGray;
            resources.ApplyResources(this.memText, "memText");
            this.memText.Name = "memText";
            this.memText.ReadOnly = true;
            resources.ApplyResources(this.redtMsg, "redtMsg");
            this.redtMsg.BackColor = SystemColors.Control;
            this.redtMsg.BorderStyle = BorderStyle.None;
            this.redtMsg.Name = "redtMsg";
            this.redtMsg.ReadOnly = true;
            this.redtMsg.LinkClicked += new LinkClickedEventHandler(this.redtMsg_LinkClicked);
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Dialog_Error_Fehler.png");
            this.imageList.Images.SetKeyName(1, "Dialog_Hinweis.png");
            this.imageList.Images.SetKeyName(2, "Dialog_Frage.png");
            this.imageList.Images.SetKeyName(3, "Dialog_Info.png");
            this.imageList.Images.SetKeyName(4, "ixletra_error.bmp");
            this.imageList.Images.SetKeyName(5, "ixletra_hinweis.bmp");
            this.imageList.Images.SetKeyName(6, "ixletra_frage.bmp");
            this.imageList.Images.SetKeyName(7, "ixletra_info.bmp");
            this.tmrStartup.Tick += new EventHandler(this.tmrStartup_Tick);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.pnlInfoButton);
            this.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIErrorMsg";
            this.FormClosing += new FormClosingEventHandler(this.GUIErrorMsg_FormClosing);
            this.Activated += new EventHandler(this.GUIErrorMsg_Activated);
            this.Shown += new EventHandler(this.GUIErrorMsg_Shown);
            this.Deactivate += new EventHandler(this.GUIErrorMsg_Deactivate);
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.pnlText.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns without changes unless both the new logon design flag and IsNewWindowDesign
        /// hold. Otherwise it copies the screen area behind the form and takes its background
        /// colour from pixel (10,10) of that copy.
        /// </summary>
        unsafe public void SetWindows10Style(HWND__* hwnd)
        {
            if (!this.m_bNewLogonDesign)
            {
                return;
            }
            if (!Module1.IsNewWindowDesign(this.m_pLSOwner))
            {
                return;
            }
            int width = this.Size.Width;
            int height = this.Size.Height;
            int x = this.Location.X;
            int y = this.Location.Y;
            HWND__* shellWindow = Module1.GetShellWindow();
            double factor = Module1.GetWindowScale(hwnd);
            // A per-window scale below 1.0 is replaced by the value GetWindowScale gives for null.
            if (factor < 1.0)
            {
                factor = Module1.GetWindowScale(null);
            }
            // Size and position are scaled to device pixels. Example: a 400x300 form at (100,50)
            // with factor 1.5 gives a 600x450 area at (150,75).
            width = (int) (((double) width) * factor);
            height = (int) (((double) height) * factor);
            x = (int) (((double) x) * factor);
            y = (int) (((double) y) * factor);
            HDC__* hdc = Module1.GetDC(shellWindow);
            HDC__* memoryDC = null;
            HBITMAP__* screenBitmap = null;
            if (hdc != null)
            {
                memoryDC = Module1.CreateCompatibleDC(hdc);
                screenBitmap = Module1.CreateCompatibleBitmap(hdc, width, height);
            }
            // If any GDI object failed, it returns before any form property has changed.
            if (((hdc == null) || (memoryDC == null)) || (screenBitmap == null))
            {
                return;
            }
            if (!this.m_bWin10StyleActive)
            {
                this.m_bWin10StyleActive = true;
            }
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Text = "";
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            Module1.SelectObject(memoryDC, screenBitmap);
            // Copies the scaled screen area into screenBitmap so the colour under the form can be
            // read.
            Module1.BitBlt(memoryDC, 0, 0, width, height, hdc, x, y, 0xcc0020);
            uint pixel = Module1.GetPixel(memoryDC, 10, 10);
            Color winColArgb = ColorTranslator.FromWin32((int) pixel);
            this.BackColor = winColArgb;
            this.toolStrip.BackColor = winColArgb;
            this.pnlInfoHeader.BackColor = winColArgb;
            this.pnlInfoButton.BackColor = winColArgb;
            this.btnJa.FlatStyle = FlatStyle.Flat;
            this.btnJa.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnJa.FlatAppearance.BorderSize = 1;
            Size buttonSize = this.btnJa.Size;
            // A second bitmap the size of btnJa replaces screenBitmap in memoryDC. The copy is
            // taken at the scaled form origin plus the button's unscaled location.
            HBITMAP__* buttonBitmap = Module1.CreateCompatibleBitmap(hdc, buttonSize.Width, buttonSize.Height);
            Module1.SelectObject(memoryDC, buttonBitmap);
            Point buttonLocation = this.btnJa.Location;
            Module1.BitBlt(memoryDC, 0, 0, buttonSize.Width, buttonSize.Height, hdc, x + buttonLocation.X, y + buttonLocation.Y, 0xcc0020);
            uint buttonPixel = Module1.GetPixel(memoryDC, 10, 10);
            // The button's sampled colour becomes the back colour, and LightenColor of it with
            // 0xba becomes the fore colour. All four buttons reuse this pair.
            uint underCol = Module1.LightenColor(buttonPixel, 0xba);
            Color buttonBackColor = ColorTranslator.FromWin32((int) buttonPixel);
            Color buttonForeColor = ColorTranslator.FromWin32((int) underCol);
            this.btnJa.BackColor = buttonBackColor;
            this.btnJa.ForeColor = buttonForeColor;
            if (buttonBitmap != null)
            {
                Module1.DeleteObject(buttonBitmap);
                buttonBitmap = null;
            }
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnSave.FlatAppearance.BorderSize = 1;
            this.btnSave.BackColor = buttonBackColor;
            this.btnSave.ForeColor = buttonForeColor;
            this.btnClose2.BackColor = Color.Transparent;
            this.btnClose2.ForeColor = buttonForeColor;
            this.btnNein.FlatStyle = FlatStyle.Flat;
            this.btnNein.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnNein.FlatAppearance.BorderSize = 1;
            this.btnNein.BackColor = buttonBackColor;
            this.btnNein.ForeColor = buttonForeColor;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnClose.FlatAppearance.BorderSize = 1;
            this.btnClose.BackColor = buttonBackColor;
            this.btnClose.ForeColor = buttonForeColor;
            this.lblTitle.ForeColor = buttonForeColor;
            this.lblInfo.ForeColor = buttonForeColor;
            this.chkbShowNext.ForeColor = buttonForeColor;
            this.lblTitle.BackColor = buttonBackColor;
            this.btnSave.ForeColor = buttonForeColor;
            this.btnClose.ForeColor = buttonForeColor;
            this.btnNein.ForeColor = buttonForeColor;
            this.btnClose.ForeColor = buttonForeColor;
            this.btnJa.ForeColor = buttonForeColor;
            // Overrides the checkbox fore colour set above with a lightened version of its own
            // back colour.
            Color back = this.chkbShowNext.BackColor;
            uint checkBoxPixel = Module1.LightenColor((uint) back.ToArgb(), 0xba);
            Color checkBoxForeColor = ColorTranslator.FromWin32((int) checkBoxPixel);
            this.chkbShowNext.ForeColor = checkBoxForeColor;
            // GDI objects are released in reverse order of creation: bitmap, then memory DC, then
            // screen DC.
            if (screenBitmap != null)
            {
                Module1.DeleteObject(screenBitmap);
                screenBitmap = null;
            }
            if (memoryDC != null)
            {
                Module1.DeleteDC(memoryDC);
                memoryDC = null;
            }
            if (hdc != null)
            {
                Module1.ReleaseDC(null, hdc);
            }
            hdc = null;
        }

        /// <summary>
        /// The attribute lets this catch see corrupted-state exceptions as well. Any exception from
        /// InitializeComponent returns false, and the result is marshalled as a one-byte bool.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LSInitializeComponent()
        {
            bool componentInitialized = true;
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                componentInitialized = false;
            }
            return componentInitialized;
        }

        /// <summary>
        /// lblTitle mirrors Text on every activation, and redtMsg is reloaded from m_pTmpStr each
        /// time, replacing any earlier text.
        /// </summary>
        unsafe private void GUIErrorMsg_Activated(object sender, EventArgs e)
        {
            this.lblTitle.Text = this.Text;
            if (this.m_pTmpStr != null)
            {
                this.redtMsg.Text = new string(this.m_pTmpStr);
            }
        }
        /// <summary>
        /// Stops the timer so no tick runs against a closing form.
        /// </summary>
        unsafe private void GUIErrorMsg_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tmrStartup.Enabled = false;
        }
        private void DoJa()
        {
            this.m_bGlobalAbort = false;
            this.Close();
        }
        private void DoNein()
        {
            this.m_bGlobalAbort = true;
            this.Close();
        }
        private void DoCloseDialog()
        {
            this.m_bGlobalAbort = true;
            this.Close();
        }
        /// <summary>
        /// Saves only redtMsg's text, not memText. WriteAllText replaces an existing file, and
        /// cancelling the dialog writes nothing.
        /// </summary>
        private void DoSaveMsg()
        {
            if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                global::System.IO.File.WriteAllText(this.saveFileDialog.FileName, this.redtMsg.Text);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DoCloseDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DoSaveMsg();
        }

        private void btnNein_Click(object sender, EventArgs e)
        {
            this.DoNein();
        }

        private void btnJa_Click(object sender, EventArgs e)
        {
            this.DoJa();
        }

        /// <summary>
        /// The timer's Interval is not set here, so the Timer default decides how long the form
        /// stays topmost.
        /// </summary>
        private void GUIErrorMsg_Shown(object sender, EventArgs e)
        {
            this.TopMost = true;
            this.tmrStartup.Enabled = true;
        }

        /// <summary>
        /// One-shot timer: it disables itself on the first tick and drops TopMost.
        /// </summary>
        private void tmrStartup_Tick(object sender, EventArgs e)
        {
            this.tmrStartup.Enabled = false;
            this.TopMost = false;
        }

        /// <summary>
        /// The link text is converted to an ANSI buffer in unmanaged memory and passed to XLS_Open,
        /// followed by a 100 ms sleep. The buffer is freed after both calls.
        /// </summary>
        unsafe private void redtMsg_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if ((e != null) && (e.LinkText != null))
            {
                sbyte* linkText = (sbyte*) Marshal.StringToHGlobalAnsi(e.LinkText.ToString()).ToPointer();
                if (linkText != null)
                {
                    Module1.XLS_Open(this.m_pLSOwner, linkText, false);
                    Module1.XLS_Sleep(100);
                }
                Marshal.FreeHGlobal(new IntPtr(linkText));
                linkText = null;
            }
        }

        private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e != null) && (e.Button == MouseButtons.Left))
            {
                this.m_LocPoint = e.Location;
                this.m_bLocPointValid = true;
            }
        }

        /// <summary>
        /// Moves the form by the offset from the press point. Example: pressed at (20,5) and moved
        /// to (30,8) shifts the form by +10,+3. Because the control moves with the form, the
        /// pointer ends up back near the press point relative to it.
        /// </summary>
        private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_bLocPointValid && ((e != null) && (e.Button == MouseButtons.Left)))
            {
                this.Left = this.Left + (e.Location.X - this.m_LocPoint.X);
                this.Top = this.Top + (e.Location.Y - this.m_LocPoint.Y);
            }
        }

        /// <summary>
        /// Behaves exactly like btnClose, so m_bGlobalAbort becomes true.
        /// </summary>
        private void btnClose2_Click(object sender, EventArgs e)
        {
            this.btnClose_Click(sender, e);
        }

        private void GUIErrorMsg_Deactivate(object sender, EventArgs e)
        {
            this.m_bLocPointValid = false;
        }

        /// <summary>
        /// The finally block makes sure base.Dispose runs even if ReleaseResources throws. The
        /// finalizer path skips releasing the native pointers.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        unsafe protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

        private Panel pnlInfoHeader;
        private Panel pnlInfoButton;
        private Button btnJa;
        private Button btnNein;
        private Button btnClose;
        private Label lblInfo;
        private Panel pnlText;
        private RichTextBox redtMsg;
        private CheckBox chkbShowNext;
        private Button btnSave;
        private ImageList imageList;
        private SaveFileDialog saveFileDialog;
        private IContainer components;
        private Timer tmrStartup;
        private ToolStrip toolStrip;
        private ToolStripButton btnClose2;
        private ToolStripLabel lblTitle;
        private RichTextBox memText;
    }
}
