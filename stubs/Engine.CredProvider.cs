// Stand-in for the native engine's functions of the credential-provider dialog: its button texts, the token reader
// and its progress state, the key scrambler, window focus, and the certificate manager the dialog opens. Smart cards
// and tokens are devices this machine has not: the reader reports none. The certificate manager is a dialog of the
// program joined elsewhere; here its store holds no certificate, so none is chosen.
using System;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>Where the token reader's progress stands (1 waiting for the card, 4 card read, 2/8 waiting): the dialog's animations follow it.</summary>
	internal static uint g_dwSymmTokenProgressCardStatus;

	internal static unsafe sbyte* XLS_BTN_OK(TLSOwner* owner)
	{
		return Text("OK");
	}

	internal static unsafe sbyte* XLS_BTN_ERSTELLEN(TLSOwner* owner)
	{
		return Text("Create");
	}

	/// <summary>Whether a valid card or token is in the reader. No reader here: none is.</summary>
	internal static unsafe bool sfq(TLSSCard* pLSScard, sbyte* pReaderName, int nSlot, bool bWait, bool bQuiet)
	{
		return false;
	}

	/// <summary>The key scrambler (SendScrambleKey): types a fake key into the edit window to mislead key loggers. No scrambler here.</summary>
	internal static unsafe bool sbb(HWND__* hWnd, ushort wKey, bool bRemove)
	{
		return false;
	}

	/// <summary>Gives the focus to a window of a dialog (SetFocusToWindow).</summary>
	internal static unsafe bool rxl(HWND__* hWnd, HWND__* hWndParent)
	{
		Control control = hWnd == null ? null : Control.FromHandle((IntPtr)hWnd);
		return control != null && control.Focus();
	}

	/// <summary>The certificate manager, handing back the certificates chosen. Its store here is empty: none, and aborted.</summary>
	internal static unsafe bool XLS_CertificateMgr(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert** ppLSCryptCertP, uint* pdwCryptCert, TLSStore* pParaLSStore, uint dwCertificateMgrOption, bool* pbAbort, bool bTryOnMemError)
	{
		if (ppLSCryptCertP != null)
		{
			*ppLSCryptCertP = null;
		}
		if (pdwCryptCert != null)
		{
			*pdwCryptCert = 0;
		}
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		return false;
	}

	/// <summary>Shows a certificate's details. No certificate store of Windows here: nothing is shown.</summary>
	internal static unsafe bool XLS_ShowCertInfo(TLSOwner* owner, HWND__* hWnd, TLSCryptCert* pCert)
	{
		return false;
	}

	/// <summary>Deleting destructor of a checked-certificate item: frees it when asked to.</summary>
	internal static unsafe void* rgf(TLSCheckCertItem* a, uint A_0)
	{
		if ((A_0 & 1) != 0)
		{
			free(a);
		}
		return a;
	}
}
