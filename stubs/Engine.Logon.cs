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
	internal static unsafe bool ScrambleKey(HWND__* hWnd, ushort wKey, bool bRemove)
	{
		return false;
	}

	/// <summary>Brings the dialog's window to the front (SetForegroundWindow).</summary>
	internal static unsafe bool SetForegroundWindow(TLSOwner* owner, HWND__* hWnd, bool bForce)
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
	internal static unsafe bool SetFocusToWindow(HWND__* hWnd, HWND__* hWndParent)
	{
		Control control = hWnd == null ? null : Control.FromHandle((IntPtr)hWnd);
		return control != null && control.Focus();
	}

	/// <summary>What the smart-card session shows: 1 card read, 2 waiting for the card, 4 card done, 8 waiting done, 0 none.</summary>
	internal static uint g_dwProgressCardStatus;

	/// <summary>Whether the symmetric system (a password) may stand in for the card: it may.</summary>
	internal static unsafe bool FLS_IS_SYMM(TLSOwner* owner)
	{
		return true;
	}

	/// <summary>Reads the password off the smart card in the reader (a new one is written when bNew). No reader, no card: nothing is read.</summary>
	internal static unsafe bool FLS_SCardGetPassword(TLSOwner* owner, sbyte* pPassword, uint dwPasswordSize, bool bNew)
	{
		return false;
	}

	internal static unsafe sbyte* XLS_TXT_SCARD_INSERT(TLSOwner* owner)
	{
		return Text("Insert your smart card into the reader.");
	}

	internal static unsafe sbyte* XLS_TXT_SCARD_WAIT(TLSOwner* owner)
	{
		return Text("Waiting for the smart card...");
	}
}
