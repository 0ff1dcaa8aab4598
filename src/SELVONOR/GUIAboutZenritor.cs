/*
 * An about window that shows registration details and opens the program's web pages, mail,
 * donation and registration screens through Module1 calls that all take m_pLSOwner. Each time the
 * form is activated it copies the native caption into its title and, through DoLSUpdate, chooses
 * whether the registration labels or the register and shop buttons are visible. The header panel,
 * tool strip and title label share two mouse handlers that let the user drag the borderless
 * window. Dispose(true) calls ReleaseResources, which frees the native strings and objects the
 * form holds and clears their pointers.
 */
using CG.Animation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class GUIAboutZenritor : Form
    {
        // Fields
        private IContainer components;
        private Panel pnlInfoHeader;
        private LinkLabel linkHomepage;
        private Panel pnlInfoButton;
        private Button btnWeiter;
        private Button btnReg;
        private Button btnSupport;
        private Button btnShop;
        private Label lblProgrammversion;
        private Label lblAnbieter;
        private Label lblAnbieterInfo;
        private Label lblRegUser;
        private Label lblRegID;
        private Label lblRegSince;
        private Label lblAuthor;
        private Label lblCopyright;
        private ToolTip toolTip;
        private ToolStrip toolStrip;
        private ToolStripDropDownButton toolStripDropDownMenu;
        private ToolStripMenuItem btnFacebook;
        private ToolStripMenuItem btnTwitter;
        private ToolStripButton btnClose;
        private ToolStripLabel lblTitle;
        private ToolStripMenuItem tbbtnDSGVO;
        private Button btnDonate;
        /// <summary>
        /// ReleaseResources frees m_pLSFile, m_pProductID, m_pUsrNam, m_pLSUserConfig, m_pLSSkin
        /// and m_pLSOwner when non-null; every button handler passes m_pLSOwner to Module1.
        /// </summary>
        public unsafe TLSFile* m_pLSFile;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        public unsafe sbyte* m_pCaption;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public unsafe TLSSkin* m_pLSSkin;
        /// <summary>
        /// Set by a left press on the header and cleared on Deactivate; MouseMove only moves the
        /// form while it is true.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool m_bLocPointValid;
        /// <summary>
        /// Press position relative to the control that received the MouseDown, used as the drag
        /// anchor.
        /// </summary>
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;
        public string m_plblOS;

        // Methods
        private unsafe void ReleaseResources()
        {
            // Each pointer is set to null after release, so a second call finds nulls and frees
            // nothing again.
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
                Module1.delete(this.m_pLSUserConfig, 0x2dcL);
            }
            this.m_pLSUserConfig = null;
            if (this.m_pLSSkin != null)
            {
                Module1.delete(this.m_pLSSkin, 200L);
            }
            this.m_pLSSkin = null;
            // The designer container (holding the tool tip) is disposed here because Dispose only
            // reaches it through this method.
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Layout is suspended on both panels, the tool strip and the form before controls are
        /// added, then resumed and performed at the end so positions are computed once. The drag
        /// handlers are attached to the header panel, the tool strip and the title label, so
        /// pressing on any of them moves the window.
        /// </summary>
        private unsafe void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GUIAboutZenritor));
            this.pnlInfoHeader = new Panel();
            this.toolStrip = new ToolStrip();
            this.toolStripDropDownMenu = new ToolStripDropDownButton();
            this.btnFacebook = new ToolStripMenuItem();
            this.btnTwitter = new ToolStripMenuItem();
            this.tbbtnDSGVO = new ToolStripMenuItem();
            this.btnClose = new ToolStripButton();
            this.lblTitle = new ToolStripLabel();
            this.linkHomepage = new LinkLabel();
            this.pnlInfoButton = new Panel();
            this.btnDonate = new Button();
            this.btnReg = new Button();
            this.btnSupport = new Button();
            this.btnShop = new Button();
            this.btnWeiter = new Button();
            this.lblProgrammversion = new Label();
            this.lblAnbieter = new Label();
            this.lblAnbieterInfo = new Label();
            this.lblRegUser = new Label();
            this.lblRegID = new Label();
            this.lblRegSince = new Label();
            this.lblAuthor = new Label();
            this.lblCopyright = new Label();
            this.toolTip = new ToolTip(this.components);
            this.pnlInfoHeader.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlInfoButton.SuspendLayout();
            base.SuspendLayout();
            this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStrip);
            this.pnlInfoHeader.Controls.Add(this.linkHomepage);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = Color.Indigo;
            this.toolStrip.GripMargin = new Padding(0);
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new Size(0x20, 0x20);
            ToolStripItem[] items = new ToolStripItem[] { this.toolStripDropDownMenu, this.btnClose, this.lblTitle };
            this.toolStrip.Items.AddRange(items);
            this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            this.toolStrip.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.toolStripDropDownMenu.BackColor = Color.Transparent;
            this.toolStripDropDownMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripItem[] itemArray2 = new ToolStripItem[] { this.btnFacebook, this.btnTwitter, this.tbbtnDSGVO };
            this.toolStripDropDownMenu.DropDownItems.AddRange(itemArray2);
            resources.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
            this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            resources.ApplyResources(this.btnFacebook, "btnFacebook");
            this.btnFacebook.Name = "btnFacebook";
            this.btnFacebook.Click += new EventHandler(this.btnFacebook_Click);
            resources.ApplyResources(this.btnTwitter, "btnTwitter");
            this.btnTwitter.Name = "btnTwitter";
            this.btnTwitter.Click += new EventHandler(this.btnTwitter_Click);
            resources.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
            this.tbbtnDSGVO.Name = "tbbtnDSGVO";
            this.tbbtnDSGVO.Click += new EventHandler(this.tbbtnDSGVO_Click);
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.lblTitle.BackColor = Color.Indigo;
            this.lblTitle.ForeColor = SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            resources.ApplyResources(this.linkHomepage, "linkHomepage");
            this.linkHomepage.BackColor = Color.Transparent;
            this.linkHomepage.ForeColor = SystemColors.ButtonFace;
            this.linkHomepage.LinkColor = Color.White;
            this.linkHomepage.Name = "linkHomepage";
            this.linkHomepage.TabStop = true;
            this.linkHomepage.Click += new EventHandler(this.linkHomepage_Click);
            this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.btnDonate);
            this.pnlInfoButton.Controls.Add(this.btnReg);
            this.pnlInfoButton.Controls.Add(this.btnSupport);
            this.pnlInfoButton.Controls.Add(this.btnShop);
            this.pnlInfoButton.Controls.Add(this.btnWeiter);
            this.pnlInfoButton.Name = "pnlInfoButton";
            resources.ApplyResources(this.btnDonate, "btnDonate");
            this.btnDonate.ForeColor = Color.Chartreuse;
            this.btnDonate.Name = "btnDonate";
            this.btnDonate.UseVisualStyleBackColor = true;
            this.btnDonate.Click += new EventHandler(this.btnDonate_Click);
            resources.ApplyResources(this.btnReg, "btnReg");
            this.btnReg.ForeColor = SystemColors.ControlLight;
            this.btnReg.Name = "btnReg";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            resources.ApplyResources(this.btnSupport, "btnSupport");
            this.btnSupport.ForeColor = SystemColors.ControlLight;
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.UseVisualStyleBackColor = true;
            this.btnSupport.Click += new EventHandler(this.btnSupport_Click);
            resources.ApplyResources(this.btnShop, "btnShop");
            this.btnShop.ForeColor = SystemColors.ControlLight;
            this.btnShop.Name = "btnShop";
            this.btnShop.UseVisualStyleBackColor = true;
            this.btnShop.Click += new EventHandler(this.btnShop_Click);
            resources.ApplyResources(this.btnWeiter, "btnWeiter");
            this.btnWeiter.ForeColor = SystemColors.ControlLight;
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.UseVisualStyleBackColor = true;
            this.btnWeiter.Click += new EventHandler(this.btnWeiter_Click);
            resources.ApplyResources(this.lblProgrammversion, "lblProgrammversion");
            this.lblProgrammversion.BackColor = Color.Transparent;
            this.lblProgrammversion.Name = "lblProgrammversion";
            resources.ApplyResources(this.lblAnbieter, "lblAnbieter");
            this.lblAnbieter.BackColor = Color.Transparent;
            this.lblAnbieter.ForeColor = SystemColors.ControlText;
            this.lblAnbieter.Name = "lblAnbieter";
            resources.ApplyResources(this.lblAnbieterInfo, "lblAnbieterInfo");
            this.lblAnbieterInfo.BackColor = Color.Transparent;
            this.lblAnbieterInfo.ForeColor = SystemColors.ControlText;
            this.lblAnbieterInfo.Name = "lblAnbieterInfo";
            resources.ApplyResources(this.lblRegUser, "lblRegUser");
            this.lblRegUser.BackColor = Color.Transparent;
            this.lblRegUser.ForeColor = Color.RoyalBlue;
            this.lblRegUser.Name = "lblRegUser";
            resources.ApplyResources(this.lblRegID, "lblRegID");
            this.lblRegID.BackColor = Color.Transparent;
            this.lblRegID.ForeColor = Color.RoyalBlue;
            this.lblRegID.Name = "lblRegID";
            resources.ApplyResources(this.lblRegSince, "lblRegSince");
            this.lblRegSince.BackColor = Color.Transparent;
            this.lblRegSince.ForeColor = Color.RoyalBlue;
            this.lblRegSince.Name = "lblRegSince";
            resources.ApplyResources(this.lblAuthor, "lblAuthor");
            this.lblAuthor.BackColor = Color.Transparent;
            this.lblAuthor.ForeColor = SystemColors.ControlText;
            this.lblAuthor.Name = "lblAuthor";
            resources.ApplyResources(this.lblCopyright, "lblCopyright");
            this.lblCopyright.BackColor = Color.Transparent;
            this.lblCopyright.ForeColor = SystemColors.ControlText;
            this.lblCopyright.Name = "lblCopyright";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblAuthor);
            this.Controls.Add(this.lblRegSince);
            this.Controls.Add(this.lblRegID);
            this.Controls.Add(this.lblRegUser);
            this.Controls.Add(this.lblAnbieterInfo);
            this.Controls.Add(this.lblAnbieter);
            this.Controls.Add(this.lblProgrammversion);
            this.Controls.Add(this.pnlInfoButton);
            this.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIAboutZenritor";
            this.ShowInTaskbar = false;
            this.Deactivate += new EventHandler(this.GUIAboutZenritor_Deactivate);
            this.Shown += new EventHandler(this.GUIAboutZenritor_Shown);
            this.Activated += new EventHandler(this.GUIAboutZenritor_Activated);
            this.pnlInfoHeader.ResumeLayout(false);
            this.pnlInfoHeader.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs InitializeComponent and returns false instead of throwing if it fails; the
        /// attribute lets the catch also take corrupted-state exceptions such as access violations.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LSInitializeComponent()
        {
            bool flag = true;
            try
            {
                this.InitializeComponent();
            }
            catch 
            {
                flag = false;
            }
            return flag;
        }

        private void pictureBoxEMail_MouseHover(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Hand;
        }

        private unsafe void btnFacebook_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(this.m_pLSOwner), false);
        }

        private unsafe void btnTwitter_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(this.m_pLSOwner), false);
        }

        private void pictureBoxEMail_MouseLeave(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Default;
        }

        private unsafe void btnReg_Click(object sender, EventArgs e)
        {
            // The display is refreshed only when the registration call succeeds and the follow-up
            // check reports a valid registration.
            if (Module1.XLS_APIRegister(this.m_pLSOwner, null, true) && Module1.XLS_IsRegOK(this.m_pLSOwner, this.m_pProductID, true))
            {
                this.DoLSUpdate();
            }
        }

        private unsafe void btnSupport_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_MAIL_Support(this.m_pLSOwner, null), false);
        }

        private unsafe void btnShop_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(this.m_pLSOwner, null), false);
        }

        private void btnWeiter_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void GUIAboutZenritor_Shown(object sender, EventArgs e)
        {
            // Setting TopMost on and then off raises the window above others without leaving it
            // pinned on top.
            if (base.Visible)
            {
                base.TopMost = true;
                Module1.XLS_Sleep(50);
                base.TopMost = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Delegates to btnWeiter_Click so both close controls behave the same.
            this.btnWeiter_Click(sender, e);
        }

        private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e != null) && (e.Button == MouseButtons.Left))
            {
                Point location = e.Location;
                this.m_LocPoint = location;
                this.m_bLocPointValid = true;
            }
        }

        private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
        {
            // e.Location stays relative to the pressed control, which moves with the form, so each
            // event gives only the new offset: anchor (20,8), event at (23,6) moves the form 3
            // right and 2 up.
            if (this.m_bLocPointValid && ((e != null) && (e.Button == MouseButtons.Left)))
            {
                this.Left += e.Location.X - this.m_LocPoint.X;
                this.Top += e.Location.Y - this.m_LocPoint.Y;
            }
        }

        private void GUIAboutZenritor_Deactivate(object sender, EventArgs e)
        {
            // Losing focus ends the drag, so a later move without a fresh press does not shift the
            // window.
            this.m_bLocPointValid = false;
        }

        private unsafe void btnDonate_Click(object sender, EventArgs e)
        {
            // The button stays disabled while ShowDonate runs, so clicks on it are ignored until
            // the call returns.
            this.btnDonate.Enabled = false;
            Module1.ShowDonate(this.m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(this.m_pLSOwner, null, false), true, false);
            this.btnDonate.Enabled = true;
        }

        private unsafe void GUIAboutZenritor_Activated(object sender, EventArgs e)
        {
            if (this.m_pCaption != null)
            {
                // The native caption is read as a zero-terminated byte string and replaces the
                // form text on every activation.
                this.Text = new string(this.m_pCaption);
            }
            this.lblTitle.Text = this.Text;
            this.DoLSUpdate();
        }

        // Shows the registration: its owner, ID and date when registered, else the buttons to register and to buy.
        private unsafe void DoLSUpdate()
        {
            // Checked anew on each call, so a registration made while the window was inactive
            // shows at the next activation.
            bool bRegOK = Module1.XLS_IsRegOK(this.m_pLSOwner, this.m_pProductID, true);
            this.lblRegUser.Visible = bRegOK;
            this.lblRegID.Visible = bRegOK;
            this.lblRegSince.Visible = bRegOK;
            this.btnReg.Visible = !bRegOK;
            this.btnShop.Visible = !bRegOK;
        }

        private unsafe void linkHomepage_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_HOMEPAGELINK(this.m_pLSOwner), false);
        }

        private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(this.m_pLSOwner), false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    // base.Dispose(true) sits in finally so the form is still disposed when a
                    // release call throws; native memory is freed only on this path.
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
