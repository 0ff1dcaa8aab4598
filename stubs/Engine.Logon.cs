// Stand-in for the native engine's functions of the logon and password dialogs (window focus, the key scrambler,
// the smart-card reader). Focus is given with WinForms; the scrambler's fake key strokes and the card reader are
// devices of Windows and of the suite that this machine has not: they do nothing and report no card.
using System;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>PostMessageW as the dialogs call it, with an unsigned WPARAM as Windows declares it.</summary>
	internal static unsafe int PostMessageW(HWND__* hWnd, uint msg, ulong wParam, long lParam)
	{
		return PostMessageW(hWnd, msg, unchecked((long)wParam), lParam);
	}

	/// <summary>The key scrambler: types a fake key into the edit window to mislead key loggers. No scrambler here.</summary>
	internal static unsafe bool sbb(HWND__* hWnd, ushort wKey, bool bRemove)
	{
		return false;
	}

	/// <summary>Brings the dialog's window to the front (SetForegroundWindow).</summary>
	internal static unsafe bool rxm(TLSOwner* owner, HWND__* hWnd, bool bForce)
	{
		Control control = hWnd == null ? null : Control.FromHandle((IntPtr)hWnd);
		if (control == null)
		{
			return false;
		}
		control.FindForm()?.Activate();
		return true;
	}

	/// <summary>Gives the focus to a window of a dialog (SetFocusToWindow).</summary>
	internal static unsafe bool rxl(HWND__* hWnd, HWND__* hWndParent)
	{
		Control control = hWnd == null ? null : Control.FromHandle((IntPtr)hWnd);
		return control != null && control.Focus();
	}
}
