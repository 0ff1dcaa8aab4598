/*
 * Shows a registration dialog in which the user enters a name and key, stores both under
 * HKEY_CURRENT_USER and passes them to Module1.XLS_RegisterKey. The Register button is enabled
 * only while both text boxes hold text. Fields left empty are filled from the registry each time
 * the form is activated. The outcome is left in LSEvent for the caller. The handlers pass
 * m_pLSOwner and m_pProductID to Module1, so these need to be set before the form is shown;
 * Dispose hands the native pointers back through ReleaseResources.
 */
namespace SELVONOR
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class GUIDlgRegistry : Form
    {
        private IContainer components;
        private Panel pnlInfoHeader;
        private Panel pnlInfoButton;
        private Button btnCancel;
        private Button btnSupport;
        private Button btnShop;
        private Button btnReg;
        private Button btnOnlineReg;
        private ToolTip toolTip;
        private Label lblRegName;
        private Label lblRegKey;
        private TextBox edtName;
        private TextBox edtKey;
        private ToolStrip toolStripTools;
        private ToolStripDropDownButton toolStripDropDownMenu;
        private ToolStripSeparator tsSepSystem;
        private ToolStripButton btnClose;
        private ToolStripLabel lblTitle;
        private ToolStripButton btnInfo;
        private ToolStripMenuItem btnFacebook;
        private ToolStripMenuItem btnTwitter;
        private ToolStripMenuItem tbbtnSupport;
        private ToolStripMenuItem tbbtnAbout;
        private Button btnDonate;
        private ToolStripMenuItem tbbtnDSGVO;
        private ToolStripMenuItem datenschutzverordnungToolStripMenuItem;
        private LinkLabel linkHomepage;
        private RichTextBox reText;
        /// <summary>
        /// Set by a left mouse-down on the header area and cleared on Deactivate; a drag only moves
        /// the form while this is true.
        /// </summary>
        public bool m_bLocPointValid;
        public unsafe HWND__* m_hWndParent;
        /// <summary>
        /// Result read after the dialog closes: LSEVENT_OK only after XLS_RegisterKey succeeds,
        /// otherwise FormClosing turns LSEVENT_NONE into LSEVENT_CANCEL.
        /// </summary>
        public tag_TLSEvent LSEvent;
        /// <summary>
        /// The native pointers below are owned by the form and freed in ReleaseResources.
        /// </summary>
        public unsafe TLSFile* m_pLSFile;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public unsafe sbyte* m_pProductID;
        public unsafe TLSSkin* m_pLSSkin;
        /// <summary>
        /// Chooses between the two order URLs in btnOnlineReg_Click.
        /// </summary>
        public bool m_bRabattDay;
        public bool m_bShowSure;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe sbyte* m_pUsrNam;
        /// <summary>
        /// Mouse position at mouse-down, relative to the control that was pressed.
        /// </summary>
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;

        /// <summary>
        /// Frees each non-null pointer with its own Module1 routine and then nulls the field, so a
        /// second call skips all of them; the component container is disposed last.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            sbyte* m_pProductID = this.m_pProductID;
            if (m_pProductID != null)
            {
                Module1.FreeString((void*) m_pProductID);
            }
            this.m_pProductID = null;
            sbyte* m_pUsrNam = this.m_pUsrNam;
            if (m_pUsrNam != null)
            {
                Module1.FreeString((void*) m_pUsrNam);
            }
            this.m_pUsrNam = null;
            TLSOwner* m_pLSOwner = this.m_pLSOwner;
            if (m_pLSOwner != null)
            {
                Module1.ReleaseOwner(m_pLSOwner);
            }
            this.m_pLSOwner = null;
            TLSFile* m_pLSFile = this.m_pLSFile;
            if (m_pLSFile != null)
            {
                Module1.FreeFile(m_pLSFile);
            }
            this.m_pLSFile = null;
            TLSUserConfig* m_pLSUserConfig = this.m_pLSUserConfig;
            if (m_pLSUserConfig != null)
            {
                Module1.delete((void*) m_pLSUserConfig, 0x2dcUL);
            }
            this.m_pLSUserConfig = null;
            TLSSkin* m_pLSSkin = this.m_pLSSkin;
            if (m_pLSSkin != null)
            {
                Module1.delete((void*) m_pLSSkin, 200UL);
            }
            this.m_pLSSkin = null;
            IContainer components = this.components;
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Builds the dialog's controls with text and layout taken from resources. The header
        /// panel, toolstrip, title label and homepage link all send MouseDown and MouseMove to the
        /// same pair of drag handlers, so the form can be dragged from any of them. Both text boxes
        /// force upper case, the Support button shares its handler with its menu item, and btnInfo
        /// shares one with the About menu item.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = null;
            ToolStripItem[] itemArray;
            ToolStripItem[] itemArray2 = null;
            itemArray = null;
            this.components = new Container();
            manager = new ComponentResourceManager(typeof(GUIDlgRegistry));
            this.pnlInfoHeader = new Panel();
            this.toolStripTools = new ToolStrip();
            this.toolStripDropDownMenu = new ToolStripDropDownButton();
            this.btnFacebook = new ToolStripMenuItem();
            this.btnTwitter = new ToolStripMenuItem();
            this.tbbtnSupport = new ToolStripMenuItem();
            this.tbbtnAbout = new ToolStripMenuItem();
            this.tbbtnDSGVO = new ToolStripMenuItem();
            this.btnClose = new ToolStripButton();
            this.tsSepSystem = new ToolStripSeparator();
            this.lblTitle = new ToolStripLabel();
            this.btnInfo = new ToolStripButton();
            this.linkHomepage = new LinkLabel();
            this.pnlInfoButton = new Panel();
            this.btnCancel = new Button();
            this.btnSupport = new Button();
            this.btnShop = new Button();
            this.btnReg = new Button();
            this.reText = new RichTextBox();
            this.btnOnlineReg = new Button();
            this.toolTip = new ToolTip(this.components);
            this.lblRegName = new Label();
            this.lblRegKey = new Label();
            this.edtName = new TextBox();
            this.edtKey = new TextBox();
            this.btnDonate = new Button();
            this.pnlInfoHeader.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            this.pnlInfoButton.SuspendLayout();
            base.SuspendLayout();
            this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
            manager.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStripTools);
            this.pnlInfoHeader.Controls.Add(this.linkHomepage);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            manager.ApplyResources(this.toolStripTools, "toolStripTools");
            this.toolStripTools.BackColor = Color.Indigo;
            Padding padding = new Padding(0);
            this.toolStripTools.GripMargin = padding;
            this.toolStripTools.GripStyle = ToolStripGripStyle.Hidden;
            Size size = new Size(0x20, 0x20);
            this.toolStripTools.ImageScalingSize = size;
            itemArray2 = new ToolStripItem[] { this.toolStripDropDownMenu, this.btnClose, this.tsSepSystem, this.lblTitle, this.btnInfo };
            this.toolStripTools.Items.AddRange(itemArray2);
            this.toolStripTools.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            this.toolStripTools.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.toolStripDropDownMenu.BackColor = Color.Transparent;
            this.toolStripDropDownMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            itemArray = new ToolStripItem[] { this.btnFacebook, this.btnTwitter, this.tbbtnSupport, this.tbbtnAbout, this.tbbtnDSGVO };
            this.toolStripDropDownMenu.DropDownItems.AddRange(itemArray);
            manager.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
            this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            manager.ApplyResources(this.btnFacebook, "btnFacebook");
            this.btnFacebook.Name = "btnFacebook";
            this.btnFacebook.Click += new EventHandler(this.btnFacebook_Click);
            manager.ApplyResources(this.btnTwitter, "btnTwitter");
            this.btnTwitter.Name = "btnTwitter";
            this.btnTwitter.Click += new EventHandler(this.btnTwitter_Click);
            manager.ApplyResources(this.tbbtnSupport, "tbbtnSupport");
            this.tbbtnSupport.Name = "tbbtnSupport";
            this.tbbtnSupport.Click += new EventHandler(this.btnSupport_Click);
            manager.ApplyResources(this.tbbtnAbout, "tbbtnAbout");
            this.tbbtnAbout.Name = "tbbtnAbout";
            this.tbbtnAbout.Click += new EventHandler(this.btnAbout_Click);
            manager.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
            this.tbbtnDSGVO.Name = "tbbtnDSGVO";
            this.tbbtnDSGVO.Click += new EventHandler(this.tbbtnDSGVO_Click);
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            manager.ApplyResources(this.btnClose, "btnClose");
            Color controlLight = SystemColors.ControlLight;
            this.btnClose.ForeColor = controlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.tsSepSystem.Alignment = ToolStripItemAlignment.Right;
            manager.ApplyResources(this.tsSepSystem, "tsSepSystem");
            Color controlDarkDark = SystemColors.ControlDarkDark;
            this.tsSepSystem.BackColor = controlDarkDark;
            Color controlText = SystemColors.ControlText;
            this.tsSepSystem.ForeColor = controlText;
            this.tsSepSystem.Name = "tsSepSystem";
            Color color5 = SystemColors.ControlLight;
            this.lblTitle.ForeColor = color5;
            this.lblTitle.Name = "lblTitle";
            manager.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            this.btnInfo.Alignment = ToolStripItemAlignment.Right;
            this.btnInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            manager.ApplyResources(this.btnInfo, "btnInfo");
            Padding padding2 = new Padding(4, 1, 4, 2);
            this.btnInfo.Margin = padding2;
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Click += new EventHandler(this.btnAbout_Click);
            manager.ApplyResources(this.linkHomepage, "linkHomepage");
            this.linkHomepage.BackColor = Color.Transparent;
            Color color6 = SystemColors.ControlLight;
            this.linkHomepage.ForeColor = color6;
            Color white = Color.White;
            this.linkHomepage.LinkColor = white;
            this.linkHomepage.Name = "linkHomepage";
            this.linkHomepage.TabStop = true;
            this.linkHomepage.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.linkHomepage.Click += new EventHandler(this.linkHomepage_Click);
            this.linkHomepage.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            Color controlDarkDark2 = SystemColors.ControlDarkDark;
            this.pnlInfoButton.BackColor = controlDarkDark2;
            manager.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.btnDonate);
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Controls.Add(this.btnSupport);
            this.pnlInfoButton.Controls.Add(this.btnShop);
            this.pnlInfoButton.Controls.Add(this.btnReg);
            this.pnlInfoButton.Name = "pnlInfoButton";
            manager.ApplyResources(this.btnCancel, "btnCancel");
            Color color7 = SystemColors.ControlLight;
            this.btnCancel.ForeColor = color7;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            manager.ApplyResources(this.btnSupport, "btnSupport");
            Color color8 = SystemColors.ControlLight;
            this.btnSupport.ForeColor = color8;
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.UseVisualStyleBackColor = true;
            this.btnSupport.Click += new EventHandler(this.btnSupport_Click);
            manager.ApplyResources(this.btnShop, "btnShop");
            Color color9 = SystemColors.ControlLight;
            this.btnShop.ForeColor = color9;
            this.btnShop.Name = "btnShop";
            this.btnShop.UseVisualStyleBackColor = true;
            this.btnShop.Click += new EventHandler(this.btnShop_Click);
            manager.ApplyResources(this.btnReg, "btnReg");
            Color color10 = SystemColors.ControlLight;
            this.btnReg.ForeColor = color10;
            this.btnReg.Name = "btnReg";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            manager.ApplyResources(this.reText, "reText");
            this.reText.BorderStyle = BorderStyle.None;
            this.reText.Name = "reText";
            this.reText.ReadOnly = true;
            this.reText.LinkClicked += new LinkClickedEventHandler(this.reText_LinkClicked);
            manager.ApplyResources(this.btnOnlineReg, "btnOnlineReg");
            Color red = Color.Red;
            this.btnOnlineReg.ForeColor = red;
            this.btnOnlineReg.Name = "btnOnlineReg";
            this.btnOnlineReg.UseVisualStyleBackColor = true;
            this.btnOnlineReg.Click += new EventHandler(this.btnOnlineReg_Click);
            manager.ApplyResources(this.lblRegName, "lblRegName");
            this.lblRegName.Name = "lblRegName";
            manager.ApplyResources(this.lblRegKey, "lblRegKey");
            this.lblRegKey.Name = "lblRegKey";
            manager.ApplyResources(this.edtName, "edtName");
            this.edtName.CharacterCasing = CharacterCasing.Upper;
            this.edtName.Name = "edtName";
            this.edtName.TextChanged += new EventHandler(this.edtName_TextChanged);
            this.edtName.Leave += new EventHandler(this.edtName_Leave);
            this.edtName.KeyPress += new KeyPressEventHandler(this.edtName_KeyPress);
            manager.ApplyResources(this.edtKey, "edtKey");
            this.edtKey.CharacterCasing = CharacterCasing.Upper;
            this.edtKey.Name = "edtKey";
            this.edtKey.TextChanged += new EventHandler(this.edtKey_TextChanged);
            this.edtKey.Leave += new EventHandler(this.edtKey_Leave);
            this.edtKey.KeyPress += new KeyPressEventHandler(this.edtKey_KeyPress);
            manager.ApplyResources(this.btnDonate, "btnDonate");
            Color chartreuse = Color.Chartreuse;
            this.btnDonate.ForeColor = chartreuse;
            this.btnDonate.Name = "btnDonate";
            this.btnDonate.UseVisualStyleBackColor = true;
            this.btnDonate.Click += new EventHandler(this.btnDonate_Click);
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.edtKey);
            this.Controls.Add(this.edtName);
            this.Controls.Add(this.lblRegKey);
            this.Controls.Add(this.lblRegName);
            this.Controls.Add(this.btnOnlineReg);
            this.Controls.Add(this.reText);
            this.Controls.Add(this.pnlInfoButton);
            this.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgRegistry";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Deactivate += new EventHandler(this.GUIDlgRegistry_Deactivate);
            this.Shown += new EventHandler(this.GUIDlgRegistry_Shown);
            this.Activated += new EventHandler(this.GUIDlgRegistry_Activated);
            this.FormClosing += new FormClosingEventHandler(this.GUIDlgRegistry_FormClosing);
            this.pnlInfoHeader.ResumeLayout(false);
            this.pnlInfoHeader.PerformLayout();
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Lets the caller get false instead of an exception when building the controls fails; the
        /// attribute makes the catch also take corrupted-state exceptions on .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public bool LSInitializeComponent()
        {
            bool flag;
            try
            {
                this.InitializeComponent();
                flag = true;
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
        private void pictureBoxEMail_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pictureBoxEMail_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each of these link handlers takes a text from a Module1 lookup for the owner and passes
        /// it to XLS_Open with false as the last argument.
        /// </summary>
        private unsafe void btnFacebook_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(this.m_pLSOwner), false);
        }

        private unsafe void btnTwitter_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(this.m_pLSOwner), false);
        }

        private unsafe void btnSupport_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_MAIL_Support(this.m_pLSOwner, null), false);
        }

        private unsafe void btnShop_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(this.m_pLSOwner, null), false);
        }

        private unsafe void btnOnlineReg_Click(object sender, EventArgs e)
        {
            // When m_bRabattDay is true, the text passed is the one from
            // XLS_PROGRAM_ORDER_RABATTURL; otherwise it is the regular order URL.
            if (this.m_bRabattDay)
            {
                Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_PROGRAM_ORDER_RABATTURL(this.m_pLSOwner, null), false);
            }
            else
            {
                Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_PROGRAM_ORDER_URL(this.m_pLSOwner, null), false);
            }
        }

        private unsafe void GUIDlgRegistry_Shown(object sender, EventArgs e)
        {
            // Runs only if the form is visible. It reports status 3 for the owner, sets TopMost
            // again, pauses through XLS_Sleep(50) and then puts the caret in the name box.
            if (this.Visible)
            {
                Module1.UpdateOwnerStatus(this.m_pLSOwner, null, 3);
                this.TopMost = true;
                Module1.XLS_Sleep(50);
                this.edtName.Focus();
            }
        }

        private void edtName_Leave(object sender, EventArgs e)
        {
            // Every edit or leave handler for the two boxes applies the same rule: a name of "ABC"
            // with an empty key leaves Register disabled, and both boxes non-empty enables it.
            if ((this.edtName.TextLength > 0) && (this.edtKey.TextLength > 0))
            {
                this.btnReg.Enabled = true;
            }
            else
            {
                this.btnReg.Enabled = false;
            }
        }

        private void edtKey_Leave(object sender, EventArgs e)
        {
            if ((this.edtName.TextLength > 0) && (this.edtKey.TextLength > 0))
            {
                this.btnReg.Enabled = true;
            }
            else
            {
                this.btnReg.Enabled = false;
            }
            // Unlike leaving the name box, leaving the key box with both boxes filled moves focus
            // straight to Register.
            if (this.btnReg.Enabled)
            {
                this.btnReg.Focus();
            }
        }

        private void edtName_TextChanged(object sender, EventArgs e)
        {
            if ((this.edtName.TextLength > 0) && (this.edtKey.TextLength > 0))
            {
                this.btnReg.Enabled = true;
            }
            else
            {
                this.btnReg.Enabled = false;
            }
        }

        private void edtKey_TextChanged(object sender, EventArgs e)
        {
            if ((this.edtName.TextLength > 0) && (this.edtKey.TextLength > 0))
            {
                this.btnReg.Enabled = true;
            }
            else
            {
                this.btnReg.Enabled = false;
            }
        }

        private unsafe void btnAbout_Click(object sender, EventArgs e)
        {
            Module1.XLS_AboutEx(this.m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(this.m_pLSOwner, null, false), false);
        }

        private unsafe void reText_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if ((e != null) && (e.LinkText != null))
            {
                // The link text is copied into an ANSI buffer that is freed right after XLS_Open
                // and the 100 pause return, so the callee must not keep the pointer.
                sbyte* s = (sbyte*) Marshal.StringToHGlobalAnsi(e.LinkText.ToString()).ToPointer();
                if (s != null)
                {
                    Module1.XLS_Open(this.m_pLSOwner, s, false);
                    Module1.XLS_Sleep(100);
                }
                Marshal.FreeHGlobal((IntPtr) ((void*) s));
                s = null;
            }
        }

        private void edtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is marked handled so the single-line box does no default processing. Focus
            // then moves on to the key box; Register is never clicked from here.
            if ((e != null) && (e.KeyChar == '\r'))
            {
                e.Handled = true;
                if (this.edtKey.Enabled)
                {
                    this.edtKey.Focus();
                }
            }
        }

        private void edtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e != null) && (e.KeyChar == '\r'))
            {
                e.Handled = true;
                // Enter only moves focus to Register when it is enabled, so an incomplete entry
                // stays in the key box.
                if (this.btnReg.Enabled)
                {
                    this.btnReg.Focus();
                }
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

        private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the form by the pointer's offset from the mouse-down point. For example, a
            // press at (10,5) and a move to (14,3) give Left +4 and Top −2. The pressed control
            // moves with the form, so later events measure from the same anchor and m_LocPoint
            // needs no update.
            if ((this.m_bLocPointValid && (e != null)) && (e.Button == MouseButtons.Left))
            {
                Point point = e.Location;
                this.Left += point.X - this.m_LocPoint.X;
                Point point2 = e.Location;
                this.Top += point2.Y - this.m_LocPoint.Y;
            }
        }

        private unsafe string DoGetRegPath()
        {
            // The path is "Software\<program name>\Registration", with the name looked up for
            // m_pProductID and read as a null-terminated ANSI string; a name "Foo" gives
            // "Software\Foo\Registration".
            return "Software\\" + new string(Module1.XLS_PROGRAM_NAME(this.m_pLSOwner, this.m_pProductID, false)) + "\\Registration";
        }

        // Reads the name and key entered before from the registry.
        private void DoReadFromReg()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(this.DoGetRegPath()))
            {
                // A missing key leaves both boxes untouched. A value stored with a non-string type
                // becomes null through "as", which empties the box.
                if (key != null)
                {
                    this.edtName.Text = key.GetValue("Name", "") as string;
                    this.edtKey.Text = key.GetValue("Key", "") as string;
                }
            }
        }

        // Saves the name and key entered to the registry.
        private void DoSaveToReg()
        {
            // The key is created if absent. It is written before registration is attempted, so a
            // rejected key is still saved and loaded again next time.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.DoGetRegPath()))
            {
                key.SetValue("Name", this.edtName.Text);
                key.SetValue("Key", this.edtKey.Text);
            }
        }

        private void GUIDlgRegistry_Activated(object sender, EventArgs e)
        {
            // The form has no control box, so its caption is copied into the custom header label.
            this.lblTitle.Text = this.Text;
            // The registry is read only when both boxes are empty, so text the user typed survives
            // reactivation.
            if ((this.edtName.TextLength == 0) && (this.edtKey.TextLength == 0))
            {
                this.DoReadFromReg();
            }
            this.btnReg.Enabled = (this.edtName.TextLength > 0) && (this.edtKey.TextLength > 0);
        }

        private void GUIDlgRegistry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that set no result, such as Alt+F4, counts as a cancel; an OK from
            // btnReg_Click is kept.
            if (this.LSEvent == tag_TLSEvent.LSEVENT_NONE)
            {
                this.LSEvent = tag_TLSEvent.LSEVENT_CANCEL;
            }
        }

        private unsafe void btnReg_Click(object sender, EventArgs e)
        {
            // Saves first, then passes ANSI copies of name and key to XLS_RegisterKey. Both
            // buffers are freed before the result is acted on. On failure the key is selected so
            // it can be retyped at once.
            this.DoSaveToReg();
            sbyte* pName = (sbyte*) Marshal.StringToHGlobalAnsi(this.edtName.Text).ToPointer();
            sbyte* pKey = (sbyte*) Marshal.StringToHGlobalAnsi(this.edtKey.Text).ToPointer();
            bool flag = Module1.XLS_RegisterKey(this.m_pLSOwner, this.m_pProductID, pName, pKey);
            Marshal.FreeHGlobal((IntPtr) ((void*) pName));
            Marshal.FreeHGlobal((IntPtr) ((void*) pKey));
            if (flag)
            {
                this.LSEvent = tag_TLSEvent.LSEVENT_OK;
                this.Close();
            }
            else
            {
                this.edtKey.SelectAll();
                this.edtKey.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.LSEvent = tag_TLSEvent.LSEVENT_CANCEL;
            this.Close();
        }

        private unsafe void linkHomepage_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_HOMEPAGELINK(this.m_pLSOwner), false);
        }

        private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(this.m_pLSOwner), false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The header close button gives the same LSEVENT_CANCEL result as Cancel.
            this.btnCancel_Click(sender, e);
        }

        private void GUIDlgRegistry_Deactivate(object sender, EventArgs e)
        {
            // Clears the drag anchor so a mouse-move with the button held after switching back
            // cannot jump the form.
            this.m_bLocPointValid = false;
        }

        private unsafe void btnDonate_Click(object sender, EventArgs e)
        {
            // The button stays disabled while ShowDonate runs, which blocks repeated clicks until
            // it returns.
            this.btnDonate.Enabled = false;
            Module1.ShowDonate(this.m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(this.m_pLSOwner, null, false), true, false);
            this.btnDonate.Enabled = true;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // ReleaseResources runs only on explicit disposal, and base.Dispose sits in finally so
            // it runs even if releasing throws; the finalizer path frees none of the native
            // pointers.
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
