using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public partial class GUIDlgLogon : Form
	{
		public unsafe TLSFile* m_pLSFile;

		public unsafe sbyte* m_pProductID;

		public unsafe sbyte* m_pUsrNam;

		public bool m_bRetVal;

		public unsafe bool* m_pbAbort;

		public unsafe sbyte* m_pUserName;

		public unsafe sbyte* m_pPassword;

		public unsafe sbyte* m_pDomain;

		public unsafe sbyte* m_pTokenAlias;

		public bool m_bNewLogonDesign;

		public bool m_bWin10StyleActive;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSUserConfig* m_pLSUserConfig;

		public unsafe TLSErrHandler* m_pLSErrHandler;

		public unsafe TLSOwner* m_pLSOwner;

		public unsafe TLSSkin* m_pLSSkin;

		public tag_TLSEvent m_LSEvent;

		public bool m_bLocPointValid;

		public Point m_LocPoint;

		public FormBorderStyle m_FormBorderStyle;

		private IContainer components;

		private Panel pnlInfoHeader;

		private Label lblInfo;

		private Panel pnlInfoButton;

		private Button btnCancel;

		private Button btnOk;

		private Panel pnlText;

		private Button btnExtKeybd;

		private TextBox edtPassword;

		private Button btnPasswortSichtbar;

		private Label stPassword;

		private TextBox edtUsername;

		private Label stUsername;

		private TextBox edtDomain;

		private Label stDomain;

		private ToolStrip toolStrip;

		private ToolStripButton btnClose;

		private ToolStripLabel lblTitle;

		private Panel pnlTokenAlias;

		private TextBox edtTokenAlias;

		private Label stTokenAlias;

		private System.Windows.Forms.Timer tmrTopMost;

		private Label lblProgramName;

		private ToolTip toolTip;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

		private unsafe void ReleaseResources()
		{
			if (this.m_pProductID != (sbyte*)0)
			{
				Module1.FreeString((void*)this.m_pProductID);
			}
			this.m_pProductID = (sbyte*)0;
			if (this.m_pUsrNam != (sbyte*)0)
			{
				Module1.FreeString((void*)this.m_pUsrNam);
			}
			this.m_pUsrNam = (sbyte*)0;
			if (this.m_pLSOwner != (TLSOwner*)0)
			{
				Module1.ReleaseOwner(this.m_pLSOwner);
			}
			this.m_pLSOwner = (TLSOwner*)0;
			if (this.m_pLSFile != (TLSFile*)0)
			{
				Module1.FreeFile(this.m_pLSFile);
			}
			this.m_pLSFile = (TLSFile*)0;
			if (this.m_pLSUserConfig != (TLSUserConfig*)0)
			{
				Module1.delete((void*)this.m_pLSUserConfig, 732uL);
			}
			this.m_pLSUserConfig = (TLSUserConfig*)0;
			if (this.m_pLSSkin != (TLSSkin*)0)
			{
				Module1.delete((void*)this.m_pLSSkin, 200uL);
			}
			this.m_pLSSkin = (TLSSkin*)0;
			if (components != null)
			{
				IDisposable disposable = components;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = null;
			this.components = new System.ComponentModel.Container();
			componentResourceManager = new ComponentResourceManager(typeof(GUIDlgLogon));
			this.pnlInfoHeader = new System.Windows.Forms.Panel();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.lblTitle = new System.Windows.Forms.ToolStripLabel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.pnlInfoButton = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlText = new System.Windows.Forms.Panel();
			this.pnlTokenAlias = new System.Windows.Forms.Panel();
			this.edtTokenAlias = new System.Windows.Forms.TextBox();
			this.stTokenAlias = new System.Windows.Forms.Label();
			this.edtDomain = new System.Windows.Forms.TextBox();
			this.stDomain = new System.Windows.Forms.Label();
			this.edtUsername = new System.Windows.Forms.TextBox();
			this.stUsername = new System.Windows.Forms.Label();
			this.btnExtKeybd = new System.Windows.Forms.Button();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.btnPasswortSichtbar = new System.Windows.Forms.Button();
			this.stPassword = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
			this.lblProgramName = new System.Windows.Forms.Label();
			this.pnlInfoHeader.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.pnlInfoButton.SuspendLayout();
			this.pnlText.SuspendLayout();
			this.pnlTokenAlias.SuspendLayout();
			this.SuspendLayout();
			this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
			componentResourceManager.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
			this.pnlInfoHeader.Controls.Add(this.toolStrip);
			this.pnlInfoHeader.Controls.Add(this.lblInfo);
			this.pnlInfoHeader.Name = "pnlInfoHeader";
			this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			componentResourceManager.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.BackColor = SystemColors.ControlDarkDark;
			this.toolStrip.GripMargin = new Padding(0);
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip.ImageScalingSize = new Size(32, 32);
			ToolStripItem[] items = new ToolStripItem[2]
			{
				this.btnClose,
				this.lblTitle
			};
			this.toolStrip.Items.AddRange(items);
			this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.MouseDoubleClick += new MouseEventHandler(this.toolStrip_MouseDoubleClick);
			this.toolStrip.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			this.toolStrip.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.btnClose.Alignment = ToolStripItemAlignment.Right;
			this.btnClose.AutoToolTip = false;
			this.btnClose.BackColor = SystemColors.ControlDarkDark;
			this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
			componentResourceManager.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.ForeColor = SystemColors.ControlLight;
			this.btnClose.Name = "btnClose";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.lblTitle.ForeColor = SystemColors.ControlLight;
			this.lblTitle.Name = "lblTitle";
			componentResourceManager.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.lblTitle.DoubleClick += new EventHandler(this.lblTitle_DoubleClick);
			this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			componentResourceManager.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.BackColor = Color.Transparent;
			this.lblInfo.ForeColor = SystemColors.ControlLight;
			this.lblInfo.Name = "lblInfo";
			this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
			componentResourceManager.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
			this.pnlInfoButton.Controls.Add(this.lblProgramName);
			this.pnlInfoButton.Controls.Add(this.btnCancel);
			this.pnlInfoButton.Controls.Add(this.btnOk);
			this.pnlInfoButton.Name = "pnlInfoButton";
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.BackColor = SystemColors.ControlDarkDark;
			this.btnCancel.ForeColor = SystemColors.ControlLight;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			componentResourceManager.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.BackColor = SystemColors.ControlDarkDark;
			this.btnOk.ForeColor = SystemColors.ControlLight;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.pnlText.BackColor = SystemColors.Window;
			this.pnlText.Controls.Add(this.pnlTokenAlias);
			this.pnlText.Controls.Add(this.edtDomain);
			this.pnlText.Controls.Add(this.stDomain);
			this.pnlText.Controls.Add(this.edtUsername);
			this.pnlText.Controls.Add(this.stUsername);
			this.pnlText.Controls.Add(this.btnExtKeybd);
			this.pnlText.Controls.Add(this.edtPassword);
			this.pnlText.Controls.Add(this.btnPasswortSichtbar);
			this.pnlText.Controls.Add(this.stPassword);
			componentResourceManager.ApplyResources(this.pnlText, "pnlText");
			this.pnlText.Name = "pnlText";
			this.pnlTokenAlias.BackColor = SystemColors.Control;
			componentResourceManager.ApplyResources(this.pnlTokenAlias, "pnlTokenAlias");
			this.pnlTokenAlias.Controls.Add(this.edtTokenAlias);
			this.pnlTokenAlias.Controls.Add(this.stTokenAlias);
			this.pnlTokenAlias.Name = "pnlTokenAlias";
			this.edtTokenAlias.BorderStyle = BorderStyle.FixedSingle;
			componentResourceManager.ApplyResources(this.edtTokenAlias, "edtTokenAlias");
			this.edtTokenAlias.Name = "edtTokenAlias";
			this.edtTokenAlias.KeyDown += new KeyEventHandler(this.edtTokenAlias_KeyDown);
			this.edtTokenAlias.KeyPress += new KeyPressEventHandler(this.edtTokenAlias_KeyPress);
			componentResourceManager.ApplyResources(this.stTokenAlias, "stTokenAlias");
			this.stTokenAlias.ForeColor = SystemColors.MenuHighlight;
			this.stTokenAlias.Name = "stTokenAlias";
			this.edtDomain.BorderStyle = BorderStyle.FixedSingle;
			componentResourceManager.ApplyResources(this.edtDomain, "edtDomain");
			this.edtDomain.Name = "edtDomain";
			this.edtDomain.KeyDown += new KeyEventHandler(this.edtDomain_KeyDown);
			this.edtDomain.KeyPress += new KeyPressEventHandler(this.edtDomain_KeyPress);
			componentResourceManager.ApplyResources(this.stDomain, "stDomain");
			this.stDomain.Name = "stDomain";
			this.edtUsername.BorderStyle = BorderStyle.FixedSingle;
			componentResourceManager.ApplyResources(this.edtUsername, "edtUsername");
			this.edtUsername.Name = "edtUsername";
			this.edtUsername.KeyDown += new KeyEventHandler(this.edtUsername_KeyDown);
			this.edtUsername.KeyPress += new KeyPressEventHandler(this.edtUsername_KeyPress);
			componentResourceManager.ApplyResources(this.stUsername, "stUsername");
			this.stUsername.Name = "stUsername";
			componentResourceManager.ApplyResources(this.btnExtKeybd, "btnExtKeybd");
			this.btnExtKeybd.BackColor = SystemColors.Control;
			this.btnExtKeybd.Name = "btnExtKeybd";
			this.btnExtKeybd.UseVisualStyleBackColor = false;
			this.btnExtKeybd.Click += new EventHandler(this.btnExtKeybd_Click);
			this.edtPassword.BorderStyle = BorderStyle.FixedSingle;
			componentResourceManager.ApplyResources(this.edtPassword, "edtPassword");
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.KeyDown += new KeyEventHandler(this.edtPassword_KeyDown);
			this.edtPassword.KeyPress += new KeyPressEventHandler(this.edtPassword_KeyPress);
			this.btnPasswortSichtbar.BackColor = SystemColors.Control;
			componentResourceManager.ApplyResources(this.btnPasswortSichtbar, "btnPasswortSichtbar");
			this.btnPasswortSichtbar.Name = "btnPasswortSichtbar";
			this.btnPasswortSichtbar.UseVisualStyleBackColor = false;
			this.btnPasswortSichtbar.Click += new EventHandler(this.btnPasswortSichtbar_Click);
			componentResourceManager.ApplyResources(this.stPassword, "stPassword");
			this.stPassword.Name = "stPassword";
			this.tmrTopMost.Interval = 1000;
			this.tmrTopMost.Tick += new EventHandler(this.tmrTopMost_Tick);
			componentResourceManager.ApplyResources(this.lblProgramName, "lblProgramName");
			this.lblProgramName.ForeColor = SystemColors.ButtonFace;
			this.lblProgramName.Name = "lblProgramName";
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.pnlText);
			this.Controls.Add(this.pnlInfoButton);
			this.Controls.Add(this.pnlInfoHeader);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GUIDlgLogon";
			this.Deactivate += new EventHandler(this.GUIDlgLogon_Deactivate);
			this.Shown += new EventHandler(this.GUIDlgLogon_Shown);
			this.Activated += new EventHandler(this.GUIDlgLogon_Activated);
			this.FormClosed += new FormClosedEventHandler(this.GUIDlgLogon_FormClosed);
			this.pnlInfoHeader.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlInfoButton.ResumeLayout(false);
			this.pnlInfoButton.PerformLayout();
			this.pnlText.ResumeLayout(false);
			this.pnlText.PerformLayout();
			this.pnlTokenAlias.ResumeLayout(false);
			this.pnlTokenAlias.PerformLayout();
			this.ResumeLayout(false);
		}

		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public bool LSInitializeComponent()
		{
			bool flag = true;
			try
			{
				InitializeComponent();
			}
			catch
			{
				flag = false;
			}
			return flag;
		}

		public unsafe void SetWindows10Style(HWND__* hwnd)
		{
			if (!m_bNewLogonDesign)
			{
				return;
			}
			if (!Module1.IsNewWindowDesign(m_pLSOwner))
			{
				return;
			}
			int width = this.Size.Width;
			int height = this.Size.Height;
			int left = this.Location.X;
			int top = this.Location.Y;
			HWND__* shellWindow = Module1.GetShellWindow();
			double scale = Module1.GetWindowScale(hwnd);
			if (scale < 1.0)
			{
				scale = Module1.GetWindowScale(null);
			}
			width = (int)(width * scale);
			height = (int)(height * scale);
			left = (int)(left * scale);
			top = (int)(top * scale);
			HDC__* screenDC = Module1.GetDC(shellWindow);
			HDC__* memoryDC = null;
			if (screenDC != null)
			{
				memoryDC = Module1.CreateCompatibleDC(screenDC);
			}
			HBITMAP__* bitmap = null;
			if (screenDC != null)
			{
				bitmap = Module1.CreateCompatibleBitmap(screenDC, width, height);
			}
			if (screenDC == null || memoryDC == null || bitmap == null)
			{
				return;
			}
			if (!m_bWin10StyleActive)
			{
				m_bWin10StyleActive = true;
			}
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Text = "";
			if (this.ControlBox)
			{
				this.ControlBox = false;
			}
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			Module1.SelectObject(memoryDC, (void*)bitmap);
			Module1.BitBlt(memoryDC, 0, 0, width, height, screenDC, left, top, 13369376u);
			uint pixel = Module1.GetPixel(memoryDC, 10, 10);
			Color formBackColor = ColorTranslator.FromWin32((int)pixel);
			this.BackColor = formBackColor;
			this.toolStrip.BackColor = formBackColor;
			this.pnlInfoHeader.BackColor = formBackColor;
			this.pnlInfoButton.BackColor = formBackColor;
			this.btnPasswortSichtbar.FlatStyle = FlatStyle.Flat;
			this.btnPasswortSichtbar.FlatAppearance.CheckedBackColor = Color.Transparent;
			this.btnPasswortSichtbar.FlatAppearance.BorderSize = 1;
			Size buttonSize = this.btnPasswortSichtbar.Size;
			HBITMAP__* buttonBitmap = Module1.CreateCompatibleBitmap(screenDC, buttonSize.Width, buttonSize.Height);
			Module1.SelectObject(memoryDC, (void*)buttonBitmap);
			Point buttonLocation = this.btnPasswortSichtbar.Location;
			Module1.BitBlt(memoryDC, 0, 0, buttonSize.Width, buttonSize.Height, screenDC, left + buttonLocation.X, top + buttonLocation.Y, 13369376u);
			uint buttonPixel = Module1.GetPixel(memoryDC, 10, 10);
			uint forePixel = Module1.LightenColor(buttonPixel, 186);
			Color colorBack = ColorTranslator.FromWin32((int)buttonPixel);
			Color colorFore = ColorTranslator.FromWin32((int)forePixel);
			if (buttonBitmap != null)
			{
				Module1.DeleteObject((void*)buttonBitmap);
			}
			buttonBitmap = null;
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.ForeColor = colorFore;
			this.btnOk.FlatStyle = FlatStyle.Flat;
			this.btnOk.FlatAppearance.CheckedBackColor = Color.Transparent;
			this.btnOk.FlatAppearance.BorderSize = 1;
			this.btnOk.BackColor = colorBack;
			this.btnOk.ForeColor = colorFore;
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.FlatAppearance.CheckedBackColor = Color.Transparent;
			this.btnCancel.FlatAppearance.BorderSize = 1;
			this.btnCancel.BackColor = colorBack;
			this.btnCancel.ForeColor = colorFore;
			this.lblTitle.ForeColor = colorFore;
			this.lblInfo.ForeColor = colorFore;
			this.lblProgramName.ForeColor = colorFore;
			this.stUsername.ForeColor = colorFore;
			this.stPassword.ForeColor = colorFore;
			this.stDomain.ForeColor = colorFore;
			this.lblTitle.BackColor = colorBack;
			this.btnPasswortSichtbar.ForeColor = colorFore;
			this.btnExtKeybd.ForeColor = colorFore;
			this.btnOk.ForeColor = colorFore;
			this.btnCancel.ForeColor = colorFore;
			Color labelBackColor = this.stPassword.BackColor;
			uint labelPixel = Module1.LightenColor((uint)labelBackColor.ToArgb(), 186);
			Color labelForeColor = ColorTranslator.FromWin32((int)labelPixel);
			this.stUsername.ForeColor = labelForeColor;
			this.stPassword.ForeColor = this.stUsername.ForeColor;
			this.stDomain.ForeColor = this.stUsername.ForeColor;
			this.btnPasswortSichtbar.ForeColor = this.stUsername.ForeColor;
			this.btnExtKeybd.ForeColor = this.stUsername.ForeColor;
			if (bitmap != null)
			{
				Module1.DeleteObject((void*)bitmap);
			}
			bitmap = null;
			if (memoryDC != null)
			{
				Module1.DeleteDC(memoryDC);
			}
			memoryDC = null;
			if (screenDC != null)
			{
				Module1.ReleaseDC(null, screenDC);
			}
			screenDC = null;
		}

		private unsafe void GUIDlgLogon_Shown(object sender, EventArgs e)
		{
			if (!this.Visible)
			{
				return;
			}
			this.TopMost = true;
			Module1.XLS_Sleep(100u);
			this.TopMost = false;
			Module1.XLS_Sleep(100u);
			this.TopMost = Module1.IsNewWindowDesign(m_pLSOwner);
			Module1.XLS_Sleep(100u);
			IntPtr handle = this.Handle;
			Module1.SetForegroundWindow(m_pLSOwner, (HWND__*)handle.ToPointer(), true);
			if (this.edtUsername.Enabled && this.edtUsername.Visible)
			{
				this.edtUsername.Focus();
			}
			else if (this.edtPassword.Enabled && this.edtPassword.Visible)
			{
				this.edtPassword.Focus();
			}
			else if (this.edtDomain.Enabled && this.edtDomain.Visible)
			{
				this.edtDomain.Focus();
			}
			else
			{
				this.btnOk.Focus();
			}
			this.tmrTopMost.Enabled = Module1.IsNewWindowDesign(m_pLSOwner);
		}

		private unsafe void GUIDlgLogon_Activated(object sender, EventArgs e)
		{
			this.lblTitle.Text = this.Text;
			this.lblProgramName.Text = new string(Module1.XLS_PROGRAM_NAME(m_pLSOwner, m_pProductID, false));
			this.toolTip.SetToolTip(this.btnPasswortSichtbar, new string(this.edtPassword.PasswordChar == '\0' ? Module1.XLS_TXT_PW_HIDE(m_pLSOwner) : Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner)));
		}

		// The on-screen keyboard of Windows
		private unsafe void btnExtKeybd_Click(object sender, EventArgs e)
		{
			sbyte* ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi("osk.exe");
			Module1.XLS_Open(m_pLSOwner, ptr, false);
			Marshal.FreeHGlobal((IntPtr)(void*)ptr);
			this.edtPassword.Focus();
		}

		private unsafe void btnPasswortSichtbar_Click(object sender, EventArgs e)
		{
			string text = null;
			int passwordChar = this.edtPassword.PasswordChar;
			switch (passwordChar)
			{
			case 0:
				this.edtPassword.PasswordChar = '*';
				text = new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
				this.toolTip.SetToolTip(this.btnPasswortSichtbar, text);
				text = null;
				break;
			case 42:
				this.edtPassword.PasswordChar = '\0';
				text = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
				this.toolTip.SetToolTip(this.btnPasswortSichtbar, text);
				text = null;
				break;
			default:
				this.edtPassword.PasswordChar = '\0';
				text = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
				this.toolTip.SetToolTip(this.btnPasswortSichtbar, text);
				text = null;
				break;
			}
			this.edtPassword.Focus();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			m_LSEvent = (tag_TLSEvent)4;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			m_LSEvent = (tag_TLSEvent)6;
			this.Close();
		}

		private unsafe void GUIDlgLogon_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.tmrTopMost.Enabled = false;
			if (this.m_LSEvent == (tag_TLSEvent)6)
			{
				if (this.m_pbAbort != (bool*)0)
				{
					*(sbyte*)this.m_pbAbort = 1;
				}
				this.m_bRetVal = false;
				this.edtUsername.Text = "**************************************************";
				this.edtPassword.Text = "**************************************************";
				this.edtDomain.Text = "**************************************************";
				return;
			}
			if (this.m_pbAbort != (bool*)0)
			{
				*(sbyte*)this.m_pbAbort = 0;
			}
			this.m_bRetVal = true;
			if (this.m_pUserName != (sbyte*)0)
			{
				sbyte* ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(this.edtUsername.Text);
				if (ptr != (sbyte*)0)
				{
					Module1.strcpy(this.m_pUserName, ptr);
					Module1.memset((void*)ptr, 0, Module1.strlen(ptr));
				}
				Marshal.FreeHGlobal((IntPtr)(void*)ptr);
				ptr = (sbyte*)null;
			}
			if (this.m_pPassword != (sbyte*)0)
			{
				sbyte* ptr2 = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(this.edtPassword.Text);
				if (ptr2 != (sbyte*)0)
				{
					Module1.strcpy(this.m_pPassword, ptr2);
					Module1.memset((void*)ptr2, 0, Module1.strlen(ptr2));
				}
				Marshal.FreeHGlobal((IntPtr)(void*)ptr2);
				ptr2 = (sbyte*)null;
			}
			if (this.m_pDomain != (sbyte*)0)
			{
				sbyte* ptr3 = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(this.edtDomain.Text);
				if (ptr3 != (sbyte*)0)
				{
					Module1.strcpy(this.m_pDomain, ptr3);
					Module1.memset((void*)ptr3, 0, Module1.strlen(ptr3));
				}
				Marshal.FreeHGlobal((IntPtr)(void*)ptr3);
				ptr3 = (sbyte*)null;
			}
			if (this.m_pTokenAlias != (sbyte*)0)
			{
				sbyte* ptr4 = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(this.edtTokenAlias.Text);
				if (ptr4 != (sbyte*)0)
				{
					Module1.strcpy(this.m_pTokenAlias, ptr4);
				}
				Marshal.FreeHGlobal((IntPtr)(void*)ptr4);
				ptr4 = (sbyte*)null;
			}
			this.edtUsername.Text = "**************************************************";
			this.edtPassword.Text = "**************************************************";
			this.edtDomain.Text = "**************************************************";
		}

		private void edtUsername_KeyDown(object sender, KeyEventArgs e)
		{
			if (e != null && e.KeyValue == 13)
			{
				if (this.edtPassword.Enabled && this.edtPassword.Visible)
				{
					this.edtPassword.Focus();
				}
				else if (this.edtDomain.Enabled && this.edtDomain.Visible)
				{
					this.edtDomain.Focus();
				}
				else
				{
					this.btnOk_Click(sender, null);
				}
			}
			else if (e != null && e.KeyValue == 27)
			{
				this.btnCancel_Click(sender, null);
			}
		}

		private void edtPassword_KeyDown(object sender, KeyEventArgs e)
		{
			if (e != null && e.KeyValue == 13)
			{
				if (this.edtDomain.Enabled && this.edtDomain.Visible)
				{
					this.edtDomain.Focus();
				}
				else
				{
					this.btnOk_Click(sender, null);
				}
			}
			else if (e != null && e.KeyValue == 27)
			{
				this.btnCancel_Click(sender, null);
			}
		}

		private void edtDomain_KeyDown(object sender, KeyEventArgs e)
		{
			if (e != null && e.KeyValue == 13)
			{
				this.btnOk_Click(sender, null);
			}
			else if (e != null && e.KeyValue == 27)
			{
				this.btnCancel_Click(sender, null);
			}
		}

		private void edtUsername_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null)
			{
				char keyChar = e.KeyChar;
				if (keyChar == '\r')
				{
					e.Handled = true;
				}
			}
		}

		private void edtPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null)
			{
				char keyChar = e.KeyChar;
				if (keyChar == '\r')
				{
					e.Handled = true;
				}
			}
		}

		private void edtDomain_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null)
			{
				char keyChar = e.KeyChar;
				if (keyChar == '\r')
				{
					e.Handled = true;
				}
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.btnCancel_Click(sender, e);
		}

		private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == MouseButtons.Left)
			{
				Point location = e.Location;
				this.m_LocPoint = location;
				m_bLocPointValid = true;
			}
		}

		private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
			{
				Point location = e.Location;
				this.Left += location.X - this.m_LocPoint.X;
				location = e.Location;
				this.Top += location.Y - this.m_LocPoint.Y;
			}
		}

		private void toolStrip_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		}

		private void lblTitle_DoubleClick(object sender, EventArgs e)
		{
		}

		private void GUIDlgLogon_Deactivate(object sender, EventArgs e)
		{
			this.m_bLocPointValid = false;
		}

		private void edtTokenAlias_KeyDown(object sender, KeyEventArgs e)
		{
			if (e != null && e.KeyValue == 13)
			{
				this.btnOk_Click(sender, null);
			}
			else if (e != null && e.KeyValue == 27)
			{
				this.btnCancel_Click(sender, null);
			}
		}

		private void edtTokenAlias_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null)
			{
				char keyChar = e.KeyChar;
				if (keyChar == '\r')
				{
					e.Handled = true;
				}
			}
		}

		private void tmrTopMost_Tick(object sender, EventArgs e)
		{
			if (!this.TopMost)
			{
				this.TopMost = true;
			}
			else
			{
				this.TopMost = false;
			}
			Module1.XLS_Sleep(100u);
		}
	}
}
