/*
 * Shows a fixed tool window with a draggable header, a donate button, a close button and menu
 * links, and sends each link to Module1.XLS_Open together with m_pLSOwner. Dragging works in two
 * steps: MouseDown stores the pointer position in m_LocPoint, and MouseMove moves the form by the
 * pointer's offset from it. m_bShowSure decides whether the checkbox is shown when the form is
 * activated, and whether its state is copied into m_bShowNext when the form closes. The form owns
 * the native pointers and frees them in ReleaseResources when it is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public partial class GUIDonate : Form
	{
		private Panel pnlInfoHeader;

		private LinkLabel linkHomepage;

		private Panel pnlInfoButton;

		private Button btnWeiter;

		private Button btnDonate;

		private Label lblProgrammversion;

		private Label lblAnbieter;

		private Label lblAnbieterInfo;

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

		private CheckBox chkbShowNext;

		private IContainer components = null;

		/// <summary>
		/// ReleaseResources frees every pointer field except m_hWndParent and m_pLSErrHandler, so
		/// these two are never released by this form.
		/// </summary>
		public unsafe TLSFile* m_pLSFile;

		public unsafe sbyte* m_pProductID;

		public unsafe sbyte* m_pUsrNam;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSUserConfig* m_pLSUserConfig;

		public unsafe TLSErrHandler* m_pLSErrHandler;

		public unsafe TLSOwner* m_pLSOwner;

		public unsafe TLSSkin* m_pLSSkin;

		public bool m_bLocPointValid;

		public Point m_LocPoint;

		public FormBorderStyle m_FormBorderStyle;

		public string m_plblOS;

		public bool m_bShowSure;

		/// <summary>
		/// Starts true and is only overwritten on closing, and only when m_bShowSure is set.
		/// </summary>
		public bool m_bShowNext = true;

		/// <summary>
		/// Reports a failed InitializeComponent as false instead of throwing. The attribute lets
		/// even corrupted-state exceptions reach the catch.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool LSInitializeComponent()
		{
			bool result;
			try
			{
				this.InitializeComponent();
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Each pointer is released only if it is non-null and is then set to null, so a second
		/// call skips those releases.
		/// </summary>
		private unsafe void ReleaseResources()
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
				Module1.delete(this.m_pLSUserConfig, 732uL);
			}
			this.m_pLSUserConfig = null;
			if (this.m_pLSSkin != null)
			{
				Module1.delete(this.m_pLSSkin, 200uL);
			}
			this.m_pLSSkin = null;
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// A false argument skips ReleaseResources, so the native pointers are freed only on an
			// explicit Dispose.
			if (A_0)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					// The finally block still disposes the base form if a native release call
					// throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// The header panel, toolStrip and lblTitle all share the same MouseDown and MouseMove
		/// handlers, so a drag can start from any of them.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = null;
			ToolStripItem[] value = null;
			ToolStripItem[] value2 = null;
			this.components = new Container();
			componentResourceManager = new ComponentResourceManager(typeof(GUIDonate));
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
			this.chkbShowNext = new CheckBox();
			this.btnDonate = new Button();
			this.btnWeiter = new Button();
			this.lblProgrammversion = new Label();
			this.lblAnbieter = new Label();
			this.lblAnbieterInfo = new Label();
			this.lblAuthor = new Label();
			this.lblCopyright = new Label();
			this.toolTip = new ToolTip(this.components);
			this.pnlInfoHeader.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.pnlInfoButton.SuspendLayout();
			base.SuspendLayout();
			Color controlDarkDark = SystemColors.ControlDarkDark;
			this.pnlInfoHeader.BackColor = controlDarkDark;
			componentResourceManager.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
			this.pnlInfoHeader.Controls.Add(this.toolStrip);
			this.pnlInfoHeader.Controls.Add(this.linkHomepage);
			this.pnlInfoHeader.Name = "pnlInfoHeader";
			this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			componentResourceManager.ApplyResources(this.toolStrip, "toolStrip");
			Color indigo = Color.Indigo;
			this.toolStrip.BackColor = indigo;
			Padding gripMargin = new Padding(0);
			this.toolStrip.GripMargin = gripMargin;
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			Size imageScalingSize = new Size(32, 32);
			this.toolStrip.ImageScalingSize = imageScalingSize;
			value = new ToolStripItem[]
			{
				this.toolStripDropDownMenu,
				this.btnClose,
				this.lblTitle
			};
			this.toolStrip.Items.AddRange(value);
			this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			this.toolStrip.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			Color transparent = Color.Transparent;
			this.toolStripDropDownMenu.BackColor = transparent;
			this.toolStripDropDownMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
			value2 = new ToolStripItem[]
			{
				this.btnFacebook,
				this.btnTwitter,
				this.tbbtnDSGVO
			};
			this.toolStripDropDownMenu.DropDownItems.AddRange(value2);
			componentResourceManager.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
			this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
			componentResourceManager.ApplyResources(this.btnFacebook, "btnFacebook");
			this.btnFacebook.Name = "btnFacebook";
			this.btnFacebook.Click += new EventHandler(this.btnFacebook_Click);
			componentResourceManager.ApplyResources(this.btnTwitter, "btnTwitter");
			this.btnTwitter.Name = "btnTwitter";
			this.btnTwitter.Click += new EventHandler(this.btnTwitter_Click);
			componentResourceManager.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
			this.tbbtnDSGVO.Name = "tbbtnDSGVO";
			this.tbbtnDSGVO.Click += new EventHandler(this.tbbtnDSGVO_Click);
			this.btnClose.Alignment = ToolStripItemAlignment.Right;
			this.btnClose.AutoToolTip = false;
			Color transparent2 = Color.Transparent;
			this.btnClose.BackColor = transparent2;
			this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
			componentResourceManager.ApplyResources(this.btnClose, "btnClose");
			Color controlLight = SystemColors.ControlLight;
			this.btnClose.ForeColor = controlLight;
			this.btnClose.Name = "btnClose";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			Color indigo2 = Color.Indigo;
			this.lblTitle.BackColor = indigo2;
			Color controlLight2 = SystemColors.ControlLight;
			this.lblTitle.ForeColor = controlLight2;
			this.lblTitle.Name = "lblTitle";
			componentResourceManager.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			componentResourceManager.ApplyResources(this.linkHomepage, "linkHomepage");
			Color transparent3 = Color.Transparent;
			this.linkHomepage.BackColor = transparent3;
			Color buttonFace = SystemColors.ButtonFace;
			this.linkHomepage.ForeColor = buttonFace;
			Color white = Color.White;
			this.linkHomepage.LinkColor = white;
			this.linkHomepage.Name = "linkHomepage";
			this.linkHomepage.TabStop = true;
			this.linkHomepage.Click += new EventHandler(this.linkHomepage_Click);
			Color controlDarkDark2 = SystemColors.ControlDarkDark;
			this.pnlInfoButton.BackColor = controlDarkDark2;
			componentResourceManager.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
			this.pnlInfoButton.Controls.Add(this.chkbShowNext);
			this.pnlInfoButton.Controls.Add(this.btnDonate);
			this.pnlInfoButton.Controls.Add(this.btnWeiter);
			this.pnlInfoButton.Name = "pnlInfoButton";
			componentResourceManager.ApplyResources(this.chkbShowNext, "chkbShowNext");
			Color transparent4 = Color.Transparent;
			this.chkbShowNext.BackColor = transparent4;
			Color controlLight3 = SystemColors.ControlLight;
			this.chkbShowNext.ForeColor = controlLight3;
			this.chkbShowNext.Name = "chkbShowNext";
			this.chkbShowNext.UseVisualStyleBackColor = false;
			componentResourceManager.ApplyResources(this.btnDonate, "btnDonate");
			Color chartreuse = Color.Chartreuse;
			this.btnDonate.ForeColor = chartreuse;
			this.btnDonate.Name = "btnDonate";
			this.btnDonate.UseVisualStyleBackColor = true;
			this.btnDonate.Click += new EventHandler(this.btnDonate_Click);
			componentResourceManager.ApplyResources(this.btnWeiter, "btnWeiter");
			Color controlLight4 = SystemColors.ControlLight;
			this.btnWeiter.ForeColor = controlLight4;
			this.btnWeiter.Name = "btnWeiter";
			this.btnWeiter.UseVisualStyleBackColor = true;
			this.btnWeiter.Click += new EventHandler(this.btnWeiter_Click);
			componentResourceManager.ApplyResources(this.lblProgrammversion, "lblProgrammversion");
			Color transparent5 = Color.Transparent;
			this.lblProgrammversion.BackColor = transparent5;
			this.lblProgrammversion.Name = "lblProgrammversion";
			componentResourceManager.ApplyResources(this.lblAnbieter, "lblAnbieter");
			Color transparent6 = Color.Transparent;
			this.lblAnbieter.BackColor = transparent6;
			Color controlText = SystemColors.ControlText;
			this.lblAnbieter.ForeColor = controlText;
			this.lblAnbieter.Name = "lblAnbieter";
			componentResourceManager.ApplyResources(this.lblAnbieterInfo, "lblAnbieterInfo");
			Color transparent7 = Color.Transparent;
			this.lblAnbieterInfo.BackColor = transparent7;
			Color controlText2 = SystemColors.ControlText;
			this.lblAnbieterInfo.ForeColor = controlText2;
			this.lblAnbieterInfo.Name = "lblAnbieterInfo";
			componentResourceManager.ApplyResources(this.lblAuthor, "lblAuthor");
			Color transparent8 = Color.Transparent;
			this.lblAuthor.BackColor = transparent8;
			Color controlText3 = SystemColors.ControlText;
			this.lblAuthor.ForeColor = controlText3;
			this.lblAuthor.Name = "lblAuthor";
			componentResourceManager.ApplyResources(this.lblCopyright, "lblCopyright");
			Color transparent9 = Color.Transparent;
			this.lblCopyright.BackColor = transparent9;
			Color controlText4 = SystemColors.ControlText;
			this.lblCopyright.ForeColor = controlText4;
			this.lblCopyright.Name = "lblCopyright";
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ControlBox = false;
			base.Controls.Add(this.lblCopyright);
			base.Controls.Add(this.lblAuthor);
			base.Controls.Add(this.lblAnbieterInfo);
			base.Controls.Add(this.lblAnbieter);
			base.Controls.Add(this.lblProgrammversion);
			base.Controls.Add(this.pnlInfoButton);
			base.Controls.Add(this.pnlInfoHeader);
			base.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "GUIDonate";
			base.ShowInTaskbar = false;
			base.Deactivate += new EventHandler(this.GUIDonate_Deactivate);
			base.Shown += new EventHandler(this.GUIDonate_Shown);
			base.Activated += new EventHandler(this.GUIDonate_Activated);
			base.FormClosing += new FormClosingEventHandler(this.GUIDonate_FormClosing);
			this.pnlInfoHeader.ResumeLayout(false);
			this.pnlInfoHeader.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlInfoButton.ResumeLayout(false);
			this.pnlInfoButton.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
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

		private void btnWeiter_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void GUIDonate_Shown(object sender, EventArgs e)
		{
			if (base.Visible)
			{
				// Setting TopMost briefly and then clearing it brings the window to the front
				// without keeping it above other windows.
				base.TopMost = true;
				Module1.XLS_Sleep(50u);
				base.TopMost = false;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.btnWeiter_Click(sender, e);
		}

		private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == MouseButtons.Left)
			{
				// Example: the left button is pressed at (10,5). If the next MouseMove reports
				// (14,3), the form moves 4 to the right and 2 up.
				this.m_LocPoint = e.Location;
				this.m_bLocPointValid = true;
			}
		}

		private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
			{
				base.Left += e.Location.X - this.m_LocPoint.X;
				base.Top += e.Location.Y - this.m_LocPoint.Y;
			}
		}

		private void GUIDonate_Deactivate(object sender, EventArgs e)
		{
			// Losing focus ends the drag until the left button is pressed again.
			this.m_bLocPointValid = false;
		}

		private void GUIDonate_Activated(object sender, EventArgs e)
		{
			this.lblTitle.Text = this.Text;
			this.chkbShowNext.Visible = this.m_bShowSure;
		}

		private void GUIDonate_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.m_bShowSure)
			{
				// The checkbox is read only when it was made visible on activation.
				this.m_bShowNext = this.chkbShowNext.Checked;
			}
		}

		private unsafe void linkHomepage_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_HOMEPAGELINK(this.m_pLSOwner), false);
		}

		private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(this.m_pLSOwner), false);
		}

		private unsafe void btnDonate_Click(object sender, EventArgs e)
		{
			// The button stays disabled while XLS_Open runs. The form then closes through
			// btnClose_Click, which calls btnWeiter_Click.
			this.btnDonate.Enabled = false;
			Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_GLOBAL_SPENDENLINK(this.m_pLSOwner), false);
			this.btnDonate.Enabled = true;
			this.btnClose_Click(sender, e);
		}
	}
}
