/*
 * Shows a wait window and coordinates with a caller through two shared native locations. When
 * shown, the form writes its window handle into *m_pdwHandle and starts tmrStartUp. That one-shot
 * tick sets *m_pbReady and starts tmrCheckCloseEvent, which polls until the caller writes 0 into
 * *m_pdwHandle. DoWaitClose then starts tmrClose, whose tick closes the form. So the caller must
 * set both pointers before the form is shown, and with m_pdwHandle null the polling never closes
 * the form. The window can be dragged by lblLoading, and Dispose frees the owner, caption strings
 * and user config.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.CompilerServices;

namespace SELVONOR
{
	public partial class WaitFrm : System.Windows.Forms.Form
	{
		private global::System.Windows.Forms.Timer tmrClose;

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Timer tmrStartUp;

		private global::System.Windows.Forms.Timer tmrCheckCloseEvent;

		private unsafe TLSUserConfig* m_pLSUserConfig;

		private bool m_bStartUpTimer;

		private bool m_bFreeOLE;

		private bool m_bRegAccessHig;

		private bool m_bRegAccessAdm;

		internal unsafe HWND__* m_hWndParent;

		private bool m_bGlobalAbort;

		private unsafe TLSErrHandler* m_pLSErrHandler;

		internal unsafe TLSOwner* m_pLSOwner;

		/// <summary>
		/// Two-way handshake cell: the form stores its handle here when shown, and a 0 written back
		/// by the caller asks the form to close.
		/// </summary>
		internal unsafe uint* m_pdwHandle;

		/// <summary>
		/// Set to true once start-up finishes; stays untouched if the form closes before tmrStartUp
		/// ticks.
		/// </summary>
		internal unsafe bool* m_pbReady;

		private uint m_dwValue;

		/// <summary>
		/// Caption copied into Text when shown; freed in ReleaseResources.
		/// </summary>
		internal unsafe sbyte* m_WaitDlgCap;

		private unsafe sbyte* m_LastDlgCap;

		private int m_iLocationX;

		private int m_iPer;

		private bool m_bPer;

		private bool m_bLocPointValid;

		private System.Drawing.Point m_LocPoint;

		private System.Drawing.Color m_BackColor;

		private System.Drawing.Brush m_BrushColor;

		private uint m_dwCloseTimer;

		private bool m_bBack;

		private unsafe HWND__* m_hWnd;

		private ulong m_gdiplusToken;

		private unsafe HINSTANCE__* m_hFuncInst;

		private unsafe _BLENDFUNCTION* m_Blend;

		private unsafe HDC__* m_hdcMemory;

		/// <summary>
		/// Scales the form's size and position by the window's scale factor, copies that screen
		/// area behind the window into a memory bitmap, and releases the bitmap and both DCs in
		/// reverse order of creation before returning.
		/// </summary>
		private unsafe void SetWindows10Style(HWND__* hwnd)
		{
			HDC__* hdcScreen = null;
			HDC__* hdcMem = null;
			HBITMAP__* hBitmap = null;
			System.Drawing.Size size = Size;
			int width = size.Width;
			size = Size;
			int height = size.Height;
			System.Drawing.Point location = Location;
			int x = location.X;
			location = Location;
			int y = location.Y;
			HWND__* shellWindow = Module1.GetShellWindow();
			double scale = Module1.GetWindowScale(hwnd);
			// A scale below 1.0 for this window is replaced by the scale returned for a null
			// window.
			if (scale < 1.0)
			{
				scale = Module1.GetWindowScale(null);
			}
			// Casting truncates: a width of 101 at scale 1.5 gives 151.5, stored as 151.
			width = (int)((double)width * scale);
			height = (int)((double)height * scale);
			x = (int)((double)x * scale);
			y = (int)((double)y * scale);
			hdcScreen = Module1.GetDC(shellWindow);
			if (hdcScreen != null)
			{
				hdcMem = Module1.CreateCompatibleDC(hdcScreen);
			}
			if (hdcScreen != null)
			{
				hBitmap = Module1.CreateCompatibleBitmap(hdcScreen, width, height);
			}
			// Any failed creation ends the method before the copy.
			if (hdcScreen == null || hdcMem == null || hBitmap == null)
			{
				return;
			}
			Module1.SelectObject(hdcMem, hBitmap);
			Module1.BitBlt(hdcMem, 0, 0, width, height, hdcScreen, x, y, 13369376u);
			if (hBitmap != null)
			{
				Module1.DeleteObject(hBitmap);
			}
			hBitmap = null;
			if (hdcMem != null)
			{
				Module1.DeleteDC(hdcMem);
			}
			hdcMem = null;
			if (hdcScreen != null)
			{
				Module1.ReleaseDC(null, hdcScreen);
			}
			hdcScreen = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		[HandleProcessCorruptedStateExceptions]
		public bool LSInitializeComponent()
		{
			bool result = true;
			try
			{
				InitializeComponent();
				return result;
			}
			catch
			{
				result = false;
				return result;
			}
		}

		/// <summary>
		/// Always returns true. With false it does nothing; with true the form closes on tmrClose's
		/// next tick rather than at once.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool DoWaitClose([MarshalAs(UnmanagedType.U1)] bool bCloseDialog)
		{
			if (bCloseDialog)
			{
				tmrClose.Start();
			}
			bool result = true;
			return result;
		}

		private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
		{
			// Disabling first makes this a one-shot tick, so the ready flag is written and the
			// close polling started only once.
			tmrStartUp.Enabled = false;
			tmrCheckCloseEvent.Start();
			Module1.XLS_Sleep(50u);
			if (m_pbReady != null)
			{
				*m_pbReady = true;
			}
			TopMost = false;
		}

		private unsafe void TfrmDoCaller_Shown(object sender, EventArgs e)
		{
			TopMost = true;
			if (m_WaitDlgCap != null)
			{
				Text = new string(m_WaitDlgCap);
			}
			// Stores the low 32 bits of the handle; a nonzero value marks the window as open until
			// the caller clears it.
			if (m_pdwHandle != null)
			{
				*m_pdwHandle = (uint)Handle.ToInt64();
			}
			tmrStartUp.Start();
		}

		private unsafe void tmrCheckCloseEvent_Tick(object sender, EventArgs e)
		{
			// Polling stops before closing, so DoWaitClose is called only once, however many ticks
			// remain.
			if (m_pdwHandle != null && *m_pdwHandle == 0)
			{
				tmrCheckCloseEvent.Stop();
				DoWaitClose(true);
			}
		}

		private void tmrClose_Tick(object sender, EventArgs e)
		{
			tmrClose.Stop();
			Close();
		}

		/// <summary>
		/// Stops both timers so neither ticks against a closing form; a close before start-up means
		/// *m_pbReady is never set.
		/// </summary>
		private void TfrmDoCaller_FormClosing(object sender, FormClosingEventArgs e)
		{
			tmrStartUp.Stop();
			tmrCheckCloseEvent.Stop();
		}

		/// <summary>
		/// Each pointer is freed by its matching Module1 call and then nulled, so a repeated call
		/// frees nothing twice.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			if (m_pLSOwner != null)
			{
				Module1.ReleaseOwner(m_pLSOwner);
			}
			m_pLSOwner = null;
			if (m_WaitDlgCap != null)
			{
				Module1.FreeString(m_WaitDlgCap);
			}
			m_WaitDlgCap = null;
			if (m_LastDlgCap != null)
			{
				Module1.FreeString(m_LastDlgCap);
			}
			m_LastDlgCap = null;
			if (m_pLSUserConfig != null)
			{
				Module1.delete(m_pLSUserConfig, 732uL);
			}
			m_pLSUserConfig = null;
			if (components != null)
			{
				components.Dispose();
			}
		}

		private void lblLoading_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				System.Drawing.Point location = e.Location;
				m_LocPoint = location;
				m_bLocPointValid = true;
			}
		}

		private void lblLoading_MouseMove(object sender, MouseEventArgs e)
		{
			// Moves the form by the pointer's offset from the press point inside lblLoading, as in
			// the registration dialog's drag handlers.
			if (m_bLocPointValid && e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				System.Drawing.Point location = e.Location;
				int left = Left;
				System.Drawing.Point mLocPoint = m_LocPoint;
				Left = left + (location.X - mLocPoint.X);
				System.Drawing.Point location2 = e.Location;
				int top = Top;
				System.Drawing.Point mLocPoint2 = m_LocPoint;
				Top = top + (location2.Y - mLocPoint2.Y);
			}
		}

		/// <summary>
		/// Native release runs in try and base disposal in finally, so the form is still disposed
		/// if a release call throws.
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
