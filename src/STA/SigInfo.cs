using System;
using SELVONOR;

internal partial class Module1
{
	/// <summary>Shows the signatures of pLSList (its items are TLSCryptCert*, one a signature: the signer's certificate).</summary>
	internal static unsafe bool STA_DoShowSigInfo(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSList* pLSList, bool* pbAbort)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgSigInfo dlg = new GUIDlgSigInfo())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pLSList = pLSList;
				dlg.m_pAbort = pbAbort;
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}
}
