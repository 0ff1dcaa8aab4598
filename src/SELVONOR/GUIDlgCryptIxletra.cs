using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public partial class GUIDlgCryptIxletra : Form
	{
		private Container components;

		private Panel pnlInfoHeader;

		private ToolStrip toolStrip;

		private ToolStripButton btnClose;

		private ToolStripLabel lblTitle;

		private ListView lvFiles;

		private ColumnHeader chFile;

		private ColumnHeader chStatus;

		private Panel pnlPassword;

		private Label lblPassword;

		private TextBox edtPassword;

		private Panel pnlInfoButton;

		private Button btnEncrypt;

		private Button btnDecrypt;

		private Button btnAbbruch;

		public bool m_bGlobalAbort;

		public unsafe bool* m_pbAbort;

		public bool m_bResult;

		public unsafe tag_TLSLngFil* m_pSelFiles;

		public uint m_dwSelFiles;

		public uint m_dwOption;

		public bool m_bFilesListed;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSOwner* m_pLSOwner;

		public CircularSaw.LSMessageFilter m_LSMessageFilter;

		public bool m_bLocPointValid;

		public Point m_LocPoint;

		private unsafe void ReleaseResources()
		{
			if (this.m_LSMessageFilter != null)
			{
				Application.RemoveMessageFilter(this.m_LSMessageFilter);
				this.m_LSMessageFilter.Dispose();
			}
			this.m_LSMessageFilter = null;
			if (this.m_pLSOwner != null)
			{
				Module1.ReleaseOwner(this.m_pLSOwner);
			}
			this.m_pLSOwner = null;
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(GUIDlgCryptIxletra));
			this.pnlInfoHeader = new Panel();
			this.toolStrip = new ToolStrip();
			this.btnClose = new ToolStripButton();
			this.lblTitle = new ToolStripLabel();
			this.lvFiles = new ListView();
			this.chFile = new ColumnHeader();
			this.chStatus = new ColumnHeader();
			this.pnlPassword = new Panel();
			this.lblPassword = new Label();
			this.edtPassword = new TextBox();
			this.pnlInfoButton = new Panel();
			this.btnEncrypt = new Button();
			this.btnDecrypt = new Button();
			this.btnAbbruch = new Button();
			this.pnlInfoHeader.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.pnlPassword.SuspendLayout();
			this.pnlInfoButton.SuspendLayout();
			base.SuspendLayout();
			this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
			componentResourceManager.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
			this.pnlInfoHeader.Controls.Add(this.toolStrip);
			this.pnlInfoHeader.Name = "pnlInfoHeader";
			componentResourceManager.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.BackColor = Color.Indigo;
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.btnClose,
				this.lblTitle
			});
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.MouseDown += new MouseEventHandler(this.toolStrip_MouseDown);
			this.toolStrip.MouseMove += new MouseEventHandler(this.toolStrip_MouseMove);
			this.btnClose.Alignment = ToolStripItemAlignment.Right;
			this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
			componentResourceManager.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.ForeColor = SystemColors.ControlLight;
			this.btnClose.Name = "btnClose";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.lblTitle.ForeColor = SystemColors.ControlLight;
			this.lblTitle.Name = "lblTitle";
			componentResourceManager.ApplyResources(this.lblTitle, "lblTitle");
			componentResourceManager.ApplyResources(this.lvFiles, "lvFiles");
			this.lvFiles.Columns.AddRange(new ColumnHeader[]
			{
				this.chFile,
				this.chStatus
			});
			this.lvFiles.FullRowSelect = true;
			this.lvFiles.Name = "lvFiles";
			this.lvFiles.View = View.Details;
			componentResourceManager.ApplyResources(this.chFile, "chFile");
			componentResourceManager.ApplyResources(this.chStatus, "chStatus");
			componentResourceManager.ApplyResources(this.pnlPassword, "pnlPassword");
			this.pnlPassword.Controls.Add(this.lblPassword);
			this.pnlPassword.Controls.Add(this.edtPassword);
			this.pnlPassword.Name = "pnlPassword";
			componentResourceManager.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.Name = "lblPassword";
			componentResourceManager.ApplyResources(this.edtPassword, "edtPassword");
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.UseSystemPasswordChar = true;
			componentResourceManager.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
			this.pnlInfoButton.Controls.Add(this.btnEncrypt);
			this.pnlInfoButton.Controls.Add(this.btnDecrypt);
			this.pnlInfoButton.Controls.Add(this.btnAbbruch);
			this.pnlInfoButton.Name = "pnlInfoButton";
			componentResourceManager.ApplyResources(this.btnEncrypt, "btnEncrypt");
			this.btnEncrypt.Name = "btnEncrypt";
			this.btnEncrypt.UseVisualStyleBackColor = true;
			this.btnEncrypt.Click += new EventHandler(this.btnEncrypt_Click);
			componentResourceManager.ApplyResources(this.btnDecrypt, "btnDecrypt");
			this.btnDecrypt.Name = "btnDecrypt";
			this.btnDecrypt.UseVisualStyleBackColor = true;
			this.btnDecrypt.Click += new EventHandler(this.btnDecrypt_Click);
			componentResourceManager.ApplyResources(this.btnAbbruch, "btnAbbruch");
			this.btnAbbruch.Name = "btnAbbruch";
			this.btnAbbruch.UseVisualStyleBackColor = true;
			this.btnAbbruch.Click += new EventHandler(this.btnClose_Click);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ControlBox = false;
			base.Controls.Add(this.lvFiles);
			base.Controls.Add(this.pnlPassword);
			base.Controls.Add(this.pnlInfoButton);
			base.Controls.Add(this.pnlInfoHeader);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "GUIDlgCryptIxletra";
			base.Load += new EventHandler(this.GUIDlgCryptIxletra_Load);
			base.Activated += new EventHandler(this.GUIDlgCryptIxletra_Activated);
			base.FormClosing += new FormClosingEventHandler(this.GUIDlgCryptIxletra_FormClosing);
			this.Deactivate += new EventHandler(this.GUIDlgCryptIxletra_Deactivate);
			this.pnlInfoHeader.ResumeLayout(false);
			this.pnlInfoHeader.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlPassword.ResumeLayout(false);
			this.pnlPassword.PerformLayout();
			this.pnlInfoButton.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		[HandleProcessCorruptedStateExceptions]
		public bool LSInitializeComponent()
		{
			bool bResult = true;
			try
			{
				this.InitializeComponent();
			}
			catch
			{
				bResult = false;
			}
			return bResult;
		}

		private unsafe void GUIDlgCryptIxletra_Load(object sender, EventArgs e)
		{
			// Dateien, die auf den Dialog gezogen werden, kommen über den Filter
			this.m_LSMessageFilter = new CircularSaw.LSMessageFilter(this.m_pLSOwner, this);
			Application.AddMessageFilter(this.m_LSMessageFilter);
			Module1.DragAcceptFiles((HWND__*)this.Handle.ToPointer(), true);
		}

		private unsafe void GUIDlgCryptIxletra_Activated(object sender, EventArgs e)
		{
			this.lblTitle.Text = this.Text;
			if (!this.m_bFilesListed)
			{
				this.m_bFilesListed = true;
				for (uint i = 0; this.m_pSelFiles != null && i < this.m_dwSelFiles; i++)
				{
					this.DoAddFile(new string(this.m_pSelFiles[i].szFileName));
				}
			}
			this.edtPassword.Focus();
		}

		private unsafe void GUIDlgCryptIxletra_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.m_bGlobalAbort = !this.m_bResult;
			if (this.m_pbAbort != null)
			{
				*this.m_pbAbort = this.m_bGlobalAbort;
			}
		}

		private void DoAddFile(string sFileName)
		{
			if (!string.IsNullOrEmpty(sFileName) && (this.lvFiles.Items.Count == 0 || this.lvFiles.FindItemWithText(sFileName, true, 0, false) == null))
			{
				ListViewItem item = this.lvFiles.Items.Add(sFileName);
				item.SubItems.Add(string.Empty);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool OnDropFiles(TLSStringList* pLSDropFiles)
		{
			for (uint iRow = 0; iRow < Module1.StringList_GetCount(pLSDropFiles); iRow++)
			{
				this.DoAddFile(Module1.StringList_GetString(pLSDropFiles, iRow));
			}
			return true;
		}

		private unsafe void DoCryptFiles(bool bEncrypt)
		{
			sbyte* pPassword = Module1.NewString(this.edtPassword.Text);
			bool bAllDone = this.lvFiles.Items.Count > 0;
			foreach (ListViewItem item in this.lvFiles.Items)
			{
				if (item.SubItems[1].Text == (bEncrypt ? "Encrypted" : "Decrypted"))
				{
					continue;
				}
				sbyte* pFileName = Module1.NewString(item.Text);
				bool bDone = Module1.LSCryptFile(this.m_pLSOwner, pFileName, pPassword, bEncrypt);
				Module1.FreeString(pFileName);
				item.SubItems[1].Text = bDone ? (bEncrypt ? "Encrypted" : "Decrypted") : "Refused";
				bAllDone &= bDone;
			}
			Module1.FreeString(pPassword);
			this.m_bResult = bAllDone;
			// Alles erledigt: fertig; sonst bleibt die Liste mit den abgelehnten Dateien stehen
			if (bAllDone)
			{
				this.Close();
			}
		}

		private void btnEncrypt_Click(object sender, EventArgs e)
		{
			this.DoCryptFiles(true);
		}

		private void btnDecrypt_Click(object sender, EventArgs e)
		{
			this.DoCryptFiles(false);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void toolStrip_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == MouseButtons.Left)
			{
				this.m_LocPoint = e.Location;
				this.m_bLocPointValid = true;
			}
		}

		private void toolStrip_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
			{
				this.Left = this.Left + (e.Location.X - this.m_LocPoint.X);
				this.Top = this.Top + (e.Location.Y - this.m_LocPoint.Y);
			}
		}

		private void GUIDlgCryptIxletra_Deactivate(object sender, EventArgs e)
		{
			this.m_bLocPointValid = false;
		}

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
	}
}
