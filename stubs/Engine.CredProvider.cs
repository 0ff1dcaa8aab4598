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
	internal static unsafe bool SCardIsValidCard(TLSSCard* pLSScard, sbyte* pReaderName, int nSlot, bool bWait, bool bQuiet)
	{
		return false;
	}
}
