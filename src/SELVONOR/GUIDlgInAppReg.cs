/*
 * Runs a registration dialog for native licensing code. The user types a key into edtKey, and
 * btnReg passes it as an ANSI string, with m_pLSOwner and m_pModID, to XLS_RegisterKey. On success
 * the form closes; on failure the key is reselected so it can be retyped. However the form closes,
 * FormClosing stores the XLS_IsRegOK result in m_bRegOK for the caller to read afterwards. The
 * form can be dragged by its toolstrip or header through a shared anchor point, other buttons pass
 * owner-supplied links to XLS_Open, and Dispose frees the native pointers the form holds.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public partial class GUIDlgInAppReg : System.Windows.Forms.Form
	{
		public unsafe TLSFile* m_pLSFile;

		public unsafe sbyte* m_pProductID;

		public unsafe sbyte* m_pUsrNam;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSUserConfig* m_pLSUserConfig;

		public unsafe TLSErrHandler* m_pLSErrHandler;

		public unsafe TLSOwner* m_pLSOwner;

		public unsafe TLSSkin* m_pLSSkin;

		public unsafe sbyte* m_pThisMod;

		public unsafe sbyte* m_pModID;

		/// <summary>
		/// Set only in FormClosing, so it holds the registration state as it stood when the dialog
		/// closed, whether through btnReg, Cancel or Close.
		/// </summary>
		public bool m_bRegOK;

		/// <summary>
		/// Gates dragging: set by a left-button press on the toolstrip or header and cleared on
		/// Deactivate, so a move that arrives after focus was lost does not shift the form.
		/// </summary>
		public bool m_bLocPointValid;

		/// <summary>
		/// Point inside the pressed control where the drag began; later moves shift the form by the
		/// pointer's offset from it.
		/// </summary>
		public System.Drawing.Point m_LocPoint;

		public System.Windows.Forms.FormBorderStyle m_FormBorderStyle;

		/// <summary>
		/// Frees each native object through its matching Module1 call and then nulls the pointer,
		/// so a second call finds only nulls and frees nothing twice.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			if (m_pProductID != null)
			{
				Module1.FreeString(m_pProductID);
			}
			m_pProductID = null;
			if (m_pUsrNam != null)
			{
				Module1.FreeString(m_pUsrNam);
			}
			m_pUsrNam = null;
			if (m_pLSOwner != null)
			{
				Module1.ReleaseOwner(m_pLSOwner);
			}
			m_pLSOwner = null;
			if (m_pLSFile != null)
			{
				Module1.FreeFile(m_pLSFile);
			}
			m_pLSFile = null;
			if (m_pLSUserConfig != null)
			{
				Module1.delete(m_pLSUserConfig, 732ul);
			}
			m_pLSUserConfig = null;
			if (m_pLSSkin != null)
			{
				Module1.delete(m_pLSSkin, 200ul);
			}
			m_pLSSkin = null;
			if (components != null)
			{
				global::System.ComponentModel.IContainer container = components;
				container?.Dispose();
			}
		}

		/// <summary>
		/// Turns any exception from InitializeComponent into a false result; the attribute also
		/// lets the catch see corrupted-state exceptions that would otherwise pass it by.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		[HandleProcessCorruptedStateExceptions]
		public bool LSInitializeComponent()
		{
			bool result = true;
			try
			{
				InitializeComponent();
			}
			catch
			{
				result = false;
			}
			return result;
		}

		private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				m_LocPoint = e.Location;
				m_bLocPointValid = true;
			}
		}

		/// <summary>
		/// Example: a press at (10,5) followed by a move to (14,5) adds 4 to Left; because the form
		/// moves with the pointer, the control-relative location returns to about (10,5), so the
		/// anchor stays valid.
		/// </summary>
		private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_bLocPointValid && e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				Left = Left + (e.Location.X - m_LocPoint.X);
				Top = Top + (e.Location.Y - m_LocPoint.Y);
			}
		}

		private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				m_LocPoint = e.Location;
				m_bLocPointValid = true;
			}
		}

		private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_bLocPointValid && e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				Left = Left + (e.Location.X - m_LocPoint.X);
				Top = Top + (e.Location.Y - m_LocPoint.Y);
			}
		}

		/// <summary>
		/// Routes through the Cancel handler, so both buttons close the form the same way and both
		/// reach FormClosing.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			btnCancel_Click(sender, e);
		}

		private unsafe void btnFacebook_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
		}

		private unsafe void btnTwitter_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
		}

		private unsafe void tbbtnSupport_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
		}

		private unsafe void tbbtnAbout_Click(object sender, EventArgs e)
		{
			Module1.XLS_AboutEx(m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), false);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private unsafe void btnSupport_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
		}

		private void GUIDlgInAppReg_Shown(object sender, EventArgs e)
		{
			if (Visible)
			{
				// Raises the form above other windows for 50 ms and then drops TopMost, so it
				// comes to the front without staying pinned there.
				TopMost = true;
				Module1.XLS_Sleep(50u);
				TopMost = false;
				edtKey.Focus();
			}
		}

		private void edtKey_Leave(object sender, EventArgs e)
		{
			if (edtKey.TextLength > 0)
			{
				btnReg.Enabled = true;
			}
			else
			{
				btnReg.Enabled = false;
			}
			// When the key box loses focus with text in it, focus jumps to btnReg.
			if (btnReg.Enabled)
			{
				btnReg.Focus();
			}
		}

		private void edtKey_TextChanged(object sender, EventArgs e)
		{
			if (edtKey.TextLength > 0)
			{
				btnReg.Enabled = true;
			}
			else
			{
				btnReg.Enabled = false;
			}
		}

		private void edtKey_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null && e.KeyChar == '\r')
			{
				// Marks Enter as handled so the text box does not process it; focus moves to
				// btnReg instead of registering at once.
				e.Handled = true;
				if (btnReg.Enabled)
				{
					btnReg.Focus();
				}
			}
		}

		private unsafe void GUIDlgInAppReg_Activated(object sender, EventArgs e)
		{
			// On every activation the caption is rebuilt from m_pThisMod when it is set; otherwise
			// the current Text is kept and still copied to lblTitle.
			if (m_pThisMod != null)
			{
				Text = new string(m_pThisMod);
			}
			lblTitle.Text = Text;
			btnReg.Enabled = edtKey.TextLength > 0;
		}

		private unsafe void GUIDlgInAppReg_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_bRegOK = Module1.XLS_IsRegOK(m_pLSOwner, m_pModID, true);
		}

		private unsafe void btnReg_Click(object sender, EventArgs e)
		{
			// The ANSI copy lives in unmanaged memory and is freed right after the native call,
			// before the result is checked. An empty key cannot reach here, because btnReg is
			// disabled while edtKey is empty.
			sbyte* pKey = (sbyte*)Marshal.StringToHGlobalAnsi(edtKey.Text).ToPointer();
			bool bRegOK = Module1.XLS_RegisterKey(m_pLSOwner, m_pModID, null, pKey);
			Marshal.FreeHGlobal((IntPtr)pKey);
			if (bRegOK)
			{
				Close();
			}
			else
			{
				edtKey.SelectAll();
				edtKey.Focus();
			}
		}

		private unsafe void btnShop_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, m_pModID), false);
		}

		private unsafe void linkHomepage_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_HOMEPAGELINK(m_pLSOwner), false);
		}

		private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
		{
			Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(m_pLSOwner), false);
		}

		private void GUIDlgInAppReg_Deactivate(object sender, EventArgs e)
		{
			m_bLocPointValid = false;
		}

		/// <summary>
		/// Native release runs in try and base disposal in finally, so the form is disposed even if
		/// a release call throws; the finalizer path leaves the native pointers alone.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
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
	}
}
