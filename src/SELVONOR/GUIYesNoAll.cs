/*
 * Shows a question with Yes, Yes-to-all, No, No-to-all and Cancel buttons, and hands the chosen
 * tag_TLSEvent back to its native caller. Each button goes through DoAnswer, which stores the
 * answer in m_AskYesNoAll and closes the form. FormClosing then turns a Cancel answer into
 * m_bGlobalAbort and copies that flag through m_pbAbort when it is set. The message text is read
 * from m_pTmpStr each time the form is activated. Dragging the header panel, tool strip or title
 * label moves the window.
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
	public partial class GUIYesNoAll : Form
	{
		private Container components;

		private Panel pnlText;

		private RichTextBox redtMsg;

		private Panel pnlInfoButton;

		private CheckBox chkbShowNext;

		private Button btnNein;

		private Button btnAbbruch;

		private Button btnJa;

		private Button btnJaAlle;

		private Panel pnlInfoHeader;

		private Label lblInfo;

		private ToolStrip toolStrip;

		private ToolStripButton btnClose;

		private ToolStripLabel lblTitle;

		private Button btnNeinAlle;

		public unsafe sbyte* m_pProductID;

		public unsafe sbyte* m_pUsrNam;

		public unsafe sbyte* m_pTmpStr;

		public bool m_bGlobalAbort;

		/// <summary>
		/// Caller-owned flag that receives the abort result on close; ReleaseResources does not
		/// free it.
		/// </summary>
		public unsafe bool* m_pbAbort;

		public int m_iDiffHeight;

		public unsafe TLSErrorInf* m_pLSErrorInf;

		public unsafe TLSFile* m_pLSFile;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSUserConfig* m_pLSUserConfig;

		public unsafe TLSErrHandler* m_pLSErrHandler;

		public unsafe TLSOwner* m_pLSOwner;

		public unsafe TLSSkin* m_pLSSkin;

		public tag_TLSEvent m_AskYesNoAll;

		public bool m_bLocPointValid;

		public Point m_LocPoint;

		public FormBorderStyle m_FormBorderStyle;

		/// <summary>
		/// Frees each native object through its matching Module1 routine and then nulls the
		/// pointer, so a repeated call skips them. m_pTmpStr, m_pbAbort, m_pLSErrorInf,
		/// m_pLSErrHandler and m_hWndParent are not released here.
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
				IDisposable disposable;
				if ((disposable = this.components) != null)
				{
					disposable.Dispose();
				}
			}
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(GUIYesNoAll));
			this.pnlText = new Panel();
			this.redtMsg = new RichTextBox();
			this.pnlInfoButton = new Panel();
			this.btnNeinAlle = new Button();
			this.chkbShowNext = new CheckBox();
			this.btnNein = new Button();
			this.btnAbbruch = new Button();
			this.btnJa = new Button();
			this.btnJaAlle = new Button();
			this.pnlInfoHeader = new Panel();
			this.toolStrip = new ToolStrip();
			this.btnClose = new ToolStripButton();
			this.lblTitle = new ToolStripLabel();
			this.lblInfo = new Label();
			this.pnlText.SuspendLayout();
			this.pnlInfoButton.SuspendLayout();
			this.pnlInfoHeader.SuspendLayout();
			this.toolStrip.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.pnlText, "pnlText");
			this.pnlText.BackColor = SystemColors.Control;
			this.pnlText.Controls.Add(this.redtMsg);
			this.pnlText.Name = "pnlText";
			componentResourceManager.ApplyResources(this.redtMsg, "redtMsg");
			this.redtMsg.BackColor = SystemColors.Control;
			this.redtMsg.BorderStyle = BorderStyle.None;
			this.redtMsg.Name = "redtMsg";
			this.redtMsg.ReadOnly = true;
			this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
			componentResourceManager.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
			this.pnlInfoButton.Controls.Add(this.btnNeinAlle);
			this.pnlInfoButton.Controls.Add(this.chkbShowNext);
			this.pnlInfoButton.Controls.Add(this.btnNein);
			this.pnlInfoButton.Controls.Add(this.btnAbbruch);
			this.pnlInfoButton.Controls.Add(this.btnJa);
			this.pnlInfoButton.Controls.Add(this.btnJaAlle);
			this.pnlInfoButton.Name = "pnlInfoButton";
			componentResourceManager.ApplyResources(this.btnNeinAlle, "btnNeinAlle");
			this.btnNeinAlle.ForeColor = SystemColors.ControlLight;
			this.btnNeinAlle.Name = "btnNeinAlle";
			this.btnNeinAlle.UseVisualStyleBackColor = true;
			this.btnNeinAlle.Click += new EventHandler(this.btnNeinAlle_Click);
			componentResourceManager.ApplyResources(this.chkbShowNext, "chkbShowNext");
			this.chkbShowNext.BackColor = Color.Transparent;
			this.chkbShowNext.ForeColor = SystemColors.ControlLight;
			this.chkbShowNext.Name = "chkbShowNext";
			this.chkbShowNext.UseVisualStyleBackColor = false;
			componentResourceManager.ApplyResources(this.btnNein, "btnNein");
			this.btnNein.ForeColor = SystemColors.ControlLight;
			this.btnNein.Name = "btnNein";
			this.btnNein.UseVisualStyleBackColor = true;
			this.btnNein.Click += new EventHandler(this.btnNein_Click);
			componentResourceManager.ApplyResources(this.btnAbbruch, "btnAbbruch");
			this.btnAbbruch.ForeColor = SystemColors.ControlLight;
			this.btnAbbruch.Name = "btnAbbruch";
			this.btnAbbruch.UseVisualStyleBackColor = true;
			this.btnAbbruch.Click += new EventHandler(this.btnAbbruch_Click);
			componentResourceManager.ApplyResources(this.btnJa, "btnJa");
			this.btnJa.ForeColor = SystemColors.ControlLight;
			this.btnJa.Name = "btnJa";
			this.btnJa.UseVisualStyleBackColor = true;
			this.btnJa.Click += new EventHandler(this.btnJa_Click);
			componentResourceManager.ApplyResources(this.btnJaAlle, "btnJaAlle");
			this.btnJaAlle.ForeColor = SystemColors.ControlLight;
			this.btnJaAlle.Name = "btnJaAlle";
			this.btnJaAlle.UseVisualStyleBackColor = true;
			this.btnJaAlle.Click += new EventHandler(this.btnJaAlle_Click);
			this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
			componentResourceManager.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
			this.pnlInfoHeader.Controls.Add(this.toolStrip);
			this.pnlInfoHeader.Controls.Add(this.lblInfo);
			this.pnlInfoHeader.Name = "pnlInfoHeader";
			this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			componentResourceManager.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.BackColor = Color.Indigo;
			this.toolStrip.GripMargin = new Padding(0);
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip.ImageScalingSize = new Size(32, 32);
			this.toolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.btnClose,
				this.lblTitle
			});
			this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			this.toolStrip.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.btnClose.Alignment = ToolStripItemAlignment.Right;
			this.btnClose.AutoToolTip = false;
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
			componentResourceManager.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.ForeColor = SystemColors.ControlLight;
			this.btnClose.Name = "btnClose";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.lblTitle.ForeColor = SystemColors.ControlLight;
			this.lblTitle.Name = "lblTitle";
			componentResourceManager.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			componentResourceManager.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.BackColor = Color.Transparent;
			this.lblInfo.ForeColor = SystemColors.ControlLight;
			this.lblInfo.Name = "lblInfo";
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ControlBox = false;
			base.Controls.Add(this.pnlText);
			base.Controls.Add(this.pnlInfoButton);
			base.Controls.Add(this.pnlInfoHeader);
			base.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "GUIYesNoAll";
			this.Deactivate += new EventHandler(this.GUIYesNoAll_Deactivate);
			this.Shown += new EventHandler(this.GUIYesNoAll_Shown);
			base.Activated += new EventHandler(this.GUIYesNoAll_Activated);
			base.FormClosing += new FormClosingEventHandler(this.GUIYesNoAll_FormClosing);
			this.pnlText.ResumeLayout(false);
			this.pnlInfoButton.ResumeLayout(false);
			this.pnlInfoButton.PerformLayout();
			this.pnlInfoHeader.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Reports any failure in InitializeComponent as false to the native caller instead of
		/// throwing, and the attribute lets corrupted-state exceptions reach this catch as well. U1
		/// marshals the result as a one-byte bool.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		[return: MarshalAs(UnmanagedType.U1)]
		public bool LSInitializeComponent()
		{
			bool result = true;
			try
			{
				this.InitializeComponent();
			}
			catch
			{
				result = false;
			}
			return result;
		}

		private void GUIYesNoAll_Shown(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				base.TopMost = true;
				// Setting TopMost and clearing it around a short wait raises the window above
				// others without leaving it pinned there.
				Module1.XLS_Sleep(50u);
				base.TopMost = false;
				this.btnClose.Text = "r";
			}
		}

		private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == MouseButtons.Left)
			{
				// The grab point is relative to the control that was pressed. For example, a grab
				// at (10,5) followed by a move to (14,3) shifts the form by +4 horizontally and -2
				// vertically.
				this.m_LocPoint = e.Location;
				this.m_bLocPointValid = true;
			}
		}

		private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
			{
				this.Left = this.Left + (e.Location.X - this.m_LocPoint.X);
				this.Top = this.Top + (e.Location.Y - this.m_LocPoint.Y);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing from the header counts as Cancel, so it sets the abort flag.
			this.btnAbbruch_Click(sender, e);
		}

		private unsafe void GUIYesNoAll_Activated(object sender, EventArgs e)
		{
			// This runs on every activation, so a null m_pTmpStr keeps the earlier text. The
			// native string is read up to its terminating zero.
			this.lblTitle.Text = this.Text;
			if (this.m_pTmpStr != null)
			{
				this.redtMsg.Text = new string(this.m_pTmpStr);
			}
		}

		private unsafe void GUIYesNoAll_FormClosing(object sender, FormClosingEventArgs e)
		{
			// If the form closes without a button press, whatever value m_AskYesNoAll already held
			// decides the abort flag.
			this.m_bGlobalAbort = this.m_AskYesNoAll == tag_TLSEvent.Cancel;
			if (this.m_pbAbort != null)
			{
				*this.m_pbAbort = this.m_bGlobalAbort;
			}
		}

		private void DoAnswer(tag_TLSEvent answer)
		{
			// The answer must be stored before Close, because FormClosing reads it.
			this.m_AskYesNoAll = answer;
			this.Close();
		}

		private void btnJa_Click(object sender, EventArgs e)
		{
			this.DoAnswer(tag_TLSEvent.Yes);
		}

		private void btnJaAlle_Click(object sender, EventArgs e)
		{
			this.DoAnswer(tag_TLSEvent.YesAll);
		}

		private void btnNein_Click(object sender, EventArgs e)
		{
			this.DoAnswer(tag_TLSEvent.No);
		}

		private void btnNeinAlle_Click(object sender, EventArgs e)
		{
			this.DoAnswer(tag_TLSEvent.NoAll);
		}

		private void btnAbbruch_Click(object sender, EventArgs e)
		{
			this.DoAnswer(tag_TLSEvent.Cancel);
		}

		private void GUIYesNoAll_Deactivate(object sender, EventArgs e)
		{
			// Clears the grab point so that a left-button move after focus returns cannot jump the
			// window by a stale offset.
			this.m_bLocPointValid = false;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Native resources are freed only on the explicit dispose path, and the base form is
			// disposed even if releasing them throws.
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
