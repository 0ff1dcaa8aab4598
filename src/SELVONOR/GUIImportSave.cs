/*
 * A Windows Forms dialog that lets the user choose between importing an existing file and creating
 * a new one. The choice is stored in m_LSEvent and the dialog then closes. Callers fill the public
 * pointer fields before showing it. On each activation the option labels are replaced with the
 * native strings. The header panel, toolstrip and title label share the same mouse handlers, so
 * the dialog can be dragged by its header. Disposing frees the native strings and objects through
 * Module1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public partial class GUIImportSave : Form
	{
		private Container components;

		private Panel pnlInfoHeader;

		private Label lblInfo;

		private RadioButton rbImport;

		private Button btnForward;

		private Button btnCancel;

		private Panel pnlInfoButton;

		private ToolStrip toolStrip;

		private ToolStripButton btnClose;

		private ToolStripLabel lblTitle;

		private RadioButton rbSave;

		public unsafe sbyte* m_pProductID;

		public unsafe sbyte* m_pUsrNam;

		public bool m_bGlobalAbort;

		public unsafe bool* m_pbAbort;

		public unsafe TLSErrorInf* m_pLSErrorInf;

		public unsafe TLSFile* m_pLSFile;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSUserConfig* m_pLSUserConfig;

		public unsafe TLSErrHandler* m_pLSErrHandler;

		public unsafe TLSOwner* m_pLSOwner;

		public unsafe TLSSkin* m_pLSSkin;

		public uint m_dwOption;

		public unsafe sbyte* m_pImportText;

		public unsafe sbyte* m_pSaveText;

		public tag_TLSEvent m_LSEvent;

		public bool m_bLocPointValid;

		public Point m_LocPoint;

		public FormBorderStyle m_FormBorderStyle;

		private unsafe void ReleaseResources()
		{
			if (this.m_pProductID != null)
			{
				Module1.FreeString((void*)this.m_pProductID);
			}
			// Each pointer is nulled after release, so a second call frees nothing twice.
			this.m_pProductID = null;
			if (this.m_pUsrNam != null)
			{
				Module1.FreeString((void*)this.m_pUsrNam);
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
				Module1.delete((void*)this.m_pLSUserConfig, 732uL);
			}
			this.m_pLSUserConfig = null;
			if (this.m_pLSSkin != null)
			{
				Module1.delete((void*)this.m_pLSSkin, 200uL);
			}
			this.m_pLSSkin = null;
			IDisposable container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		private void InitializeComponent()
		{
			ToolStripItem[] array = null;
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(GUIImportSave));
			this.pnlInfoHeader = new Panel();
			this.toolStrip = new ToolStrip();
			this.btnClose = new ToolStripButton();
			this.lblTitle = new ToolStripLabel();
			this.lblInfo = new Label();
			this.rbImport = new RadioButton();
			this.rbSave = new RadioButton();
			this.btnForward = new Button();
			this.btnCancel = new Button();
			this.pnlInfoButton = new Panel();
			this.pnlInfoHeader.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.pnlInfoButton.SuspendLayout();
			base.SuspendLayout();
			this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
			this.pnlInfoHeader.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlInfoHeader.Controls.Add(this.toolStrip);
			this.pnlInfoHeader.Controls.Add(this.lblInfo);
			this.pnlInfoHeader.Dock = DockStyle.Top;
			this.pnlInfoHeader.Location = new Point(0, 0);
			this.pnlInfoHeader.Margin = new Padding(4);
			this.pnlInfoHeader.Name = "pnlInfoHeader";
			this.pnlInfoHeader.Size = new Size(653, 91);
			this.pnlInfoHeader.TabIndex = 6;
			this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			this.toolStrip.AutoSize = false;
			this.toolStrip.BackColor = SystemColors.ControlDarkDark;
			this.toolStrip.BackgroundImageLayout = ImageLayout.None;
			this.toolStrip.GripMargin = new Padding(0);
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip.ImageScalingSize = new Size(32, 32);
			array = new ToolStripItem[]
			{
				this.btnClose,
				this.lblTitle
			};
			this.toolStrip.Items.AddRange(array);
			this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip.Location = new Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new Size(653, 40);
			this.toolStrip.TabIndex = 26;
			this.toolStrip.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			this.toolStrip.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.btnClose.Alignment = ToolStripItemAlignment.Right;
			this.btnClose.AutoToolTip = false;
			this.btnClose.BackColor = SystemColors.ControlDarkDark;
			this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnClose.Font = new Font("Webdings", 9.134328f);
			this.btnClose.ForeColor = SystemColors.ControlLight;
			this.btnClose.Image = (Image)componentResourceManager.GetObject("btnClose.Image");
			this.btnClose.ImageTransparentColor = Color.Transparent;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(29, 37);
			this.btnClose.Text = "r";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.lblTitle.ForeColor = SystemColors.ControlLight;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(43, 37);
			this.lblTitle.Text = "1Title";
			this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			this.lblInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.lblInfo.BackColor = Color.Transparent;
			this.lblInfo.Font = new Font("Microsoft Sans Serif", 6.985075f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblInfo.ForeColor = SystemColors.ControlLight;
			this.lblInfo.ImeMode = ImeMode.NoControl;
			this.lblInfo.Location = new Point(4, 44);
			this.lblInfo.Margin = new Padding(4, 0, 4, 0);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new Size(646, 44);
			this.lblInfo.TabIndex = 10;
			this.lblInfo.Text = "1Info";
			this.rbImport.AutoSize = true;
			this.rbImport.Location = new Point(80, 120);
			this.rbImport.Margin = new Padding(4);
			this.rbImport.Name = "rbImport";
			this.rbImport.Size = new Size(224, 21);
			this.rbImport.TabIndex = 7;
			this.rbImport.TabStop = true;
			this.rbImport.Text = "1Vorhandene Datei importieren";
			this.rbImport.UseVisualStyleBackColor = true;
			this.rbSave.AutoSize = true;
			this.rbSave.Location = new Point(80, 170);
			this.rbSave.Margin = new Padding(4);
			this.rbSave.Name = "rbSave";
			this.rbSave.Size = new Size(163, 21);
			this.rbSave.TabIndex = 8;
			this.rbSave.TabStop = true;
			this.rbSave.Text = "1Neue Datei erstellen";
			this.rbSave.UseVisualStyleBackColor = true;
			this.btnForward.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnForward.AutoSize = true;
			this.btnForward.BackColor = Color.Transparent;
			this.btnForward.FlatStyle = FlatStyle.Flat;
			this.btnForward.ForeColor = SystemColors.ControlLight;
			this.btnForward.ImeMode = ImeMode.NoControl;
			this.btnForward.Location = new Point(481, 12);
			this.btnForward.Margin = new Padding(4);
			this.btnForward.Name = "btnForward";
			this.btnForward.Size = new Size(160, 62);
			this.btnForward.TabIndex = 1;
			this.btnForward.Text = "1Weiter";
			this.btnForward.TextImageRelation = TextImageRelation.ImageAboveText;
			this.btnForward.UseVisualStyleBackColor = false;
			this.btnForward.Click += new EventHandler(this.btnForward_Click);
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.AutoSize = true;
			this.btnCancel.BackColor = Color.Transparent;
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.ForeColor = SystemColors.ControlLight;
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(309, 12);
			this.btnCancel.Margin = new Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(160, 62);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "1Abbruch";
			this.btnCancel.TextImageRelation = TextImageRelation.ImageAboveText;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
			this.pnlInfoButton.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlInfoButton.Controls.Add(this.btnCancel);
			this.pnlInfoButton.Controls.Add(this.btnForward);
			this.pnlInfoButton.Dock = DockStyle.Bottom;
			this.pnlInfoButton.Location = new Point(0, 221);
			this.pnlInfoButton.Margin = new Padding(4);
			this.pnlInfoButton.Name = "pnlInfoButton";
			this.pnlInfoButton.Size = new Size(653, 84);
			this.pnlInfoButton.TabIndex = 5;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			base.ClientSize = new Size(653, 305);
			base.ControlBox = false;
			base.Controls.Add(this.rbSave);
			base.Controls.Add(this.rbImport);
			base.Controls.Add(this.pnlInfoHeader);
			base.Controls.Add(this.pnlInfoButton);
			base.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "GUIImportSave";
			base.ShowInTaskbar = false;
			this.Deactivate += new EventHandler(this.GUIImportSave_Deactivate);
			base.Shown += new EventHandler(this.GUIImportSave_Shown);
			base.Activated += new EventHandler(this.GUIImportSave_Activated);
			this.pnlInfoHeader.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlInfoButton.ResumeLayout(false);
			this.pnlInfoButton.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// A failure while building controls returns false instead of throwing. The attribute lets
		/// corrupted-state exceptions reach the catch as well.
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

		/// <summary>
		/// Runs on every activation. Null text pointers leave the designer labels in place.
		/// </summary>
		private unsafe void GUIImportSave_Activated(object sender, EventArgs e)
		{
			this.lblTitle.Text = this.Text;
			if (this.m_pImportText != null)
			{
				this.rbImport.Text = new string(this.m_pImportText);
			}
			if (this.m_pSaveText != null)
			{
				this.rbSave.Text = new string(this.m_pSaveText);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.m_LSEvent = tag_TLSEvent.Cancel;
			this.Close();
		}

		/// <summary>
		/// If neither option is checked, m_LSEvent keeps its earlier value and the dialog still
		/// closes.
		/// </summary>
		private void btnForward_Click(object sender, EventArgs e)
		{
			if (this.rbImport.Checked)
			{
				this.m_LSEvent = tag_TLSEvent.Import;
			}
			if (this.rbSave.Checked)
			{
				this.m_LSEvent = tag_TLSEvent.Save;
			}
			this.Close();
		}

		private void GUIImportSave_Shown(object sender, EventArgs e)
		{
			if (!this.Visible)
			{
				return;
			}
			// Briefly making the form topmost brings it to the front, then releases it so it does
			// not stay above other windows.
			base.TopMost = true;
			Module1.XLS_Sleep(50u);
			base.TopMost = false;
			this.btnClose.Text = "r";
		}

		private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
		{
			if (e == null)
			{
				return;
			}
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// Stores the grab point in the pressed control's coordinates.
			this.m_LocPoint = e.Location;
			this.m_bLocPointValid = true;
		}

		private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
		{
			if (!this.m_bLocPointValid)
			{
				return;
			}
			if (e == null)
			{
				return;
			}
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// With a grab point of (10,5) and the mouse at (14,7), the form moves 4 right and 2
			// down. Because the control moves with the form, the next move is measured from the
			// same grab point again.
			this.Left += e.Location.X - this.m_LocPoint.X;
			this.Top += e.Location.Y - this.m_LocPoint.Y;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing from the header counts as a cancel.
			this.btnCancel_Click(sender, e);
		}

		private void GUIImportSave_Deactivate(object sender, EventArgs e)
		{
			// Clearing the flag keeps a drag from resuming after focus returns.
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
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}
	}
}
